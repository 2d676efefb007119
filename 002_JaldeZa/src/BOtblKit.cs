/*
 * Declares an empty class with no members, fields or behavior.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlServerCe;
using System.Data.Common;

namespace JaldeZa
{
    class BOtblKit
    {
	
    }
}
