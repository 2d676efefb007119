-- Local database (Data\MellaVex.sdf) of JaldeZa: every table the code reads or writes, with the types
-- the code uses them as (money and quantities float, dates datetime, flags bit). Run statement by
-- statement (separator: a line holding only GO) through SqlCeCommand on a new file, then seed.sql.
-- tblForm, tblFormRole and tblVoucher are left to AlterTableDB, which creates them.
CREATE TABLE [tblGoods] (
  [attr_type] nvarchar(150),
  [averimppr] float DEFAULT 0,
  [barcode] nvarchar(250),
  [dis_amt] float DEFAULT 0,
  [dis_frmdate] datetime,
  [dis_percent] float DEFAULT 0,
  [dis_todate] datetime,
  [domestic] bit DEFAULT 0,
  [full_name] nvarchar(250),
  [goods_id] nvarchar(20),
  [goods_id_km] nvarchar(20),
  [grp_id] nvarchar(4),
  [grp_name] nvarchar(255),
  [image] image,
  [iskit] bit DEFAULT 0,
  [isok] bit DEFAULT 0,
  [kit_id] nvarchar(6),
  [lastimpprice] float DEFAULT 0,
  [madein_id] nvarchar(4),
  [madein_name] nvarchar(255),
  [maxqty] float DEFAULT 0,
  [medlastimpprice] float DEFAULT 0,
  [medqty] float DEFAULT 0,
  [medrtprice] float DEFAULT 0,
  [medunit] nvarchar(3),
  [medunit_name] nvarchar(150),
  [medwsprice] float DEFAULT 0,
  [merc_type] nvarchar(150),
  [minqty] float DEFAULT 0,
  [open_date] datetime,
  [packlastimpprice] float DEFAULT 0,
  [packqty] float DEFAULT 0,
  [packrtprice] float DEFAULT 0,
  [packunit] nvarchar(3),
  [packunit_name] nvarchar(150),
  [packwsprice] float DEFAULT 0,
  [piceunit] nvarchar(3),
  [piceunit_name] nvarchar(150),
  [qty_buy] float DEFAULT 0,
  [qty_km] float DEFAULT 0,
  [remark] nvarchar(250),
  [rtprice] float DEFAULT 0,
  [short_name] nvarchar(255),
  [sizes] nvarchar(250),
  [status] bit DEFAULT 1,
  [supp_id] nvarchar(20),
  [supp_name] nvarchar(250),
  [tax_code] nvarchar(10),
  [unit_exp] bit DEFAULT 0,
  [unit_imp] bit DEFAULT 0,
  [warranty] bit DEFAULT 0,
  [warranty_time] float DEFAULT 0,
  [wsprice] float DEFAULT 0
)
GO

CREATE TABLE [tblStockInfo] (
  [averimppr] float DEFAULT 0,
  [barcode] nvarchar(255),
  [begin_amt] float DEFAULT 0,
  [begin_qty] float DEFAULT 0,
  [exp_amt] float DEFAULT 0,
  [exp_qty] float DEFAULT 0,
  [goods_id] nvarchar(20),
  [id] nvarchar(6),
  [id_name] nvarchar(100),
  [imp_amt] float DEFAULT 0,
  [imp_qty] float DEFAULT 0,
  [invoice] nvarchar(20),
  [isbc] bit DEFAULT 0,
  [last_date] datetime,
  [open_date] datetime,
  [resale_amt] float DEFAULT 0,
  [resale_qty] float DEFAULT 0,
  [sale_amt] float DEFAULT 0,
  [sale_qty] float DEFAULT 0,
  [sizes] nvarchar(100) DEFAULT '',
  [status] bit DEFAULT 1,
  [timeout] nvarchar(10) DEFAULT ''
)
GO

CREATE TABLE [tblMenu] (
  [id] smallint NOT NULL,
  [parent] smallint NULL,
  [subitem] smallint NULL,
  [menukey] nvarchar(100) NULL,
  [prompt] nvarchar(100) NULL,
  [tooltip] nvarchar(100) NULL,
  [sort] smallint NULL,
  [skip] bit DEFAULT 1 NULL,
  [status] bit DEFAULT 1 NULL,
  [imageidx] nvarchar(100) NULL,
  [types] nchar(1) NULL,
  [active] bit DEFAULT 1 NULL,
  CONSTRAINT [PK_tblMenu] PRIMARY KEY ([id])
)
GO

