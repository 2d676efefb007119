// Stand-in for DevExpress.XtraBars.Alerter (DevExpress is not served here): Show puts a small window with
// the alert's caption, text and image in the bottom right corner of the screen and closes it after
// AutoFormDelay milliseconds.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertInfo
    {
        public AlertInfo(string caption, string text, string hotTrackedText, Image image)
        {
            Caption = caption;
            Text = text;
            HotTrackedText = hotTrackedText;
            Image = image;
        }

        internal string Caption { get; }

        internal string Text { get; }

        internal string HotTrackedText { get; }

        internal Image Image { get; }
    }

    public class AlertControl : Component
    {
        public AlertControl(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>
        /// AllowHtmlText is only stored: Show puts the text in a plain Label, so HTML tags appear
        /// as written, while DevExpress formats them when this property is true.
        /// </summary>
        public bool AllowHtmlText { get; set; }

        public int AutoFormDelay { get; set; } = 7000;

        public bool AutoHeight { get; set; }

        public object Images { get; set; }

        public void Show(Form owner, AlertInfo info)
        {
            Form alert = new Form();
            alert.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            alert.ShowInTaskbar = false;
            alert.TopMost = true;
            alert.StartPosition = FormStartPosition.Manual;
            alert.Text = info.Caption;
            alert.ClientSize = new Size(320, 100);
            Label text = new Label();
            text.Dock = DockStyle.Fill;
            text.Text = string.IsNullOrEmpty(info.HotTrackedText) ? info.Text : info.Text + "\n" + info.HotTrackedText;
            text.Padding = new Padding(6);
            alert.Controls.Add(text);
            if (info.Image != null)
            {
                PictureBox picture = new PictureBox();
                picture.Dock = DockStyle.Left;
                picture.Width = info.Image.Width + 12;
                picture.SizeMode = PictureBoxSizeMode.CenterImage;
                picture.Image = info.Image;
                alert.Controls.Add(picture);
            }
            Rectangle area = Screen.FromControl(owner ?? alert).WorkingArea;
            alert.Location = new Point(area.Right - alert.Width - 8, area.Bottom - alert.Height - 8);
            Timer timer = new Timer();
            timer.Interval = AutoFormDelay > 0 ? AutoFormDelay : 7000;
            timer.Tick += (s, e) => alert.Close();
            alert.FormClosed += (s, e) => timer.Dispose();
            alert.Show(owner);
            timer.Start();
        }
    }
}
