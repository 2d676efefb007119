/*
 * Describes one row of a stock report and sends a batch of such rows to the database. Text fields
 * identify the goods, and double fields hold begin, import, export, sale and resale quantities and
 * amounts. AddItemsStocmInfoToDatabase converts the batch to a DataTable and passes it, in one
 * call, as a single table-valued parameter to the stored procedure AddUpdStockinfoReports.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace JaldeZa {
    /// <summary>
    /// Auto-properties with no checks: strings start as null, doubles as 0, status as false and
    /// last_date as DateTime.MinValue.
    /// </summary>
    class tblStockInfoReport {
        public string id {
            get;
            set;
        }
        public string id_name {
            get;
            set;
        }
        public string Goods_id {
            get;
            set;
        }
        public string Sizes {
            get;
            set;
        }
        public string Timeout {
            get;
            set;
        }
        public string Grp_name {
            get;
            set;
        }
        public string Full_name {
            get;
            set;
        }
        public string Piceunit {
            get;
            set;
        }
        public double begin_qty {
            get;
            set;
        }
        public double Imp_qty {
            get;
            set;
        }
        public double Exp_qty {
            get;
            set;
        }
        public double Imp_amt {
            get;
            set;
        }
        public double Exp_amt {
            get;
            set;
        }
        public double begin_amt {
            get;
            set;
        }
        public double Sale_qty {
            get;
            set;
        }
        public double Resale_qty {
            get;
            set;
        }
        public double Sale_amt {
            get;
            set;
        }
        public double Resale_amt {
            get;
            set;
        }
        public double Averimppr {
            get;
            set;
        }
        public string KeyLic {
            get;
            set;
        }
        public string Invoice {
            get;
            set;
        }
        public DateTime last_date {
            get;
            set;
        }
        public bool status {
            get;
            set;
        }
        public static bool AddItemsStocmInfoToDatabase(ItemsStockInfoReport items) {
            bool result = false;
            // The using blocks dispose the command and the connection even when the call throws;
            // SQL errors are not caught and reach the caller.
            using (SqlConnection connection = new SqlConnection(csSQL.strSQLconn)) {
                using (SqlCommand command = new SqlCommand("AddUpdStockinfoReports", connection)) {
                    command.CommandType = CommandType.StoredProcedure;
                    // With SqlDbType.Structured, the DataTable's columns must match, in order and
                    // type, the table type that the procedure declares for @Items.
                    command.Parameters.Add("@Items", SqlDbType.Structured).Value = items.GetItemsStockInfoAsDataTable();
                    connection.Open();

                    // True means the procedure reported at least one affected row; if it
                    // suppresses row counts, ExecuteNonQuery returns -1 and the result is false
                    // even after a successful run.
                    result = command.ExecuteNonQuery() > 0;

                    connection.Close();
                }
            }
            return result;
        }
    }
}