CREATE TABLE [tblMenusTab] (
  [id] smallint NOT NULL,
  [parent] smallint NULL,
  [subitem] smallint NULL,
  [menukey] nvarchar(100) NULL,
  [prompt] nvarchar(100) NULL,
  [tooltip] nvarchar(100) NULL,
  [sort] smallint NULL,
  [skip] bit DEFAULT 1 NULL,
  [status] bit DEFAULT 1 NULL,
  [imageidx] nvarchar(100) NULL,
  [types] nchar(1) NULL,
  [active] bit DEFAULT 1 NULL
)
GO

CREATE TABLE [tblTransaction] (
  [amount] float DEFAULT 0,
  [begin_amt] float DEFAULT 0,
  [branch_id] nvarchar(10),
  [check_in] datetime,
  [checkin] datetime,
  [checkout] datetime,
  [ck_afvat] bit DEFAULT 0,
  [credit_amt] float DEFAULT 0,
  [cs_id] nvarchar(255),
  [debit_amt] float DEFAULT 0,
  [dis_amt] float DEFAULT 0,
  [dis_percent] float DEFAULT 0,
  [discus_amt] float DEFAULT 0,
  [discus_percent] float DEFAULT 0,
  [disqty_amt] float DEFAULT 0,
  [disqty_percent] float DEFAULT 0,
  [emp_id] nvarchar(255),
  [end_amt] float DEFAULT 0,
  [exp_id] nvarchar(6),
  [exp_name] nvarchar(100),
  [expprice] float DEFAULT 0,
  [exppricech] float DEFAULT 0,
  [free] float DEFAULT 0,
  [fullname] nvarchar(100),
  [goods_id] nvarchar(20),
  [httt] nvarchar(255),
  [imp_id] nvarchar(6),
  [imp_name] nvarchar(100),
  [impprice] float DEFAULT 0,
  [imppricech] float DEFAULT 0,
  [incl_dis] bit DEFAULT 0,
  [incl_vat] bit DEFAULT 0,
  [incus_amt] float DEFAULT 0,
  [invoice] nvarchar(12),
  [iskit] bit DEFAULT 0,
  [kit_id] nvarchar(50),
  [kit_qty] float DEFAULT 0,
  [online] bit DEFAULT 0,
  [outcus_amt] float DEFAULT 0,
  [packqty] float DEFAULT 0,
  [packunit] nvarchar(50),
  [packunit_name] nvarchar(50),
  [pay_amt] float DEFAULT 0,
  [phone] nvarchar(50),
  [piceunit] nvarchar(3),
  [piceunit_name] nvarchar(50),
  [qty] float DEFAULT 0,
  [qtych] float DEFAULT 0,
  [recnum] int,
  [ref] nvarchar(50),
  [remark] nvarchar(250),
  [reqty] float DEFAULT 0,
  [sizes] nvarchar(50),
  [station_id] int,
  [station_name] nvarchar(100),
  [status] bit DEFAULT 1,
  [surplus] float DEFAULT 0,
  [table_id] nvarchar(10),
  [tax_code] nvarchar(50),
  [timeout] nvarchar(10),
  [tran_date] datetime,
  [tran_time] nvarchar(10),
  [trans_code] nvarchar(2),
  [trans_num] nvarchar(12),
  [user_id] int,
  [user_name] nvarchar(50),
  [vat_amt] float DEFAULT 0,
  [vat_percent] float DEFAULT 0,
  [voucher] nvarchar(12)
)
GO

