/*
 * Shows stock rows with their cost price in a DevExpress grid, lets the user narrow them by
 * branch, supplier, group and cost condition, and writes edited cost or retail prices back to the
 * database. LoadGrid(true) builds a SQL filter fragment from the controls, fetches rows through
 * BOtblStockInfo.GetExistsAvg and merges them into two DataSets of identical schema.
 * LoadGrid(false) re-applies the current filter locally to the second DataSet and copies the
 * matches into the first, which is the grid's source. The two grid button editors send UPDATE
 * statements for the focused row. btnUpdate stores the chosen cost method as the system variable
 * "m_avg".
 */
namespace JaldeZa
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using DevExpress.XtraTab;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Each combo and radio group event funnels into LoadGrid, a grid button handler or a
    /// view-layout change, so all data state lives in dataSet1 and dataSet2.
    /// </summary>
    public class FrmStoreAvg : XtraForm
    {
        internal GridControl GrdTranDetail;
        internal GridView TransView;
        private PrintingSystem printingSystem1;
        private GridColumn colgoods_id;
        private GridColumn colfull_name;
        private GridColumn colpiceunit;
        private GridColumn colgrp_id;
        private GridColumn colgrp_name;
        private GridColumn colimp_qty;
        private GridColumn colexp_qty;
        private GridColumn colimp_amt;
        private GridColumn colexp_amt;
        private GridColumn colend_qty;
        private GridColumn colend_amt;
        private GridColumn gridColumn6;
        private PrintableComponentLink printableComponentLink1;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn12;
        private GroupControl groupControl4;
        private RadioGroup rdio_view;
        private RadioGroup rdio_group;
        private GroupControl groupControl2;
        internal LabelControl labelControl12;
        internal ComboBoxEdit cmb_grp;
        internal LabelControl labelControl8;
        internal ComboBoxEdit cmb_store;
        internal LabelControl labelControl6;
        internal ComboBoxEdit cmb_ncc;
        /// <summary>
        /// Grid data source, table "Table1"; holds only the rows currently shown.
        /// </summary>
        private DataSet dataSet1;
        private DataTable dataTable2;
        private DataColumn dataColumn58;
        private DataColumn dataColumn59;
        private DataColumn dataColumn60;
        private DataColumn dataColumn62;
        private DataColumn dataColumn73;
        private DataColumn dataColumn75;
        private DataColumn dataColumn82;
        private DataColumn dataColumn93;
        private DataColumn dataColumn94;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private GridColumn gridColumn13;
        private GridColumn gridColumn1;
        private GroupControl groupControl1;
        private GridColumn gridColumn2;
        /// <summary>
        /// Same 22-column "Table1" schema as dataSet1; holds the rows of the last server load so
        /// LoadGrid(false) can re-filter without a query. That load already applied the cost filter
        /// selected at the time.
        /// </summary>
        private DataSet dataSet2;
        private DataTable dataTable1;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private DataColumn dataColumn28;
        private DataColumn dataColumn29;
        private DataColumn dataColumn30;
        private DataColumn dataColumn31;
        private DataColumn dataColumn32;
        private DataColumn dataColumn33;
        private DataColumn dataColumn34;
        private DataColumn dataColumn35;
        /// <summary>
        /// SelectedIndex 0 to 3 picks the cost clause in LoadGrid; the item values "0","1","3","4"
        /// are not used.
        /// </summary>
        private RadioGroup rdi_filter;
        /// <summary>
        /// Index 0 forbids editing the cost cell in btn_editAvg_ButtonClick; the index is persisted
        /// only by btnUpdate_Click.
        /// </summary>
        private RadioGroup rdio_avg;
        private RepositoryItemButtonEdit btn_editAvg;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Index 0 loads with INNER JOIN, index 1 with LEFT JOIN.
        /// </summary>
        private RadioGroup rdio_join;
        private SimpleButton btnUpdate;
        private RepositoryItemButtonEdit btn_rtpriceRow;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private ListBoxControl listBoxControl4;
        private System.ComponentModel.IContainer components = null;

        public FrmStoreAvg()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The combos are filled before LoadGrid runs, because LoadGrid reads their SelectedIndex.
        /// rdio_avg is restored from MyVariable.m_avg so the edit guard matches the stored setting.
        /// </summary>
        private void FrmStoreExits_Load(object sender, EventArgs e)
        {
            try
            {
                BOtblBranch.AddComboBoxEdit(this.cmb_store, string.Empty, false, true, MyVariable.m_global_branchID);
                BOtblStore.AddComboBoxEdit(this.cmb_ncc, "Nhà cung cấp", "05", -1);
                BOtblGoodsGrp.AddComboBoxEdit(this.cmb_grp, "Chọn nhóm hàng", "");
                BOObject.Visible_columnSizeTimeout(this.TransView, true, true);
                BOObject.FormatGridExists(this.TransView);
                DevUtil.StatusAm(this.TransView);
                this.rdio_avg.SelectedIndex = MyVariable.m_avg;
                this.LoadGrid(true);
            }
            catch(Exception exception)
            {
                XtraMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// With ini true, queries the server; with ini false, filters the cached rows in dataSet2.
        /// The wait dialog is closed on every path, including the early return and the catch.
        /// </summary>
        private void LoadGrid(bool ini)
        {
            WaitDialogForm form = new WaitDialogForm();
            form.Caption = MyVariable.m_waitdlg;
            try
            {
                // Every clause starts with "and" so the server side can append the fragment after
                // its own condition; the local branch strips the first "and" instead.
                string filter = "";
                switch (this.rdi_filter.SelectedIndex)
                {
                    case 0:
                        break;

                    case 1:
                        filter = filter + " and averimppr > 0 ";
                        break;

                    case 2:
                        filter = filter + " and averimppr <= 0 ";
                        break;

                    case 3:
                        filter = filter + " and averimppr >= rtprice ";
                        break;
                }

                // Index 0 of each combo adds no clause, so that entry means no restriction on that
                // field.
                if (this.cmb_store.SelectedIndex > 0)
                {
                    // Single quotes in the id are doubled so the value stays inside its SQL string
                    // literal, e.g. O'K becomes 'O''K'.
                    filter += "and id = '" + ("" + cControlUI.getcomboboxid(this.cmb_store)).Replace("'", "''") + "'";
                }

                if (this.cmb_ncc.SelectedIndex > 0)
                {
                    filter = filter + "and supp_id = '" + ("" + cControlUI.getcomboboxid(this.cmb_ncc)).Replace("'", "''") + "'";
                }

                if (this.cmb_grp.SelectedIndex > 0)
                {
                    filter = filter + "and grp_id = '" + ("" + cControlUI.getcomboboxid(this.cmb_grp)).Replace("'", "''") + "'";
                }

                if (ini)
                {
                    int selectedIndex = this.rdio_join.SelectedIndex;
                    string str3 = " INNER JOIN";
                    if (selectedIndex == 1)
                    {
                        str3 = " LEFT JOIN";
                    }
                    // Both tables are cleared before merging; the rows returned are otherwise
                    // added to what the tables already hold.
                    this.dataSet1.Tables["Table1"].Clear();
                    this.dataSet2.Tables["Table1"].Clear();
                    DataTable existsAvg = BOtblStockInfo.GetExistsAvg(filter, str3);
                    // On a null or empty result the cleared tables stay empty, so the grid shows
                    // no rows; ExpandAllGroups is skipped.
                    if ((existsAvg == null) || (existsAvg.Rows.Count == 0))
                    {
                        form.Close();
                        return;
                    }
                    this.dataSet1.Merge(existsAvg);
                    this.dataSet2.Merge(existsAvg);
                }
                else
                {
                    // DataTable.Select needs a bare expression. Example: " and averimppr > 0 and
                    // id = 'K1'" is trimmed to "and averimppr > 0 and id = 'K1'", then loses its
                    // first three characters, leaving " averimppr > 0 and id = 'K1'". An empty
                    // filter makes Select return every row.
                    filter = filter.TrimStart();
                    if (!string.IsNullOrEmpty(filter) && filter.Substring(0, 3).Contains("and"))
                    {
                        filter = filter.Substring(3, filter.Length - 3);
                    }
                    // Select returns matching rows of dataSet2; dataSet1 is cleared first so Merge
                    // leaves only those matches.
                    DataRow[] rowArray = this.dataSet2.Tables["Table1"].Select(filter);
                    this.dataSet1.Tables["Table1"].Clear();
                    this.dataSet1.Merge(rowArray);
                }
            }
            catch(Exception exception)
            {
                form.Close();
                XtraMessageBox.Show(exception.Message);
            }
            this.TransView.ExpandAllGroups();
            form.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form even when a child
        /// control has focus. Ctrl+P matches only when Control is the sole modifier. F1 passes the
        /// form's Name, "FrmStoreAvg", to the help viewer.
        /// </summary>
        private void FrmStoreExits_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
            if ((Control.ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.P)))
            {
                this.btnPrint_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F1)
            {
                FrmHelpView view = new FrmHelpView(base.Name);
                view.Show();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            BOPrint.CreateDocument(this.printableComponentLink1);
        }

        private void printableComponentLink1_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            BOPrint.SetTitleDocument(e, "DANH SÁCH TỒN KHO/QUẦY");
        }

        /// <summary>
        /// Not attached to any event; rdio_group_SelectedIndexChanged calls it directly. The radio
        /// group's own event goes to rdio_view_SelectedIndexChanged_1, which has the same body.
        /// </summary>
        private void rdio_view_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rdio_view.SelectedIndex == 0)
            {
                this.TransView.OptionsView.RowAutoHeight = true;
                this.TransView.ExpandAllGroups();
            }
            else
            {
                this.TransView.OptionsView.RowAutoHeight = false;
                this.TransView.CollapseAllGroups();
            }
        }

        /// <summary>
        /// Numbers data rows from 1, e.g. RowHandle 0 shows "1". Negative handles such as group
        /// rows keep their default text.
        /// </summary>
        private void DetailView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Reloads from the server with the current filters.
        /// </summary>
        private void btn_refress_Click(object sender, EventArgs e)
        {
            this.LoadGrid(true);
        }

        private void cmb_store_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shared by all three filter combos, which LoadGrid reads, so a pick in any of them
            // reloads from the server.
            this.LoadGrid(true);
        }

        /// <summary>
        /// Case 0 removes all three groupings; cases 1 to 3 put the chosen column at group level 0.
        /// The switch uses SelectedIndex, not the item values.
        /// </summary>
        private void rdio_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.rdio_group.SelectedIndex)
            {
                case 0:
                    this.TransView.Columns["supp_name"].GroupIndex = -1;
                    this.TransView.Columns["grp_name"].GroupIndex = -1;
                    this.TransView.Columns["id_name"].GroupIndex = -1;
                    break;

                case 1:
                    this.TransView.Columns["id_name"].GroupIndex = 0;
                    break;

                case 2:
                    this.TransView.Columns["grp_name"].GroupIndex = 0;
                    break;

                case 3:
                    this.TransView.Columns["supp_name"].GroupIndex = 0;
                    break;
            }
            // rdio_view is reset to 0 and its handler is then called explicitly. This applies the
            // expanded, auto-height layout even when rdio_view was already 0 and raised no change
            // event.
            this.TransView.OptionsView.RowAutoHeight = false;
            this.rdio_view.SelectedIndex = 0;
            this.TransView.CollapseAllGroups();
            this.rdio_view_SelectedIndexChanged(this, new EventArgs());
        }

        private void rdio_view_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (this.rdio_view.SelectedIndex == 0)
            {
                this.TransView.OptionsView.RowAutoHeight = true;
                this.TransView.ExpandAllGroups();
            }
            else
            {
                this.TransView.OptionsView.RowAutoHeight = false;
                this.TransView.CollapseAllGroups();
            }
        }

        private void GrdTranDetail_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads goods_id, sizes and averimppr from the focused row. It writes the cost to
        /// tblStockinfo for that goods and size, and as lastimpprice to tblGoods for the goods.
        /// Only the second UPDATE's result chooses the message shown.
        /// </summary>
        private void btn_editAvg_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int selectedIndex = this.rdio_avg.SelectedIndex;
            if (selectedIndex == 0)
            {
                XtraMessageBox.Show("Giá vốn tính trung bình không cho phép sửa");
            }
            else
            {
                try
                {
                    string rowCellValueString = BOObject.GetRowCellValueString(this.TransView, "goods_id");
                    string str2 = BOObject.GetRowCellValueString(this.TransView, "sizes");
                    double rowCellValueDouble = BOObject.GetRowCellValueDouble(this.TransView, "averimppr");
                    string goodsId = (rowCellValueString ?? string.Empty).Replace("'", "''");
                    string sizes = (str2 ?? string.Empty).Replace("'", "''");
                    DataAccess.MyExecuteNonQuery(string.Concat(new object[] { "update tblStockinfo set averimppr =", rowCellValueDouble, " where goods_id ='", goodsId, "' and sizes = '", sizes, "'" }));
                    if (DataAccess.MyExecuteNonQuery(string.Concat(new object[] { "update tblGoods set lastimpprice =", rowCellValueDouble, " where goods_id ='", goodsId, "'" })))
                    {
                        XtraMessageBox.Show("Cập nhật giá vốn thành công");
                    }
                    else
                    {
                        XtraMessageBox.Show("Không cập nhật được giá vốn");
                    }
                }
                catch(Exception exception)
                {
                    XtraMessageBox.Show(exception.Message);
                }
            }
        }

        private void cmb_impexp_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadGrid(true);
        }

        /// <summary>
        /// Reloads only while IsEditorActive is true, so a change made from code triggers no query.
        /// </summary>
        private void rdio_join_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rdio_join.IsEditorActive)
            {
                this.LoadGrid(true);
            }
        }

        /// <summary>
        /// Filters locally from dataSet2, without a server round trip.
        /// </summary>
        private void rdi_filter_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadGrid(false);
        }

        /// <summary>
        /// A reply other than 1 flips rdio_avg between its two items, undoing the user's pick. A
        /// reply of 1 saves the selected index under "m_avg".
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (cSystemLib.NewMsgBox("Bạn có chắc chắn thay đổi cách tính giá vốn không ? ", 2) != 1)
            {
                RadioGroup group = this.rdio_avg;
                group.SelectedIndex = (this.rdio_avg.SelectedIndex == 0) ? 1 : 0;
            }
            else
            {
                int selectedIndex = this.rdio_avg.SelectedIndex;
                WaitDialogForm form = new WaitDialogForm();
                form.Caption = "Đang cập nhập lại giá vốn ... ";
                cSystemLib.UpdSysVar("m_avg", selectedIndex);
                form.Close();
            }
        }

        /// <summary>
        /// Updates rtprice in tblGoods by goods_id alone, so the new price covers every size of
        /// that goods.
        /// </summary>
        private void btn_rtpriceRow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string rowCellValueString = BOObject.GetRowCellValueString(this.TransView, "goods_id");
                string str2 = BOObject.GetRowCellValueString(this.TransView, "sizes");
                double rowCellValueDouble = BOObject.GetRowCellValueDouble(this.TransView, "rtprice");
                string goodsId = (rowCellValueString ?? string.Empty).Replace("'", "''");
                if (DataAccess.MyExecuteNonQuery(string.Concat(new object[] { "update tblGoods set rtprice =", rowCellValueDouble, " where goods_id ='", goodsId, "'" })))
                {
                    XtraMessageBox.Show("Cập nhật giá bán lẻ thành công");
                }
                else
                {
                    XtraMessageBox.Show("Không cập nhật được giá bán lẻ");
                }
            }
            catch(Exception exception)
            {
                XtraMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Does nothing; the selection takes effect only when btnUpdate_Click or
        /// btn_editAvg_ButtonClick reads it.
        /// </summary>
        private void rdio_avg_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds both "Table1" schemas column for column, so Merge and Select line up between
        /// dataSet1 and dataSet2. Of the grid columns, only the cost and retail price cells
        /// (gridColumn6, gridColumn10) can be edited, through button editors wired to the two
        /// update handlers. All three filter combos share one SelectedIndexChanged handler, and the
        /// print link renders GrdTranDetail.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmStoreAvg));
            this.repositoryItemPictureEdit1 = new RepositoryItemPictureEdit();
            this.GrdTranDetail = new GridControl();
            this.dataSet1 = new DataSet();
            this.dataTable2 = new DataTable();
            this.dataColumn58 = new DataColumn();
            this.dataColumn59 = new DataColumn();
            this.dataColumn60 = new DataColumn();
            this.dataColumn62 = new DataColumn();
            this.dataColumn73 = new DataColumn();
            this.dataColumn75 = new DataColumn();
            this.dataColumn82 = new DataColumn();
            this.dataColumn93 = new DataColumn();
            this.dataColumn94 = new DataColumn();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.dataColumn12 = new DataColumn();
            this.dataColumn13 = new DataColumn();
            this.TransView = new GridView();
            this.colgoods_id = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.colfull_name = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.colpiceunit = new GridColumn();
            this.colgrp_id = new GridColumn();
            this.colgrp_name = new GridColumn();
            this.colimp_qty = new GridColumn();
            this.colexp_qty = new GridColumn();
            this.colimp_amt = new GridColumn();
            this.colexp_amt = new GridColumn();
            this.colend_qty = new GridColumn();
            this.colend_amt = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.btn_editAvg = new RepositoryItemButtonEdit();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.btn_rtpriceRow = new RepositoryItemButtonEdit();
            this.gridColumn11 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.printingSystem1 = new PrintingSystem(this.components);
            this.printableComponentLink1 = new PrintableComponentLink(this.components);
            this.groupControl4 = new GroupControl();
            this.rdio_view = new RadioGroup();
            this.rdio_group = new RadioGroup();
            this.groupControl2 = new GroupControl();
            this.labelControl12 = new LabelControl();
            this.cmb_grp = new ComboBoxEdit();
            this.labelControl8 = new LabelControl();
            this.cmb_store = new ComboBoxEdit();
            this.labelControl6 = new LabelControl();
            this.cmb_ncc = new ComboBoxEdit();
            this.groupControl1 = new GroupControl();
            this.rdi_filter = new RadioGroup();
            this.dataSet2 = new DataSet();
            this.dataTable1 = new DataTable();
            this.dataColumn14 = new DataColumn();
            this.dataColumn15 = new DataColumn();
            this.dataColumn16 = new DataColumn();
            this.dataColumn17 = new DataColumn();
            this.dataColumn18 = new DataColumn();
            this.dataColumn19 = new DataColumn();
            this.dataColumn20 = new DataColumn();
            this.dataColumn21 = new DataColumn();
            this.dataColumn22 = new DataColumn();
            this.dataColumn23 = new DataColumn();
            this.dataColumn24 = new DataColumn();
            this.dataColumn25 = new DataColumn();
            this.dataColumn26 = new DataColumn();
            this.dataColumn27 = new DataColumn();
            this.dataColumn28 = new DataColumn();
            this.dataColumn29 = new DataColumn();
            this.dataColumn30 = new DataColumn();
            this.dataColumn31 = new DataColumn();
            this.dataColumn32 = new DataColumn();
            this.dataColumn33 = new DataColumn();
            this.dataColumn34 = new DataColumn();
            this.dataColumn35 = new DataColumn();
            this.rdio_avg = new RadioGroup();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnUpdate = new SimpleButton();
            this.rdio_join = new RadioGroup();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.listBoxControl4 = new ListBoxControl();
            this.repositoryItemPictureEdit1.BeginInit();
            this.GrdTranDetail.BeginInit();
            this.dataSet1.BeginInit();
            this.dataTable2.BeginInit();
            this.TransView.BeginInit();
            this.btn_editAvg.BeginInit();
            this.btn_rtpriceRow.BeginInit();
            this.printingSystem1.BeginInit();
            this.groupControl4.BeginInit();
            this.groupControl4.SuspendLayout();
            this.rdio_view.Properties.BeginInit();
            this.rdio_group.Properties.BeginInit();
            this.groupControl2.BeginInit();
            this.groupControl2.SuspendLayout();
            this.cmb_grp.Properties.BeginInit();
            this.cmb_store.Properties.BeginInit();
            this.cmb_ncc.Properties.BeginInit();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            this.rdi_filter.Properties.BeginInit();
            this.dataSet2.BeginInit();
            this.dataTable1.BeginInit();
            this.rdio_avg.Properties.BeginInit();
            this.groupBox1.SuspendLayout();
            this.rdio_join.Properties.BeginInit();
            this.xtraTabControl1.BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.listBoxControl4.BeginInit();
            base.SuspendLayout();
            this.repositoryItemPictureEdit1.LookAndFeel.SkinName = "Caramel";
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.GrdTranDetail.DataMember = "Table1";
            this.GrdTranDetail.DataSource = this.dataSet1;
            this.GrdTranDetail.Dock = DockStyle.Fill;
            this.GrdTranDetail.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.GrdTranDetail.Location = new Point(0, 0);
            this.GrdTranDetail.MainView = this.TransView;
            this.GrdTranDetail.Name = "GrdTranDetail";
            this.GrdTranDetail.RepositoryItems.AddRange(new RepositoryItem[] { this.btn_editAvg, this.btn_rtpriceRow });
            this.GrdTranDetail.Size = new System.Drawing.Size(0x343, 0x137);
            this.GrdTranDetail.TabIndex = 6;
            this.GrdTranDetail.ViewCollection.AddRange(new BaseView[] { this.TransView });
            this.GrdTranDetail.Click += new EventHandler(this.GrdTranDetail_Click);
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new DataTable[] { this.dataTable2 });
            this.dataTable2.Columns.AddRange(new DataColumn[] { this.dataColumn58, this.dataColumn59, this.dataColumn60, this.dataColumn62, this.dataColumn73, this.dataColumn75, this.dataColumn82, this.dataColumn93, this.dataColumn94, this.dataColumn1, this.dataColumn2, this.dataColumn3, this.dataColumn4, this.dataColumn5, this.dataColumn6, this.dataColumn7, this.dataColumn8, this.dataColumn9, this.dataColumn10, this.dataColumn11, this.dataColumn12, this.dataColumn13 });
            this.dataTable2.TableName = "Table1";
            this.dataColumn58.AllowDBNull = false;
            this.dataColumn58.Caption = "Mã vạch";
            this.dataColumn58.ColumnName = "barcode";
            this.dataColumn59.Caption = "Tên hàng";
            this.dataColumn59.ColumnName = "full_name";
            this.dataColumn60.Caption = "Đ. vị";
            this.dataColumn60.ColumnName = "piceunit";
            this.dataColumn62.Caption = "Ảnh";
            this.dataColumn62.ColumnName = "image";
            this.dataColumn62.DataType = typeof(byte[]);
            this.dataColumn73.Caption = "Nơi nhập";
            this.dataColumn73.ColumnName = "id_name";
            this.dataColumn75.Caption = "Size/color";
            this.dataColumn75.ColumnName = "sizes";
            this.dataColumn82.Caption = "Nhóm hàng";
            this.dataColumn82.ColumnName = "grp_name";
            this.dataColumn93.ColumnName = "timeout";
            this.dataColumn93.DefaultValue = "";
            this.dataColumn94.ColumnName = "averimppr";
            this.dataColumn94.DataType = typeof(decimal);
            this.dataColumn94.DefaultValue = 0M;
            this.dataColumn1.ColumnName = "imp_qty";
            this.dataColumn1.DataType = typeof(decimal);
            this.dataColumn1.DefaultValue = 0M;
            this.dataColumn2.ColumnName = "exp_qty";
            this.dataColumn2.DataType = typeof(decimal);
            this.dataColumn2.DefaultValue = 0M;
            this.dataColumn3.ColumnName = "imp_amt";
            this.dataColumn3.DataType = typeof(decimal);
            this.dataColumn3.DefaultValue = 0M;
            this.dataColumn4.ColumnName = "exp_amt";
            this.dataColumn4.DataType = typeof(decimal);
            this.dataColumn4.DefaultValue = 0M;
            this.dataColumn5.ColumnName = "end_amt";
            this.dataColumn5.DataType = typeof(decimal);
            this.dataColumn5.DefaultValue = 0M;
            this.dataColumn6.ColumnName = "end_qty";
            this.dataColumn6.DataType = typeof(decimal);
            this.dataColumn6.DefaultValue = 0M;
            this.dataColumn7.ColumnName = "begin_qty";
            this.dataColumn7.DataType = typeof(decimal);
            this.dataColumn7.DefaultValue = 0M;
            this.dataColumn8.ColumnName = "begin_amt";
            this.dataColumn8.DataType = typeof(decimal);
            this.dataColumn8.DefaultValue = 0M;
            this.dataColumn9.Caption = "Mã quầy";
            this.dataColumn9.ColumnName = "id";
            this.dataColumn10.ColumnName = "rtprice";
            this.dataColumn10.DataType = typeof(decimal);
            this.dataColumn10.DefaultValue = 0M;
            this.dataColumn11.ColumnName = "lastimpprice";
            this.dataColumn11.DataType = typeof(decimal);
            this.dataColumn11.DefaultValue = 0M;
            this.dataColumn12.ColumnName = "wsprice";
            this.dataColumn12.DataType = typeof(decimal);
            this.dataColumn12.DefaultValue = 0M;
            this.dataColumn13.Caption = "supp_name";
            this.dataColumn13.ColumnName = "supp_name";
            this.TransView.Appearance.FooterPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.TransView.Appearance.FooterPanel.Options.UseFont = true;
            this.TransView.Appearance.GroupFooter.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.TransView.Appearance.GroupFooter.Options.UseFont = true;
            this.TransView.Appearance.GroupRow.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.TransView.Appearance.GroupRow.ForeColor = Color.Black;
            this.TransView.Appearance.GroupRow.Options.UseFont = true;
            this.TransView.Appearance.GroupRow.Options.UseForeColor = true;
            this.TransView.Appearance.GroupRow.Options.UseImage = true;
            this.TransView.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.TransView.Appearance.HeaderPanel.Options.UseFont = true;
            this.TransView.Appearance.Row.Options.UseFont = true;
            this.TransView.Columns.AddRange(new GridColumn[] { this.colgoods_id, this.gridColumn7, this.colfull_name, this.gridColumn13, this.colpiceunit, this.colgrp_id, this.colgrp_name, this.colimp_qty, this.colexp_qty, this.colimp_amt, this.colexp_amt, this.colend_qty, this.colend_amt, this.gridColumn6, this.gridColumn9, this.gridColumn10, this.gridColumn11, this.gridColumn8, this.gridColumn12, this.gridColumn1, this.gridColumn2 });
            this.TransView.GridControl = this.GrdTranDetail;
            this.TransView.GroupSummary.AddRange(new GridSummaryItem[] { new GridGroupSummaryItem(SummaryItemType.Sum, "imp_qty", null, "             Nhập:  {0:n2}"), new GridGroupSummaryItem(SummaryItemType.Sum, "exp_qty", null, "                Xuất:  {0:n2}"), new GridGroupSummaryItem(SummaryItemType.Sum, "end_qty", null, "                Hiện tồn:  {0:n2}"), new GridGroupSummaryItem(SummaryItemType.Sum, "end_amt", null, "                Giá trị tồn: {0:n0}") });
            this.TransView.IndicatorWidth = 0x24;
            this.TransView.Name = "TransView";
            this.TransView.OptionsBehavior.AutoExpandAllGroups = true;
            this.TransView.OptionsFind.AlwaysVisible = true;
            this.TransView.OptionsView.ShowAutoFilterRow = true;
            this.TransView.OptionsView.ShowFooter = true;
            this.TransView.OptionsView.ShowGroupedColumns = true;
            this.TransView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.DetailView_CustomDrawRowIndicator);
            this.colgoods_id.Caption = "Mã hàng";
            this.colgoods_id.FieldName = "goods_id";
            this.colgoods_id.MinWidth = 70;
            this.colgoods_id.Name = "colgoods_id";
            this.colgoods_id.OptionsColumn.AllowEdit = false;
            this.colgoods_id.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Count, "goods_id", "{0:n0}") });
            this.colgoods_id.Visible = true;
            this.colgoods_id.VisibleIndex = 3;
            this.colgoods_id.Width = 70;
            this.gridColumn7.Caption = "Mã vạch";
            this.gridColumn7.FieldName = "barcode";
            this.gridColumn7.MaxWidth = 70;
            this.gridColumn7.MinWidth = 70;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Width = 70;
            this.colfull_name.Caption = "Tên hàng";
            this.colfull_name.FieldName = "full_name";
            this.colfull_name.MinWidth = 120;
            this.colfull_name.Name = "colfull_name";
            this.colfull_name.OptionsColumn.AllowEdit = false;
            this.colfull_name.Visible = true;
            this.colfull_name.VisibleIndex = 4;
            this.colfull_name.Width = 120;
            this.gridColumn13.Caption = "Size/color";
            this.gridColumn13.FieldName = "sizes";
            this.gridColumn13.MinWidth = 50;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 5;
            this.gridColumn13.Width = 0x48;
            this.colpiceunit.Caption = "Đ Vị";
            this.colpiceunit.FieldName = "piceunit";
            this.colpiceunit.MinWidth = 50;
            this.colpiceunit.Name = "colpiceunit";
            this.colpiceunit.OptionsColumn.AllowEdit = false;
            this.colpiceunit.Width = 0x2b;
            this.colgrp_id.Caption = "Mã nhóm";
            this.colgrp_id.FieldName = "grp_id";
            this.colgrp_id.Name = "colgrp_id";
            this.colgrp_id.OptionsColumn.AllowEdit = false;
            this.colgrp_id.Width = 0x48;
            this.colgrp_name.Caption = "Nhóm hàng";
            this.colgrp_name.FieldName = "grp_name";
            this.colgrp_name.MinWidth = 80;
            this.colgrp_name.Name = "colgrp_name";
            this.colgrp_name.OptionsColumn.AllowEdit = false;
            this.colgrp_name.Visible = true;
            this.colgrp_name.VisibleIndex = 2;
            this.colgrp_name.Width = 0x63;
            this.colimp_qty.Caption = "Nhập";
            this.colimp_qty.DisplayFormat.FormatString = "n0";
            this.colimp_qty.DisplayFormat.FormatType = FormatType.Numeric;
            this.colimp_qty.FieldName = "imp_qty";
            this.colimp_qty.MinWidth = 50;
            this.colimp_qty.Name = "colimp_qty";
            this.colimp_qty.OptionsColumn.AllowEdit = false;
            this.colimp_qty.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "imp_qty", "{0:n0}") });
            this.colimp_qty.Width = 50;
            this.colexp_qty.Caption = "Xuất";
            this.colexp_qty.DisplayFormat.FormatString = "n0";
            this.colexp_qty.DisplayFormat.FormatType = FormatType.Numeric;
            this.colexp_qty.FieldName = "exp_qty";
            this.colexp_qty.MinWidth = 50;
            this.colexp_qty.Name = "colexp_qty";
            this.colexp_qty.OptionsColumn.AllowEdit = false;
            this.colexp_qty.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "exp_qty", "{0:n0}") });
            this.colexp_qty.Width = 50;
            this.colimp_amt.Caption = "Tổng nhập";
            this.colimp_amt.DisplayFormat.FormatString = "n0";
            this.colimp_amt.DisplayFormat.FormatType = FormatType.Numeric;
            this.colimp_amt.FieldName = "imp_amt";
            this.colimp_amt.MinWidth = 90;
            this.colimp_amt.Name = "colimp_amt";
            this.colimp_amt.OptionsColumn.AllowEdit = false;
            this.colimp_amt.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "imp_amt", "{0:n0}") });
            this.colimp_amt.Width = 90;
            this.colexp_amt.Caption = "Tổng xuất";
            this.colexp_amt.DisplayFormat.FormatString = "n0";
            this.colexp_amt.DisplayFormat.FormatType = FormatType.Numeric;
            this.colexp_amt.FieldName = "exp_amt";
            this.colexp_amt.MinWidth = 90;
            this.colexp_amt.Name = "colexp_amt";
            this.colexp_amt.OptionsColumn.AllowEdit = false;
            this.colexp_amt.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "exp_amt", "{0:n0}") });
            this.colexp_amt.Width = 90;
            this.colend_qty.AppearanceCell.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.colend_qty.AppearanceCell.Options.UseFont = true;
            this.colend_qty.Caption = "Hiện tồn";
            this.colend_qty.DisplayFormat.FormatString = "n2";
            this.colend_qty.DisplayFormat.FormatType = FormatType.Numeric;
            this.colend_qty.FieldName = "end_qty";
            this.colend_qty.MinWidth = 60;
            this.colend_qty.Name = "colend_qty";
            this.colend_qty.OptionsColumn.AllowEdit = false;
            this.colend_qty.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "end_qty", "{0:n2}") });
            this.colend_qty.Width = 60;
            this.colend_amt.Caption = "Tổng tồn";
            this.colend_amt.DisplayFormat.FormatString = "n0";
            this.colend_amt.DisplayFormat.FormatType = FormatType.Numeric;
            this.colend_amt.FieldName = "end_amt";
            this.colend_amt.MinWidth = 100;
            this.colend_amt.Name = "colend_amt";
            this.colend_amt.OptionsColumn.AllowEdit = false;
            this.colend_amt.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "end_amt", "{0:n0}") });
            this.colend_amt.Width = 100;
            this.gridColumn6.AppearanceCell.BackColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            this.gridColumn6.AppearanceCell.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            this.gridColumn6.AppearanceCell.ForeColor = Color.Navy;
            this.gridColumn6.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.Caption = "Giá vốn";
            this.gridColumn6.ColumnEdit = this.btn_editAvg;
            this.gridColumn6.DisplayFormat.FormatString = "n0";
            this.gridColumn6.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn6.FieldName = "averimppr";
            this.gridColumn6.MinWidth = 70;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 0x4d;
            this.btn_editAvg.AutoHeight = false;
            this.btn_editAvg.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.btn_editAvg.DisplayFormat.FormatString = "n0";
            this.btn_editAvg.DisplayFormat.FormatType = FormatType.Numeric;
            this.btn_editAvg.EditFormat.FormatString = "n0";
            this.btn_editAvg.EditFormat.FormatType = FormatType.Numeric;
            this.btn_editAvg.Mask.EditMask = "n0";
            this.btn_editAvg.Mask.MaskType = MaskType.Numeric;
            this.btn_editAvg.Name = "btn_editAvg";
            this.btn_editAvg.ButtonClick += new ButtonPressedEventHandler(this.btn_editAvg_ButtonClick);
            this.gridColumn9.AppearanceCell.BackColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            this.gridColumn9.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn9.Caption = "Giá nhập cuối";
            this.gridColumn9.DisplayFormat.FormatString = "n0";
            this.gridColumn9.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn9.FieldName = "lastimpprice";
            this.gridColumn9.MinWidth = 70;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "Column1", "{0:n0}") });
            this.gridColumn10.AppearanceCell.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.gridColumn10.AppearanceCell.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.gridColumn10.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn10.AppearanceCell.Options.UseFont = true;
            this.gridColumn10.Caption = "Giá bán";
            this.gridColumn10.ColumnEdit = this.btn_rtpriceRow;
            this.gridColumn10.DisplayFormat.FormatString = "n0";
            this.gridColumn10.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn10.FieldName = "rtprice";
            this.gridColumn10.GroupFormat.FormatString = "n0";
            this.gridColumn10.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumn10.MinWidth = 70;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = true;
            this.gridColumn10.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "rtprice", "{0:n0}") });
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 8;
            this.gridColumn10.Width = 70;
            this.btn_rtpriceRow.AutoHeight = false;
            this.btn_rtpriceRow.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.btn_rtpriceRow.DisplayFormat.FormatString = "n0";
            this.btn_rtpriceRow.DisplayFormat.FormatType = FormatType.Numeric;
            this.btn_rtpriceRow.EditFormat.FormatString = "n0";
            this.btn_rtpriceRow.EditFormat.FormatType = FormatType.Numeric;
            this.btn_rtpriceRow.Mask.EditMask = "n0";
            this.btn_rtpriceRow.Mask.MaskType = MaskType.Numeric;
            this.btn_rtpriceRow.Name = "btn_rtpriceRow";
            this.btn_rtpriceRow.NullValuePrompt = "Click vào ... cập nhập lại giá bán";
            this.btn_rtpriceRow.NullValuePromptShowForEmptyValue = true;
            this.btn_rtpriceRow.ButtonClick += new ButtonPressedEventHandler(this.btn_rtpriceRow_ButtonClick);
            this.gridColumn11.Caption = "Ảnh";
            this.gridColumn11.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumn11.FieldName = "Image";
            this.gridColumn11.MinWidth = 70;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Width = 70;
            this.gridColumn8.Caption = "T.Tồn bán";
            this.gridColumn8.DisplayFormat.FormatString = "n0";
            this.gridColumn8.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn8.FieldName = "end_sale_amt";
            this.gridColumn8.GroupFormat.FormatString = "{0:n0}";
            this.gridColumn8.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumn8.MinWidth = 90;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "end_sale_amt", "{0:n0}") });
            this.gridColumn12.Caption = "Kho/Quầy";
            this.gridColumn12.FieldName = "id_name";
            this.gridColumn12.MinWidth = 80;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            this.gridColumn12.Width = 0x63;
            this.gridColumn1.Caption = "Hạn dùng";
            this.gridColumn1.FieldName = "timeout";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            this.gridColumn1.Width = 0x44;
            this.gridColumn2.Caption = "Nhà CC";
            this.gridColumn2.FieldName = "supp_name";
            this.gridColumn2.MinWidth = 70;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 70;
            this.printingSystem1.Links.AddRange(new object[] { this.printableComponentLink1 });
            this.printableComponentLink1.Component = this.GrdTranDetail;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            this.printableComponentLink1.CreateReportHeaderArea += new CreateAreaEventHandler(this.printableComponentLink1_CreateReportHeaderArea);
            this.groupControl4.Controls.Add(this.rdio_view);
            this.groupControl4.Controls.Add(this.rdio_group);
            this.groupControl4.Location = new Point(2, 0xc4);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(210, 0x7f);
            this.groupControl4.TabIndex = 0x21e;
            this.groupControl4.Text = "Tổng hợp theo";
            this.rdio_view.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rdio_view.EditValue = "0";
            this.rdio_view.Location = new Point(0x12, 0x58);
            this.rdio_view.Name = "rdio_view";
            this.rdio_view.Properties.Appearance.BackColor = Color.Transparent;
            this.rdio_view.Properties.Appearance.Options.UseBackColor = true;
            this.rdio_view.Properties.BorderStyle = BorderStyles.NoBorder;
            this.rdio_view.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("0", "Xem liệt kê"), new RadioGroupItem("1", "Xem vắn tắt") });
            this.rdio_view.Size = new System.Drawing.Size(0xbc, 0x16);
            this.rdio_view.TabIndex = 4;
            this.rdio_view.SelectedIndexChanged += new EventHandler(this.rdio_view_SelectedIndexChanged_1);
            this.rdio_group.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rdio_group.EditValue = "0";
            this.rdio_group.Location = new Point(0x11, 0x18);
            this.rdio_group.Name = "rdio_group";
            this.rdio_group.Properties.Appearance.BackColor = Color.Transparent;
            this.rdio_group.Properties.Appearance.Options.UseBackColor = true;
            this.rdio_group.Properties.BorderStyle = BorderStyles.NoBorder;
            this.rdio_group.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("0", "Liệt kê"), new RadioGroupItem("1", "Kho/quầy"), new RadioGroupItem("3", "Nhóm hàng"), new RadioGroupItem("4", "Nhà cung cấp") });
            this.rdio_group.Size = new System.Drawing.Size(0xbc, 0x41);
            this.rdio_group.TabIndex = 3;
            this.rdio_group.SelectedIndexChanged += new EventHandler(this.rdio_group_SelectedIndexChanged);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.cmb_grp);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.cmb_store);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.cmb_ncc);
            this.groupControl2.Location = new Point(2, 1);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(210, 0x6a);
            this.groupControl2.TabIndex = 0x21f;
            this.groupControl2.Text = "Lọc theo nhóm";
            this.labelControl12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelControl12.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl12.Location = new Point(11, 0x4f);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(0x36, 13);
            this.labelControl12.TabIndex = 511;
            this.labelControl12.Text = "Nhóm hàng";
            this.cmb_grp.EnterMoveNextControl = true;
            this.cmb_grp.Location = new Point(0x47, 0x4c);
            this.cmb_grp.Name = "cmb_grp";
            this.cmb_grp.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmb_grp.Properties.Appearance.Options.UseFont = true;
            this.cmb_grp.Properties.AppearanceDropDown.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmb_grp.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_grp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmb_grp.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmb_grp.Size = new System.Drawing.Size(0x75, 20);
            this.cmb_grp.TabIndex = 510;
            this.cmb_grp.TabStop = false;
            this.cmb_grp.SelectedIndexChanged += new EventHandler(this.cmb_store_SelectedIndexChanged);
            this.labelControl8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelControl8.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl8.Location = new Point(10, 0x1b);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(46, 13);
            this.labelControl8.TabIndex = 509;
            this.labelControl8.Text = "Kho/quầy";
            this.cmb_store.EnterMoveNextControl = true;
            this.cmb_store.Location = new Point(0x47, 0x18);
            this.cmb_store.Name = "cmb_store";
            this.cmb_store.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmb_store.Properties.Appearance.Options.UseFont = true;
            this.cmb_store.Properties.AppearanceDropDown.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmb_store.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_store.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmb_store.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmb_store.Size = new System.Drawing.Size(0x75, 20);
            this.cmb_store.TabIndex = 508;
            this.cmb_store.TabStop = false;
            this.cmb_store.SelectedIndexChanged += new EventHandler(this.cmb_store_SelectedIndexChanged);
            this.labelControl6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelControl6.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl6.Location = new Point(10, 0x34);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(0x24, 13);
            this.labelControl6.TabIndex = 507;
            this.labelControl6.Text = "Nhà CC";
            this.cmb_ncc.EnterMoveNextControl = true;
            this.cmb_ncc.Location = new Point(0x47, 0x31);
            this.cmb_ncc.Name = "cmb_ncc";
            this.cmb_ncc.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmb_ncc.Properties.Appearance.Options.UseFont = true;
            this.cmb_ncc.Properties.AppearanceDropDown.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmb_ncc.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_ncc.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmb_ncc.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmb_ncc.Size = new System.Drawing.Size(0x75, 20);
            this.cmb_ncc.TabIndex = 506;
            this.cmb_ncc.TabStop = false;
            this.cmb_ncc.SelectedIndexChanged += new EventHandler(this.cmb_store_SelectedIndexChanged);
            this.groupControl1.Controls.Add(this.rdi_filter);
            this.groupControl1.Location = new Point(2, 0x6f);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(210, 82);
            this.groupControl1.TabIndex = 544;
            this.groupControl1.Text = "Lọc theo giá vốn";
            this.rdi_filter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rdi_filter.EditValue = "0";
            this.rdi_filter.Location = new Point(0, 0x12);
            this.rdi_filter.Name = "rdi_filter";
            this.rdi_filter.Properties.Appearance.BackColor = Color.Transparent;
            this.rdi_filter.Properties.Appearance.Options.UseBackColor = true;
            this.rdi_filter.Properties.BorderStyle = BorderStyles.NoBorder;
            this.rdi_filter.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("0", "Tất cả"), new RadioGroupItem("1", "Giá vốn >0"), new RadioGroupItem("3", "Giá vốn <=0"), new RadioGroupItem("4", "Giá vốn >= giá bán") });
            this.rdi_filter.Size = new System.Drawing.Size(210, 0x3b);
            this.rdi_filter.TabIndex = 5;
            this.rdi_filter.SelectedIndexChanged += new EventHandler(this.rdi_filter_SelectedIndexChanged);
            this.dataSet2.DataSetName = "NewDataSet";
            this.dataSet2.Tables.AddRange(new DataTable[] { this.dataTable1 });
            this.dataTable1.Columns.AddRange(new DataColumn[] { this.dataColumn14, this.dataColumn15, this.dataColumn16, this.dataColumn17, this.dataColumn18, this.dataColumn19, this.dataColumn20, this.dataColumn21, this.dataColumn22, this.dataColumn23, this.dataColumn24, this.dataColumn25, this.dataColumn26, this.dataColumn27, this.dataColumn28, this.dataColumn29, this.dataColumn30, this.dataColumn31, this.dataColumn32, this.dataColumn33, this.dataColumn34, this.dataColumn35 });
            this.dataTable1.TableName = "Table1";
            this.dataColumn14.AllowDBNull = false;
            this.dataColumn14.Caption = "Mã vạch";
            this.dataColumn14.ColumnName = "barcode";
            this.dataColumn15.Caption = "Tên hàng";
            this.dataColumn15.ColumnName = "full_name";
            this.dataColumn16.Caption = "Đ. vị";
            this.dataColumn16.ColumnName = "piceunit";
            this.dataColumn17.Caption = "Ảnh";
            this.dataColumn17.ColumnName = "image";
            this.dataColumn17.DataType = typeof(byte[]);
            this.dataColumn18.Caption = "Nơi nhập";
            this.dataColumn18.ColumnName = "id_name";
            this.dataColumn19.Caption = "Size/color";
            this.dataColumn19.ColumnName = "sizes";
            this.dataColumn20.Caption = "Nhóm hàng";
            this.dataColumn20.ColumnName = "grp_name";
            this.dataColumn21.ColumnName = "timeout";
            this.dataColumn21.DefaultValue = "";
            this.dataColumn22.ColumnName = "averimppr";
            this.dataColumn22.DataType = typeof(decimal);
            this.dataColumn22.DefaultValue = 0M;
            this.dataColumn23.ColumnName = "imp_qty";
            this.dataColumn23.DataType = typeof(decimal);
            this.dataColumn23.DefaultValue = 0M;
            this.dataColumn24.ColumnName = "exp_qty";
            this.dataColumn24.DataType = typeof(decimal);
            this.dataColumn24.DefaultValue = 0M;
            this.dataColumn25.ColumnName = "imp_amt";
            this.dataColumn25.DataType = typeof(decimal);
            this.dataColumn25.DefaultValue = 0M;
            this.dataColumn26.ColumnName = "exp_amt";
            this.dataColumn26.DataType = typeof(decimal);
            this.dataColumn26.DefaultValue = 0M;
            this.dataColumn27.ColumnName = "end_amt";
            this.dataColumn27.DataType = typeof(decimal);
            this.dataColumn27.DefaultValue = 0M;
            this.dataColumn28.ColumnName = "end_qty";
            this.dataColumn28.DataType = typeof(decimal);
            this.dataColumn28.DefaultValue = 0M;
            this.dataColumn29.ColumnName = "begin_qty";
            this.dataColumn29.DataType = typeof(decimal);
            this.dataColumn29.DefaultValue = 0M;
            this.dataColumn30.ColumnName = "begin_amt";
            this.dataColumn30.DataType = typeof(decimal);
            this.dataColumn30.DefaultValue = 0M;
            this.dataColumn31.Caption = "Mã quầy";
            this.dataColumn31.ColumnName = "id";
            this.dataColumn32.ColumnName = "rtprice";
            this.dataColumn32.DataType = typeof(decimal);
            this.dataColumn32.DefaultValue = 0M;
            this.dataColumn33.ColumnName = "lastimpprice";
            this.dataColumn33.DataType = typeof(decimal);
            this.dataColumn33.DefaultValue = 0M;
            this.dataColumn34.ColumnName = "wsprice";
            this.dataColumn34.DataType = typeof(decimal);
            this.dataColumn34.DefaultValue = 0M;
            this.dataColumn35.Caption = "supp_name";
            this.dataColumn35.ColumnName = "supp_name";
            this.rdio_avg.EditValue = "0";
            this.rdio_avg.Location = new Point(0x53, 12);
            this.rdio_avg.Name = "rdio_avg";
            this.rdio_avg.Properties.Appearance.BackColor = Color.Transparent;
            this.rdio_avg.Properties.Appearance.Options.UseBackColor = true;
            this.rdio_avg.Properties.BorderStyle = BorderStyles.NoBorder;
            this.rdio_avg.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("0", "Giá vốn = Giá nhập trung bình ( Giá trị tồn + giá trị nhập mới / S.lượng tồn + SLượng nhập mới)"), new RadioGroupItem("1", "Giá vốn = Giá nhập lần cuối (click vào ô giá vốn để sửa sau đó click vào ...)") });
            this.rdio_avg.Size = new System.Drawing.Size(0x1e6, 0x4e);
            this.rdio_avg.TabIndex = 0x225;
            this.rdio_avg.SelectedIndexChanged += new EventHandler(this.rdio_avg_SelectedIndexChanged);
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.btnUpdate);
            this.groupBox1.Controls.Add(this.rdio_join);
            this.groupBox1.Controls.Add(this.rdio_avg);
            this.groupBox1.Location = new Point(0xda, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(840, 90);
            this.groupBox1.TabIndex = 0x227;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cấu hình chọn cách tính giá vốn";
            this.btnUpdate.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnUpdate.Appearance.Options.UseFont = true;
            this.btnUpdate.Image = (Image) manager.GetObject("btnUpdate.Image");
            this.btnUpdate.Location = new Point(6, 0x17);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(0x4d, 0x3d);
            this.btnUpdate.TabIndex = 0x227;
            this.btnUpdate.Text = "Cập nhật";
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            this.rdio_join.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rdio_join.EditValue = "0";
            this.rdio_join.Location = new Point(597, 10);
            this.rdio_join.Name = "rdio_join";
            this.rdio_join.Properties.Appearance.BackColor = Color.Transparent;
            this.rdio_join.Properties.Appearance.Options.UseBackColor = true;
            this.rdio_join.Properties.BorderStyle = BorderStyles.NoBorder;
            this.rdio_join.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("0", "Danh sách hàng đã nhập kho/quầy"), new RadioGroupItem("1", "Danh sách hàng đã và chưa nhập khho/quầy") });
            this.rdio_join.Size = new System.Drawing.Size(0xed, 0x33);
            this.rdio_join.TabIndex = 0x226;
            this.rdio_join.SelectedIndexChanged += new EventHandler(this.rdio_join_SelectedIndexChanged);
            this.xtraTabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.xtraTabControl1.Location = new Point(0xda, 0x67);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(840, 0x150);
            this.xtraTabControl1.TabIndex = 0x228;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.xtraTabPage1.Controls.Add(this.GrdTranDetail);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(0x343, 0x137);
            this.xtraTabPage1.Text = "Danh sách mặt hàng";
            this.xtraTabPage2.Controls.Add(this.listBoxControl4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(0x342, 0x134);
            this.xtraTabPage2.Text = "Hương dẫn";
            this.listBoxControl4.Items.AddRange(new object[] { "Lưu ý : thận trọng khi chuyển đổi cách tính giá vốn", " - Khi chuyển đổi toàn bộ mặt hàng hệ thống sẽ được tính toán lại giá vốn theo cách điểu chỉnh mới", "", "1. Giá vốn  = Giá nhập trung bình", "  + Nếu giá vốn = 0  -> Giá vốn = Giá nhập hiện thời", "  +Nếu giá vốn > 0  ->  Giá vốn = (Giá vốn hiện thời  x  Số lượng tồn) + tiền nhập mới /  (Số lượng tồn + số lượng nhập mới)", "   (Giá vốn này được tính lại theo giá trung bình cho lần nhập tiếp theo từ nhà cung cấp)", "", "2. Giá vốn = Giá nhập lần cuối", "  + Giá vốn  = giá nhập lần cuối cùng từ nhà cung cấp", "  + Tại danh sách mặt hàng trên lưới click vào ô giá vốn sau đó nhập điều chỉnh lại giá vốn đúng cho mặt hàng", "     (Thay bằng giá nhập cuối cùng từ nhà cung cấp, giá vốn này sẽ thay đổi bằng giá nhập cho lần nhập tiếp theo từ nhà cung cấp)", "", "3. Giá vốn = điều chỉnh bằng tay", "   + Tại danh sách mặt hàng trên lưới click vào ô giá vốn sau đó nhập điều chỉnh lại giá vốn đúng cho mặt hàng", "       (Giá vốn này sẽ không thay đổi cho đến khi bạn vào đây sửa lại giá vốn )" });
            this.listBoxControl4.Location = new Point(5, 3);
            this.listBoxControl4.Name = "listBoxControl4";
            this.listBoxControl4.Size = new System.Drawing.Size(0x33a, 0x12b);
            this.listBoxControl4.TabIndex = 0x1cb;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x425, 440);
            base.Controls.Add(this.xtraTabControl1);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.groupControl2);
            base.Controls.Add(this.groupControl4);
            base.KeyPreview = true;
            base.Name = "FrmStoreAvg";
            this.Text = "Điều chỉnh giá vốn";
            base.Load += new EventHandler(this.FrmStoreExits_Load);
            base.KeyDown += new KeyEventHandler(this.FrmStoreExits_KeyDown);
            this.repositoryItemPictureEdit1.EndInit();
            this.GrdTranDetail.EndInit();
            this.dataSet1.EndInit();
            this.dataTable2.EndInit();
            this.TransView.EndInit();
            this.btn_editAvg.EndInit();
            this.btn_rtpriceRow.EndInit();
            this.printingSystem1.EndInit();
            this.groupControl4.EndInit();
            this.groupControl4.ResumeLayout(false);
            this.rdio_view.Properties.EndInit();
            this.rdio_group.Properties.EndInit();
            this.groupControl2.EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.cmb_grp.Properties.EndInit();
            this.cmb_store.Properties.EndInit();
            this.cmb_ncc.Properties.EndInit();
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.rdi_filter.Properties.EndInit();
            this.dataSet2.EndInit();
            this.dataTable1.EndInit();
            this.rdio_avg.Properties.EndInit();
            this.groupBox1.ResumeLayout(false);
            this.rdio_join.Properties.EndInit();
            this.xtraTabControl1.EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.listBoxControl4.EndInit();
            base.ResumeLayout(false);
        }
    }
}
