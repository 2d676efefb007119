/*
 * Each button either opens the guide list form or passes a fixed web address to Open. Open asks
 * the shell to start whatever handles that address.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace JaldeZa
{
    /// <summary>
    /// Help and support: the guide and support addresses the main windows name.
    /// </summary>
    public partial class FrmHelpGloble : DevExpress.XtraEditors.XtraForm
    {
        public FrmHelpGloble()
        {
            InitializeComponent();
        }

        private static void Open(string _url)
        {
            try
            {
                // Process.Start with a URL starts the default handler for it.
                Process.Start(_url);
            }
            catch { }
        }

        private void btn_Guide_Click(object sender, EventArgs e)
        {
            // The guide list opens modeless, so this help form stays open beside it.
            new FrmListHuongdan().Show();
        }

        private void btn_Support_Click(object sender, EventArgs e)
        {
            Open("http://support-download.example//UltraViewerSetup.exe");
        }

        private void btn_Windows_Click(object sender, EventArgs e)
        {
            Open("http://help-site.example/tt/huong-dan-chay-phan-mem-khi-cai-lai-window-17");
        }

        private void btn_Home_Click(object sender, EventArgs e)
        {
            Open("http://pos-vendor.example");
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
