/*
 * Creates the settings database and moves its schema and data forward from one version to the
 * next. On construction it asks the shared model whether the database exists, and if not it
 * creates it, adds the AppSettings and DatenbankInfo tables and records version "1.0".
 * AktualisiereDatenbankVersion reads the highest stored version and first copies AppSettings.sdf
 * into a temp folder. It then applies one step per loop pass, records each new version, and at the
 * end deletes the copy.
 */
using System;
using System.IO;
using System.Data;

namespace GalmeVio.Framework.General.Speicher{
    /// <summary>
    /// Depends on the model for every database call; it holds no connection of its own.
    /// </summary>
    class NcSQLCompactServerInterfaceVersionModel{

        /// <summary>
        /// The version being migrated from; it is also written into the backup file name.
        /// </summary>
        private string mAktuelleDatenbankVersion = string.Empty;
        /// <summary>
        /// Path of the last backup written by SichereDatenbank, which LoescheTempDatenbankSicherung
        /// later deletes.
        /// </summary>
        private string mAktuelleSicherungsDatei = string.Empty;
        private NcSQLCompactServerInterfaceModel mModel;

        public string AktuelleDatenbankVersion {
            get {
                return mAktuelleDatenbankVersion;
            }
        }

        /// <summary>
        /// Building the object already has a side effect: the database is checked and created if
        /// missing.
        /// </summary>
        public NcSQLCompactServerInterfaceVersionModel(NcSQLCompactServerInterfaceModel pModel) {
            mModel = pModel;
            PruefenObDatenbankVorhandenUndAnlegen();
        }

        public void PruefenObDatenbankVorhandenUndAnlegen() {

            if (!mModel.DatenbankVorhanden()) {
                mModel.DatenbankErstellen();
                ErstelleTabellen();
            }
        }

        /// <summary>
        /// A null query result is read as "table missing" and leads to CREATE TABLE. The "1.0" row
        /// is inserted even when both tables already existed.
        /// </summary>
        public void ErstelleTabellen() {
            DataTable tmpAbfrageErgebnis = new DataTable();

            tmpAbfrageErgebnis = mModel.SQLAbfrageAusfuehren("SELECT * FROM AppSettings");
            if (tmpAbfrageErgebnis == null) {
                mModel.SQLBefehlAusfuehren("CREATE TABLE AppSettings (ID bigint IDENTITY(0,1),Name nvarchar(1000),Instanz nvarchar(1000),KeyName nvarchar(1000),Value ntext)");
            }

            tmpAbfrageErgebnis = mModel.SQLAbfrageAusfuehren("SELECT * FROM DatenbankInfo");
            if (tmpAbfrageErgebnis == null) {
                mModel.SQLBefehlAusfuehren("CREATE TABLE DatenbankInfo (ID bigint IDENTITY(1,1),DBVersion nvarchar(100),ErstelltAm DATETIME DEFAULT (GETDATE()))");
            }

            string tmpSQLInsert = string.Format("INSERT INTO DatenbankInfo (DBVersion) VALUES ('1.0')");
            mModel.SQLBefehlAusfuehren(tmpSQLInsert);
        }

