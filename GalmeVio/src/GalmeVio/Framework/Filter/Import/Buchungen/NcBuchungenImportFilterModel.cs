using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Filter.Buchungen.Export;
using GalmeVio.Filter.Buchungen.Import;

namespace GalmeVio.Framework.Filter.Import.Buchungen
{
    /// <summary>
    ///  Der Model für <see cref="NcBuchungenImportFilterController"/> bzw. <see cref="NcBuchungenImportFilterView"/>.
    /// </summary>
    public abstract class NcBuchungenImportFilterModel: NcImportFilterModel
    {
        #region Delegate

        /// <summary>
        /// Delegat für den Fall, dass der Zuordnungsvorgang eines Buchungs-Import-Filter startet.
        /// </summary>
        /// <param name="pBuchungen">Die Auftragsbuchung(en), für die zugeordnet werden soll.</param>
        /// <param name="pParentControl">Das aufrufende Window.</param>
        public delegate void NdBuchungenZuordnenStarten(ref IList<NiToBuchung> pBuchungen, Control pParentControl);
        
        #endregion

        #region Events

        /// <summary>
        /// Wird ausgelöst, wenn der Zuordnungsvorgang eines Buchungs-Import-Filter startet.
        /// </summary>
        public event NdBuchungenZuordnenStarten BuchungenZuordnenStartenEvent;

        #endregion

        /// <summary>
        /// Der Konstruktor der Klasse <see cref="NcBuchungenImportFilterModel"/>.
        /// </summary>
        /// <param name="pVorgang">Der aufrufende Vorgang.</param>
        /// <param name="pImportFilter">Der Import Filter.</param>
        /// <param name="pExportFilter">Der zugehörige Export Filter.</param>
        public NcBuchungenImportFilterModel(NiVorgang pVorgang, NiBuchungenImportFilter pImportFilter, NiBuchungenExportFilter pExportFilter)
            : base(pVorgang, pImportFilter, pExportFilter)
        {
        }

        #region NiBuchungenImportFilter Members

        /// <summary>
        /// Startet den Import-Filter für die übergebene Buchungsliste.
        /// </summary>
        /// <param name="pTosBuchungen">Die zu importierenden Buchungen.</param>
        /// <param name="pNurKomplettImportieren">Gibt an, ob nur komplette Buchungen zugeordnet werden sollen.</param>
        /// <returns>Die tatsächlich importierten Buchungen.</returns>
        public abstract IList<NiToBuchung> BuchungenImportieren(IList<NiToBuchung> pTosBuchungen, Boolean pNurKomplettImportieren);

        /// <summary>
        /// Ordnet die Buchung automatisch zu, d.h. die Auftragsnummer bzw. KundenNr wird aus dem Verwendungszweck ermittelt.
        /// </summary>
        /// <param name="pBuchung">Die zuzuordnende Buchung.</param>
        public abstract void AuftragAutomatischZuordnen(NiToBuchung pBuchung);

        /// <summary>
        /// Startet die manuelle Zuordnung der Buchungen zu Vorgängen.
        /// </summary>
        /// <param name="pBuchung">Die zuzuordnenden Buchungen.</param>
        /// <param name="pParentControl">Die aufrufende View.</param>
        public abstract void AuftraegeManuellZuordnen(IList<NiToBuchung> pBuchung, Control pParentControl);

        /// <summary>
        /// Lets the import skip bookings already posted, so importing twice does not post them
        /// twice.
        /// </summary>
        public abstract Boolean BuchungBereitsGebucht(NiToBuchung pBuchung);

        #endregion

        #region Identifikationsnummer

