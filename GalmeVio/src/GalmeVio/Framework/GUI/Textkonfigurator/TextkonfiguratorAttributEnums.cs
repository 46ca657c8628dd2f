/*
 * Enums for the Textkonfigurator namespace. They give attribute block kinds, the decimal separator
 * and the instance an attribute reads from. They also hold the available constants and the letter
 * case. Numbered instance members carry ordinal display labels through NaFeldInformation.
 */
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    internal enum NeAttributTypen
    {
        Text = 10,
        TransferObjekt = 20,
        IFStatement = 30,
        DatumFormatieren = 40,
        Konstante = 50,
    }

    /// <summary>
    /// Same name as the public NeDezimalTrenner in GalmeVio.Framework.GUI.TextKonfigurator, but
    /// valued 10 and 20 instead of 0 and 1. A cast between the two does not keep the meaning, so
    /// map them by member name.
    /// </summary>
    internal enum NeDezimalTrenner
    {
        Punkt = 10,
        Komma = 20,
    }

    /// <summary>
    /// Numbered members step by 10 within a group, for example ArtikelBild3 = 130 + 2 × 10 = 150.
    /// The first two values equal those of the grid's NeInstanzTypen.
    /// </summary>
    public enum NeInstanzTypen
    {
        Lieferadresse = 10,
        Rechnungsadresse = 20,
        [NaFeldInformation("1. Auftragsposition")]
        Auftragsposition1 = 30,
        [NaFeldInformation("2. Auftragsposition")]
        Auftragsposition2 = 40,
        [NaFeldInformation("3. Auftragsposition")]
        Auftragsposition3 = 50,
        [NaFeldInformation("4. Auftragsposition")]
        Auftragsposition4 = 60,
        [NaFeldInformation("1. Artikel-Kategorie")]
        Artikelkategorie1 = 70,
        [NaFeldInformation("2. Artikel-Kategorie")]
        Artikelkategorie2 = 80,
        [NaFeldInformation("3. Artikel-Kategorie")]
        Artikelkategorie3 = 90,
        [NaFeldInformation("1. Artikel-URL")]
        ArtikelURL1 = 100,
        [NaFeldInformation("2. Artikel-URL")]
        ArtikelURL2 = 110,
        [NaFeldInformation("3. Artikel-URL")]
        ArtikelURL3 = 120,
        [NaFeldInformation("1. Artikel-Bild")]
        ArtikelBild1 = 130,
        [NaFeldInformation("2. Artikel-Bild")]
        ArtikelBild2 = 140,
        [NaFeldInformation("3. Artikel-Bild")]
        ArtikelBild3 = 150,
        [NaFeldInformation("4. Artikel-Bild")]
        ArtikelBild4 = 160,
        [NaFeldInformation("5. Artikel-Bild")]
        ArtikelBild5 = 170,
        [NaFeldInformation("Master-Artikel")]
        MasterArtikel = 180,
        Kundenadresse = 190,
    }

    public enum NeKonstanten
    {
        NOW = 10,
    }

    internal enum NeSchreibweisen
    {
        Unveraendert = 10,
        AllesGross = 20,
        AllesKlein = 30,
    }
}
