using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QRCoder;

namespace JaldeZa
{
    /// <summary>
    /// Shows the QR code of the bank account of the store the sale screen passes (tblBranch's
    /// bank_id and accnum for that id, entered in FrmBranch), for the customer to scan with a bank
    /// app when paying by bank transfer. The code is a VietQR transfer payload (EMV
    /// merchant-presented format): bank_id holds the bank's BIN, accnum the account number.
    /// </summary>
    public partial class FrmGetQRcode : DevExpress.XtraEditors.XtraForm
    {
        public FrmGetQRcode(string stS)
        {
            InitializeComponent();
            DataTable store = cSystemLib.ExecuteQuery("select bank_id, accnum from tblBranch where id = @id", "@id", stS);
            string bin = store.Rows.Count == 0 ? "" : MyConvert.CVString(store.Rows[0]["bank_id"]).Trim();
            string accnum = store.Rows.Count == 0 ? "" : MyConvert.CVString(store.Rows[0]["accnum"]).Trim();
            if (bin == "" || accnum == "")
            {
                lbl_text.Text = "Cửa hàng " + stS + " chưa khai báo tài khoản ngân hàng";
                return;
            }
            lbl_text.Text = "Chuyển khoản: ngân hàng " + bin + " - STK " + accnum;
            using (QRCodeGenerator gen = new QRCodeGenerator())
            using (QRCodeData data = gen.CreateQrCode(TransferText(bin, accnum), QRCodeGenerator.ECCLevel.M))
            {
                byte[] png = new PngByteQRCode(data).GetGraphic(10);
                pic_qr.Image = Image.FromStream(new MemoryStream(png));
            }
        }

        /// <summary>The VietQR payload of a transfer to the account, closed by its CRC-16 (CCITT).</summary>
        internal static string TransferText(string _bin, string _accnum)
        {
            string account = Field("00", _bin) + Field("01", _accnum);
            string text = Field("00", "01") + Field("01", "11")
                + Field("38", Field("00", "A000000727") + Field("01", account) + Field("02", "QRIBFTTA"))
                + Field("53", "704") + Field("58", "VN") + "6304";
            int crc = 0xFFFF;
            foreach (byte b in System.Text.Encoding.UTF8.GetBytes(text))
            {
                crc ^= b << 8;
                for (int i = 0; i < 8; i++) crc = (crc & 0x8000) != 0 ? ((crc << 1) ^ 0x1021) & 0xFFFF : (crc << 1) & 0xFFFF;
            }
            return text + crc.ToString("X4");
        }

        private static string Field(string _id, string _value)
        {
            return _id + _value.Length.ToString("00") + _value;
        }

        private void FrmGetQRcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
