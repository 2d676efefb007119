using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QRCoder;

namespace JaldeZa
{
    /// <summary>
    /// Shows the QR code of the text the sale screen passes (the store id), for the customer to
    /// scan when paying by bank transfer.
    /// </summary>
    public partial class FrmGetQRcode : DevExpress.XtraEditors.XtraForm
    {
        public FrmGetQRcode(string stS)
        {
            InitializeComponent();
            lbl_text.Text = stS;
            using (QRCodeGenerator gen = new QRCodeGenerator())
            using (QRCodeData data = gen.CreateQrCode(stS ?? "", QRCodeGenerator.ECCLevel.M))
            {
                byte[] png = new PngByteQRCode(data).GetGraphic(10);
                pic_qr.Image = Image.FromStream(new MemoryStream(png));
            }
        }

        private void FrmGetQRcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