CREATE TABLE [tblStore] (
  [accnum] nvarchar(50),
  [address] nvarchar(150),
  [amt] float DEFAULT 0,
  [bank_id] nvarchar(50),
  [bank_name] nvarchar(50),
  [bank_place] nvarchar(50),
  [begin_amt] float DEFAULT 0,
  [birthday] datetime,
  [branch_id] nvarchar(3),
  [branch_name] nvarchar(150),
  [card_id] nvarchar(50),
  [card_name] nvarchar(50),
  [cha] nvarchar(1),
  [contactps] nvarchar(150),
  [credit_amt] float DEFAULT 0,
  [dateofissue] datetime,
  [debit_amt] float DEFAULT 0,
  [email] nvarchar(50),
  [exp_id] nvarchar(255),
  [fax] nvarchar(50),
  [fullname] nvarchar(150),
  [grp] nvarchar(5),
  [id] nvarchar(6),
  [identity_card] nvarchar(50),
  [imp_id] nvarchar(255),
  [last_date] datetime,
  [limit_amt] float DEFAULT 0,
  [open_date] datetime,
  [phone] nvarchar(50),
  [placeofissue] nvarchar(50),
  [point] float DEFAULT 0,
  [remark] nvarchar(250),
  [sex] bit DEFAULT 0,
  [sname] nvarchar(150),
  [status] bit DEFAULT 1,
  [supplierid] nvarchar(50),
  [tran_date] datetime,
  [trans_code] nvarchar(255),
  [type] nvarchar(2),
  [types] nvarchar(2),
  [vatnum] nvarchar(50),
  [vip] nvarchar(50)
)
GO

CREATE TABLE [tblTableInfo] (
  [amount] float DEFAULT 0,
  [barcode] nvarchar(50),
  [cook] bit DEFAULT 0,
  [dis_amt] float DEFAULT 0,
  [dis_percent] float DEFAULT 0,
  [full_name] nvarchar(150),
  [goods_id] nvarchar(20),
  [have] bit DEFAULT 0,
  [id] nvarchar(10),
  [isok] bit DEFAULT 0,
  [ispay] bit DEFAULT 0,
  [notes] nvarchar(255),
  [pay] bit DEFAULT 0,
  [pay_amt] float DEFAULT 0,
  [piceunit] nvarchar(10),
  [qty] float DEFAULT 0,
  [qtypay] float DEFAULT 0,
  [qtytmp] float DEFAULT 0,
  [remark] nvarchar(255),
  [rtprice] float DEFAULT 0,
  [timeinput] nvarchar(255)
)
GO

CREATE TABLE [tblBranch] (
  [accnum] nvarchar(50),
  [address] nvarchar(150),
  [bank_id] nvarchar(50),
  [branch_id] nvarchar(6),
  [cha] nvarchar(2),
  [credit_amt] float DEFAULT 0,
  [debit_amt] float DEFAULT 0,
  [description] nvarchar(150),
  [email] nvarchar(150),
  [facebook] nvarchar(150),
  [fax] nvarchar(150),
  [fullname] nvarchar(150),
  [id] nvarchar(6),
  [iscash] bit DEFAULT 0,
  [logo] image,
  [m_bep_print_name] nvarchar(100),
  [m_can_tem_code] nvarchar(10),
  [m_can_tem_num] nvarchar(10),
  [m_can_ws_code] nvarchar(10),
  [m_can_ws_com] nvarchar(10),
  [m_disexcept] bit DEFAULT 0,
  [m_edit_day] bit DEFAULT 0,
  [m_is_can_tem] bit DEFAULT 0,
  [m_is_can_ws] bit DEFAULT 0,
  [m_logo] bit DEFAULT 0,
  [m_old_rtprice] bit DEFAULT 0,
  [m_old_wsprice] bit DEFAULT 0,
  [m_pos_design] bit DEFAULT 0,
  [m_pos_msg] nvarchar(250),
  [m_pos_print] nvarchar(50),
  [m_pos_print_lien] bit DEFAULT 0,
  [m_pos_print_name] nvarchar(100),
  [m_pos_view] nvarchar(1),
  [m_pos_ws_design] bit DEFAULT 0,
  [m_pos_ws_msg] nvarchar(250),
  [m_pos_ws_print] nvarchar(50),
  [m_pos_ws_print_name] nvarchar(100),
  [m_pos_ws_vat] bit DEFAULT 0,
  [m_pos_ws_view] nvarchar(1),
  [m_remark] nvarchar(150),
  [m_stock_design] bit DEFAULT 0,
  [m_store_design] bit DEFAULT 0,
  [m_tem_design] bit DEFAULT 0,
  [m_tem_price_show] bit DEFAULT 0,
  [m_tem_print] nvarchar(50),
  [m_tem_print_name] nvarchar(100),
  [mst] nvarchar(50),
  [phone] nvarchar(150),
  [sname] nvarchar(150),
  [status] bit DEFAULT 1,
  [title] nvarchar(150),
  [website] nvarchar(150)
)
GO

