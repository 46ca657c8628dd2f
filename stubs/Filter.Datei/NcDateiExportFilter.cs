// Stand-in für die Export-Filter eines Filter-Plug-ins (lib\Filter.*.dll, liegt nicht vor): je Vorgangsart ein
// Controller und ein Model auf den abstrakten Klassen des Programms. Der Controller legt in Initialisierung sein Model
// (und ohne Automatisierung seine Ansicht) an; das Model liest die Datensätze aus dem Quellordner (NcDateiQuelle).
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Artikel.Export;
using GalmeVio.Filter.Artikel.ExportUpdate;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Filter.Kunden.Export;
using GalmeVio.Filter.Kunden.ExportUpdate;
using GalmeVio.Framework.Filter.Bestellungen.Export;
using GalmeVio.Framework.Filter.Bestellungen.ExportUpdate;
using GalmeVio.Framework.Filter.Export.Buchungen;
using GalmeVio.Framework.Filter.TKProp;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Filter.Datei
{
    public class NcDateiArtikelController : NcExportFilterArtikelController
    {
        public NcDateiArtikelController(NiVorgang pVorgang, bool pAutomatisiert) : base(pVorgang, pAutomatisiert) { }

        public override string FilterSystem { get { return "Datei"; } }

        public override void Initialisierung()
        {
            Model = new NcDateiArtikelModel(Vorgang, this, ImportFilterItem, Automatisiert);
            if (!Automatisiert) View = new NcExportFilterArtikelView((NcDateiArtikelModel)Model);
            base.Initialisierung();
        }
    }

    public class NcDateiArtikelModel : NcExportFilterArtikelModel
    {
        public NcDateiArtikelModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, bool pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert) { }

        public override void ArtikelAbrufen(IDictionary<string, string> pFilterwerte) { ArtikelAbgerufen(NcDateiQuelle.Artikel(this, pFilterwerte)); }

        protected override NcTkProp TKPropErstellen(string pPrefix) { return new NcTkPropArtikel(Vorgang) { Instanz = pPrefix }; }
    }

    public class NcDateiArtikelUpdateController : NcExportUpdateFilterArtikelController
    {
        public NcDateiArtikelUpdateController(NiVorgang pVorgang, bool pAutomatisiert) : base(pVorgang, pAutomatisiert) { }

        public override string FilterSystem { get { return "Datei"; } }

        public override void Initialisierung()
        {
            Model = new NcDateiArtikelUpdateModel(Vorgang, this, ImportFilterItem, Automatisiert);
            if (!Automatisiert) View = new NcExportUpdateFilterArtikelView((NcDateiArtikelUpdateModel)Model);
            base.Initialisierung();
        }
    }

    public class NcDateiArtikelUpdateModel : NcExportUpdateFilterArtikelModel
    {
        public NcDateiArtikelUpdateModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, bool pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert) { }

        public override void ArtikelAbrufen(IDictionary<string, string> pFilterwerte) { ArtikelAbgerufen(NcDateiQuelle.Artikel(this, pFilterwerte)); }

        protected override NcTkProp TKPropErstellen(string pPrefix) { return new NcTkPropArtikel(Vorgang) { Instanz = pPrefix }; }
    }

    public class NcDateiKundenController : NcExportFilterKundenController
    {
        public NcDateiKundenController(NiVorgang pVorgang, bool pAutomatisiert) : base(pVorgang, pAutomatisiert) { }

        public override string FilterSystem { get { return "Datei"; } }

        public override void Initialisierung()
        {
            Model = new NcDateiKundenModel(Vorgang, this, ImportFilterItem, Automatisiert);
            if (!Automatisiert) View = new NcExportFilterKundenView((NcDateiKundenModel)Model);
            base.Initialisierung();
        }
    }

    public class NcDateiKundenModel : NcExportFilterKundenModel
    {
        public NcDateiKundenModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, bool pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert) { }

        public override void KundenAbrufen(IDictionary<string, string> pFilterwerte) { KundenAbgerufen(NcDateiQuelle.Kunden(this, pFilterwerte)); }

        protected override NcTkProp TKPropErstellen(string pPrefix) { return new NcTkPropKunden(Vorgang) { Instanz = pPrefix }; }
    }

    public class NcDateiKundenUpdateController : NcExportUpdateFilterKundenController
    {
        public NcDateiKundenUpdateController(NiVorgang pVorgang, bool pAutomatisiert) : base(pVorgang, pAutomatisiert) { }

        public override string FilterSystem { get { return "Datei"; } }

        public override void Initialisierung()
        {
            Model = new NcDateiKundenUpdateModel(Vorgang, this, ImportFilterItem, Automatisiert);
            if (!Automatisiert) View = new NcExportUpdateFilterKundenView((NcDateiKundenUpdateModel)Model);
            base.Initialisierung();
        }
    }

    public class NcDateiKundenUpdateModel : NcExportUpdateFilterKundenModel
    {
        public NcDateiKundenUpdateModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, bool pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert) { }

        public override void KundenAbrufen(IDictionary<string, string> pFilterwerte) { KundenAbgerufen(NcDateiQuelle.Kunden(this, pFilterwerte)); }

        protected override NcTkProp TKPropErstellen(string pPrefix) { return new NcTkPropKunden(Vorgang) { Instanz = pPrefix }; }
    }

    public class NcDateiBestellungenController : NcExportFilterAuftraegeController
    {
        public NcDateiBestellungenController(NiVorgang pVorgang, bool pAutomatisiert) : base(pVorgang, pAutomatisiert) { }

        public override string FilterSystem { get { return "Datei"; } }

        public override void Initialisierung()
        {
            Model = new NcDateiBestellungenModel(Vorgang, this, ImportFilterItem, Automatisiert);
            if (!Automatisiert) View = new NcExportFilterAuftraegeView((NcDateiBestellungenModel)Model);
            base.Initialisierung();
        }
    }

    public class NcDateiBestellungenModel : NcExportFilterAuftraegeModel
    {
        public NcDateiBestellungenModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, bool pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert) { }

        public override void AuftraegeAbrufen(IDictionary<string, string> pFilterwerte) { AuftraegeAbgerufen(NcDateiQuelle.Bestellungen(this, pFilterwerte)); }
    }

    public class NcDateiBestellungenUpdateController : NcExportUpdateFilterAuftraegeController
    {
        public NcDateiBestellungenUpdateController(NiVorgang pVorgang, bool pAutomatisiert) : base(pVorgang, pAutomatisiert) { }

        public override string FilterSystem { get { return "Datei"; } }

        public override void Initialisierung()
        {
            Model = new NcDateiBestellungenUpdateModel(Vorgang, this, ImportFilterItem, Automatisiert);
            if (!Automatisiert) View = new NcExportUpdateFilterAuftraegeView((NcDateiBestellungenUpdateModel)Model);
            base.Initialisierung();
        }
    }

    public class NcDateiBestellungenUpdateModel : NcExportUpdateFilterAuftraegeModel
    {
        public NcDateiBestellungenUpdateModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, bool pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert) { }

        public override void AuftraegeAbrufen(IDictionary<string, string> pFilterwerte) { AuftraegeAbgerufen(NcDateiQuelle.Bestellungen(this, pFilterwerte)); }
    }

    public class NcDateiBuchungenController : NcExportFilterBuchungenController
    {
        public NcDateiBuchungenController(NiVorgang pVorgang, bool pAutomatisiert) : base(pVorgang, pAutomatisiert) { }

        public override string FilterSystem { get { return "Datei"; } }

        public override void Initialisierung()
        {
            Model = new NcDateiBuchungenModel(Vorgang, this, ImportFilterItem, Automatisiert);
            if (!Automatisiert) View = new NcDateiBuchungenView((NcDateiBuchungenModel)Model);
            base.Initialisierung();
        }
    }

    /// <summary>
    /// Eine Buchung mit einer Auftragsnummer in der Spalte "Auftrag" ist diesem Auftrag zugeordnet, die anderen bleiben
    /// zum Zuordnen in der Ansicht.
    /// </summary>
    public class NcDateiBuchungenModel : NcExportFilterBuchungenModel
    {
        public NcDateiBuchungenModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, bool pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert) { }

        public override void BuchungenAbrufen(IDictionary<string, string> pFilterwerte)
        {
            List<NiToBuchung> lBuchungen = NcDateiQuelle.Lesen(this, "Buchungen*.csv", z => NcDateiQuelle.Passt(z, pFilterwerte), z =>
            {
                NcToBuchung lBuchung = NcDateiQuelle.Fuellen(new NcToBuchung(), z, "");
                string lAuftragsNr = z.Table.Columns.Contains("Auftrag") ? System.Convert.ToString(z["Auftrag"]) : "";
                if (lAuftragsNr != "")
                {
                    lBuchung.Auftrag = new NcToBestellung { AuftragsNr = lAuftragsNr };
                    lBuchung.Auftrag.Tk.AuftragsNr = NeToMemberStatus.Gesetzt;
                    lBuchung.Tk.Auftrag = NeToMemberStatus.Gesetzt;
                }
                return (NiToBuchung)lBuchung;
            });
            NeueBuchungenSetzen(lBuchungen.Where(b => b.Auftrag != null).ToList(), lBuchungen.Where(b => b.Auftrag == null).ToList());
        }
    }

    /// <summary>
    /// Die Zuordnungs-Ansicht zeigt die beiden Listen des Models.
    /// </summary>
    public class NcDateiBuchungenView : NcExportFilterBuchungsZuordnungView
    {
        public NcDateiBuchungenView(NcDateiBuchungenModel pModel) : base(pModel) { }

        protected override void Initialisierung()
        {
            ((NcExportFilterBuchungenModel)Model).NichtZugeordneteBuchungenGeandertEvent += NichtZugeordneteBuchungenDataGridBefuellen;
            ((NcExportFilterBuchungenModel)Model).ZugeordneteBuchungenGeandertEvent += ZugeordneteBuchungenDataGridBefuellen;
        }
    }
}
