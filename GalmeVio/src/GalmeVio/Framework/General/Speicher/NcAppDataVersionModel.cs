/*
 * Makes sure the local settings database exists, creates its tables on first use, and then brings
 * the stored schema version up to date in two passes around application startup. The constructor
 * checks for the database and builds the tables only when the model reports none.
 * AktualisiereDatenbankVorStartUp reads the highest recorded version into
 * mAktuelleDatenbankVersion, copies the database file to a temp backup and runs update steps.
 * AktualisiereDatenbankNachStartUp carries on from the version that pass left behind and then
 * deletes the backup, so the pre-startup pass has to run first. Each step that yields a new
 * version is recorded as a new DatenbankInfo row.
 */
using System;
using System.Data;
using System.IO;
using GalmeVio.Framework.General.Speicher.DBUpdates;

namespace GalmeVio.Framework.General.Speicher
{
    /// <summary>
    /// Holds the database model, and in its fields the version and backup path that the two update
    /// passes share.
    /// </summary>
    class NcAppDataVersionModel
    {
        /// <summary>
        /// Model through which every query, command and existence check of this class is run.
        /// </summary>
        NcAppDataModel mModel;

        /// <summary>
        /// Empty until AktualisiereDatenbankVorStartUp reads a version from DatenbankInfo; each
        /// applied step overwrites it, and the post-startup pass switches on whatever value it
        /// still holds.
        /// </summary>
        private string mAktuelleDatenbankVersion = string.Empty;
        /// <summary>
        /// Also read by SichereDatenbank to put the version into the backup file name.
        /// </summary>
        public string AktuelleDatenbankVersion
        {
            get { return mAktuelleDatenbankVersion; }
        }

        /// <summary>
        /// Path of the backup written by SichereDatenbank; it stays empty when no backup was taken,
        /// which LoescheTempDatenbankSicherung uses to skip deleting.
        /// </summary>
        private string mAktuelleSicherungsDatei = string.Empty;

        public NcAppDataVersionModel(NcAppDataModel pModel)
        {
            mModel = pModel;

            // Runs at construction, so the database and its tables exist before any update pass
            // reads DatenbankInfo.
            PruefenObDatenbankVorhandenUndAnlegen();
        }

        public void PruefenObDatenbankVorhandenUndAnlegen()
        {
            // Tables are created only together with a new database; an existing database gets no
            // table creation here.
            if (!mModel.DatenbankVorhanden())
            {
                mModel.DatenbankErstellen();
                ErstelleTabellen();
            }
        }

