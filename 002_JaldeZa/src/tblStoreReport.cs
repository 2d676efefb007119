/*
 * Holds one store or customer record for the report table, plus a static method that sends a whole
 * ItemstblStore collection in one call. The collection is passed as a single table-valued
 * parameter to the AddtblStoreReport stored procedure over the csSQL connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace JaldeZa
{
    class tblStoreReport
    {
        /// <summary>
        /// Returns true only when the procedure reports at least one affected row. Exceptions from
        /// opening the connection or executing propagate to the caller.
        /// </summary>
        public static bool AddItemsToDatabase(ItemstblStore items)
        {
            bool compFlag = false;

            using (var conn = new SqlConnection(csSQL.strSQLconn))
            {
                using (SqlCommand command = new SqlCommand("AddtblStoreReport", conn))
                {
                    command.CommandType = CommandType.StoredProcedure;

                    // A Structured parameter, so the DataTable from GettblStoreReportAsDataTable
                    // must match the table type the procedure declares, column for column.
                    command.Parameters.Add("@Items", SqlDbType.Structured).Value = items.GettblStoreReportAsDataTable();

                    conn.Open();
                    compFlag = (command.ExecuteNonQuery() > 0);
                    conn.Close();
                }
            }

            return compFlag;
        }
        public tblStoreReport()
        {

        }

        public string ID { get; set; }
        public string Cha { get; set; }
        public string Types { get; set; }
        public string Grp { get; set; }
        public string Fullname { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Accnum { get; set; }
        public string Vatnum { get; set; }
        public string Contactps { get; set; }
        public DateTime Open_date { get; set; }
        public bool Status { get; set; }
        public string Branch_id { get; set; }
        public string Branch_name { get; set; }
        public string Supplierid { get; set; }
        public string Remark { get; set; }
        public bool Sex { get; set; }
        public DateTime Birthday { get; set; }
        public string Identity_card { get; set; }
        public DateTime DateOfIssue { get; set; }
        public string PlaceOfIssue { get; set; }
        public string Bank_id { get; set; }
        public string Bank_name { get; set; }
        public string Bank_place { get; set; }
        public string Email { get; set; }
        public string Vip { get; set; }
        public double Point { get; set; }
        public double Amt { get; set; }
        public double Begin_amt { get; set; }
        public double Credit_amt { get; set; }
        public double Debit_amt { get; set; }
        public string Card_id { get; set; }
        public string Card_name { get; set; }
        /// <summary>
        /// AutoUpdateServer always sets this to 0.
        /// </summary>
        public double limit_amt { get; set; }
        /// <summary>
        /// Filled with the machine key MyVariable._hdd so report rows can be told apart by source.
        /// </summary>
        public string Keylic { get; set; }



    }
}
