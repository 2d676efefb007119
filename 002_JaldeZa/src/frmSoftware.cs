/*
 * Lets the user pick a business line from tblSoftware, shows that row's feature flags and three
 * debt settings as checkboxes, and saves them back. On load the combo is filled and preselected,
 * and a change of selection runs cmb_ncc_SelectedIndexChanged to refresh the checkboxes. Save
 * stays disabled until txt_pass matches two system values joined together. Saving marks the chosen
 * row active, writes the debt settings, hides menu groups W, S, K, C and T, then turns some back
 * on according to the checkboxes and the cafe flag, and closes the form. The CheckedChanged
 * handlers keep conflicting options from being checked together.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraGrid;
using System.Management;
using System.Net.NetworkInformation;
using DevExpress.XtraReports.UI;
using System.Drawing.Imaging;


namespace JaldeZa
{
    public partial class FrmSoftware : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared buffer that each branch of updateColumn overwrites before it runs the statement.
        /// </summary>
        private string _sql = "";
        string tblSysvar = "tblSysVar";
        string m_code = "m_code";

        /// <summary>
        /// Callers append one values tuple with code, type, value, description and type.
        /// </summary>
        string _sqlIns = " INSERT INTO tblSysvar(m_code,m_type,m_value,description,type)values ";
        /// <summary>
        /// Seeds each of the three debt system values only when no row with that m_code exists, so
        /// a second run inserts no duplicates. Two of them start at 100000 and the POS-only one
        /// starts at 0.
        /// </summary>
        void updateColumn()
        {
            if (!cSystemLib.isExists(tblSysvar, m_code, "m_posws_stock", ""))
            {
                _sql = _sqlIns + "('m_posws_stock','N','100000',N' sử dụng tính năng công nợ bán sỉ','S')";
                DataAccess.MyExecuteNonQuery(_sql);
            }
            if (!cSystemLib.isExists(tblSysvar, m_code, "m_pos_only_stock", ""))
            {
                _sql = _sqlIns + "('m_pos_only_stock','N','0',N'CHỉ bán lẻ công nợ','S')";
                DataAccess.MyExecuteNonQuery(_sql);
            }
            if (!cSystemLib.isExists(tblSysvar, m_code, "m_ncc_stock", ""))
            {
                _sql = _sqlIns + "('m_ncc_stock','N','100000',N'Công nợ nhà cung cấp  trừ quỹ','S')";
                DataAccess.MyExecuteNonQuery(_sql);
            }
        }

        public FrmSoftware()
        {
            InitializeComponent();


        }

        private void FrmSoftware_Load(object sender, EventArgs e)
        {

            // The current choice is a row that is both active and enabled. If several match, the
            // first one returned is used. If none match, soft_id stays empty.
            string soft = " select id , fullname from tblSoftware where active = 1 and  status =1";
            string soft_id = "";
            string soft_name = "";
            //chọn dại dịnh
            DataTable tblSoftTmp = DataAccess.MyExecuteDataTable(soft);
            if (tblSoftTmp.Rows.Count > 0)
            {
                soft_id = tblSoftTmp.Rows[0]["id"].ToString().Trim();
                soft_name = tblSoftTmp.Rows[0]["fullname"].ToString().Trim();
            }



            // The list holds every enabled row, whether or not it is active, so the user can
            // switch to any of them.
            cControlUI.ComboAddItem("tblSoftware", "id", "fullname", " where status =1", cmb_ncc, -1);


            // A change of selection here raises SelectedIndexChanged, which loads the preselected
            // row's flags into the checkboxes.
            cmb_ncc.SelectedItem = cSystemLib.GetFullValue("fullname", soft_id, "tblSoftware");




        }

        private void cmb_ncc_SelectedIndexChanged(object sender, EventArgs e)
        {
            string soft_id = cControlUI.getcomboboxid(cmb_ncc);
            // Single quotes in the id are doubled so the id stays one SQL string literal.
            string soft = "SELECT [id],[isdl] ,[fullname],[software] ,[isWs],[isWstem] ,[isTraSua],[isSize] ,[deci] ,[unit] ,[isTimeout] ,isTimeout_impexp,[isService],[isSeri]  ,[active],[status] FROM [tblSoftware]  where status = 1 and id = '" + (soft_id ?? "").Replace("'", "''") + "'";

            DataTable dt = DataAccess.MyExecuteDataTable(soft);
            // When no enabled row matches, the checkboxes keep whatever values they showed before.
            if (dt.Rows.Count == 0) return;

            DataRow rows = dt.Rows[0];

            ck_dinhluong.Checked = MyConvert.CVBoolean(rows["isdl"]);
            ck_is_can_tem.Checked = MyConvert.CVBoolean(rows["isWstem"]);
            ck_size.Checked = MyConvert.CVBoolean(rows["isSize"]);
            ck_timeout.Checked = MyConvert.CVBoolean(rows["isTimeout"]);
            // The stored value is used as an item index, not as the item's value. 0 selects the
            // "0" item and 1 selects the "2" item. Save writes SelectedIndex back, so the value
            // survives a round trip.
            radio_timeoutType.SelectedIndex = MyConvert.CVInt32(rows["isTimeout_impexp"]);
            ck_iswstem.Checked = MyConvert.CVBoolean(rows["isWs"]);
            ck_isseri.Checked = MyConvert.CVBoolean(rows["isSeri"]);
            Txt_Qty.Text = MyConvert.CVString(rows["deci"]);
            ck_mutilUnit.Checked = MyConvert.CVBoolean(rows["unit"]);
            ck_trasua.Checked = MyConvert.CVBoolean(rows["isTraSua"]);
            //công nợ

            try
            { ck_stockws_sale.Checked = MyConvert.CVBoolean(cSystemLib.SysVarValue("m_posws_stock")); }
            catch (Exception)
            { }

            // These system values are global, not per row, so every selection shows the same debt
            // settings. A failed read leaves the checkbox as it was.
            try
            { ck_pos_sale.Checked = MyConvert.CVBoolean(cSystemLib.SysVarValue("m_pos_only_stock")); }
            catch (Exception)
            { }

            try
            { ck_stock_ncc.Checked = MyConvert.CVBoolean(cSystemLib.SysVarValue("m_ncc_stock")); }
            catch (Exception)
            { }

        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {

                string soft_id = cControlUI.getcomboboxid(cmb_ncc);
                // With nothing chosen, the method returns before any write and the form stays
                // open.
                if (!BOObject.CheckNullCombobox(cmb_ncc, "Bạn chưa chọn ngành nghề kinh doanh"))
                    return;



                int isDinhluong = ck_dinhluong.Checked ? 1 : 0;
                int iswstem = ck_iswstem.Checked ? 1 : 0;
                int isCanTem = ck_is_can_tem.Checked ? 1 : 0;
                int isSize = ck_size.Checked ? 1 : 0;
                int isTraSua = ck_trasua.Checked ? 1 : 0;
                int isTimeOut = ck_timeout.Checked ? 1 : 0;
                // Saved as the radio index, which matches how the selection handler reads it.
                int isTimeOutIMEX = radio_timeoutType.SelectedIndex;
                //---kiem tra co phải phán mềm cafe
                int isCafe = 0;
                string softOrderBy = cSystemLib.GetInfofromId("software", "tblSoftware", "RTRIM(id)", soft_id, "");
                // The cafe flag is not a checkbox; it is set only when the selected row's software
                // column equals "LorvevikCafe" exactly, and it is saved into isCafe below.
                if (softOrderBy == "LorvevikCafe")
                    isCafe = 1;
                // isService is always written as 0, whatever the row held before.
                int isService = 0;
                int isSeri = ck_isseri.Checked ? 1 : 0;
                int deci = MyConvert.CVInt32(Txt_Qty.Text);
                int item_unit = ck_mutilUnit.Checked ? 1 : 0;

                // Clears active on every row first, so afterwards only rows whose trimmed id
                // matches the selection are active.
                DataAccess.MyExecuteNonQuery("update tblSoftware set active = 0");
                string soft = "update tblSoftware set isTraSua =" + isTraSua + ", [isdl] =" + isDinhluong + " ,[isWs]=" + iswstem + ",[isWstem]=" + isCanTem + " ,[isSize]=" + isSize + " ,[deci] =" + deci + ",[unit] =" + item_unit + ",[isTimeout] =" + isTimeOut + ",[isTimeout_impexp] =" + isTimeOutIMEX + ",[isService] =" + isService + ",[isSeri] =" + isSeri + ",[isCafe] =" + isCafe + " ,[active]= 1  where  RTRIM(id) = '" + (soft_id ?? "").Replace("'", "''") + "'";
                DataAccess.MyExecuteNonQuery(soft);
                cSystemLib.UpdSysVar("m_software", "0");
                //update thuê bao bán sỉ //pos only
                try
                {
                    // Each system value gets its own try, so a failure on one does not stop the
                    // later ones.
                    cSystemLib.UpdSysVar("m_posws_stock", ck_stockws_sale.Checked ? 1 : 0);
                }
                catch (Exception)
                { }
                try
                {
                    cSystemLib.UpdSysVar("m_pos_only_stock", ck_pos_sale.Checked ? 1 : 0);
                }
                catch (Exception)
                { }
                // The menu-tab reset shares this try block. If writing m_ncc_stock throws, the
                // tabs for W, S, K, C, T and id 12 keep their old status.
                try
                {
                    cSystemLib.UpdSysVar("m_ncc_stock", ck_stock_ncc.Checked ? 1 : 0);



                    DataAccess.MyExecuteNonQuery("update tblMenusTab set status = 0 where types in('W','S','K','C','T')");
                    DataAccess.MyExecuteNonQuery("update tblMenusTab set status = 0 where id ='12'");
                }
                catch (Exception)
                { }
                try
                {
                    // Menus of the five types become hidden and skipped. Menus with an empty
                    // prompt are also hidden, but with skip set to 0.
                    DataAccess.MyExecuteNonQuery("update tblMenu set  skip = 1,status = 0, active =0  where types in('W','S','K','C','T')");
                    DataAccess.MyExecuteNonQuery("update tblMenu set  skip = 0,status = 0, active =0  where prompt = '' ");
                }
                catch (Exception)
                { }

                // The re-enable blocks run after the resets, so a group is visible only if one of
                // them turns it back on. For example, with wholesale debt checked and POS debt
                // unchecked, W and S are shown. With only POS debt checked, only S is shown. No
                // branch here turns K back on.
                if (ck_stockws_sale.Checked)
                {
                    // This tab update is outside the inner try. If it fails, control jumps to the
                    // outer catch and the later blocks are skipped.
                    DataAccess.MyExecuteNonQuery("update tblMenusTab set status =1 where types in('W','S')");
                    try
                    {
                        DataAccess.MyExecuteNonQuery("update tblMenu set status =1, active =1 where types in('W','S')");
                    }
                    catch (Exception)
                    { }
                }

                if (isCafe == 1)
                {
                    DataAccess.MyExecuteNonQuery("update tblMenusTab set status = 1 where types in('C')");
                    try
                    {
                        DataAccess.MyExecuteNonQuery("update tblMenu set status = 1 , active =1 where types in('C')");
                    }
                    catch (Exception)
                    { }
                }
                if (isTraSua == 1)
                {
                    DataAccess.MyExecuteNonQuery("update tblMenusTab set status = 1  where types in('T')");
                    try
                    {
                        DataAccess.MyExecuteNonQuery("update tblMenu set status = 1, active =1  where types in('T')");
                    }
                    catch (Exception)
                    { }
                }

                if (ck_pos_sale.Checked)
                {
                    DataAccess.MyExecuteNonQuery("update tblMenusTab set status =1 where types in('S')");
                    try
                    {
                        DataAccess.MyExecuteNonQuery("update tblMenu set status =1, active =1 where types in('S')");
                    }
                    catch (Exception)
                    { }
                }
                // This method does not exit the application itself; it only closes the form below.
                DevExpress.XtraEditors.XtraMessageBox.Show("Cập nhật thành công,Phần mềm tự động thoát và đăng nhập lại");

            }
            catch (Exception ex)
            {
                // After the error is shown, the form still closes, because Close comes after the
                // try/catch.
                MessageBox.Show(ex.Message);
            }
            this.Close();
        }

        /// <summary>
        /// Multi-unit rules out size/color and serial tracking. Unchecking those boxes runs their
        /// handlers, but those handlers do nothing when unchecked, so the chain stops there.
        /// </summary>
        private void ck_mutilUnit_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_mutilUnit.Checked)
            {
                ck_size.Checked = false;
                ck_isseri.Checked = false;
            }
        }

        private void ck_size_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_size.Checked)
            {
                ck_timeout.Checked = false;
                ck_isseri.Checked = false;
            }
        }

        /// <summary>
        /// Checking this box unchecks the USB-scale box, and that box's handler does the reverse,
        /// so at most one of the two is checked. Neither handler acts on uncheck, so they do not
        /// loop.
        /// </summary>
        private void ck_is_can_tem_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_is_can_tem.Checked)
            {
                ck_iswstem.Checked = false;
            }
        }

        private void ck_iswstem_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_iswstem.Checked)
            {
                ck_is_can_tem.Checked = false;
            }
        }

        /// <summary>
        /// Save is enabled when the typed text equals m_secu followed by m_ch, each trimmed. Once
        /// enabled, it stays enabled even if the text is changed afterwards.
        /// </summary>
        private void txt_pass_EditValueChanged(object sender, EventArgs e)
        {
            string pass1 = cSystemLib.SysVarValue("m_secu").ToString().Trim();
            string pass2 = cSystemLib.SysVarValue("m_ch").ToString().Trim();
            if (txt_pass.Text == (pass1 + pass2))
            {
                btn_Save.Enabled = true;
            }
        }

        /// <summary>
        /// Expiry tracking clears size/color and serial. Since the size handler also clears expiry,
        /// the two options exclude each other.
        /// </summary>
        private void ck_timeout_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_timeout.Checked)
            {
                ck_size.Checked = false;
                ck_isseri.Checked = false;
            }
        }
    }
}
