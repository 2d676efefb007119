/*
 * Names the tblGoods table and its columns as string constants in BEtblGoods, and defines tblGoods
 * as a property bag with one member per column, so database code and forms can move goods data
 * under one set of spellings. Neither class holds logic. Base, medium and pack quantities and
 * prices sit side by side, and id fields are paired with matching _name fields that carry display
 * text.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
namespace JaldeZa
{
    /// <summary>
    /// Apart from the four texts at the top (NullValuePrompt, tblName, Text_regis, Text_List),
    /// every constant's value equals its own identifier, so a column reference in code can be
    /// checked against the table by spelling alone.
    /// </summary>
    class BEtblGoods
    {
        /// <summary>
        /// Placeholder for an empty goods search editor, in the same role BEtblUnit.NullValuePrompt
        /// plays for unit pickers.
        /// </summary>
        public const String NullValuePrompt = "Tìm theo tên / mã vạch / chọn danh sách -> Enter";
        public const String tblName = "tblGoods";
        public const String Text_regis = "Đăng ký thông tin hàng hóa";
        public const String Text_List = "Danh sách mặt hàng";

        public const String barcode = "barcode";
        public const String averimppr = "averimppr";
        public const String sizes = "sizes";
        public const String goods_id = "goods_id";
        public const String kit_id = "kit_id";
        public const String iskit = "iskit";


        public const String full_name = "full_name";
        /// <summary>
        /// piceunit holds a tblUnit id: BOtblUnit.UpdateStatus looks up active tblGoods rows by
        /// this column before it lets a unit be retired.
        /// </summary>
        public const String piceunit = "piceunit";
        public const String piceunit_name = "piceunit_name";
        /// <summary>
        /// The pack and med groups each have their own qty, three price columns, unit id and unit
        /// name, mirroring the base lastimpprice, rtprice and wsprice columns below.
        /// </summary>
        public const String packqty = "packqty";
        public const String packrtprice = "packrtprice";
        public const String packwsprice = "packwsprice";
        public const String packlastimpprice = "packlastimpprice";
        public const String packunit_name = "packunit_name";
        public const String packunit = "packunit";
        public const String medqty = "medqty";
        public const String medrtprice = "medrtprice";
        public const String medwsprice = "medwsprice";
        public const String medlastimpprice = "medlastimpprice";
        public const String medunit_name = "medunit_name";
        public const String medunit = "medunit";
        public const String grp_id = "grp_id";
        public const String grp_name = "grp_name";
        public const String madein_id = "madein_id";
        public const String madein_name = "madein_name";
        public const String supp_id = "supp_id";
        public const String supp_name = "supp_name";

        public const String lastimpprice = "lastimpprice";
        public const String rtprice = "rtprice";
        public const String wsprice = "wsprice";
        public const String dis_percent = "dis_percent";
        public const String dis_amt = "dis_amt";

        public const String image = "image";

        public const String open_date = "open_date";
        public const String dis_frmdate = "dis_frmdate";
        public const String dis_todate = "dis_todate";
        public const String tax_code = "tax_code";

        
        public const String merc_type = "merc_type";
        public const String attr_type = "attr_type";
        public const String warranty_time = "warranty_time";
        public const String domestic = "domestic";
        public const String warranty = "warranty";
        public const String isok = "isok";
        public const String remark = "remark";
        public const String status = "status";

        public const String goods_id_km = "goods_id_km";
        public const String qty_buy = "qty_buy";
        public const String qty_km = "qty_km";

        public const String unit_imp = "unit_imp";

        public const String unit_exp = "unit_exp";

        public const String minqty = "minqty";
        public const String maxqty = "maxqty";
    }
    /// <summary>
    /// Holds one goods row in memory. Property names are the BEtblGoods column names with the first
    /// letter capitalised, and values are typed: prices and quantities as double, flags as bool,
    /// ids and dates as string, the image as bytes.
    /// </summary>
    class tblGoods
    {
        public string Goods_id { get; set; }
        public string Grp_id { get; set; }
        public string Full_name { get; set; }
        public string Barcode { get; set; }
        public string Piceunit { get; set; }
        public string Packunit { get; set; }
        public string Medunit { get; set; }
        public double Packqty { get; set; }
        public double Medqty { get; set; }
        /// <summary>
        /// Raw bytes only, so the picture encoding is decided by whatever code fills this property.
        /// </summary>
        public byte[] Image { get; set; }
        public double Lastimpprice { get; set; }
        public double Rtprice { get; set; }
        public double Wsprice { get; set; }
        
        public double Packlastimpprice { get; set; }
        public double Packrtprice { get; set; }
        public double Packwsprice { get; set; }
        public double Medlastimpprice { get; set; }
        public double Medrtprice { get; set; }
        public double Medwsprice { get; set; }
        
        public string Madein_id { get; set; }
        public string Supp_id { get; set; }
        public bool Isok { get; set; }
        public string Sizes { get; set; }
        public bool Iskit { get; set; }
        public string Kit_id { get; set; }
        public bool Status { get; set; }
        public string Attr_type { get; set; }
        /// <summary>
        /// Discount dates are plain strings, so this class does no date parsing or range checking.
        /// </summary>
        public string Dis_frmdate { get; set; }
        public string Dis_todate { get; set; }
        
        public string Merc_type { get; set; }
        public string Tax_code { get; set; }
        public double Warranty_time { get; set; }
        public bool Domestic { get; set; }
        public bool Warranty { get; set; }
        public string Open_date { get; set; }        
        public string Remark { get; set; }
        public double Dis_percent { get; set; }
        public double Dis_amt { get; set; }
        public string Packunit_name { get; set; }
        public string Medunit_name { get; set; }
        public string Piceunit_name { get; set; }
        public string Grp_name { get; set; }
        public string Madein_name { get; set; }
        public string Supp_name { get; set; }
        /// <summary>
        /// Minqty and Maxqty are independent doubles; nothing here ties one to the other.
        /// </summary>
        public double Minqty { get; set; }
        public double Maxqty { get; set; }
        /// <summary>
        /// BOtblUnit.AddComboboxEditImpByGoods and AddComboboxEditExpByGoods take bools with these
        /// names to decide which unit a combo starts on.
        /// </summary>
        public bool Unit_imp { get; set; }
        public bool Unit_exp { get; set; }



        public string Goods_id_km { get; set; }
        public double Qty_buy { get; set; }
        public double Qty_km { get; set; }
        public double Averimppr { get; set; }
    }

}
