/*
 * Print settings enums for print area and format orientation, duplex, paper size, quality and
 * scaling. Each is numbered from 10 in steps of 10, so the default 0 is no member.
 */
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.General.Drucken.PDF
{
    public enum NeAusrichtungenDruckbereich
    {
        Beliebig = 10,
        Hochformat = 20,
        Querformat = 30,
    }

    public enum NeAusrichtungenFormat
    {
        Standard = 10,
        Hochformat = 20,
        Querformat = 30,
    }

    public enum NeDuplex
    {
        Aus = 10,
        Vertikal = 20,
        Horizontal = 30,
    }

    public enum NePapiergroessen
    {
        Standard = 10,
        A3 = 20,
        A4 = 30,
        A5 = 40,
        B4 = 50,
        B5 = 60,
        Legal = 70,
        Letter = 80,
        Ledger = 90,
        Executive = 100,
        Folio = 110,
    }

    /// <summary>
    /// From Hoch on, a higher value means lower quality; Standard (10) lies outside that scale.
    /// </summary>
    public enum NeQualitaeten
    {
        Standard = 10,
        Hoch = 20,
        Mittel = 30,
        Niedrig = 40,
        Entwurf = 50,
    }

    public enum NeSkalierung
    {
        Aus = 10,
        [NaFeldInformation(81, typeof(Texte))]
        AnPapiergroesseAnpassen = 20,
        Frei = 30,
    }
}
