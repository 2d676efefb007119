using System;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;

namespace JaldeZa.Tests
{
    /// <summary>
    /// A temporary local database made as the program makes it at its first start (cSystemLib.RunScript
    /// over Data/schema.sql and Data/seed.sql), offline, with dates written month-first as the program
    /// expects of the machine.
    /// </summary>
    public abstract class LocalDbTest : IDisposable
    {
        protected readonly string file = Path.Combine(Path.GetTempPath(), "jaldeza-" + Guid.NewGuid().ToString("N") + ".sdf");
        protected readonly string conn;
        readonly CultureInfo culture = CultureInfo.CurrentCulture;

        protected LocalDbTest()
        {
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            conn = "Data Source=" + file;
            new SqlCeEngine(conn).CreateDatabase();
            foreach (string script in new[] { "schema.sql", "seed.sql" })
                cSystemLib.RunScript(conn, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", script));
            cSystemLib.strSQLCeconn = conn;
            MyVariable.m_globle_offline = true;
        }

        public virtual void Dispose()
        {
            CultureInfo.CurrentCulture = culture;
            File.Delete(file);
        }
    }
}
