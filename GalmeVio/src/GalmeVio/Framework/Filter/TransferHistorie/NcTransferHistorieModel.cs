/*
 * Keeps an in-memory view of the TransferHistorieNeu table and of the Vorgänge whose VorgangsArt
 * is above zero, and reads, writes and deletes history rows through the
 * NcSQLCompactServerInterfaceController singleton. TransferHistorieEintraegeAbfragen builds a
 * filtered SELECT and turns its rows into entries linked to their Vorgang. It then reloads the
 * Vorgang list, and each of these steps raises its own change event. The save methods delete
 * matching rows before inserting a new one stamped with the database time, then notify listeners.
 * When the application starts, rows older than a configured number of days may be purged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Speicher;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Einstellungen;

namespace GalmeVio.Framework.Filter.TransferHistorie
{
    public class NcTransferHistorieModel
    {
        private NcTransferHistorieController mController;
        /// <summary>
        /// The same list instance is kept for the model's lifetime (it is cleared and refilled,
        /// never replaced), so a reference obtained earlier sees later query results.
        /// </summary>
        internal List<NcToTransferHistorieEintrag> TransferHistorieEintraege
        {
            get { return mTransferHistorieEintraege; }
        }
        /// <summary>
        /// Unlike the history list, this property returns a new list after each VorgaengeAbrufen
        /// call, so callers should read it again after VorgaengeAbrufenEvent.
        /// </summary>
        internal List<NiVorgang> Vorgaenge
        {
            get { return mVorgaenge; }
        }
        internal delegate void NdTransferHistorieEintraegeGeandert();
        internal event NdTransferHistorieEintraegeGeandert TransferHistorieEintraegeGeandertEvent;

        internal delegate void NdVorgaengeGeandert();
        internal event NdVorgaengeGeandert VorgaengeAbrufenEvent;

        internal event NdTransferHistorienEintragGespeichert TransferHistorienEintragGespeichertEvent;

        private List<NiVorgang> mVorgaenge = new List<NiVorgang>();
        private List<NcToTransferHistorieEintrag> mTransferHistorieEintraege = new List<NcToTransferHistorieEintrag>();
        /// <summary>
        /// The Vorgang list is loaded before the startup handler is registered, so the list is
        /// filled even if startup never fires for this instance.
        /// </summary>
        internal NcTransferHistorieModel()
        {
            VorgaengeAbrufen();
            NcEnvironment.StartUpShutDown.StartupEvent += new Programmsteuerung.StartupShutdown.NcStartupShutdown.StartupEventHandler(StartUpShutDown_StartupEvent);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal, e.g. O'Neil
        /// becomes O''Neil. Null stays null, and string.Format then writes it as an empty string.
        /// </summary>
        private static string SQLText(string pWert)
        {
            return pWert == null ? null : pWert.Replace("'", "''");
        }

        /// <summary>
        /// Only the keys "VorgangsID" and "ID" filter the query; "ID" is matched against the
        /// Schluessel column, not the ID column. Other keys are ignored, and an empty dictionary
        /// selects every row.
        /// </summary>
        internal void TransferHistorieEintraegeAbfragen(Dictionary<string, string> tmpFilterwerte)
        {
            mTransferHistorieEintraege.Clear();
            NcSQLCompactServerInterfaceController tmpDBController = NcSQLCompactServerInterfaceController.Instance;
            string tmpSQL = "SELECT * FROM TransferHistorieNeu ";
            string tmpSQLAppendix = string.Empty;
            foreach (KeyValuePair<string, string> tmpFilterwert in tmpFilterwerte)
            {
                switch (tmpFilterwert.Key)
                {
                    case "VorgangsID":
                        // Each condition ends with "AND " so that conditions can be chained; the
                        // trailing four characters are removed below.
                        tmpSQLAppendix += string.Format("VorgangsID = '{0}' AND ", SQLText(tmpFilterwert.Value));
                        break;
                    case "ID":
                        tmpSQLAppendix += string.Format("Schluessel = '{0}' AND ", SQLText(tmpFilterwert.Value));
                        break;
                    default:
                        break;
                }
            }
            if (!string.IsNullOrEmpty(tmpSQLAppendix))
            {
                // Removes the final "AND " (four characters), e.g. "VorgangsID = '7' AND " becomes
                // "VorgangsID = '7' ". With no conditions, no WHERE clause is added.
                tmpSQL = string.Format("{0} WHERE {1}", tmpSQL, tmpSQLAppendix.Substring(0, tmpSQLAppendix.Length - 4));
            }
            DataTable tmpTransferHistorieTable = tmpDBController.SQLAbfrageAusfuehren(tmpSQL);
            if (tmpTransferHistorieTable != null)
            {
                foreach (DataRow tmpDataRow in tmpTransferHistorieTable.Rows)
                {
                    NcToTransferHistorieEintrag tmpTransferHistorieEintrag = new NcToTransferHistorieEintrag();
                    // A missing or unconvertible ID becomes -1 instead of throwing.
                    tmpTransferHistorieEintrag.Nr = GalmeVio.Framework.General.Helper.NcCastHelper.ConvertTo<long>(tmpDataRow["ID"], -1L);
                    tmpTransferHistorieEintrag.Tk.Nr = Common.Enumerations.NeToMemberStatus.Gesetzt;
                    // Convert.ToInt64 throws if VorgangsID is not numeric. Rows whose Vorgang can
                    // no longer be found are dropped entirely, so the list may hold fewer entries
                    // than the table returned.
                    NiVorgang tmpVorgang = NcEnvironment.Vorgaenge.VorgangSuchen(Convert.ToInt64(tmpDataRow["VorgangsID"]));
                    if (tmpVorgang != null)
                    {
                        tmpTransferHistorieEintrag.Vorgang = tmpVorgang;
                        tmpTransferHistorieEintrag.Tk.Vorgang = Common.Enumerations.NeToMemberStatus.Gesetzt;
                        tmpTransferHistorieEintrag.VorgangBezeichnung = tmpVorgang.Bezeichnung;
                        tmpTransferHistorieEintrag.Tk.VorgangBezeichnung = Common.Enumerations.NeToMemberStatus.Gesetzt;
                        tmpTransferHistorieEintrag.Schluessel = tmpDataRow["Schluessel"].ToString();
                        tmpTransferHistorieEintrag.Tk.Schluessel = Common.Enumerations.NeToMemberStatus.Gesetzt;
                        try
                        {
                            // If the date cannot be parsed, the error is swallowed: the entry is
                            // still added, but Datum keeps its default and Tk.Datum is not marked
                            // as set.
                            tmpTransferHistorieEintrag.Datum = DateTime.Parse(tmpDataRow["Datum"].ToString());
                            tmpTransferHistorieEintrag.Tk.Datum = Common.Enumerations.NeToMemberStatus.Gesetzt;
                        }
                        catch
                        {
                        }
                        mTransferHistorieEintraege.Add(tmpTransferHistorieEintrag);
                    }
                }
            }
            // The Vorgang list is refreshed before listeners are told that the entries changed, so
            // they see both updated together.
            VorgaengeAbrufen();
            if (TransferHistorieEintraegeGeandertEvent != null)
            {
                TransferHistorieEintraegeGeandertEvent();
            }
        }

        private void VorgaengeAbrufen()
        {
            // Clearing first also empties the list instance that earlier callers of Vorgaenge
            // still hold, before the new list replaces it.
            mVorgaenge.Clear();
            mVorgaenge = NcEnvironment.Vorgaenge.VorgangSuchen();
            // Only Vorgänge with VorgangsArt greater than zero are kept for selection.
            mVorgaenge = mVorgaenge.Where(v => v.VorgangsArt > 0).ToList();
            if (VorgaengeAbrufenEvent != null)
            {
                VorgaengeAbrufenEvent();
            }
        }

        /// <summary>
        /// Issues one DELETE per entry, identified by its Nr (the row ID). No transaction wraps the
        /// calls and no change event is raised, so callers must query again to refresh the list.
        /// </summary>
        internal void TransferHistorieEintraegeLoeschen(List<NcToTransferHistorieEintrag> tmpEintraege)
        {
            NcSQLCompactServerInterfaceController tmpNcSQLCompactServerInterfaceController = NcSQLCompactServerInterfaceController.Instance;
            string tmpDeleteSQL = string.Empty;
            foreach (NcToTransferHistorieEintrag tmpEintrag in tmpEintraege)
            {
                tmpDeleteSQL = string.Format("DELETE FROM TransferHistorieNeu WHERE ID = {0}", tmpEintrag.Nr);
                tmpNcSQLCompactServerInterfaceController.SQLBefehlAusfuehren(tmpDeleteSQL);
            }
        }

        internal void TransferHistorieEintraegeNachTagenLoeschen(int pAnzahlTage, NiVorgang pVorgang)
        {
            NcSQLCompactServerInterfaceController tmpNcSQLCompactServerInterfaceController = NcSQLCompactServerInterfaceController.Instance;
            string tmpDeleteSQL = string.Empty;
            // DATEADD with a negative day count gives a cutoff measured from the database clock;
            // with 30, rows dated more than 30 days before now are deleted. A null Vorgang removes
            // old rows for all Vorgänge.
            tmpDeleteSQL = string.Format("DELETE FROM TransferHistorieNeu WHERE Datum < DATEADD(d,-{0},GETDATE()) ", pAnzahlTage);
            if (pVorgang != null) { tmpDeleteSQL += string.Format(" AND VorgangsID = '{0}'", pVorgang.VorgangsID); }
            tmpNcSQLCompactServerInterfaceController.SQLBefehlAusfuehren(tmpDeleteSQL);
        }
        /// <summary>
        /// Löscht alle Einträge für einen Vorgang aus der HistorieTabelle
        /// </summary>
        /// <param name="pVorgang">betreffender Vorgang</param>
        public void EintraegeLoeschen(NiVorgang pVorgang)
        {
            NcSQLCompactServerInterfaceController tmpDBController = NcSQLCompactServerInterfaceController.Instance;
            // Deletes every history row of the Vorgang regardless of key; no event is raised.
            string tmpSQLEintraegeLoeschen = string.Format("DELETE FROM TransferHistorieNeu " +
                " WHERE VorgangsID = '{0}' ", pVorgang.VorgangsID);
            tmpDBController.SQLBefehlAusfuehren(tmpSQLEintraegeLoeschen);
        }
        /// <summary>
        /// Löscht einen Eintrag für einen Vorgang aus der HistorieTabelle
        /// </summary>
        /// <param name="pVorgang">betreffender Vorgang</param>
        public void EintragLoeschen(NiVorgang pVorgang, string pSchluessel)
        {
            NcSQLCompactServerInterfaceController tmpDBController = NcSQLCompactServerInterfaceController.Instance;
            // Matches both the Vorgang and the escaped key, so rows of other Vorgänge with the
            // same key stay.
            string tmpSQLEintraegeLoeschen = string.Format("DELETE FROM TransferHistorieNeu " +
                " WHERE VorgangsID = '{0}' AND Schluessel = '{1}' ", pVorgang.VorgangsID, SQLText(pSchluessel));
            tmpDBController.SQLBefehlAusfuehren(tmpSQLEintraegeLoeschen);
        }
        /// <summary>
        /// Speichert einen Historie Eintrag für einen Schlüssel in Bezug auf einen Vorgang
        /// </summary>
        /// <param name="pVorgang">Betreffender Vorgang</param>
        /// <param name="pSchluessel">Der zu speichernde Schlüssel / Eindeutiges Merkmal</param>
        public void EintragSpeichern(NiVorgang pVorgang, string pSchluessel)
        {
            // Deleting first keeps at most one row per Vorgang and key from this path and
            // refreshes its date to now.
            EintragLoeschen(pVorgang, pSchluessel);
            EintragInDBSpeichern(pVorgang, pSchluessel);
            if (TransferHistorienEintragGespeichertEvent != null)
            {
                TransferHistorienEintragGespeichertEvent();
            }
        }

        /// <summary>
        /// Speichert einen Historie Eintrag für einen Schlüssel in Bezug auf einen Vorgang
        /// </summary>
        /// <param name="pVorgang">Betreffender Vorgang</param>
        /// <param name="pSchluessel">Der zu speichernde Schlüssel / Eindeutiges Merkmal</param>
        public void EinzelEintragSpeichern(NiVorgang pVorgang, string pSchluessel)
        {
            // Removes all keys of the Vorgang before inserting, so afterwards the Vorgang has
            // exactly this one history row.
            EintraegeLoeschen(pVorgang);
            EintragInDBSpeichern(pVorgang, pSchluessel);
            if (TransferHistorienEintragGespeichertEvent != null)
            {
                TransferHistorienEintragGespeichertEvent();
            }
        }

        /// <summary>
        /// Datum is set by the database with GETDATE(), not by the client clock, which matches the
        /// GETDATE-based purge above.
        /// </summary>
        private void EintragInDBSpeichern(NiVorgang pVorgang, string pSchluessel)
        {
            NcSQLCompactServerInterfaceController tmpDBController = NcSQLCompactServerInterfaceController.Instance;
            //Neuen Eintrag erstellen
            string tmpSQLEintragErstellen = string.Format("INSERT INTO TransferHistorieNeu " +
                " (VorgangsID, Schluessel, Datum) " +
                " VALUES ('{0}', '{1}', GETDATE())", pVorgang.VorgangsID, SQLText(pSchluessel));
            tmpDBController.SQLBefehlAusfuehren(tmpSQLEintragErstellen);
        }


        /// <summary>
        /// Holt alle zum Vorgang zugehörigten Schluessel ab
        /// </summary>
        /// <param name="pVorgang">Der gewünschte Vorgang</param>
        /// <returns>Eine Liste mit Schlüsseln die für den angegebene Vorgang gültig sind</returns>
        public List<string> EintragAbrufen(NiVorgang pVorgang)
        {
            NcSQLCompactServerInterfaceController tmpDBController = NcSQLCompactServerInterfaceController.Instance;
            string tmpSelectSQL = string.Format("SELECT Schluessel FROM TransferHistorieNeu " +
                " WHERE VorgangsID = '{0}'", pVorgang.VorgangsID);
            // An empty table returns an empty list. Only a null result from the query counts as
            // "not found" and throws.
            DataTable tmpTransferHistorieTable = tmpDBController.SQLAbfrageAusfuehren(tmpSelectSQL);
            List<string> tmpSchluessellliste = new List<string>();
            if (tmpTransferHistorieTable != null)
            {
                foreach (DataRow tmpDataRow in tmpTransferHistorieTable.Rows)
                {
                    tmpSchluessellliste.Add(tmpDataRow["Schluessel"].ToString());
                }
            }
            else
            {
                throw new NexTransferHistorieEintragNichtGefunden();
            }
            return tmpSchluessellliste;
        }

        /// <summary>
        /// Holt alle zum Vorgang zugehörigten Schluessel im Bereich von und bis ab
        /// </summary>
        /// <param name="pVorgang">Der gewünschte Vorgang</param>
        /// <param name="pVon">Der Beginn des Zeitraums</param>
        /// <param name="pBis">Das Ende des Zeitraums</param>
        /// <returns>Eine Liste mit Schlüsseln die für den angegebene Vorgang gültig sind</returns>
        public List<string> EintraegeAbrufen(NiVorgang pVorgang, DateTime pVon, DateTime pBis)
        {
            // Uses a separate provider instance so the date bounds can be passed as typed
            // parameters instead of formatted text.
            GalmeVio.NiSQLAnbieter tmpSQLAnbieter = NcSQLCompactServerInterfaceController.Instance.DBInstanzErstellen();
            tmpSQLAnbieter.SQLAnweisung = string.Format("SELECT Schluessel FROM TransferHistorieNeu " +
                " WHERE VorgangsID = '{0}' AND Datum >= @Von AND Datum <= @Bis", pVorgang.VorgangsID, pVon, pBis);
            tmpSQLAnbieter.ParameterHinzufuegen("@Von", pVon);
            tmpSQLAnbieter.ParameterHinzufuegen("@Bis", pBis);
            DataTable tmpTransferHistorieTable = tmpSQLAnbieter.SQLAbfrageAusfuehren();
            List<string> tmpSchluessellliste = new List<string>();
            if (tmpTransferHistorieTable != null)
            {
                foreach (DataRow tmpDataRow in tmpTransferHistorieTable.Rows)
                {
                    tmpSchluessellliste.Add(tmpDataRow["Schluessel"].ToString());
                }
            }
            else
            {
                // As in EintragAbrufen, an empty result yields an empty list, while a null table
                // throws.
                throw new NexTransferHistorieEintragNichtGefunden();
            }
            return tmpSchluessellliste;
        }

        /// <summary>
        /// Reads the settings when it runs, so the current purge flag and interval apply. The purge
        /// is logged to the startup log and applies to all Vorgänge.
        /// </summary>
        private void StartUpShutDown_StartupEvent()
        {
            NcPropEinstellungen tmpNcPropEinstellungen = new NcPropEinstellungen();
            if (tmpNcPropEinstellungen.TransferHistorieAutomatischBereinigen)
            {
                NcEnvironment.StartUpShutDown.StartupLog.AddMessage(Uebersetzungen.Texte.ID_324, this);
                TransferHistorieEintraegeNachTagenLoeschen(tmpNcPropEinstellungen.TransferHistorieBereinigungsintervallInTagen, null);
            }
        }


    }
}
