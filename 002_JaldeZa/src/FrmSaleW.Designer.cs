using System;
using System.Windows.Forms;
using System.Data;






using System.Drawing;





using System.Data.SqlClient;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Drawing.Printing;


using System.Drawing.Drawing2D;
using DevExpress.XtraBars;

namespace JaldeZa
{
    public partial class FrmSaleW : DevExpress.XtraEditors.XtraForm
    {
# region Khai bao bien
        /// <summary>
        /// GrdTran binds to dataSet1's "Table1", so that table name and its column names must match
        /// the grid's FieldName values.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaleW));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btn_addRows = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_reAddRows = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnDelRows = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_AddRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_ReAddRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_DelRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.txt_EditN0 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.txt_EditN2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.txt_EditP1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.Txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.GrdTran = new DevExpress.XtraGrid.GridControl();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.goods_id = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataColumn44 = new System.Data.DataColumn();
            this.dataColumn45 = new System.Data.DataColumn();
            this.dataColumn46 = new System.Data.DataColumn();
            this.dataColumn47 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataTable4 = new System.Data.DataTable();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataTable5 = new System.Data.DataTable();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            TransDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgoods_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfull_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiceunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collastimpprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_add = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_reAdd = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Del = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_RowUnit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_RowDis = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colendqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmb_sizes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_gs = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.Goods_Look_GrdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_hoan = new DevExpress.XtraEditors.SimpleButton();
            this.btn_dshoan = new DevExpress.XtraEditors.SimpleButton();
            this.rdio_tt = new DevExpress.XtraEditors.RadioGroup();
            this.btn_Goods_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_addnew = new DevExpress.XtraEditors.SimpleButton();
            this.ck_iskit = new DevExpress.XtraEditors.CheckEdit();
            this.btn_New = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_down = new DevExpress.XtraEditors.SimpleButton();
            this.btn_up = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ckall = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ckone = new DevExpress.XtraEditors.SimpleButton();
            this.btn_changeUnit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_changePrice = new DevExpress.XtraEditors.SimpleButton();
            this.navBarControl2 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.txt_tran_date = new DevExpress.XtraEditors.TextEdit();
            this.cmb_store = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Voucher = new DevExpress.XtraEditors.TextEdit();
            this.Txt_TransNum = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.navBarGroupControlContainer6 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.txt_vatamt = new DevExpress.XtraEditors.TextEdit();
            this.btn_DisAll = new DevExpress.XtraEditors.SimpleButton();
            this.chk_inclVat = new DevExpress.XtraEditors.CheckEdit();
            this.Txt_TotalPay = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_vat_pc = new DevExpress.XtraEditors.TextEdit();
            this.Txt_DiscAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_TotalAmt = new DevExpress.XtraEditors.TextEdit();
            this.navBarGroupControlContainer5 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.txt_cs_id = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_cusDisPer = new DevExpress.XtraEditors.TextEdit();
            this.txt_phone = new DevExpress.XtraEditors.LabelControl();
            this.txt_cus_disAmt = new DevExpress.XtraEditors.TextEdit();
            this.lbl_cs_type = new DevExpress.XtraEditors.LabelControl();
            this.lbl_cs_name = new DevExpress.XtraEditors.LabelControl();
            this.search_cs_id = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_EditCus = new DevExpress.XtraEditors.SimpleButton();
            this.btn_addcus = new DevExpress.XtraEditors.SimpleButton();
            this.navBarGroup5 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup6 = new DevExpress.XtraNavBar.NavBarGroup();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.Txt_FullName = new DevExpress.XtraEditors.LabelControl();
            this.lbl_goods_id = new DevExpress.XtraEditors.LabelControl();
            this.txt_expprice = new DevExpress.XtraEditors.TextEdit();
            this.lbl_piceunitname = new DevExpress.XtraEditors.LabelControl();
            this.lbl_ton = new DevExpress.XtraEditors.LabelControl();
            this.btn_viewBar = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Txt_GoodsId = new DevExpress.XtraEditors.TextEdit();
            this.txt_unit = new DevExpress.XtraEditors.TextEdit();
            this.Txt_Qty = new DevExpress.XtraEditors.TextEdit();
            this.dropDownButton2 = new DevExpress.XtraEditors.DropDownButton();
            this.imgSmall = new System.Windows.Forms.ImageList(this.components);
            this.txt_remarkStock = new DevExpress.XtraEditors.TextEdit();
            this.btn_SaveNoprint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.btn_addRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_reAddRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_AddRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ReAddRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DelRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_reAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RowUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RowDis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_sizes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Goods_Look_GrdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_tt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_iskit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).BeginInit();
            this.navBarControl2.SuspendLayout();
            this.navBarGroupControlContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tran_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_store.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Voucher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TransNum.Properties)).BeginInit();
            this.navBarGroupControlContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vatamt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_inclVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vat_pc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_DiscAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalAmt.Properties)).BeginInit();
            this.navBarGroupControlContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cs_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cusDisPer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cus_disAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.search_cs_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_GoodsId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Qty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remarkStock.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_addRows
            // 
            this.btn_addRows.AutoHeight = false;
            this.btn_addRows.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, global::JaldeZa.Properties.Resources.top_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btn_addRows.LookAndFeel.SkinName = "Office 2007 Blue";
            this.btn_addRows.Name = "btn_addRows";
            this.btn_addRows.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btn_reAddRows
            // 
            this.btn_reAddRows.AutoHeight = false;
            this.btn_reAddRows.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, global::JaldeZa.Properties.Resources.down_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btn_reAddRows.Name = "btn_reAddRows";
            this.btn_reAddRows.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnDelRows
            // 
            this.btnDelRows.AutoHeight = false;
            this.btnDelRows.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, global::JaldeZa.Properties.Resources.Delete_row, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.btnDelRows.Name = "btnDelRows";
            this.btnDelRows.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btn_AddRow
            // 
            this.btn_AddRow.AutoHeight = false;
            this.btn_AddRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, global::JaldeZa.Properties.Resources.top_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.btn_AddRow.Name = "btn_AddRow";
            this.btn_AddRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btn_ReAddRow
            // 
            this.btn_ReAddRow.AutoHeight = false;
            this.btn_ReAddRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, global::JaldeZa.Properties.Resources.down_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.btn_ReAddRow.Name = "btn_ReAddRow";
            this.btn_ReAddRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btn_DelRow
            // 
            this.btn_DelRow.AutoHeight = false;
            this.btn_DelRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, ((System.Drawing.Image)(resources.GetObject("btn_DelRow.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.btn_DelRow.Name = "btn_DelRow";
            this.btn_DelRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // txt_EditN0
            // 
            this.txt_EditN0.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_EditN0.Appearance.Options.UseFont = true;
            this.txt_EditN0.AutoHeight = false;
            this.txt_EditN0.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_EditN0.DisplayFormat.FormatString = "n3";
            this.txt_EditN0.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EditN0.EditFormat.FormatString = "n3";
            this.txt_EditN0.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EditN0.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.txt_EditN0.Mask.EditMask = "n3";
            this.txt_EditN0.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_EditN0.Name = "txt_EditN0";
            // 
            // txt_EditN2
            // 
            this.txt_EditN2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_EditN2.Appearance.Options.UseFont = true;
            this.txt_EditN2.AutoHeight = false;
            this.txt_EditN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_EditN2.DisplayFormat.FormatString = "n2";
            this.txt_EditN2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EditN2.EditFormat.FormatString = "n2";
            this.txt_EditN2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EditN2.Mask.EditMask = "n2";
            this.txt_EditN2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_EditN2.Name = "txt_EditN2";
            // 
            // txt_EditP1
            // 
            this.txt_EditP1.AutoHeight = false;
            this.txt_EditP1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_EditP1.DisplayFormat.FormatString = "p1";
            this.txt_EditP1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EditP1.EditFormat.FormatString = "p1";
            this.txt_EditP1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EditP1.Mask.EditMask = "p1";
            this.txt_EditP1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_EditP1.Name = "txt_EditP1";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.DisplayFormat.FormatString = "n0";
            this.repositoryItemButtonEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit2.EditFormat.FormatString = "n0";
            this.repositoryItemButtonEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit2.Mask.EditMask = "n0";
            this.repositoryItemButtonEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "n0";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "n0";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "p0";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.NullText = "0";
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit3.DisplayFormat.FormatString = "p1";
            this.repositoryItemButtonEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit3.EditFormat.FormatString = "p1";
            this.repositoryItemButtonEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit3.Mask.EditMask = "p1";
            this.repositoryItemButtonEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.NullText = "0";
            // 
            // Txt_Remark
            // 
            this.Txt_Remark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Txt_Remark.EnterMoveNextControl = true;
            this.Txt_Remark.Location = new System.Drawing.Point(117, 576);
            this.Txt_Remark.Name = "Txt_Remark";
            this.Txt_Remark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Remark.Properties.Appearance.Options.UseFont = true;
            this.Txt_Remark.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_Remark.Properties.NullValuePrompt = "Ghi chú";
            this.Txt_Remark.Properties.NullValuePromptShowForEmptyValue = true;
            this.Txt_Remark.Size = new System.Drawing.Size(339, 20);
            this.Txt_Remark.TabIndex = 2;
            this.Txt_Remark.TabStop = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Image = global::JaldeZa.Properties.Resources.down_green;
            this.btnAdd.ImageIndex = 0;
            this.btnAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(771, 54);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(72, 21);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "Thêm";
            this.btnAdd.ToolTip = "Thêm mặt hàng vào lưới tạm";
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // GrdTran
            // 
            this.GrdTran.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdTran.DataMember = "Table1";
            this.GrdTran.DataSource = this.dataSet1;
            this.GrdTran.Location = new System.Drawing.Point(0, 85);
            this.GrdTran.MainView = this.TransDetail;
            this.GrdTran.Name = "GrdTran";
            this.GrdTran.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_add,
            this.btn_reAdd,
            this.btn_Del,this.btn_RowUnit,this.txt_EditN0,this.txt_EditN2,
            this.txt_EditP1,this.btn_RowDis});
            this.GrdTran.Size = new System.Drawing.Size(1574, 475);
            this.GrdTran.TabIndex = 1;
            this.GrdTran.TabStop = false;
            this.GrdTran.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TransDetail});
            this.GrdTran.Click += new System.EventHandler(this.GrdTran_Click);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2,
            this.dataTable3,
            this.dataTable4,
            this.dataTable5});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.goods_id,
            this.dataColumn3,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn4,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn31,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn5,
            this.dataColumn30,
            this.dataColumn32,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn39,
            this.dataColumn42,
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn45,
            this.dataColumn46,
            this.dataColumn47});
            this.dataTable1.TableName = "Table1";
            // 
            // goods_id
            // 
            this.goods_id.AllowDBNull = false;
            this.goods_id.ColumnName = "goods_id";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "full_name";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "piceunit";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "impprice";
            this.dataColumn7.DataType = typeof(decimal);
            this.dataColumn7.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "qty";
            this.dataColumn1.DataType = typeof(decimal);
            this.dataColumn1.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "amount";
            this.dataColumn2.DataType = typeof(decimal);
            this.dataColumn2.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "dis_percent";
            this.dataColumn4.DataType = typeof(decimal);
            this.dataColumn4.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "rtprice";
            this.dataColumn8.DataType = typeof(decimal);
            this.dataColumn8.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "barcode";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "idx";
            this.dataColumn10.DataType = typeof(int);
            this.dataColumn10.DefaultValue = 1;
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "timespan";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "vat_percent";
            this.dataColumn31.DataType = typeof(decimal);
            this.dataColumn31.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "dis_amt";
            this.dataColumn33.DataType = typeof(decimal);
            this.dataColumn33.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "vat_amt";
            this.dataColumn34.DataType = typeof(decimal);
            this.dataColumn34.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "pay_amt";
            this.dataColumn35.DataType = typeof(decimal);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "sizes";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "qtych";
            this.dataColumn13.DataType = typeof(decimal);
            this.dataColumn13.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "expprice";
            this.dataColumn14.DataType = typeof(decimal);
            this.dataColumn14.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "packqty";
            this.dataColumn15.DataType = typeof(decimal);
            this.dataColumn15.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "timeout";
            this.dataColumn5.DefaultValue = "";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "iskit";
            this.dataColumn30.DataType = typeof(bool);
            this.dataColumn30.DefaultValue = false;
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "goods_id_km";
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "qty_buy";
            this.dataColumn36.DataType = typeof(decimal);
            this.dataColumn36.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "qty_km";
            this.dataColumn37.DataType = typeof(decimal);
            this.dataColumn37.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "invoice";
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "piceunit_name";
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "medqty";
            this.dataColumn43.DataType = typeof(decimal);
            this.dataColumn43.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn44
            // 
            this.dataColumn44.ColumnName = "packunit";
            // 
            // dataColumn45
            // 
            this.dataColumn45.ColumnName = "medunit";
            // 
            // dataColumn46
            // 
            this.dataColumn46.ColumnName = "maxqty";
            this.dataColumn46.DataType = typeof(decimal);
            // 
            // dataColumn47
            // 
            this.dataColumn47.ColumnName = "endqty";
            this.dataColumn47.DataType = typeof(decimal);
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn16,
            this.dataColumn17});
            this.dataTable2.TableName = "Table2";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "description";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "id";
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn38});
            this.dataTable3.TableName = "Table3";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "goods_id";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "dis_amt";
            this.dataColumn19.DataType = typeof(decimal);
            this.dataColumn19.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "dis_percent";
            this.dataColumn20.DataType = typeof(decimal);
            this.dataColumn20.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "goods_id_km";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "qty_buy";
            this.dataColumn22.DataType = typeof(decimal);
            this.dataColumn22.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "qty_km";
            this.dataColumn23.DataType = typeof(decimal);
            this.dataColumn23.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "piceunit";
            // 
            // dataTable4
            // 
            this.dataTable4.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn40,
            this.dataColumn41});
            this.dataTable4.TableName = "Table4";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "goods_id";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "dis_amt";
            this.dataColumn25.DataType = typeof(decimal);
            this.dataColumn25.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "dis_percent";
            this.dataColumn26.DataType = typeof(decimal);
            this.dataColumn26.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "piceunit";
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "sizes";
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "timeout";
            // 
            // dataTable5
            // 
            this.dataTable5.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn28,
            this.dataColumn29});
            this.dataTable5.TableName = "Table5";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "dis_amt";
            this.dataColumn28.DataType = typeof(decimal);
            this.dataColumn28.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "dis_percent";
            this.dataColumn29.DataType = typeof(decimal);
            this.dataColumn29.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // TransDetail
            // 
            this.TransDetail.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 15F);
            this.TransDetail.Appearance.Empty.Options.UseFont = true;
            this.TransDetail.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TransDetail.Appearance.FooterPanel.Options.UseFont = true;
            this.TransDetail.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TransDetail.Appearance.HeaderPanel.Options.UseFont = true;
            this.TransDetail.Appearance.Row.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.TransDetail.Appearance.Row.Options.UseFont = true;
            this.TransDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgoods_id,
            this.colfull_name,
            this.colpiceunit,
            this.collastimpprice,
            this.colqty,
            this.colamount,
            this.coldiscount,
            this.gridColumn1,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn4,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,this.colendqty});
            this.TransDetail.GridControl = this.GrdTran;
            this.TransDetail.IndicatorWidth = 30;
            this.TransDetail.Name = "TransDetail";
            this.TransDetail.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.TransDetail.OptionsBehavior.AllowIncrementalSearch = true;
            this.TransDetail.OptionsView.ShowAutoFilterRow = true;
            this.TransDetail.OptionsView.ShowFooter = true;
            this.TransDetail.OptionsView.ShowGroupPanel = false;
            this.TransDetail.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.TransDetail_CustomDrawRowIndicator);
            this.TransDetail.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.TransDetail_CustomDrawEmptyForeground);
            this.TransDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.TransDetail_CellValueChanged);
            // 
            // colgoods_id
            // 
            this.colgoods_id.Caption = "Mã hàng";
            this.colgoods_id.FieldName = "goods_id";
            this.colgoods_id.MinWidth = 70;
            this.colgoods_id.Name = "colgoods_id";
            this.colgoods_id.OptionsColumn.AllowEdit = false;
            this.colgoods_id.Visible = true;
            this.colgoods_id.VisibleIndex = 1;
            this.colgoods_id.Width = 70;
            // 
            // colfull_name
            // 
            this.colfull_name.Caption = "Tên hàng";
            this.colfull_name.FieldName = "full_name";
            this.colfull_name.MinWidth = 120;
            this.colfull_name.Name = "colfull_name";
            this.colfull_name.OptionsColumn.AllowEdit = false;
            this.colfull_name.Visible = true;
            this.colfull_name.VisibleIndex = 3;
            this.colfull_name.Width = 150;
            // 
            // colpiceunit
            // 
            this.colpiceunit.Caption = "Đ.Vị";
            this.colpiceunit.FieldName = "piceunit";
            this.colpiceunit.MinWidth = 50;
            this.colpiceunit.Name = "colpiceunit";
            this.colpiceunit.OptionsColumn.AllowEdit = false;
            this.colpiceunit.Visible = true;
            this.colpiceunit.VisibleIndex = 4;
            this.colpiceunit.Width = 50;
            // 
            // collastimpprice
            // 
            this.collastimpprice.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            this.collastimpprice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.collastimpprice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.collastimpprice.AppearanceCell.Options.UseBackColor = true;
            this.collastimpprice.AppearanceCell.Options.UseFont = true;
            this.collastimpprice.AppearanceCell.Options.UseForeColor = true;
            this.collastimpprice.Caption = "Đơn giá";
            this.collastimpprice.ColumnEdit = this.txt_EditN0;
            this.collastimpprice.DisplayFormat.FormatString = "n0";
            this.collastimpprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.collastimpprice.FieldName = "expprice";
            this.collastimpprice.MinWidth = 60;
            this.collastimpprice.Name = "collastimpprice";
            this.collastimpprice.Visible = true;
            this.collastimpprice.VisibleIndex = 6;
            this.collastimpprice.Width = 60;
            // 
            // colqty
            // 
            this.colqty.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            this.colqty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.colqty.AppearanceCell.ForeColor = System.Drawing.Color.Maroon;
            this.colqty.AppearanceCell.Options.UseBackColor = true;
            this.colqty.AppearanceCell.Options.UseFont = true;
            this.colqty.AppearanceCell.Options.UseForeColor = true;
            this.colqty.Caption = "S.Lượng";
            this.colqty.ColumnEdit = this.txt_EditN2;
            this.colqty.DisplayFormat.FormatString = "{0:n2}";
            this.colqty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colqty.FieldName = "qty";
            this.colqty.MinWidth = 55;
            this.colqty.Name = "colqty";
            this.colqty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty", "{0:n2}")});
            this.colqty.Visible = true;
            this.colqty.VisibleIndex = 5;
            this.colqty.Width = 55;
            // 
            // colamount
            // 
            this.colamount.Caption = "Thanh toán";
            this.colamount.DisplayFormat.FormatString = "n0";
            this.colamount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamount.FieldName = "pay_amt";
            this.colamount.MinWidth = 70;
            this.colamount.Name = "colamount";
            this.colamount.OptionsColumn.AllowEdit = false;
            this.colamount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "pay_amt", "{0:n3}")});
            this.colamount.Visible = true;
            this.colamount.VisibleIndex = 9;
            this.colamount.Width = 92;
            // 
            // coldiscount
            // 
            this.coldiscount.Caption = "CK";
            this.coldiscount.DisplayFormat.FormatString = "n1";
            this.coldiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldiscount.FieldName = "dis_amt";
            this.coldiscount.MinWidth = 40;
            this.coldiscount.Name = "coldiscount";
            this.coldiscount.OptionsColumn.AllowEdit = false;
            this.coldiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "dis_amt", "{0:n1}")});
            this.coldiscount.Width = 55;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "timespan";
            this.gridColumn1.FieldName = "timespan";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.BackColor = System.Drawing.SystemColors.MenuBar;
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.Caption = "% Thuế";
            this.gridColumn6.ColumnEdit = this.txt_EditP1;
            this.gridColumn6.DisplayFormat.FormatString = "{0:p1}";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "vat_percent";
            this.gridColumn6.MinWidth = 50;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 8;
            this.gridColumn6.Width = 77;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.Caption = "%CK";
            this.gridColumn7.ColumnEdit = this.txt_EditP1;
            this.gridColumn7.DisplayFormat.FormatString = "p1";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "dis_percent";
            this.gridColumn7.MinWidth = 50;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn7.Width = 50;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = " +";
            this.gridColumn2.ColumnEdit = this.btn_add;
            this.gridColumn2.MaxWidth = 22;
            this.gridColumn2.MinWidth = 22;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Width = 22;
            // 
            // btn_add
            // 
            this.btn_add.AutoHeight = false;
            this.btn_add.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, global::JaldeZa.Properties.Resources.top_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.btn_add.Name = "btn_add";
            this.btn_add.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_add.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_AddRow_ButtonClick);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = " - ";
            this.gridColumn3.ColumnEdit = this.btn_reAdd;
            this.gridColumn3.MaxWidth = 22;
            this.gridColumn3.MinWidth = 22;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Width = 22;
            // 
            // btn_reAdd
            // 
            this.btn_reAdd.AutoHeight = false;
            this.btn_reAdd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, global::JaldeZa.Properties.Resources.down_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.btn_reAdd.Name = "btn_reAdd";
            this.btn_reAdd.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_reAdd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_ReAddRow_ButtonClick);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Xóa";
            this.gridColumn5.ColumnEdit = this.btn_Del;
            this.gridColumn5.MaxWidth = 30;
            this.gridColumn5.MinWidth = 30;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 30;
            // 
            // btn_Del
            // 
            this.btn_Del.AutoHeight = false;
            this.btn_Del.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, global::JaldeZa.Properties.Resources.Delete_row, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_Del.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_delRow_ButtonClick);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Hạn dùng";
            this.gridColumn10.FieldName = "timeout";
            this.gridColumn10.MaxWidth = 80;
            this.gridColumn10.MinWidth = 75;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Width = 80;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Size/color";
            this.gridColumn11.FieldName = "sizes";
            this.gridColumn11.MinWidth = 50;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Giá nhập";
            this.gridColumn12.DisplayFormat.FormatString = "n0";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "impprice";
            this.gridColumn12.MinWidth = 65;
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Gói";
            this.gridColumn13.FieldName = "iskit";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Số lô";
            this.gridColumn14.FieldName = "invoice";
            this.gridColumn14.MinWidth = 50;
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Mã vạch";
            this.gridColumn29.FieldName = "barcode";
            this.gridColumn29.MinWidth = 90;
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            this.gridColumn29.Width = 90;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Thành tiền";
            this.gridColumn30.DisplayFormat.FormatString = "n0";
            this.gridColumn30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn30.FieldName = "amount";
            this.gridColumn30.MinWidth = 65;
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "amount", "{0:n3}")});
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "F12";
            this.gridColumn31.ColumnEdit = this.btn_RowUnit;
            this.gridColumn31.FieldName = "unit";
            this.gridColumn31.MaxWidth = 30;
            this.gridColumn31.MinWidth = 30;
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Width = 30;
            // 
            // btn_RowUnit
            // 
            this.btn_RowUnit.AutoHeight = false;
            this.btn_RowUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.btn_RowUnit.Name = "btn_RowUnit";
            this.btn_RowUnit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_RowUnit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_RowUnit_ButtonClick);
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "F4";
            this.gridColumn32.ColumnEdit = this.btn_RowDis;
            this.gridColumn32.MaxWidth = 30;
            this.gridColumn32.MinWidth = 30;
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 10;
            this.gridColumn32.Width = 30;
            // 
            // btn_RowDis
            // 
            this.btn_RowDis.AutoHeight = false;
            this.btn_RowDis.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, global::JaldeZa.Properties.Resources.Dollar, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.btn_RowDis.Name = "btn_RowDis";
            this.btn_RowDis.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_RowDis.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_RowDis_ButtonClick);
            // 
            // colendqty
            // 
            this.colendqty.FieldName = "endqty";
            this.colendqty.Name = "colendqty";
            // 
            // cmb_sizes
            // 
            this.cmb_sizes.Location = new System.Drawing.Point(345, 48);
            this.cmb_sizes.Name = "cmb_sizes";
            this.cmb_sizes.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmb_sizes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmb_sizes.Properties.Appearance.Options.UseBackColor = true;
            this.cmb_sizes.Properties.Appearance.Options.UseFont = true;
            this.cmb_sizes.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmb_sizes.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_sizes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_sizes.Properties.NullValuePrompt = "Size/color";
            this.cmb_sizes.Properties.NullValuePromptShowForEmptyValue = true;
            this.cmb_sizes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_sizes.Size = new System.Drawing.Size(210, 30);
            this.cmb_sizes.TabIndex = 8;
            this.cmb_sizes.SelectedIndexChanged += new System.EventHandler(this.cmb_sizes_SelectedIndexChanged);
            this.cmb_sizes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sizes_KeyDown);
            // 
            // txt_gs
            // 
            this.txt_gs.Location = new System.Drawing.Point(69, 10);
            this.txt_gs.Name = "txt_gs";
            this.txt_gs.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_gs.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.txt_gs.Properties.Appearance.Options.UseBackColor = true;
            this.txt_gs.Properties.Appearance.Options.UseFont = true;
            this.txt_gs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.txt_gs.Properties.NullText = "";
            this.txt_gs.Properties.NullValuePrompt = "Click vào đây chọn đơn vị";
            this.txt_gs.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_gs.Properties.View = this.Goods_Look_GrdView;
            this.txt_gs.Size = new System.Drawing.Size(577, 32);
            this.txt_gs.TabIndex = 5;
            this.txt_gs.TabStop = false;
            this.txt_gs.ToolTip = "Click vào mũi tên tìm mặt hàng";
            this.txt_gs.EditValueChanged += new System.EventHandler(this.txt_gs_EditValueChanged);
            this.txt_gs.Popup += new System.EventHandler(this.txt_gs_Popup);
            // 
            // Goods_Look_GrdView
            // 
            this.Goods_Look_GrdView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Goods_Look_GrdView.Appearance.Row.Options.UseFont = true;
            this.Goods_Look_GrdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15,
            this.gridColumn28,
            this.gridColumn16,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn17,
            this.gridColumn19,
            this.gridColumn18});
            this.Goods_Look_GrdView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Goods_Look_GrdView.Name = "Goods_Look_GrdView";
            this.Goods_Look_GrdView.OptionsFind.FindNullPrompt = "Nhập ký tự bất kỳ cần tìm kiếm";
            this.Goods_Look_GrdView.OptionsFind.SearchInPreview = true;
            this.Goods_Look_GrdView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Goods_Look_GrdView.OptionsView.ShowAutoFilterRow = true;
            this.Goods_Look_GrdView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Mã hàng";
            this.gridColumn15.FieldName = "goods_id";
            this.gridColumn15.MinWidth = 50;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 0;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Mã vạch";
            this.gridColumn28.FieldName = "barcode";
            this.gridColumn28.MinWidth = 95;
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 100;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Tên hàng";
            this.gridColumn16.FieldName = "full_name";
            this.gridColumn16.MinWidth = 160;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 2;
            this.gridColumn16.Width = 200;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Size/color";
            this.gridColumn26.FieldName = "sizes";
            this.gridColumn26.MinWidth = 50;
            this.gridColumn26.Name = "gridColumn26";
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Hạn dùng";
            this.gridColumn27.FieldName = "timeout";
            this.gridColumn27.MinWidth = 70;
            this.gridColumn27.Name = "gridColumn27";
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Giá bán";
            this.gridColumn17.DisplayFormat.FormatString = "n0";
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn17.FieldName = "wsprice";
            this.gridColumn17.MinWidth = 70;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 3;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Ghi chú";
            this.gridColumn19.FieldName = "remark";
            this.gridColumn19.MinWidth = 50;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Width = 100;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Tồn";
            this.gridColumn18.DisplayFormat.FormatString = "{0:n0}";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn18.FieldName = "end_qty";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 4;
            // 
            // btn_hoan
            // 
            this.btn_hoan.Image = global::JaldeZa.Properties.Resources.Copy;
            this.btn_hoan.Location = new System.Drawing.Point(50, 205);
            this.btn_hoan.Name = "btn_hoan";
            this.btn_hoan.Size = new System.Drawing.Size(93, 22);
            this.btn_hoan.TabIndex = 1;
            this.btn_hoan.TabStop = false;
            this.btn_hoan.Text = "Hoãn phiếu";
            this.btn_hoan.Visible = false;
            this.btn_hoan.Click += new System.EventHandler(this.btn_hoan_Click);
            // 
            // btn_dshoan
            // 
            this.btn_dshoan.Image = global::JaldeZa.Properties.Resources.Paste;
            this.btn_dshoan.Location = new System.Drawing.Point(192, 205);
            this.btn_dshoan.Name = "btn_dshoan";
            this.btn_dshoan.Size = new System.Drawing.Size(93, 21);
            this.btn_dshoan.TabIndex = 2;
            this.btn_dshoan.TabStop = false;
            this.btn_dshoan.Text = "Phiếu hoãn";
            this.btn_dshoan.Visible = false;
            this.btn_dshoan.Click += new System.EventHandler(this.btn_dshoan_Click);
            // 
            // rdio_tt
            // 
            this.rdio_tt.EditValue = "TM";
            this.rdio_tt.Location = new System.Drawing.Point(45, 145);
            this.rdio_tt.Name = "rdio_tt";
            this.rdio_tt.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdio_tt.Properties.Appearance.Options.UseBackColor = true;
            this.rdio_tt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdio_tt.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("TM", "Tiền mặt"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("THE", "COD"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CK", "C khoản")});
            this.rdio_tt.Size = new System.Drawing.Size(234, 27);
            this.rdio_tt.TabIndex = 3;
            // 
            // btn_Goods_Edit
            // 
            this.btn_Goods_Edit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_Goods_Edit.Image = ((System.Drawing.Image)(resources.GetObject("btn_Goods_Edit.Image")));
            this.btn_Goods_Edit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btn_Goods_Edit.Location = new System.Drawing.Point(40, 10);
            this.btn_Goods_Edit.Name = "btn_Goods_Edit";
            this.btn_Goods_Edit.Size = new System.Drawing.Size(23, 32);
            this.btn_Goods_Edit.TabIndex = 1;
            this.btn_Goods_Edit.TabStop = false;
            this.btn_Goods_Edit.ToolTip = "Sửa thông tin hàng";
            this.btn_Goods_Edit.Visible = false;
            this.btn_Goods_Edit.Click += new System.EventHandler(this.btn_Goods_Edit_Click);
            // 
            // btn_addnew
            // 
            this.btn_addnew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_addnew.Image = ((System.Drawing.Image)(resources.GetObject("btn_addnew.Image")));
            this.btn_addnew.Location = new System.Drawing.Point(6, 10);
            this.btn_addnew.Name = "btn_addnew";
            this.btn_addnew.Size = new System.Drawing.Size(31, 32);
            this.btn_addnew.TabIndex = 0;
            this.btn_addnew.TabStop = false;
            this.btn_addnew.ToolTip = "Thêm mới mặt hàng";
            this.btn_addnew.Click += new System.EventHandler(this.btn_addnew_Click);
            // 
            // ck_iskit
            // 
            this.ck_iskit.Location = new System.Drawing.Point(565, 56);
            this.ck_iskit.Name = "ck_iskit";
            this.ck_iskit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ck_iskit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ck_iskit.Properties.Appearance.Options.UseFont = true;
            this.ck_iskit.Properties.Appearance.Options.UseForeColor = true;
            this.ck_iskit.Properties.Caption = "Là gói sản phẩm";
            this.ck_iskit.Size = new System.Drawing.Size(112, 19);
            this.ck_iskit.TabIndex = 9;
            this.ck_iskit.Visible = false;
            // 
            // btn_New
            // 
            this.btn_New.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_New.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_New.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btn_New.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_New.Appearance.Options.UseBackColor = true;
            this.btn_New.Appearance.Options.UseFont = true;
            this.btn_New.Appearance.Options.UseForeColor = true;
            this.btn_New.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_New.Image = global::JaldeZa.Properties.Resources.add_round;
            this.btn_New.Location = new System.Drawing.Point(1818, 570);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(110, 31);
            this.btn_New.TabIndex = 6;
            this.btn_New.Text = "F2-Tạo mới";
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Save.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btn_Save.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_Save.Appearance.Options.UseBackColor = true;
            this.btn_Save.Appearance.Options.UseFont = true;
            this.btn_Save.Appearance.Options.UseForeColor = true;
            this.btn_Save.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save.Image")));
            this.btn_Save.Location = new System.Drawing.Point(1589, 570);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(121, 32);
            this.btn_Save.TabIndex = 4;
            this.btn_Save.TabStop = false;
            this.btn_Save.Text = "F7 - &Lưu và in";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.btn_down);
            this.panelControl1.Controls.Add(this.btn_up);
            this.panelControl1.Controls.Add(this.btn_ckall);
            this.panelControl1.Controls.Add(this.btn_ckone);
            this.panelControl1.Controls.Add(this.btn_changeUnit);
            this.panelControl1.Controls.Add(this.btn_changePrice);
            this.panelControl1.Controls.Add(this.navBarControl2);
            this.panelControl1.Controls.Add(this.btn_hoan);
            this.panelControl1.Controls.Add(this.btn_dshoan);
            this.panelControl1.Location = new System.Drawing.Point(1589, 1);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(357, 562);
            this.panelControl1.TabIndex = 1;
            // 
            // btn_down
            // 
            this.btn_down.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_down.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_down.Appearance.Options.UseBackColor = true;
            this.btn_down.Appearance.Options.UseFont = true;
            this.btn_down.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_down.Image = global::JaldeZa.Properties.Resources.down_green;
            this.btn_down.ImageIndex = 0;
            this.btn_down.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_down.Location = new System.Drawing.Point(154, 46);
            this.btn_down.Name = "btn_down";
            this.btn_down.Size = new System.Drawing.Size(143, 21);
            this.btn_down.TabIndex = 22;
            this.btn_down.TabStop = false;
            this.btn_down.Text = "[Page Down] giảm SL";
            this.btn_down.ToolTip = "Giảm số lượng bán";
            this.btn_down.Click += new System.EventHandler(this.btn_down_Click);
            // 
            // btn_up
            // 
            this.btn_up.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_up.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_up.Appearance.Options.UseBackColor = true;
            this.btn_up.Appearance.Options.UseFont = true;
            this.btn_up.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_up.Image = global::JaldeZa.Properties.Resources.top_green;
            this.btn_up.ImageIndex = 0;
            this.btn_up.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_up.Location = new System.Drawing.Point(9, 46);
            this.btn_up.Name = "btn_up";
            this.btn_up.Size = new System.Drawing.Size(143, 21);
            this.btn_up.TabIndex = 21;
            this.btn_up.TabStop = false;
            this.btn_up.Text = "[Page Up] tăng SL";
            this.btn_up.ToolTip = "Tăng số lượng bán";
            this.btn_up.Click += new System.EventHandler(this.btn_up_Click);
            // 
            // btn_ckall
            // 
            this.btn_ckall.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_ckall.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_ckall.Appearance.Options.UseBackColor = true;
            this.btn_ckall.Appearance.Options.UseFont = true;
            this.btn_ckall.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_ckall.Image = global::JaldeZa.Properties.Resources.Dollar;
            this.btn_ckall.ImageIndex = 0;
            this.btn_ckall.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_ckall.Location = new System.Drawing.Point(13, 24);
            this.btn_ckall.Name = "btn_ckall";
            this.btn_ckall.Size = new System.Drawing.Size(143, 21);
            this.btn_ckall.TabIndex = 20;
            this.btn_ckall.TabStop = false;
            this.btn_ckall.Text = "F3 - CK đơn hàng";
            this.btn_ckall.ToolTip = "Chiết khấu đơn hàng";
            this.btn_ckall.Click += new System.EventHandler(this.btn_ckall_Click);
            // 
            // btn_ckone
            // 
            this.btn_ckone.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_ckone.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_ckone.Appearance.Options.UseBackColor = true;
            this.btn_ckone.Appearance.Options.UseFont = true;
            this.btn_ckone.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_ckone.Image = global::JaldeZa.Properties.Resources.Dollar;
            this.btn_ckone.ImageIndex = 0;
            this.btn_ckone.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_ckone.Location = new System.Drawing.Point(155, 23);
            this.btn_ckone.Name = "btn_ckone";
            this.btn_ckone.Size = new System.Drawing.Size(143, 21);
            this.btn_ckone.TabIndex = 19;
            this.btn_ckone.TabStop = false;
            this.btn_ckone.Text = "F4 - CK mặt hàng";
            this.btn_ckone.ToolTip = "Chiết khấu mặt hàng";
            this.btn_ckone.Click += new System.EventHandler(this.btn_ckone_Click);
            // 
            // btn_changeUnit
            // 
            this.btn_changeUnit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_changeUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_changeUnit.Appearance.Options.UseBackColor = true;
            this.btn_changeUnit.Appearance.Options.UseFont = true;
            this.btn_changeUnit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_changeUnit.ImageIndex = 0;
            this.btn_changeUnit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_changeUnit.Location = new System.Drawing.Point(154, 2);
            this.btn_changeUnit.Name = "btn_changeUnit";
            this.btn_changeUnit.Size = new System.Drawing.Size(143, 21);
            this.btn_changeUnit.TabIndex = 18;
            this.btn_changeUnit.TabStop = false;
            this.btn_changeUnit.Text = "F12 - Đổi đơn vị";
            this.btn_changeUnit.ToolTip = "Thay đổi đơn vị  sản phẩm";
            this.btn_changeUnit.Click += new System.EventHandler(this.btn_changeUnit_Click);
            // 
            // btn_changePrice
            // 
            this.btn_changePrice.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_changePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_changePrice.Appearance.Options.UseBackColor = true;
            this.btn_changePrice.Appearance.Options.UseFont = true;
            this.btn_changePrice.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_changePrice.ImageIndex = 0;
            this.btn_changePrice.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_changePrice.Location = new System.Drawing.Point(9, 2);
            this.btn_changePrice.Name = "btn_changePrice";
            this.btn_changePrice.Size = new System.Drawing.Size(143, 21);
            this.btn_changePrice.TabIndex = 17;
            this.btn_changePrice.TabStop = false;
            this.btn_changePrice.Text = "F11 - Đổi giá bán";
            this.btn_changePrice.ToolTip = "Thay đổi giá bán sản phẩm";
            this.btn_changePrice.Click += new System.EventHandler(this.btn_changePrice_Click);
            // 
            // navBarControl2
            // 
            this.navBarControl2.ActiveGroup = this.navBarGroup4;
            this.navBarControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.navBarControl2.BackColor = System.Drawing.Color.White;
            this.navBarControl2.Controls.Add(this.navBarGroupControlContainer6);
            this.navBarControl2.Controls.Add(this.navBarGroupControlContainer5);
            this.navBarControl2.Controls.Add(this.navBarGroupControlContainer4);
            this.navBarControl2.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup4,
            this.navBarGroup5,
            this.navBarGroup6});
            this.navBarControl2.Location = new System.Drawing.Point(17, 68);
            this.navBarControl2.Name = "navBarControl2";
            this.navBarControl2.OptionsNavPane.ExpandedWidth = 300;
            this.navBarControl2.Size = new System.Drawing.Size(300, 489);
            this.navBarControl2.StoreDefaultPaintStyleName = true;
            this.navBarControl2.TabIndex = 0;
            // 
            // navBarGroup4
            // 
            this.navBarGroup4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.navBarGroup4.Appearance.Options.UseFont = true;
            this.navBarGroup4.Caption = "Thông tin phiếu xuất";
            this.navBarGroup4.ControlContainer = this.navBarGroupControlContainer4;
            this.navBarGroup4.GroupClientHeight = 89;
            this.navBarGroup4.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LightBanner;
            this.navBarGroup4.ImageUri.Uri = "Preview";
            this.navBarGroup4.Name = "navBarGroup4";
            this.navBarGroup4.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup4.SmallImage")));
            // 
            // navBarGroupControlContainer4
            // 
            this.navBarGroupControlContainer4.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer4.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer4.Controls.Add(this.txt_tran_date);
            this.navBarGroupControlContainer4.Controls.Add(this.cmb_store);
            this.navBarGroupControlContainer4.Controls.Add(this.labelControl6);
            this.navBarGroupControlContainer4.Controls.Add(this.labelControl1);
            this.navBarGroupControlContainer4.Controls.Add(this.Txt_Voucher);
            this.navBarGroupControlContainer4.Controls.Add(this.Txt_TransNum);
            this.navBarGroupControlContainer4.Controls.Add(this.LabelControl9);
            this.navBarGroupControlContainer4.Name = "navBarGroupControlContainer4";
            this.navBarGroupControlContainer4.Size = new System.Drawing.Size(292, 85);
            this.navBarGroupControlContainer4.TabIndex = 0;
            // 
            // txt_tran_date
            // 
            this.txt_tran_date.EditValue = "";
            this.txt_tran_date.Location = new System.Drawing.Point(191, 9);
            this.txt_tran_date.Name = "txt_tran_date";
            this.txt_tran_date.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_tran_date.Properties.Appearance.Options.UseFont = true;
            this.txt_tran_date.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_tran_date.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_tran_date.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.txt_tran_date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_tran_date.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.txt_tran_date.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_tran_date.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.txt_tran_date.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_tran_date.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_tran_date.Size = new System.Drawing.Size(96, 20);
            this.txt_tran_date.TabIndex = 516;
            this.txt_tran_date.TabStop = false;
            // 
            // cmb_store
            // 
            this.cmb_store.EnterMoveNextControl = true;
            this.cmb_store.Location = new System.Drawing.Point(71, 57);
            this.cmb_store.Name = "cmb_store";
            this.cmb_store.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmb_store.Properties.Appearance.Options.UseFont = true;
            this.cmb_store.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmb_store.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_store.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_store.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_store.Size = new System.Drawing.Size(217, 20);
            this.cmb_store.TabIndex = 504;
            this.cmb_store.TabStop = false;
            this.cmb_store.SelectedIndexChanged += new System.EventHandler(this.cmb_store_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl6.Location = new System.Drawing.Point(9, 36);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(42, 14);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "Số C từ";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl1.Location = new System.Drawing.Point(9, 60);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 14);
            this.labelControl1.TabIndex = 518;
            this.labelControl1.Text = "Nơi xuất";
            // 
            // Txt_Voucher
            // 
            this.Txt_Voucher.EnterMoveNextControl = true;
            this.Txt_Voucher.Location = new System.Drawing.Point(71, 33);
            this.Txt_Voucher.Name = "Txt_Voucher";
            this.Txt_Voucher.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Txt_Voucher.Properties.Appearance.Options.UseFont = true;
            this.Txt_Voucher.Properties.MaxLength = 20;
            this.Txt_Voucher.Size = new System.Drawing.Size(217, 20);
            this.Txt_Voucher.TabIndex = 10;
            this.Txt_Voucher.TabStop = false;
            // 
            // Txt_TransNum
            // 
            this.Txt_TransNum.Enabled = false;
            this.Txt_TransNum.EnterMoveNextControl = true;
            this.Txt_TransNum.Location = new System.Drawing.Point(71, 10);
            this.Txt_TransNum.Name = "Txt_TransNum";
            this.Txt_TransNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Txt_TransNum.Properties.Appearance.Options.UseFont = true;
            this.Txt_TransNum.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_TransNum.Properties.Mask.PlaceHolder = ' ';
            this.Txt_TransNum.Properties.MaxLength = 12;
            this.Txt_TransNum.Properties.ValidateOnEnterKey = true;
            this.Txt_TransNum.Size = new System.Drawing.Size(119, 20);
            this.Txt_TransNum.TabIndex = 5;
            this.Txt_TransNum.TabStop = false;
            this.Txt_TransNum.ToolTip = "Nhấn phím ( F5 ) tìm Số hóa đơn";
            this.Txt_TransNum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.Txt_TransNum.EditValueChanged += new System.EventHandler(this.Txt_TransNum_EditValueChanged);
            // 
            // LabelControl9
            // 
            this.LabelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LabelControl9.Location = new System.Drawing.Point(9, 13);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(48, 14);
            this.LabelControl9.TabIndex = 0;
            this.LabelControl9.Text = "Số phiếu";
            // 
            // navBarGroupControlContainer6
            // 
            this.navBarGroupControlContainer6.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer6.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer6.Controls.Add(this.txt_vatamt);
            this.navBarGroupControlContainer6.Controls.Add(this.btn_DisAll);
            this.navBarGroupControlContainer6.Controls.Add(this.chk_inclVat);
            this.navBarGroupControlContainer6.Controls.Add(this.Txt_TotalPay);
            this.navBarGroupControlContainer6.Controls.Add(this.labelControl20);
            this.navBarGroupControlContainer6.Controls.Add(this.labelControl10);
            this.navBarGroupControlContainer6.Controls.Add(this.txt_vat_pc);
            this.navBarGroupControlContainer6.Controls.Add(this.Txt_DiscAmt);
            this.navBarGroupControlContainer6.Controls.Add(this.rdio_tt);
            this.navBarGroupControlContainer6.Controls.Add(this.labelControl5);
            this.navBarGroupControlContainer6.Controls.Add(this.labelControl8);
            this.navBarGroupControlContainer6.Controls.Add(this.Txt_TotalAmt);
            this.navBarGroupControlContainer6.Name = "navBarGroupControlContainer6";
            this.navBarGroupControlContainer6.Size = new System.Drawing.Size(298, 192);
            this.navBarGroupControlContainer6.TabIndex = 1;
            // 
            // txt_vatamt
            // 
            this.txt_vatamt.EditValue = "0";
            this.txt_vatamt.EnterMoveNextControl = true;
            this.txt_vatamt.Location = new System.Drawing.Point(152, 70);
            this.txt_vatamt.Name = "txt_vatamt";
            this.txt_vatamt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_vatamt.Properties.Appearance.Font = new System.Drawing.Font("Arial", 12F);
            this.txt_vatamt.Properties.Appearance.Options.UseBackColor = true;
            this.txt_vatamt.Properties.Appearance.Options.UseFont = true;
            this.txt_vatamt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_vatamt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_vatamt.Properties.DisplayFormat.FormatString = "n0";
            this.txt_vatamt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_vatamt.Properties.EditFormat.FormatString = "n0";
            this.txt_vatamt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_vatamt.Properties.Mask.EditMask = "n0";
            this.txt_vatamt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_vatamt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_vatamt.Properties.ReadOnly = true;
            this.txt_vatamt.Size = new System.Drawing.Size(132, 24);
            this.txt_vatamt.TabIndex = 15;
            this.txt_vatamt.TabStop = false;
            // 
            // btn_DisAll
            // 
            this.btn_DisAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_DisAll.Image = global::JaldeZa.Properties.Resources.Dollar;
            this.btn_DisAll.Location = new System.Drawing.Point(89, 42);
            this.btn_DisAll.Name = "btn_DisAll";
            this.btn_DisAll.Size = new System.Drawing.Size(62, 24);
            this.btn_DisAll.TabIndex = 3;
            this.btn_DisAll.TabStop = false;
            this.btn_DisAll.Text = "F3";
            this.btn_DisAll.ToolTip = "Chiết khấu đơn hàng";
            this.btn_DisAll.ToolTipTitle = "Thêm mới nhà cung cấp";
            this.btn_DisAll.Click += new System.EventHandler(this.btn_DisAll_Click);
            // 
            // chk_inclVat
            // 
            this.chk_inclVat.Enabled = false;
            this.chk_inclVat.Location = new System.Drawing.Point(77, 72);
            this.chk_inclVat.Name = "chk_inclVat";
            this.chk_inclVat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chk_inclVat.Properties.Appearance.Options.UseFont = true;
            this.chk_inclVat.Properties.Caption = "Giá bao gồm VAT";
            this.chk_inclVat.Size = new System.Drawing.Size(12, 19);
            this.chk_inclVat.TabIndex = 8;
            this.chk_inclVat.Visible = false;
            this.chk_inclVat.CheckedChanged += new System.EventHandler(this.chk_inclVat_CheckedChanged);
            // 
            // Txt_TotalPay
            // 
            this.Txt_TotalPay.EditValue = "0";
            this.Txt_TotalPay.EnterMoveNextControl = true;
            this.Txt_TotalPay.Location = new System.Drawing.Point(90, 101);
            this.Txt_TotalPay.Name = "Txt_TotalPay";
            this.Txt_TotalPay.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.Txt_TotalPay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Txt_TotalPay.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_TotalPay.Properties.Appearance.Options.UseFont = true;
            this.Txt_TotalPay.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_TotalPay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Txt_TotalPay.Properties.DisplayFormat.FormatString = "n2";
            this.Txt_TotalPay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_TotalPay.Properties.EditFormat.FormatString = "n2";
            this.Txt_TotalPay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_TotalPay.Properties.Mask.EditMask = "n2";
            this.Txt_TotalPay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_TotalPay.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_TotalPay.Properties.ReadOnly = true;
            this.Txt_TotalPay.Size = new System.Drawing.Size(194, 36);
            this.Txt_TotalPay.TabIndex = 10;
            this.Txt_TotalPay.TabStop = false;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl20.Location = new System.Drawing.Point(7, 76);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(57, 14);
            this.labelControl20.TabIndex = 5;
            this.labelControl20.Text = "Thuế VAT";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl10.Location = new System.Drawing.Point(6, 47);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(58, 14);
            this.labelControl10.TabIndex = 2;
            this.labelControl10.Text = "Chiết khấu";
            // 
            // txt_vat_pc
            // 
            this.txt_vat_pc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txt_vat_pc.EnterMoveNextControl = true;
            this.txt_vat_pc.Location = new System.Drawing.Point(90, 70);
            this.txt_vat_pc.Name = "txt_vat_pc";
            this.txt_vat_pc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_vat_pc.Properties.Appearance.Options.UseFont = true;
            this.txt_vat_pc.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_vat_pc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_vat_pc.Properties.DisplayFormat.FormatString = "p1";
            this.txt_vat_pc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_vat_pc.Properties.EditFormat.FormatString = "p1";
            this.txt_vat_pc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_vat_pc.Properties.Mask.EditMask = "p1";
            this.txt_vat_pc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_vat_pc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_vat_pc.Size = new System.Drawing.Size(61, 24);
            this.txt_vat_pc.TabIndex = 6;
            this.txt_vat_pc.TabStop = false;
            this.txt_vat_pc.EditValueChanged += new System.EventHandler(this.txt_vat_pc_EditValueChanged);
            // 
            // Txt_DiscAmt
            // 
            this.Txt_DiscAmt.EditValue = "0";
            this.Txt_DiscAmt.EnterMoveNextControl = true;
            this.Txt_DiscAmt.Location = new System.Drawing.Point(150, 42);
            this.Txt_DiscAmt.Name = "Txt_DiscAmt";
            this.Txt_DiscAmt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Txt_DiscAmt.Properties.Appearance.Font = new System.Drawing.Font("Arial", 12F);
            this.Txt_DiscAmt.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_DiscAmt.Properties.Appearance.Options.UseFont = true;
            this.Txt_DiscAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_DiscAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Txt_DiscAmt.Properties.DisplayFormat.FormatString = "n0";
            this.Txt_DiscAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_DiscAmt.Properties.EditFormat.FormatString = "n0";
            this.Txt_DiscAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_DiscAmt.Properties.Mask.EditMask = "n0";
            this.Txt_DiscAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_DiscAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_DiscAmt.Properties.ReadOnly = true;
            this.Txt_DiscAmt.Size = new System.Drawing.Size(132, 24);
            this.Txt_DiscAmt.TabIndex = 4;
            this.Txt_DiscAmt.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl5.Location = new System.Drawing.Point(5, 18);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(57, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "T hóa đơn";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Location = new System.Drawing.Point(1, 112);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(73, 16);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "Thanh toán";
            // 
            // Txt_TotalAmt
            // 
            this.Txt_TotalAmt.EditValue = "0";
            this.Txt_TotalAmt.EnterMoveNextControl = true;
            this.Txt_TotalAmt.Location = new System.Drawing.Point(89, 13);
            this.Txt_TotalAmt.Name = "Txt_TotalAmt";
            this.Txt_TotalAmt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Txt_TotalAmt.Properties.Appearance.Font = new System.Drawing.Font("Arial", 12F);
            this.Txt_TotalAmt.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_TotalAmt.Properties.Appearance.Options.UseFont = true;
            this.Txt_TotalAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_TotalAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Txt_TotalAmt.Properties.DisplayFormat.FormatString = "n0";
            this.Txt_TotalAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_TotalAmt.Properties.EditFormat.FormatString = "n0";
            this.Txt_TotalAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_TotalAmt.Properties.Mask.EditMask = "n0";
            this.Txt_TotalAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_TotalAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_TotalAmt.Properties.ReadOnly = true;
            this.Txt_TotalAmt.Size = new System.Drawing.Size(194, 24);
            this.Txt_TotalAmt.TabIndex = 1;
            this.Txt_TotalAmt.TabStop = false;
            // 
            // navBarGroupControlContainer5
            // 
            this.navBarGroupControlContainer5.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer5.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer5.Controls.Add(this.txt_cs_id);
            this.navBarGroupControlContainer5.Controls.Add(this.labelControl3);
            this.navBarGroupControlContainer5.Controls.Add(this.txt_cusDisPer);
            this.navBarGroupControlContainer5.Controls.Add(this.txt_phone);
            this.navBarGroupControlContainer5.Controls.Add(this.txt_cus_disAmt);
            this.navBarGroupControlContainer5.Controls.Add(this.lbl_cs_type);
            this.navBarGroupControlContainer5.Controls.Add(this.lbl_cs_name);
            this.navBarGroupControlContainer5.Controls.Add(this.search_cs_id);
            this.navBarGroupControlContainer5.Controls.Add(this.btn_EditCus);
            this.navBarGroupControlContainer5.Controls.Add(this.btn_addcus);
            this.navBarGroupControlContainer5.Name = "navBarGroupControlContainer5";
            this.navBarGroupControlContainer5.Size = new System.Drawing.Size(298, 85);
            this.navBarGroupControlContainer5.TabIndex = 0;
            // 
            // txt_cs_id
            // 
            this.txt_cs_id.Location = new System.Drawing.Point(83, 9);
            this.txt_cs_id.Name = "txt_cs_id";
            this.txt_cs_id.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_cs_id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txt_cs_id.Properties.Appearance.Options.UseBackColor = true;
            this.txt_cs_id.Properties.Appearance.Options.UseFont = true;
            this.txt_cs_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_cs_id.Properties.MaxLength = 20;
            this.txt_cs_id.Properties.NullValuePrompt = "CTR + Z tìm khách hàng";
            this.txt_cs_id.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_cs_id.Size = new System.Drawing.Size(183, 18);
            this.txt_cs_id.TabIndex = 25;
            this.txt_cs_id.TabStop = false;
            this.txt_cs_id.ToolTip = "CTR + Z : Tìm khách hàng";
            this.txt_cs_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cs_id_KeyDown);
            this.txt_cs_id.Leave += new System.EventHandler(this.txt_cs_id_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl3.Location = new System.Drawing.Point(90, 57);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(15, 14);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "CK";
            // 
            // txt_cusDisPer
            // 
            this.txt_cusDisPer.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txt_cusDisPer.Enabled = false;
            this.txt_cusDisPer.EnterMoveNextControl = true;
            this.txt_cusDisPer.Location = new System.Drawing.Point(110, 55);
            this.txt_cusDisPer.Name = "txt_cusDisPer";
            this.txt_cusDisPer.Properties.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_cusDisPer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt_cusDisPer.Properties.Appearance.Options.UseBackColor = true;
            this.txt_cusDisPer.Properties.Appearance.Options.UseFont = true;
            this.txt_cusDisPer.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_cusDisPer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_cusDisPer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_cusDisPer.Properties.DisplayFormat.FormatString = "p1";
            this.txt_cusDisPer.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cusDisPer.Properties.EditFormat.FormatString = "p1";
            this.txt_cusDisPer.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cusDisPer.Properties.Mask.EditMask = "p1";
            this.txt_cusDisPer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_cusDisPer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_cusDisPer.Size = new System.Drawing.Size(58, 18);
            this.txt_cusDisPer.TabIndex = 21;
            this.txt_cusDisPer.TabStop = false;
            // 
            // txt_phone
            // 
            this.txt_phone.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_phone.Appearance.BackColor2 = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_phone.Appearance.BorderColor = System.Drawing.Color.White;
            this.txt_phone.Appearance.Font = new System.Drawing.Font("Verdana", 8F);
            this.txt_phone.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_phone.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txt_phone.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.txt_phone.Location = new System.Drawing.Point(174, 34);
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txt_phone.Size = new System.Drawing.Size(114, 18);
            this.txt_phone.TabIndex = 19;
            // 
            // txt_cus_disAmt
            // 
            this.txt_cus_disAmt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txt_cus_disAmt.Enabled = false;
            this.txt_cus_disAmt.EnterMoveNextControl = true;
            this.txt_cus_disAmt.Location = new System.Drawing.Point(174, 55);
            this.txt_cus_disAmt.Name = "txt_cus_disAmt";
            this.txt_cus_disAmt.Properties.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_cus_disAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt_cus_disAmt.Properties.Appearance.Options.UseBackColor = true;
            this.txt_cus_disAmt.Properties.Appearance.Options.UseFont = true;
            this.txt_cus_disAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_cus_disAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_cus_disAmt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_cus_disAmt.Properties.DisplayFormat.FormatString = "n0";
            this.txt_cus_disAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cus_disAmt.Properties.EditFormat.FormatString = "n0";
            this.txt_cus_disAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cus_disAmt.Properties.Mask.EditMask = "n0";
            this.txt_cus_disAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_cus_disAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_cus_disAmt.Size = new System.Drawing.Size(113, 18);
            this.txt_cus_disAmt.TabIndex = 18;
            this.txt_cus_disAmt.TabStop = false;
            // 
            // lbl_cs_type
            // 
            this.lbl_cs_type.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lbl_cs_type.Appearance.BackColor2 = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lbl_cs_type.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_cs_type.Appearance.Font = new System.Drawing.Font("Verdana", 8F);
            this.lbl_cs_type.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_cs_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_cs_type.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lbl_cs_type.Location = new System.Drawing.Point(7, 54);
            this.lbl_cs_type.Name = "lbl_cs_type";
            this.lbl_cs_type.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_cs_type.Size = new System.Drawing.Size(80, 18);
            this.lbl_cs_type.TabIndex = 17;
            // 
            // lbl_cs_name
            // 
            this.lbl_cs_name.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lbl_cs_name.Appearance.BackColor2 = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lbl_cs_name.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_cs_name.Appearance.Font = new System.Drawing.Font("Verdana", 8F);
            this.lbl_cs_name.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_cs_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_cs_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lbl_cs_name.Location = new System.Drawing.Point(6, 34);
            this.lbl_cs_name.Name = "lbl_cs_name";
            this.lbl_cs_name.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_cs_name.Size = new System.Drawing.Size(169, 18);
            this.lbl_cs_name.TabIndex = 16;
            // 
            // search_cs_id
            // 
            this.search_cs_id.EditValue = "";
            this.search_cs_id.Location = new System.Drawing.Point(80, 8);
            this.search_cs_id.Name = "search_cs_id";
            this.search_cs_id.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.search_cs_id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.search_cs_id.Properties.Appearance.Options.UseBackColor = true;
            this.search_cs_id.Properties.Appearance.Options.UseFont = true;
            this.search_cs_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.search_cs_id.Properties.NullText = "";
            this.search_cs_id.Properties.NullValuePrompt = "Click vào đây tìm khách hàng";
            this.search_cs_id.Properties.NullValuePromptShowForEmptyValue = true;
            this.search_cs_id.Properties.View = this.gridView1;
            this.search_cs_id.Size = new System.Drawing.Size(208, 20);
            this.search_cs_id.TabIndex = 1;
            this.search_cs_id.TabStop = false;
            this.search_cs_id.ToolTip = "Click vào mũi tên tìm khách hàng";
            this.search_cs_id.EditValueChanged += new System.EventHandler(this.search_cs_id_EditValueChanged);
            this.search_cs_id.Popup += new System.EventHandler(this.search_cs_id_Popup);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn23,
            this.gridColumn22,
            this.gridColumn24,
            this.gridColumn25});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Mã số";
            this.gridColumn20.FieldName = "id";
            this.gridColumn20.MinWidth = 30;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Họ tên";
            this.gridColumn21.FieldName = "fullname";
            this.gridColumn21.MinWidth = 150;
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 1;
            this.gridColumn21.Width = 150;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Địa chỉ";
            this.gridColumn23.FieldName = "address";
            this.gridColumn23.MinWidth = 120;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 2;
            this.gridColumn23.Width = 120;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Đ.Thoại";
            this.gridColumn22.FieldName = "phone";
            this.gridColumn22.MinWidth = 60;
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 3;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Mã thẻ";
            this.gridColumn24.FieldName = "card_id";
            this.gridColumn24.MinWidth = 30;
            this.gridColumn24.Name = "gridColumn24";
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Điểm";
            this.gridColumn25.FieldName = "point";
            this.gridColumn25.Name = "gridColumn25";
            // 
            // btn_EditCus
            // 
            this.btn_EditCus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_EditCus.Image = global::JaldeZa.Properties.Resources.edit_row;
            this.btn_EditCus.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btn_EditCus.Location = new System.Drawing.Point(49, 8);
            this.btn_EditCus.Name = "btn_EditCus";
            this.btn_EditCus.Size = new System.Drawing.Size(27, 20);
            this.btn_EditCus.TabIndex = 3;
            this.btn_EditCus.TabStop = false;
            this.btn_EditCus.ToolTip = "Sửa thông tin khách hàng";
            this.btn_EditCus.ToolTipTitle = "Thêm nhóm";
            this.btn_EditCus.Click += new System.EventHandler(this.btn_EditCus_Click);
            // 
            // btn_addcus
            // 
            this.btn_addcus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_addcus.Image = global::JaldeZa.Properties.Resources.add_round;
            this.btn_addcus.Location = new System.Drawing.Point(7, 8);
            this.btn_addcus.Name = "btn_addcus";
            this.btn_addcus.Size = new System.Drawing.Size(44, 20);
            this.btn_addcus.TabIndex = 0;
            this.btn_addcus.TabStop = false;
            this.btn_addcus.Text = "F6";
            this.btn_addcus.ToolTip = "Thêm mới khách hàng";
            this.btn_addcus.ToolTipTitle = "Thêm nhóm";
            this.btn_addcus.Click += new System.EventHandler(this.btn_addcus_Click);
            // 
            // navBarGroup5
            // 
            this.navBarGroup5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.navBarGroup5.Appearance.Options.UseFont = true;
            this.navBarGroup5.Caption = "Khách hàng";
            this.navBarGroup5.ControlContainer = this.navBarGroupControlContainer5;
            this.navBarGroup5.Expanded = true;
            this.navBarGroup5.GroupClientHeight = 86;
            this.navBarGroup5.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LightBanner;
            this.navBarGroup5.ImageUri.Uri = "AddNewDataSource";
            this.navBarGroup5.Name = "navBarGroup5";
            // 
            // navBarGroup6
            // 
            this.navBarGroup6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.navBarGroup6.Appearance.Options.UseFont = true;
            this.navBarGroup6.Caption = "Thông tin thanh toán";
            this.navBarGroup6.ControlContainer = this.navBarGroupControlContainer6;
            this.navBarGroup6.Expanded = true;
            this.navBarGroup6.GroupClientHeight = 193;
            this.navBarGroup6.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LightBanner;
            this.navBarGroup6.ImageUri.Uri = "Currency";
            this.navBarGroup6.Name = "navBarGroup6";
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.pictureEdit1);
            this.panelControl2.Controls.Add(this.Txt_FullName);
            this.panelControl2.Controls.Add(this.lbl_goods_id);
            this.panelControl2.Controls.Add(this.txt_expprice);
            this.panelControl2.Controls.Add(this.lbl_piceunitname);
            this.panelControl2.Controls.Add(this.lbl_ton);
            this.panelControl2.Controls.Add(this.btn_viewBar);
            this.panelControl2.Controls.Add(this.Txt_GoodsId);
            this.panelControl2.Controls.Add(this.btnAdd);
            this.panelControl2.Controls.Add(this.GrdTran);
            this.panelControl2.Controls.Add(this.txt_gs);
            this.panelControl2.Controls.Add(this.cmb_sizes);
            this.panelControl2.Controls.Add(this.btn_addnew);
            this.panelControl2.Controls.Add(this.btn_Goods_Edit);
            this.panelControl2.Controls.Add(this.ck_iskit);
            this.panelControl2.Controls.Add(this.txt_unit);
            this.panelControl2.Controls.Add(this.Txt_Qty);
            this.panelControl2.Location = new System.Drawing.Point(3, 1);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1580, 565);
            this.panelControl2.TabIndex = 0;
            this.panelControl2.TabStop = true;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(1291, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(157, 79);
            this.pictureEdit1.TabIndex = 563;
            // 
            // Txt_FullName
            // 
            this.Txt_FullName.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
            this.Txt_FullName.Appearance.BackColor2 = System.Drawing.Color.PaleTurquoise;
            this.Txt_FullName.Appearance.BorderColor = System.Drawing.Color.White;
            this.Txt_FullName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Txt_FullName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Txt_FullName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Txt_FullName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.Txt_FullName.Location = new System.Drawing.Point(850, 10);
            this.Txt_FullName.Name = "Txt_FullName";
            this.Txt_FullName.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.Txt_FullName.Size = new System.Drawing.Size(351, 31);
            this.Txt_FullName.TabIndex = 562;
            // 
            // lbl_goods_id
            // 
            this.lbl_goods_id.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(245)))));
            this.lbl_goods_id.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_goods_id.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_goods_id.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_goods_id.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_goods_id.Location = new System.Drawing.Point(737, 8);
            this.lbl_goods_id.Name = "lbl_goods_id";
            this.lbl_goods_id.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_goods_id.Size = new System.Drawing.Size(27, 33);
            this.lbl_goods_id.TabIndex = 490;
            this.lbl_goods_id.Visible = false;
            // 
            // txt_expprice
            // 
            this.txt_expprice.EditValue = "0";
            this.txt_expprice.Location = new System.Drawing.Point(773, 11);
            this.txt_expprice.Name = "txt_expprice";
            this.txt_expprice.Properties.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
            this.txt_expprice.Properties.Appearance.Options.UseFont = true;
            this.txt_expprice.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_expprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_expprice.Properties.DisplayFormat.FormatString = "n0";
            this.txt_expprice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_expprice.Properties.EditFormat.FormatString = "n0";
            this.txt_expprice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_expprice.Properties.Mask.EditMask = "n0";
            this.txt_expprice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_expprice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_expprice.Properties.NullText = "1";
            this.txt_expprice.Size = new System.Drawing.Size(70, 30);
            this.txt_expprice.TabIndex = 489;
            this.txt_expprice.Visible = false;
            // 
            // lbl_piceunitname
            // 
            this.lbl_piceunitname.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbl_piceunitname.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_piceunitname.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_piceunitname.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_piceunitname.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_piceunitname.Location = new System.Drawing.Point(737, 9);
            this.lbl_piceunitname.Name = "lbl_piceunitname";
            this.lbl_piceunitname.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_piceunitname.Size = new System.Drawing.Size(30, 33);
            this.lbl_piceunitname.TabIndex = 488;
            this.lbl_piceunitname.Visible = false;
            // 
            // lbl_ton
            // 
            this.lbl_ton.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(245)))));
            this.lbl_ton.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_ton.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_ton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_ton.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_ton.Location = new System.Drawing.Point(652, 10);
            this.lbl_ton.Name = "lbl_ton";
            this.lbl_ton.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_ton.Size = new System.Drawing.Size(78, 33);
            this.lbl_ton.TabIndex = 3;
            // 
            // btn_viewBar
            // 
            this.btn_viewBar.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_viewBar.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
            this.btn_viewBar.Appearance.Options.UseBackColor = true;
            this.btn_viewBar.Appearance.Options.UseFont = true;
            this.btn_viewBar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btn_viewBar.ImageIndex = 1;
            this.btn_viewBar.ImageList = this.imageList1;
            this.btn_viewBar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btn_viewBar.Location = new System.Drawing.Point(6, 47);
            this.btn_viewBar.Name = "btn_viewBar";
            this.btn_viewBar.Size = new System.Drawing.Size(75, 30);
            this.btn_viewBar.TabIndex = 5;
            this.btn_viewBar.TabStop = false;
            this.btn_viewBar.ToolTip = "Chế độ nhập";
            this.btn_viewBar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btn_viewBar.Click += new System.EventHandler(this.btn_viewBar_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Barcode_scanner_hide.png");
            this.imageList1.Images.SetKeyName(1, "Barcode_scanner.png");
            // 
            // Txt_GoodsId
            // 
            this.Txt_GoodsId.Location = new System.Drawing.Point(70, 11);
            this.Txt_GoodsId.Name = "Txt_GoodsId";
            this.Txt_GoodsId.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.Txt_GoodsId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.Txt_GoodsId.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_GoodsId.Properties.Appearance.Options.UseFont = true;
            this.Txt_GoodsId.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Txt_GoodsId.Properties.MaxLength = 20;
            this.Txt_GoodsId.Properties.NullValuePrompt = "Tìm mặt hàng theo mã / tên / mã vạch/ -> enter";
            this.Txt_GoodsId.Properties.NullValuePromptShowForEmptyValue = true;
            this.Txt_GoodsId.Size = new System.Drawing.Size(554, 30);
            this.Txt_GoodsId.TabIndex = 2;
            this.Txt_GoodsId.ToolTip = "CTR + SPACE  Tìm mặt hàng";
            this.Txt_GoodsId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_GoodsId_KeyDown);
            this.Txt_GoodsId.Leave += new System.EventHandler(this.Txt_GoodsId_Leave);
            // 
            // txt_unit
            // 
            this.txt_unit.Location = new System.Drawing.Point(222, 47);
            this.txt_unit.Name = "txt_unit";
            this.txt_unit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_unit.Properties.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
            this.txt_unit.Properties.Appearance.Options.UseBackColor = true;
            this.txt_unit.Properties.Appearance.Options.UseFont = true;
            this.txt_unit.Properties.NullValuePrompt = "Đơn vị";
            this.txt_unit.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_unit.Size = new System.Drawing.Size(121, 30);
            this.txt_unit.TabIndex = 7;
            this.txt_unit.TabStop = false;
            this.txt_unit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_unit_KeyDown);
            // 
            // Txt_Qty
            // 
            this.Txt_Qty.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Txt_Qty.Location = new System.Drawing.Point(82, 47);
            this.Txt_Qty.Name = "Txt_Qty";
            this.Txt_Qty.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Txt_Qty.Properties.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
            this.Txt_Qty.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_Qty.Properties.Appearance.Options.UseFont = true;
            this.Txt_Qty.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_Qty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Txt_Qty.Properties.DisplayFormat.FormatString = "n2";
            this.Txt_Qty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_Qty.Properties.EditFormat.FormatString = "n2";
            this.Txt_Qty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_Qty.Properties.Mask.EditMask = "n2";
            this.Txt_Qty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_Qty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_Qty.Properties.NullText = "1";
            this.Txt_Qty.Size = new System.Drawing.Size(138, 30);
            this.Txt_Qty.TabIndex = 6;
            this.Txt_Qty.TabStop = false;
            this.Txt_Qty.EditValueChanged += new System.EventHandler(this.Txt_Qty_EditValueChanged);
            this.Txt_Qty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Qty_KeyDown);
            // 
            // dropDownButton2
            // 
            this.dropDownButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dropDownButton2.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.dropDownButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dropDownButton2.Appearance.ForeColor = System.Drawing.Color.White;
            this.dropDownButton2.Appearance.Options.UseBackColor = true;
            this.dropDownButton2.Appearance.Options.UseFont = true;
            this.dropDownButton2.Appearance.Options.UseForeColor = true;
            this.dropDownButton2.Appearance.Options.UseTextOptions = true;
            this.dropDownButton2.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.dropDownButton2.AppearanceHovered.Options.UseBackColor = true;
            this.dropDownButton2.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.dropDownButton2.AppearancePressed.Options.UseBackColor = true;
            this.dropDownButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dropDownButton2.Image = global::JaldeZa.Properties.Resources._001_58;
            this.dropDownButton2.ImageList = this.imgSmall;
            this.dropDownButton2.Location = new System.Drawing.Point(3, 571);
            this.dropDownButton2.Name = "dropDownButton2";
            this.dropDownButton2.Size = new System.Drawing.Size(106, 29);
            this.dropDownButton2.TabIndex = 3;
            this.dropDownButton2.Text = "Tiện ích";
            
            // 
            // imgSmall
            // 
            this.imgSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgSmall.ImageStream")));
            this.imgSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imgSmall.Images.SetKeyName(0, "barcode.png");
            this.imgSmall.Images.SetKeyName(1, "Excel.png");
            this.imgSmall.Images.SetKeyName(2, "expExcel.png");
            this.imgSmall.Images.SetKeyName(3, "Repair.gif");
            this.imgSmall.Images.SetKeyName(4, "Report.gif");
            this.imgSmall.Images.SetKeyName(5, "Wrench.gif");
            this.imgSmall.Images.SetKeyName(6, "List.gif");
            this.imgSmall.Images.SetKeyName(7, "Modify.gif");
            // 
            // txt_remarkStock
            // 
            this.txt_remarkStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_remarkStock.EnterMoveNextControl = true;
            this.txt_remarkStock.Location = new System.Drawing.Point(463, 577);
            this.txt_remarkStock.Name = "txt_remarkStock";
            this.txt_remarkStock.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_remarkStock.Properties.Appearance.Options.UseFont = true;
            this.txt_remarkStock.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_remarkStock.Properties.NullValuePrompt = "Ghi chú công nợ";
            this.txt_remarkStock.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_remarkStock.Size = new System.Drawing.Size(273, 20);
            this.txt_remarkStock.TabIndex = 560;
            this.txt_remarkStock.TabStop = false;
            // 
            // btn_SaveNoprint
            // 
            this.btn_SaveNoprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SaveNoprint.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_SaveNoprint.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_SaveNoprint.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_SaveNoprint.Appearance.Options.UseBackColor = true;
            this.btn_SaveNoprint.Appearance.Options.UseFont = true;
            this.btn_SaveNoprint.Appearance.Options.UseForeColor = true;
            this.btn_SaveNoprint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_SaveNoprint.Image = global::JaldeZa.Properties.Resources.Shield_16x16;
            this.btn_SaveNoprint.Location = new System.Drawing.Point(1720, 570);
            this.btn_SaveNoprint.Name = "btn_SaveNoprint";
            this.btn_SaveNoprint.Size = new System.Drawing.Size(90, 32);
            this.btn_SaveNoprint.TabIndex = 561;
            this.btn_SaveNoprint.TabStop = false;
            this.btn_SaveNoprint.Text = "F8 - Lưu";
            this.btn_SaveNoprint.Click += new System.EventHandler(this.btn_SaveNoprint_Click_1);
            // 
            // FrmSaleW
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1924, 603);
            this.Controls.Add(this.btn_SaveNoprint);
            this.Controls.Add(this.txt_remarkStock);
            this.Controls.Add(this.dropDownButton2);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btn_New);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.Txt_Remark);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.KeyPreview = true;
            this.Name = "FrmSaleW";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "PHIẾU BÁN SỈ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmFromSupp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFromSupp_KeyDown);
            this.Activated += new System.EventHandler(this.FrmSale_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.btn_addRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_reAddRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_AddRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ReAddRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DelRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_reAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RowUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RowDis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_sizes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Goods_Look_GrdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_tt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_iskit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).EndInit();
            this.navBarControl2.ResumeLayout(false);
            this.navBarGroupControlContainer4.ResumeLayout(false);
            this.navBarGroupControlContainer4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tran_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_store.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Voucher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TransNum.Properties)).EndInit();
            this.navBarGroupControlContainer6.ResumeLayout(false);
            this.navBarGroupControlContainer6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vatamt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_inclVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vat_pc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_DiscAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalAmt.Properties)).EndInit();
            this.navBarGroupControlContainer5.ResumeLayout(false);
            this.navBarGroupControlContainer5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cs_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cusDisPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cus_disAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.search_cs_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expprice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_GoodsId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Qty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remarkStock.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
