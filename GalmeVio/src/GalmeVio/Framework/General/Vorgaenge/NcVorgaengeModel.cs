/*
 * Stores and finds Vorgang records in the Vorgaenge table of the SQL Server Compact file
 * AppSettings.sdf and caches NcVorgang objects in mVorgaenge so some lookups skip the database.
 * Each public operation holds the static lock mLocker, shared by all instances, clears the shared
 * command's parameters, adds new ones through WertHinzufuegen or BedingungHinzufuegen, and passes
 * the SQL to SQLBefehlAusfuehren for writes or SQLAbfrageAusfuehren for reads. Both executors open
 * the one connection, run a transaction, close it and clear the parameters, so parameters must be
 * added right before each call. Interfaces, groups and items are stored by name only, so objects
 * take those references from the caller's arguments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlServerCe;
using GalmeVio.Framework.General;
using GalmeVio.Interface;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.General.Vorgaenge
{
    /// <summary>
    /// Model zum Verwalten von NcVorgang-Objekten
    /// </summary>
    /// 
    public class NcVorgaengeModel
    {
        /// <summary>
        /// Transaktion für die Datenbank
        /// </summary>
        private SqlCeTransaction mTransaktion;
        /// <summary>
        /// Ziel-Pfad der Sqlce-Datenbank
        /// </summary>
        private String mPfadDB = String.Empty;
        /// <summary>
        /// Connection-String der Sqlce-Datenbank
        /// </summary>
        private String mConnectionString = String.Empty;
        /// <summary>
        /// die von der Komponente verwalteten Vorgaenge
        /// </summary>
        private List<NiVorgang> mVorgaenge = new List<NiVorgang>();

        /// <summary>
        /// die von der Komponente verwendete connection
        /// </summary>
        private SqlCeConnection mConn = new SqlCeConnection();

        /// <summary>
        /// das von der Komponente verwendete Command
        /// </summary>
        private SqlCeCommand mCmd = new SqlCeCommand();

        /// <summary>
        /// es wird nur ein Thread durch das Lock durchgelassen
        /// </summary>
        private static object mLocker = new object();

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcVorgaengeModel()
        {
            // bestimmen des Ziel-Pfades der Sqlce-Datenbank
            mPfadDB = string.Format("{0}AppSettings.sdf",
                                     NcEnvironment.ProgrammVerzeichnis);
            // Erstellen des Connection-Strings der Sqlce-Datenbank
            mConnectionString = String.Format("Data Source={0};" +
                                              "encryption mode=platform default;Password={1};",
                                              mPfadDB, GalmeVio.Framework.General.Speicher.NcAppDataModel.DatenbankPasswort);
            // Festlegen des Connection Strings
            mConn.ConnectionString = mConnectionString;
            // die connection für das Command setzen
            mCmd.Connection = mConn;
        }

        /// <summary>
        /// Legt eine neue Bezeichnung in der Datenbank an.
        /// </summary>
        /// <param name="pBezeichnung">die Bezeichnung</param>
        /// <param name="pExportInterface">NiInterface</param>
        /// <param name="pExportInterfaceItemGroup">NiInterfaceItemGroup</param>
        /// <param name="pExportInterfaceItem">NiInterfaceItem</param>
        /// <param name="pImportInterface">NiInterface</param>
        /// <param name="pImportInterfaceItemGroup">NiInterfaceItemGroup</param>
        /// <param name="pImportInterfaceItem">NiInterfaceItem</param>
        /// <param name="pVorgangsArt">NeVorgangsArte</param>
        /// <returns>der erstellte NcVorgang</returns>
        internal NiVorgang VorgangAnlegen(String pBezeichnung, NiInterface pExportInterface,
            NiInterfaceItemGroup pExportInterfaceItemGroup, NiInterfaceItem pExportInterfaceItem,
            NiInterface pImportInterface, NiInterfaceItemGroup pImportInterfaceItemGroup, 
            NiInterfaceItem pImportInterfaceItem,
            NeVorgangsArten? pVorgangsArt)
        {
            // The insert and the read-back run under one lock, so no other operation of this class
            // that takes mLocker can run between them, and the row with the highest ID is taken as
            // the one just inserted.
            lock (mLocker)
            {
                // Verbindung zuruecksetzen
                VerbindungZuruecksetzen();

                // Variablen anlegen
                String mSQL = String.Empty;

                // das SQL erstellen
                mSQL = "INSERT INTO Vorgaenge (Bezeichnung, ExportInterface, ExportInterfaceItemGroup, ExportInterfaceItem, ImportInterface, ImportInterfaceItemGroup, ImportInterfaceItem, Vorgangsart) " +
                              "values (@Bezeichnung, @ExportInterface, @ExportInterfaceItemGroup, @ExportInterfaceItem, @ImportInterface, @ImportInterfaceItemGroup, @ImportInterfaceItem, @Vorgangsart)";

                // die Parameter hinzufügen
                mCmd.Parameters.AddWithValue("@Bezeichnung", WertHinzufuegen(pBezeichnung));

                // Each optional reference maps to its name, or through WertHinzufuegen to DBNull
                // when it is null, so all eight parameters are added in every case and the INSERT
                // text never changes.
                if (pExportInterface != null)
                {
                    mCmd.Parameters.AddWithValue("@ExportInterface", WertHinzufuegen(pExportInterface.InterfaceName));
                }
                else
                {
                    mCmd.Parameters.AddWithValue("@ExportInterface", WertHinzufuegen(null));
                }

                if (pExportInterfaceItemGroup != null)
                {
                    mCmd.Parameters.AddWithValue("@ExportInterfaceItemGroup", WertHinzufuegen(pExportInterfaceItemGroup.InterfaceItemGroupName));
                }
                else
                {
                    mCmd.Parameters.AddWithValue("@ExportInterfaceItemGroup", WertHinzufuegen(null));
                }

                if (pExportInterfaceItem != null)
                {
                    mCmd.Parameters.AddWithValue("@ExportInterfaceItem", WertHinzufuegen(pExportInterfaceItem.Name));
                }
                else
                {
                    mCmd.Parameters.AddWithValue("@ExportInterfaceItem", WertHinzufuegen(null));
                }

                if (pImportInterface != null)
                {
                    mCmd.Parameters.AddWithValue("@ImportInterface", WertHinzufuegen(pImportInterface.InterfaceName));
                }
                else
                {
                    mCmd.Parameters.AddWithValue("@ImportInterface", WertHinzufuegen(null));
                }

                if (pImportInterfaceItemGroup != null)
                {
                    mCmd.Parameters.AddWithValue("@ImportInterfaceItemGroup", WertHinzufuegen(pImportInterfaceItemGroup.InterfaceItemGroupName));
                }
                else
                {
                    mCmd.Parameters.AddWithValue("@ImportInterfaceItemGroup", WertHinzufuegen(null));
                }

                if (pImportInterfaceItem != null)
                {
                    mCmd.Parameters.AddWithValue("@ImportInterfaceItem", WertHinzufuegen(pImportInterfaceItem.Name));
                }
                else
                {
                    mCmd.Parameters.AddWithValue("@ImportInterfaceItem", WertHinzufuegen(null));
                }

                // The switch has only a default branch, so any kind is stored as its ToString
                // text, the same text that VorgangFuellen and the searches turn back with
                // Enum.Parse; a null kind is stored as DBNull.
                if (pVorgangsArt != null)
                {
                    switch (pVorgangsArt.Value)
                    {
                        default:
                            mCmd.Parameters.AddWithValue("@Vorgangsart", WertHinzufuegen(pVorgangsArt.Value.ToString()));
                            break;
                    }
                }
                else
                {
                    mCmd.Parameters.AddWithValue("@Vorgangsart", WertHinzufuegen(null));
                }

                // den Befehl ausfuehren
                SQLBefehlAusfuehren(mSQL);

                // die ID des Vorgangs auslesen
                mSQL = "SELECT  TOP (1) * FROM Vorgaenge order by ID DESC";
                // SQLBefehlAusfuehren has already cleared the parameters, so this query runs
                // without any. If SQLAbfrageAusfuehren fails it returns null, and the method then
                // returns null even though the INSERT was committed.
                DataTable mTabelle = SQLAbfrageAusfuehren(mSQL);

                // die entsprechenden Variablen setzen
                if (mTabelle != null && mTabelle.Rows.Count > 0)
                {
                    // VorgangFuellen sets only ID, Bezeichnung and kind from the row; the table
                    // holds only names for the six references, so the caller's objects are
                    // attached next.
                    NcVorgang mRueckgabeVorgang = VorgangFuellen(mTabelle.Rows[0]);
                    mRueckgabeVorgang.ExportInterface = pExportInterface;
                    mRueckgabeVorgang.ExportInterfaceItemGroup = pExportInterfaceItemGroup;
                    mRueckgabeVorgang.ExportInterfaceItem = pExportInterfaceItem;
                    mRueckgabeVorgang.ImportInterface = pImportInterface;
                    mRueckgabeVorgang.ImportInterfaceItemGroup = pImportInterfaceItemGroup;
                    mRueckgabeVorgang.ImportInterfaceItem = pImportInterfaceItem;
                    // Adding to mVorgaenge lets the six-criteria search and the ID and kind
                    // searches find this object later without reading the database.
                    mVorgaenge.Add(mRueckgabeVorgang);
                    return mRueckgabeVorgang;
                }
            }
            // Reached only when the read-back query failed or returned no rows.
            return null;
        }

        /// <summary>
        /// löscht die Vorgaenge aus der Datenbank
        /// </summary>
        /// <param name="pVorgang">der Vorgang</param>
        internal void VorgaengeLoeschen(NiVorgang pVorgang)
        {
            // pVorgang must not be null, since its VorgangsID builds the condition; with
            // VorgangsID 7 the statement becomes DELETE Vorgaenge WHERE  ID = @ID  with @ID set to
            // 7. The cache entry is removed before the DELETE runs, so if the DELETE throws, the
            // object is already gone from mVorgaenge while the row stays.
            lock (mLocker)
            {
                // Verbindung zuruecksetzen
                VerbindungZuruecksetzen();

                // Removal uses the list's own equality check on the instance passed in; an object
                // that is not in the cache still has its row deleted.
                if (mVorgaenge.Contains(pVorgang))
                {
                    mVorgaenge.Remove(pVorgang);
                }

                // Variablen anlegen
                String mSQL = String.Empty;

                // das SQL erstellen
                mSQL = String.Format("DELETE Vorgaenge WHERE {0} ",
                                    BedingungHinzufuegen("ID", pVorgang.VorgangsID));

                // den Befehl ausfuehren
                SQLBefehlAusfuehren(mSQL);
            }
        }

        /// <summary>
        /// sucht in den Datenbanken nach Verbindungen
        /// </summary>
        /// <param name="pExportInterface">NiInterface</param>
        /// <param name="pExportInterfaceItemGroup">NiInterfaceItemGroup</param>
        /// <param name="pExportInterfaceItem">NiInterfaceItem</param>
        /// <param name="pImportInterface">NiInterface</param>
        /// <param name="pImportInterfaceItemGroup">NiInterfaceItemGroup</param>
        /// <param name="pImportInterfaceItem">NiInterfaceItem</param>
        /// <param name="pVorgangsArt">NeVorgangsArt</param>
        /// <returns>die gefundenen Vorgaenge mit allen Informationen</returns>
        internal List<NiVorgang> VorgaengeSuchen(NiInterface pExportInterface, NiInterfaceItemGroup pExportInterfaceItemGroup,
                                                 NiInterfaceItem pExportInterfaceItem,
                                                 NiInterface pImportInterface, NiInterfaceItemGroup pImportInterfaceItemGroup,
                                                 NiInterfaceItem pImportInterfaceItem, NeVorgangsArten? pVorgangsArt)
        {
            // Results come from two sources: cached objects whose six references match with ==,
            // which for these interface types compares references, and database rows matched by
            // name. Rows whose ID is already in the result are skipped.
            lock (mLocker)
            {
                // Verbindung zuruecksetzen
                VerbindungZuruecksetzen();

                // bestimmen des Vorgangs
                List<NiVorgang> mRueckgabeVorgaenge = mVorgaenge.Where(v => v.ExportInterface == pExportInterface &&
                                                                v.ExportInterfaceItemGroup == pExportInterfaceItemGroup &&
                                                                v.ExportInterfaceItem == pExportInterfaceItem &&
                                                                v.ImportInterface == pImportInterface &&
                                                                v.ImportInterfaceItemGroup == pImportInterfaceItemGroup &&
                                                                v.ImportInterfaceItem == pImportInterfaceItem).ToList();
                // verfeinerung der Suche
                if (mRueckgabeVorgaenge != null && mRueckgabeVorgaenge.Count > 0 && pVorgangsArt != null)
                {
                    // The kind filter is applied to the cached matches only when a kind is given;
                    // without one, cached matches of any kind stay in the result.
                    mRueckgabeVorgaenge = mRueckgabeVorgaenge.Where(v => v.VorgangsArt == pVorgangsArt).ToList();
                }

                // Variablen anlegen
                String mSQL = String.Empty;

                // SQL
                mSQL = String.Format("SELECT * FROM Vorgaenge WHERE {0} ", BedingungHinzufuegen("ExportInterface",
                    pExportInterface.InterfaceName));

                // The export interface condition above reads pExportInterface.InterfaceName with
                // no null check, so this overload needs a non-null export interface; each of the
                // other five references adds either an equality on a named parameter or an IS NULL
                // test.
                if (pExportInterfaceItemGroup != null)
                {
                    mSQL = String.Format("{0} AND {1} ", mSQL, BedingungHinzufuegen("ExportInterfaceItemGroup",
                        pExportInterfaceItemGroup.InterfaceItemGroupName));
                }
                else
                {
                    mSQL = String.Format("{0} AND {1} ", mSQL, BedingungHinzufuegen("ExportInterfaceItemGroup",
                        null));
                }

                if (pExportInterfaceItem != null)
                {
                    mSQL = String.Format("{0} AND {1} ", mSQL, BedingungHinzufuegen("ExportInterfaceItem",
                        pExportInterfaceItem.Name));
                }
                else
                {
                    mSQL = String.Format("{0} AND {1} ", mSQL, BedingungHinzufuegen("ExportInterfaceItem",
                        null));
                }

                if (pImportInterface != null)
                {
                    mSQL = String.Format("{0} AND {1} ", mSQL, BedingungHinzufuegen("ImportInterface",
                        pImportInterface.InterfaceName));
                }
                else
                {
                    mSQL = String.Format("{0} AND {1} ", mSQL, BedingungHinzufuegen("ImportInterface",
                        null));
                }

                if (pImportInterfaceItemGroup != null)
                {
                    mSQL = String.Format("{0} AND {1} ", mSQL, BedingungHinzufuegen("ImportInterfaceItemGroup",
                        pImportInterfaceItemGroup.InterfaceItemGroupName));
                }
                else
                {
                    mSQL = String.Format("{0} AND {1} ", mSQL, BedingungHinzufuegen("ImportInterfaceItemGroup",
                        null));
                }

                if (pImportInterfaceItem != null)
                {
                    mSQL = String.Format("{0} AND {1} ", mSQL, BedingungHinzufuegen("ImportInterfaceItem",
                        pImportInterfaceItem.Name));
                }
                else
                {
                    mSQL = String.Format("{0} AND {1} ", mSQL, BedingungHinzufuegen("ImportInterfaceItem",
                        null));
                }

                // A given kind adds an equality on its ToString text. Without a kind, a
                // Vorgangsart IS NULL test is added only when the import item is null too; with an
                // import item and no kind, rows of any stored kind match.
                if (pVorgangsArt != null)
                {
                    switch (pVorgangsArt.Value)
                    {
                        default:
                            mSQL = String.Format("{0} AND {1} ", mSQL, BedingungHinzufuegen("Vorgangsart",
                                pVorgangsArt.Value.ToString()));
                            break;
                    }
                }
                else if (pImportInterfaceItem == null)
                {
                    mSQL = String.Format("{0} AND {1} ", mSQL, BedingungHinzufuegen("Vorgangsart",
                        null));
                }

                // Sorting by ID makes new objects join the result and the cache in ascending ID
                // order, after the cached matches.
                mSQL = String.Format("{0} ORDER BY ID", mSQL);

                // Tabelle aus der Datenbank auslesen
                DataTable mTabelle = SQLAbfrageAusfuehren(mSQL);

                // die entsprechenden Vorgaenge suchen
                if (mTabelle != null && mTabelle.Rows.Count > 0)
                {
                    foreach (DataRow tmpRow in mTabelle.Rows)
                    {
                        // The lookup checks the list built so far, including objects added earlier
                        // in this loop; for example with cached ID 3 and rows 3 and 7, only row 7
                        // becomes a new object.
                        if (mRueckgabeVorgaenge.Where(v => v.VorgangsID == Convert.ToInt64(tmpRow["ID"])).FirstOrDefault() == null)
                        {
                            // den neuen Vorgang erstellen
                            NcVorgang mNeuerVorgang = new NcVorgang(Convert.ToInt64(tmpRow["ID"]));
                            // The new object gets the search arguments as its references, since
                            // the row stores only names; its kind is the requested one, otherwise
                            // parsed from the row, otherwise left at the enum default.
                            mNeuerVorgang.Bezeichnung = tmpRow["Bezeichnung"].ToString();
                            mNeuerVorgang.ExportInterface = pExportInterface;
                            mNeuerVorgang.ExportInterfaceItemGroup = pExportInterfaceItemGroup;
                            mNeuerVorgang.ExportInterfaceItem = pExportInterfaceItem;
                            mNeuerVorgang.ImportInterface = pImportInterface;
                            mNeuerVorgang.ImportInterfaceItemGroup = pImportInterfaceItemGroup;
                            mNeuerVorgang.ImportInterfaceItem = pImportInterfaceItem;
                            if (pVorgangsArt != null)
                            {
                                mNeuerVorgang.VorgangsArt = pVorgangsArt.Value;
                            }
                            else if (tmpRow["Vorgangsart"] != null && tmpRow["Vorgangsart"] != DBNull.Value &&
                                     !string.IsNullOrEmpty(tmpRow["Vorgangsart"].ToString()))
                            {
                                // Enum.Parse throws if the stored text does not parse as
                                // NeVorgangsArten; the exception leaves the method and the lock is
                                // released.
                                mNeuerVorgang.VorgangsArt = (NeVorgangsArten)Enum.Parse(typeof(NeVorgangsArten),
                                    tmpRow["Vorgangsart"].ToString());
                            }

                            // den Vorgang zur Rueckgabe hinzufuegen
                            mRueckgabeVorgaenge.Add(mNeuerVorgang);

                            // Unlike the ID and kind overloads, this search also caches what it
                            // creates, so the next call with the same references finds these
                            // objects in mVorgaenge.
                            mVorgaenge.Add(mNeuerVorgang);
                        }
                    }
                }

                // The list can mix cached and new objects and is empty when neither source
                // matched; a failed query leaves only the cached matches.
                return mRueckgabeVorgaenge;
            }
        }

        /// <summary>
        /// sucht in den Datenbanken nach Verbindungen
        /// </summary>
        /// <param name="pVorgangsID">ID des Vorgangs, falls vorhanden</param>
        /// <returns>die gefundenen Vorgaenge mit allen Informationen</returns>
        internal List<NiVorgang> VorgaengeSuchen(long? pVorgangsID)
        {
            lock (mLocker)
            {
                // Verbindung zuruecksetzen
                VerbindungZuruecksetzen();

                // bestimmen des Vorgangs
                List<NiVorgang> mRueckgabeVorgaenge = new List<NiVorgang>();

                // If the cache already has an object with the requested ID, it is returned without
                // a database query. With no ID, a copy of the cache list is used as the result and
                // gets added to.
                if (mVorgaenge != null && mVorgaenge.Count > 0)
                {
                    // verfeinerung der Suche
                    if (pVorgangsID != null)
                    {
                        // The long and nullable long compare by value; a miss falls through to a
                        // database query restricted to that ID.
                        mRueckgabeVorgaenge = mVorgaenge.Where(v => v.VorgangsID == pVorgangsID).ToList();

                        // die uebergebenen Vorgaenge waren schon vorhanden
                        if (mRueckgabeVorgaenge != null && mRueckgabeVorgaenge.Count > 0)
                        {
                            return mRueckgabeVorgaenge;
                        }
                    }
                    else
                    {
                        // die uebergebenen Vorgaenge waren schon vorhanden
                        mRueckgabeVorgaenge = mVorgaenge.ToList();
                    }
                }

                // Variablen anlegen
                String mSQL = String.Empty;

                // SQL
                mSQL = String.Format("SELECT * FROM Vorgaenge ");
                // Without an ID the whole table is read, and rows whose IDs are already in the
                // copied cache list are skipped, so cached objects keep their references while the
                // rest come only from rows.
                if (pVorgangsID != null)
                {
                    // On this path the ID was not found in the cache, so only that one row is
                    // read.
                    mSQL = String.Format("{0} WHERE {1} ", mSQL, BedingungHinzufuegen("ID", pVorgangsID));
                }
                // Ordering by Bezeichnung applies only to rows appended after the cached objects,
                // which stay at the front in list order.
                mSQL = String.Format("{0} ORDER BY Bezeichnung", mSQL);

                // Tabelle aus der Datenbank auslesen
                DataTable mTabelle = SQLAbfrageAusfuehren(mSQL);

                // die entsprechenden Vorgaenge suchen
                if (mTabelle != null && mTabelle.Rows.Count > 0)
                {
                    foreach (DataRow tmpRow in mTabelle.Rows)
                    {
                        if (mRueckgabeVorgaenge.Where(v => v.VorgangsID == Convert.ToInt64(tmpRow["ID"])).FirstOrDefault() == null)
                        {
                            // Objects built here have no interface, group or item references and
                            // are not added to mVorgaenge, so a later call builds fresh objects
                            // for the same rows.
                            NcVorgang mNeuerVorgang = new NcVorgang(Convert.ToInt64(tmpRow["ID"]));
                            mNeuerVorgang.Bezeichnung = tmpRow["Bezeichnung"].ToString();

                            // DBNull and empty text leave VorgangsArt at the enum default; any
                            // other text must parse as NeVorgangsArten or Enum.Parse throws.
                            if (tmpRow["Vorgangsart"] != null && tmpRow["Vorgangsart"] != DBNull.Value &&
                                     !string.IsNullOrEmpty(tmpRow["Vorgangsart"].ToString()))
                            {
                                mNeuerVorgang.VorgangsArt = (NeVorgangsArten)Enum.Parse(typeof(NeVorgangsArten),
                                    tmpRow["Vorgangsart"].ToString());
                            }

                            // den Vorgang zur Rueckgabe hinzufuegen
                            mRueckgabeVorgaenge.Add(mNeuerVorgang);
                        }
                    }
                }
                // An ID that is neither cached nor in the table, or a failed query, yields an
                // empty list, not null.
                return mRueckgabeVorgaenge;
            }
        }

        /// <summary>
        /// sucht in den Datenbanken nach Verbindungen
        /// </summary>
        /// <param name="pVorgangsArt">Vorgangsart, ist die Art nicht vorhanden, dann werden alle angezeigt</param>
        /// <returns>die gefundenen Vorgaenge mit allen Informationen</returns>
        internal List<NiVorgang> VorgaengeSuchen(NeVorgangsArten pVorgangsArt)
        {
            // Any cached object of the requested kind ends the search without a database read, so
            // rows of that kind that exist only in the table are then not returned.
            lock (mLocker)
            {
                // Verbindung zuruecksetzen
                VerbindungZuruecksetzen();

                // bestimmen des Vorgangs
                List<NiVorgang> mRueckgabeVorgaenge = new List<NiVorgang>();

                if (mVorgaenge != null && mVorgaenge.Count > 0)
                {
                    // mVorgaenge is filled only by VorgangAnlegen and the six-criteria search, so
                    // objects from the ID overload or from this one are never found here.
                    mRueckgabeVorgaenge = mVorgaenge.Where(v => v.VorgangsArt == pVorgangsArt).ToList();

                    // die uebergebenen Vorgaenge waren schon vorhanden
                    if (mRueckgabeVorgaenge != null && mRueckgabeVorgaenge.Count > 0)
                    {
                        return mRueckgabeVorgaenge;
                    }
                }

                // Variablen anlegen
                String mSQL = String.Empty;

                // SQL
                mSQL = String.Format("SELECT * FROM Vorgaenge ");
                // The kind is compared as its ToString text, matching how VorgangAnlegen stores
                // it; that text is never empty, so this always gives an equality and never IS
                // NULL.
                mSQL = String.Format("{0} WHERE {1} ", mSQL, BedingungHinzufuegen("Vorgangsart", pVorgangsArt.ToString()));
                mSQL = String.Format("{0} ORDER BY Bezeichnung", mSQL);

                // Tabelle aus der Datenbank auslesen
                DataTable mTabelle = SQLAbfrageAusfuehren(mSQL);

                // die entsprechenden Vorgaenge suchen
                if (mTabelle != null && mTabelle.Rows.Count > 0)
                {
                    foreach (DataRow tmpRow in mTabelle.Rows)
                    {
                        // On this path the result starts empty, so the check only keeps a repeated
                        // ID among the rows from becoming a second object.
                        if (mRueckgabeVorgaenge.Where(v => v.VorgangsID == Convert.ToInt64(tmpRow["ID"])).FirstOrDefault() == null)
                        {
                            // Like those of the ID overload, these objects carry no references and
                            // are not cached.
                            NcVorgang mNeuerVorgang = new NcVorgang(Convert.ToInt64(tmpRow["ID"]));
                            mNeuerVorgang.Bezeichnung = tmpRow["Bezeichnung"].ToString();

                            if (tmpRow["Vorgangsart"] != null && tmpRow["Vorgangsart"] != DBNull.Value &&
                                     !string.IsNullOrEmpty(tmpRow["Vorgangsart"].ToString()))
                            {
                                mNeuerVorgang.VorgangsArt = (NeVorgangsArten)Enum.Parse(typeof(NeVorgangsArten),
                                    tmpRow["Vorgangsart"].ToString());
                            }

                            // den Vorgang zur Rueckgabe hinzufuegen
                            mRueckgabeVorgaenge.Add(mNeuerVorgang);
                        }
                    }
                }
                // Empty, not null, when nothing matches or the query fails.
                return mRueckgabeVorgaenge;
            }
        }

        /// <summary>
        /// benennt den gewuenschten Vorgang um
        /// </summary>
        /// <param name="pVorgang">der Vorgang</param>
        /// <param name="pNeueBezeichnung">die neue Bezeichnung</param>
        public void VorgangUmbenennen(NiVorgang pVorgang, String pNeueBezeichnung)
        {
            // The UPDATE is committed before the object changes, so if SQLBefehlAusfuehren throws,
            // the object keeps its old name and no change event is raised.
            lock (mLocker)
            {
                // Verbindung zuruecksetzen
                VerbindungZuruecksetzen();

                // SQL
                String mSQL = String.Empty;

                // das SQL erstellen
                mSQL = "UPDATE Vorgaenge SET Bezeichnung = @Bezeichnung WHERE ID = @VorgangsID";

                // die Parameter hinzufügen
                mCmd.Parameters.AddWithValue("@Bezeichnung", WertHinzufuegen(pNeueBezeichnung));
                // pVorgang must not be null and must be an NcVorgang for the assignment below,
                // because the as cast yields null for any other NiVorgang type; the setter raises
                // BezeichnungGeandertEvent only when the text actually differs.
                mCmd.Parameters.AddWithValue("@VorgangsID", WertHinzufuegen(pVorgang.VorgangsID));

                // den Befehl ausfuehren
                SQLBefehlAusfuehren(mSQL);

                // den Wert der Bezeichnung aendern
                (pVorgang as NcVorgang).Bezeichnung = pNeueBezeichnung;
            }
        }

        /// <summary>
        /// setzt die Verbindung zurueck
        /// </summary>
        private void VerbindungZuruecksetzen()
        {
            // Each public operation calls this first, so parameters left by an earlier call that
            // stopped before reaching an executor do not mix with the names it adds.
            mCmd.Parameters.Clear();
        }

        /// <summary>
        /// hängt eine Bedingung hinzu
        /// </summary>
        /// <param name="pSpalte">die Spalte</param>
        /// <param name="pWert">der Wert</param>
        /// <returns>die hinzugefuegte Bedingung</returns>
        private String BedingungHinzufuegen(String pSpalte, object pWert)
        {
            // A value counts as missing when it is null or its ToString is empty, so an empty
            // string becomes an IS NULL test rather than a comparison with empty text.
            if (pWert == null || pWert.ToString() == String.Empty)
            {
                return String.Format(" {0} IS NULL ", pSpalte);
            }
            else
            {
                // The parameter name is the column name with an @ prefix, so the callers here use
                // each column in at most one condition per statement; for example ("ID", 7) adds
                // @ID with 7 and returns " ID = @ID ".
                mCmd.Parameters.AddWithValue(String.Format("@{0}", pSpalte),
                                                pWert);
                return String.Format(" {0} = @{0} ", pSpalte);
            }
        }

        /// <summary>
        /// fügt einen Wert hinzu
        /// </summary>
        /// <param name="pWert">der Wert</param>
        /// <returns>DBNull falls kein Wert vorhanden ist, ansonsten den Wert selber</returns>
        private object WertHinzufuegen(object pWert)
        {
            // Null and empty text both become DBNull, so an empty Bezeichnung is stored as NULL;
            // any other value, such as a VorgangsID of 7, passes through unchanged.
            if (pWert == null || pWert.ToString() == String.Empty)
            {
                return DBNull.Value;
            }
            else
            {
                return pWert;
            }
        }

        /// <summary>
        /// liest den Vorgang aus dem übergebenen Datensatz aus
        /// </summary>
        /// <param name="pVorgangsDatenReihe">der Datensatz</param>
        /// <returns>den NcVorgang</returns>
        internal NcVorgang VorgangFuellen(DataRow pVorgangsDatenReihe)
        {
            // A null row yields null; VorgangAnlegen calls this only with the first row of a
            // non-empty table.
            if (pVorgangsDatenReihe == null)
            {
                return null;
            }
            else
            {
                NcVorgang mRueckgabe = new NcVorgang(Convert.ToInt64(pVorgangsDatenReihe["ID"]));
                mRueckgabe.Bezeichnung = pVorgangsDatenReihe["Bezeichnung"].ToString();
                // DBNull passes the null test but its ToString is empty, so a NULL column leaves
                // VorgangsArt at the enum default; other text goes through Enum.Parse, which
                // throws on text it cannot parse.
                if (pVorgangsDatenReihe["Vorgangsart"] != null &&
                    !string.IsNullOrEmpty(pVorgangsDatenReihe["Vorgangsart"].ToString()))
                {
                    mRueckgabe.VorgangsArt = (NeVorgangsArten)
                                            Enum.Parse(typeof(NeVorgangsArten),
                                            pVorgangsDatenReihe["Vorgangsart"].ToString());
                }
                return mRueckgabe;
            }
        }

        /// <summary>
        /// Führt einen SQL Befehl, der ein Update, Insert,... ist, in die SQLce-CE Datenbank aus
        /// </summary>
        /// <param name="pSQL">SQL-Befehl</param>
        internal void SQLBefehlAusfuehren(String pSQL)
        {
            // Each write runs in its own transaction on a freshly opened connection; closing first
            // keeps Open from being called on a connection left open.
            try
            {
                // den SQL-Befehl setzen
                mCmd.CommandText = pSQL;
                //alte Verbindungen zurücksetzen
                mConn.Close();
                // Connection öffnen
                mConn.Open();
                // starten der Transaktion
                mTransaktion = mConn.BeginTransaction();
                // Binding the command to the new transaction makes the statement run inside it, so
                // Commit makes the change permanent and Rollback can undo it.
                mCmd.Transaction = mTransaktion;
                // Ausführen
                mCmd.ExecuteNonQuery();
                // die Transaktion bestätigen
                mTransaktion.Commit();
            }
            catch (Exception mException)
            {
                // den Rollback ausführen, bei einem Fehler
                try
                {
                    // Rollback errors are swallowed so the original exception reaches the caller;
                    // mTransaktion can still be null or an earlier finished transaction if Open or
                    // BeginTransaction failed, and that Rollback error is swallowed too.
                    mTransaktion.Rollback();
                }
                catch { }

                // den Fehler ausgeben
                throw mException;
            }
            finally
            {
                // die Verbindung schließen
                try
                {
                    // On success and failure alike the connection is closed and the parameters are
                    // cleared, so each following statement needs its parameters added again.
                    mConn.Close();
                    mCmd.Parameters.Clear();
                }
                catch { }
            }
        }

        /// <summary>
        /// Fragt die SQLce-CE Datenbank ab und gibt eine DataTable zurück
        /// </summary>
        internal DataTable SQLAbfrageAusfuehren(String pSQL)
        {
            // den SQL-Befehl setzen
            mCmd.CommandText = pSQL;
            // den Adapter
            SqlCeDataAdapter mAdapter = new SqlCeDataAdapter(mCmd);
            // die Tabelle
            DataTable mRueckgabeTabelle = new DataTable();
            // Unlike SQLBefehlAusfuehren, this does not close first and does not rethrow; any
            // failure rolls back if it can and ends in a null return that callers treat as no
            // data.
            try
            {
                // den Befehl ausführen
                // Connection öffnen
                mConn.Open();
                // starten der Transaktion
                mTransaktion = mConn.BeginTransaction();
                // The adapter uses mCmd as its select command, so it binds the parameters added
                // right before this call.
                mCmd.Transaction = mTransaktion;
                // Adapter füllen
                mAdapter.Fill(mRueckgabeTabelle);
                // Committing after Fill ends the transaction; the table is handed back only after
                // the finally below has closed the connection and cleared the parameters.
                mTransaktion.Commit();

                // Daten zurückgeben
                return mRueckgabeTabelle;
            }
            catch (Exception)
            {
                // den Rollback ausführen
                try
                {
                    // Rollback failures, including a null or already finished mTransaktion, are
                    // swallowed, and control falls through to the null return after the finally.
                    mTransaktion.Rollback();
                }
                catch { }
            }
            finally
            {
                // die Verbindung wieder schliessen
                try
                {
                    // Connection schließen
                    mConn.Close();
                    // Clearing here, as in SQLBefehlAusfuehren, leaves the shared command without
                    // parameters for whatever statement comes next.
                    mCmd.Parameters.Clear();
                }
                catch { }
            }
            // gibt einen Fehler zurück
            return null;
        }
    }
}
