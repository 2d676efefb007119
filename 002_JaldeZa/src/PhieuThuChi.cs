/*
 * Prints a cash voucher for one accounting transaction as a DevExpress report. The constructor
 * stores the transaction number and code. The report-level print handler then fills two sets of
 * company labels, loads the transaction rows into dataSet1, and sets titles and captions to
 * receipt or payment wording depending on the code. Cell-level handlers write the printed amount
 * as text through MyConvert.ReadMoney. They also fill balance labels from cAccount.EndAmountTracc,
 * keyed by the text of xr_exp_id. Most captions exist as pairs of controls, and each pair is given
 * the same text.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Data;

namespace JaldeZa
{
    public partial class PhieuThuChi : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Designer-created bands, tables, labels and data objects. Many come in pairs, with and
        /// without a trailing 1 or 2 (Lbl_CompName/Lbl_CompName1, lbl_csName/lbl_csName1,
        /// XrTrans_Code/XrTrans_Code2, lblKy/lblky1). INOUTVNDPrint_BeforePrint writes the same
        /// text into both members of each pair, so a new caption control needs its twin updated
        /// too.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrNumberMoney;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTrueAmt;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell lbl_lydothu;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell lbl_csName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel26;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel25;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel27;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel29;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel28;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel23;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel20;
        internal DevExpress.XtraReports.UI.XRLabel lblKy;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel24;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel21;
        internal DevExpress.XtraReports.UI.XRLabel XrTrans_Code;
        internal DevExpress.XtraReports.UI.XRLabel XrTrans_Code2;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel Lbl_CompVatNumber1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel Lbl_CompPhone1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel Lbl_CompAddress1;
        private DevExpress.XtraReports.UI.XRLabel Lbl_CompName1;
        private DevExpress.XtraReports.UI.XRLabel Lbl_CompPhone;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel Lbl_CompVatNumber;
        private DevExpress.XtraReports.UI.XRLabel Lbl_CompName;
        private DevExpress.XtraReports.UI.XRLabel Lbl_CompAddress;
        private DevExpress.XtraReports.UI.XRTable xrTable16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataSet dataSet1;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DevExpress.XtraReports.UI.XRTableCell xr_exp_id;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRTable xrTable17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTable xrTable18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell lbl_lydothu1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTrueAmt2;
        private DevExpress.XtraReports.UI.XRTable xrTable12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell lbl_csName1;
        private DevExpress.XtraReports.UI.XRTableCell xr_exp_id1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTable xrTable23;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel11;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel10;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel2;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel1;
        internal DevExpress.XtraReports.UI.XRLabel lblky1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRLabel lbl_totalamount2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel lbl_Acc_Tol_amt;
        private string cash = "";
        /// <summary>
        /// Transaction number from the constructor; it is the only value INOUTVNDPrint_BeforePrint
        /// uses to select rows.
        /// </summary>
        private string trnum="";
        /// <summary>
        /// Transaction code, already trimmed, compared against fixed code lists to choose receipt
        /// or payment wording.
        /// </summary>
        private string trcode="";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Requires a non-null _trcode, because Trim is called on it directly. A null _trnum is
        /// accepted and is treated as an empty string when the query filter is built.
        /// </summary>
        public PhieuThuChi(string _trnum,string _trcode)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Both values are only stored here; nothing is queried until printing starts.
            trnum=_trnum;
            // Trimming lets a padded code such as "83 " still match the exact string comparisons
            // in the print handler.
            trcode=_trcode.Trim();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is released here; the base report disposes
            // its own bands and controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds company details first, so both header copies show them even when no transaction is
        /// found. After that it loads the data and only then overrides captions based on trcode.
        /// </summary>
        private void INOUTVNDPrint_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Each call fills one set of name, address, phone and VAT-number labels; the second
            // call fills the duplicate set.
            BOObject.BindCompany(Lbl_CompName, Lbl_CompAddress, Lbl_CompPhone, Lbl_CompVatNumber);
            BOObject.BindCompany(Lbl_CompName1, Lbl_CompAddress1, Lbl_CompPhone1, Lbl_CompVatNumber1);
           // Builds a condition fragment starting with " and " that is appended to the lookup.
           // Single quotes are doubled so the value stays inside the quoted literal, e.g. trnum
           // O'1 becomes trans_num ='O''1'.
           DataTable dtbl = BOtblAccTrans.GetTransAccById(" and trans_num ='" + (trnum ?? "").Replace("'", "''") + "'");

           // With no table or no rows, the handler stops here. dataSet1 is left unchanged and the
           // titles and captions keep their designer text.
           if (dtbl == null || dtbl.Rows.Count == 0)
           {
               return;
           }

           // DataSet.Merge puts the fetched rows into dataSet1, matching tables by name. Printing
           // again merges into the same data set.
           dataSet1.Merge(dtbl);

           // Codes 83, 60, 73, 23 and 25 select receipt wording: the title PHIẾU THU (receipt
           // voucher) plus payer name, reason and signature captions. The two code lists share no
           // value, so at most one branch runs; any other code keeps the designer text.
           if (trcode == "83" || trcode == "60" || trcode == "73" || trcode == "23" || trcode=="25")
           {
               XrTrans_Code.Text = "PHIẾU THU";
               XrTrans_Code2.Text = "PHIẾU THU";
               lbl_csName.Text = "Họ tên người nộp:";
               lbl_csName1.Text = "Họ tên người nộp:"; 
               lbl_lydothu.Text = "Lý do nộp:";
               lbl_lydothu1.Text = "Lý do nộp:";
               lblky1.Text = "Người nộp tiền";
               lblKy.Text = "Người nộp tiền";

           }

           // Codes 81, 70, 69, 61, 71 and 21 select payment wording: the title PHIẾU CHI (payment
           // voucher) plus recipient name, reason and signature captions, each set on both copies.
           if (trcode == "81" || trcode == "70" || trcode == "69" || trcode == "61" || trcode == "71" || trcode=="21")
           {
               XrTrans_Code.Text = "PHIẾU CHI";
               XrTrans_Code2.Text = "PHIẾU CHI";
               lbl_csName.Text = "Họ tên người nhận:";
               lbl_csName1.Text = "Họ tên người nhận:";
               lbl_lydothu.Text = "Lý do chi:";
               lbl_lydothu1.Text = "Lý do chi:";
               lblky1.Text = "Người nhận tiền";
               lblKy.Text = "Người nhận tiền";
           }
        }

        /// <summary>
        /// Reads whatever text xrTrueAmt currently shows and puts the MyConvert.ReadMoney result
        /// for it into the separate xrNumberMoney cell.
        /// </summary>
        private void xrTrueAmt_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrNumberMoney.Text = MyConvert.ReadMoney(xrTrueAmt.Text);
        }

        private void xrTrueAmt2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

        }

      
        /// <summary>
        /// The second copy's counterpart of xrTrueAmt_BeforePrint. It takes xrTrueAmt2's text but
        /// writes the converted result into xrTableCell34, the cell that raised this event.
        /// </summary>
        private void xrTableCell34_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrTableCell34.Text = MyConvert.ReadMoney(xrTrueAmt2.Text);
        }

        /// <summary>
        /// Looks up a value with cAccount.EndAmountTracc using the trimmed text of xr_exp_id. The
        /// {0:#,##0} format adds group separators and rounds away decimals, e.g. 1234567.6 prints
        /// as 1,234,568 with a comma-grouping culture.
        /// </summary>
        private void lbl_Acc_Tol_amt_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            lbl_Acc_Tol_amt.Text = String.Format("{0:#,##0}", cAccount.EndAmountTracc(xr_exp_id.Text.Trim()));
        }

        /// <summary>
        /// Uses the same lookup and format as lbl_Acc_Tol_amt_BeforePrint and is also keyed by
        /// xr_exp_id, so both labels show the same figure for the same id text.
        /// </summary>
        private void lbl_totalamount2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            lbl_totalamount2.Text = String.Format("{0:#,##0}", cAccount.EndAmountTracc(xr_exp_id.Text.Trim()));
        }
    }
}
