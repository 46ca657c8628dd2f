// Stand-in für den Import-Filter eines Schnittstellen-Plug-ins (lib\Interface.*.dll, liegt nicht vor): ein Filter für
// alle sieben Vorgangsarten am Ziel-Element; er schreibt, was er erhält, als CSV-Dateien in dessen Ordner.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Filter;
using GalmeVio.Filter.Artikel.Import;
using GalmeVio.Filter.Artikel.ImportUpdate;
using GalmeVio.Filter.Bestellungen.Import;
using GalmeVio.Filter.Bestellungen.ImportUpdate;
using GalmeVio.Filter.Buchungen.Import;
using GalmeVio.Filter.Kunden.Import;
using GalmeVio.Filter.Kunden.ImportUpdate;
using GalmeVio.Framework.Filter.Import;
using GalmeVio.Framework.Filter.TKProp;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Interface.Datei
{
    public class NcDateiImportFilterController : NcImportFilterController, NiArtikelImportFilter, NiArtikelImportUpdateFilter, NiKundenImportFilter,
        NiKundenImportUpdateFilter, NiBestellungenImportFilter, NiBestellungenImportUpdateFilter, NiBuchungenImportFilter
    {
        public NcDateiImportFilterController(NiVorgang pVorgang, NiFilterItem pExportFilter)
            : base(pVorgang, pExportFilter, "Datei")
        {
        }

        private NcDateiImportFilterModel DateiModel
        {
            get { return (NcDateiImportFilterModel)Model; }
        }

        protected override void Initialisierung()
        {
            Model = new NcDateiImportFilterModel(Vorgang, this, ExportFilter);
            base.Initialisierung();
        }

        public List<NiToArtikel> ArtikelImportieren(List<NiToArtikel> pArtikelTos)
        {
            return DateiModel.ArtikelSchreiben("", pArtikelTos);
        }

        public List<NiToArtikel> ArtikelUpdaten(List<NiToArtikel> pArtikelTos)
        {
            return DateiModel.ArtikelSchreiben("Update-", pArtikelTos);
        }

        public void KundenImportieren(List<NiToKunde> pKundenTos)
        {
            DateiModel.KundenSchreiben("", pKundenTos);
        }

        public void KundenAktuallisieren(List<NiToKunde> pKundenTos)
        {
            DateiModel.KundenSchreiben("Update-", pKundenTos);
        }

        public List<NiToBestellung> BestellungenImportieren(List<NiToBestellung> pTosBestellungen, bool pNurKomplettImportieren)
        {
            return DateiModel.BestellungenSchreiben("", pTosBestellungen, true);
        }

        public List<NiToBestellung> BestellungenAktuallisieren(List<NiToBestellung> pImportierteBestellungen)
        {
            return DateiModel.BestellungenSchreiben("Update-", pImportierteBestellungen, false);
        }

        public IList<NiToBuchung> BuchungenImportieren(IList<NiToBuchung> pTosBuchungen, bool pNurKomplettImportieren)
        {
            return DateiModel.BuchungenSchreiben(pTosBuchungen);
        }

        // Die Schnittstellen verlangen auch diese; das Hauptprogramm ruft sie nicht auf, der Stand-in bietet sie nicht an.
        public bool ArtikelVorhanden(NiToArtikel pToArtikel) { throw new NotSupportedException(); }
        public bool KundeVorhanden(NiToKunde pToKunde) { throw new NotSupportedException(); }
        public bool KundeVorhanden(string KundenNr) { throw new NotSupportedException(); }
        public bool BestellungVorhanden(NiToBestellung pToBestellung) { throw new NotSupportedException(); }
        public void BestellungenVervollstaendigen(ref List<NiToBestellung> pTosBestellungen, bool pKundenMuessenVorhandenSein, bool pArtikelMuessenVorhandenSein) { throw new NotSupportedException(); }
        public void AuftragAutomatischZuordnen(NiToBuchung pBuchung) { throw new NotSupportedException(); }
        public void AuftraegeManuellZuordnen(IList<NiToBuchung> pBuchungen, Control pParentControl) { throw new NotSupportedException(); }
        public bool BuchungBereitsGebucht(NiToBuchung pBuchung) { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Schreibt je TO eine Zeile; die Spalten sind die Felder, die sein Tk als gesetzt führt (Unterobjekte mit Präfix,
    /// Listen in eigenen Dateien mit dem Schlüssel des Haupt-TOs).
    /// </summary>
    public class NcDateiImportFilterModel : NcImportFilterModel
    {
        public NcDateiImportFilterModel(NiVorgang pVorgang, NiFilterItem pImportFilter, NiFilterItem pExportFilter)
            : base(pVorgang, pImportFilter, pExportFilter)
        {
        }

        /// <summary>
        /// Der Stand-in hat keine eigenen Übertragungs-Einstellungen; die übergebenen bleiben, wie sie sind.
        /// </summary>
        public override void TkPropErstellen(ref NiTkProp pTkProp)
        {
        }

        internal List<NiToArtikel> ArtikelSchreiben(string pPraefix, List<NiToArtikel> pArtikel)
        {
            Schreiben(pPraefix + "Artikel*.csv", pArtikel.Select(a => Felder(a, "", new Dictionary<string, string>())));
            Schreiben(pPraefix + "Preise*.csv", pArtikel.Where(a => a.Preise != null).SelectMany(a => a.Preise.Select(p => Felder(p, "",
                new Dictionary<string, string> { { "ArtikelNr", a.ArtikelNr }, { "PreisGruppe", p.PreisGruppe == null ? "" : p.PreisGruppe.Name } }))));
            return pArtikel;
        }

        internal void KundenSchreiben(string pPraefix, List<NiToKunde> pKunden)
        {
            Schreiben(pPraefix + "Kunden*.csv", pKunden.Select(k => k.KundenAdresse == null ? Felder(k, "", new Dictionary<string, string>())
                                                                                          : Felder(k.KundenAdresse, "Adresse.", Felder(k, "", new Dictionary<string, string>()))));
        }

        internal List<NiToBestellung> BestellungenSchreiben(string pPraefix, List<NiToBestellung> pBestellungen, bool pMitPositionen)
        {
            Schreiben(pPraefix + "Bestellungen*.csv", pBestellungen.Select(b => Felder(b, "", new Dictionary<string, string>())));
            if (pMitPositionen)
            {
                Schreiben(pPraefix + "Positionen*.csv", pBestellungen.Where(b => b.Positionen != null).SelectMany(b => b.Positionen.Select(p => Felder(p, "",
                    new Dictionary<string, string> { { "AuftragsNr", b.AuftragsNr } }))));
            }
            return pBestellungen;
        }

        internal IList<NiToBuchung> BuchungenSchreiben(IList<NiToBuchung> pBuchungen)
        {
            Schreiben("Buchungen*.csv", pBuchungen.Select(b => Felder(b, "", new Dictionary<string, string> { { "Auftrag", b.Auftrag == null ? "" : b.Auftrag.AuftragsNr } })));
            return pBuchungen;
        }

        /// <summary>
        /// Die Felder, die das Tk des TOs als gesetzt führt und die sich als Text schreiben lassen, unter pPraefix + Name.
        /// </summary>
        private static Dictionary<string, string> Felder(object pTo, string pPraefix, Dictionary<string, string> pZeile)
        {
            object lTk = pTo.GetType().GetProperty("Tk").GetValue(pTo, null);
            foreach (PropertyInfo lTkFeld in lTk.GetType().GetProperties().Where(f => f.PropertyType == typeof(NeToMemberStatus)))
            {
                PropertyInfo lFeld = pTo.GetType().GetProperty(lTkFeld.Name);
                if (lFeld == null || (((NeToMemberStatus)lTkFeld.GetValue(lTk, null)) & NeToMemberStatus.Gesetzt) == 0)
                {
                    continue;
                }
                object lWert = lFeld.GetValue(pTo, null);
                if (lWert is IConvertible)
                {
                    pZeile[pPraefix + lFeld.Name] = Convert.ToString(lWert, CultureInfo.InvariantCulture);
                }
            }
            return pZeile;
        }

        private void Schreiben(string pMuster, IEnumerable<Dictionary<string, string>> pZeilen)
        {
            List<Dictionary<string, string>> lZeilen = pZeilen.ToList();
            if (lZeilen.Count == 0)
            {
                return;
            }
            DataTable lTabelle = new DataTable();
            foreach (string lSpalte in lZeilen.SelectMany(z => z.Keys).Distinct())
            {
                lTabelle.Columns.Add(lSpalte);
            }
            foreach (Dictionary<string, string> lZeile in lZeilen)
            {
                DataRow lDatenZeile = lTabelle.NewRow();
                foreach (KeyValuePair<string, string> lFeld in lZeile)
                {
                    lDatenZeile[lFeld.Key] = lFeld.Value;
                }
                lTabelle.Rows.Add(lDatenZeile);
            }
            string lDatei = ((NcDateiInterfaceItem)ImportInterfaceItem).Connector(Vorgang, pMuster).CSVDokumenteSchreiben(lTabelle);
            FortschrittMelden(string.Format("{0} Datensätze nach {1} geschrieben.", lZeilen.Count, lDatei));
        }
    }
}
