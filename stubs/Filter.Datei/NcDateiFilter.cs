// Stand-in für ein Filter-Plug-in (lib\Filter.*.dll): die echten Filter sind eigene Produkte und liegen nicht vor.
// Geschrieben nach dem Vertrag, den das Hauptprogramm vorgibt: ein NcFilter mit einer Gruppe am Quell-Element der
// Dateiablage (Interface.Datei), die die sieben Export-Filter anmeldet; ihre Models lesen die CSV-Dateien des
// Quellordners über den CSV-Connector des Programms in die NcTo*-Objekte des Programms.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Artikel;
using GalmeVio.Filter.Artikel.Import;
using GalmeVio.Filter.Artikel.ImportUpdate;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Filter.Bestellungen.Import;
using GalmeVio.Filter.Bestellungen.ImportUpdate;
using GalmeVio.Filter.Buchungen.Import;
using GalmeVio.Filter.Export;
using GalmeVio.Filter.Kunden;
using GalmeVio.Filter.Kunden.Import;
using GalmeVio.Filter.Kunden.ImportUpdate;
using GalmeVio.Framework.Filter;
using GalmeVio.Framework.Filter.ItemGroup;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Interface.CSVConnector;
using GalmeVio.Interface;
using GalmeVio.Interface.Datei;

namespace GalmeVio.Filter.Datei
{
    /// <summary>
    /// Der Filter; der Modul-Loader legt ihn nach den Schnittstellen an, so dass das Quell-Element schon bekannt ist.
    /// </summary>
    public class NcDateiFilter : NcFilter
    {
        public NcDateiFilter()
        {
            foreach (NcDateiInterfaceItem lQuelle in NcEnvironment.InterfaceItems.OfType<NcDateiInterfaceItem>().Where(i => i.VerfuegbareImportFilter.Count == 0).ToList())
            {
                FilterItemGroups.Add(new NcDateiFilterItemGroup(lQuelle));
            }
        }
    }

    /// <summary>
    /// Meldet je Vorgangsart einen Export-Filter an; gepaart wird er mit dem gleichnamigen Import-Filter des Ziels.
    /// </summary>
    public class NcDateiFilterItemGroup : NcFilterItemGroup
    {
        public NcDateiFilterItemGroup(NiInterfaceItem pQuelle)
            : base(pQuelle, "Datei")
        {
            AddExportFilter(NeVorgangsArten.Artikel, "Datei-Artikel", typeof(NiArtikelImportFilter), "Filter->Datei->Artikel", (v, a) => new NcDateiArtikelController(v, a), null);
            AddExportFilter(NeVorgangsArten.ArtikelUpdate, "Datei-ArtikelUpdate", typeof(NiArtikelImportUpdateFilter), "Filter->Datei->ArtikelUpdate", (v, a) => new NcDateiArtikelUpdateController(v, a), null);
            AddExportFilter(NeVorgangsArten.Kunden, "Datei-Kunden", typeof(NiKundenImportFilter), "Filter->Datei->Kunden", (v, a) => new NcDateiKundenController(v, a), null);
            AddExportFilter(NeVorgangsArten.KundenUpdate, "Datei-KundenUpdate", typeof(NiKundenImportUpdateFilter), "Filter->Datei->KundenUpdate", (v, a) => new NcDateiKundenUpdateController(v, a), null);
            AddExportFilter(NeVorgangsArten.Bestellungen, "Datei-Bestellungen", typeof(NiBestellungenImportFilter), "Filter->Datei->Bestellungen", (v, a) => new NcDateiBestellungenController(v, a), null);
            AddExportFilter(NeVorgangsArten.BestellungenUpdate, "Datei-BestellungenUpdate", typeof(NiBestellungenImportUpdateFilter), "Filter->Datei->BestellungenUpdate", (v, a) => new NcDateiBestellungenUpdateController(v, a), null);
            AddExportFilter(NeVorgangsArten.Buchungen, "Datei-Buchungen", typeof(NiBuchungenImportFilter), "Filter->Datei->Buchungen", (v, a) => new NcDateiBuchungenController(v, a), null);
            Initialisieren();
        }
    }