        /// <summary>
        /// Die Methode durchsucht die Buchung nach den verschiedenen Identifikationsnummern.
        /// Alle gefundenen Identifikationsnummern werden in der zurückgegebenen Liste abgelegt.
        /// </summary>
        /// <param name="pBuchung">Buchung, die nach Identifikationsnummern durchsucht wird.</param>
        /// <param name="pSucheImBetreff">Flag, ob die Identifikationsnummer im Betreff gesucht werden soll.</param>
        /// <param name="pSucheImVerwendungszweck">Flag, ob die Identifikationsnummer im Verwendungszweck gesucht werden soll.</param>
        /// <param name="pBeliebigeZahlenSuchen">Flag, das beliebige Zahlen für die Identifikationsnummernsuche verwendet werden sollen.</param>
        /// <param name="pSuchmusterVerwenden">Flag, das ein Suchmusters für die Identifikationsnummernsuche verwendet werden soll.</param>
        /// <param name="pSuchmuster">Suchmuster.</param>
        /// <returns>Liste mit den gefundenen Identifikationsnummern</returns>
        protected virtual IList<String> IdentifikationsNrErmitteln(NiToBuchung pBuchung,
            Boolean pSucheImBetreff, Boolean pSucheImVerwendungszweck,
            Boolean pBeliebigeZahlenSuchen, Boolean pSuchmusterVerwenden,
            String pSuchmuster)
        {
            // Results keep the order of discovery: free numbers first, then pattern hits, then
            // transaction number, then order number; duplicates are never added.
            IList<String> liIdentifikationsNr = new List<String>();


            /******************************/
            /*  beliebige Zahl im String  */
            /******************************/
            if (pBeliebigeZahlenSuchen)
            {
                // Pass pSucheImBetreff has no effect here; only the payment reference is searched.
                if (pSucheImVerwendungszweck)
                {

                    // Verwendungszweck must not be null, since Regex.Matches throws on null input.
                    BeliebigeZahlenSuchen(ref liIdentifikationsNr, pBuchung.Verwendungszweck);
                }
            }


            /**********/
            /*  RegX  */
            /**********/
            if (pSuchmusterVerwenden)
            {
                if (pSucheImVerwendungszweck)
                {
                    // The pattern comes from settings; an invalid pattern makes the Regex
                    // constructor throw ArgumentException.
                    NachSuchmusterSuchen(ref liIdentifikationsNr, pSuchmuster, pBuchung.Verwendungszweck);
                }
            }

            /***************************/
            /*  Transaktionsnummer     */
            /***************************/
            if ((pBuchung.Tk.TransaktionsID == NeToMemberStatus.Gesetzt) 
                    && (!String.IsNullOrEmpty(pBuchung.TransaktionsID))
                    && (!liIdentifikationsNr.Contains(pBuchung.TransaktionsID)))
            {
                // Only added when the field is shown for this booking, so hidden fields never
                // contribute numbers.
                liIdentifikationsNr.Add(pBuchung.TransaktionsID);
            }

            /******************************/
            /*  Auftragsnummern           */
            /******************************/
            if ((pBuchung.Tk.AuftragsNr == NeToMemberStatus.Gesetzt)
                    && (!String.IsNullOrEmpty(pBuchung.AuftragsNr))
                    && (!liIdentifikationsNr.Contains(pBuchung.AuftragsNr)))
            {
                liIdentifikationsNr.Add(pBuchung.AuftragsNr);
            }


            return liIdentifikationsNr;
        }

