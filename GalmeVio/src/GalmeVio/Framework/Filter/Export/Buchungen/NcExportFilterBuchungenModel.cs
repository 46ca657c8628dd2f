using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalmeVio.Framework.Filter.Export.Buchungen
{
    #region using GalmeVio

    using GalmeVio.Common.TOs;
    using GalmeVio.Common.Enumerations;
    using GalmeVio.Filter;
    using GalmeVio.Filter.Export;
    using GalmeVio.Framework.General.Vorgaenge;
    using GalmeVio.Framework.Uebersetzungen;
    using System.Linq;
    using System.Text.RegularExpressions;

    #endregion

    /// <summary>
    /// Den Buchungsexportmodel der Buchungsexportfilter bereit.
    /// </summary>
    public abstract class NcExportFilterBuchungenModel : NcExportFilterModel
    {
        #region Ereignishandler
        public delegate void NdNichtZugeordneteBuchungenGeandert();
        public delegate void NdZugeordneteBuchungenGeandert();
        #endregion

        #region Ereignisse
        public event NdNichtZugeordneteBuchungenGeandert NichtZugeordneteBuchungenGeandertEvent;
        public event NdZugeordneteBuchungenGeandert ZugeordneteBuchungenGeandertEvent;
        #endregion

        #region Felder
        /// <summary>
        /// BuchungenZuordnen and BuchungenZuordnungAufheben move bookings between these two lists.
        /// </summary>
        private IList<NiToBuchung> mZugeordneteBuchungen = new List<NiToBuchung>();
        private IList<NiToBuchung> mNichtZugeordneteBuchungen = new List<NiToBuchung>();
        #endregion

        #region Konstruktor

        /// <summary>
        /// Erzeugt eine neue Instanz der NcExportFilterBuchungenModel-Klasse.
        /// </summary>
        /// <param name="pVorgang">Der von NiVorgang implementierte Vorgang, der aufgerufen wird.</param>
        public NcExportFilterBuchungenModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, bool pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
        }

        #endregion

        /// <summary>
        /// Eigenschaft stellt die zugeordneten Buchungen bereit.
        /// </summary>
        public IList<NiToBuchung> ZugeordneteBuchungen
        {
            // This returns the live list, not a copy. Sorting replaces the list, so a reference
            // taken earlier does not follow later changes.
            get { return mZugeordneteBuchungen; }
        }

        /// <summary>
        /// Eigenschaft stellt die nicht zugeordneten Buchungen bereit.
        /// </summary>
        public IList<NiToBuchung> NichtZugeordneteBuchungen
        {
            get { return mNichtZugeordneteBuchungen; }
        }

        #region Update

        /// <summary>
        /// Setzt die zu verteilenden Buchungen neu.
        /// </summary>
        /// <param name="pZugeordneteBuchungenTOs">Die zugeordneten Buchungen.</param>
        /// <param name="pNichtZugeordneteBuchungenTOs">Die nicht zugeordneten Buchungen.</param>
        protected virtual void NeueBuchungenSetzen(IList<NiToBuchung> pZugeordneteBuchungenTOs, IList<NiToBuchung> pNichtZugeordneteBuchungenTOs)
        {
            // Clear runs on the previous lists before they are replaced, so anyone still holding
            // those references sees them empty.
            mZugeordneteBuchungen.Clear();
            mNichtZugeordneteBuchungen.Clear();

            mZugeordneteBuchungen = pZugeordneteBuchungenTOs;
            mNichtZugeordneteBuchungen = pNichtZugeordneteBuchungenTOs;

            // Sorting happens only when a listener is attached. Without one, the lists keep the
            // order given by the caller.
            if (NichtZugeordneteBuchungenGeandertEvent != null)
            {
                this.BuchungenListeSortieren(ref mNichtZugeordneteBuchungen);
                NichtZugeordneteBuchungenGeandertEvent();
            }
            if (ZugeordneteBuchungenGeandertEvent != null)
            {
                this.BuchungenListeSortieren(ref mZugeordneteBuchungen);
                ZugeordneteBuchungenGeandertEvent();
            }
        }

        #endregion

        #region Zuordnen

        /// <summary>
        /// Ordnet die Buchungen den mit ihnen übereinstimmenden Bestellungen zu.
        /// </summary>
        /// <param name="pBuchungenTOs">Die zuzuordnenden Buchungen.</param>
        /// <param name="pParentControl">Das übergeordnete Windows-Steuerelement.</param>
        public virtual void BuchungenZuordnen(IList<NiToBuchung> pBuchungenTOs, System.Windows.Forms.Control pParentControl)
        {
            // null is ignored. An empty list changes nothing and raises no event.
            if (pBuchungenTOs == null) return;

            Boolean vListeNichtZugeordneteBuchungen = false;
            Boolean vListeZugeordneteBuchungen = false;

            // Contains and Remove use the equality of NiToBuchung. A booking that is in neither
            // list is still added to the assigned list.
            foreach (NiToBuchung vBuchung in pBuchungenTOs)
            {
                // Buchung nur aus der nicht-zugeordneten Liste entfernen
                if (mNichtZugeordneteBuchungen.Contains(vBuchung))
                {
                    mNichtZugeordneteBuchungen.Remove(vBuchung);
                    vListeNichtZugeordneteBuchungen = true;
                }

                // Buchung nur zur zugeordneten Liste hinzufügen
                if (!mZugeordneteBuchungen.Contains(vBuchung))
                {
                    mZugeordneteBuchungen.Add(vBuchung);
                    vListeZugeordneteBuchungen = true;
                }
            }

            // Each list is sorted and announced only if it actually changed and a listener exists.
            if (vListeNichtZugeordneteBuchungen && NichtZugeordneteBuchungenGeandertEvent != null)
            {
                this.BuchungenListeSortieren(ref mNichtZugeordneteBuchungen);
                NichtZugeordneteBuchungenGeandertEvent();
            }
            if (vListeZugeordneteBuchungen && ZugeordneteBuchungenGeandertEvent != null)
            {
                this.BuchungenListeSortieren(ref mZugeordneteBuchungen);
                ZugeordneteBuchungenGeandertEvent();
            }

        }

        /// <summary>
        /// Hebt die Zuordnung der angegebenen Buchungen auf.
        /// </summary>
        /// <param name="pBuchungenTOs">Die Buchungen deren Zuordnung aufgehoben werden soll.</param>
        public virtual void BuchungenZuordnungAufheben(IList<NiToBuchung> pBuchungenTOs)
        {
            // null is ignored. An empty list changes nothing and raises no event.
            if (pBuchungenTOs == null) return;

            Boolean vListeNichtZugeordneteBuchungen = false;
            Boolean vListeZugeordneteBuchungen = false;

            foreach (NiToBuchung vBuchung in pBuchungenTOs)
            {
                // Buchung nur aus der zugeordneten Liste entfernen
                if (mZugeordneteBuchungen.Contains(vBuchung))
                {
                    mZugeordneteBuchungen.Remove(vBuchung);
                    vListeZugeordneteBuchungen = true;
                }

                // Buchung nur zur nicht-zugeordneten Liste hinzufügen
                if (!mNichtZugeordneteBuchungen.Contains(vBuchung))
                {
                    // The order link is cleared and the difference set to 0.0, with both members
                    // marked as not set in Tk. This happens only if the booking was not already in
                    // the unassigned list.
                    vBuchung.Auftrag = null;
                    vBuchung.Tk.Auftrag = NeToMemberStatus.NichtGesetzt;
                    vBuchung.BruttoAuftragsDifferenz = 0.0;
                    vBuchung.Tk.BruttoAuftragsDifferenz = NeToMemberStatus.NichtGesetzt;
                    mNichtZugeordneteBuchungen.Add(vBuchung);
                    vListeNichtZugeordneteBuchungen = true;
                }
            }

            if (vListeNichtZugeordneteBuchungen && NichtZugeordneteBuchungenGeandertEvent != null)
            {
                this.BuchungenListeSortieren(ref mNichtZugeordneteBuchungen);
                NichtZugeordneteBuchungenGeandertEvent();
            }
            if (vListeZugeordneteBuchungen && ZugeordneteBuchungenGeandertEvent != null)
            {
                this.BuchungenListeSortieren(ref mZugeordneteBuchungen);
                ZugeordneteBuchungenGeandertEvent();
            }
        }

        #endregion

        #region Abrufen

        /// <summary>
        /// Holt die Buchungen vom Export-Interface.
        /// </summary>
        /// <param name="pFilterwerte">Die Filterwerte.</param>
        public abstract void BuchungenAbrufen(IDictionary<string, string> pFilterwerte);

        #endregion

        #region Hilfsmethoden

        /// <summary>
        /// Sortiert die übergebene Buchungsliste.
        /// </summary>
        /// <param name="pBuchungenTOListe">Die zu sortierende Buchungsliste.</param>
        private void BuchungenListeSortieren(ref IList<NiToBuchung> pBuchungenTOListe)
        {
            // ToList creates a new list, which is why the parameter is ref. Bookings with the same
            // Datum are ordered by Name. Full ties keep their previous order, because OrderBy is
            // stable.
            pBuchungenTOListe = pBuchungenTOListe.OrderBy(b => b.Datum).ThenBy(b => b.Name).ToList();
        }

        /// <summary>
        /// Ermittelt die Identifikationsnummern für den Zugriff auf die AdrNr.
        /// </summary>
        /// <param name="pBuchung">Buchungsdatensatz.</param>
        /// <param name="pSucheImBetreff">Legt fest, ob im Betreff gesucht werden soll.</param>
        /// <param name="pSucheImVerwendungszweck">Legt fest, ob im Verwendungswecke gesucht werden soll.</param>
        /// <param name="pBeliebigeZahlenSuchen">Legt fest, ob beliebige Zahlen gesucht werden sollen</param>
        /// <returns>Eine Liste der Indentifikationsnummern.</returns>
        protected virtual IList<String> IdentifikationsNrErmitteln(NiToBuchung pBuchung, Boolean pSucheImBetreff,
            Boolean pSucheImVerwendungszweck, Boolean pBeliebigeZahlenSuchen, Boolean pSuchmusterVerwenden, String pSuchmuster)
        {
            // Results keep the order in which they were found and hold no duplicates. Arbitrary
            // numbers come first, then pattern matches.
            IList<String> vIdentifikationsNr = new List<String>();
            if (pBeliebigeZahlenSuchen)
            {
                if (pSucheImVerwendungszweck)
                    this.BeliebigeZahlenSuchen(ref vIdentifikationsNr, pBuchung.Verwendungszweck);
            }
            if (pSuchmusterVerwenden)
            {
                if (pSucheImVerwendungszweck)
                    this.NachSuchmusterSuchen(ref vIdentifikationsNr, pSuchmuster, pBuchung.Verwendungszweck);
            }

            return vIdentifikationsNr;
        }

        /// <summary>
        /// Übergibt den übergebenen Text dem RegEx-Objekt und ergänzt die gefundenen Zahlen in die Identifikationsnummernliste.
        /// </summary>
        /// <param name="pIdentifikationsNr">Die Identifikationsnummernliste.</param>
        /// <param name="pText">Der zu übergebende Text.</param>
        private void BeliebigeZahlenSuchen(ref IList<String> pIdentifikationsNr, String pText)
        {
            // Each maximal run of digits is taken as a string, and leading zeros are kept. For
            // example, "RE 0042/7" yields "0042" and "7". A null text throws
            // ArgumentNullException.
            Regex regex = new Regex(@"[0-9]+");
            MatchCollection matches = regex.Matches(pText);
            foreach (Match vMatch in matches)
            {
                if (!pIdentifikationsNr.Contains(vMatch.Value))
                    pIdentifikationsNr.Add(vMatch.Value);
            }
        }

        /// <summary>
        /// Übergibt den übergebenen Text dem RegEx-Objekt und ergänzt die gefundenen Texte in die Identifikationsnummernliste.
        /// </summary>
        /// <param name="pIdentifikationsNr">Die Identifikationsnummernliste.</param>
        /// <param name="pSuchmuster">Das zu suchende Muster.</param>
        /// <param name="pText">Der zu übergebende Text.</param>
        private void NachSuchmusterSuchen(ref IList<String> pIdentifikationsNr, String pSuchmuster, String pText)
        {
            // The pattern comes from the caller, and an invalid one throws ArgumentException when
            // the Regex is built. Only the whole match is taken; capture groups are not used.
            Regex regex = new Regex(pSuchmuster);
            MatchCollection matches = regex.Matches(pText);
            foreach (Match vMatch in matches)
            {
                if (!pIdentifikationsNr.Contains(vMatch.Value))
                    pIdentifikationsNr.Add(vMatch.Value);
            }
        }

        #endregion
    }
}