    /// <summary>
    /// Liest die Dateien des Quellordners: je Zeile ein TO, die Spalten heißen wie seine Eigenschaften.
    /// </summary>
    internal static class NcDateiQuelle
    {
        internal static List<NiToArtikel> Artikel(NcExportFilterModel pModel, IDictionary<string, string> pFilterwerte)
        {
            Dictionary<string, NcToArtikel> lArtikel = Lesen(pModel, "Artikel*.csv", z => Passt(z, pFilterwerte), z => Fuellen(new NcToArtikel(), z, ""))
                .GroupBy(a => a.ArtikelNr ?? "").ToDictionary(g => g.Key, g => g.First());
            Anhaengen(pModel, "Preise*.csv", "ArtikelNr", lArtikel, z => Fuellen(new NcToArtikelPreis(), z, ""), (a, p, z) =>
            {
                if (z.Table.Columns.Contains("PreisGruppe") && Convert.ToString(z["PreisGruppe"]) != "")
                {
                    p.PreisGruppe = new NcToPreisGruppe { Name = Convert.ToString(z["PreisGruppe"]) };
                    p.Tk.PreisGruppe = NeToMemberStatus.Gesetzt;
                }
                a.Preise = a.Preise ?? new List<NiToArtikelPreis>();
                a.Tk.Preise = NeToMemberStatus.Gesetzt;
                a.Preise.Add(p);
            });
            return lArtikel.Values.Cast<NiToArtikel>().ToList();
        }

        internal static List<NiToKunde> Kunden(NcExportFilterModel pModel, IDictionary<string, string> pFilterwerte)
        {
            return Lesen(pModel, "Kunden*.csv", z => Passt(z, pFilterwerte), z =>
            {
                NcToKunde lKunde = Fuellen(new NcToKunde(), z, "");
                lKunde.KundenAdresse = Fuellen(new NcToAdresse(), z, "Adresse.");
                lKunde.Tk.KundenAdresse = NeToMemberStatus.Gesetzt;
                return (NiToKunde)lKunde;
            });
        }

        internal static List<NiToBestellung> Bestellungen(NcExportFilterModel pModel, IDictionary<string, string> pFilterwerte)
        {
            Dictionary<string, NcToBestellung> lBestellungen = Lesen(pModel, "Bestellungen*.csv", z => Passt(z, pFilterwerte), z => Fuellen(new NcToBestellung(), z, ""))
                .GroupBy(b => b.AuftragsNr ?? "").ToDictionary(g => g.Key, g => g.First());
            Anhaengen(pModel, "Positionen*.csv", "AuftragsNr", lBestellungen, z => Fuellen(new NcToBestellPosition(), z, ""), (b, p, z) =>
            {
                b.Positionen = b.Positionen ?? new List<NiToBestellPosition>();
                b.Tk.Positionen = NeToMemberStatus.Gesetzt;
                b.Positionen.Add(p);
            });
            return lBestellungen.Values.Cast<NiToBestellung>().ToList();
        }

        /// <summary>
        /// Eine Zeile passt, wenn jede Filter-Spalte den Filterwert trägt.
        /// </summary>
        internal static bool Passt(DataRow pZeile, IDictionary<string, string> pFilterwerte)
        {
            return pFilterwerte.All(f => pZeile.Table.Columns.Contains(f.Key) && Convert.ToString(pZeile[f.Key]) == f.Value);
        }

