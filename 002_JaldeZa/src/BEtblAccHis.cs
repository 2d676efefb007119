/*
 * Gives one table name and its column names as string constants, so query code can use them by
 * symbol instead of retyping literals.
 */
using System;
using System.Data.SqlClient;

namespace JaldeZa
{
    class BEtblAccHis
    {
        
        /// <summary>
        /// These are compile-time constants, so changing one means rebuilding every assembly that
        /// refers to it.
        /// </summary>
        public const string tblName = "tblAccHis";
        public const string id = "id";
        public const string Type = "Type";
        public const string fullname = "fullname";
        public const string address = "address";
        public const string phone = "phone";
        public const string branch_id = "branch_id";
        public const string branch_name = "branch_name";
        public const string begin_amt = "begin_amt";
        public const string credit_amt = "credit_amt";
        public const string debit_amt = "debit_amt";
    }
}