CREATE TABLE [tblUnit] (
  [description] nvarchar(150),
  [id] nvarchar(3),
  [sname] nvarchar(255),
  [status] bit DEFAULT 1
)
GO

CREATE TABLE [tblAccTrans] (
  [address] nvarchar(150),
  [amount] float DEFAULT 0,
  [branch_id] nvarchar(3),
  [corracc_id] nvarchar(6),
  [corracc_name] nvarchar(150),
  [cs_idnumber] nvarchar(50),
  [exchange_rate] float DEFAULT 0,
  [forex_id] nvarchar(255),
  [fullname] nvarchar(150),
  [id] nvarchar(6),
  [iscredit] bit DEFAULT 0,
  [khoan_id] nvarchar(4),
  [khoan_name] nvarchar(150),
  [phone] nvarchar(150),
  [remark] nvarchar(255),
  [status] bit DEFAULT 1,
  [stk_trannum] nvarchar(12),
  [store_id] nvarchar(6),
  [tran_date] datetime,
  [tran_time] nvarchar(15),
  [trannum] nvarchar(255),
  [trans_code] nvarchar(2),
  [trans_name] nvarchar(100),
  [trans_num] nvarchar(12),
  [user_id] int,
  [user_name] nvarchar(100),
  [voucher] nvarchar(12)
)
GO

CREATE TABLE [tblTransactionOrder] (
  [active] nvarchar(255),
  [amount] float DEFAULT 0,
  [begin_amt] float DEFAULT 0,
  [branch_id] nvarchar(10),
  [ck_afvat] bit DEFAULT 0,
  [credit_amt] float DEFAULT 0,
  [debit_amt] float DEFAULT 0,
  [dis_amt] float DEFAULT 0,
  [dis_percent] float DEFAULT 0,
  [discus_amt] float DEFAULT 0,
  [discus_percent] float DEFAULT 0,
  [disqty_amt] float DEFAULT 0,
  [disqty_percent] float DEFAULT 0,
  [end_amt] float DEFAULT 0,
  [exp_id] nvarchar(6),
  [exp_name] nvarchar(100),
  [expprice] float DEFAULT 0,
  [exppricech] float DEFAULT 0,
  [free] float DEFAULT 0,
  [fullname] nvarchar(150),
  [goods_id] nvarchar(20),
  [httt] nvarchar(255),
  [imp_id] nvarchar(6),
  [imp_name] nvarchar(100),
  [impprice] float DEFAULT 0,
  [imppricech] float DEFAULT 0,
  [incl_dis] bit DEFAULT 0,
  [incl_vat] bit DEFAULT 0,
  [incus_amt] float DEFAULT 0,
  [invoice] nvarchar(12),
  [iskit] bit DEFAULT 0,
  [kit_id] nvarchar(50),
  [kit_qty] float DEFAULT 0,
  [outcus_amt] float DEFAULT 0,
  [packqty] float DEFAULT 0,
  [packunit] nvarchar(50),
  [packunit_name] nvarchar(50),
  [pay_amt] float DEFAULT 0,
  [phone] nvarchar(50),
  [piceunit] nvarchar(3),
  [piceunit_name] nvarchar(50),
  [qty] float DEFAULT 0,
  [qtych] float DEFAULT 0,
  [recnum] int,
  [ref] nvarchar(50),
  [remark] nvarchar(250),
  [reqty] float DEFAULT 0,
  [sizes] nvarchar(50),
  [station_id] int,
  [station_name] nvarchar(100),
  [status] bit DEFAULT 1,
  [surplus] float DEFAULT 0,
  [table_id] nvarchar(10),
  [tax_code] nvarchar(50),
  [timeout] nvarchar(10),
  [tran_code] nvarchar(255),
  [tran_date] datetime,
  [tran_time] nvarchar(10),
  [trans_code] nvarchar(2),
  [trans_num] nvarchar(12),
  [user_id] int,
  [user_name] nvarchar(50),
  [vat_amt] float DEFAULT 0,
  [vat_percent] float DEFAULT 0,
  [voucher] nvarchar(12)
)
GO

