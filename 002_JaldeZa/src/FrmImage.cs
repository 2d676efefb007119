using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Picks the picture of a goods button on the sale screens: the pictures of the goods editor's
    /// image list, each on a button captioned with the goods name. Clicking one sets _id to its
    /// index and closes; closing otherwise leaves _id empty.
    /// </summary>
    public partial class FrmImage : DevExpress.XtraEditors.XtraForm
    {
        public string _id = string.Empty;
        /// <summary>The goods editor's image list holds this many pictures (1.png ... 27.png).</summary>
        private const int ImageCount = 27;

        public FrmImage(string txt_fullname)
        {
            InitializeComponent();
            try
            {
                imgGoods.ImageStream = (ImageListStreamer)new ComponentResourceManager(typeof(FrmGoods)).GetObject("imgGoods.ImageStream");
            }
            catch (Exception) { }
            for (int i = 0; i < ImageCount; i++)
            {
                SimpleButton btn = new SimpleButton();
                btn.Size = new Size(100, 80);
                btn.Text = txt_fullname;
                btn.Tag = i;
                if (i < imgGoods.Images.Count)
                {
                    btn.ImageList = imgGoods;
                    btn.ImageIndex = i;
                }
                btn.Click += new EventHandler(this.btnImage_Click);
                flowLayoutPanel1.Controls.Add(btn);
            }
        }

        private void btnImage_Click(object sender, EventArgs e)
        {
            _id = ((Control)sender).Tag.ToString();
            this.Close();
        }

        private void FrmImage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
