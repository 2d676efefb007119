/*
 * Lists help topics as the names of the .txt files in the folder FrmHelpView reads from, and opens
 * the selected one, by the View button or a double-click on the list, in its own FrmHelpView
 * window.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace JaldeZa
{
    /// <summary>
    /// The user guide: the help topics found in the Help folder, each opened in FrmHelpView.
    /// </summary>
    public partial class FrmListHuongdan : DevExpress.XtraEditors.XtraForm
    {
        public FrmListHuongdan()
        {
            InitializeComponent();
        }

        private void FrmListHuongdan_Load(object sender, EventArgs e)
        {
            lst_topic.Items.Clear();
            // TopicFile is given an empty name only to get its folder.
            string _dir = Path.GetDirectoryName(FrmHelpView.TopicFile(""));
            if (!Directory.Exists(_dir)) return;
            string[] files = Directory.GetFiles(_dir, "*.txt");
            Array.Sort(files);
            foreach (string f in files)
                lst_topic.Items.Add(Path.GetFileNameWithoutExtension(f));
        }

        private void btn_View_Click(object sender, EventArgs e)
        {
            if (lst_topic.SelectedItem == null) return;
            // Show, not ShowDialog, so several topics can stay open at once.
            new FrmHelpView(lst_topic.SelectedItem.ToString()).Show();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
