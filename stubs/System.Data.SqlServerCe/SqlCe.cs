// Stand-in for SQL Server Compact (System.Data.SqlServerCe, Windows only): the SqlCe* types the
// program calls, over SQLite (Mono.Data.Sqlite). The SQL Server Compact dialect the program sends
// is translated to SQLite; Password and encryption options are left out (SQLite here has none).
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : IDisposable
    {
        internal SqliteConnection Sqlite = new SqliteConnection();
        string mConnectionString = string.Empty;

        public SqlCeConnection() { }
        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString
        {
            get { return mConnectionString; }
            set
            {
                mConnectionString = value ?? string.Empty;
                Database = DateiPfad(mConnectionString);
                if (Sqlite.State == ConnectionState.Closed)
                    Sqlite.ConnectionString = "Data Source=" + Database + ";FailIfMissing=True";
            }
        }

        /// <summary>Der Pfad der Datenbankdatei (wie bei SQL Server Compact).</summary>
        public string Database { get; private set; }

        public ConnectionState State { get { return Sqlite.State; } }

        public void Open() { Sqlite.Open(); }
        public void Close() { Sqlite.Close(); }
        public void Dispose() { Sqlite.Dispose(); }

        public SqlCeTransaction BeginTransaction() { return new SqlCeTransaction(Sqlite.BeginTransaction()); }

        /// <summary>Nur "Data Source" wird übernommen (Open legt wie SQL Server Compact keine Datei an);
        /// Windows-Trenner werden zu denen des Systems.</summary>
        internal static string DateiPfad(string pConnectionString)
        {
            DbConnectionStringBuilder lBuilder = new DbConnectionStringBuilder { ConnectionString = pConnectionString };
            object lPfad;
            if (!lBuilder.TryGetValue("Data Source", out lPfad)) return string.Empty;
            return Path.DirectorySeparatorChar == '/' ? lPfad.ToString().Replace('\\', '/') : lPfad.ToString();
        }
    }

    public sealed class SqlCeTransaction
    {
        internal SqliteTransaction Sqlite;
        internal SqlCeTransaction(SqliteTransaction pTransaktion) { Sqlite = pTransaktion; }
        public void Commit() { Sqlite.Commit(); }
        public void Rollback() { Sqlite.Rollback(); }
    }

    public sealed class SqlCeEngine
    {
        readonly string mPfad;
        public SqlCeEngine(string connectionString) { mPfad = SqlCeConnection.DateiPfad(connectionString); }

        public void CreateDatabase()
        {
            // Unlike SQL Server Compact, whose CreateDatabase throws SqlCeException when the file
            // already exists, this stub throws an IOException.
            if (File.Exists(mPfad)) throw new IOException("The database file already exists: " + mPfad);
            SqliteConnection.CreateFile(mPfad);
        }
    }

    public sealed class SqlCeParameter
    {
        public SqlCeParameter(string parameterName, object value) { ParameterName = parameterName; Value = value; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class SqlCeParameterCollection : List<SqlCeParameter>
    {
        public SqlCeParameter AddWithValue(string parameterName, object value) { return Add(parameterName, value); }

        public SqlCeParameter Add(string parameterName, object value)
        {
            SqlCeParameter lParameter = new SqlCeParameter(parameterName, value);
            Add(lParameter);
            return lParameter;
        }
    }

    public sealed class SqlCeCommand
    {
        public SqlCeCommand() { }
        public string CommandText { get; set; }
        public SqlCeConnection Connection { get; set; }
        public SqlCeTransaction Transaction { get; set; }
        public SqlCeParameterCollection Parameters { get; } = new SqlCeParameterCollection();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand lCmd = SqliteBefehl())
                return lCmd.ExecuteNonQuery();
        }

        internal SqliteCommand SqliteBefehl()
        {
            SqliteCommand lCmd = new SqliteCommand(SqlCeDialekt.Uebersetzen(CommandText), Connection.Sqlite);
            if (Transaction != null && Transaction.Sqlite.Connection != null) lCmd.Transaction = Transaction.Sqlite;
            foreach (SqlCeParameter lParameter in Parameters)
                lCmd.Parameters.AddWithValue(lParameter.ParameterName, lParameter.Value ?? DBNull.Value);
            return lCmd;
        }
    }

    public sealed class SqlCeDataAdapter
    {
        readonly SqlCeCommand mCmd;
        public SqlCeDataAdapter(SqlCeCommand selectCommand) { mCmd = selectCommand; }

        /// <summary>Füllt die Tabelle; als Text geschriebene Datumswerte werden beim Lesen umgewandelt.</summary>
        public int Fill(DataTable dataTable)
        {
            int lAnzahl = 0;
            // Unlike SqlCeDataAdapter, which is a DbDataAdapter and opens a closed connection for
            // the fill and closes it again afterwards, this stub runs the reader on the connection
            // in whatever state it is in, so the caller has to open it first.
            using (SqliteCommand lCmd = mCmd.SqliteBefehl())
            using (SqliteDataReader lReader = lCmd.ExecuteReader())
            {
                for (int i = 0; i < lReader.FieldCount; i++)
                    if (!dataTable.Columns.Contains(lReader.GetName(i)))
                        dataTable.Columns.Add(lReader.GetName(i), lReader.GetFieldType(i));
                while (lReader.Read())
                {
                    DataRow lZeile = dataTable.NewRow();
                    for (int i = 0; i < lReader.FieldCount; i++)
                        lZeile[lReader.GetName(i)] = Wert(lReader, i);
                    dataTable.Rows.Add(lZeile);
                    lAnzahl++;
                }
            }
            return lAnzahl;
        }

        /// <summary>
        /// SQL Server Compact hands datetime columns back as DateTime. In this stub, a value SQLite
        /// stored as text becomes a DateTime only through this fallback, which parses it in the
        /// current culture first and then in the invariant culture. If neither parse succeeds, the
        /// original FormatException is rethrown.
        /// </summary>
        static object Wert(SqliteDataReader pReader, int i)
        {
            try
            {
                return pReader.GetValue(i);
            }
            catch (FormatException)
            {
                string lText = Convert.ToString(pReader.GetString(i));
                DateTime lDatum;
                if (DateTime.TryParse(lText, CultureInfo.CurrentCulture, DateTimeStyles.None, out lDatum)
                    || DateTime.TryParse(lText, CultureInfo.InvariantCulture, DateTimeStyles.None, out lDatum))
                    return lDatum;
                throw;
            }
        }
    }

    /// <summary>Übersetzt die SQL-Server-Compact-Formen, die das Programm sendet, nach SQLite.</summary>
    internal static class SqlCeDialekt
    {
        const RegexOptions I = RegexOptions.IgnoreCase;
        // IDENTITY(0,1) beginnt in SQLite ebenfalls bei 1
        static readonly Regex mIdentity = new Regex(@"\b(\w+)\s+\w+\s+IDENTITY\s*\(\s*\d+\s*,\s*1\s*\)(\s+PRIMARY\s+KEY)?", I);
        static readonly Regex mDateAdd = new Regex(@"DATEADD\s*\(\s*(\w+)\s*,\s*([^,]+?)\s*,\s*(GETDATE\(\)|[^()]+?)\s*\)", I);
        static readonly Regex mTop = new Regex(@"^(\s*SELECT\s+)TOP\s*\(?\s*(\d+)\s*\)?\s+(.*?)\s*;?\s*$", I | RegexOptions.Singleline);
        static readonly Regex mDelete = new Regex(@"^\s*DELETE\s+(?!FROM\b)(\w+)", I);
        static readonly Regex mConvertInt = new Regex(@"CONVERT\s*\(\s*int\s*,\s*([^()]+?)\s*\)", I);
        static readonly Dictionary<string, string> mEinheiten = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "d", "days" }, { "dd", "days" }, { "day", "days" }, { "hh", "hours" }, { "hour", "hours" },
            { "mi", "minutes" }, { "n", "minutes" }, { "minute", "minutes" }, { "s", "seconds" }, { "ss", "seconds" }, { "second", "seconds" },
            { "m", "months" }, { "mm", "months" }, { "month", "months" }, { "yy", "years" }, { "yyyy", "years" }, { "year", "years" }
        };

        internal static string Uebersetzen(string pSQL)
        {
            // Whatever seed the pattern matches, SQLite starts the rowid at 1, whereas SQL Server
            // Compact starts an IDENTITY column at its seed. An IDENTITY whose increment is not 1
            // does not match and is passed on untranslated.
            string lSQL = mIdentity.Replace(pSQL ?? string.Empty, "$1 INTEGER PRIMARY KEY AUTOINCREMENT");
            lSQL = mDateAdd.Replace(lSQL, m => string.Format("datetime({0}, ({1}) || ' {2}')", m.Groups[3].Value, m.Groups[2].Value, mEinheiten[m.Groups[1].Value]));
            lSQL = Regex.Replace(lSQL, @"GETDATE\s*\(\s*\)", "datetime('now','localtime')", I);
            lSQL = mTop.Replace(lSQL, "$1$3 LIMIT $2");
            lSQL = mDelete.Replace(lSQL, "DELETE FROM $1");
            lSQL = mConvertInt.Replace(lSQL, "CAST($1 AS INTEGER)");
            lSQL = Regex.Replace(lSQL, @"INFORMATION_SCHEMA\.TABLES",
                "(SELECT name AS TABLE_NAME, 'TABLE' AS TABLE_TYPE FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%')", I);
            return lSQL;
        }
    }
}
