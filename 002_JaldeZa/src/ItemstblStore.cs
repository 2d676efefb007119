/*
 * Converts an in-memory list of tblStoreReport items into a DataTable. The table has a fixed
 * column schema and one row per item, ready for reporting or binding. The conversion reads the
 * list but does not change it, and calling it again builds a new table each time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using JaldeZa;
namespace JaldeZa
{
    /// <summary>
    /// Being a List&lt;tblStoreReport&gt;, items are added with the normal list methods before the
    /// conversion is called.
    /// </summary>
    class ItemstblStore : System.Collections.Generic.List<tblStoreReport>
    {
        /// <summary>
        /// Builds a new table on every call. An empty list yields the full 36-column schema with no
        /// rows.
        /// </summary>
        public DataTable GettblStoreReportAsDataTable()
        {
            // The columns are added in a fixed order, and the row values below depend on that
            // order.
            DataTable reportTable = new DataTable();
            reportTable.Columns.Add("id", typeof(System.String));
            reportTable.Columns.Add("cha", typeof(System.String));
            reportTable.Columns.Add("types", typeof(System.String));
            reportTable.Columns.Add("grp", typeof(System.String));
            reportTable.Columns.Add("fullname", typeof(System.String));
            reportTable.Columns.Add("contactps", typeof(System.String));
            reportTable.Columns.Add("address", typeof(System.String));
            reportTable.Columns.Add("phone", typeof(System.String));
            reportTable.Columns.Add("fax", typeof(System.String));
            reportTable.Columns.Add("bank_id", typeof(System.String));
            reportTable.Columns.Add("bank_name", typeof(System.String));
            reportTable.Columns.Add("bank_place", typeof(System.String));
            reportTable.Columns.Add("accnum", typeof(System.String));
            reportTable.Columns.Add("vatnum", typeof(System.String));
            // open_date, birthday and dateOfIssue are typed DateTime. The matching item values
            // must convert to DateTime, or Rows.Add throws.
            reportTable.Columns.Add("open_date", typeof(System.DateTime));
            reportTable.Columns.Add("status", typeof(System.Boolean));
            reportTable.Columns.Add("branch_id", typeof(System.String));
            reportTable.Columns.Add("branch_name", typeof(System.String));
            reportTable.Columns.Add("supplierid", typeof(System.String));
            reportTable.Columns.Add("card_id", typeof(System.String));
            reportTable.Columns.Add("card_name", typeof(System.String));
            reportTable.Columns.Add("remark", typeof(System.String));
            reportTable.Columns.Add("sex", typeof(System.String));
            reportTable.Columns.Add("birthday", typeof(System.DateTime));
            reportTable.Columns.Add("identity_card", typeof(System.String));
            reportTable.Columns.Add("dateOfIssue", typeof(System.DateTime));
            reportTable.Columns.Add("PlaceOfIssue", typeof(System.String));
            reportTable.Columns.Add("email", typeof(System.String));
            reportTable.Columns.Add("vip", typeof(System.String));
            // The six amount-like columns, point through limit_amt, are Decimal. Their values must
            // convert to Decimal when each row is added.
            reportTable.Columns.Add("point", typeof(System.Decimal));
            reportTable.Columns.Add("amt", typeof(System.Decimal));
            reportTable.Columns.Add("begin_amt", typeof(System.Decimal));
            reportTable.Columns.Add("credit_amt", typeof(System.Decimal));
            reportTable.Columns.Add("debit_amt", typeof(System.Decimal));
            reportTable.Columns.Add("limit_amt", typeof(System.Decimal));
            reportTable.Columns.Add("keylic", typeof(System.String));
            
            // Rows are added in list order, so the table keeps the order in which items were put
            // into the list.
            foreach (var item in this)
            {
                // Rows.Add maps array entries to columns by position, not by name. Inserting,
                // removing or reordering a column above requires the same change here, or values
                // land in the wrong columns or fail type conversion.
                reportTable.Rows.Add(new object[]
                {
                    item.ID,
                    item.Cha,
                    item.Types,
                    item.Grp,
                    item.Fullname,
                    item.Contactps,
                    item.Address,
                    item.Phone,
                    item.Fax,
                    item.Bank_id,
                    item.Bank_name,
                    item.Bank_place,
                    item.Accnum,
                    item.Vatnum,
                    item.Open_date,
                    item.Status,
                    item.Branch_id,
                    item.Branch_name,
                    item.Supplierid,
                    item.Card_id,
                    item.Card_name,
                    item.Remark,
                    item.Sex,
                    item.Birthday,
                    item.Identity_card,
                    item.DateOfIssue,
                    item.PlaceOfIssue,
                    item.Email,
                    item.Vip,
                    item.Point,
                    item.Amt,
                    item.Begin_amt,
                    item.Credit_amt,
                    item.Debit_amt,
                    item.limit_amt,
                    item.Keylic
                });
            }
            // The caller owns the returned table, and later changes to the list do not show up in
            // it.
            return reportTable;
        }
    }
}
