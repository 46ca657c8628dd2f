using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using Xunit;

namespace GalmeVio.Tests.Speicher
{
    public class SqlCeDialektTests
    {
        [Fact]
        public void SqlServerCompactFormenLaufenAufSqlite()
        {
            string lPfad = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sdf");
            string lVerbindung = string.Format("Data Source={0};encryption mode=platform default;Password=geheim;", lPfad);
            new SqlCeEngine(lVerbindung).CreateDatabase();
            SqlCeConnection lConn = new SqlCeConnection(lVerbindung);
            Assert.True(File.Exists(lConn.Database));
            SqlCeCommand lCmd = new SqlCeCommand { Connection = lConn };
            Func<string, DataTable> lAbfrage = pSQL =>
            {
                lCmd.CommandText = pSQL;
                DataTable lTabelle = new DataTable();
                new SqlCeDataAdapter(lCmd).Fill(lTabelle);
                return lTabelle;
            };
            Func<string, int> lBefehl = pSQL => { lCmd.CommandText = pSQL; return lCmd.ExecuteNonQuery(); };
            lConn.Open();
            try
            {
                lBefehl("CREATE TABLE Info (ID bigint IDENTITY(1,1), DBVersion nvarchar(100), ErstelltAm DATETIME DEFAULT (GETDATE()))");
                lBefehl("CREATE TABLE Alt (ID bigint IDENTITY(0,1) PRIMARY KEY, Schluessel nvarchar(10), Datum datetime)");
                lBefehl("INSERT INTO Info (DBVersion) VALUES ('2012.0')");
                lBefehl("INSERT INTO Alt (Schluessel, Datum) VALUES ('10', GETDATE())");
                lBefehl("INSERT INTO Alt (Schluessel, Datum) VALUES ('9', DATEADD(d, -40, GETDATE()))");
                // als Text geschriebenes Datum (wie NcUpdate_2_4 es schreibt)
                lBefehl(string.Format("INSERT INTO Alt (Schluessel, Datum) VALUES ('2', '{0}')", new DateTime(2011, 3, 4, 5, 6, 7)));

                DataTable lInfo = lAbfrage("SELECT * FROM Info");
                Assert.Equal(1L, lInfo.Rows[0]["ID"]);
                Assert.True((DateTime.Now - (DateTime)lInfo.Rows[0]["ErstelltAm"]).TotalMinutes < 5);
                Assert.Equal(new DateTime(2011, 3, 4, 5, 6, 7), lAbfrage("SELECT Datum FROM Alt WHERE Schluessel = '2'").Rows[0]["Datum"]);
                Assert.Equal("10", lAbfrage("SELECT TOP (1) * FROM Alt ORDER BY CONVERT(int, Schluessel) DESC").Rows[0]["Schluessel"]);

                Assert.Equal(1, lBefehl("DELETE Alt WHERE Datum < DATEADD(d,-30,GETDATE()) AND Schluessel = '9'"));
                Assert.Equal(2, lAbfrage("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES").Rows.Count);
                Assert.Equal(2, lAbfrage("SELECT * FROM Alt").Rows.Count);
            }
            finally
            {
                lConn.Close();
                File.Delete(lPfad);
            }
        }
    }
}
