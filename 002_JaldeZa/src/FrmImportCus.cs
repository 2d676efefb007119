/*
 * Reads a text file of partners into dtImport, which the grid shows, then turns each of its rows
 * into a new tblStore record when the user saves. The open button's handler fills the table
 * through ReadFile; the save handler walks that same table, so a file must be opened before saving
 * does anything. The kind given to the constructor is stamped on every record and also picks the
 * sequence its new code is drawn from.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Imports partners of one kind (cha "N"/types "05" suppliers, and so on) from a text file,
    /// one per line: name, phone, address, separated by tabs, semicolons or commas. The rows are
    /// shown first; Lưu adds each as a new tblStore row under the next code of its kind, skipping
    /// nameless rows and phones already registered.
    /// </summary>
    public partial class FrmImportCus : DevExpress.XtraEditors.XtraForm
    {
        private readonly string _cha;
        private readonly string _types;
        private readonly DataTable dtImport = new DataTable("Table1");

        public FrmImportCus(string cha, string types)
        {
            InitializeComponent();
            _cha = cha;
            _types = types;
            // ReadFile fills these columns by position, so this order must stay the file's cell
            // order: name, phone, address.
            dtImport.Columns.Add("fullname");
            dtImport.Columns.Add("phone");
            dtImport.Columns.Add("address");
            gridControl1.DataSource = dtImport;
        }

        /// <summary>
        /// Reads the file's lines into the grid.
        /// </summary>
        public void ReadFile(string _file)
        {
            // Clearing first makes opening a second file replace the rows rather than add to them.
            dtImport.Clear();
            foreach (string _line in File.ReadAllLines(_file))
            {
                if (_line.Trim().Length == 0) continue;
                // The separator is chosen per line, tab before semicolon before comma, so
                // "An;0901;Hà Nội, Q1" splits on ';' and keeps the comma inside the address.
                string[] _cells = _line.Split(_line.Contains("\t") ? '\t' : _line.Contains(";") ? ';' : ',');
                DataRow dr = dtImport.NewRow();
                // Cells past the third are ignored, and a line with fewer cells leaves the
                // remaining columns unset.
                for (int i = 0; i < 3 && i < _cells.Length; i++) dr[i] = _cells[i].Trim();
                dtImport.Rows.Add(dr);
            }
        }

        private void btn_Open_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Text (*.txt;*.csv)|*.txt;*.csv|All files|*.*" })
            {
                if (dlg.ShowDialog() == DialogResult.OK) ReadFile(dlg.FileName);
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            int _count = 0;
            foreach (DataRow dr in dtImport.Rows)
            {
                string _fullname = cSystemLib.RemoveSpecalCharSpe(MyConvert.CVString(dr["fullname"]));
                string _phone = cSystemLib.RemoveSpecalCharSpe(MyConvert.CVString(dr["phone"]));
                if (string.IsNullOrEmpty(_fullname)) continue;
                // A row with an empty phone skips this duplicate check and is still added.
                if (!string.IsNullOrEmpty(_phone) && cSystemLib.isExists("tblStore", "phone", _phone)) continue;
                tblStore obj = new tblStore();
                // A fresh code is taken for each row, with its number padded by "{0:00000}", so 42
                // becomes 00042.
                obj.ID = cSystemLib.GENNUM_BY_TABLE_RECNUM("tblStore", "id", _cha, "{0:00000}");
                obj.Cha = _cha;
                obj.Types = _types;
                obj.Fullname = _fullname;
                obj.Phone = _phone;
                obj.Address = MyConvert.CVString(dr["address"]);
                obj.Open_date = MyConvert.CVDateString(MyVariable.m_global_cur_date);
                obj.Fax = "";
                obj.Bank_name = "";
                obj.Bank_id = "";
                obj.Bank_place = "";
                obj.Accnum = "0";
                obj.Vatnum = "";
                obj.Contactps = "";
                obj.Remark = "";
                obj.Grp = "";
                obj.Status = true;
                obj.Branch_id = MyVariable.m_global_branchID;
                obj.Branch_name = cSystemLib.GetInfofromId("fullname", "tblBranch", "id", MyVariable.m_global_branchID);
                obj.Supplierid = "";
                obj.Card_id = "";
                obj.Card_name = "";
                obj.Vip = "";
                obj.Sex = false;
                obj.Birthday = "01/01/1990";
                obj.Identity_card = "";
                obj.DateOfIssue = "01/01/1990";
                obj.PlaceOfIssue = "";
                obj.Email = "";
                obj.Point = 0;
                obj.Amt = 0;
                if (BOtblStore.InsertOrUpdate(obj, false)) _count++;
            }
            // The total counts every row read, skipped ones included, and the form stays open when
            // nothing was added.
            XtraMessageBox.Show("Đã thêm " + _count + " / " + dtImport.Rows.Count + " dòng");
            if (_count > 0) this.Close();
        }

        private void FrmList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { this.Close(); }
        }
    }
}
