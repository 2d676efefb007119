using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Picks the goods groups whose buttons the café screen shows. _cond is appended to the
    /// screen's "grp_id='…'" row filter, so it is empty (every group) or starts with "and".
    /// </summary>
    public partial class frmChoiseGrp : DevExpress.XtraEditors.XtraForm
    {
        public string _cond = "";
        private DataTable _grp = null;

        public frmChoiseGrp()
        {
            InitializeComponent();
        }

        private void frmChoiseGrp_Load(object sender, EventArgs e)
        {
            _grp = BOtblGoodsGrp.SelectAll("");
            foreach (DataRow dr in _grp.Rows)
                lst_grp.Items.Add(dr["description"].ToString());
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            List<string> ids = new List<string>();
            foreach (int i in lst_grp.CheckedIndices)
                ids.Add("'" + _grp.Rows[i]["id"].ToString().Replace("'", "''") + "'");
            // Nothing ticked or everything ticked both mean every group.
            _cond = (ids.Count == 0 || ids.Count == lst_grp.Items.Count) ? "" : " and grp_id in (" + string.Join(",", ids.ToArray()) + ")";
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmChoiseGrp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_Save_Click(this, new EventArgs());
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
