/*
 * Holds the fixed strings for goods groups: a prompt and a placeholder for pickers, two display
 * texts, the table and column names, and a query that returns only rows whose status is 1.
 */
namespace JaldeZa
{
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraReports.UI;

    internal class BEtblGoodsGrp
    {
        public const string NullValuePrompt = "Chọn nhóm hàng";
        public const string ValueDefaultCmb = "[Chọn nhóm hàng]";
        public const string tblName = "tblGoodsGrp";
        public const string Text_regis = "Đăng ký nhóm hàng";
        public const string Text_List = "Danh sách nhóm hàng";
        public const string id = "id";
        public const string description = "description";
        public const string status = "status";
        public const string tbName = "tblGoodsGrp";
        public const string ssql = "select id,description,status from tblGoodsGrp where status =1";
    }
}
