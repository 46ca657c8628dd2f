/*
 * Update step for version 2.2. Before startup it rewrites AppSettings names from the old email
 * configurator model's type name to the email accounts configurator model's type name. The
 * after-startup phase only returns the version.
 */
using System;
using System.Linq;
using GalmeVio.Filter;
using GalmeVio.Interface;
using GalmeVio.Framework.General.Helper;

using System.Xml.Serialization;


namespace GalmeVio.Framework.General.Speicher.DBUpdates
{
    static class NcUpdate_2_2
    {
        static string mVersion = "2.2";

        internal static string UpdateVorStartUp(NcAppDataModel pModel, NcAppDataVersionModel pVersionModel)
        {
            string lSQLAbfrage = "SELECT * FROM AppSettings WHERE Name LIKE '%NcEmailKonfiguratorModel%'";
            System.Data.DataTable lTable = pModel.SQLAbfrageAusfuehren(lSQLAbfrage);

            // A failed query (null) or no matching rows counts as nothing to migrate, and 2.2 is
            // still reported.
            if(lTable == null || lTable.Rows.Count <= 0)
            {
                return NcUpdate_2_2.mVersion;
            }
            foreach (System.Data.DataRow lRow in lTable.Rows)
            {
                // Replace changes every occurrence. A row that matches the LIKE but lacks the full
                // old type name is written back unchanged.
                string lName = lRow["Name"].ToString().Replace("GalmeVio.Framework.Konfiguratoren.EmailKonfigurator.NcEmailKonfiguratorModel", "GalmeVio.Framework.Konfiguratoren.EmailKontenKonfigurator.NcEmailKontenKonfiguratorModel");
                // Each row is updated by its ID in its own command, so earlier rows stay renamed
                // if a later one fails.
                lSQLAbfrage = string.Format("UPDATE AppSettings SET Name = '{0}' WHERE ID = '{1}'", NcUpdateHelper.SQLTextMaskieren(lName), NcUpdateHelper.SQLTextMaskieren(lRow["ID"].ToString()));
                pModel.SQLBefehlAusfuehren(lSQLAbfrage);
            }
            return NcUpdate_2_2.mVersion;
        }

        internal static string UpdateNachStartUp(NcAppDataModel pModel, NcAppDataVersionModel pVersionModel)
        {
            return NcUpdate_2_2.mVersion;
        }
    }
}
