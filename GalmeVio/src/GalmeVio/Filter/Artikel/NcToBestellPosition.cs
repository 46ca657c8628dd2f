/*
 * Carries one order position as a filter transfer object. It holds article number, texts,
 * quantity, tax rate, dimensions, net and gross prices and discounts, ten free fields, a nested
 * unit and group, a list of slave articles and a key object. Each labelled property gets a display
 * text and a number through NaFeldInformation. The nested objects are marked with
 * NaInnerToInformation instead and carry a label only. The constructor creates an
 * NcTkBestellPosition, so Tk is not null right after construction.
 */
using System.Collections.Generic;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Artikel {
    public class NcToBestellPosition : NcTo, NiToBestellPosition {
        #region Properties

        [NaFeldInformation("Artikel-Nr.", 0)]
        public string ArtikelNr { get; set; }

        [NaFeldInformation("Bezeichnung", 1)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Menge uses number 6 while its unit sits in the nested Einheit object below, so quantity
        /// and unit are filtered as two separate members.
        /// </summary>
        [NaFeldInformation("Menge", 6)]
        public double Menge { get; set; }

        [NaInnerToInformation("Einheit")]
        public NiToEinheit Einheit { get; set; }


        [NaFeldInformation("Steuersatz", 5)]
        public double Steuersatz { get; set; }


        /// <summary>
        /// The numbers in these attributes are not unique and not contiguous. Gewicht, Hoehe and
        /// Breite all use 8, Bruttopreis and both discounts use 3, and 7, 10 and 11 are never used,
        /// so the number cannot identify a single field.
        /// </summary>
        [NaFeldInformation("Gewicht", 8)]
        public double Gewicht { get; set; }

        [NaFeldInformation("Höhe", 8)]
        public double Hoehe { get; set; }

        [NaFeldInformation("Breite", 8)]
        public double Breite { get; set; }

        [NaFeldInformation("Netto-Preis", 2)]
        public double Nettopreis { get; set; }

        [NaFeldInformation("Brutto-Preis", 3)]
        public double Bruttopreis { get; set; }

        [NaFeldInformation("Netto-Rabatt", 3)]
        public double Nettorabatt { get; set; }

        [NaFeldInformation("Brutto-Rabatt", 3)]
        public double Bruttorabatt { get; set; }

        [NaFeldInformation("EAN", 9)]
        public string EAN { get; set; }

        [NaFeldInformation("Kurzbeschreibung", 4)]
        public string KurzBeschreibung { get; set; }

        [NaFeldInformation("Beschreibung", 4)]
        public string Beschreibung { get; set; }

        [NaInnerToInformation("Gruppe")]
        public NiToArtikelKategorie Gruppe { get; set; }


        [NaFeldInformation("Auftragsposition-Nr. extern", 12)]
        public string AuftragsPositionNrExtern { get; set; }

        /// <summary>
        /// The ten free fields map in order onto numbers 13 to 22, for example Freifeld1 to 13 and
        /// Freifeld10 to 22.
        /// </summary>
        [NaFeldInformation("Freifeld 1", 13)]
        public string Freifeld1 { get; set; }

        [NaFeldInformation("Freifeld 2", 14)]
        public string Freifeld2 { get; set; }

        [NaFeldInformation("Freifeld 3", 15)]
        public string Freifeld3 { get; set; }

        [NaFeldInformation("Freifeld 4", 16)]
        public string Freifeld4 { get; set; }

        [NaFeldInformation("Freifeld 5", 17)]
        public string Freifeld5 { get; set; }

        [NaFeldInformation("Freifeld 6", 18)]
        public string Freifeld6 { get; set; }

        [NaFeldInformation("Freifeld 7", 19)]
        public string Freifeld7 { get; set; }

        [NaFeldInformation("Freifeld 8", 20)]
        public string Freifeld8 { get; set; }

        [NaFeldInformation("Freifeld 9", 21)]
        public string Freifeld9 { get; set; }

        [NaFeldInformation("Freifeld 10", 22)]
        public string Freifeld10 { get; set; }


        /// <summary>
        /// SlaveArtikel has no attribute and the constructor does not create the list, so it stays
        /// null until a caller assigns one.
        /// </summary>
        public List<NiToArtikel> SlaveArtikel { get; set; }


        /// <summary>
        /// Typed as the interface, but the constructor always assigns an NcTkBestellPosition.
        /// </summary>
        public NiTkBestellPosition Tk { get; set; }

        #endregion

        #region Konstruktor

        public NcToBestellPosition() { Tk = new NcTkBestellPosition(); }

        #endregion
    }
}
