/*
 * Shows an on-screen stock balance for one store, built from active goods and tblTransaction
 * totals. FindDB loads goods from tblGoods into dataSet1's Table1, which is bound to the grid. It
 * then runs four grouped sums over tblTransaction for the selected store and passes each result
 * row to an Add* helper, which writes one quantity column of the matching grid row. A final pass
 * computes closing quantity, average cost and stock values. Toolbar buttons write the grid back to
 * tblStockInfo or tblGoods, open history views, filter by stock status, or print and export the
 * grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
namespace JaldeZa
{
	/// <summary>
	/// Opened as a child of frmParent. It reloads its data whenever the store combo changes, and
	/// also when the form loads.
	/// </summary>
	public class FrmTonByTransaction : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Passed to cSystemLib.LoadChidForm so the history and expiry forms open under the same
		/// parent window.
		/// </summary>
		private System.Windows.Forms.Form frmParent;
		/// <summary>
		/// Holds Table1, the grid's data source. FindDB clears and refills it, and the Add* helpers
		/// and the save buttons read and write its columns by name.
		/// </summary>
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataColumn dataColumn6;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
		private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
		internal DevExpress.XtraEditors.TextEdit Txt_ToDate;
		internal DevExpress.XtraEditors.LabelControl LabelControl1;
		internal DevExpress.XtraEditors.TextEdit Txt_FrDate;
		internal DevExpress.XtraEditors.LabelControl LabelControl18;
		private DevExpress.XtraEditors.SimpleButton btn_OK;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		/// <summary>
		/// Holds tblStockInfo cost rows loaded by Fildaverimppr. Its Table1 is keyed on goods_id
		/// plus id, so a repeated merge updates matching rows instead of adding new ones.
		/// </summary>
		private System.Data.DataSet dataSet2;
		private System.Data.DataTable dataTable3;
		private System.Data.DataColumn dataColumn13;
		private System.Data.DataColumn dataColumn18;
		private System.Data.DataColumn dataColumn20;
		private System.Data.DataColumn dataColumn7;
		private System.Data.DataColumn dataColumn8;
		private System.Data.DataColumn dataColumn9;
		private System.Data.DataColumn dataColumn10;
		private System.Data.DataColumn dataColumn11;
		private System.Data.DataColumn dataColumn12;
		private System.Data.DataColumn dataColumn14;
		private System.Data.DataColumn dataColumn15;
		private System.Data.DataColumn dataColumn16;
		private System.Data.DataColumn dataColumn17;
		private System.Data.DataColumn dataColumn19;
		private System.Data.DataColumn dataColumn21;
		private System.Data.DataColumn dataColumn22;
		private DevExpress.XtraGrid.Columns.GridColumn colgrp_id;
		private DevExpress.XtraGrid.Columns.GridColumn colgoods_id;
		private DevExpress.XtraGrid.Columns.GridColumn colfull_name;
		private DevExpress.XtraGrid.Columns.GridColumn colbegin_qty;
		private DevExpress.XtraGrid.Columns.GridColumn colimp_ncc_qty;
		private DevExpress.XtraGrid.Columns.GridColumn colimp_cd_qty;
		private DevExpress.XtraGrid.Columns.GridColumn colimp_nb_qty;
		private DevExpress.XtraGrid.Columns.GridColumn colimp_resale_qty;
		private DevExpress.XtraGrid.Columns.GridColumn colexp_ncc_qty;
		private DevExpress.XtraGrid.Columns.GridColumn colexp_cd_qty;
		private DevExpress.XtraGrid.Columns.GridColumn colexp_nb_qty;
		private DevExpress.XtraGrid.Columns.GridColumn colexp_sale_qty;
		private DevExpress.XtraGrid.Columns.GridColumn colend_qty;
		private DevExpress.XtraGrid.Columns.GridColumn colend_amt;
		private DevExpress.XtraGrid.Columns.GridColumn colaverimppr;
		private DevExpress.XtraGrid.Columns.GridColumn colsizes;
		private DevExpress.XtraGrid.Columns.GridColumn colgrp_name;
		private DevExpress.XtraGrid.Columns.GridColumn colid_name;
		private System.Data.DataColumn dataColumn23;
		private System.Data.DataColumn dataColumn24;
		private System.Data.DataColumn dataColumn25;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraEditors.DropDownButton dropDownButton1;
		private System.Windows.Forms.ImageList imageList1;
		internal DevExpress.XtraEditors.ComboBoxEdit cmb_store;
		internal DevExpress.XtraEditors.LabelControl labelControl8;
		private System.Data.DataColumn dataColumn26;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraEditors.RadioGroup rdio_status;
		private System.Data.DataColumn dataColumn27;
		private DevExpress.XtraGrid.Columns.GridColumn colrtprice;
		private System.Data.DataColumn dataColumn28;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private System.Data.DataColumn dataColumn29;
		private DevExpress.XtraGrid.Columns.GridColumn colend_expamt;
		private System.Data.DataColumn dataColumn30;
		private DevExpress.XtraGrid.Columns.GridColumn colok;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private System.Data.DataColumn dataColumn31;
		private DevExpress.XtraGrid.Columns.GridColumn colqtytem;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txt_tem;
		private System.Data.DataColumn dataColumn32;
		private DevExpress.XtraGrid.Columns.GridColumn colbarcode;
		private System.Windows.Forms.ContextMenuStrip context_tblGoods;
		private System.Windows.Forms.ToolStripMenuItem iNew;
		private System.Windows.Forms.ToolStripMenuItem iEdit;
		private System.Windows.Forms.ToolStripMenuItem iDelete;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem i_barten;
		private System.Windows.Forms.ToolStripMenuItem i_his;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		private DevExpress.XtraEditors.SimpleButton btn_stop;
		/// <summary>
		/// Goods id of the grid row last clicked, set in gridControl1_Click and read by stop().
		/// FindDB declares a local variable with the same name, so a reload does not change this
		/// field.
		/// </summary>
		private string _id = "";
		private bool _ckAll = false;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// InitializeComponent must run before the parent is stored, because every control and data
		/// column is created there.
		/// </summary>
		public FrmTonByTransaction (System.Windows.Forms.Form _frmParent)
		{
			InitializeComponent( );
			this.frmParent = _frmParent;
		}
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
		/// a'b becomes a''b. A null value becomes an empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}
		/// <summary>
		/// The dates are set to the current day before FindDB runs. The cost and stock-value
		/// columns are hidden from users who are not admins, but their values are still computed.
		/// </summary>
		private void FrmTonByDatetime_Load (object sender, System.EventArgs e)
		{
			BOtblBranch.AddComboBoxEdit(this.cmb_store, string.Empty, false, true, MyVariable.m_global_branchID);
			MyVariable.m_frdate = MyVariable.m_global_cur_date;
			MyVariable.m_todate = MyVariable.m_global_cur_date;
			this.Txt_FrDate.EditValue  = MyVariable.m_frdate;
			this.Txt_ToDate.EditValue  = MyVariable.m_todate;
			BOObject.Visible_columnSizeTimeout(this.gridView1, true, true);
			if(!cSystemLib.IsAdminUser())
			{
				this.gridView1.Columns["averimppr"].Visible = false;
				this.gridView1.Columns["end_amt"].Visible = false;
			}
			DevUtil.StatusAm(this.gridView1);
			this.FindDB();
			LoadMenuImport();
		}
		/// <summary>
		/// The image indices 5, 4, 9 and 8 refer to Print.gif, expExcel.png, Company.gif and
		/// barcode.png in the order InitializeComponent gives imageList1. Reordering that list
		/// changes these icons.
		/// </summary>
		private void LoadMenuImport()
		{
			DevExpress.Utils.Menu.DXPopupMenu PopupMenu1;
			PopupMenu1 = new DevExpress.Utils.Menu.DXPopupMenu();
			PopupMenu1.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("In danh sách", new EventHandler(this.FromPrintAll), this.imageList1.Images[5])); 
			PopupMenu1.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Xuất Excel ", new EventHandler(this.ExportExcel), this.imageList1.Images[4]));
			PopupMenu1.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Tra cứu lịch sử", new EventHandler(this.FromHis), this.imageList1.Images[9]));
			PopupMenu1.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Sản phẩm sắp hết hạn SD", new EventHandler(this.Frmtimeout), this.imageList1.Images[8]));
			this.dropDownButton1.DropDownControl = PopupMenu1; 
		}
		public void Frmtimeout(object sender, System.EventArgs e)
		{
			cSystemLib.LoadChidForm(new FrmStoreExits_Unit_timeout(), this.frmParent);
		}
		public void FromTem(object sender, System.EventArgs e)
		{
			BOPrint.PrintTemFromExists(gridView1, dataSet1);
		}
		public void FromPrintAll(object sender, System.EventArgs e)
		{
			BOObject.PrintableComponentLink(printableComponentLink1);
		}
		/// <summary>
		/// Opens the goods history for the focused grid row's goods_id as a child form. Any failure
		/// is shown in a message box instead of being thrown.
		/// </summary>
		public void FromHis(object sender, System.EventArgs e)
		{
			try
			{
				string _goods_id = BOObject.GetRowCellValueString(this.gridView1, "goods_id");
				cSystemLib.LoadChidForm(new FrmGoodsHis(_goods_id), this.frmParent);
			}
			catch(Exception e1)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(e1.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);     
			}
		}
		public void ExportExcel(object sender, System.EventArgs e)
		{
			BOObject.ExportToExcel(gridControl1);
		}
		/// <summary>
		/// Merges averimppr from every tblStockInfo row into dataSet2 under the id and goods_id
		/// key. Any error is ignored, which leaves dataSet2 as it was. AddTonCuoiNhap reads from
		/// this table, so it must be called after this method.
		/// </summary>
		private void Fildaverimppr()
		{
			try
			{
				string _sql ="select averimppr,id,goods_id from tblStockInfo";
				this.dataSet2.Merge(DataAccess.MyExecuteDataset(_sql,"Table1").Tables["Table1"]);
			}
			catch
			{
			}
		}
		private void btn_exit_Click (object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Clearing Table1 first matters because Table1 has no primary key, so Merge appends rows
		/// rather than matching them. After the goods rows are in place, each transaction total is
		/// written onto the row that BOObject.AddGridCheck finds for its goods id, or goods id plus
		/// sizes. The totals are applied in order (opening imports, supplier exports, sales,
		/// returns), and closing figures are derived at the end.
		/// </summary>
		private void FindDB()
		{
			dataSet1.Tables["Table1"].Clear();
			DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm();
			string _id = cControlUI.getcomboboxid(cmb_store);
			string _sql = "";
			try
			{
				// Only goods with status 1 are listed, so goods stopped through stop() disappear
				// on the next reload. A goods item with several tblSizes rows gets one grid row
				// per size.
				_sql ="SELECT A.piceunit,A.goods_id, A.full_name, A.grp_name,A.grp_id,A.rtprice,A.averimppr,A.barcode, B.sizes "
					+" FROM tblGoods as A LEFT JOIN tblSizes as B On A.goods_id = B.goods_id where A.status = 1 order by A.goods_id ";
				System.Data.DataTable dt = DataAccess.MyExecuteDataTable(_sql);
				// When there are no active goods, the wait dialog closes and the grid stays empty,
				// without running the transaction queries.
				if(dt.Rows.Count == 0 ) { wait.Close(); return; }
				dataSet1.Merge(dt);
			}
			catch(Exception e)
			{
				wait.Close();
				MessageBox.Show(e.Message + "  Load danh sách hàng ");
				return;
			}
			//  tồn đầu
			System.Data.DataTable _dt1 = null;
			try
			{
				// Sums quantity and pay_amt for codes 13, 10 and 53, with this store on the import
				// side. These totals later become imp_ncc_qty and imp_amt.
				_sql = "select Sum(qtych) as qty, goods_id,imp_id,imp_name,sum(pay_amt) as imp_amt,sizes from tblTransaction where trans_code in (13,10,53) and status = 1 and imp_id = '"+SqlText(_id)+"' group by goods_id,imp_id,imp_name,sizes order by goods_id " ;
				_dt1 = DataAccess.MyExecuteDataTable(_sql);
			}
			catch(Exception e1)
			{
				wait.Close();
				MessageBox.Show(e1.Message + "  Load danh sách tồn đầu ");
				return;
			} 
			//  số lượng nhập từ nhà cung cấp
			System.Data.DataTable _dt = null;
			try
			{
				// Sums quantity for codes 10, 51 and 11, with this store on the export side. These
				// totals feed exp_ncc_qty.
				_sql =" select Sum(qtych) as qty, goods_id,exp_id,exp_name,sum(pay_amt) as amount,sizes from tblTransaction where trans_code in (10,51,11) and status = 1 and exp_id ='"+SqlText(_id)+"'  group by goods_id,exp_id,exp_name,sizes order by goods_id " ;
				_dt =DataAccess.MyExecuteDataTable(_sql);
			}
			catch(Exception e2)
			{
				wait.Close();
				MessageBox.Show(e2.Message + "  Load danh sách nhập xuất NCC ");
				return;
				
			}
			//  số lượng xuất bán
			System.Data.DataTable dt_exp = null;
			try
			{
				// Sales are also grouped by kit_id and iskit, so one goods item can come back in
				// several rows. That is why AddTonXuat adds to the column instead of overwriting
				// it.
				_sql =" select Sum(qtych) as qty, goods_id,exp_id,exp_name,sum(pay_amt) as amount,sizes,kit_id,iskit from tblTransaction where trans_code in (00,12) and status = 1 and exp_id ='"+SqlText(_id)+"'  group by goods_id,exp_id,exp_name,sizes,kit_id,iskit order by goods_id " ;
				dt_exp =DataAccess.MyExecuteDataTable(_sql);
			}
			catch(Exception e1)
			{
				wait.Close();
				MessageBox.Show(e1.Message + "  Load danh sách tồn cuối kỳ ");
				return;
			}
			//  số lượng trả lại
			System.Data.DataTable _dt11 = null;
			try
			{
				// Sums quantity for codes 01 and 14, with this store on the export side. These
				// totals feed imp_resale_qty.
				_sql ="select Sum(qtych) as qty, goods_id,exp_id,exp_name,sum(amount) as amount,sizes from tblTransaction where trans_code in (01,14) and status = 1 and exp_id ='"+SqlText(_id)+"' group by goods_id,exp_id,exp_name,sizes order by goods_id " ;
				_dt11 =DataAccess.MyExecuteDataTable(_sql);
			}
			catch(Exception e1)
			{
				wait.Close();
				MessageBox.Show(e1.Message + "  Load danh sách tồn cuối kỳ ");
				return;
			}
			// DataAccess shows a failed query itself and gives null.
			if (_dt1 == null || _dt == null || dt_exp == null || _dt11 == null) { wait.Close(); return; }

			wait.Caption = "Cập nhật số lượng tồn đầu ....";
			string _goods_id ="";
			double total = 0 ;
			double total_pr = 0 ;
			string _timeout= "";
			string _Iddoc = "";
			string _sizes = "";
			string _qty ="";
			string _kit_id = "";
			int _iskit = 0;
			DataRow[] isRow;
			//   Số lưởng tồn  đầu
			if(_dt1.Rows.Count > 0)
			{
				foreach(DataRow r in _dt1.Rows )
				{
					_goods_id = r["goods_id"].ToString().Trim();
					_sizes  = r["sizes"].ToString().Trim();
					_timeout = "";
					total = MyConvert.CVDouble(r["qty"]);
					total_pr = MyConvert.CVDouble(r["imp_amt"]);
					_Iddoc = r["imp_id"].ToString().Trim();
					AddTonNhap(_Iddoc, _goods_id, _sizes, _timeout, total, total_pr);
				}
			}
		
			// số lượng nhập từ nhà cung cấp
			if (_dt.Rows.Count > 0)
			{
				wait.Caption = "Cập nhật số lượng nhập từ nhà cung cấp ....";
				foreach(DataRow r in _dt.Rows )
				{
					_goods_id = r["goods_id"].ToString().Trim();
					_sizes= r["sizes"].ToString().Trim();
					_timeout = "";
					total = MyConvert.CVDouble(r["qty"]);
					_Iddoc = r["exp_id"].ToString().Trim();
					AddNhapXuat(_Iddoc,_goods_id, _sizes, _timeout,total,"exp_ncc_qty");
				}
			}
			// Xuất bán
			if (dt_exp.Rows.Count > 0)
			{
				wait.Caption = "Cập nhật số lượng nhập từ nhà cung cấp ....";

				foreach(DataRow r in dt_exp.Rows )
				{
					_goods_id = r["goods_id"].ToString().Trim();
					// A non-empty kit_id replaces the row's goods id, so the sale is credited to
					// the kit instead of the item sold.
					_kit_id = r["kit_id"].ToString().Trim();
					_iskit = MyConvert.CVInt32(r["iskit"]);
					total = MyConvert.CVDouble(r["qty"]);
					_Iddoc = r["exp_id"].ToString().Trim();
					if(!string.IsNullOrEmpty(_kit_id))
					{
						_goods_id = _kit_id;
					}
					// A kit sale is spread over its components from tblKit. Each component's
					// exp_sale_qty grows by the sold quantity times its quantity per kit. For
					// example, 3 kits with 2 units of a component per kit adds 6. Sizes are
					// blanked, so components are matched by goods id alone.
					if(_iskit == 1)
					{
						string _sql1 = "SELECT [goodskit_id],[goods_id],[qty] FROM [tblKit]  where goodskit_id ='"+SqlText(_goods_id)+"' " ;
						System.Data.DataTable _dtKit = DataAccess.MyExecuteDataTable(_sql1);
						_sizes = "";
						// Kept because total is reassigned on each pass through the component
						// loop, so the original sold quantity is needed for every component.
						double _qty1 = total;
						for(int i = 0 ; i < _dtKit.Rows.Count;i++)
						{
							_goods_id = MyConvert.CVString(_dtKit.Rows[i]["goods_id"]);
							total = _qty1 * MyConvert.CVDouble(_dtKit.Rows[i]["qty"]);
							_Iddoc = r["exp_id"].ToString().Trim();
							AddTonXuat(_Iddoc,_goods_id, _sizes, _timeout,total);
						}
					}
					else
					{
						_sizes = r["sizes"].ToString().Trim();
						_timeout="";
						AddTonXuat(_Iddoc,_goods_id, _sizes, _timeout,total);
					}
					
					
				}
			}
			
			// Trả lại
			if (_dt11.Rows.Count > 0)
			{
				foreach(DataRow r in _dt11.Rows )
				{
					_goods_id = r["goods_id"].ToString().Trim();
					_sizes= r["sizes"].ToString().Trim();
					_timeout = "";
					total = MyConvert.CVDouble(r["qty"]);
					_Iddoc = r["exp_id"].ToString().Trim();
					AddTraLai(_Iddoc,_goods_id, _sizes, _timeout,total);
				}
			}
			// These are the four transaction tables. All of them have been applied by this point,
			// and only dataSet1 is used afterwards.
			_dt1.Dispose();
			_dt11.Dispose();
			dt_exp.Dispose();
			_dt.Dispose();

			// Cập nhật tồn
			double _impqty = 0;
			double _impamt = 0;
			foreach (DataRow r in dataSet1.Tables["Table1"].Rows)
			{
				// Closing quantity is supplier imports plus returns, minus supplier exports and
				// sales. For example, 10 + 2 - (1 + 4) = 7. The begin_qty, imp_cd, imp_nb, exp_cd
				// and exp_nb columns stay at their default of 0 and are not part of the sum.
				r["end_qty"] = MyConvert.CVDouble(r["imp_ncc_qty"]) +
					MyConvert.CVDouble(r["imp_resale_qty"]) - 
					(MyConvert.CVDouble(r["exp_ncc_qty"]) + 
					MyConvert.CVDouble(r["exp_sale_qty"]));
				_impqty = MyConvert.CVDouble(r["imp_ncc_qty"]);
				_impamt = MyConvert.CVDouble(r["imp_amt"]);
				// When MyVariable.m_avg is 0, average cost is recomputed from this store's
				// imports. For example, imp_amt 500 over 10 units gives averimppr 50. With end_qty
				// 7 and rtprice 80, end_amt is then 350 and end_expamt is 560. Otherwise the
				// averimppr loaded from tblGoods is kept.
				if(MyVariable.m_avg == 0)
				{
					// Without imports, the row is skipped entirely. This avoids a division by
					// zero, and it leaves end_amt and end_expamt at their defaults.
					if(_impqty >0 )
					{
						r["averimppr"] = (MyConvert.CVDouble(r["imp_amt"]) / MyConvert.CVDouble(r["imp_ncc_qty"]));
						r["end_amt"] = MyConvert.CVDouble(r["end_qty"]) * MyConvert.CVDouble(r["averimppr"]);
						r["end_expamt"] = MyConvert.CVDouble(r["end_qty"]) * MyConvert.CVDouble(r["rtprice"]);
					}
				}
				else
				{
					r["end_amt"] = MyConvert.CVDouble(r["end_qty"]) * MyConvert.CVDouble(r["averimppr"]);
					r["end_expamt"] = MyConvert.CVDouble(r["end_qty"]) * MyConvert.CVDouble(r["rtprice"]);
				}
			}
			wait.Close();
		}
		/// <summary>
		/// Assigns imp_ncc_qty and imp_amt on the first matching row. If two result rows hit the
		/// same grid row, the later one replaces the earlier. When nothing matches, the row is
		/// dropped silently. Errors are reported in a message box.
		/// </summary>
		private void AddTonNhap(string _id,string _goods_id,string _sizes,string _timeout, double _qty, double amount)
		{
			try
			{
				DataRow[] dr;
				// A blank sizes value means a match on goods id only. Otherwise the goods id and
				// trimmed size must both match. The other Add* helpers follow the same rule.
				if(!string.IsNullOrEmpty(_sizes))
				{
					dr = BOObject.AddGridCheck(dataSet1.Tables["Table1"],_goods_id, _sizes.Trim());
				}
				else
				{
					dr = BOObject.AddGridCheck(dataSet1.Tables["Table1"],_goods_id);
				}
				if (dr != null && dr.Length >0 )
				{
					dr[0]["imp_ncc_qty"] =_qty;
					dr[0]["imp_amt"] = amount;
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message + " AddTonNhap");
			}
		}
		/// <summary>
		/// Adds the quantity to exp_sale_qty, treating an empty value as 0, so repeated calls for
		/// the same row add up.
		/// </summary>
		private void AddTonXuat(string _id,string _goods_id,string _sizes,string _timeout, double _qty)
		{
			try
			{
				DataRow[] dr;
				if(!string.IsNullOrEmpty(_sizes))
				{
					dr = BOObject.AddGridCheck(dataSet1.Tables["Table1"],_goods_id, _sizes.Trim());
				}
				else
				{
					dr = BOObject.AddGridCheck(dataSet1.Tables["Table1"],_goods_id);
				}
				if (dr != null && dr.Length >0 )
				{
					dr[0]["exp_sale_qty"] = MyConvert.CVDouble(dr[0]["exp_sale_qty"]) + _qty ;
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message + " AddTonXuat");
			}
		}
		/// <summary>
		/// Always writes exp_ncc_qty, whatever columnName is. That parameter appears only in the
		/// error message.
		/// </summary>
		private void AddNhapXuat(string _id,string _goods_id,string _sizes,string _timeout, double _qty,string columnName)
		{
			try
			{
				DataRow[] dr;
				if(!string.IsNullOrEmpty(_sizes))
				{
					dr = BOObject.AddGridCheck(dataSet1.Tables["Table1"],_goods_id, _sizes.Trim());
				}
				else
				{
					dr = BOObject.AddGridCheck(dataSet1.Tables["Table1"],_goods_id);
				}
				if (dr != null && dr.Length >0 )
				{
					dr[0]["exp_ncc_qty"] =  _qty ;
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message + " " + columnName);
			}
		}
		/// <summary>
		/// Assigns imp_resale_qty on the first matching row. Exceptions are swallowed without any
		/// message.
		/// </summary>
		private void AddTraLai(string _id,string _goods_id,string _sizes,string _timeout, double _qty)
		{
			try
			{
				DataRow[] dr;
				if(!string.IsNullOrEmpty(_sizes))
				{
					dr = BOObject.AddGridCheck(dataSet1.Tables["Table1"],_goods_id, _sizes.Trim());
				}
				else
				{
					dr = BOObject.AddGridCheck(dataSet1.Tables["Table1"],_goods_id);
				}
				if (dr != null && dr.Length >0 )
				{
					dr[0]["imp_resale_qty"] =  _qty ;
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Copies a positive averimppr from dataSet2 onto the first grid row for the goods id. If
		/// dataSet2 has no row for that id, indexing [0] throws, and the exception ends up in the
		/// message box.
		/// </summary>
		private void AddTonCuoiNhap(string _id,string _goods_id,string _sizes,string _timeout, double _qty,double _amt)
		{
			try
			{
				DataRow[] dr = BOObject.AddGridCheck(dataSet1.Tables["Table1"],_goods_id);
				if (dr != null && dr.Length >0 )	
				{
					if(MyConvert.CVDouble(dataSet2.Tables["Table1"].Select("goods_id = '"+SqlText(_goods_id)+"'")[0]["averimppr"]) > 0)
					{
						dr[0]["averimppr"] = MyConvert.CVDouble(dataSet2.Tables["Table1"].Select("goods_id = '"+SqlText(_goods_id)+"'")[0]["averimppr"]);
					}
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message + " AddTonCuoiNhap");
			}
		}
		/// <summary>
		/// Matches on store, goods, sizes and timeout, subtracts the quantity from end_qty, and
		/// then revalues end_amt at that row's averimppr.
		/// </summary>
		private void AddTonCuoiXuat(string _id,string _goods_id,string _sizes,string _timeout, double _qty,double _amt)
		{
			try
			{
				DataRow[] dr = BOObject.AddGridCheckExists(dataSet1.Tables["Table1"],_id,_goods_id,_sizes,_timeout);
				if (dr != null && dr.Length >0 )
				{
					dr[0]["end_qty"] = MyConvert.CVDouble(dr[0]["end_qty"].ToString()) - _qty;
					dr[0]["end_amt"] = MyConvert.CVDouble(dr[0]["averimppr"]) * MyConvert.CVDouble( dr[0]["end_qty"] );
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message + " AddTonCuoiXuat");
			}
		}

		/// <summary>
		/// Header text uses the dates held in MyVariable, which the load handler and btn_OK_Click
		/// set. It is drawn centred across a 50-unit band at the page top.
		/// </summary>
		private void printableComponentLink1_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
		{
			string reportHeader="Danh sách tồn từ ngày "+MyVariable.m_frdate + "  Đến ngày " + MyVariable.m_todate;
			e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Center);
			e.Graph.Font = new Font("Arial", 16, FontStyle.Bold);
			RectangleF r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
			e.Graph.DrawString(reportHeader, Color.Black, r, BorderSide.None);
		}

		/// <summary>
		/// Page settings are applied before CreateDocument, so the preview reflects them.
		/// </summary>
		private void btn_print_Click (object sender, System.EventArgs e)
		{
			this.printableComponentLink1.Landscape = true;
			this.printableComponentLink1.Margins.Left = 50;
			this.printableComponentLink1.Margins.Right = 50;
			this.printableComponentLink1.Margins.Bottom = 80;
			this.printableComponentLink1.Margins.Top = 80;
			this.printableComponentLink1.CreateDocument();
			this.printableComponentLink1.ShowPreview();
		}
		/// <summary>
		/// Saves the edited dates for the print header and reloads. FindDB clears Table1 again
		/// itself.
		/// </summary>
		private void btn_OK_Click (object sender, System.EventArgs e)
		{
			MyVariable.m_frdate = MyConvert.CVDateTime(Txt_FrDate.EditValue);;
			MyVariable.m_todate = MyConvert.CVDateTime(Txt_ToDate.EditValue);;
			this.dataSet1.Tables["Table1"].Clear();
			this.FindDB();
		}
		/// <summary>
		/// Ctrl+P opens the print preview. Escape closes the form and then removes every table from
		/// dataSet1.
		/// </summary>
		private void FrmTonByDatetime_KeyDown (object sender, KeyEventArgs e)
		{
			if (Control.ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.P))
			{
				btn_print_Click(this, new System.EventArgs());
			}
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();	
				dataSet1.Tables.Clear();
			}
		}
		/// <summary>
		/// Numbers data rows from 1, so row handle 0 shows "1". Negative handles belong to group
		/// and special rows, and they keep their default text.
		/// </summary>
		private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
		{
			GridView View = sender as GridView;
			if(e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle +1).ToString();
		}

		private void chk_goods_null_CheckedChanged(object sender, System.EventArgs e)
		{
			FindDB();
		}

		/// <summary>
		/// The existing filter is cleared only when the radio editor is active. Index 1 shows rows
		/// with stock above 0 and index 2 shows rows at or below 0. Index 0 adds no condition, so
		/// it only clears the filter. Errors are ignored.
		/// </summary>
		private void rdio_status_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(rdio_status.IsEditorActive) this.gridView1.ActiveFilter.Clear();
			try
			{
				switch (rdio_status.SelectedIndex)
				{
					case 1:
					{
						// Chỉ còn hàng
						this.gridView1.ActiveFilter.Add(this.gridView1.Columns["end_qty"], 
							new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[end_qty] > 0 ", ""));
						break;
					}
					case 2:
					{
						this.gridView1.ActiveFilter.Add(this.gridView1.Columns["end_qty"], 
							new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[end_qty] <= 0 ", ""));
						break;
					}
				}
			}
			catch
			{
			}
		}

		private void cmb_store_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			FindDB();
		}

		/// <summary>
		/// Replaces the store's tblStockInfo snapshot. All rows for the store id are deleted, then
		/// one row per grid row is inserted with the current quantities and cost. InvariantCulture
		/// keeps '.' as the decimal mark, so 1.5 is written as 1.5 and not 1,5, whatever the
		/// locale.
		/// </summary>
		private void simpleButton1_Click(object sender, System.EventArgs e)
		{
			double qty = 0;
			double exp_qty = 0;
			double sale_qty = 0;
			double resale_qty = 0;
			double averimppr =0;
			string sizes = "";
			string _goods_id = string.Empty;
			string _store_id = cControlUI.getcomboboxid(cmb_store);
			string _store_name = cControlUI.getcomboboxName(cmb_store);
			string _sql1 = "Delete tblStockInfo where id = '"+ SqlText(_store_id) +"'";
			DataAccess.MyExecuteNonQuery(_sql1);
			foreach(DataRow r in dataSet1.Tables["Table1"].Rows)
			{
				_goods_id = MyConvert.CVString(r["goods_id"]);
				sizes = MyConvert.CVString(r["sizes"]);
				qty = MyConvert.CVDouble(r["imp_ncc_qty"]);
				exp_qty = MyConvert.CVDouble(r["exp_ncc_qty"]);
				sale_qty = MyConvert.CVDouble(r["exp_sale_qty"]);
				resale_qty = MyConvert.CVDouble(r["imp_resale_qty"]);
				averimppr = MyConvert.CVDouble(r["averimppr"]);
				string _sql = "Insert into tblStockInfo (id,id_name,goods_id,sizes,imp_qty, exp_qty, sale_qty, resale_qty,averimppr,status )"
					+" Values ('"+SqlText(_store_id)+"','"+SqlText(_store_name)+"','"+SqlText(_goods_id)+"','"+ SqlText(sizes) +"',"+ qty.ToString(System.Globalization.CultureInfo.InvariantCulture) +","+ exp_qty.ToString(System.Globalization.CultureInfo.InvariantCulture) +","+ sale_qty.ToString(System.Globalization.CultureInfo.InvariantCulture) +","+ resale_qty.ToString(System.Globalization.CultureInfo.InvariantCulture) +","+averimppr.ToString(System.Globalization.CultureInfo.InvariantCulture) +",1)"; 
				DataAccess.MyExecuteNonQuery(_sql);
			}
		}

		/// <summary>
		/// Same lookup as FromHis, but the history form opens as a modal dialog instead of a child
		/// of frmParent.
		/// </summary>
		private void i_his_Click (object sender, System.EventArgs e)
		{
			string _goods_id = BOObject.GetRowCellValueString(this.gridView1, "goods_id");
			FrmGoodsHis frm = new FrmGoodsHis(_goods_id);
			frm.ShowDialog(); 
		}

		private void simpleButton2_Click(object sender, System.EventArgs e)
		{
			try
			{
				string _goods_id = BOObject.GetRowCellValueString(this.gridView1, "goods_id");
				cSystemLib.LoadChidForm(new FrmGoodsHis(_goods_id), this.frmParent);
			}
			catch(Exception e1)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(e1.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);     
			}
		}

		/// <summary>
		/// Writes each grid row's averimppr back to tblGoods, where FindDB reads it on the next
		/// load when m_avg is not 0. The first failure stops the loop and shows a message. Rows
		/// already updated stay updated.
		/// </summary>
		private void simpleButton3_Click(object sender, System.EventArgs e)
		{
			double averimppr = 0;
			string _goods_id = string.Empty;
			try
			{
				foreach(DataRow r in dataSet1.Tables["Table1"].Rows)
				{
					_goods_id = MyConvert.CVString(r["goods_id"]);
					averimppr = MyConvert.CVDouble(r["averimppr"]);
					string _sql = "Update tblGoods set averimppr = "+averimppr.ToString(System.Globalization.CultureInfo.InvariantCulture)+ " where goods_id = '" + SqlText(_goods_id) +"'"; 
					DataAccess.MyExecuteNonQuery(_sql);
				}
			}
			catch(Exception e1)
			{
				MessageBox.Show(e1.Message + "  Cập nhật giá vốn ");
			}
		}

		private void btn_stop_Click (object sender, System.EventArgs e)
		{
			stop();
		}
		/// <summary>
		/// Works on the goods last clicked in the grid. After a Yes answer it sets tblGoods.status
		/// to 0, which removes the item from the goods query in FindDB. Transactions are left as
		/// they are, and exceptions are swallowed.
		/// </summary>
		private void stop()
		{
			try
			{
				if (string.IsNullOrEmpty(_id))
				{
					XtraMessageBox.Show("Bạn chưa chọn mặt hàng");
					return;
				}
				DialogResult re = XtraMessageBox.Show("Bạn có muốn xóa mặt hàng *  "+ _id +"  * không ?",
					"Mặt hàng giữ nguyên giao dịch nhập xuất tồn",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if (re == DialogResult.No) return;
				DataAccess.MyExecuteNonQuery("Update tblGoods set status = 0 where goods_id = '"+SqlText(_id)+"'");
				XtraMessageBox.Show("Hủy mặt hàng thành công!");
				
			}
			catch
			{
			}
		}

		/// <summary>
		/// Stores the focused row's goods_id for stop(). If reading it throws, the previous value
		/// is kept.
		/// </summary>
		private void gridControl1_Click (object sender, System.EventArgs e)
		{
			try
			{
				_id = BOObject.GetRowCellValueString(this.gridView1, "goods_id");
			}
			catch
			{
			}
		}
		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer setup. Table1's column names must match the strings used in FindDB and the Add*
		/// helpers. The imageList1 order fixes the indices used in LoadMenuImport, and dataTable3's
		/// key drives the merge in Fildaverimppr.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTonByTransaction));
			this.dataSet1 = new System.Data.DataSet();
			this.dataTable1 = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.dataColumn5 = new System.Data.DataColumn();
			this.dataColumn6 = new System.Data.DataColumn();
			this.dataColumn7 = new System.Data.DataColumn();
			this.dataColumn8 = new System.Data.DataColumn();
			this.dataColumn9 = new System.Data.DataColumn();
			this.dataColumn10 = new System.Data.DataColumn();
			this.dataColumn11 = new System.Data.DataColumn();
			this.dataColumn12 = new System.Data.DataColumn();
			this.dataColumn14 = new System.Data.DataColumn();
			this.dataColumn15 = new System.Data.DataColumn();
			this.dataColumn16 = new System.Data.DataColumn();
			this.dataColumn17 = new System.Data.DataColumn();
			this.dataColumn19 = new System.Data.DataColumn();
			this.dataColumn21 = new System.Data.DataColumn();
			this.dataColumn22 = new System.Data.DataColumn();
			this.dataColumn23 = new System.Data.DataColumn();
			this.dataColumn24 = new System.Data.DataColumn();
			this.dataColumn25 = new System.Data.DataColumn();
			this.dataColumn26 = new System.Data.DataColumn();
			this.dataColumn27 = new System.Data.DataColumn();
			this.dataColumn28 = new System.Data.DataColumn();
			this.dataColumn29 = new System.Data.DataColumn();
			this.dataColumn30 = new System.Data.DataColumn();
			this.dataColumn31 = new System.Data.DataColumn();
			this.dataColumn32 = new System.Data.DataColumn();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colgrp_id = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colgoods_id = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfull_name = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbegin_qty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colimp_ncc_qty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colimp_cd_qty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colimp_nb_qty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colimp_resale_qty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colexp_ncc_qty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colexp_cd_qty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colexp_nb_qty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colexp_sale_qty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colend_qty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colend_amt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colaverimppr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsizes = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colgrp_name = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colid_name = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colrtprice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colend_expamt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colok = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colqtytem = new DevExpress.XtraGrid.Columns.GridColumn();
			this.txt_tem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colbarcode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
			this.Txt_ToDate = new DevExpress.XtraEditors.TextEdit();
			this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.Txt_FrDate = new DevExpress.XtraEditors.TextEdit();
			this.LabelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.btn_stop = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.cmb_store = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
			this.dataSet2 = new System.Data.DataSet();
			this.dataTable3 = new System.Data.DataTable();
			this.dataColumn13 = new System.Data.DataColumn();
			this.dataColumn18 = new System.Data.DataColumn();
			this.dataColumn20 = new System.Data.DataColumn();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.rdio_status = new DevExpress.XtraEditors.RadioGroup();
			this.context_tblGoods = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.iNew = new System.Windows.Forms.ToolStripMenuItem();
			this.iEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.iDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.i_barten = new System.Windows.Forms.ToolStripMenuItem();
			this.i_his = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_tem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_ToDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_FrDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmb_store.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rdio_status.Properties)).BeginInit();
			this.context_tblGoods.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																		  this.dataTable1});
			// 
			// dataTable1
			// 
			this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
																			  this.dataColumn1,
																			  this.dataColumn2,
																			  this.dataColumn3,
																			  this.dataColumn4,
																			  this.dataColumn5,
																			  this.dataColumn6,
																			  this.dataColumn7,
																			  this.dataColumn8,
																			  this.dataColumn9,
																			  this.dataColumn10,
																			  this.dataColumn11,
																			  this.dataColumn12,
																			  this.dataColumn14,
																			  this.dataColumn15,
																			  this.dataColumn16,
																			  this.dataColumn17,
																			  this.dataColumn19,
																			  this.dataColumn21,
																			  this.dataColumn22,
																			  this.dataColumn23,
																			  this.dataColumn24,
																			  this.dataColumn25,
																			  this.dataColumn26,
																			  this.dataColumn27,
																			  this.dataColumn28,
																			  this.dataColumn29,
																			  this.dataColumn30,
																			  this.dataColumn31,
																			  this.dataColumn32});
			this.dataTable1.TableName = "Table1";
			// 
			// dataColumn1
			// 
			this.dataColumn1.Caption = "Mã Kho/quầy";
			this.dataColumn1.ColumnName = "id";
			// 
			// dataColumn2
			// 
			this.dataColumn2.Caption = "Mã nhóm";
			this.dataColumn2.ColumnName = "grp_id";
			// 
			// dataColumn3
			// 
			this.dataColumn3.AllowDBNull = false;
			this.dataColumn3.Caption = "Mã hàng";
			this.dataColumn3.ColumnName = "goods_id";
			// 
			// dataColumn4
			// 
			this.dataColumn4.Caption = "Tên hàng";
			this.dataColumn4.ColumnName = "full_name";
			// 
			// dataColumn5
			// 
			this.dataColumn5.Caption = "Tồn đầu";
			this.dataColumn5.ColumnName = "begin_qty";
			this.dataColumn5.DataType = typeof(decimal);
			this.dataColumn5.DefaultValue = new decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// dataColumn6
			// 
			this.dataColumn6.Caption = "Nhập NCC";
			this.dataColumn6.ColumnName = "imp_ncc_qty";
			this.dataColumn6.DataType = typeof(decimal);
			this.dataColumn6.DefaultValue = new decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// dataColumn7
			// 
			this.dataColumn7.Caption = "Nhập cân đối";
			this.dataColumn7.ColumnName = "imp_cd_qty";
			this.dataColumn7.DataType = typeof(decimal);
			this.dataColumn7.DefaultValue = new decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// dataColumn8
			// 
			this.dataColumn8.Caption = "Nhập nội bộ";
			this.dataColumn8.ColumnName = "imp_nb_qty";
			this.dataColumn8.DataType = typeof(decimal);
			this.dataColumn8.DefaultValue = new decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// dataColumn9
			// 
			this.dataColumn9.Caption = "Nhập trả lại";
			this.dataColumn9.ColumnName = "imp_resale_qty";
			this.dataColumn9.DataType = typeof(decimal);
			this.dataColumn9.DefaultValue = new decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// dataColumn10
			// 
			this.dataColumn10.Caption = "Xuất trả NCC";
			this.dataColumn10.ColumnName = "exp_ncc_qty";
			this.dataColumn10.DataType = typeof(decimal);
			this.dataColumn10.DefaultValue = new decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// dataColumn11
			// 
			this.dataColumn11.Caption = "Xuất cân đối";
			this.dataColumn11.ColumnName = "exp_cd_qty";
			this.dataColumn11.DataType = typeof(decimal);
			this.dataColumn11.DefaultValue = new decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// dataColumn12
			// 
			this.dataColumn12.Caption = "Xuất nội bộ";
			this.dataColumn12.ColumnName = "exp_nb_qty";
			this.dataColumn12.DataType = typeof(decimal);
			this.dataColumn12.DefaultValue = new decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// dataColumn14
			// 
			this.dataColumn14.Caption = "Xuất bán";
			this.dataColumn14.ColumnName = "exp_sale_qty";
			this.dataColumn14.DataType = typeof(decimal);
			this.dataColumn14.DefaultValue = new decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// dataColumn15
			// 
			this.dataColumn15.Caption = "Tồn cuối";
			this.dataColumn15.ColumnName = "end_qty";
			this.dataColumn15.DataType = typeof(decimal);
			this.dataColumn15.DefaultValue = new decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// dataColumn16
			// 
			this.dataColumn16.Caption = "Giá trị tồn";
			this.dataColumn16.ColumnName = "end_amt";
			this.dataColumn16.DataType = typeof(decimal);
			this.dataColumn16.DefaultValue = new decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// dataColumn17
			// 
			this.dataColumn17.Caption = "Giá vốn";
			this.dataColumn17.ColumnName = "averimppr";
			this.dataColumn17.DataType = typeof(decimal);
			this.dataColumn17.DefaultValue = new decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// dataColumn19
			// 
			this.dataColumn19.Caption = "Size/color";
			this.dataColumn19.ColumnName = "sizes";
			// 
			// dataColumn21
			// 
			this.dataColumn21.Caption = "Nhóm hàng";
			this.dataColumn21.ColumnName = "grp_name";
			// 
			// dataColumn22
			// 
			this.dataColumn22.Caption = "Kho/quầy";
			this.dataColumn22.ColumnName = "id_name";
			// 
			// dataColumn23
			// 
			this.dataColumn23.ColumnName = "timeout";
			// 
			// dataColumn24
			// 
			this.dataColumn24.ColumnName = "supp_name";
			// 
			// dataColumn25
			// 
			this.dataColumn25.ColumnName = "supp_id";
			// 
			// dataColumn26
			// 
			this.dataColumn26.ColumnName = "piceunit";
			// 
			// dataColumn27
			// 
			this.dataColumn27.ColumnName = "rtprice";
			this.dataColumn27.DataType = typeof(decimal);
			// 
			// dataColumn28
			// 
			this.dataColumn28.Caption = "imp_amt";
			this.dataColumn28.ColumnName = "imp_amt";
			this.dataColumn28.DataType = typeof(decimal);
			// 
			// dataColumn29
			// 
			this.dataColumn29.ColumnName = "end_expamt";
			this.dataColumn29.DataType = typeof(decimal);
			this.dataColumn29.DefaultValue = new decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// dataColumn30
			// 
			this.dataColumn30.ColumnName = "ok";
			this.dataColumn30.DataType = typeof(bool);
			this.dataColumn30.DefaultValue = false;
			// 
			// dataColumn31
			// 
			this.dataColumn31.ColumnName = "qtytem";
			this.dataColumn31.DataType = typeof(decimal);
			// 
			// dataColumn32
			// 
			this.dataColumn32.ColumnName = "barcode";
			// 
			// gridControl1
			// 
			this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.gridControl1.DataMember = "Table1";
			this.gridControl1.DataSource = this.dataSet1;
			this.gridControl1.Location = new System.Drawing.Point(2, 48);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												  this.repositoryItemCheckEdit1,
																												  this.txt_tem});
			this.gridControl1.Size = new System.Drawing.Size(1791, 487);
			this.gridControl1.TabIndex = 1;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										this.gridView1});
			this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
			// 
			// gridView1
			// 
			this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.gridView1.Appearance.Row.Options.UseFont = true;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							 this.colgrp_id,
																							 this.colgoods_id,
																							 this.colfull_name,
																							 this.colbegin_qty,
																							 this.colimp_ncc_qty,
																							 this.colimp_cd_qty,
																							 this.colimp_nb_qty,
																							 this.colimp_resale_qty,
																							 this.colexp_ncc_qty,
																							 this.colexp_cd_qty,
																							 this.colexp_nb_qty,
																							 this.colexp_sale_qty,
																							 this.colend_qty,
																							 this.colend_amt,
																							 this.colaverimppr,
																							 this.colsizes,
																							 this.colgrp_name,
																							 this.colid_name,
																							 this.gridColumn2,
																							 this.gridColumn3,
																							 this.colrtprice,
																							 this.colend_expamt,
																							 this.colok,
																							 this.colqtytem,
																							 this.colbarcode});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																							   new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "begin_qty", null, "                        Tồn đầu: {0:n2}"),
																							   new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "imp_qty", null, "                        Nhập: {0:n2}"),
																							   new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "exp_qty", null, "                        Xuất: {0:n2}"),
																							   new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "end_qty", null, "                        Tồn cuối: {0:n2}"),
																							   new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "end_amt", null, "                        G.Trị tồn: {0:n2}")});
			this.gridView1.IndicatorWidth = 36;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsFind.AlwaysVisible = true;
			this.gridView1.OptionsView.AutoCalcPreviewLineCount = true;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
			// 
			// colgrp_id
			// 
			this.colgrp_id.FieldName = "grp_id";
			this.colgrp_id.Name = "colgrp_id";
			// 
			// colgoods_id
			// 
			this.colgoods_id.FieldName = "goods_id";
			this.colgoods_id.MinWidth = 50;
			this.colgoods_id.Name = "colgoods_id";
			this.colgoods_id.Visible = true;
			this.colgoods_id.VisibleIndex = 1;
			this.colgoods_id.Width = 60;
			// 
			// colfull_name
			// 
			this.colfull_name.FieldName = "full_name";
			this.colfull_name.MinWidth = 120;
			this.colfull_name.Name = "colfull_name";
			this.colfull_name.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.colfull_name.Visible = true;
			this.colfull_name.VisibleIndex = 3;
			this.colfull_name.Width = 120;
			// 
			// colbegin_qty
			// 
			this.colbegin_qty.DisplayFormat.FormatString = "n0";
			this.colbegin_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colbegin_qty.FieldName = "begin_qty";
			this.colbegin_qty.GroupFormat.FormatString = "n0";
			this.colbegin_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colbegin_qty.MinWidth = 50;
			this.colbegin_qty.Name = "colbegin_qty";
			this.colbegin_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																							 new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "begin_qty", "{0:n2}")});
			this.colbegin_qty.Width = 62;
			// 
			// colimp_ncc_qty
			// 
			this.colimp_ncc_qty.Caption = "Nhập";
			this.colimp_ncc_qty.DisplayFormat.FormatString = "n2";
			this.colimp_ncc_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colimp_ncc_qty.FieldName = "imp_ncc_qty";
			this.colimp_ncc_qty.GroupFormat.FormatString = "n0";
			this.colimp_ncc_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colimp_ncc_qty.MinWidth = 50;
			this.colimp_ncc_qty.Name = "colimp_ncc_qty";
			this.colimp_ncc_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																							   new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "imp_ncc_qty", "{0:n0}")});
			this.colimp_ncc_qty.Visible = true;
			this.colimp_ncc_qty.VisibleIndex = 8;
			this.colimp_ncc_qty.Width = 50;
			// 
			// colimp_cd_qty
			// 
			this.colimp_cd_qty.DisplayFormat.FormatString = "n0";
			this.colimp_cd_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colimp_cd_qty.FieldName = "imp_cd_qty";
			this.colimp_cd_qty.GroupFormat.FormatString = "n0";
			this.colimp_cd_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colimp_cd_qty.MinWidth = 50;
			this.colimp_cd_qty.Name = "colimp_cd_qty";
			this.colimp_cd_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																							  new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "imp_cd_qty", "{0:n0}")});
			this.colimp_cd_qty.Width = 62;
			// 
			// colimp_nb_qty
			// 
			this.colimp_nb_qty.DisplayFormat.FormatString = "n0";
			this.colimp_nb_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colimp_nb_qty.FieldName = "imp_nb_qty";
			this.colimp_nb_qty.GroupFormat.FormatString = "n0";
			this.colimp_nb_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colimp_nb_qty.MinWidth = 50;
			this.colimp_nb_qty.Name = "colimp_nb_qty";
			this.colimp_nb_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																							  new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "imp_nb_qty", "{0:n0}")});
			this.colimp_nb_qty.Width = 76;
			// 
			// colimp_resale_qty
			// 
			this.colimp_resale_qty.Caption = "Trả lại";
			this.colimp_resale_qty.DisplayFormat.FormatString = "n0";
			this.colimp_resale_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colimp_resale_qty.FieldName = "imp_resale_qty";
			this.colimp_resale_qty.GroupFormat.FormatString = "n0";
			this.colimp_resale_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colimp_resale_qty.MinWidth = 50;
			this.colimp_resale_qty.Name = "colimp_resale_qty";
			this.colimp_resale_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																								  new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "imp_resale_qty", "{0:n0}")});
			this.colimp_resale_qty.Visible = true;
			this.colimp_resale_qty.VisibleIndex = 11;
			this.colimp_resale_qty.Width = 50;
			// 
			// colexp_ncc_qty
			// 
			this.colexp_ncc_qty.Caption = "Xuất";
			this.colexp_ncc_qty.DisplayFormat.FormatString = "n0";
			this.colexp_ncc_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colexp_ncc_qty.FieldName = "exp_ncc_qty";
			this.colexp_ncc_qty.GroupFormat.FormatString = "n0";
			this.colexp_ncc_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colexp_ncc_qty.MinWidth = 50;
			this.colexp_ncc_qty.Name = "colexp_ncc_qty";
			this.colexp_ncc_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																							   new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "exp_ncc_qty", "{0:n0}")});
			this.colexp_ncc_qty.Visible = true;
			this.colexp_ncc_qty.VisibleIndex = 9;
			this.colexp_ncc_qty.Width = 50;
			// 
			// colexp_cd_qty
			// 
			this.colexp_cd_qty.DisplayFormat.FormatString = "n0";
			this.colexp_cd_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colexp_cd_qty.FieldName = "exp_cd_qty";
			this.colexp_cd_qty.GroupFormat.FormatString = "n0";
			this.colexp_cd_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colexp_cd_qty.MinWidth = 50;
			this.colexp_cd_qty.Name = "colexp_cd_qty";
			this.colexp_cd_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																							  new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "exp_cd_qty", "{0:n0}")});
			this.colexp_cd_qty.Width = 93;
			// 
			// colexp_nb_qty
			// 
			this.colexp_nb_qty.DisplayFormat.FormatString = "n0";
			this.colexp_nb_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colexp_nb_qty.FieldName = "exp_nb_qty";
			this.colexp_nb_qty.GroupFormat.FormatString = "n0";
			this.colexp_nb_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colexp_nb_qty.MinWidth = 50;
			this.colexp_nb_qty.Name = "colexp_nb_qty";
			this.colexp_nb_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																							  new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "exp_nb_qty", "{0:n0}")});
			this.colexp_nb_qty.Width = 76;
			// 
			// colexp_sale_qty
			// 
			this.colexp_sale_qty.Caption = "Bán";
			this.colexp_sale_qty.DisplayFormat.FormatString = "n2";
			this.colexp_sale_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colexp_sale_qty.FieldName = "exp_sale_qty";
			this.colexp_sale_qty.GroupFormat.FormatString = "n0";
			this.colexp_sale_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colexp_sale_qty.MinWidth = 50;
			this.colexp_sale_qty.Name = "colexp_sale_qty";
			this.colexp_sale_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																								new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "exp_sale_qty", "{0:n0}")});
			this.colexp_sale_qty.Visible = true;
			this.colexp_sale_qty.VisibleIndex = 10;
			this.colexp_sale_qty.Width = 50;
			// 
			// colend_qty
			// 
			this.colend_qty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.colend_qty.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.colend_qty.AppearanceCell.Options.UseFont = true;
			this.colend_qty.AppearanceCell.Options.UseForeColor = true;
			this.colend_qty.DisplayFormat.FormatString = "n2";
			this.colend_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colend_qty.FieldName = "end_qty";
			this.colend_qty.GroupFormat.FormatString = "n2";
			this.colend_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colend_qty.MinWidth = 50;
			this.colend_qty.Name = "colend_qty";
			this.colend_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																						   new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "end_qty", "{0:n2}")});
			this.colend_qty.Visible = true;
			this.colend_qty.VisibleIndex = 12;
			this.colend_qty.Width = 71;
			// 
			// colend_amt
			// 
			this.colend_amt.DisplayFormat.FormatString = "n0";
			this.colend_amt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colend_amt.FieldName = "end_amt";
			this.colend_amt.GroupFormat.FormatString = "n0";
			this.colend_amt.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colend_amt.MinWidth = 100;
			this.colend_amt.Name = "colend_amt";
			this.colend_amt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																						   new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "end_amt", "{0:n0}")});
			this.colend_amt.Visible = true;
			this.colend_amt.VisibleIndex = 13;
			this.colend_amt.Width = 100;
			// 
			// colaverimppr
			// 
			this.colaverimppr.DisplayFormat.FormatString = "n0";
			this.colaverimppr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colaverimppr.FieldName = "averimppr";
			this.colaverimppr.GroupFormat.FormatString = "n0";
			this.colaverimppr.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colaverimppr.MinWidth = 80;
			this.colaverimppr.Name = "colaverimppr";
			this.colaverimppr.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																							  new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "averimppr", "{0:n0}")});
			this.colaverimppr.Visible = true;
			this.colaverimppr.VisibleIndex = 6;
			this.colaverimppr.Width = 80;
			// 
			// colsizes
			// 
			this.colsizes.FieldName = "sizes";
			this.colsizes.MinWidth = 50;
			this.colsizes.Name = "colsizes";
			this.colsizes.Visible = true;
			this.colsizes.VisibleIndex = 4;
			this.colsizes.Width = 60;
			// 
			// colgrp_name
			// 
			this.colgrp_name.FieldName = "grp_name";
			this.colgrp_name.MinWidth = 100;
			this.colgrp_name.Name = "colgrp_name";
			this.colgrp_name.Visible = true;
			this.colgrp_name.VisibleIndex = 0;
			this.colgrp_name.Width = 100;
			// 
			// colid_name
			// 
			this.colid_name.FieldName = "id_name";
			this.colid_name.MinWidth = 100;
			this.colid_name.Name = "colid_name";
			this.colid_name.Width = 100;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Nhà CC";
			this.gridColumn2.FieldName = "supp_name";
			this.gridColumn2.MinWidth = 60;
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Width = 73;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "Đ. Vị";
			this.gridColumn3.FieldName = "piceunit";
			this.gridColumn3.MinWidth = 40;
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 5;
			// 
			// colrtprice
			// 
			this.colrtprice.Caption = "Giá bán";
			this.colrtprice.DisplayFormat.FormatString = "n0";
			this.colrtprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colrtprice.FieldName = "rtprice";
			this.colrtprice.Name = "colrtprice";
			this.colrtprice.Visible = true;
			this.colrtprice.VisibleIndex = 7;
			// 
			// colend_expamt
			// 
			this.colend_expamt.Caption = "Tồn theo giá bán";
			this.colend_expamt.DisplayFormat.FormatString = "n0";
			this.colend_expamt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colend_expamt.FieldName = "end_expamt";
			this.colend_expamt.Name = "colend_expamt";
			this.colend_expamt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																							  new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "end_expamt", "{0:n0}")});
			this.colend_expamt.Visible = true;
			this.colend_expamt.VisibleIndex = 14;
			// 
			// colok
			// 
			this.colok.Caption = "Chọn";
			this.colok.FieldName = "ok";
			this.colok.Name = "colok";
			// 
			// colqtytem
			// 
			this.colqtytem.Caption = "Số tem";
			this.colqtytem.ColumnEdit = this.txt_tem;
			this.colqtytem.DisplayFormat.FormatString = "n0";
			this.colqtytem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colqtytem.FieldName = "qtytem";
			this.colqtytem.Name = "colqtytem";
			// 
			// txt_tem
			// 
			this.txt_tem.AutoHeight = false;
			this.txt_tem.DisplayFormat.FormatString = "n0";
			this.txt_tem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_tem.EditFormat.FormatString = "n0";
			this.txt_tem.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_tem.Mask.EditMask = "n0";
			this.txt_tem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_tem.Name = "txt_tem";
			this.txt_tem.NullText = "0";
			// 
			// colbarcode
			// 
			this.colbarcode.Caption = "Mã vạch";
			this.colbarcode.FieldName = "barcode";
			this.colbarcode.Name = "colbarcode";
			this.colbarcode.Visible = true;
			this.colbarcode.VisibleIndex = 2;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// printingSystem1
			// 
			this.printingSystem1.Links.AddRange(new object[] {
																 this.printableComponentLink1});
			// 
			// printableComponentLink1
			// 
			this.printableComponentLink1.Component = this.gridControl1;
			this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
			this.printableComponentLink1.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink1_CreateReportHeaderArea);
			// 
			// Txt_ToDate
			// 
			this.Txt_ToDate.EditValue = new System.DateTime(2008, 4, 24, 13, 52, 43, 421);
			this.Txt_ToDate.Location = new System.Drawing.Point(547, 28);
			this.Txt_ToDate.Name = "Txt_ToDate";
			this.Txt_ToDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Txt_ToDate.Properties.Appearance.Options.UseFont = true;
			this.Txt_ToDate.Properties.Appearance.Options.UseTextOptions = true;
			this.Txt_ToDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.Txt_ToDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.Txt_ToDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.Txt_ToDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
			this.Txt_ToDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.Txt_ToDate.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.Txt_ToDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
			this.Txt_ToDate.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.Txt_ToDate.Size = new System.Drawing.Size(72, 20);
			this.Txt_ToDate.TabIndex = 3;
			this.Txt_ToDate.Visible = false;
			// 
			// LabelControl1
			// 
			this.LabelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LabelControl1.Location = new System.Drawing.Point(496, 31);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(45, 13);
			this.LabelControl1.TabIndex = 2;
			this.LabelControl1.Text = "đến ngày";
			this.LabelControl1.Visible = false;
			// 
			// Txt_FrDate
			// 
			this.Txt_FrDate.EditValue = new System.DateTime(2008, 4, 24, 13, 52, 43, 421);
			this.Txt_FrDate.EnterMoveNextControl = true;
			this.Txt_FrDate.Location = new System.Drawing.Point(421, 29);
			this.Txt_FrDate.Name = "Txt_FrDate";
			this.Txt_FrDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Txt_FrDate.Properties.Appearance.Options.UseFont = true;
			this.Txt_FrDate.Properties.Appearance.Options.UseTextOptions = true;
			this.Txt_FrDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.Txt_FrDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.Txt_FrDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.Txt_FrDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
			this.Txt_FrDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.Txt_FrDate.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.Txt_FrDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
			this.Txt_FrDate.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.Txt_FrDate.Size = new System.Drawing.Size(69, 20);
			this.Txt_FrDate.TabIndex = 1;
			this.Txt_FrDate.Visible = false;
			// 
			// LabelControl18
			// 
			this.LabelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LabelControl18.Location = new System.Drawing.Point(365, 33);
			this.LabelControl18.Name = "LabelControl18";
			this.LabelControl18.Size = new System.Drawing.Size(40, 13);
			this.LabelControl18.TabIndex = 0;
			this.LabelControl18.Text = "Từ ngày";
			// 
			// btn_OK
			// 
			this.btn_OK.Image = global::JaldeZa.Properties.Resources.back;
			this.btn_OK.Location = new System.Drawing.Point(625, 26);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(86, 23);
			this.btn_OK.TabIndex = 4;
			this.btn_OK.Text = "F0 - Nạp";
			this.btn_OK.Visible = false;
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// groupControl1
			// 
			this.groupControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupControl1.Controls.Add(this.btn_stop);
			this.groupControl1.Controls.Add(this.simpleButton3);
			this.groupControl1.Controls.Add(this.simpleButton2);
			this.groupControl1.Controls.Add(this.simpleButton1);
			this.groupControl1.Controls.Add(this.cmb_store);
			this.groupControl1.Controls.Add(this.labelControl8);
			this.groupControl1.Controls.Add(this.dropDownButton1);
			this.groupControl1.Controls.Add(this.Txt_FrDate);
			this.groupControl1.Controls.Add(this.LabelControl18);
			this.groupControl1.Controls.Add(this.btn_OK);
			this.groupControl1.Controls.Add(this.LabelControl1);
			this.groupControl1.Controls.Add(this.Txt_ToDate);
			this.groupControl1.Location = new System.Drawing.Point(-147, -8);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(2043, 58);
			this.groupControl1.TabIndex = 0;
			// 
			// btn_stop
			// 
			this.btn_stop.Appearance.BackColor = System.Drawing.Color.SteelBlue;
			this.btn_stop.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btn_stop.Appearance.ForeColor = System.Drawing.Color.White;
			this.btn_stop.Appearance.Options.UseBackColor = true;
			this.btn_stop.Appearance.Options.UseFont = true;
			this.btn_stop.Appearance.Options.UseForeColor = true;
			this.btn_stop.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
			this.btn_stop.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btn_stop.AppearanceHovered.Options.UseBackColor = true;
			this.btn_stop.AppearanceHovered.Options.UseFont = true;
			this.btn_stop.AppearancePressed.BackColor = System.Drawing.Color.MidnightBlue;
			this.btn_stop.AppearancePressed.Options.UseBackColor = true;
			this.btn_stop.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btn_stop.Image = global::JaldeZa.Properties.Resources.stop;
			this.btn_stop.Location = new System.Drawing.Point(827, 24);
			this.btn_stop.Name = "btn_stop";
			this.btn_stop.Size = new System.Drawing.Size(141, 28);
			this.btn_stop.TabIndex = 587;
			this.btn_stop.Text = "Ngừng kinh doanh";
			this.btn_stop.ToolTip = "Xóa tạm thời người sử dụng";
			this.btn_stop.Visible = false;
			this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
			// 
			// simpleButton3
			// 
			this.simpleButton3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.simpleButton3.Image = global::JaldeZa.Properties.Resources.Cancel;
			this.simpleButton3.Location = new System.Drawing.Point(1620, 28);
			this.simpleButton3.Name = "simpleButton3";
			this.simpleButton3.Size = new System.Drawing.Size(117, 23);
			this.simpleButton3.TabIndex = 586;
			this.simpleButton3.Text = "Cập nhật giá vốn";
			this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
			// 
			// simpleButton2
			// 
			this.simpleButton2.Image = global::JaldeZa.Properties.Resources.Alarm;
			this.simpleButton2.Location = new System.Drawing.Point(717, 27);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new System.Drawing.Size(104, 23);
			this.simpleButton2.TabIndex = 585;
			this.simpleButton2.Text = "Tra cứu lịch sử";
			this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
			// 
			// simpleButton1
			// 
			this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.simpleButton1.Image = global::JaldeZa.Properties.Resources.Cancel;
			this.simpleButton1.Location = new System.Drawing.Point(1743, 26);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(104, 23);
			this.simpleButton1.TabIndex = 584;
			this.simpleButton1.Text = "Cập nhật tồn";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// cmb_store
			// 
			this.cmb_store.EnterMoveNextControl = true;
			this.cmb_store.Location = new System.Drawing.Point(215, 29);
			this.cmb_store.Name = "cmb_store";
			this.cmb_store.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.cmb_store.Properties.Appearance.Options.UseFont = true;
			this.cmb_store.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cmb_store.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cmb_store.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmb_store.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmb_store.Size = new System.Drawing.Size(204, 20);
			this.cmb_store.TabIndex = 581;
			this.cmb_store.TabStop = false;
			this.cmb_store.SelectedIndexChanged += new System.EventHandler(this.cmb_store_SelectedIndexChanged);
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl8.Location = new System.Drawing.Point(157, 32);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(55, 13);
			this.labelControl8.TabIndex = 582;
			this.labelControl8.Text = "Kho/quầy";
			// 
			// dropDownButton1
			// 
			this.dropDownButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.dropDownButton1.Appearance.BackColor = System.Drawing.Color.SteelBlue;
			this.dropDownButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.dropDownButton1.Appearance.ForeColor = System.Drawing.Color.White;
			this.dropDownButton1.Appearance.Options.UseBackColor = true;
			this.dropDownButton1.Appearance.Options.UseFont = true;
			this.dropDownButton1.Appearance.Options.UseForeColor = true;
			this.dropDownButton1.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
			this.dropDownButton1.AppearanceHovered.Options.UseBackColor = true;
			this.dropDownButton1.AppearancePressed.BackColor = System.Drawing.Color.SteelBlue;
			this.dropDownButton1.AppearancePressed.Options.UseBackColor = true;
			this.dropDownButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.dropDownButton1.Image = global::JaldeZa.Properties.Resources._001_58;
			this.dropDownButton1.Location = new System.Drawing.Point(1852, 25);
			this.dropDownButton1.Name = "dropDownButton1";
			this.dropDownButton1.Size = new System.Drawing.Size(87, 26);
			this.dropDownButton1.TabIndex = 580;
			this.dropDownButton1.Text = "Tiện ích";
			// 
			// dataSet2
			// 
			this.dataSet2.DataSetName = "NewDataSet";
			this.dataSet2.Tables.AddRange(new System.Data.DataTable[] {
																		  this.dataTable3});
			// 
			// dataTable3
			// 
			this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
																			  this.dataColumn13,
																			  this.dataColumn18,
																			  this.dataColumn20});
			this.dataTable3.Constraints.AddRange(new System.Data.Constraint[] {
																				  new System.Data.UniqueConstraint("Constraint1", new string[] {
																																				   "goods_id",
																																				   "id"}, true)});
			this.dataTable3.PrimaryKey = new System.Data.DataColumn[] {
																		  this.dataColumn18,
																		  this.dataColumn13};
			this.dataTable3.TableName = "Table1";
			// 
			// dataColumn13
			// 
			this.dataColumn13.AllowDBNull = false;
			this.dataColumn13.Caption = "Kho/quầy";
			this.dataColumn13.ColumnName = "id";
			// 
			// dataColumn18
			// 
			this.dataColumn18.AllowDBNull = false;
			this.dataColumn18.Caption = "Mã hàng";
			this.dataColumn18.ColumnName = "goods_id";
			// 
			// dataColumn20
			// 
			this.dataColumn20.Caption = "averimppr";
			this.dataColumn20.ColumnName = "averimppr";
			this.dataColumn20.DataType = typeof(decimal);
			this.dataColumn20.DefaultValue = new decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "001_58.png");
			this.imageList1.Images.SetKeyName(1, "Repair.gif");
			this.imageList1.Images.SetKeyName(2, "Report.gif");
			this.imageList1.Images.SetKeyName(3, "Excel.png");
			this.imageList1.Images.SetKeyName(4, "expExcel.png");
			this.imageList1.Images.SetKeyName(5, "Print.gif");
			this.imageList1.Images.SetKeyName(6, "Text preview.gif");
			this.imageList1.Images.SetKeyName(7, "Table.gif");
			this.imageList1.Images.SetKeyName(8, "barcode.png");
			this.imageList1.Images.SetKeyName(9, "Company.gif");
			// 
			// rdio_status
			// 
			this.rdio_status.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.rdio_status.EditValue = "0";
			this.rdio_status.Location = new System.Drawing.Point(1542, 54);
			this.rdio_status.Name = "rdio_status";
			this.rdio_status.Properties.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.rdio_status.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.rdio_status.Properties.Appearance.Options.UseBackColor = true;
			this.rdio_status.Properties.Appearance.Options.UseFont = true;
			this.rdio_status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																												new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "Tất cả"),
																												new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "Còn hàng"),
																												new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Hết hàng")});
			this.rdio_status.Size = new System.Drawing.Size(250, 39);
			this.rdio_status.TabIndex = 588;
			this.rdio_status.ToolTip = "Xem theo trạng thái hàng tồn";
			this.rdio_status.SelectedIndexChanged += new System.EventHandler(this.rdio_status_SelectedIndexChanged);
			// 
			// context_tblGoods
			// 
			this.context_tblGoods.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																							  this.iNew,
																							  this.iEdit,
																							  this.iDelete,
																							  this.toolStripSeparator1,
																							  this.i_barten,
																							  this.i_his});
			this.context_tblGoods.Name = "contextMenuStrip1";
			this.context_tblGoods.Size = new System.Drawing.Size(166, 120);
			// 
			// iNew
			// 
			this.iNew.Image = global::JaldeZa.Properties.Resources.add_round;
			this.iNew.Name = "iNew";
			this.iNew.Size = new System.Drawing.Size(165, 22);
			this.iNew.Text = "Thêm mới";
			// 
			// iEdit
			// 
			this.iEdit.Image = global::JaldeZa.Properties.Resources.edit_row;
			this.iEdit.Name = "iEdit";
			this.iEdit.Size = new System.Drawing.Size(165, 22);
			this.iEdit.Text = "Sửa đổi thông tin";
			// 
			// iDelete
			// 
			this.iDelete.Image = global::JaldeZa.Properties.Resources.Delete_row;
			this.iDelete.Name = "iDelete";
			this.iDelete.Size = new System.Drawing.Size(165, 22);
			this.iDelete.Text = "Xóa mã số này";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(162, 6);
			// 
			// i_barten
			// 
			this.i_barten.Image = global::JaldeZa.Properties.Resources.barcode;
			this.i_barten.Name = "i_barten";
			this.i_barten.Size = new System.Drawing.Size(165, 22);
			this.i_barten.Text = "In tem mã vạch";
			// 
			// i_his
			// 
			this.i_his.Image = global::JaldeZa.Properties.Resources.Earth;
			this.i_his.Name = "i_his";
			this.i_his.Size = new System.Drawing.Size(165, 22);
			this.i_his.Text = "Tra cứu lịch sử";
			this.i_his.Click += new System.EventHandler(this.i_his_Click);
			// 
			// FrmTonByTransaction
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1795, 538);
			this.Controls.Add(this.rdio_status);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.gridControl1);
			this.Name = "FrmTonByTransaction";
			this.Text = "Xuất nhập tồn";
			this.Load += new System.EventHandler(this.FrmTonByDatetime_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTonByDatetime_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_tem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_ToDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_FrDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmb_store.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdio_status.Properties)).EndInit();
			this.context_tblGoods.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
