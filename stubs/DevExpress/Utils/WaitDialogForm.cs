// Stand-in for DevExpress.Utils.WaitDialogForm (DevExpress is not served here): a small non-modal
// Windows Forms window that shows a caption while work goes on, until it is closed.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class WaitDialogForm : Form
    {
        private readonly Label label;

        public WaitDialogForm()
            : this("...", "")
        {
        }

        public WaitDialogForm(string caption)
            : this(caption, "")
        {
        }

        public WaitDialogForm(string caption, string title)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ControlBox = false;
            TopMost = true;
            Text = title ?? "";
            ClientSize = new Size(300, 60);
            label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = caption ?? "" };
            Controls.Add(label);
            Show();
            Refresh();
        }

        public string Caption
        {
            get { return label.Text; }
            set
            {
                label.Text = value ?? "";
                if (!IsDisposed)
                    label.Refresh();
            }
        }
    }
}
