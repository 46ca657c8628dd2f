using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Filter;
using GalmeVio.Filter.Buchungen.Export;
using GalmeVio.Filter.Buchungen.Import;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter.Import.Buchungen
{
    /// <summary>
    /// Die Controller Klasse für <see cref="NcBuchungenImportFilterModel"/> bzw. <see cref="NcBuchungenImportFilterView"/>.
    /// </summary>
    public class NcBuchungenImportFilterController : NcImportFilterController, NiBuchungenImportFilter
    {
        #region Eigenschaften

        /// <summary>
        /// Ruft die View ab bzw. legt diese fest.
        /// </summary>
        public NcBuchungenImportFilterView View { get; set; }

        #endregion


        #region Initialisierung

        /// <summary>
        /// Der Konstruktor der Klasse <see cref="NcBuchungenImportFilterController"/>.
        /// </summary>
        /// <param name="pVorgang">Der aufrufende Vorgang.</param>
        /// <param name="pExportFilter">Der zu verwendende ExportFilter.</param>
        /// <param name="pFilterSystem">Das zugehörige Filtersystem.</param>
        public NcBuchungenImportFilterController(NiVorgang pVorgang, NiBuchungenExportFilter pExportFilter, String pFilterSystem)
            : base(pVorgang, pExportFilter, pFilterSystem)
        {
            
        }

        /// <summary>
        /// Initialisiert den Controller.
        /// </summary>
        protected override void Initialisierung()
        {
            // Adds nothing to the base initialisation; kept as the place for subclass setup.
            base.Initialisierung();
        }

        #endregion

        #region NiBuchungenImportFilter Members

        /// <summary>
        /// Importiert die übergebenen Buchungen.
        /// </summary>
        /// <param name="pTosBuchungen">Die zu importierenden Buchungen.</param>
        /// <param name="pNurKomplettImportieren">Gibt an, ob nur komplette Buchungen zugeordnet werden sollen.</param>
        /// <returns>Die tatsächlich importierten Buchungen.</returns>
        public IList<NiToBuchung> BuchungenImportieren(IList<NiToBuchung> pTosBuchungen, bool pNurKomplettImportieren)
        {
            // Every member of this interface is forwarded to the model, which must be an
            // NcBuchungenImportFilterModel or the cast yields null and the call throws.
            return (Model as NcBuchungenImportFilterModel).BuchungenImportieren(pTosBuchungen, pNurKomplettImportieren);
        }

        /// <summary>
        /// Ordnet die Buchung automatisch zu, d.h. die Auftragsnummer bzw. KundenNr wird aus dem Verwendungszweck ermittelt.
        /// </summary>
        /// <param name="pBuchung">Die zuzuordnende Buchung.</param>
        public void AuftragAutomatischZuordnen(NiToBuchung pBuchung)
        {
            (Model as NcBuchungenImportFilterModel).AuftragAutomatischZuordnen(pBuchung);
        }

        /// <summary>
        /// Startet die manuelle Zuordnung der Buchungen zu Vorgängen.
        /// </summary>
        /// <param name="pBuchung">Die zuzuordnenden Buchungen.</param>
        /// <param name="pParentControl">Die aufrufende View.</param>
        public void AuftraegeManuellZuordnen(IList<NiToBuchung> pBuchung, Control pParentControl)
        {
            (Model as NcBuchungenImportFilterModel).AuftraegeManuellZuordnen(pBuchung, pParentControl);
        }

        /// <summary>
        /// Whether a booking has already been posted is decided by the concrete model.
        /// </summary>
        public Boolean BuchungBereitsGebucht(NiToBuchung pBuchung)
        {
            return (Model as NcBuchungenImportFilterModel).BuchungBereitsGebucht(pBuchung);
        }

        #endregion
    }
}