        /// <summary>
        /// Hängt die Zeilen der Dateien pMuster über die Spalte pSchluessel an die schon gelesenen TOs.
        /// </summary>
        private static void Anhaengen<T, K>(NcExportFilterModel pModel, string pMuster, string pSchluessel, Dictionary<string, T> pTos, Func<DataRow, K> pZeile, Action<T, K, DataRow> pAnhaengen)
        {
            Lesen(pModel, pMuster, z => pTos.ContainsKey(Convert.ToString(z[pSchluessel])), z =>
            {
                pAnhaengen(pTos[Convert.ToString(z[pSchluessel])], pZeile(z), z);
                return z;
            });
        }

        /// <summary>
        /// Liest die Dateien pMuster; jede Zeile, die pAuswahl annimmt, wird über pZeile zum TO. Eine ganz übernommene Datei
        /// wird quittiert (Archiv); eine Datei, deren Zeilen sich nicht lesen lassen, kommt mit der Fehlermeldung in den
        /// Fehlerordner, und der Lauf meldet sie.
        /// </summary>
        internal static List<T> Lesen<T>(NcExportFilterModel pModel, string pMuster, Func<DataRow, bool> pAuswahl, Func<DataRow, T> pZeile)
        {
            List<T> lErgebnis = new List<T>();
            NcCSVConnectorController lConnector = ((NcDateiInterfaceItem)pModel.ExportInterfaceItem).Connector(pModel.Vorgang, pMuster);
            foreach (NiCSVDatei lDatei in lConnector.CSVDokumenteEinlesen())
            {
                List<T> lTos = new List<T>();
                bool lAlleUebernommen = true;
                try
                {
                    foreach (DataRow lZeile in lDatei.CSVDokument == null ? new List<DataRow>() : lDatei.CSVDokument.Rows.Cast<DataRow>().ToList())
                    {
                        if (pAuswahl(lZeile))
                        {
                            lTos.Add(pZeile(lZeile));
                        }
                        else
                        {
                            lAlleUebernommen = false;
                        }
                    }
                }
                catch (Exception lEx)
                {
                    lConnector.FehlerhafteCSVDateiBehandeln(lDatei, lEx.Message);
                    NcEnvironment.Log.Error(pModel.Vorgang, lEx, pModel.ExportFilter.Automatisiert, "Die Datei {0} ließ sich nicht lesen und liegt jetzt im Fehlerordner: {1}", lDatei.DateiName, lEx.Message);
                    continue;
                }
                lErgebnis.AddRange(lTos);
                if (lAlleUebernommen)
                {
                    lConnector.CSVDateiQuittieren(lDatei);
                }
            }
            return lErgebnis;
        }

        /// <summary>
        /// Setzt die Eigenschaften einfachen Typs aus den Spalten pPraefix + Name und führt sie im Tk als gesetzt.
        /// </summary>
        internal static T Fuellen<T>(T pTo, DataRow pZeile, string pPraefix)
        {
            object lTk = pTo.GetType().GetProperty("Tk").GetValue(pTo, null);
            foreach (DataColumn lSpalte in pZeile.Table.Columns)
            {
                string lWert = Convert.ToString(pZeile[lSpalte]);
                PropertyInfo lFeld = lSpalte.ColumnName.StartsWith(pPraefix) ? pTo.GetType().GetProperty(lSpalte.ColumnName.Substring(pPraefix.Length)) : null;
                if (lWert == "" || lFeld == null || !lFeld.CanWrite || !typeof(IConvertible).IsAssignableFrom(lFeld.PropertyType))
                {
                    continue;
                }
                lFeld.SetValue(pTo, lFeld.PropertyType.IsEnum ? Enum.Parse(lFeld.PropertyType, lWert) : Convert.ChangeType(lWert, lFeld.PropertyType, CultureInfo.InvariantCulture), null);
                PropertyInfo lTkFeld = lTk.GetType().GetProperty(lFeld.Name);
                if (lTkFeld != null)
                {
                    lTkFeld.SetValue(lTk, NeToMemberStatus.Gesetzt, null);
                }
            }
            return pTo;
        }
    }
}
