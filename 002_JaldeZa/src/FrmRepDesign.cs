/*
 * Keeps one loaded report in the report field, and every handler works on it. Picking a name in
 * the list loads that report. FillTree then mirrors its bands and controls as tree nodes. Picking
 * a node hands that live control to the property grid, so edits change the report object in place.
 * Save, preview and delete act on that same object and on the list's current name, so each of them
 * does nothing until a report has been loaded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace JaldeZa
{
    /// <summary>
    /// Thiết kế hóa đơn: opens a report's layout (its Report\name.repx when there is one, else the
    /// built-in report of that name), lets the bands and controls be edited in a property grid, and
    /// saves the layout to Report\name.repx, which BOPrint prints when the branch's design flag
    /// is set. Deleting the file goes back to the built-in report.
    /// </summary>
    public partial class FrmRepDesign : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Null before any selection and after a load fails; the save, preview and delete handlers
        /// all check it first.
        /// </summary>
        private XtraReport report;

        public FrmRepDesign()
        {
            InitializeComponent();
            List<string> names = new List<string>();
            // Only concrete XtraReport subclasses with a parameterless constructor are listed, by
            // their class name.
            foreach (Type t in typeof(FrmRepDesign).Assembly.GetTypes())
                if (typeof(XtraReport).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                    names.Add(t.Name);
            names.Sort(StringComparer.OrdinalIgnoreCase);
            foreach (string n in names) list_report.Items.Add(n);
        }

        /// <summary>The layout file of a report, where BOPrint looks for it.</summary>
        internal static string LayoutFile(string _name)
        {
            // The report name is joined into the path as it stands, so it must match the layout
            // file name exactly.
            return Application.StartupPath + @"\Report\" + _name + ".repx";
        }

        private string SelectedName
        {
            // Convert.ToString turns a null selection into an empty string, which the guard in the
            // selection handler relies on.
            get { return Convert.ToString(list_report.SelectedItem); }
        }

        private void list_report_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(SelectedName)) return;
            string _file = LayoutFile(SelectedName);
            try
            {
                if (File.Exists(_file))
                {
                    report = new XtraReport();
                    report.LoadLayout(_file);
                    lbl_status.Text = "Mẫu thiết kế: " + _file;
                }
                else
                {
                    report = cSystemLib.GetXtraReportByName(SelectedName);
                    lbl_status.Text = "Mẫu mặc định (chưa có file thiết kế)";
                }
            }
            catch (Exception ex)
            {
                // Clearing the report stops the buttons from acting on a stale layout, and the
                // FillTree call below still runs so the tree is emptied.
                report = null;
                lbl_status.Text = "";
                XtraMessageBox.Show("Không đọc được mẫu in " + SelectedName + ": " + ex.Message);
            }
            FillTree();
        }

        /// <summary>The bands of the layout and, under each, its controls (table rows and cells too).</summary>
        private void FillTree()
        {
            tree_controls.Nodes.Clear();
            // Set before the null check so that a failed load also clears the grid; with a report
            // loaded, the grid shows the whole report until a node is picked.
            prop_control.SelectedObject = report;
            if (report == null) return;
            foreach (Band band in report.Bands)
                tree_controls.Nodes.Add(Node(band));
            tree_controls.ExpandAll();
        }

        private static TreeNode Node(XRControl _control)
        {
            // Unnamed controls are shown by their type name, and each node's Tag keeps the control
            // itself for the property grid.
            TreeNode node = new TreeNode(string.IsNullOrEmpty(_control.Name) ? _control.GetType().Name : _control.Name) { Tag = _control };
            foreach (XRControl child in _control.Controls) node.Nodes.Add(Node(child));
            XRTable table = _control as XRTable;
            // Table rows and row cells are added as extra children beside the control's own
            // Controls.
            if (table != null)
                foreach (XRTableRow row in table.Rows) node.Nodes.Add(Node(row));
            XRTableRow tableRow = _control as XRTableRow;
            if (tableRow != null)
                foreach (XRTableCell cell in tableRow.Cells) node.Nodes.Add(Node(cell));
            return node;
        }

        private void tree_controls_AfterSelect(object sender, TreeViewEventArgs e)
        {
            prop_control.SelectedObject = e.Node.Tag;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (report == null)
            {
                XtraMessageBox.Show("Bạn chưa chọn mẫu in");
                return;
            }
            string _file = LayoutFile(SelectedName);
            try
            {
                // Creates the Report folder when it is missing, so the first save of any layout
                // does not fail.
                Directory.CreateDirectory(Path.GetDirectoryName(_file));
                report.SaveLayout(_file);
                lbl_status.Text = "Mẫu thiết kế: " + _file;
                XtraMessageBox.Show("Đã lưu mẫu in " + SelectedName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Không lưu được mẫu in: " + ex.Message);
            }
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            if (report == null) return;
            try
            {
                // Builds the pages from the current in-memory edits, so unsaved changes show in
                // the preview.
                report.CreateDocument();
                report.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (report == null || !File.Exists(LayoutFile(SelectedName))) return;
            // The file is deleted only when the dialog returns 1.
            if (cSystemLib.NewMsgBox("Xóa file thiết kế, dùng lại mẫu mặc định ?", 2) != 1) return;
            File.Delete(LayoutFile(SelectedName));
            // Re-running the selection handler reloads the report without the file, which also
            // drops any unsaved edits.
            list_report_SelectedIndexChanged(sender, e);
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