CREATE TABLE [tblGoodsGrp] (
  [description] nvarchar(150),
  [id] nvarchar(4),
  [status] bit DEFAULT 1
)
GO

CREATE TABLE [tblTable] (
  [book_date] datetime,
  [book_name] nvarchar(255),
  [book_tel] nvarchar(255),
  [book_time] nvarchar(255),
  [check_in] datetime,
  [check_out] datetime,
  [description] nvarchar(150),
  [floor_id] nvarchar(150),
  [floor_name] nvarchar(150),
  [id] nvarchar(4),
  [isbooked] bit DEFAULT 0,
  [isbusy] bit DEFAULT 0,
  [status] bit DEFAULT 1,
  [timein] nvarchar(255),
  [timeout] nvarchar(255)
)
GO

CREATE TABLE [tblBarcode] (
  [barcode] nvarchar(150),
  [goods_id] nvarchar(20)
)
GO

CREATE TABLE [tblSizes] (
  [goods_id] nvarchar(20),
  [sizes] nvarchar(150)
)
GO

CREATE TABLE [tblFloor] (
  [description] nvarchar(150),
  [id] nvarchar(3),
  [status] bit DEFAULT 1
)
GO

CREATE TABLE [tblUser] (
  [accting] bit DEFAULT 0,
  [adbranch] bit DEFAULT 0,
  [branch_id] nvarchar(10),
  [full_name] nvarchar(20),
  [groups] nvarchar(150),
  [id] int,
  [ishide] bit DEFAULT 0,
  [mright] nvarchar(255),
  [name] nvarchar(100),
  [passw] nvarchar(150),
  [status] bit DEFAULT 1
)
GO

CREATE TABLE [tblSoftware] (
  [active] bit DEFAULT 0,
  [deci] int,
  [fullname] nvarchar(255),
  [id] nvarchar(255),
  [iscafe] bit DEFAULT 0,
  [isdeci] bit DEFAULT 0,
  [isdl] bit DEFAULT 0,
  [isseri] bit DEFAULT 0,
  [isservice] bit DEFAULT 0,
  [issize] bit DEFAULT 0,
  [istem] bit DEFAULT 0,
  [istimeout] bit DEFAULT 0,
  [istimeout_impexp] int,
  [istrasua] bit DEFAULT 0,
  [isunit] bit DEFAULT 0,
  [isweight] bit DEFAULT 0,
  [isws] bit DEFAULT 0,
  [iswstem] bit DEFAULT 0,
  [software] nvarchar(255),
  [status] bit DEFAULT 1,
  [unit] bit DEFAULT 0
)
GO

CREATE TABLE [tblGoodsUtil] (
  [barcode] nvarchar(50),
  [end_qty] float DEFAULT 0,
  [expprice] float DEFAULT 0,
  [full_name] nvarchar(255),
  [goods_id] nvarchar(20),
  [imp_id] nvarchar(6),
  [imp_name] nvarchar(255),
  [impprice] float DEFAULT 0,
  [name] nvarchar(255),
  [piceunit] nvarchar(20),
  [qty] float DEFAULT 0,
  [sizes] nvarchar(50),
  [timeinput] nvarchar(255),
  [timeout] nvarchar(50)
)
GO

CREATE TABLE [tblCusGrp] (
  [amount] float DEFAULT 0,
  [description] nvarchar(255),
  [dis_amt] float DEFAULT 0,
  [dis_percent] float DEFAULT 0,
  [fullname] nvarchar(255),
  [id] nvarchar(255),
  [point] float DEFAULT 0,
  [status] bit DEFAULT 1,
  [types] nvarchar(255)
)
GO

CREATE TABLE [tblSynGoods] (
  [goods_id_syn] nvarchar(20),
  [station_syn] nvarchar(150),
  [status_syn] bit DEFAULT 0
)
GO

