/*
 * Collects string constants for a table named tblStore: three Vietnamese labels, the table's
 * column names, and one ready-made SQL query that reads its active rows.
 */
namespace JaldeZa
{
    /// <summary>
    /// Holds only const members, so each value is fixed at compile time and copied into any code
    /// that uses it.
    /// </summary>
    internal class BEtblStore
    {
        public const string tblName = "tblStore";

        /// <summary>
        /// The three labels are plain Vietnamese text; nothing in this class reads them.
        /// </summary>
        public const string NullValuePrompt_NCC = "Nhà cung cấp";
        public const string NullValuePrompt_KQ = "Kho/quầy";
        public const string NullValuePrompt_KH = "Khách hàng";


        /// <summary>
        /// Each column constant's value spells its own name, so code using it gets the literal's
        /// text while the compiler catches misspellings.
        /// </summary>
        public const string id = "id";
        public const string cha = "cha";
        public const string types = "types";
        public const string grp = "grp";
        public const string fullname = "fullname";
        public const string address = "address";
        public const string phone = "phone";
        public const string fax = "fax";
        public const string bank_name = "bank_name";
        public const string bank_id = "bank_id";
        public const string bank_place = "bank_place";
        public const string accnum = "accnum";
        public const string vatnum = "vatnum";
        public const string contactps = "contactps";
        public const string description = "description";
        public const string open_date = "open_date";
        public const string status = "status";

        public const string branch_id = "branch_id";
        public const string branch_name = "branch_name";

        public const string supplierid = "supplierid";
        public const string card_id = "card_id";
        public const string card_name = "card_name";
        public const string remark = "remark";
        public const string sex = "sex";
        public const string birthday = "birthday";
        public const string identity_card = "identity_card";
        public const string dateOfIssue = "dateOfIssue";
        public const string PlaceOfIssue = "PlaceOfIssue";
        public const string email = "email";
        public const string vip = "vip";
        public const string point = "point";
        public const string amt = "amt";
        public const string begin_amt = "begin_amt";
        public const string credit_amt = "credit_amt";
        public const string debit_amt = "debit_amt";
        public const string limit_amt = "limit_amt";

        /// <summary>
        /// Selects only the id and fullname columns of rows whose status equals 1, writing the
        /// table name literally rather than through tblName.
        /// </summary>
        public const string ssql = "select id,fullname from tblStore where status =1";
    }
}