        /// <summary>
        /// Sucht beliebige Zahlen im angegebenen Text.
        /// </summary>
        /// <remarks>
        ///  Datumsangaben werden ignoriert.
        /// </remarks>
        /// <param name="pIdentifikationsNr">Liste mit zugeordneten Auftragsnummern.</param>
        /// <param name="pText">Durchsuchender Text.</param>
        private void BeliebigeZahlenSuchen(ref IList<String> pIdentifikationsNr, String pText)
        {
            // Dates are cut out of a copy, so the digits of a date are not reported as
            // identifiers.
            var rText = pText;

            // Datumsangaben ignorieren
            // dd.mm.yyyy
            String tag = @"(0[1-9])|([12][0-9])|(3[01])";
            String monat = @"(0[1-9])|(1[0-2])";
            // Years 1900–2099, for example 31.12.2023 matches and is removed whole.
            String jahr = @"((19[0-9])|(20[0-9]))[0-9]";
            // The alternatives of each part are joined unwrapped, so "|" splits the whole pattern
            // and pieces such as a bare "12" can also match and be removed.
            String datum = String.Format(@"({0})\.({1})\.({2})", tag, monat, jahr);
            Regex regDatum = new Regex(datum);
            // Matched against the original text; Replace then removes every occurrence of each
            // match from the copy.
            MatchCollection mcDatum = regDatum.Matches(pText);
            foreach (Match mDatum in mcDatum)
                rText = rText.Replace(mDatum.Value, "");

            // hh.mm
            tag = @"[012][0-9]";
            monat = @"[012345][0-9]";
            // The trailing space is required, so "14.30 " is removed but "14.30" at the end of the
            // text is kept.
            datum = String.Format(@"({0})\.({1}) ", tag, monat);
            Regex regDatum2 = new Regex(datum);
            MatchCollection mcDatum2 = regDatum2.Matches(rText);
            foreach (Match mDatum in mcDatum2)
                rText = rText.Replace(mDatum.Value, "");

            // Zahlen
            Regex reg = new Regex(@"[0-9]+");
            // Every run of digits counts; "AB-123-45" yields "123" and "45".
            MatchCollection mc = reg.Matches(rText);
            foreach (Match m in mc)
            {
                if (!pIdentifikationsNr.Contains(m.Value))
                {
                    // Nummer gefunden

                    pIdentifikationsNr.Add(m.Value);

                }
            }

            // Zahlen mit Bindestrich
            reg = new Regex(@"[0-9\-]+");
            // Runs with hyphens are added too, so "AB-123-45" also yields "-123-45" next to its
            // parts.
            mc = reg.Matches(rText);
            foreach (Match m in mc)
            {
                if (!pIdentifikationsNr.Contains(m.Value))
                {
                    // Nummer gefunden
                    pIdentifikationsNr.Add(m.Value);

                }
            }
        }

        /// <summary>
        /// Sucht im angegebenen Text nach Auftragsnummern, die dem angegebenen Suchmuster entsprechen.
        /// </summary>
        /// <param name="pIdentifikationsNr">Liste mit zugeordneten Auftragsnummern.</param>
        /// <param name="pSuchmuster">Suchmuster, nach dem im angegebenen Text gesucht werden soll.</param>
        /// <param name="pText">Durchsuchender Text.</param>
        private void NachSuchmusterSuchen(ref IList<String> pIdentifikationsNr, String pSuchmuster, String pText)
        {
            // Every full match is taken, not a capture group, so the pattern itself must cover
            // only the number.
            Regex reg = new Regex(pSuchmuster);
            MatchCollection mc = reg.Matches(pText);
            foreach (Match m in mc)
            {
                if (!pIdentifikationsNr.Contains(m.Value))
                {
                    // Nummer gefunden
                    pIdentifikationsNr.Add(m.Value);

                }
            }
        }

        #endregion


        /// <summary>
        /// Sendet das <see cref="BuchungenZuordnenStartenEvent"/> falls verfügbar.
        /// </summary>
        /// <param name="pBuchungen">Die Auftragsbuchung(en), für die zugeordnet werden soll.</param>
        /// <param name="pParentControl">Das aufrufende Window.</param>
        protected void BuchungZuordnenStarten(ref IList<NiToBuchung> pBuchungen, Control pParentControl)
        {
            // The event is optional; without a view attached, assignment simply does nothing.
            if (BuchungenZuordnenStartenEvent != null)
            {
                // Passed by ref so a handler can replace the list the caller continues with.
                BuchungenZuordnenStartenEvent(ref pBuchungen, pParentControl);
            }
        }
    }
}
