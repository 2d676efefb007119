/*
 * Runs a sales screen that lays out the restaurant's tables as buttons grouped by floor and shows
 * each table's state. The constructor builds the designer controls, binds the goods and customer
 * search boxes and the branch combo, formats the detail grid, and loads the promotions active on
 * the current global date. The Load handler sets grid payment status, calls LoadTable to draw the
 * floor map, then LoadListGoods and LoadTrans. LoadTable rebuilds dataSet1, ds_tol_tableinfo and
 * buttomArray on every call and wires each table button's click events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using System.Threading;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.VisualBasic;
using System.IO.Ports;
using System.Threading;
using DevExpress.XtraReports.UI;


namespace JaldeZa
{
    public partial class FrmSaleCafe : DevExpress.XtraEditors.XtraForm
    {

        #region "Controls"

        internal DevExpress.XtraGrid.GridControl Grd_table;
        /// <summary>
        /// Detail grid view: the constructor and Load format its quantity columns, and Load sets
        /// the visibility of column 10 by index, so that column's position must stay fixed.
        /// </summary>
        internal DevExpress.XtraGrid.Views.Grid.GridView TransDetail;
        /// <summary>
        /// Its Table3 holds the active promotion rows that the constructor loads from tblGoods.
        /// </summary>
        private System.Data.DataSet dataSet_table;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn goods_id;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn coldescription;
        private DevExpress.XtraGrid.Columns.GridColumn colqty;
        private DevExpress.XtraGrid.Columns.GridColumn colamount;
        private DevExpress.XtraGrid.Columns.GridColumn coldis_amt;
        private DevExpress.XtraGrid.Columns.GridColumn colfloorname;
        private System.Data.DataColumn dataColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Data.DataSet dataSet_listgoods;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        /// <summary>
        /// Receives the transaction summary rows that LoadTrans merges in.
        /// </summary>
        private System.Data.DataSet dataSet_trans;
        private System.Data.DataTable dataTable3;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private DevExpress.XtraEditors.LabelControl lbl_table_id;
        internal DevExpress.XtraEditors.LabelControl Txt_FullName;
        internal DevExpress.XtraEditors.LabelControl Lbl_tableInfo;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        /// <summary>
        /// Its EditValue is appended as raw text after the floor condition in LoadTable's row
        /// filter; index 0 means no extra filter.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdio_choisetable;
        private DevExpress.XtraEditors.SimpleButton btl_datban;
        private DevExpress.XtraEditors.SimpleButton btn_chuyenhuy;
        /// <summary>
        /// Rebuilt by LoadTable: Table1 holds the tables returned by BOtblTable.SelectAll and
        /// Table2 holds the active floors.
        /// </summary>
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable4;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataTable dataTable5;
        private System.Data.DataColumn dataColumn42;
        private System.Data.DataColumn dataColumn43;
        private System.Data.DataColumn dataColumn44;
        private System.Data.DataColumn dataColumn45;
        private System.Data.DataColumn dataColumn46;
        private System.Data.DataSet dataSet_grpGoods;
        private System.Data.DataTable dataTable6;
        private System.Data.DataColumn dataColumn47;
        private System.Data.DataColumn dataColumn48;
        private System.Data.DataColumn dataColumn49;
        private System.Data.DataColumn dataColumn50;
        private System.Data.DataColumn dataColumn51;
        private System.Data.DataColumn dataColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.SimpleButton btn_print_bep;
        private System.Data.DataColumn dataColumn53;
        private System.Data.DataColumn dataColumn54;
        private System.Data.DataColumn dataColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        /// <summary>
        /// Image list for table buttons: index 1 for a free table, 0 for a busy table, and 2 for a
        /// booked table.
        /// </summary>
        private System.Windows.Forms.ImageList SmallImage;
        /// <summary>
        /// Count labels filled at the end of LoadTable from Table1 of dataSet1.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lbl_chuacokhach;
        private DevExpress.XtraEditors.LabelControl lbl_khachdat;
        private System.Data.DataColumn dataColumn56;
        internal DevExpress.XtraEditors.TextEdit txt_timeout;
        internal DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SimpleButton btn_upd_timein;
        internal DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Data.DataColumn dataColumn57;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Its first page holds the floor labels and table buttons that LoadTable generates, and
        /// LoadTable clears that page each time.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        internal DevExpress.XtraEditors.LabelControl lbl_fullname;
        private System.Data.DataSet Ds_ListGrpGoods;
        private System.Data.DataTable dataTable7;
        private System.Data.DataColumn dataColumn58;
        private System.Data.DataColumn dataColumn59;
        private System.Data.DataColumn dataColumn60;
        private System.Data.DataTable dataTable8;
        private System.Data.DataColumn dataColumn69;
        private System.Data.DataColumn dataColumn70;
        private System.Data.DataColumn dataColumn71;
        private System.Data.DataColumn dataColumn61;
        private System.Data.DataColumn dataColumn62;
        private System.Data.DataColumn dataColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit add;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit del;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit reAdd;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SimpleButton btn_thanhtoan;
        internal DevExpress.XtraEditors.TextEdit Lbl_tralai;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        internal DevExpress.XtraEditors.TextEdit Lbl_tiennhan;
        internal DevExpress.XtraEditors.TextEdit Lbl_totalDisAmt;
        internal DevExpress.XtraEditors.TextEdit Lbl_TotalPay;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        internal DevExpress.XtraEditors.TextEdit Lbl_TotalAmt;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SimpleButton btn_end;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl lbl_cokhach;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private System.Data.DataTable dataTable9;
        private System.Data.DataColumn dataColumn64;
        private System.Data.DataColumn dataColumn65;
        private System.Data.DataColumn dataColumn66;
        private DevExpress.XtraEditors.SimpleButton btn_ckAll;
        private System.Windows.Forms.ImageList imgGoods;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_upd;
        private System.Data.DataColumn dataColumn67;
        /// <summary>
        /// Per-table totals from BOtblTableInfo.SelectGroupByID. LoadTable looks up Table1 by table
        /// id to build the tooltip for a busy table.
        /// </summary>
        private System.Data.DataSet ds_tol_tableinfo;
        private System.Data.DataTable dataTable10;
        private System.Data.DataColumn dataColumn68;
        private System.Data.DataColumn dataColumn72;
        private System.Data.DataColumn dataColumn73;
        private System.Data.DataColumn dataColumn74;
        private System.Data.DataColumn dataColumn75;
        private System.Data.DataColumn dataColumn76;
        private System.Data.DataTable dataTable11;
        private System.Data.DataTable dataTable12;
        private System.Data.DataTable dataTable13;
        private System.Data.DataColumn dataColumn78;
        private System.Data.DataColumn dataColumn79;
        private System.Data.DataColumn dataColumn77;
        private System.Data.DataSet ds_tmp;
        private System.Data.DataTable dataTable14;
        private System.Data.DataColumn dataColumn80;
        private System.Data.DataColumn dataColumn81;
        private System.Data.DataColumn dataColumn82;
        private System.Data.DataColumn dataColumn83;
        private System.Data.DataColumn dataColumn84;
        private System.Data.DataColumn dataColumn85;
        private System.Data.DataColumn dataColumn86;
        private System.Data.DataColumn dataColumn87;
        private System.Data.DataColumn dataColumn88;
        private System.Data.DataColumn dataColumn89;
        private System.Data.DataColumn dataColumn90;
        private System.Data.DataColumn dataColumn91;
        private System.Data.DataColumn dataColumn92;
        private System.Data.DataColumn dataColumn93;
        private System.Data.DataColumn dataColumn94;
        private System.Data.DataColumn dataColumn95;
        private System.Data.DataColumn dataColumn96;
        private System.Data.DataColumn dataColumn97;
        private System.Data.DataColumn dataColumn98;
        private System.Data.DataColumn dataColumn99;
        private System.Data.DataColumn dataColumn100;
        private System.Data.DataColumn dataColumn101;
        internal DevExpress.XtraEditors.LabelControl labelControl27;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_store;
        private System.Data.DataColumn dataColumn104;
        private System.Data.DataColumn dataColumn105;
        private System.Data.DataColumn dataColumn106;
        private System.Data.DataColumn dataColumn107;
        private System.Data.DataColumn dataColumn102;
        private System.Data.DataColumn dataColumn103;
        private System.Data.DataColumn dataColumn108;
        private System.Data.DataColumn dataColumn109;
        private System.Data.DataColumn dataColumn110;
        private System.Data.DataColumn dataColumn111;
        private System.Data.DataColumn dataColumn112;
        private System.Data.DataColumn dataColumn113;
        private System.Data.DataColumn dataColumn114;
        private System.Data.DataColumn dataColumn115;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_addd;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
        internal DevExpress.XtraEditors.TextEdit txt_cusDisPer;
        internal DevExpress.XtraEditors.LabelControl lbl_point;
        internal DevExpress.XtraEditors.TextEdit txt_cus_disAmt;
        private DevExpress.XtraEditors.SimpleButton btn_EditCus;
        private DevExpress.XtraEditors.SimpleButton btn_addcus;
        internal DevExpress.XtraEditors.LabelControl lbl_cs_name;
        internal DevExpress.XtraEditors.LabelControl lbl_cs_type;
        internal DevExpress.XtraEditors.TextEdit txt_cs_id;
        internal DevExpress.XtraEditors.LabelControl labelControl20;
        /// <summary>
        /// Customer search box, bound to txt_cs_id in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit search_cs_id;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        internal DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.RadioGroup rdio_tt;
        internal DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_RowQtyPay;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txt_rowDis;
        private System.Data.DataColumn dataColumn116;
        private System.Data.DataColumn dataColumn117;
        private System.Data.DataColumn dataColumn118;
        private System.Data.DataColumn dataColumn119;
        /// <summary>
        /// Goods search box, bound to txt_goodid and Goods_Look_GrdView in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit txt_gs;
        private DevExpress.XtraGrid.Views.Grid.GridView Goods_Look_GrdView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.SimpleButton btn_ck;
        private System.Data.DataColumn dataColumn120;
        private System.Data.DataColumn dataColumn121;
        private System.Data.DataColumn dataColumn123;
        private System.Data.DataColumn dataColumn122;
        internal DevExpress.XtraEditors.TextEdit txt_timein;
        private System.Data.DataColumn dataColumn124;
        private System.Data.DataColumn dataColumn125;
        private DevExpress.XtraEditors.SimpleButton btn_addGrp;
        internal DevExpress.XtraEditors.TextEdit txt_goodid;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_editprice;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_rown2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        internal DevExpress.XtraEditors.TextEdit txt_vatamt;
        internal DevExpress.XtraEditors.LabelControl labelControl11;
        internal DevExpress.XtraEditors.TextEdit txt_vat_pc;
        private System.Data.DataColumn dataColumn126;
        private System.Data.DataColumn dataColumn127;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.RadioGroup rdio_httt;
        internal DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Data.DataColumn dataColumn128;
        private System.Data.DataColumn dataColumn129;
        internal DevExpress.XtraEditors.LabelControl labelControl13;
        internal DevExpress.XtraEditors.TextEdit Txt_Remark;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton btn_addnew;
        internal DevExpress.XtraEditors.LabelControl lbl_goodsid;
        internal DevExpress.XtraEditors.TextEdit txt_notes;
        private System.Data.DataColumn dataColumn130;
        internal DevExpress.XtraEditors.SimpleButton simpleButton4;
        internal DevExpress.XtraEditors.TextEdit txt_usespoint;
        internal DevExpress.XtraEditors.LabelControl lbl_diemdat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        /// <summary>
        /// Designer component container used by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region "Variable"
        
        string sSql=null;
        string _gs_table_name = "";
        /// <summary>
        /// Table buttons built by LoadTable. Slot 0 stays null because the running index is
        /// incremented before each use.
        /// </summary>
        DevExpress.XtraEditors.SimpleButton[] buttomArray = null;

        /// <summary>
        /// Serial port object created with default settings when the form is constructed.
        /// </summary>
        System.IO.Ports.SerialPort comPort = new System.IO.Ports.SerialPort();
        int btn_index = 0;        
        string full_name = "";
        string pice_unit = "";
        
        #endregion

        #region Frm Load and Init
        

        /// <summary>
        /// InitializeComponent must run first, because every later call uses the controls it
        /// creates. An error in the promotion load is swallowed so the form still opens. Any other
        /// error shows a message box and skips the remaining setup steps.
        /// </summary>
        public FrmSaleCafe()
        {
            try
            {
                InitializeComponent();
                // Binds the goods search lookup to txt_goodid and the lookup grid view, with a
                // Vietnamese hint text for searching by name or barcode.
                BOtblGoods.AddSearchLookUpEdit(txt_gs, txt_goodid, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", "", "", Goods_Look_GrdView);
                // Binds the customer search lookup to txt_cs_id, with a hint text for searching by
                // name, phone or card.
                BOtblStore.AddSearchLookUpEdit(search_cs_id, txt_cs_id, "09", "Tìm theo tên/điện thọa/ mã thẻ ...", "");

                // Fills the branch combo and preselects the global branch id.
                BOtblBranch.AddComboBoxEdit(cmb_store, string.Empty, false, true, MyVariable.m_global_branchID);
                BOObject.FormatGridQty(TransDetail);
                // The qtypay and qtytmp columns get number formatting on top of the general
                // quantity formatting.
                BOObject.FormatGridNum(TransDetail, "qtypay");
                BOObject.FormatGridNum(TransDetail, "qtytmp");
                try
                {
                    // Clears Table3 before merging, so repeated loads do not stack duplicate rows.
                    // Merge targets Table3 because the query's result table has that name.
                    dataSet_table.Tables["Table3"].Clear();
                    // Keeps only active goods (status 1) whose discount window contains the
                    // current global date. For example, a promotion from the 1st to the 10th is
                    // included on the 5th and excluded on the 11th. The date is concatenated into
                    // the SQL text as a string.
                    dataSet_table.Tables["Table3"].Merge
                        (DataAccess.MyExecuteDataset("select dis_percent,dis_amt,piceunit, goods_id,qty_buy,qty_km,goods_id_km FROM tblGoods WHERE dis_frmdate <= '"
                        + MyVariable.m_global_cur_date + "' and dis_todate >='" + MyVariable.m_global_cur_date + "' and status = 1", "Table3").Tables["Table3"]);
                }
                catch (Exception ex)
                { }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The order matters: StatusPay is applied to the detail grid first, then the floor map is
        /// drawn, then goods and transactions are loaded. If any step throws, a message is shown
        /// and the later steps do not run.
        /// </summary>
        private void FrmStrList_Load(object sender, EventArgs e)
        {
            try
            {               
                DevUtil.StatusPay(TransDetail);
                LoadTable();
                LoadListGoods("");
                LoadTrans("");
               
                // The column is picked by index 10, so reordering the grid columns changes which
                // column this flag hides.
                TransDetail.Columns[10].Visible = MyVariable.m_tachphieu;
                BOObject.FormatGridQty(TransDetail);
            
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Asks BOtblTransaction.GetSumTransInfo for the current global date with an empty second
        /// argument. It merges the result into dataSet_trans only when at least one row comes back.
        /// </summary>
        private void LoadTrans(string trans_num)
        {
            string sWhere = "";
            if (string.IsNullOrEmpty(trans_num))
            {
                sWhere = " and trans_num = '" + trans_num + "'";
            }

            DataTable dt = BOtblTransaction.GetSumTransInfo(MyVariable.m_global_cur_date, "");
            if (dt.Rows.Count > 0)
            {

                // DataSet.Merge matches tables by name, so the summary lands in the same-named
                // table of dataSet_trans.
                dataSet_trans.Merge(dt);
            }

        }
            
        /// <summary>
        /// Rebuilds the whole table map on the first tab page. For each active floor it adds a
        /// header label, then lays out that floor's tables as 84x79 buttons, seven per row. Busy
        /// tables turn bold blue and booked tables turn bold orange, each with a tooltip. If there
        /// are no tables or no floors, it returns early: the page stays empty and the count labels
        /// keep their previous text. Any exception is shown with the suffix " Load bàn".
        /// </summary>
        private void LoadTable()
        {
            try
            {
                // Sets a taller separator between rows in the goods lookup grid.
                Goods_Look_GrdView.RowSeparatorHeight = 30;
                // The selected radio value is used verbatim as a filter fragment, so every option
                // other than the first must hold text that stays valid after "floor_id='x' " in
                // DataTable.Select.
                string sWhere = this.rdio_choisetable.EditValue.ToString();
                if(this.rdio_choisetable.SelectedIndex ==0)
                    sWhere="";

                // Removes the previous tables rather than their rows, so the merges below recreate
                // them with fresh schemas.
                dataSet1.Tables.Clear();
                ds_tol_tableinfo.Tables.Clear();
                ds_tol_tableinfo.Merge(BOtblTableInfo.SelectGroupByID(""));
                this.xtraTabControl1.TabPages[0].Controls.Clear();
                
                DataTable dt =BOtblTable.SelectAll("");
                if (dt.Rows.Count == 0) return;
                dataSet1.Merge(dt);
                // Loads the active floors ordered by id into Table2, which sets the top-to-bottom
                // order of the floor blocks.
                dataSet1.Merge(DataAccess.MyExecuteDataset("select id , description  from tblFloor where status =1 order by id", "Table2"));
                int nCount = dataSet1.Tables["Table2"].Rows.Count;
                if (nCount == 0) return;
                DevExpress.XtraEditors.LabelControl[] tlbl = new DevExpress.XtraEditors.LabelControl[nCount];
                // x and x2 are a button's left and top, px and py are the current floor label's
                // position, and s is the 85-pixel horizontal pitch. k is the running button index
                // across all floors, and k2 tracks the vertical offset used to place the next
                // floor block.
                int x = 0, px = 0, py = 0, x2 = 0, s = 85, k2 = 0, k = 0;
                // One slot per table plus the unused slot 0. Tables whose floor is not among the
                // active floors get no button.
                buttomArray = new DevExpress.XtraEditors.SimpleButton[dt.Rows.Count + 1];
                for (int j = 0; j < nCount; j++)
                {
                    string name = dataSet1.Tables["Table2"].Rows[j]["Description"].ToString();
                    string id = dataSet1.Tables["Table2"].Rows[j]["id"].ToString();

                    // The floor header is a fixed 600x22 sandy-brown label placed at the left
                    // edge, at the current vertical offset py.
                    tlbl[j] = new DevExpress.XtraEditors.LabelControl();
                    tlbl[j].Text = " + " + name;
                    tlbl[j].Appearance.Font = new Font("Arial", 9, FontStyle.Bold);
                    tlbl[j].Size = new Size(600, 22);
                    tlbl[j].AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                    tlbl[j].Appearance.BackColor = Color.SandyBrown;
                    tlbl[j].Appearance.BackColor2 = Color.SandyBrown;
                    px = 0;
                    tlbl[j].Location = new Point(px, py);
                    this.xtraTabControl1.TabPages[0].Controls.AddRange(new Control[] { tlbl[j] });
                    DataRow[] D1;
                    int n1;
                    // Selects this floor's tables, narrowed further by the radio-group fragment
                    // when one is selected.
                    D1 = dataSet1.Tables["Table1"].Select("floor_id='" + id + "' " + sWhere);
                    n1 = D1.Length;
                    if (n1 == 0)
                    {
                    }
                    else
                    {

                        for (int i = 0; i < D1.Length; i++)
                        {
                            // k counts buttons across all floors, so it is incremented before use
                            // and indexes buttomArray from 1.
                            k = k + 1;
                            name = D1[i]["Description"].ToString();
                            id = D1[i]["id"].ToString();
                            string ingio = "";
                            // If the check-in date cannot be converted, ingio stays empty instead
                            // of aborting the layout.
                            try
                            {
                                ingio = MyConvert.CVVietDate(D1[i]["check_in"].ToString());
                            }
                            catch { }
                            // Convert.ToBoolean throws on a null value, which would end the whole
                            // layout through the outer catch.
                            bool isbusy = Convert.ToBoolean(D1[i]["isbusy"]);
                            bool isBooked = Convert.ToBoolean(D1[i]["isBooked"]);
                            string booked_name = D1[i]["book_name"].ToString();
                            string booked_tel = D1[i]["book_tel"].ToString();
                            buttomArray[k] = new DevExpress.XtraEditors.SimpleButton();
                            // The button's text is the table id, and the floor name rides in Tag.
                            buttomArray[k].Text = id;
                            buttomArray[k].Tag = D1[i]["floor_name"].ToString();
                            buttomArray[k].ImageIndex = 1;
                            // The busy flag is kept in TabStop and the booked flag in AllowFocus,
                            // so the state travels with the button itself.
                            buttomArray[k].TabStop = isbusy;
                            buttomArray[k].AllowFocus = isBooked;
                            buttomArray[k].TabIndex = k;
                            // Image 0 marks a table that is busy or booked. For a booked table it
                            // is replaced by image 2 further down.
                            if (isbusy | isBooked)
                                buttomArray[k].ImageIndex = 0;
                            buttomArray[k].ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
                            buttomArray[k].ImageList = SmallImage;
                            buttomArray[k].Appearance.Options.UseFont = true;
                            // The first row holds i from 0 to 6, so x = 85*(i+1) - 80 gives left
                            // edges 5, 90, 175 and so on. x2 starts 25 pixels below the floor
                            // label.
                            x = s * (i + 1) - 80;
                            x2 = py + 25;
                            // Each later band of seven buttons moves down 80 pixels and restarts
                            // the column. For example, i = 9 falls in the second band, giving x =
                            // 85*3 - 80 = 175 and x2 = py + 105. For i of 98 or more no band
                            // matches, so the button stays on the first row and x keeps growing.
                            if (i > 6 && i <= 13)
                            {
                                x2 = 80 + x2;
                                x = 85 * (i - 7 + 1) - 80;
                            }
                            if (i >= 14 && i <= 20)
                            {
                                x2 = 160 + x2;
                                x = 85 * (i - 14 + 1) - 80;
                            }
                            if (i >= 21 && i <= 27)
                            {
                                x2 = 240 + x2;
                                x = 85 * (i - 21 + 1) - 80;
                            }
                            if (i >= 28 && i <= 34)
                            {
                                x2 = 320 + x2;
                                x = 85 * (i - 28 + 1) - 80;
                            }
                            if (i >= 35 && i <= 41)
                            {
                                x2 = 400 + x2;
                                x = 85 * (i - 35 + 1) - 80;
                            }
                            if (i >= 42 && i <= 48)
                            {
                                x2 = 480 + x2;
                                x = 85 * (i - 42 + 1) - 80;
                            }
                            if (i >= 49 && i <= 55)
                            {
                                x2 = 560 + x2;
                                x = 85 * (i - 49 + 1) - 80;
                            }
                            if (i >= 56 && i <= 62)
                            {
                                x2 = 640 + x2;
                                x = 85 * (i - 56 + 1) - 80;
                            }
                            if (i >= 63 && i <= 69)
                            {
                                x2 = 720 + x2;
                                x = 85 * (i - 63 + 1) - 80;
                            }
                            if (i >= 70 && i <= 76)
                            {
                                x2 = 800 + x2;
                                x = 85 * (i - 70 + 1) - 80;
                            }
                            if (i >= 77 && i <= 83)
                            {
                                x2 = 880 + x2;
                                x = 85 * (i - 77 + 1) - 80;
                            }
                            if (i >= 84 && i <= 90)
                            {
                                x2 = 960 + x2;
                                x = 85 * (i - 84 + 1) - 80;
                            }
                            if (i >= 91 && i <= 97)
                            {
                                x2 = 1040 + x2;
                                x = 85 * (i - 91 + 1) - 80;
                            }
                            buttomArray[k].Location = new Point(x, x2);
                            // With an 85-pixel horizontal pitch and an 80-pixel vertical pitch,
                            // the 84x79 buttons leave a one-pixel gap between neighbours.
                            buttomArray[k].Size = new Size(84, 79);                            
                            buttomArray[k].Appearance.Font = new System.Drawing.Font("Arial", 9.25f, FontStyle.Regular);
                            buttomArray[k].BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;

                            DevExpress.Utils.ToolTipTitleItem ticketInfo = new DevExpress.Utils.ToolTipTitleItem();
                            DevExpress.Utils.SuperToolTip ticketTooltip = new DevExpress.Utils.SuperToolTip();
                            // Default tooltip text, saying the table has no guests. It is replaced
                            // below when the table is busy or booked.
                            ticketInfo.Text = "- Bàn chưa có khách";
                            // Busy table: bold blue text. If ds_tol_tableinfo has a row for this
                            // id, the tooltip shows the check-in time, quantity, discount and
                            // amount; otherwise the default text is kept.
                            if (isbusy) //da co khách
                            {
                                buttomArray[k].Appearance.Font = new System.Drawing.Font("Arial", 10.25f, FontStyle.Bold);
                                buttomArray[k].Appearance.ForeColor = Color.Blue;


                                DataRow[] tr = ds_tol_tableinfo.Tables["Table1"].Select(" id ='" + id + "'");
                                if (tr.Length != 0)
                                {
                                    string qty = tr[0]["qty"].ToString();
                                    // The "n0" format rounds to whole numbers with group
                                    // separators, so 1500000 is shown as "1,500,000" under an
                                    // English culture.
                                    string dis_amt = string.Format("{0:n0}", tr[0]["dis_amt"]);
                                    string amount = string.Format("{0:n0}", tr[0]["amount"]);
                                    ticketInfo.Text = "- Bàn đang có khách\r\n- Giờ vào    : " + D1[i]["check_in"].ToString() +
                                           "\r\n- Tổng SL    : " + qty +
                                           " \r\n- % Chiết khẩu : " + dis_amt +
                                           " \r\n- Thanh toán : " + amount +
                                    " \r\n";
                                }
                            }

                            // Runs after the busy branch, so a booked table's orange style, image
                            // 2 and booking tooltip override the busy ones.
                            if (isBooked)
                            {
                                buttomArray[k].Appearance.Font = new System.Drawing.Font("Arial", 9.25f, FontStyle.Bold);
                                buttomArray[k].Appearance.ForeColor = Color.Orange;
                                // The booking time replaces the check-in time and is shown after
                                // the booking date in the tooltip.
                                ingio = D1[i]["book_time"].ToString();

                                buttomArray[k].ImageIndex = 2;
                                string book_date = "";
                                try
                                {
                                    book_date = MyConvert.CVVietDate(D1[i]["book_date"].ToString());
                                }
                                catch { }
                                ticketInfo.Text = "- Bàn khách đã đặt \r\n- Ngày    : " + book_date + " - " + ingio +
                                        "\r\n- Họ tên    : " + booked_name +
                                       " \r\n- Điện thoại : " + booked_tel +
                                " \r\n";

                            }
                            ticketTooltip.Items.Add(ticketInfo);
                            buttomArray[k].SuperTip = ticketTooltip;


                            // Each button is wired to both a Click and a DoubleClick handler.
                            buttomArray[k].Click += new System.EventHandler(this.btnAddTable_Click);
                            buttomArray[k].DoubleClick += new System.EventHandler(this.btnAddTable_DoubleClick);
                            this.xtraTabControl1.TabPages[0].Controls.AddRange(new Control[] { buttomArray[k] });
                            // Records x2 + 30 for the current button, so after the loop it
                            // reflects the last row's top.
                            k2 = x2 + 30;

                        }
                        // The next floor block starts 80 pixels below the top of this floor's last
                        // row. For example, a floor at py = 0 with three tables gives x2 = 25, k2
                        // = 55 and next py = 105.
                        py = k2 + 50;
                    }
                }


                // The counts cover every row in Table1, regardless of the radio filter or whether
                // the table's floor is active.
                lbl_cokhach.Text = "Bàn có khách: " + dataSet1.Tables["Table1"].Compute("count(id)", "isbusy = true").ToString();
                lbl_khachdat.Text = "Bàn khách đặt: " + dataSet1.Tables["Table1"].Compute("count(id)", "IsBooked = true").ToString();
                lbl_chuacokhach.Text = "Bàn chưa có khách: " + dataSet1.Tables["Table1"].Compute("count(id)", "IsBooked = false and IsBusy = false").ToString();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + " Load bàn");
            }
        }
        #endregion


    }
}