        public void AktualisiereDatenbankVersion() {
            DataTable tmpAbfrageErgebnis = new DataTable();
            string tmpSQLInsert = "";

            // MAX over the nvarchar DBVersion column compares the values as strings, and the
            // aggregate gives a single row.
            tmpSQLInsert = "SELECT MAX(DBVersion) AS DBVersion FROM DatenbankInfo Order By DBVersion DESC";
            tmpAbfrageErgebnis = mModel.SQLAbfrageAusfuehren(tmpSQLInsert);
            if (tmpAbfrageErgebnis!=null && tmpAbfrageErgebnis.Rows.Count != 0) {                
                mAktuelleDatenbankVersion = tmpAbfrageErgebnis.Rows[0]["DBVersion"].ToString();
            }
            else{
                // With no result, the method returns before any backup is made or any migration
                // runs.
                return;
            }

            // Datenbank sichern
            SichereDatenbank();

            // Each case runs one step and sets the next version, so a 1.0 database passes 1.1 and
            // reaches 1.2 in a single call. Version 1.2 or any unknown value ends the loop.
            bool tmpDBVersionAktualisiert = false;

            do {
                switch (mAktuelleDatenbankVersion) {
                    case "1.0":
                        tmpSQLInsert = "CREATE TABLE TransferHistorie (ID BIGINT IDENTITY(1,1), QuellSystem NVARCHAR(100), QuellInstanz NVARCHAR(100),ZielSystem NVARCHAR(100), ZielInstanz NVARCHAR(100),Transferart NVARCHAR(100), TransferKey NVARCHAR(100))";
                        mModel.SQLBefehlAusfuehren(tmpSQLInsert);
                        NeueDatenbankVersionErstellen("1.1");
                        mAktuelleDatenbankVersion = "1.1";
                        break;
                    case "1.1":
                        tmpSQLInsert = "ALTER TABLE TransferHistorie ADD COLUMN Datum datetime";
                        mModel.SQLBefehlAusfuehren(tmpSQLInsert);
                        tmpSQLInsert = "SELECT * FROM AppSettings WHERE Name LIKE 'GalmeVio.Interface.%.NcDomain%'";
                        tmpAbfrageErgebnis = mModel.SQLAbfrageAusfuehren(tmpSQLInsert);
                        if (tmpAbfrageErgebnis != null) {
                            foreach (DataRow tmpWeb in tmpAbfrageErgebnis.Rows) {
                                string tmpTableName = tmpWeb["Name"].ToString();
                                // Example: Name "GalmeVio.Interface.X.NcDomainA.B" gives the
                                // prefix "GalmeVio.Interface.X.NcDomain". The 8 added to the index
                                // is the length of "NcDomain".
                                tmpTableName = tmpTableName.Substring(0, tmpTableName.IndexOf("NcDomain")+8);
                                string tmpNewKeyName = tmpWeb["Name"].ToString();
                                tmpNewKeyName = tmpNewKeyName.Substring(tmpTableName.Length, tmpNewKeyName.Length - tmpTableName.Length);
                                int tmpPunktIndex = tmpNewKeyName.LastIndexOf(".");
                                // If the part after NcDomain has no dot, the key becomes empty and
                                // the row is left unchanged.
                                tmpNewKeyName = tmpPunktIndex < 0 ? string.Empty : tmpNewKeyName.Substring(0, tmpPunktIndex);
                                if (!string.IsNullOrEmpty(tmpNewKeyName)) {
                                    string tmpInstanzName = tmpWeb["Name"].ToString();
                                    // Continuing the example, the key "A" is found at index 29, so
                                    // the count is 29+1+1=31 and the instance becomes "B". The new
                                    // row gets Name "GalmeVio.Interface.X.NcDomain.B", Instanz "A"
                                    // and the same Value.
                                    int tmpZaehler = tmpInstanzName.LastIndexOf(tmpNewKeyName)+1 + tmpNewKeyName.Length;
                                    tmpInstanzName = tmpInstanzName.Substring(tmpZaehler, tmpInstanzName.Length - (tmpZaehler));

                                    tmpSQLInsert = string.Format("INSERT INTO AppSettings (Name,Instanz, Value) VALUES ('{0}.{1}', '{2}', '{3}')", tmpTableName.Replace("'", "''"), tmpInstanzName.Replace("'", "''"), tmpNewKeyName.Replace("'", "''"), tmpWeb["Value"].ToString().Replace("'", "''"));
                                    mModel.SQLBefehlAusfuehren(tmpSQLInsert);
                                    // The old row is deleted by its ID only after the new row has
                                    // been inserted.
                                    tmpSQLInsert = string.Format("DELETE FROM AppSettings WHERE ID = '{0}'", tmpWeb["ID"]);
                                    mModel.SQLBefehlAusfuehren(tmpSQLInsert);
                                }
                            }
                        }
                        NeueDatenbankVersionErstellen("1.2");
                        mAktuelleDatenbankVersion = "1.2";
                        break;
                    case "1.2":
                        tmpDBVersionAktualisiert = true;
                        break;
                    default:
                        tmpDBVersionAktualisiert = true;
                        break;

                }
            } while (!tmpDBVersionAktualisiert);

            // Temp Datenbank löschen
            LoescheTempDatenbankSicherung();
        }

        /// <summary>
        /// Appends a DatenbankInfo row holding pVersion; ErstelltAm comes from the column default.
        /// </summary>
        private void NeueDatenbankVersionErstellen(string pVersion) {
            string tmpSQLInsert = string.Format("INSERT INTO DatenbankInfo (DBVersion) VALUES ('{0}')", pVersion, System.DateTime.Now.Date.ToShortDateString());
            mModel.SQLBefehlAusfuehren(tmpSQLInsert);
        }
        

        public void SichereDatenbank() {
            // Both paths are joined to ProgrammVerzeichnis with no separator added, so it must
            // already end with one.
            string tmpProgrammVerzeichnis = string.Format("{0}{1}",NcEnvironment.ProgrammVerzeichnis, "temp\\");
            System.IO.DirectoryInfo tmpDir = new System.IO.DirectoryInfo(tmpProgrammVerzeichnis);

            if (tmpDir.Exists == false) {
                tmpDir.Create();
            }

            string tmpQuellDatei = string.Empty;
            string tmpZielDatei = string.Empty;

            // Quell Datei
            tmpQuellDatei = string.Format("{0}{1}", NcEnvironment.ProgrammVerzeichnis, "AppSettings.sdf");

            // Ziel Datei
            tmpZielDatei = string.Format("{0}{1}-{2}-{3}.sdf", tmpProgrammVerzeichnis, System.DateTime.Now.Date.ToString().Replace(":", "-").Replace("/", "-").ToString(), System.DateTime.Now.TimeOfDay.ToString().Replace(":", "-").ToString(),mAktuelleDatenbankVersion);
            mAktuelleSicherungsDatei = tmpZielDatei;

            // File.Copy throws if the target file already exists.
            System.IO.File.Copy(tmpQuellDatei, tmpZielDatei);
                
        }


        public void LoescheTempDatenbankSicherung() {
            // Deletes the path from the most recent SichereDatenbank call.
            System.IO.File.Delete(mAktuelleSicherungsDatei);
        }
    }
}