        /// <summary>
        /// Legt alle nötigen Tabellen für die Initale Datenbank an
        /// </summary>
        public void ErstelleTabellen()
        {
            // The first five tables are probed with a SELECT and created only when the query
            // returns null, which is taken to mean the table is absent; those tables are left
            // alone when the probe returns a result.
            DataTable lDataTable = new DataTable();

            //Prüfen ob Tabelle AppData existiert wenn nicht anlegen
            lDataTable = mModel.SQLAbfrageAusfuehren("SELECT * FROM AppData");
            if (lDataTable == null)
            {
                // AppData is the only table whose identity starts at 0 rather than 1.
                mModel.SQLBefehlAusfuehren("CREATE TABLE AppData (" +
                                                  "ID bigint IDENTITY(0,1)," +
                                                  "Modul nvarchar(2000)," +
                                                  "Variable nvarchar(1000)," +
                                                  "ExportInterface nvarchar(1000)," +
                                                  "ExportInterfaceItem nvarchar(1000)," +
                                                  "ImportInterface nvarchar(1000)," +
                                                  "ImportInterfaceItem nvarchar(1000)," +
                                                  "Schluessel nvarchar(1000)," +
                                                  "Wert ntext)");
            }

            //Prüfen ob Tabelle DatenbankInfo Tabelle existiert wenn nicht anlegen
            lDataTable = mModel.SQLAbfrageAusfuehren("SELECT * FROM DatenbankInfo");
            if (lDataTable == null)
            {
                mModel.SQLBefehlAusfuehren("CREATE TABLE DatenbankInfo (" +
                                                 "ID bigint IDENTITY(1,1)," +
                                                 "DBVersion nvarchar(100)," +
                                                 "ErstelltAm DATETIME DEFAULT (GETDATE()))"
                                         );


                // A new database is seeded with version "2012.0", which both update passes treat
                // as final, so a fresh install runs no update step and only gets its backup taken
                // and deleted.
                string lSQLInserAbfrage = string.Format("INSERT INTO DatenbankInfo (DBVersion) VALUES ('{0}')", "2012.0");
                mModel.SQLBefehlAusfuehren(lSQLInserAbfrage);
            }

                //Prüfen ob Tabelle Vorgaenge existiert wenn nicht anlegen
            lDataTable = mModel.SQLAbfrageAusfuehren("SELECT * FROM Vorgaenge");
            if (lDataTable == null)
            {
                mModel.SQLBefehlAusfuehren("CREATE TABLE Vorgaenge (" +
                                                    "ID bigint IDENTITY(1,1)," +
                                                    "Bezeichnung nvarchar(1000)," +
                                                    "ExportInterface nvarchar(1000)," +
                                                    "ExportInterfaceItemGroup nvarchar(1000)," +
                                                    "ExportInterfaceItem nvarchar(1000)," +
                                                    "ImportInterface nvarchar(1000)," +
                                                    "ImportInterfaceItemGroup nvarchar(1000)," +
                                                    "ImportInterfaceItem nvarchar(1000)," +
                                                    "Vorgangsart nvarchar(1000))"
                                         );
            }

            //Prüfen ob Tabelle Einstellungen existiert wenn nicht anlegen
            lDataTable = mModel.SQLAbfrageAusfuehren("SELECT * FROM Einstellungen");
            if (lDataTable == null)
            {
                mModel.SQLBefehlAusfuehren("CREATE TABLE Einstellungen (" +
                                                    "ID bigint IDENTITY(1,1)," +
                                                    "VorgangsID bigint," +
                                                    "Modul nvarchar(2000)," +
                                                    "Variable nvarchar(1000)," +
                                                    "Instanz nvarchar(1000)," +
                                                    "Schluessel nvarchar(1000)," +
                                                    "Wert ntext)"
                                         );
            }

            //Prüfen ob Tabelle TransferHistorieNeu existiert wenn nicht anlegen
            lDataTable = mModel.SQLAbfrageAusfuehren("SELECT * FROM TransferHistorieNeu");
            if (lDataTable == null)
            {
                mModel.SQLBefehlAusfuehren("CREATE TABLE TransferHistorieNeu (" +
                                                    "ID bigint IDENTITY(1,1)," +
                                                    "VorgangsID bigint," +
                                                    "Schluessel nvarchar(1000)," +
                                                    "Datum datetime)"
                                         );
            }

            //Tabelle Apps anlegen
            string abfrage = "CREATE TABLE Apps (" +
                             "ID bigint IDENTITY(1,1) PRIMARY KEY," +
                             "Bezeichnung nvarchar(2000)," +
                             "Typ nvarchar(1000)," +
                             "WidgetContainerSeitenID bigint," +
                             "X int," +
                             "Y int," +
                             "Hoehe int," +
                             "Breite int)";
            // Apps, AppEinstellungen, WidgetContainer and WidgetContainerSeiten are created
            // without a probe, unlike the tables above, so their CREATE commands are issued on
            // every call of this method.
            mModel.SQLBefehlAusfuehren(abfrage);

            //Tabelle AppEinstellungen anlegen
            abfrage = "CREATE TABLE AppEinstellungen (" +
                                   "ID bigint IDENTITY(1,1) PRIMARY KEY," +
                                   "AppID bigint," +
                                   "Modul nvarchar(2000)," +
                                   "Variable nvarchar(1000)," +
                                   "Instanz nvarchar(1000)," +
                                   "Schluessel nvarchar(1000)," +
                                   "Wert ntext)";
            mModel.SQLBefehlAusfuehren(abfrage);

            //Tabelle WidgetContainer anlegen
            abfrage = "CREATE TABLE WidgetContainer (" +
                                   "ID bigint IDENTITY(1,1) PRIMARY KEY," +
                                   "VorgangsID bigint," +
                                   "Modul nvarchar(2000))";
            mModel.SQLBefehlAusfuehren(abfrage);

            //Tabelle WidgetContainerSeiten anlegen
            abfrage = "CREATE TABLE WidgetContainerSeiten (" +
                                   "ID bigint IDENTITY(1,1) PRIMARY KEY," +
                                   "WidgetContainerID bigint," +
                                   "Bezeichnung nvarchar(2000)," +
                                   "Position int)";
            mModel.SQLBefehlAusfuehren(abfrage);

            //Hinzufügen der Default Apps
            abfrage =
                "INSERT INTO Apps (Typ, WidgetContainerSeitenID, X, Y, Hoehe, Breite) VALUES ('Uhr', 1, 550, 50,100,200)";
            // All three default apps point to WidgetContainerSeitenID 1, the first identity value
            // WidgetContainerSeiten hands out. WebBrowser starts at X 0 with Breite 550 and so
            // ends at X 550, where Uhr (Y 50, Hoehe 100, down to Y 150) and BestellungenZaehler
            // (from Y 250) begin.
            mModel.SQLBefehlAusfuehren(abfrage);

            abfrage =
                "INSERT INTO Apps (Typ, WidgetContainerSeitenID, X, Y, Hoehe, Breite) VALUES ('WebBrowser', 1, 0, 50,400,550)";
            mModel.SQLBefehlAusfuehren(abfrage);

            abfrage =
                "INSERT INTO Apps (Typ, WidgetContainerSeitenID, X, Y, Hoehe, Breite) VALUES ('BestellungenZaehler', 1, 550, 250,200,200)";
            mModel.SQLBefehlAusfuehren(abfrage);
        }

