/*
 * Update step for database version 2.0, run in two phases. Before startup it makes sure the
 * AppData table exists. After startup, when interface items are loaded, it walks the AppSettings
 * rows for active target filters. It resolves their export and import interface items and collects
 * the process kinds that the matching filters offer. It then records version 2.0 and restarts the
 * application.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Filter;
using GalmeVio.Filter.Export;
using GalmeVio.Interface;
using GalmeVio.Framework.General.Helper;

using System.Xml.Serialization;



namespace GalmeVio.Framework.General.Speicher.DBUpdates
{
    static class NcUpdate_2_0
    {
        static string mVersion = "2.0";

        internal static string UpdateVorStartUp(NcAppDataModel pModel, NcAppDataVersionModel pVersionModel)
        {
            // SQLAbfrageAusfuehren returns null on any error, so a failing probe query is taken as
            // a missing table.
            string lSQLAbfrage = "SELECT * FROM AppData";
            System.Data.DataTable lTable = pModel.SQLAbfrageAusfuehren(lSQLAbfrage);

            if (lTable == null)
            {
                // IDENTITY(0,1) numbers rows from 0 upward; Wert is ntext so it can hold long
                // values.
                lSQLAbfrage = "CREATE TABLE AppData (ID bigint IDENTITY(0,1),Modul nvarchar(2000),Variable nvarchar(1000),ExportInterface nvarchar(1000),ExportInterfaceItemGroup nvarchar(1000),ExportInterfaceItem nvarchar(1000),ImportInterface nvarchar(1000),ImportInterfaceItemGroup nvarchar(1000),ImportInterfaceItem nvarchar(1000),Schluessel nvarchar(1000),Wert ntext)";
                pModel.SQLBefehlAusfuehren(lSQLAbfrage);
            }

            return "1.2";
        }

        internal static string UpdateNachStartUp(NcAppDataModel pModel, NcAppDataVersionModel pVersionModel)
        {
            // The pattern matches any Name that contains "Aktive" and ends in "Zielfilter".
            string lSQLAbfrage = "SELECT * FROM AppSettings WHERE Name LIKE '%Aktive%Zielfilter'";
            System.Data.DataTable lTable = pModel.SQLAbfrageAusfuehren(lSQLAbfrage);

            if (lTable != null && lTable.Rows.Count > 0)
            {
                foreach (System.Data.DataRow lRow in lTable.Rows)
                {
                    // Instanz holds "<interface>-<item>"; for "Shop-Artikel" the split at the
                    // first '-' gives "Shop" and "Artikel". With a leading '-' or no '-' at all
                    // the position is 0 or -1, and the row is skipped.
                    string lInstanz = lRow["Instanz"].ToString();
                    int lPos1 = lInstanz.IndexOf("-");
                    if (lPos1 > 0)
                    {
                        string lInterfaceName = lInstanz.Substring(0, lPos1);
                        string lInterfaceItemName = lInstanz.Substring(lPos1 + 1);

                        NiInterfaceItem lExportInterfaceItem = NcUpdateHelper.InterfaceItemDurchNamenUndInterfaceNameBestimmen(lInterfaceName, lInterfaceItemName);

                        if (lExportInterfaceItem != null)
                        {
                            // The Value column names the import item, which is looked up by item
                            // name alone.
                            lInterfaceItemName = lRow["Value"].ToString();
                            NiInterfaceItem lImportInterfaceItem = NcUpdateHelper.InterfaceItemDurchNamenBestimmen(lInterfaceItemName);

                            if (lImportInterfaceItem != null)
                            {
                                string lPropertyName = lRow["Name"].ToString();
                                // Drops the last dotted segment, so "A.B.AktiveZielfilter" becomes
                                // "A.B". A Name with no '.' makes Substring throw.
                                lPropertyName = lPropertyName.Substring(0, lPropertyName.LastIndexOf('.'));

                                AlleMoeglichenVorgaengeSpeichern(lExportInterfaceItem, lImportInterfaceItem, lPropertyName);
                            }
                        }
                    }
                }
            }

            pVersionModel.NeueDatenbankVersionErstellen(NcUpdate_2_0.mVersion);
            NcEnvironment.StartUpShutDown.Restart();

            return mVersion;
        }

        /// <summary>
        /// Gathers, without duplicates, the VorgangsArt text of matching export filters. A filter
        /// counts when it sits in a filter item group bound to the export item and its
        /// ZielFilterTyp is a key of the import item's VerfuegbareImportFilter.
        /// </summary>
        private static void AlleMoeglichenVorgaengeSpeichern(NiInterfaceItem pExportInterfaceItem, NiInterfaceItem pImportInterfaceItem, string pModul)
        {
            List<string> lTypen = new List<string>();

            foreach (NiFilter item in NcEnvironment.Filter)
            {
                foreach (NiFilterItemGroup lItemGroup in item.FilterItemGroups)
                {
                    if (lItemGroup.ExportInterfaceItem == pExportInterfaceItem)
                    {
                        foreach (NiExportFilter lExportFilter in lItemGroup.VerfuegbareExportFilter.Values)
                        {
                            if (pImportInterfaceItem.VerfuegbareImportFilter.ContainsKey(lExportFilter.ZielFilterTyp))
                            {
                                if (!lTypen.Contains(lExportFilter.VorgangsArt.ToString()))
                                {
                                    lTypen.Add(lExportFilter.VorgangsArt.ToString());
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
