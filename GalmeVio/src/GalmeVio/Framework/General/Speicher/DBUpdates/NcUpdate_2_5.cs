/*
 * Version 2.5 update that turns the stored FulfillmentBestellungenAbrufen setting of the Amazon
 * orders export from a boolean into a number. Before startup, each matching Einstellungen row gets
 * Wert '20' if it held 'true' in any letter case, and '10' otherwise. The after-startup step only
 * returns the version.
 */
using System;
using System.Linq;
using GalmeVio.Framework.General.Speicher;
using System.Data;

namespace GalmeVio.Framework.General.Speicher.DBUpdates
{
    internal static class NcUpdate_2_5
    {
        private static string mVersion = "2.5";


        /// <summary>
        /// Update das vor den StartUp-Methoden (also der Models-Initialisierungen) ausgeführt wird.
        /// </summary>
        internal static string UpdateVorStartUp(NcAppDataModel pModel, NcAppDataVersionModel pVersionModel)
        {
            string tempSQL = "SELECT * FROM Einstellungen WHERE Modul = 'GalmeVio.Filter.Amazon.Bestellungen.Export.NcPropBestellungenExport' AND Variable = 'FulfillmentBestellungenAbrufen'";
            DataTable tempAbfrage = pModel.SQLAbfrageAusfuehren(tempSQL);

            // A null result or no matching rows means there is nothing to convert, and the version
            // is still returned.
            if (tempAbfrage == null || tempAbfrage.Rows.Count<=0)
            {
                return mVersion;
            }


            //ggf. Änderungen vornehmen:
            foreach (DataRow tempRow in tempAbfrage.Rows)
            {
                // A DBNull Wert turns into an empty string here and so falls to '10'. For example,
                // 'True' becomes '20', while 'false' or an empty value becomes '10'.
                if (tempRow["Wert"] != null && tempRow["Wert"].ToString().ToLower() == "true")
                {
                    tempSQL = string.Format("UPDATE Einstellungen SET Wert = '20' WHERE ID = '{0}'", tempRow["ID"]);
                }
                else
                {
                    tempSQL = string.Format("UPDATE Einstellungen SET Wert = '10' WHERE ID = '{0}'", tempRow["ID"]);
                }

                pModel.SQLBefehlAusfuehren(tempSQL);
            }

            return mVersion;
        }

        /// <summary>
        /// Update das nach den StartUp-Methoden (also der Models-Initialisierungen) ausgeführt wird.
        /// </summary>
        internal static string UpdateNachStartUp(NcAppDataModel pModel, NcAppDataVersionModel pVersionModel)
        {            
            return mVersion;
        }
    }
}