CREATE TABLE [tblKit] (
  [full_name] nvarchar(100),
  [goods_id] nvarchar(20),
  [goodskit_id] nvarchar(20),
  [piceunit] nvarchar(3),
  [qty] float DEFAULT 0,
  [remark] nvarchar(250),
  [rtprice] float DEFAULT 0,
  [status] bit DEFAULT 1,
  [tran_date] datetime
)
GO

CREATE TABLE [tblCsAccount] (
  [account_id] nvarchar(255),
  [credit_amt] float DEFAULT 0,
  [debit_amt] float DEFAULT 0,
  [fullname] nvarchar(255),
  [last_date] datetime,
  [limit_amt] float DEFAULT 0,
  [status] bit DEFAULT 1
)
GO

CREATE TABLE [tblTransactionDelay] (
  [amount] float DEFAULT 0,
  [begin_amt] float DEFAULT 0,
  [branch_id] nvarchar(10),
  [ck_afvat] bit DEFAULT 0,
  [credit_amt] float DEFAULT 0,
  [debit_amt] float DEFAULT 0,
  [dis_amt] float DEFAULT 0,
  [dis_percent] float DEFAULT 0,
  [discus_amt] float DEFAULT 0,
  [discus_percent] float DEFAULT 0,
  [disqty_amt] float DEFAULT 0,
  [disqty_percent] float DEFAULT 0,
  [end_amt] float DEFAULT 0,
  [exp_id] nvarchar(5),
  [exp_name] nvarchar(100),
  [expprice] float DEFAULT 0,
  [exppricech] float DEFAULT 0,
  [free] float DEFAULT 0,
  [fullname] nvarchar(150),
  [goods_id] nvarchar(20),
  [imp_id] nvarchar(5),
  [imp_name] nvarchar(100),
  [impprice] float DEFAULT 0,
  [imppricech] float DEFAULT 0,
  [incl_dis] bit DEFAULT 0,
  [incl_vat] bit DEFAULT 0,
  [incus_amt] float DEFAULT 0,
  [invoice] nvarchar(12),
  [kit_id] nvarchar(50),
  [kit_qty] float DEFAULT 0,
  [outcus_amt] float DEFAULT 0,
  [packqty] float DEFAULT 0,
  [packunit] nvarchar(50),
  [packunit_name] nvarchar(50),
  [pay_amt] float DEFAULT 0,
  [phone] nvarchar(50),
  [piceunit] nvarchar(3),
  [piceunit_name] nvarchar(50),
  [qty] float DEFAULT 0,
  [qtych] float DEFAULT 0,
  [recnum] nvarchar(50),
  [ref] nvarchar(50),
  [remark] nvarchar(250),
  [reqty] float DEFAULT 0,
  [sizes] nvarchar(50),
  [station_id] int,
  [station_name] nvarchar(100),
  [status] bit DEFAULT 1,
  [surplus] float DEFAULT 0,
  [table_id] nvarchar(10),
  [tax_code] nvarchar(50),
  [timeout] nvarchar(10),
  [tran_date] datetime,
  [tran_time] nvarchar(10),
  [trans_code] nvarchar(2),
  [trans_num] nvarchar(12),
  [user_id] int,
  [user_name] nvarchar(50),
  [vat_amt] float DEFAULT 0,
  [vat_percent] float DEFAULT 0,
  [voucher] nvarchar(12)
)
GO

CREATE TABLE [tblTransKit] (
  [amount] float DEFAULT 0,
  [dis_amt] float DEFAULT 0,
  [dis_percent] float DEFAULT 0,
  [expprice] float DEFAULT 0,
  [exppricech] float DEFAULT 0,
  [full_name] nvarchar(150),
  [goods_id] nvarchar(20),
  [goodskit_id] nvarchar(50),
  [impprice] float DEFAULT 0,
  [imppricech] float DEFAULT 0,
  [pay_amt] float DEFAULT 0,
  [piceunit] nvarchar(3),
  [qty] float DEFAULT 0,
  [qtych] float DEFAULT 0,
  [remark] nvarchar(250),
  [status] bit DEFAULT 1,
  [surplus] float DEFAULT 0,
  [trans_num] nvarchar(12)
)
GO