        /// <summary>
        /// Pre-startup pass: reads the version, backs up the database and walks the version chain.
        /// Unlike the post-startup pass it stops right after the steps run for "1.2" and "2.2",
        /// even when more steps would follow, and leaves those to AktualisiereDatenbankNachStartUp.
        /// </summary>
        public void AktualisiereDatenbankVorStartUp()
        {
            DataTable lDataTable = new DataTable();

            //Aktuelle Datenbank version Bezogen
            string lSQLAbfrage = "SELECT MAX(DBVersion) AS DBVersion FROM DatenbankInfo Order By DBVersion DESC";
            // MAX on the nvarchar column compares the values as text, not as numbers, so the first
            // differing characters decide; a version "10.0" would rank below "2.0".
            lDataTable = mModel.SQLAbfrageAusfuehren(lSQLAbfrage);
            if (lDataTable != null && lDataTable.Rows.Count != 0)
            {
                mAktuelleDatenbankVersion = lDataTable.Rows[0]["DBVersion"].ToString();
            }
            else
            {
                // Without a readable version the pass returns before the backup and leaves the
                // version empty; the post-startup pass then reaches default at once and finds no
                // backup to delete.
                return;
            }

            // The backup is taken before the first update step, even when the version is already
            // final; the post-startup pass removes it afterwards.
            SichereDatenbank();

            bool lIstLetzteUpdateVersion = false;
            // Each case runs the step for its version; the version a step returns is recorded and
            // becomes the next case only if it differs from the current one. Example: from "1.0"
            // the loop records "1.1" and "1.2" without running any update class, then runs the
            // pre-startup step of NcUpdate_2_0 and ends.
            do
            {
                switch (mAktuelleDatenbankVersion)
                {
                    case "1.0":
                        NeueDatenbankVersionErstellen("1.1");
                        mAktuelleDatenbankVersion = "1.1";
                        break;
                    case "1.1":
                        NeueDatenbankVersionErstellen("1.2");
                        mAktuelleDatenbankVersion = "1.2";
                        break;
                    case "1.2":
                        // The update classes receive the model and this instance, and their
                        // returned version decides the next case.
                        string lAktuelleVersion = NcUpdate_2_0.UpdateVorStartUp(mModel, this);

                        if (lAktuelleVersion != mAktuelleDatenbankVersion)
                        {
                            NeueDatenbankVersionErstellen(lAktuelleVersion);
                            mAktuelleDatenbankVersion = lAktuelleVersion;
                        }
                        // The pass ends here whatever version the step returned, so the
                        // post-startup pass continues from that value.
                        lIstLetzteUpdateVersion = true;
                        break;
                    case "2.0":
                        string lAktuelleVersion2_1 = NcUpdate_2_1.UpdateVorStartUp(mModel, this);

                        if (lAktuelleVersion2_1 != mAktuelleDatenbankVersion)
                        {
                            NeueDatenbankVersionErstellen(lAktuelleVersion2_1);
                            mAktuelleDatenbankVersion = lAktuelleVersion2_1;
                        }
                        lIstLetzteUpdateVersion = false;
                        break;
                    case "2.1":
                        string lAktuelleVersion2_2 = NcUpdate_2_2.UpdateVorStartUp(mModel, this);

                        if (lAktuelleVersion2_2 != mAktuelleDatenbankVersion)
                        {
                            NeueDatenbankVersionErstellen(lAktuelleVersion2_2);
                            mAktuelleDatenbankVersion = lAktuelleVersion2_2;
                        }
                        lIstLetzteUpdateVersion = false;
                        break;
                    case "2.2":
                        string lAktuelleVersion2_3 = NcUpdate_2_3.UpdateVorStartUp(mModel, this);

                        if (lAktuelleVersion2_3 != mAktuelleDatenbankVersion)
                        {
                            NeueDatenbankVersionErstellen(lAktuelleVersion2_3);
                            mAktuelleDatenbankVersion = lAktuelleVersion2_3;
                        }
                        // Like the "1.2" case, this ends the pre-startup pass after its step; a
                        // database at "2.0" thus runs the pre-startup steps of NcUpdate_2_1,
                        // NcUpdate_2_2 and NcUpdate_2_3 and stops, provided each step moves the
                        // version on.
                        lIstLetzteUpdateVersion = true;
                        break;
                    case "2.3":
                        string lAktuelleVersion2_4 = NcUpdate_2_4.UpdateVorStartUp(mModel, this);

                        if (lAktuelleVersion2_4 != mAktuelleDatenbankVersion)
                        {
                            NeueDatenbankVersionErstellen(lAktuelleVersion2_4);
                            mAktuelleDatenbankVersion = lAktuelleVersion2_4;
                        }
                        lIstLetzteUpdateVersion = false;
                        break;
                    case "2.4":
                        string lAktuelleVersion2_5 = NcUpdate_2_5.UpdateVorStartUp(mModel, this);

                        if (lAktuelleVersion2_5 != mAktuelleDatenbankVersion)
                        {
                            NeueDatenbankVersionErstellen(lAktuelleVersion2_5);
                            mAktuelleDatenbankVersion = lAktuelleVersion2_5;
                        }
                        lIstLetzteUpdateVersion = false;
                        break;
                    case "2.5":
                        string lAktuelleVersion2012_0 = NcUpdate_2012_0.UpdateVorStartUp(mModel, this);

                        if (lAktuelleVersion2012_0 != mAktuelleDatenbankVersion)
                        {
                            NeueDatenbankVersionErstellen(lAktuelleVersion2012_0);
                            mAktuelleDatenbankVersion = lAktuelleVersion2012_0;
                        }
                        lIstLetzteUpdateVersion = false;
                        break;
                    case "2012.0":
                        // Final version: nothing is left to run.
                        lIstLetzteUpdateVersion = true;
                        break;
                    // An unknown version runs no step and ends the loop, here and in the
                    // post-startup loop.
                    default:
                        lIstLetzteUpdateVersion = true;
                        break;
                }
            } while (!lIstLetzteUpdateVersion);
        }

