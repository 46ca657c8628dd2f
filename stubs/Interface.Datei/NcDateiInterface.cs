// Stand-in für ein Schnittstellen-Plug-in (lib\Interface.*.dll): die echten Schnittstellen sind eigene Produkte und
// liegen nicht vor. Geschrieben nach dem Vertrag, den das Hauptprogramm vorgibt: eine Schnittstelle "Dateiablage" mit
// einer Gruppe, darin ein Quell- und ein Ziel-Element; jedes arbeitet auf einem Ordner (Einstellung des Elements)
// über den CSV-Connector des Programms (lokaler Ordner, ';', Kopfzeile).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using GalmeVio.Common.Enumerations;
using GalmeVio.Filter;
using GalmeVio.Filter.Artikel;
using GalmeVio.Filter.Artikel.Import;
using GalmeVio.Filter.Artikel.ImportUpdate;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Filter.Bestellungen.Import;
using GalmeVio.Filter.Bestellungen.ImportUpdate;
using GalmeVio.Filter.Buchungen.Import;
using GalmeVio.Filter.Kunden;
using GalmeVio.Filter.Kunden.Import;
using GalmeVio.Filter.Kunden.ImportUpdate;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Interface;
using GalmeVio.Framework.Interface.CSVConnector;

namespace GalmeVio.Interface.Datei
{
    /// <summary>
    /// Die Schnittstelle "Dateiablage"; der Modul-Loader legt sie über den parameterlosen Konstruktor an.
    /// </summary>
    public class NcDateiInterface : NcInterface
    {
        public NcDateiInterface()
            : base("Dateiablage", "Dateiablage (CSV)")
        {
            InterfaceItemGroups.Add(new NcDateiInterfaceItemGroup(this));
        }
    }

    /// <summary>
    /// Die Gruppe mit dem Quell- und dem Ziel-Ordner.
    /// </summary>
    public class NcDateiInterfaceItemGroup : NcInterfaceItemGroup
    {
        public NcDateiInterfaceItemGroup(NiInterface pInterface)
            : base("Ordner", "CSV-Ordner", pInterface)
        {
            InterfaceItems.Add(new NcDateiInterfaceItem("Quelle", "Quellordner", this, false));
            InterfaceItems.Add(new NcDateiInterfaceItem("Ziel", "Zielordner", this, true));
        }
    }

    /// <summary>
    /// Ein Ordner mit CSV-Dateien. Das Ziel-Element nimmt alle sieben Vorgangsarten an; die Nachschlagelisten sind leer.
    /// </summary>
    public class NcDateiInterfaceItem : NiInterfaceItem
    {
        private NiVorgang mVorgang;
        private Dictionary<Type, NdNeueImportFilterInstanz> mVerfuegbareImportFilter = new Dictionary<Type, NdNeueImportFilterInstanz>();

        public NcDateiInterfaceItem(string pName, string pBezeichnung, NiInterfaceItemGroup pInterfaceItemGroup, bool pZiel)
        {
            Name = pName;
            Bezeichnung = pBezeichnung;
            InterfaceItemGroup = pInterfaceItemGroup;
            if (pZiel)
            {
                foreach (Type lTyp in new[] { typeof(NiArtikelImportFilter), typeof(NiArtikelImportUpdateFilter), typeof(NiKundenImportFilter), typeof(NiKundenImportUpdateFilter),
                                              typeof(NiBestellungenImportFilter), typeof(NiBestellungenImportUpdateFilter), typeof(NiBuchungenImportFilter) })
                {
                    mVerfuegbareImportFilter.Add(lTyp, (pVorgang, pExportFilter) => new NcDateiImportFilterController(pVorgang, pExportFilter));
                }
            }
        }

        public string Name { get; private set; }
        public string Bezeichnung { get; private set; }
        public NiInterfaceItemGroup InterfaceItemGroup { get; private set; }

        /// <summary>
        /// Wie bei der Gruppe: beim ersten Zugriff gesucht, sonst angelegt.
        /// </summary>
        public NiVorgang Vorgang
        {
            get
            {
                if (mVorgang == null)
                {
                    mVorgang = NcEnvironment.Vorgaenge.VorgangSuchen(InterfaceItemGroup.Interface, InterfaceItemGroup, this)
                               ?? NcEnvironment.Vorgaenge.VorgangAnlegen(InterfaceItemGroup.Interface, InterfaceItemGroup, this);
                }
                return mVorgang;
            }
        }

