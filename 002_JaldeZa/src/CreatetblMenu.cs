/*
 * Creates the tblMenu table in one DDL statement run through DataAccess: a smallint id, smallint
 * parent, subitem and sort, text columns, and skip and status bits that default to 1.
 */
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using JaldeZa.Classes;

namespace JaldeZa
{
    class CreatetblMenu
    {
        public static void CreateMenu()
        {
            string strprodTb = "CREATE TABLE [tblMenu] (\r\n  [id] smallint NOT NULL\r\n, [parent]\r\n        smallint NULL\r\n, [subitem] smallint NULL\r\n, [menukey] nvarchar(100)  NULL\r\n, [prompt] nvarchar(100)  NULL\r\n, [tooltip] nvarchar(100)  NULL\r\n, [sort]\r\n        smallint NULL\r\n, [skip] bit DEFAULT 1 NULL\r\n, [status]\r\n        bit DEFAULT 1 NULL\r\n, [imageidx] nvarchar(100)  NULL\r\n);\r\n";
            DataAccess.MyExecuteNonQuery(strprodTb);
        }
    }
}
