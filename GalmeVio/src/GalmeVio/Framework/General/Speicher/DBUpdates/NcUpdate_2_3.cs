/*
 * Update step for version 2.3. Before startup it changes nothing and returns "2.2". After startup
 * it converts the settings of automated processes into the scheduled-process layout. For each
 * automation row whose Name parses into process, export item and import item, and which has a
 * matching AutomatischStarten row, it inserts an Aktiviert flag, a schedule-ID list, a maximum
 * schedule ID, and the execution kind and interval of schedule 1. It then records version 2.3 and
 * restarts the application.
 */
using System;
using GalmeVio.Filter;
using GalmeVio.Interface;
using GalmeVio.Framework.General.Helper;
using System.Data;


namespace GalmeVio.Framework.General.Speicher.DBUpdates
{
    static class NcUpdate_2_3
    {
        static string mVersion = "2.3";

        internal static string UpdateVorStartUp(NcAppDataModel pModel, NcAppDataVersionModel pVersionModel)
        {
            return "2.2";
        }

        internal static string UpdateNachStartUp(NcAppDataModel pModel, NcAppDataVersionModel pVersionModel)
        {
            //Automatischer Vorgang

            string lSQLAbfrage = "SELECT * FROM AppSettings WHERE Name LIKE '%NcAutomatisierungsModel%:%'";
            // The LIKE pattern requires NcAutomatisierungsModel in the name with a ':' somewhere
            // after it.
            DataTable lTable = pModel.SQLAbfrageAusfuehren(lSQLAbfrage);

            if (lTable != null && lTable.Rows.Count > 0)
            {
                foreach (DataRow lRow in lTable.Rows)
                {                    
                    string lName = lRow["Name"].ToString();
                    // The expected form is "<prefix>.<process>:<export>-><import>"; lPos1 is the
                    // first ':' and lPos2 the first "->".
                    int lPos1 = lName.IndexOf(":");
                    int lPos2 = lName.IndexOf("->");

                    if (lPos1 > 0 && lPos2 > 0)
                    {
                        // lPos3 is the last '.' before the ':', which marks the end of the prefix.
                        int lPos3 = lName.Substring(0, lPos1).LastIndexOf(".");

                        if (lPos3 > 0)
                        {
                            // For "X.NcAutomatisierungsModel.Tages-Lauf:Shop->Lager" this yields
                            // export "Shop", import "Lager" and process "Tages-Lauf".
                            string lInterfaceName = lName.Substring(lPos1 + 1, lPos2 - lPos1 - 1);
                            string lInterfaceItemName = lName.Substring(lPos2 + 2, lName.Length - lPos2 - 2);
                            string lAutomatischerVorgangsName = lName.Substring(lPos3 + 1, lPos1 - lPos3 - 1);

                            // Both names are resolved as interface item names, so the text between
                            // ':' and "->" must be an item name. If either lookup fails, the row
                            // is skipped.
                            NiInterfaceItem lExportInterfaceItem = NcUpdateHelper.InterfaceItemDurchNamenBestimmen(lInterfaceName);
                            NiInterfaceItem lImportInterfaceItem = NcUpdateHelper.InterfaceItemDurchNamenBestimmen(lInterfaceItemName);
                            
                            if(lExportInterfaceItem != null && lImportInterfaceItem != null && !String.IsNullOrEmpty(lAutomatischerVorgangsName))
                            {
                                // "Tages-Lauf" becomes "TagesLauf", and 'ä' becomes "ae". This
                                // normalized name is the one searched for in the Instanz below and
                                // written into the new rows.
                                lAutomatischerVorgangsName = lAutomatischerVorgangsName.Replace("-", "");
                                lAutomatischerVorgangsName = lAutomatischerVorgangsName.Replace("ä", "ae");

                                // Instanz here is "<process>:<export>-><import>", e.g.
                                // "TagesLauf:Shop->Lager". New rows are written only when such a
                                // row exists, and only its first row's Value is used.
                                lSQLAbfrage = String.Format("SELECT * FROM AppSettings WHERE Name LIKE '%AutomatischStarten%'  AND Instanz = '{0}:{1}->{2}'", NcUpdateHelper.SQLTextMaskieren(lAutomatischerVorgangsName), NcUpdateHelper.SQLTextMaskieren(lExportInterfaceItem.Name), NcUpdateHelper.SQLTextMaskieren(lImportInterfaceItem.Name));
                                DataTable lTable1 = pModel.SQLAbfrageAusfuehren(lSQLAbfrage);

                                if(lTable1 != null && lTable1.Rows.Count > 0)
                                {
                                    // Carries the old AutomatischStarten value over as the
                                    // Aktiviert flag. The process name goes into the Name after
                                    // ':', and the Instanz is "<export>-><import>".
                                    lSQLAbfrage = String.Format("INSERT INTO AppSettings (Name, Instanz, Value) VALUES ('GalmeVio.Framework.Filter.Automatisierung.NcPropAutomatischerVorgang.Aktiviert:{0}', '{1}->{2}', '{3}')"
                                                              , NcUpdateHelper.SQLTextMaskieren(lAutomatischerVorgangsName)
                                                              , NcUpdateHelper.SQLTextMaskieren(lExportInterfaceItem.Name)
                                                              , NcUpdateHelper.SQLTextMaskieren(lImportInterfaceItem.Name)
                                                              , NcUpdateHelper.SQLTextMaskieren(lTable1.Rows[0]["Value"].ToString()));
                                    pModel.SQLBefehlAusfuehren(lSQLAbfrage);

                                    // Registers schedule ID 1 as entry 0 of the process's
                                    // ZeitplaeneIDs list.
                                    lSQLAbfrage = String.Format("INSERT INTO AppSettings (Name, Instanz, KeyName, Value) VALUES ('GalmeVio.Framework.Filter.Automatisierung.NcPropAutomatischerVorgang.ZeitplaeneIDs:{0}', '{1}->{2}', '0', '1')"
                                                              , NcUpdateHelper.SQLTextMaskieren(lAutomatischerVorgangsName)
                                                              , NcUpdateHelper.SQLTextMaskieren(lExportInterfaceItem.Name)
                                                              , NcUpdateHelper.SQLTextMaskieren(lImportInterfaceItem.Name));
                                    pModel.SQLBefehlAusfuehren(lSQLAbfrage);

                                    // Sets the highest schedule ID to 1, matching the single ID
                                    // registered above; the format uses only the two item names.
                                    lSQLAbfrage = String.Format("INSERT INTO AppSettings (Name, Instanz, Value) VALUES ('GalmeVio.Framework.Filter.Automatisierung.NcPropZeitplan.MaximaleZeitplanID', '{1}->{2}', '1')"
                                                              , lAutomatischerVorgangsName
                                                              , NcUpdateHelper.SQLTextMaskieren(lExportInterfaceItem.Name)
                                                              , NcUpdateHelper.SQLTextMaskieren(lImportInterfaceItem.Name)
                                                              , lTable1.Rows[0]["Value"].ToString());
                                    pModel.SQLBefehlAusfuehren(lSQLAbfrage);

                                    // Schedule 1 gets execution kind 10. Like every insert here,
                                    // this one runs and commits as its own command.
                                    lSQLAbfrage = String.Format("INSERT INTO AppSettings (Name, Instanz, Value) VALUES ('GalmeVio.Framework.Filter.Automatisierung.NcPropZeitplan.AusfuehrungsArt:1', '{1}->{2}', '10')"
                                                              , lAutomatischerVorgangsName
                                                              , NcUpdateHelper.SQLTextMaskieren(lExportInterfaceItem.Name)
                                                              , NcUpdateHelper.SQLTextMaskieren(lImportInterfaceItem.Name)
                                                              , lTable1.Rows[0]["Value"].ToString());
                                    pModel.SQLBefehlAusfuehren(lSQLAbfrage);

                                    // Schedule 1 gets interval 10.
                                    lSQLAbfrage = String.Format("INSERT INTO AppSettings (Name, Instanz, Value) VALUES ('GalmeVio.Framework.Filter.Automatisierung.NcPropZeitplan.Intervall:1', '{1}->{2}', '10')"
                                                              , lAutomatischerVorgangsName
                                                              , NcUpdateHelper.SQLTextMaskieren(lExportInterfaceItem.Name)
                                                              , NcUpdateHelper.SQLTextMaskieren(lImportInterfaceItem.Name)
                                                              , lRow["Value"].ToString());
                                    pModel.SQLBefehlAusfuehren(lSQLAbfrage);
                                }
                            }   
                        }                                                                         
                    }
                }
            }
        
            // Reached even when no row matched, so the version is recorded on every run of this
            // phase.
            pVersionModel.NeueDatenbankVersionErstellen(NcUpdate_2_3.mVersion);
            NcEnvironment.StartUpShutDown.Restart();
            return mVersion;
        }
    }
}