CREATE TABLE [tblUserGrp] (
  [descript] nvarchar(20),
  [id] nvarchar(6),
  [menuper] nvarchar(1000),
  [name] nvarchar(100),
  [status] bit DEFAULT 1
)
GO

CREATE TABLE [tblTransValue] (
  [amount] float DEFAULT 0,
  [branch_id] nvarchar(255),
  [cart_id] nvarchar(255),
  [cus_id] nvarchar(255),
  [dis_amt] float DEFAULT 0,
  [dis_percent] float DEFAULT 0,
  [discus_amt] float DEFAULT 0,
  [discus_percent] float DEFAULT 0,
  [disqty_amt] float DEFAULT 0,
  [disqty_percent] float DEFAULT 0,
  [emp_id] nvarchar(255),
  [exp_id] nvarchar(255),
  [imp_id] nvarchar(255),
  [remark] nvarchar(255),
  [station_id] nvarchar(255),
  [status] bit DEFAULT 1,
  [surplus] float DEFAULT 0,
  [tax_code] nvarchar(255),
  [time] nvarchar(255),
  [tran_date] datetime,
  [trans_code] nvarchar(255),
  [trans_num] nvarchar(255),
  [user_id] int,
  [vat_amt] float DEFAULT 0,
  [voucher] nvarchar(255)
)
GO

CREATE TABLE [tblSysvar] (
  [description] nvarchar(250),
  [m_code] nvarchar(50),
  [m_type] nvarchar(2),
  [m_value] nvarchar(20),
  [type] nvarchar(2)
)
GO

CREATE TABLE [tblHis] (
  [branch_id] nvarchar(50),
  [branch_name] nvarchar(50),
  [fullname] nvarchar(150),
  [id] nvarchar(2),
  [remark] nvarchar(250),
  [station_name] nvarchar(50),
  [status] bit DEFAULT 1,
  [tran_date] datetime,
  [tran_time] nvarchar(50),
  [user_name] nvarchar(50)
)
GO

CREATE TABLE [tblTransnum] (
  [last_date] datetime,
  [last_num] float DEFAULT 0,
  [trans_type] nvarchar(10)
)
GO

CREATE TABLE [tblKhoan] (
  [description] nvarchar(255),
  [id] nvarchar(255),
  [status] bit DEFAULT 1
)
GO

CREATE TABLE [tblMadein] (
  [description] nvarchar(255),
  [id] nvarchar(255),
  [status] bit DEFAULT 1
)
GO

CREATE TABLE [tblLabelPrn] (
  [full_name] nvarchar(255),
  [goods_id] nvarchar(255),
  [grp_name] nvarchar(255),
  [piceunit] nvarchar(255),
  [pos_id] nvarchar(255),
  [qty] float DEFAULT 0,
  [remark] nvarchar(255),
  [rtprice] float DEFAULT 0,
  [shortname] nvarchar(255),
  [sizes] nvarchar(255),
  [supp_id] nvarchar(255),
  [supp_name] nvarchar(255),
  [timeinput] nvarchar(255),
  [timeout] nvarchar(255),
  [user_id] int
)
GO

CREATE TABLE [tblPrice] (
  [goods_id] nvarchar(255),
  [medwsprice1] float DEFAULT 0,
  [medwsprice2] float DEFAULT 0,
  [medwsprice3] float DEFAULT 0,
  [medwsprice4] float DEFAULT 0,
  [medwsprice5] float DEFAULT 0,
  [packwsprice1] float DEFAULT 0,
  [packwsprice2] float DEFAULT 0,
  [packwsprice3] float DEFAULT 0,
  [packwsprice4] float DEFAULT 0,
  [packwsprice5] float DEFAULT 0,
  [wsprice1] float DEFAULT 0,
  [wsprice2] float DEFAULT 0,
  [wsprice3] float DEFAULT 0,
  [wsprice4] float DEFAULT 0,
  [wsprice5] float DEFAULT 0
)
GO

CREATE TABLE [tblvat] (
  [description] nvarchar(255),
  [id] nvarchar(255),
  [status] bit DEFAULT 1
)
GO

CREATE TABLE [tblDate] (
  [org_date] datetime
)
GO