        /// <summary>
        /// Carries on from the version left by the pre-startup pass and runs until "2012.0" or an
        /// unknown version is reached.
        /// </summary>
        public void AktualisiereDatenbankNachStartUp()
        {
            bool lIstLetzteUpdateVersion = false;

            string lAktuelleVersion = string.Empty;

            // Walks the same chain with each update class's UpdateNachStartUp; no case from "1.2"
            // to "2.5" ends the loop, so it runs on until "2012.0" or an unknown version is
            // reached.
            do
            {
                switch (mAktuelleDatenbankVersion)
                {
                    // Versions "1.0" and "1.1" only gain a DatenbankInfo row, with no update class
                    // run.
                    case "1.0":
                        NeueDatenbankVersionErstellen("1.1");
                        mAktuelleDatenbankVersion = "1.1";
                        break;
                    case "1.1":
                        NeueDatenbankVersionErstellen("1.2");
                        mAktuelleDatenbankVersion = "1.2";
                        break;
                    case "1.2":
                        // If the pre-startup pass stopped at "1.2" because NcUpdate_2_0 returned
                        // it unchanged, the post-startup steps start here; after a pre-startup
                        // move to "2.0" this case is skipped and the loop starts at "2.0".
                        lAktuelleVersion = NcUpdate_2_0.UpdateNachStartUp(mModel, this);

                        if (lAktuelleVersion != mAktuelleDatenbankVersion)
                        {
                            NeueDatenbankVersionErstellen(lAktuelleVersion);
                            mAktuelleDatenbankVersion = lAktuelleVersion;
                        }
                        break;
                    case "2.0":
                        lAktuelleVersion = NcUpdate_2_1.UpdateNachStartUp(mModel, this);
                        if (lAktuelleVersion != mAktuelleDatenbankVersion)
                        {
                            NeueDatenbankVersionErstellen(lAktuelleVersion);
                            mAktuelleDatenbankVersion = lAktuelleVersion;
                        }
                        break;
                    case "2.1":
                        lAktuelleVersion = NcUpdate_2_2.UpdateNachStartUp(mModel, this);
                        if (lAktuelleVersion != mAktuelleDatenbankVersion)
                        {
                            NeueDatenbankVersionErstellen(lAktuelleVersion);
                            mAktuelleDatenbankVersion = lAktuelleVersion;
                        }
                        break;
                    case "2.2":
                        lAktuelleVersion = NcUpdate_2_3.UpdateNachStartUp(mModel, this);
                        if (lAktuelleVersion != mAktuelleDatenbankVersion)
                        {
                            NeueDatenbankVersionErstellen(lAktuelleVersion);
                            mAktuelleDatenbankVersion = lAktuelleVersion;
                        }
                        break;
                    case "2.3":
                        lAktuelleVersion = NcUpdate_2_4.UpdateNachStartUp(mModel, this);
                        if (lAktuelleVersion != mAktuelleDatenbankVersion)
                        {
                            NeueDatenbankVersionErstellen(lAktuelleVersion);
                            mAktuelleDatenbankVersion = lAktuelleVersion;
                        }
                        break;
                    case "2.4":
                        lAktuelleVersion = NcUpdate_2_5.UpdateNachStartUp(mModel, this);
                        if (lAktuelleVersion != mAktuelleDatenbankVersion)
                        {
                            NeueDatenbankVersionErstellen(lAktuelleVersion);
                            mAktuelleDatenbankVersion = lAktuelleVersion;
                        }
                        break;
                    case "2.5":
                        lAktuelleVersion = NcUpdate_2012_0.UpdateNachStartUp(mModel, this);
                        if (lAktuelleVersion != mAktuelleDatenbankVersion)
                        {
                            NeueDatenbankVersionErstellen(lAktuelleVersion);
                            mAktuelleDatenbankVersion = lAktuelleVersion;
                        }
                        break;
                    case "2012.0":
                        lIstLetzteUpdateVersion = true;
                        break;
                    default:
                        lIstLetzteUpdateVersion = true;
                        break;
                }
            } while (!lIstLetzteUpdateVersion);

            // Deletes the backup taken before startup, if one was taken.
            LoescheTempDatenbankSicherung();
        }

