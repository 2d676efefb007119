// Stand-in for DevExpress.XtraEditors.XtraMessageBox (DevExpress is not served here): a modal Windows
// Forms dialog with the text, caption, icon and buttons asked for; returns the button pressed.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (var form = new XtraMessageBoxForm(text, caption, buttons, icon))
            {
                Form owner = Form.ActiveForm;
                return owner != null && !owner.InvokeRequired && owner.Visible ? form.ShowDialog(owner) : form.ShowDialog();
            }
        }
    }

    /// <summary>The dialog that XtraMessageBox shows.</summary>
    public class XtraMessageBoxForm : XtraForm
    {
        public XtraMessageBoxForm(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Text = caption ?? "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AutoScaleMode = AutoScaleMode.None;
            Font = new Font("Tahoma", 9F);

            int left = 12;
            Icon sysIcon = IconOf(icon);
            if (sysIcon != null)
            {
                Controls.Add(new PictureBox { Image = sysIcon.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.Zoom });
                left = 56;
            }
            // The text is measured wrapped to 480 pixels, each of its lines shown: the label's own preferred
            // size is one line high under mono.
            Size textSize = TextRenderer.MeasureText(text ?? "", Font, new Size(480, 0), TextFormatFlags.WordBreak);
            textSize.Width = Math.Min(textSize.Width, 480);
            var label = new Label { Text = text ?? "", AutoSize = false, Size = textSize + new Size(4, 4), Location = new Point(left, 14) };
            Controls.Add(label);

            DialogResult[] results = ResultsOf(buttons);
            const int bw = 80, bh = 26, gap = 8;
            int rowWidth = results.Length * bw + (results.Length - 1) * gap;
            int width = Math.Max(left + textSize.Width + 12, rowWidth + 24);
            int top = Math.Max(12 + 32, 14 + textSize.Height) + 16;
            int x = (width - rowWidth) / 2;
            foreach (DialogResult r in results)
            {
                // Each button shows the name of its DialogResult, such as "Yes" or "Retry".
                // DevExpress takes these captions from its localizer instead.
                var b = new Button { Text = r.ToString(), DialogResult = r, Size = new Size(bw, bh), Location = new Point(x, top) };
                Controls.Add(b);
                x += bw + gap;
                if (AcceptButton == null)
                    AcceptButton = b;
                if (r == DialogResult.Cancel || r == DialogResult.No || results.Length == 1)
                    CancelButton = b;
            }
            ClientSize = new Size(width, top + bh + 12);
        }

        private static DialogResult[] ResultsOf(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                default: return new[] { DialogResult.OK };
            }
        }

        private static Icon IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                default: return null;
            }
        }
    }
}
