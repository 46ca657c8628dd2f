/*
 * Schema update for version 2012.0 of the app database. Before startup it checks whether the Apps
 * table can be queried; if not, it creates the Apps, AppEinstellungen, WidgetContainer and
 * WidgetContainerSeiten tables and inserts three default Apps rows. The after-startup step changes
 * nothing. Both steps return the version string, and neither reads pVersionModel.
 */
using GalmeVio.Framework.General.Speicher;
using System.Data;

namespace GalmeVio.Framework.General.Speicher.DBUpdates
{
    internal static class NcUpdate_2012_0
    {
        private static string mVersion = "2012.0";


        /// <summary>
        /// Update das vor den StartUp-Methoden (also der Models-Initialisierungen) ausgeführt wird.
        /// </summary>
        internal static string UpdateVorStartUp(NcAppDataModel pModel, NcAppDataVersionModel pVersionModel)
        {
            string tempSQL = string.Empty;
            DataTable tempTab = pModel.SQLAbfrageAusfuehren("SELECT * FROM Apps");
            // Only a null result leads to creation. Any returned table, even one with zero rows,
            // skips the whole block, so running this update again on a database that already has
            // Apps adds no tables or rows.
            if (tempTab == null)
            {
                
                //SQL Erstellung der Apps-Tabelle
                tempSQL = "CREATE TABLE Apps (" +
                    "ID bigint IDENTITY(1,1) PRIMARY KEY," +
                    "Bezeichnung nvarchar(2000)," +
                    "Typ nvarchar(1000)," +
                    "WidgetContainerSeitenID bigint," +
                    "X int," +
                    "Y int," +
                    "Hoehe int," +
                    "Breite int)";
                // Each statement runs on its own. The four tables have no foreign keys, so links
                // such as AppID and WidgetContainerSeitenID are plain bigint columns.
                pModel.SQLBefehlAusfuehren(tempSQL);

                //SQL Erstellung der AppEinstellungen-Tabelle
                tempSQL = "CREATE TABLE AppEinstellungen (" +
                    "ID bigint IDENTITY(1,1) PRIMARY KEY," +
                    "AppID bigint," +
                    "Modul nvarchar(2000)," +
                    "Variable nvarchar(1000)," +
                    "Instanz nvarchar(1000)," +
                    "Schluessel nvarchar(1000)," +
                    "Wert ntext)";
                pModel.SQLBefehlAusfuehren(tempSQL);

                //SQL Erstellung der WidgetContainer-Tabelle
                tempSQL = "CREATE TABLE WidgetContainer (" +
                    "ID bigint IDENTITY(1,1) PRIMARY KEY," +
                    "VorgangsID bigint," +
                    "Modul nvarchar(2000))";
                pModel.SQLBefehlAusfuehren(tempSQL);

                //SQL Erstellung der WidgetContainerSeiten-Tabelle
                tempSQL = "CREATE TABLE WidgetContainerSeiten (" +
                    "ID bigint IDENTITY(1,1) PRIMARY KEY," +
                    "WidgetContainerID bigint," +
                    "Bezeichnung nvarchar(2000)," +
                    "Position int)";
                pModel.SQLBefehlAusfuehren(tempSQL);

                //Eintragen von ein paar Standardwerten
                tempSQL = "INSERT INTO Apps (Typ, WidgetContainerSeitenID, X, Y, Hoehe, Breite) VALUES ('Uhr', 1, 550, 50,100,200)";
                // All three default apps sit on WidgetContainerSeitenID 1 and leave Bezeichnung
                // null. WebBrowser at X 0 with width 550 ends where Uhr and BestellungenZaehler
                // begin at X 550, and Uhr (Y 50, height 100) lies above BestellungenZaehler at Y
                // 250.
                pModel.SQLBefehlAusfuehren(tempSQL);

                tempSQL = "INSERT INTO Apps (Typ, WidgetContainerSeitenID, X, Y, Hoehe, Breite) VALUES ('WebBrowser', 1, 0, 50,400,550)";
                pModel.SQLBefehlAusfuehren(tempSQL);
                
                tempSQL = "INSERT INTO Apps (Typ, WidgetContainerSeitenID, X, Y, Hoehe, Breite) VALUES ('BestellungenZaehler', 1, 550, 250,200,200)";
                pModel.SQLBefehlAusfuehren(tempSQL);
                
            }

            // The version is returned whether or not anything was created.
            return mVersion;
        }

        /// <summary>
        /// Update das nach den StartUp-Methoden (also der Models-Initialisierungen) ausgeführt wird.
        /// </summary>
        internal static string UpdateNachStartUp(NcAppDataModel pModel, NcAppDataVersionModel pVersionModel)
        {            
            // There is nothing to do after startup for this version.
            return mVersion;
        }
    }
}