        /// <summary>
        /// Erstellt einen Eintrag in der Datenbankinfo mit der neuen Version und dem Aktuellen Datum
        /// </summary>
        internal void NeueDatenbankVersionErstellen(string pVersion)
        {
            // Single quotes are doubled so the version text stays inside the SQL string literal,
            // e.g. a'b is written as 'a''b'; a null version is formatted as an empty string.
            // ErstelltAm is filled by the column default.
            string lVersion = pVersion == null ? null : pVersion.Replace("'", "''");
            string lSQLAbfrage = string.Format("INSERT INTO DatenbankInfo (DBVersion) VALUES ('{0}')", lVersion,
                                               DateTime.Now.Date.ToShortDateString());
            mModel.SQLBefehlAusfuehren(lSQLAbfrage);
        }

        /// <summary>
        /// Copies AppSettings.sdf from the program folder into its temp subfolder, creating that
        /// folder first when it is missing, and records the copy's path for
        /// LoescheTempDatenbankSicherung.
        /// </summary>
        public void SichereDatenbank()
        {
            //Prüft ob Ordner zur Sicherung der Datentbank vorhanden sind

            string lTempSicherungsOrdner = string.Format("{0}{1}", NcEnvironment.ProgrammVerzeichnis, "temp\\");
            // ProgrammVerzeichnis is concatenated without adding a separator, both for this folder
            // and for the database file below.
            DirectoryInfo lTempSicherungsOrdnerInfo = new DirectoryInfo(lTempSicherungsOrdner);

            if (!lTempSicherungsOrdnerInfo.Exists)
            {
                lTempSicherungsOrdnerInfo.Create();
            }

            string lGalmeVioDBFile = string.Empty;
            string lGalmeVioSicherungsDBFile = string.Empty;

            //GalmeVio Sicherung
            lGalmeVioDBFile = string.Format("{0}{1}", NcEnvironment.ProgrammVerzeichnis, "AppSettings.sdf");
            // The name is the timestamp as yyyyMMdd-HHmmssff, a dash and the version read from
            // DatenbankInfo, so a backup taken at "2.3" ends in "-2.3.sdf". The hundredths of a
            // second make a clash between two backups unlikely, which matters because File.Copy
            // without the overwrite flag throws when the target exists.
            lGalmeVioSicherungsDBFile = string.Format("{0}{1}-{2}.sdf", lTempSicherungsOrdner,
                                                            DateTime.Now.ToString("yyyyMMdd-HHmmssff"), AktuelleDatenbankVersion);
            // The path is recorded before the copy runs.
            mAktuelleSicherungsDatei = lGalmeVioSicherungsDBFile;
            File.Copy(lGalmeVioDBFile, lGalmeVioSicherungsDBFile);
        }

        public void LoescheTempDatenbankSicherung()
        {
            // Nothing is deleted when this instance took no backup, e.g. when the pre-startup pass
            // returned before SichereDatenbank.
            if (!string.IsNullOrEmpty(mAktuelleSicherungsDatei))
            {
                File.Delete(mAktuelleSicherungsDatei);
            }
        }
    }
}