        public Image Icon16x16 { get; } = new Bitmap(16, 16);
        public Image Icon24x24 { get; } = new Bitmap(24, 24);
        public Image Icon72x72 { get; } = new Bitmap(72, 72);
        public Dictionary<Type, NdNeueImportFilterInstanz> VerfuegbareImportFilter { get { return mVerfuegbareImportFilter; } }
        public RegionInfo Herkunftsland { get; } = new RegionInfo("DE");
        public List<NiKundenGruppe> KundenGruppen { get; } = new List<NiKundenGruppe>();
        public List<NiArtikelKategorie> ArtikelKategorien { get; } = new List<NiArtikelKategorie>();
        public List<NiEinheit> Einheiten { get; } = new List<NiEinheit>();
        public List<NiPreisGruppe> PreisGruppen { get; } = new List<NiPreisGruppe>();
        public List<NiSteuersatz> Steuersaetze { get; } = new List<NiSteuersatz>();
        public List<NiBestellStatus> BestellStatus { get; } = new List<NiBestellStatus>();
        public List<NiHersteller> Hersteller { get; } = new List<NiHersteller>();
        public List<NiLieferant> Lieferanten { get; } = new List<NiLieferant>();
        public List<NiZahlungsart> Zahlungsarten { get; } = new List<NiZahlungsart>();
        public List<NiVersandart> Versandarten { get; } = new List<NiVersandart>();

        /// <summary>
        /// Der Ordner des Elements; ohne Einstellung der Unterordner Dateien\Name des Programmordners.
        /// </summary>
        public string Verzeichnis
        {
            get
            {
                string lVerzeichnis = new NcPropDateiOrdner(Vorgang).Verzeichnis;
                return string.IsNullOrEmpty(lVerzeichnis) ? Path.Combine(NcEnvironment.ProgrammVerzeichnis, "Dateien", Name) : lVerzeichnis;
            }
            set { new NcPropDateiOrdner(Vorgang).Verzeichnis = value; }
        }

        /// <summary>
        /// Der CSV-Connector auf die Dateien pMuster des Ordners. Quittierte Dateien wandern in den Unterordner Archiv,
        /// fehlerhafte mit einer .log-Datei in den Unterordner Fehler.
        /// </summary>
        public NcCSVConnectorController Connector(NiVorgang pVorgang, string pMuster)
        {
            string lVerzeichnis = Verzeichnis;
            NcCSVConnectorKonfiguration lKonfiguration = new NcCSVConnectorKonfiguration();
            lKonfiguration.DateiVerbindungsArt = NeDateiVerbindungsArten.Lokal;
            lKonfiguration.LokalesVerzeichnis = lVerzeichnis;
            lKonfiguration.DateiNamenMuster = pMuster;
            lKonfiguration.TrennungDerSpalten = NeTrennungDerSpalten.Trennzeichen;
            lKonfiguration.CSVTrennzeichen = ";";
            lKonfiguration.SpaltenUeberschriftenVerwenden = true;
            lKonfiguration.FeldinhalteInAnfuehrungszeichen = true;
            lKonfiguration.NurFelderInAnfuehrungszeichenWennBenoetigt = true;
            lKonfiguration.SicherungsVerzeichnisVerbindungsArt = NeDateiVerbindungsArten.Lokal;
            lKonfiguration.SicherungsVerzeichnis = Directory.CreateDirectory(Path.Combine(lVerzeichnis, "Archiv")).FullName;
            lKonfiguration.FehlerVerzeichnisVerbindungsArt = NeDateiVerbindungsArten.Lokal;
            lKonfiguration.FehlerVerzeichnis = Directory.CreateDirectory(Path.Combine(lVerzeichnis, "Fehler")).FullName;
            return new NcCSVConnectorController(pVorgang, lKonfiguration, false);
        }
    }

    /// <summary>
    /// Die Einstellung eines Elements: sein Ordner.
    /// </summary>
    public class NcPropDateiOrdner : NcEinstellungen
    {
        public NcPropDateiOrdner(NiVorgang pVorgang)
            : base(pVorgang)
        {
        }

        [NaEinstellung()]
        public string Verzeichnis
        {
            get { return this.EigenschaftLaden("", () => this.Verzeichnis); }
            set { this.EigenschaftGeandert(() => this.Verzeichnis, value); }
        }
    }
}
