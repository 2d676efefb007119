/*
 * Edits user groups in tblUserGrp and the set of menu ids each group may open. Load builds the
 * menu tree in treeList1, mirrors it into the tv_rights check boxes, then lists the active groups.
 * Focusing a grid row runs ShowGroup, which decodes that row's menuper and pushes the ids into the
 * TreeListNode Tags before resyncing the check boxes. The treeList1 Tags hold the real check state
 * and tv_rights only displays it, kept in step by SyncView under the _syncing flag. Save encodes
 * GetRights back into menuper with INSERT or UPDATE chosen by _isNew, and both Save and Delete
 * require an admin user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace JaldeZa
{
    /// <summary>
    /// User groups (tblUserGrp) and their menu rights. The rights tree comes from
    /// cControlUI.AddNode_Treelist; the chosen menu ids are stored as
    /// cSecurity.SimpleCrypt("id;id;...;") in menuper, which FrmMain.UpdateSkip reads back.
    /// </summary>
    public partial class FrmListUserGrp : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True only between Add and the next ShowGroup; it makes Save use INSERT instead of UPDATE
        /// and makes Delete do nothing.
        /// </summary>
        private bool _isNew = false;
        /// <summary>
        /// Set while code changes tv_rights check boxes, so the AfterCheck events this raises are
        /// ignored instead of being written back into treeList1.
        /// </summary>
        private bool _syncing = false;

        public FrmListUserGrp()
        {
            InitializeComponent();
        }

        private void FrmListUserGrp_Load(object sender, EventArgs e)
        {
            // Order matters: FillView copies treeList1, so the tree must be built first, and
            // LoadGroups then applies the focused group's rights to both.
            cControlUI.AddNode_Treelist(treeList1, null, 1);
            tv_rights.Nodes.Clear();
            FillView(tv_rights.Nodes, treeList1.Nodes);
            tv_rights.ExpandAll();
            LoadGroups();
        }

        private void LoadGroups()
        {
            // Only rows with status 1 are listed; the INSERT in Save writes status 1 so that new
            // groups appear here.
            grd_grp.DataSource = DataAccess.MyExecuteDataTable("select id, name, descript, menuper from tblUserGrp where status = 1 order by id");
            ShowGroup();
        }

        // The check boxes mirror the tree's nodes; each TreeView node keeps its TreeListNode in Tag.
        private static void FillView(TreeNodeCollection target, TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes)
            {
                // A leaf whose id column is empty is dropped, but a node with an empty id that has
                // children is kept as a heading.
                if (string.IsNullOrEmpty(MyConvert.CVString(n.GetValue(1))) && n.Nodes.Count == 0) continue;
                TreeNode t = target.Add(MyConvert.CVString(n.GetValue(0)));
                t.Tag = n;
                FillView(t.Nodes, n.Nodes);
            }
        }

        private void SyncView(TreeNodeCollection nodes)
        {
            foreach (TreeNode t in nodes)
            {
                // Any state other than Unchecked shows as a tick.
                t.Checked = cControlUI.GetCheckState(((TreeListNode)t.Tag).Tag) != CheckState.Unchecked;
                SyncView(t.Nodes);
            }
        }

        private void ShowGroup()
        {
            _isNew = false;
            string _menuper = "";
            if (grd_grpView.FocusedRowHandle >= 0)
            {
                txt_id.Text = MyConvert.CVString(grd_grpView.GetRowCellValue(grd_grpView.FocusedRowHandle, "id")).Trim();
                txt_name.Text = MyConvert.CVString(grd_grpView.GetRowCellValue(grd_grpView.FocusedRowHandle, "name")).Trim();
                txt_descript.Text = MyConvert.CVString(grd_grpView.GetRowCellValue(grd_grpView.FocusedRowHandle, "descript")).Trim();
                _menuper = cSecurity.SimpleCrypt(MyConvert.CVString(grd_grpView.GetRowCellValue(grd_grpView.FocusedRowHandle, "menuper")));
            }
            // Split keeps empty entries, so "a;b;" gives "a", "b" and "". An empty menuper gives a
            // single "", which matches nodes whose id column is empty; GetRights never writes such
            // ids back.
            SetRights(new List<string>(_menuper.Split(';')));
        }

        private void SetRights(List<string> _ids)
        {
            SetRights(treeList1.Nodes, _ids);
            _syncing = true;
            SyncView(tv_rights.Nodes);
            _syncing = false;
        }

        private static void SetRights(TreeListNodes nodes, List<string> _ids)
        {
            foreach (TreeListNode n in nodes)
            {
                n.Tag = _ids.Contains(MyConvert.CVString(n.GetValue(1)).Trim()) ? CheckState.Checked : CheckState.Unchecked;
                SetRights(n.Nodes, _ids);
            }
        }

        /// <summary>
        /// The menu ids the tree grants, as "id;id;...;".
        /// </summary>
        private string GetRights()
        {
            string _rights = "";
            GetRights(treeList1.Nodes, ref _rights);
            return _rights;
        }

        private static void GetRights(TreeListNodes nodes, ref string _rights)
        {
            foreach (TreeListNode n in nodes)
            {
                string _id = MyConvert.CVString(n.GetValue(1)).Trim();
                // Any state other than Unchecked counts as granted. Ids are appended depth-first
                // with parents before their children, e.g. "10;11;12;".
                if (!string.IsNullOrEmpty(_id) && cControlUI.GetCheckState(n.Tag) != CheckState.Unchecked)
                    _rights += _id + ";";
                GetRights(n.Nodes, ref _rights);
            }
        }

        private void tv_rights_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (_syncing) return;
            TreeListNode n = (TreeListNode)e.Node.Tag;
            // SetCheckedNode is called only when the tick and the tree disagree; the whole view is
            // then resynced from treeList1 rather than trusting e.Node.
            if (e.Node.Checked != (cControlUI.GetCheckState(n.Tag) == CheckState.Checked))
                cControlUI.SetCheckedNode(n, treeList1);
            _syncing = true;
            SyncView(tv_rights.Nodes);
            _syncing = false;
        }

        private void grd_grpView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowGroup();
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            _isNew = true;
            // "{0:00}" pads to at least two digits, so 3 becomes "03".
            txt_id.Text = cSystemLib.GENNUM_BY_TABLE_RECNUM("tblUserGrp", "id", "{0:00}");
            txt_name.Text = "";
            txt_descript.Text = "";
            SetRights(new List<string>());
            txt_name.Focus();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.IsAdminUser())
            {
                XtraMessageBox.Show("Bạn không có quyền phân quyền nhóm người dùng");
                return;
            }
            if (string.IsNullOrEmpty(txt_id.Text.Trim())) return;
            if (string.IsNullOrEmpty(txt_name.Text.Trim()))
            {
                XtraMessageBox.Show("Nhập tên nhóm");
                txt_name.Focus();
                return;
            }
            string sql = _isNew
                ? "INSERT INTO tblUserGrp(id, name, descript, menuper, status) VALUES(@id, @name, @descript, @menuper, 1)"
                : "UPDATE tblUserGrp SET name = @name, descript = @descript, menuper = @menuper where id = @id";
            if (!cSystemLib.ExecuteCommand(sql, "Lỗi cập nhật dữ liệu", "@id", txt_id.Text.Trim(), "@name", txt_name.Text.Trim(),
                "@descript", txt_descript.Text.Trim(), "@menuper", cSecurity.SimpleCrypt(GetRights())))
            {
                XtraMessageBox.Show("Lưu nhóm người dùng không thành công");
                return;
            }
            BOtblHis.InsUpd("05", txt_name.Text.Trim(), "Phân quyền nhóm người dùng");
            // Captured first because LoadGroups calls ShowGroup, which rewrites txt_id from
            // whatever row is focused; the loop then refocuses the saved row.
            string _id = txt_id.Text.Trim();
            LoadGroups();
            for (int i = 0; i < grd_grpView.RowCount; i++)
            {
                if (MyConvert.CVString(grd_grpView.GetRowCellValue(i, "id")).Trim() == _id)
                {
                    grd_grpView.FocusedRowHandle = i;
                    break;
                }
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            string _id = txt_id.Text.Trim();
            if (string.IsNullOrEmpty(_id) || _isNew) return;
            if (!cSystemLib.IsAdminUser())
            {
                XtraMessageBox.Show("Bạn không có quyền xóa nhóm người dùng");
                return;
            }
            // Groups "01" and "02", and any group still referenced by tblUser.groups, are never
            // deleted.
            if (_id == "01" || _id == "02" || cSystemLib.ExecuteQuery("select id from tblUser where groups = @groups", "@groups", _id).Rows.Count > 0)
            {
                XtraMessageBox.Show("Nhóm đang được sử dụng, không xóa được");
                return;
            }
            // Only a return value of 1 goes on to the delete.
            if (cSystemLib.NewMsgBox("Bạn chắc chắn muốn xóa nhóm " + txt_name.Text.Trim() + " ?", 2) != 1) return;
            if (cSystemLib.ExecuteCommand("delete from tblUserGrp where id = @id", "Lỗi cập nhật dữ liệu", "@id", _id))
                BOtblHis.InsUpd("05", txt_name.Text.Trim(), "Xóa nhóm người dùng");
            // Reloads whether or not the delete succeeded.
            LoadGroups();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
