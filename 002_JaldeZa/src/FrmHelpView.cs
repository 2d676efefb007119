using System;
using System.IO;
using System.Windows.Forms;

namespace JaldeZa
{
    /// <summary>
    /// Help for one topic (a form's Name or a topic number): the text of Help\&lt;topic&gt;.txt
    /// beside the program.
    /// </summary>
    public partial class FrmHelpView : DevExpress.XtraEditors.XtraForm
    {
        private string _topic;

        public FrmHelpView(string topic)
        {
            InitializeComponent();
            _topic = topic ?? "";
        }

        internal static string TopicFile(string topic)
        {
            return Path.Combine(Path.Combine(Application.StartupPath, "Help"), topic + ".txt");
        }

        private void FrmHelpView_Load(object sender, EventArgs e)
        {
            this.Text = "Hướng dẫn - " + _topic;
            string _file = TopicFile(_topic);
            txt_help.Text = File.Exists(_file) ? File.ReadAllText(_file) : "Chưa có hướng dẫn cho mục " + _topic;
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
