/*
 * Runs a café sales screen where staff pick a table from a floor plan and then work with that
 * table's order lines. The constructor sets up the goods and customer search boxes, the branch
 * combo and the grid number formats. It also preloads the goods promotions valid on the current
 * date into Table3 of dataSet_table. On load, LoadTable queries the tables and active floors,
 * draws a labelled band per floor with one button per table, and stores each table's busy and
 * booked state on the button itself. A click reads that state back, resets the payment fields and
 * loads the table's goods, and the field btn_index keeps the clicked button's slot in buttomArray.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using System.Security.Cryptography;
using System.Threading;
using System.Runtime;

namespace JaldeZa
{
    public partial class FrmSaleCafeWs : DevExpress.XtraEditors.XtraForm
    {
        internal DevExpress.XtraGrid.GridControl Grd_table;
        /// <summary>
        /// Grid view for the order lines. The load handler shows or hides its column at index 10 by
        /// position, so reordering the columns changes which column that setting affects. The
        /// constructor formats its qtypay and qtytmp columns as numbers.
        /// </summary>
        internal DevExpress.XtraGrid.Views.Grid.GridView TransDetail;
        /// <summary>
        /// Holds the per-sale working tables. Table3 is filled in the constructor with today's
        /// promotions, and Table4 and Table5 are emptied each time a table button is clicked.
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
        /// Receives the day's summed transaction rows that LoadTrans merges in.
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
        /// <summary>
        /// Shows the id of the table whose button was last clicked. The button's Text is that id,
        /// so after a click this label and the button text match.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lbl_table_id;
        internal DevExpress.XtraEditors.LabelControl Txt_FullName;
        internal DevExpress.XtraEditors.LabelControl Lbl_tableInfo;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        /// <summary>
        /// Chooses which tables LoadTable draws. Index 0 means no extra filter. Any other choice's
        /// EditValue is appended as raw text to the DataTable.Select filter after the floor
        /// condition, so it must be an expression fragment that can follow that condition.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdio_choisetable;
        private DevExpress.XtraEditors.SimpleButton btl_datban;
        private DevExpress.XtraEditors.SimpleButton btn_chuyenhuy;
        /// <summary>
        /// Rebuilt on each LoadTable call. Table1 holds the rows from BOtblTable.SelectAll and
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
        /// Image list for the table buttons. Index 1 is set for a free table and 0 for a busy or
        /// booked one, and 2 then overrides it for a booked one.
        /// </summary>
        private System.Windows.Forms.ImageList SmallImage;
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
        /// Page 0 hosts the generated floor labels and table buttons, which LoadTable removes and
        /// recreates on every call. xtraTabPage2 is the page the double-click handler switches to.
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
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit @add;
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
        /// Per-table summary rows from BOtblTableInfo.SelectGroupByID. LoadTable looks them up by
        /// table id to build the tooltip of a busy table.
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
        /// <summary>
        /// Key field tied to the goods search box in the constructor. The double-click handler
        /// clears and focuses it so a code can be typed straight away.
        /// </summary>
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

        private string sSql = null;
        private string _gs_table_name = "";
        /// <summary>
        /// One button per drawn table, indexed by a running counter that starts at 1 and continues
        /// across floors. Slot 0 therefore stays null. Sizing by row count + 1 leaves room for
        /// every row even when the filter draws fewer buttons.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton[] buttomArray = null;

        private System.IO.Ports.SerialPort comPort =new System.IO.Ports.SerialPort();



        /// <summary>
        /// Slot in buttomArray of the last clicked table button. It is copied from that button's
        /// TabIndex, which LoadTable sets to the same counter value used as the array index.
        /// </summary>
        private  int btn_index = 0;
        string full_name = "";
        string pice_unit = "";

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Creates the controls and search editors, then preloads today's promotions. The outer
        /// catch shows any setup error in a message box instead of letting it escape the
        /// constructor.
        /// </summary>
        public FrmSaleCafeWs()
        {
            try
            {
                InitializeComponent();

                // Binds the goods lookup txt_gs to the key field txt_goodid, with
                // Goods_Look_GrdView as its drop-down view. The hint text asks the user to search
                // by name or barcode, or pick from the list, and press Enter.
                BOtblGoods.AddSearchLookUpEdit(txt_gs, txt_goodid, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", "","",  Goods_Look_GrdView);

                // Binds the customer lookup search_cs_id to the key field txt_cs_id in the same
                // way, with its own hint text.
                BOtblStore.AddSearchLookUpEdit(search_cs_id, txt_cs_id, "09", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
                // Fills cmb_store with branches, passing the current global branch id as the
                // branch to use.
                BOtblBranch.AddComboBoxEdit(cmb_store, string.Empty, false, true, MyVariable.m_global_branchID);
                BOObject.FormatGridQty(TransDetail);
                BOObject.FormatGridNum(TransDetail, "qtypay");
                BOObject.FormatGridNum(TransDetail, "qtytmp");

                try
                {
                    // Clearing first makes Table3 hold only this query's rows. If the query
                    // throws, the empty catch swallows the error and the form opens with no
                    // promotions loaded.
                    dataSet_table.Tables["Table3"].Clear();
                    // Selects active goods (status 1) whose discount window contains
                    // m_global_cur_date, inclusive at both ends. For example, a promotion running
                    // from the 1st to the 10th is loaded on both the 1st and the 10th. Each row
                    // carries the discount percent and amount, the unit, the buy and bonus
                    // quantities, and the bonus goods id.
                    dataSet_table.Tables["Table3"].Merge(DataAccess.MyExecuteDataset("select dis_percent,dis_amt,piceunit, goods_id,qty_buy,qty_km,goods_id_km FROM tblGoods WHERE dis_frmdate <= '" + MyVariable.m_global_cur_date + "' and dis_todate >='" + MyVariable.m_global_cur_date + "' and status = 1", "Table3").Tables["Table3"]);
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Order matters here. The grid status setup runs first, then the table map, goods list and
        /// today's transactions are loaded. Column visibility and quantity formatting are applied
        /// after the data is in place.
        /// </summary>
        private void FrmStrList_Load(object sender, EventArgs e)
        {
            try
            {

                DevUtil.StatusPay(TransDetail);

                LoadTable();
                LoadListGoods("");
                LoadTrans("");
                TransDetail.Columns[10].Visible = MyVariable.m_tachphieu;    //Nút tách phiếu
                BOObject.FormatGridQty(TransDetail);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Fetches the summed transaction info for the current global date and merges it into
        /// dataSet_trans. An empty result leaves the dataset as it was.
        /// </summary>
        void LoadTrans(string trans_num)
        {
            DataTable source = BOtblTransaction.GetSumTransInfo(MyVariable.m_global_cur_date ,"");
            if (source.Rows.Count > 0)
                dataSet_trans.Merge(source);
        }

        /// <summary>
        /// Rebuilds the table map from scratch. It reloads the table summaries, clears tab page 0,
        /// and then for each active floor draws a label band followed by that floor's tables in
        /// rows of seven buttons. Finally it refreshes the three count labels. Any exception is
        /// shown with " Load bàn" appended.
        /// </summary>
        void LoadTable()
        {
            try
            {
                Goods_Look_GrdView.RowSeparatorHeight = 30;

                // The filter text comes straight from the selected radio item's value. It is
                // discarded when the first item is selected.
                string Sql = rdio_choisetable.EditValue.ToString(); 
                if (rdio_choisetable.SelectedIndex == 0)
                    Sql = "";
                

                // Removes the tables themselves, not just their rows, so the merges below recreate
                // Table1 and Table2 with the schema of the fresh query results.
                dataSet1.Tables.Clear();

                ds_tol_tableinfo.Tables.Clear();
                ds_tol_tableinfo.Merge(BOtblTableInfo.SelectGroupByID(""));


                xtraTabControl1.TabPages[0].Controls.Clear();
                DataTable source = BOtblTable.SelectAll("");
                // With no tables the method returns here, after page 0 was already cleared. The
                // map stays empty and the count labels keep their previous text.
                if (source.Rows.Count == 0) return;
                // The merged rows must land in a table named Table1, which every later lookup and
                // count reads.
                dataSet1.Merge(source);
                dataSet1.Merge(DataAccess.MyExecuteDataset("select id , description  from tblFloor where status =1 order by id", "Table2"));
                int floor_count = dataSet1.Tables["Table2"].Rows.Count;
                // No active floors also leaves the map empty, because buttons are only placed
                // under a floor band.
                if (floor_count == 0) return;
                DevExpress.XtraEditors.LabelControl[] lblfloor = new DevExpress.XtraEditors.LabelControl[floor_count];

                // top is the y of the current floor band, and s and mytop are the x and y of the
                // current button. t is the horizontal pitch of 85 px. mysubtop carries the last
                // button's y plus 30 and is used to place the next band.
                int top = 0; int left = 0;
                int mytop = 0;
                int s = 0; int t = 85;
                int mysubtop = 0;
                int btn_address = 0;
                //Tạo mãng button theo coutn
                buttomArray = new DevExpress.XtraEditors.SimpleButton[source.Rows.Count + 1];

                // Floors are drawn in id order, as returned by the floor query.
                for (int j=0 ;j< floor_count;j++)
                {
                    string floor_name = dataSet1.Tables["Table2"].Rows[j]["Description"].ToString();
                    string floor_id = dataSet1.Tables["Table2"].Rows[j]["id"].ToString();

                    lblfloor[j] = new DevExpress.XtraEditors.LabelControl();
                    lblfloor[j].Text = " + " + floor_name;
                    lblfloor[j].Appearance.Font = new Font("Arial", 9, FontStyle.Bold);
                    lblfloor[j].Size = new Size(600, 22);
                    lblfloor[j].AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                    lblfloor[j].Appearance.BackColor = System.Drawing.Color.SandyBrown;
                    lblfloor[j].Appearance.BackColor2 = System.Drawing.Color.SandyBrown;
                    // Each floor label starts at x 0 and the current top. Its width of 600 covers
                    // a full row of seven buttons, since the last one ends at 515 + 84 = 599.
                    left = 0;
                    lblfloor[j].Location = new Point(left, top);
                    xtraTabControl1.TabPages[0].Controls.AddRange(new Control[] { lblfloor[j] });

                    // Selects this floor's tables, comparing floor_id as a string, and adds the
                    // optional radio filter. Table numbering restarts at i = 0 for each floor, so
                    // the layout below is per floor.
                    DataRow[] Foundrows = dataSet1.Tables["Table1"].Select("floor_id='" + floor_id + "' " + Sql);

                    int table_count = Foundrows.Length;

                    // Skipping here also skips the top update at the end of the floor loop. The
                    // next floor's label is therefore placed at this same y.
                    if (table_count == 0)
                    {
                        continue;
                    }


                    for (int i = 0; i < Foundrows.Length; i++)
                    {

                        // Incremented before use, so the first button of the first floor goes into
                        // slot 1 and numbering never resets between floors.
                        btn_address++;
                        string table_name = Foundrows[i]["Description"].ToString();
                        string tableid = Foundrows[i]["id"].ToString();
                        string check_in = "";
                        try
                        {
                            // A check-in value that cannot be converted is ignored, and check_in
                            // stays empty.
                            check_in = MyConvert.CVVietDate(Foundrows[i]["check_in"].ToString());
                        }
                        catch
                        {

                        }
                        bool isbusy;
                        bool isbooked;
                        // Convert.ToBoolean throws on a DBNull value. A null isbusy or isbooked
                        // therefore lands in the outer catch and stops the rest of the map from
                        // being drawn.
                        isbusy = Convert.ToBoolean(Foundrows[i]["isbusy"]);
                        isbooked = Convert.ToBoolean(Foundrows[i]["isbooked"]);

                        string book_name = Foundrows[i]["book_name"].ToString(); string book_time = ""; string book_tel = Foundrows[i]["book_tel"].ToString();

                        buttomArray[btn_address] = new DevExpress.XtraEditors.SimpleButton();
                        // Text holds the table id, which both click handlers pass to
                        // LoadGoodsFromtableInfo. Tag holds the floor name.
                        buttomArray[btn_address].Text = tableid;
                        buttomArray[btn_address].Tag = Foundrows[i]["floor_name"].ToString();
                        buttomArray[btn_address].ImageIndex = 1;
                        // The image starts as 1 (free) and becomes 0 for a busy or booked table.
                        // The booked block further down switches it to 2.
                        if (isbusy == true || isbooked == true) buttomArray[btn_address].ImageIndex = 0;


                        // TabStop and AllowFocus are used as storage for isbusy and isbooked, and
                        // btnAddTable_Click reads them back instead of querying again. TabIndex
                        // stores the array slot used for btn_index. These properties must keep
                        // these meanings.
                        buttomArray[btn_address].TabStop = isbusy;
                        buttomArray[btn_address].AllowFocus = isbooked;
                        buttomArray[btn_address].TabIndex = btn_address;

                        buttomArray[btn_address].ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
                        buttomArray[btn_address].ImageList = SmallImage;
                        buttomArray[btn_address].Appearance.Options.UseFont = true;
                        //Vẽ vị trí
                        s = t * (i + 1) - 80;
                        // In the first row (i 0..6), x = 85*i + 5, giving 5, 90, ... 515, and y =
                        // top + 25, just below the 22 px label. Each later block of seven adds 80
                        // px to y and restarts x at 5. For example, i = 9 falls in the second
                        // block, so x = 85*3 - 80 = 175 and y = top + 105.
                        mytop = top + 25;
                        if (i > 6 && i <= 13)
                        {
                            mytop = 80 + mytop;
                            s = (85 * ((i - 7) + 1) - 80);
                        }


                        if (i >= 14 && i <= 20)
                        {
                            mytop = 160 + mytop;
                            s = (85 * ((i - 14) + 1) - 80);
                        }
                        if (i >= 21 && i <= 27)
                        {
                            mytop = 240 + mytop;
                            s = (85 * ((i - 21) + 1) - 80);
                        }
                        if (i >= 28 && i <= 34)
                        {
                            mytop = 320 + mytop;
                            s = (85 * ((i - 28) + 1) - 80);
                        }

                        if (i >= 35 && i <= 41)
                        {
                            mytop = 400 + mytop;
                            s = (85 * ((i - 35) + 1) - 80);
                        }

                        if (i >= 42 && i <= 48)
                        {
                            mytop = 480 + mytop;
                            s = (85 * ((i - 42) + 1) - 80);
                        }

                        if (i >= 49 && i <= 55)
                        {
                            mytop = 560 + mytop;
                            s = (85 * ((i - 49) + 1) - 80);
                        }
                        if (i >= 56 && i <= 62)
                        {
                            mytop = 640 + mytop;
                            s = (85 * ((i - 56) + 1) - 80);
                        }
                        if (i >= 63 && i <= 69)
                        {
                            mytop = 720 + mytop;
                            s = (85 * ((i - 63) + 1) - 80);
                        }
                        if (i >= 70 && i <= 76)
                        {
                            mytop = 800 + mytop;
                            s = (85 * ((i - 70) + 1) - 80);
                        }

                        if (i >= 77 && i <= 83)
                        {
                            mytop = 880 + mytop;
                            s = (85 * ((i - 77) + 1) - 80);
                        }

                        if (i >= 84 && i <= 90)
                        {
                            mytop = 960 + mytop;
                            s = (85 * ((i - 84) + 1) - 80);
                        }

                        if (i >= 91 && i <= 97)
                        {
                            mytop = 1040 + mytop;
                            s = (85 * ((i - 91) + 1) - 80);
                        }
                        // The blocks cover i up to 97, which is 14 rows or 98 tables per floor.
                        // Index 98 and above match no block, so they keep the first-row y and x =
                        // 85*(i+1) - 80; for example, i = 98 gives x = 8335.
                        buttomArray[btn_address].Location = new Point(s, mytop);
                        // An 84 by 79 button on an 85 px column pitch and an 80 px row pitch
                        // leaves a 1 px gap on each side.
                        buttomArray[btn_address].Size = new Size(84, 79);

                        buttomArray[btn_address].Appearance.Font = new Font("Arial", 9.25F);
                        buttomArray[btn_address].BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;


                        ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();
                        SuperToolTip superToolTip = new SuperToolTip();
                        // Default tooltip for a free table. The busy and booked blocks below
                        // replace it.
                        toolTipTitleItem.Text = "- Bàn chưa có khách";
                        if (isbusy)
                        {
                            // Busy tables get a larger bold blue font, and their tooltip is built
                            // from the summary rows.
                            buttomArray[btn_address].Appearance.Font = new Font("Arial", 10.25F, FontStyle.Bold);
                            buttomArray[btn_address].Appearance.ForeColor = Color.Blue;

                            DataRow[] Foundrows2;

                            Foundrows2 = ds_tol_tableinfo.Tables["Table1"].Select(" id ='" + tableid + "'");


                            // If a busy table has no summary row, the tooltip keeps the free-table
                            // text even though the font marks it as busy.
                            if (Foundrows2.Length != 0)
                            {
                                string qty = Foundrows2[0]["qty"].ToString();
                                // The n0 format prints the amounts with group separators and no
                                // decimals in the current culture. For example, 125000 becomes
                                // "125,000" under an English culture. The check-in time in the
                                // tooltip is the raw column text.
                                string amt_vb = string.Format("{0:n0}", Foundrows2[0]["dis_amt"]);
                                string amt_pay = string.Format("{0:n0}", Foundrows2[0]["amount"]);
                                toolTipTitleItem.Text = "- Bàn đang có khách" + "\r\n- Giờ vào    : " + Foundrows[i]["check_in"].ToString() + "\r\n- Tổng SL    : " + qty + " \r\n- % Chiết khẩu : " + amt_vb + " \r\n- Thanh toán : " + amt_pay + " \r\n";
                            }

                        }

                        // This block runs after the busy block. A table that is both busy and
                        // booked therefore ends with the bold orange font, image 2 and the booking
                        // tooltip.
                        if (isbooked)
                        {
                            buttomArray[btn_address].Appearance.Font = new Font("Arial", 9.25F, FontStyle.Bold);
                            buttomArray[btn_address].Appearance.ForeColor = Color.Orange;
                            book_time = Foundrows[i]["book_time"].ToString();
                            buttomArray[btn_address].ImageIndex = 2;
                            string b_date = "";
                            try
                            {
                                // A booking date that cannot be converted is ignored, and the date
                                // part of the tooltip stays empty.
                                b_date = MyConvert.CVVietDate(Foundrows[i]["book_date"].ToString());
                            }
                            catch
                            {
                            }
                            toolTipTitleItem.Text = "- Bàn khách đã đặt " + "\r\n- Ngày    : "+b_date +" - " + Foundrows[i]["check_in"].ToString() + "\r\n- Họ tên    : " + book_name + " \r\n- Điện thoại : " + book_tel + " \r\n";
                        }

                        superToolTip.Items.Add(toolTipTitleItem);
                        buttomArray[btn_address].SuperTip = superToolTip;
                        // Each new button gets its own Click and DoubleClick subscriptions.
                        // Buttons from a previous call were already removed from page 0 by
                        // Controls.Clear.
                        buttomArray[btn_address].Click += new EventHandler(btnAddTable_Click);
                        buttomArray[btn_address].DoubleClick += new EventHandler(btnAddTable_DoubleClick);
                        xtraTabControl1.TabPages[0].Controls.AddRange(new Control[] { buttomArray[btn_address] });
                        // After the floor's last button, top becomes mysubtop + 50. The next label
                        // therefore sits 80 px below the last row's y, 1 px under its 79 px
                        // buttons.
                        mysubtop = mytop + 30;

                    }
                    //Canh cách trên dưới của Mãng bàn
                    top = mysubtop + 50;
                }
                // The counts run over every row in Table1, not the radio-filtered set. A table
                // that is both busy and booked is counted as busy and as booked. Only tables that
                // are neither count as having no guest.
                lbl_cokhach.Text = "Bàn có khách: " + dataSet1.Tables["Table1"].Compute("count(id)", "isbusy = true").ToString();
                lbl_khachdat.Text = "Bàn khách đặt: " + dataSet1.Tables["Table1"].Compute("count(id)", "IsBooked = true").ToString();
                lbl_chuacokhach.Text = "Bàn chưa có khách: " + dataSet1.Tables["Table1"].Compute("count(id)", "IsBooked = false and IsBusy = false").ToString();

            }


            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + " Load bàn");
            }

        }

        /// <summary>
        /// Selects a table. It resets the screen state, reads the busy and booked flags stored on
        /// the button, and loads that table's goods and a cleared customer.
        /// </summary>
        private void btnAddTable_Click(object sender, EventArgs e)
        {

            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;
            if (btn != null)
            {
                // First sets the button state for a table with no guest. The busy branch below
                // replaces it with the other state.
                StatusButton(false, true, false);
                // Empties Table4 and Table5 so nothing from the previously selected table remains
                // in them.
                dataSet_table.Tables["Table4"].Clear();
                dataSet_table.Tables["Table5"].Clear();
                // Despite its name, table_name holds the table id, because LoadTable puts the id
                // in the button's Text.
                string table_name = btn.Text.ToString().Trim();
                bool isbusy = btn.TabStop;
                bool isbooked = btn.AllowFocus;
              
                btn_index = btn.TabIndex;
                lbl_table_id.Text = btn.Text;
                // Resets the icon to 1, and only a booked table gets 2 back. A busy, unbooked
                // table shows the free icon after a click until the next LoadTable call.
                btn.ImageIndex = 1;
               


                Lbl_tableInfo.Text = isbusy ? "Bàn đang có khách" : "Bàn chưa có khách";
                if (isbusy) { StatusButton(true, false, true); }
                if (isbooked) { btn.ImageIndex = 2; }
                // Clears the amount received and the change shown for the previous table.
                Lbl_tiennhan.Text = ""; Lbl_tralai.Text = "";
                // Loads the goods for this table id. The customer fields are cleared afterwards.
                LoadGoodsFromtableInfo(table_name);
                clearCus();
            }
        }

        /// <summary>
        /// Opens a table's order for editing. It loads the goods and moves to the order tab with
        /// the goods code box ready for input.
        /// </summary>
        private void btnAddTable_DoubleClick(object sender, EventArgs e)
        {

            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;
            if (btn != null)
            {

                string table_name = btn.Text.ToString().Trim();

                // Unlike Click, this handler does not set btn_index, lbl_table_id or the button
                // states, and it does not empty Table4 and Table5.
                LoadGoodsFromtableInfo(table_name);
                xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
                txt_goodid.Text = "";
                // Focusing and selecting the empty code box lets the next scan or typed code go
                // straight into it.
                txt_goodid.Focus(); txt_goodid.SelectAll();
            }
        }



 
    }
}
