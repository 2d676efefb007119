using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace JaldeZa
{
    /// <summary>
    /// The frame that the master-data lists share: a grid of one table's rows and the buttons
    /// F2 add, F3 edit, delete, F5 reload and Esc close. Each list says how its rows are
    /// loaded and which editor adds or edits a row; the id of the focused row is read from the
    /// column named by keyField.
    /// </summary>
    public partial class FrmListBase : DevExpress.XtraEditors.XtraForm
    {
        protected string keyField = "id";

        public FrmListBase()
        {
            InitializeComponent();
        }

        protected virtual DataTable LoadData() { return null; }
        /// <summary>Each of these returns true when the table changed, so the list is reloaded.</summary>
        protected virtual bool AddNew() { return false; }
        protected virtual bool EditRow(string _id) { return false; }
        protected virtual bool DeleteRow(string _id) { return false; }

        /// <summary>Asks before a row is removed; the lists call it unless their business method asks itself.</summary>
        protected bool ConfirmDelete(string _id)
        {
            return cSystemLib.NewMsgBox("Bạn muốn xóa mã " + _id + " ?", MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        protected void AddColumn(string _field, string _caption, int _width)
        {
            GridColumn col = new GridColumn();
            col.FieldName = _field;
            col.Caption = _caption;
            col.Width = _width;
            col.Visible = true;
            col.VisibleIndex = gridView1.Columns.Count;
            col.OptionsColumn.AllowEdit = false;
            gridView1.Columns.Add(col);
        }

        protected void HideButtons(bool _add, bool _edit, bool _del)
        {
            btn_Add.Visible = _add;
            btn_Edit.Visible = _edit;
            btn_Del.Visible = _del;
        }

        public void LoadGrid()
        {
            try
            {
                DataTable dt = LoadData();
                gridControl1.DataSource = dt;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, this.Text);
            }
        }

        private string FocusedId()
        {
            return BOObject.GetRowCellValueString(gridView1, keyField).Trim();
        }

        private void FrmListBase_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            if (!btn_Add.Visible) return;
            if (AddNew()) LoadGrid();
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            if (!btn_Edit.Visible) return;
            string _id = FocusedId();
            if (string.IsNullOrEmpty(_id))
            {
                XtraMessageBox.Show("Bạn chưa chọn dòng cần sửa");
                return;
            }
            if (EditRow(_id)) LoadGrid();
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            if (!btn_Del.Visible) return;
            string _id = FocusedId();
            if (string.IsNullOrEmpty(_id))
            {
                XtraMessageBox.Show("Bạn chưa chọn dòng cần xóa");
                return;
            }
            if (DeleteRow(_id)) LoadGrid();
        }

        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            btn_Edit_Click(sender, e);
        }

        private void FrmListBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) btn_Add_Click(this, new EventArgs());
            if (e.KeyCode == Keys.F3) btn_Edit_Click(this, new EventArgs());
            if (e.KeyCode == Keys.F5) btn_Refresh_Click(this, new EventArgs());
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