CREATE TABLE [tblTransactionTmp] (
  [amount] float DEFAULT 0,
  [begin_amt] float DEFAULT 0,
  [branch_id] nvarchar(255),
  [credit_amt] float DEFAULT 0,
  [cs_id] nvarchar(255),
  [debit_amt] float DEFAULT 0,
  [dis_amt] float DEFAULT 0,
  [dis_percent] float DEFAULT 0,
  [discus_amt] float DEFAULT 0,
  [disqty_amt] float DEFAULT 0,
  [disqty_percent] float DEFAULT 0,
  [emp_id] nvarchar(255),
  [end_amt] float DEFAULT 0,
  [exp_id] nvarchar(255),
  [expprice] float DEFAULT 0,
  [goods_id] nvarchar(255),
  [imp_id] nvarchar(255),
  [impprice] float DEFAULT 0,
  [incus_amt] float DEFAULT 0,
  [invoice] nvarchar(255),
  [kit_id] nvarchar(255),
  [kit_qty] float DEFAULT 0,
  [outcus_amt] float DEFAULT 0,
  [qty] float DEFAULT 0,
  [recnum] nvarchar(255),
  [ref] nvarchar(255),
  [remark] nvarchar(255),
  [reqty] float DEFAULT 0,
  [station_id] nvarchar(255),
  [status] bit DEFAULT 1,
  [surplus] float DEFAULT 0,
  [tax_code] nvarchar(255),
  [tran_date] datetime,
  [tran_time] nvarchar(255),
  [trans_code] nvarchar(255),
  [trans_num] nvarchar(255),
  [user_id] int,
  [vat_amt] float DEFAULT 0,
  [vat_percent] float DEFAULT 0,
  [voucher] nvarchar(255)
)
GO

CREATE TABLE [tblStations] (
  [id] int,
  [name] nvarchar(150)
)
GO

CREATE TABLE [tblDeferTransaction] (
  [amount] float DEFAULT 0,
  [branch_id] nvarchar(255),
  [cs_id] nvarchar(255),
  [dis_amt] float DEFAULT 0,
  [dis_percent] float DEFAULT 0,
  [discus_amt] float DEFAULT 0,
  [disqty_amt] float DEFAULT 0,
  [disqty_percent] float DEFAULT 0,
  [emp_id] nvarchar(255),
  [exp_id] nvarchar(255),
  [expprice] float DEFAULT 0,
  [goods_id] nvarchar(255),
  [imp_id] nvarchar(255),
  [impprice] float DEFAULT 0,
  [invoice] nvarchar(255),
  [kit_id] nvarchar(255),
  [kit_qty] float DEFAULT 0,
  [qty] float DEFAULT 0,
  [recnum] nvarchar(255),
  [ref] nvarchar(255),
  [remark] nvarchar(255),
  [station_id] nvarchar(255),
  [status] bit DEFAULT 1,
  [surplus] float DEFAULT 0,
  [tax_code] nvarchar(255),
  [tran_date] datetime,
  [tran_time] nvarchar(255),
  [trans_code] nvarchar(255),
  [trans_num] nvarchar(255),
  [user_id] int,
  [vat_amt] float DEFAULT 0,
  [vat_percent] float DEFAULT 0,
  [voucher] nvarchar(255)
)
GO

CREATE TABLE [tblCompany] (
  [address] nvarchar(255),
  [email] nvarchar(255),
  [fax] nvarchar(255),
  [fullname] nvarchar(255),
  [id] nvarchar(255),
  [logo] image,
  [phone] nvarchar(255),
  [softname] nvarchar(255),
  [status] bit DEFAULT 1,
  [staus] nvarchar(255),
  [website] nvarchar(255)
)
GO

CREATE TABLE [tblExchanges] (
  [description] nvarchar(255),
  [exchange] nvarchar(255),
  [id] nvarchar(255)
)
GO

CREATE TABLE [tblExchLotNo] (
  [exchid] nvarchar(255),
  [lotnoid] nvarchar(255)
)
GO

CREATE TABLE [tblStockTimeout] (
  [goods_id] nvarchar(255)
)
GO

CREATE TABLE [tblAllCode] (
  [code_val] nvarchar(255),
  [contents] nvarchar(255)
)
GO
