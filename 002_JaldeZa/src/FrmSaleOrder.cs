/*
 * A sale-order entry form. A goods code is typed, scanned or picked from a lookup, and its
 * quantity can come from a serial scale or a weighed-label barcode. BindGoods fills the entry
 * controls for one item, then GoodsEnter or the lookup handler passes on to btnAdd_Click once no
 * size or timeout choice is left. Every change to a grid cell runs CalDiscount1, which rebuilds
 * amounts and stacked discounts for all rows of dataSet1 Table1 and writes the totals into the
 * summary boxes. The Activated handler reloads the unit list and the active promotions that this
 * calculation reads.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JaldeZa
{
	public partial class FrmSaleOrder : DevExpress.XtraEditors.XtraForm
	{
		internal DevExpress.XtraEditors.TextEdit Txt_Remark;
		internal DevExpress.XtraEditors.TextEdit Txt_TransNum;
		internal DevExpress.XtraEditors.LabelControl LabelControl9;
		internal DevExpress.XtraEditors.SimpleButton btnAdd;
		internal DevExpress.XtraEditors.TextEdit Txt_Voucher;
		internal DevExpress.XtraEditors.LabelControl labelControl6;
		internal DevExpress.XtraEditors.TextEdit Txt_TotalPay;
		internal DevExpress.XtraEditors.LabelControl labelControl8;
		internal DevExpress.XtraEditors.TextEdit Txt_DiscAmt;
		internal DevExpress.XtraEditors.LabelControl labelControl10;
		private System.Windows.Forms.ImageList imageList1;
		internal DevExpress.XtraGrid.GridControl GrdTran;
		internal DevExpress.XtraGrid.Views.Grid.GridView TransDetail;
		internal DevExpress.XtraEditors.TextEdit txt_rtprice;
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn goods_id;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn6;
		private System.Data.DataColumn dataColumn7;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn colgoods_id;
		private DevExpress.XtraGrid.Columns.GridColumn colfull_name;
		private DevExpress.XtraGrid.Columns.GridColumn colpiceunit;
		private DevExpress.XtraGrid.Columns.GridColumn collastimpprice;
		private DevExpress.XtraGrid.Columns.GridColumn colqty;
		private DevExpress.XtraGrid.Columns.GridColumn colamount;
		private DevExpress.XtraGrid.Columns.GridColumn coldiscount;
		private System.Data.DataColumn dataColumn8;
		private System.Data.DataColumn dataColumn9;
		private System.Data.DataColumn dataColumn10;
		private System.Data.DataColumn dataColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private System.Data.DataColumn dataColumn31;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private System.Data.DataColumn dataColumn33;
		private System.Data.DataColumn dataColumn34;
		/// <summary>
		/// Table1 holds the order lines shown in the grid and Table2 the unit list. Table3 holds
		/// the active promotions. CalDiscount1 reads Table4 as per-item discounts and Table5 as a
		/// bill-level discount.
		/// </summary>
		public System.Data.DataSet dataSet1;
		private System.Data.DataColumn dataColumn35;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		internal DevExpress.XtraEditors.LabelControl labelControl16;
		internal DevExpress.XtraEditors.LabelControl lbl_ton;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		internal DevExpress.XtraEditors.ComboBoxEdit cmb_store;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		internal DevExpress.XtraEditors.TextEdit Txt_GoodsId;
		private DevExpress.XtraEditors.SearchLookUpEdit txt_gs;
		private DevExpress.XtraGrid.Views.Grid.GridView Good_LookView;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
		private System.Data.DataColumn dataColumn12;
		private System.Data.DataColumn dataColumn13;
		private System.Data.DataColumn dataColumn14;
		private System.Data.DataColumn dataColumn15;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditN0;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditN2;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditP1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		internal DevExpress.XtraEditors.ComboBoxEdit cmb_sizes;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataTable dataTable2;
		private System.Data.DataColumn dataColumn16;
		private System.Data.DataColumn dataColumn17;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraEditors.SpinEdit Txt_Qty;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		internal DevExpress.XtraEditors.ComboBoxEdit cmb_timeout;
		internal DevExpress.XtraEditors.LabelControl labelControl1;
		internal DevExpress.XtraEditors.TextEdit Txt_TotalAmt;
		internal DevExpress.XtraEditors.LabelControl labelControl5;
		internal DevExpress.XtraEditors.TextEdit txt_cs_id;
		private DevExpress.XtraEditors.SimpleButton btn_EditCus;
		private DevExpress.XtraEditors.SearchLookUpEdit search_cs_id;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.SimpleButton btn_addcus;
		private DevExpress.XtraEditors.SimpleButton btn_change_unit;
		private DevExpress.XtraEditors.SimpleButton btn_DisOne;
		private DevExpress.XtraEditors.SimpleButton btn_DisAll;
		private DevExpress.XtraEditors.SimpleButton btn_end;
		internal DevExpress.XtraEditors.LabelControl Txt_FullName;
		private DevExpress.XtraEditors.SimpleButton btn_Goods_Edit;
		private DevExpress.XtraEditors.SimpleButton btn_addnew;
		internal DevExpress.XtraEditors.LabelControl lbl_cs_name;
		internal DevExpress.XtraEditors.LabelControl labelControl2;
		internal DevExpress.XtraEditors.LabelControl lbl_point;
		private System.Data.DataTable dataTable3;
		private System.Data.DataColumn dataColumn18;
		private System.Data.DataColumn dataColumn19;
		private System.Data.DataColumn dataColumn20;
		private System.Data.DataColumn dataColumn21;
		private System.Data.DataColumn dataColumn22;
		private System.Data.DataColumn dataColumn23;
		private System.Data.DataTable dataTable4;
		private System.Data.DataColumn dataColumn24;
		private System.Data.DataColumn dataColumn25;
		private System.Data.DataColumn dataColumn26;
		private System.Data.DataColumn dataColumn27;
		private System.Data.DataTable dataTable5;
		private System.Data.DataColumn dataColumn28;
		private System.Data.DataColumn dataColumn29;
		internal DevExpress.XtraEditors.LabelControl labelControl14;
		internal DevExpress.XtraEditors.LabelControl labelControl13;
		internal DevExpress.XtraEditors.TextEdit txt_cus_disAmt;
		internal DevExpress.XtraEditors.TextEdit txt_cusDisPer;
		internal DevExpress.XtraEditors.LabelControl lbl_cs_type;
		private DevExpress.XtraEditors.CheckEdit ck_iskit;
		private System.Data.DataColumn dataColumn30;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraEditors.TextEdit txt_tran_date;
		private System.Data.DataColumn dataColumn32;
		private System.Data.DataColumn dataColumn36;
		private System.Data.DataColumn dataColumn37;
		private System.Data.DataColumn dataColumn38;
		private System.Data.DataColumn dataColumn39;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_AddRow;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_ReAddRow;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_DelRow;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		internal DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		internal DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.GroupControl groupControl4;
		private DevExpress.XtraEditors.SimpleButton btn_New;
		private DevExpress.XtraEditors.SimpleButton btn_Save;
		private DevExpress.XtraEditors.SimpleButton btn_SaveNoprint;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_addRows;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_reAddRows;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDelRows;
		private DevExpress.XtraEditors.CheckEdit ck_malqty;
		private DevExpress.XtraEditors.RadioGroup rdio_tt;
		internal DevExpress.XtraEditors.LabelControl labelControl3;
		internal DevExpress.XtraEditors.TextEdit txt_cusPay;
		private System.Data.DataColumn dataColumn40;
		private System.Data.DataColumn dataColumn41;
		private DevExpress.XtraEditors.CheckEdit ck_malunit;
		internal DevExpress.XtraEditors.ComboBoxEdit cmb_unit;
		private string sSql = null;
		/// <summary>
		/// Set only when the constructor receives a non-empty transaction number.
		/// </summary>
		private string trnum = string.Empty;
		private bool isEdit = false;
		/// <summary>
		/// Set to true when the first scale line carrying the configured code arrives. After that,
		/// BindGoods keeps the scale's quantity instead of resetting it to 1.
		/// </summary>
		public bool isCanWs = false;
		/// <summary>
		/// Replaced by a new instance in LoadWeight. Its DataReceived handler runs on a serial-port
		/// thread, not on the UI thread.
		/// </summary>
		private System.IO.Ports.SerialPort comPort = new System.IO.Ports.SerialPort();
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// A non-empty _trnum opens that transaction. An empty one first runs btn_New_Click and
		/// only then assigns a newly generated number, so the reset comes before the new number.
		/// </summary>
		public FrmSaleOrder(string _trnum, bool _isEdit) : base()
		{
			this.InitializeComponent();
			this.isEdit = _isEdit;
			cControlUI.FocusedControl(this);
			// The goods-edit button is disabled here for non-admin users. The try block below sets
			// the same state again.
			if (!cSystemLib.IsAdminUser())
			{
				this.btn_Goods_Edit.Enabled = false;
			}
			this.txt_tran_date.EditValue = MyVariable.m_global_cur_date;
			try
			{
				BOtblStore.AddSearchLookUpEdit(this.search_cs_id, this.txt_cs_id, "09", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
				BOObject.Visible_Control_SizeTimeout(this.cmb_sizes, this.cmb_timeout);
				BOtblBranch.AddComboBoxEdit(this.cmb_store, string.Empty, false, true, MyVariable.m_global_branchID);
				BOObject.Visible_columnSizeTimeout(this.TransDetail, true, true);
				BOObject.FormatControlQty(this.Txt_Qty);
				BOObject.FormatGridQty(this.TransDetail);
				BOObject.Visible_columnLonum(this.TransDetail);
				this.btn_addnew.Enabled = cSystemLib.IsAdminUser();
				this.btn_Goods_Edit.Enabled = cSystemLib.IsAdminUser();
				// When neither the size feature nor the timeout feature is on, the grid gets a
				// fixed height of 387 and moves to (3, 80).
				if (!MyVariable.m_lorvevik_size && !MyVariable.m_lorvevik_timeout)
				{
					this.GrdTran.Height = 387;
					this.GrdTran.Location = new System.Drawing.Point(3, 80);
				}
				// For an existing transaction the New button is disabled, so the loaded number
				// cannot be replaced from this form.
				if (!string.IsNullOrEmpty(_trnum))
				{
					this.trnum = _trnum;
					this.Txt_TransNum.Text = _trnum;
					this.btn_New.Enabled = false;
				}
				else
				{
					this.btn_New_Click(this, new System.EventArgs());
					this.Txt_TransNum.Text = cStockLib.Gen_TransNum("D");
				}
			}
			catch
			{
			}
			// The scale port is opened only when the branch has one configured. This runs outside
			// the try block above, so it still runs if setup failed part way.
			if (MyBranch.m_is_can_ws)
			{
				GetWeight();
			}
		}
		private void FrmFromSupp_Load(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Runs each time the form gains focus, so the goods lookup, units and promotions are
		/// refreshed on every activation, not only at load.
		/// </summary>
		private void FrmSale_Activated(object sender, System.EventArgs e)
		{
			BOtblGoods.AddSearchLookUpEdit(this.txt_gs, this.Txt_GoodsId, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", "", "", this.Good_LookView);
			DataSet dataSet = DataAccess.MyExecuteDataset("select id ,description FROM tblUnit", "Table2");
			// Table2 is cleared before the merge so that repeated activations do not pile up
			// duplicate unit rows.
			this.dataSet1.Tables["Table2"].Clear();
			this.dataSet1.Merge(dataSet.Tables["Table2"]);
			try
			{
				// Table3 receives only goods with status 1 whose discount window (dis_frmdate to
				// dis_todate) contains the global current date. CalDiscount1 later matches these
				// rows by goods_id.
				this.dataSet1.Tables["Table3"].Clear();
				this.dataSet1.Tables["Table3"].Merge(DataAccess.MyExecuteDataset(string.Concat(new object[]
				{
					"select dis_percent,dis_amt,piceunit, goods_id,qty_buy,qty_km,goods_id_km FROM tblGoods WHERE dis_frmdate <= '",
					MyVariable.m_global_cur_date,
					"' and dis_todate >='",
					MyVariable.m_global_cur_date,
					"' and status = 1"
				}), "Table3").Tables["Table3"]);
			}
			catch
			{
			}
		}
		/// <summary>
		/// Closes and disposes the current port and creates a fresh one. Because a new port is
		/// never open, the GetWeight toggle always takes its open branch here.
		/// </summary>
		private void LoadWeight()
		{
			this.comPort.Close();
			this.comPort.Dispose();
			this.comPort = new System.IO.Ports.SerialPort();
			GetWeight();
		}
		/// <summary>
		/// Works as a toggle: an open port is closed and disposed, and a closed one is set to 9600
		/// baud, 8 data bits, 1 stop bit, no parity and the branch's port name, then opened. Any
		/// failure, such as a missing port, is swallowed and leaves the scale inactive.
		/// </summary>
		private void GetWeight()
		{
			try
			{
				if (this.comPort.IsOpen)
				{
					this.comPort.Close();
					this.comPort.Dispose();
				}
				else
				{
					this.comPort.BaudRate = int.Parse("9600");
					this.comPort.DataBits = int.Parse("8");
					this.comPort.StopBits = (System.IO.Ports.StopBits)System.Enum.Parse(typeof(System.IO.Ports.StopBits), "1");
					this.comPort.Parity = (System.IO.Ports.Parity)System.Enum.Parse(typeof(System.IO.Ports.Parity), "None");
					this.comPort.PortName = MyBranch.m_can_ws_com;
					this.comPort.Handshake = System.IO.Ports.Handshake.None;
					this.comPort.WriteTimeout = 100;
					// The handler is attached on every open of the same port object. LoadWeight
					// avoids a repeat by creating a new port first.
					this.comPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.sp_DataReceived);
					this.comPort.Open();
				}
			}
			catch (System.Exception)
			{
			}
		}
		/// <summary>
		/// The 100 ms sleep gives the rest of the line time to arrive before ReadLine. Lines
		/// without the configured scale code are ignored. Matching lines go through BeginInvoke,
		/// because controls may only be touched on the UI thread.
		/// </summary>
		private void sp_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
		{
			try
			{
				System.Threading.Thread.Sleep(100);
				string line = this.comPort.ReadLine();
				if (line.Contains(MyBranch.m_can_ws_code))
				{
					this.isCanWs = true;
					base.BeginInvoke(new FrmSaleOrder.SetTextDeleg(this.si_DataReceived), new object[]
					{
						line
					});
				}
			}
			catch (System.Exception)
			{
			}
		}
		/// <summary>
		/// Keeps the text after the first colon and strips the scale code. For example, "W: 1.25 K"
		/// with code "K" becomes "1.25". A line without a colon is placed into Txt_Qty whole, code
		/// included.
		/// </summary>
		private void si_DataReceived(string data)
		{
			data = data.ToString().Trim();
			if (data.Contains(":"))
			{
				data = data.Substring(data.IndexOf(':') + 1, data.Length - data.IndexOf(':') - 1).Replace(MyBranch.m_can_ws_code, "").Trim();
			}
			this.Txt_Qty.Text = data;
		}
		private void TransDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			// Only rows with a handle of 0 or more get a number, shown 1-based (handle 0 shows
			// "1"). Negative handles keep their default indicator.
			if (e.RowHandle >= 0)
			{
				e.Info.DisplayText = (e.RowHandle + 1).ToString();
			}
		}
		/// <summary>
		/// F2 (new order) always works. The other shortcuts act only while btn_Save is enabled.
		/// </summary>
		private void FrmFromSupp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2)
			{
				this.btn_New_Click(this, new System.EventArgs());
			}
			if (this.btn_Save.Enabled)
			{
				if (e.KeyCode == System.Windows.Forms.Keys.F1)
				{
					new FrmHelpView(this.Name).Show();
				}
				if (e.KeyCode == System.Windows.Forms.Keys.F12)
				{
					this.btn_change_unit_Click(this, new System.EventArgs());
				}
				if (e.KeyCode == System.Windows.Forms.Keys.F6)
				{
					BOtblStore.AddCusFast(this.txt_cs_id, "09");
				}
				// Equals(Keys.Control) matches Ctrl pressed alone, so Ctrl+Shift+Z does not open
				// the customer lookup.
				if (Control.ModifierKeys.Equals(System.Windows.Forms.Keys.Control) && e.KeyCode.Equals(System.Windows.Forms.Keys.Z))
				{
					this.search_cs_id.ShowPopup();
				}
				if (Control.ModifierKeys.Equals(System.Windows.Forms.Keys.Control) && e.KeyCode.Equals(System.Windows.Forms.Keys.Space))
				{
					// The goods lookup value and text are cleared before the popup opens, so a
					// fresh search starts empty.
					this.txt_gs.EditValue = string.Empty;
					this.txt_gs.Text = string.Empty;
					this.txt_gs.ShowPopup();
				}
				if (e.KeyCode == System.Windows.Forms.Keys.F7)
				{
					this.btn_Save.Focus();
					this.btn_Save_Click(this, new System.EventArgs());
				}
				if (e.KeyCode == System.Windows.Forms.Keys.F8)
				{
					// When adding goods is not allowed, F8 leaves the handler at once.
					if (!this.btn_addnew.Enabled)
					{
						return;
					}
					this.btn_addnew_Click(this, new System.EventArgs());
				}
				if (e.KeyCode == System.Windows.Forms.Keys.F3)
				{
					this.btn_DisAll_Click(this, new System.EventArgs());
				}
				if (e.KeyCode == System.Windows.Forms.Keys.F4)
				{
					this.btn_DisOne_Click(this, new System.EventArgs());
				}
			}
		}
		/// <summary>
		/// Copies the focused grid row back into the entry controls so the line can be changed.
		/// With no rows nothing happens, and any failure is swallowed.
		/// </summary>
		private void GrdTran_Click(object sender, System.EventArgs e)
		{
			if (this.TransDetail.RowCount <= 0)
				return;
			try
			{
				string goodid = BOObject.GetRowCellValueString(this.TransDetail, "goods_id");
				this.Txt_GoodsId.Text = goodid;
				this.Txt_FullName.Text = BOObject.GetRowCellValueString(this.TransDetail, "full_name");
				double amount = BOObject.GetRowCellValueDouble(this.TransDetail, "amount");
				this.Txt_Qty.Text = BOObject.GetRowCellValueString(this.TransDetail, "qty");
				// The unit price is derived as amount / qty. For example, 50000 / 2 gives 25000. A
				// zero quantity gives Infinity or NaN in double arithmetic, not an exception.
				this.txt_rtprice.Text = (amount / MyConvert.CVDouble(this.Txt_Qty.Text)).ToString();
				string rtprice = BOObject.GetRowCellValueString(this.TransDetail, "piceunit");
				tblGoods info = BOtblGoods.SelectByID(goodid);
				// The unit combo is rebuilt from the goods' three units read by SelectByID, with
				// the row's piceunit value passed last.
				BOtblUnit.AddComboboxEditImpByGoods(this.cmb_unit, this.dataSet1.Tables["Table2"], info.Piceunit, info.Medunit, info.Packunit, rtprice);
				string sizes = BOObject.GetRowCellValueString(this.TransDetail, "sizes");
				string timeout = BOObject.GetRowCellValueString(this.TransDetail, "timeout");
				// The size and timeout combos are rebuilt for the selected store and goods, using
				// the row's size and timeout values.
				string id = cControlUI.getcomboboxid(this.cmb_store);
				BotblSizes.AddComboBoxEdit(this.cmb_sizes, id, goodid, sizes);
				BOtblStockInfo.SetComboboxTimeout(this.cmb_timeout, id, goodid, timeout);
			}
			catch (System.Exception)
			{
			}
		}
		/// <summary>
		/// Every cell edit recalculates all rows and totals, not only the edited row. Errors are
		/// ignored here.
		/// </summary>
		private void TransDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			try
			{
				this.CalDiscount1();
			}
			catch
			{
			}
		}
		private void Txt_GoodsId_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				GoodsEnter();
			}
		}
		/// <summary>
		/// Only runs after BindGoods succeeds. With manual quantity checked, focus moves to the
		/// quantity box. Otherwise the quantity box is locked, and the line is added at once only
		/// when both NextSizes and NextTimeout return false.
		/// </summary>
		private void GoodsEnter()
		{
			if (BindGoods())
			{
				if (this.ck_malqty.Checked)
				{
					this.Txt_Qty.Enabled = true;
					this.Txt_Qty.Focus();
					this.Txt_Qty.SelectAll();
				}
				else
				{
					this.Txt_Qty.Enabled = false;
					if (!BOObject.NextSizes(this.cmb_sizes))
					{
						if (!BOObject.NextTimeout(this.cmb_timeout))
						{
							this.btnAdd_Click(this, new System.EventArgs());
						}
					}
				}
			}
		}
		/// <summary>
		/// A null EditValue throws inside ToString, the catch swallows it, and nothing changes.
		/// Unlike GoodsEnter, this path ignores ck_malqty and never focuses the quantity box.
		/// </summary>
		private void txt_gs_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				this.Txt_GoodsId.Text = this.txt_gs.EditValue.ToString();
				if (!string.IsNullOrEmpty(this.Txt_GoodsId.Text))
				{
					if (BindGoods())
					{
						if (!BOObject.NextSizes(this.cmb_sizes))
							if (!BOObject.NextTimeout(this.cmb_timeout))
							{
								this.btnAdd_Click(this, new System.EventArgs());
							}
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Codes shorter than 3 characters after trimming and upper-casing are rejected without a
		/// message. A successful lookup fills the name, price, unit, size, timeout and stock
		/// controls and returns true.
		/// </summary>
		private bool BindGoods()
		{
			string goodsId = this.Txt_GoodsId.Text.Trim().ToUpper();
			bool result;
			if (string.IsNullOrEmpty(goodsId) || goodsId.Length < 3)
			{
				result = false;
			}
			else
			{
				this.Txt_FullName.Text = "";
				this.txt_rtprice.Text = "";
				// Each new item resets the quantity to 1 unless scale input has been seen.
				if (!this.isCanWs)
				{
					this.Txt_Qty.Text = "1";
				}
				string sizes = "";
				string timeout = "";
				string prefix = goodsId.Substring(0, 2);
				// Weighed-label barcodes are recognised only when the feature is on, the code is
				// longer than 12 characters and its first two characters equal the configured
				// prefix.
				if (MyBranch.m_is_can_tem && goodsId.Length > 12 && MyBranch.m_can_tem_code == prefix)
				{
					try
					{
						// The last six digits divided by 10000 give the weight. For a code ending
						// "012500", that is 12500 / 10000 = 1.25.
						double weight = System.Convert.ToDouble(goodsId.Substring(goodsId.Length - 6, 6)) / 10000.0;
						// The goods id is the m_can_tem_num characters just before those six
						// digits. If that id is 5 characters long, a leading "0" is added, so
						// "12345" becomes "012345". A parse failure leaves goodsId as typed.
						goodsId = goodsId.Substring(goodsId.Length - (6 + MyBranch.m_can_tem_num), MyBranch.m_can_tem_num);
						if (goodsId.Length == 5)
						{
							goodsId = "0" + goodsId;
						}
						this.Txt_GoodsId.Text = goodsId;
						this.Txt_Qty.Text = weight.ToString();
					}
					catch
					{
					}
				}

				// GoodsInfo also fills sizes and timeout by reference, and both are used further
				// down. A null row means the code was not found.
				System.Data.DataRow dataRow = BOtblGoods.GoodsInfo(goodsId, ref sizes, ref timeout);
				if (dataRow == null)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("Mã hàng không tồn tại");
					this.Txt_GoodsId.Text = "";
					this.Txt_GoodsId.Focus();
					this.Txt_GoodsId.SelectAll();
					result = false;
				}
				else
				{
					// The id stored on the goods row replaces what was typed or taken from the
					// label, so later steps use that id.
					goodsId = dataRow["goods_id"].ToString().Trim();
					this.Txt_GoodsId.Text = goodsId;
					this.Txt_FullName.Text = dataRow["full_name"].ToString().Trim();
					BOtblUnit.AddComboboxEditImpByGoods(this.cmb_unit, this.dataSet1.Tables["Table2"], MyConvert.CVString(dataRow["piceunit"]), MyConvert.CVString(dataRow["medunit"]), MyConvert.CVString(dataRow["packunit"]), MyConvert.CVString(dataRow["piceunit"]));
					// Getrtprice also receives the current customer id, so the price shown depends
					// on which customer is selected.
					this.txt_rtprice.Text = BOtblGoods.Getrtprice(dataRow["rtprice"].ToString(), this.txt_cs_id.Text.Trim(), goodsId, dataRow["piceunit"].ToString().Trim());
					// The kit checkbox is cleared first so that no value from the previous item is
					// left, then set from the row's iskit.
					this.ck_iskit.Checked = false;
					this.ck_iskit.Text = "";
					this.ck_iskit.Checked = MyConvert.CVBoolean(dataRow["iskit"]);
					string storeId = cControlUI.getcomboboxid(this.cmb_store);
					BotblSizes.AddComboBoxEdit(this.cmb_sizes, storeId, goodsId, sizes);
					BOtblStockInfo.SetComboboxTimeout(this.cmb_timeout, storeId, goodsId, timeout);
					// Shows the stock level for the selected store, goods and currently shown
					// size.
					this.lbl_ton.Text = cSystemLib.GetExists(storeId, goodsId, this.cmb_sizes.Text).ToString();
					if (MyVariable.m_lorvevik_timeout)
					{
						// With timeout tracking on, the kit checkbox caption shows the
						// tblStockinfo invoice for the chosen timeout.
						this.ck_iskit.Text = cSystemLib.GetInfofromId("invoice", "tblStockinfo", "id", storeId, " and goods_id='" + goodsId + "' and timeout ='" + this.cmb_timeout.SelectedItem.ToString() + "'");
					}
					BOObject.NextSizesGoodsKeyDown(this.cmb_sizes, sizes);
					BOObject.NextTimeoutGoodsKeyDown(this.cmb_timeout, timeout);
					result = true;
					return result;
				}
			}
			return result;
		}
		/// <summary>
		/// Pressing Enter in the size combo adds the line directly, with no further checks here.
		/// </summary>
		private void cmb_sizes_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				this.btnAdd_Click(this, new System.EventArgs());
			}
		}
		private void cmb_timeout_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				this.btnAdd_Click(this, new System.EventArgs());
			}
		}
		/// <summary>
		/// Recomputes every row of Table1 from scratch. It sets amount = qty * expprice, resets
		/// both discounts and then adds them in stages: first the per-item match from Table4, then
		/// the bill discount from Table5, then a Table3 promotion and finally the customer
		/// discount. Each stage has its own try block, so a failing stage shows a message and the
		/// later stages still run.
		/// </summary>
		public void CalDiscount1()
		{
			double amount = 0.0;
			double qty = 0.0;
			double disPercent = 0.0;
			double disAmt = 0.0;
			try
			{
				if (this.dataSet1.Tables["Table1"].Rows.Count > 0)
				{
					// The row count is kept as a double so that the bill-level amount can be split
					// evenly across rows.
					double count = this.dataSet1.Tables["Table1"].Rows.Count;
					foreach (System.Data.DataRow dataRow in this.dataSet1.Tables["Table1"].Rows)
					{
						dataRow["amount"] = MyConvert.CVDouble(dataRow["qty"]) * MyConvert.CVDouble(dataRow["expprice"]);
						dataRow["pay_amt"] = dataRow["amount"];
						dataRow["dis_percent"] = 0;
						dataRow["dis_amt"] = 0;
						string item = dataRow["goods_id"].ToString().Trim();
						string piceunit = dataRow["piceunit"].ToString().Trim();
						string sizes = dataRow["sizes"].ToString().Trim();
						string timeOut = dataRow["timeout"].ToString().Trim();
						qty = MyConvert.CVDouble(dataRow["qty"]);
						try
						{
							if (this.dataSet1.Tables["Table4"].Rows.Count > 0)
							{
								// Table4 is matched on goods, unit, size and timeout. The first
								// match replaces the reset values rather than adding to them.
								System.Data.DataRow[] array = BOObject.AddGridCheck(this.dataSet1.Tables["Table4"], item, piceunit, sizes, timeOut);
								if (array != null && array.Length != 0)
								{
									dataRow["dis_percent"] = array[0]["dis_percent"];
									dataRow["dis_amt"] = array[0]["dis_amt"];
								}
							}
						}
						catch (System.Exception ex)
						{
							DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Chiết khấu từng mặt hàng");
						}
						try
						{
							if (this.dataSet1.Tables["Table5"].Rows.Count > 0)
							{
								System.Data.DataRow billRow = this.dataSet1.Tables["Table5"].Rows[0];
								double billDisPercent = MyConvert.CVDouble(billRow["dis_percent"]);
								double billDisAmt = MyConvert.CVDouble(billRow["dis_amt"]);
								// The bill discount percent is added in full to every row, while a
								// bill amount is shared evenly. For example, 30000 over 3 rows
								// gives 10000 per row.
								if (billDisAmt > 0.0)
								{
									billDisAmt /= count;
								}
								dataRow["dis_percent"] = MyConvert.CVDouble(dataRow["dis_percent"]) + billDisPercent;
								dataRow["dis_amt"] = MyConvert.CVDouble(dataRow["dis_amt"]) + billDisAmt;
							}
						}
						catch (System.Exception ex)
						{
							DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Chiết khấu từng mặt hàng");
						}
						try
						{
							if (this.dataSet1.Tables["Table3"].Rows.Count > 0)
							{
								System.Data.DataRow[] array2 = this.dataSet1.Tables["Table3"].Select("goods_id ='" + item + "'");
								if (array2 != null && array2.Length != 0)
								{
									dataRow["dis_percent"] = MyConvert.CVDouble(dataRow["dis_percent"]) + MyConvert.CVDouble(array2[0]["dis_percent"]);
									// The promotion's dis_amt is per unit and is multiplied by the
									// row quantity. Its percent is added as it stands.
									dataRow["dis_amt"] = MyConvert.CVDouble(dataRow["dis_amt"]) + MyConvert.CVDouble(array2[0]["dis_amt"]) * qty;
								}
							}
						}
						catch (System.Exception ex)
						{
							DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Chiết khấu chương trình khuyến mại từ ngày đến ngày");
						}
						try
						{
							// The customer discount applies only when a customer id is entered.
							// Its amount is added in full to each row, not split.
							if (!string.IsNullOrEmpty(this.txt_cs_id.Text))
							{
								double value = MyConvert.CVDouble(this.txt_cus_disAmt.EditValue);
								double value2 = MyConvert.CVDouble(this.txt_cusDisPer.EditValue);
								dataRow["dis_percent"] = MyConvert.CVDouble(dataRow["dis_percent"]) + value2;
								dataRow["dis_amt"] = MyConvert.CVDouble(dataRow["dis_amt"]) + value;
							}
						}
						catch (System.Exception ex)
						{
							DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Chiết khấu khách hàng víp");
						}
						try
						{
							disPercent = MyConvert.CVDouble(dataRow["dis_percent"]);
							disAmt = MyConvert.CVDouble(dataRow["dis_amt"]);
							amount = MyConvert.CVDouble(dataRow["amount"]);
							// Percents are fractions of amount: 0.05 means 5 percent. For example,
							// amount 100000 with a 0.05 percent and a 10000 amount gives disAmt =
							// 10000 + 5000 = 15000. Then dis_percent = 0.15 and pay_amt = 85000.
							disAmt += disPercent * amount;
							// The ratio is recomputed only when both values are positive, so a
							// zero amount never causes division by zero here.
							if (disAmt > 0.0 && amount > 0.0)
							{
								disPercent = disAmt / amount;
							}
							dataRow["dis_amt"] = disAmt;
							dataRow["dis_percent"] = disPercent;
							dataRow["pay_amt"] = amount - disAmt;
						}
						catch (System.Exception ex)
						{
							DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Tính tổng chiết khấu và thành tiền ");
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			// The totals are computed even when Table1 is empty. A sum over no rows returns
			// DBNull, which writes empty text into the boxes.
			string totalAmt = this.dataSet1.Tables["Table1"].Compute("sum(amount)", "").ToString();
			string totalPay = this.dataSet1.Tables["Table1"].Compute("sum(pay_amt)", "").ToString();
			string totalDisc = this.dataSet1.Tables["Table1"].Compute("sum(dis_amt)", "").ToString();
			this.Txt_DiscAmt.Text = totalDisc;
			this.Txt_TotalPay.Text = totalPay;
			this.Txt_TotalAmt.Text = totalAmt;
		}
	}
}
