/*
 * Free field types as an enum stepping by 10, each value tagged with an NaFeldInformation display
 * text; thirty numbered slots run from 10 to 300, then Datum, Zahl and Text follow at 310, 320 and
 * 330.
 */
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.Filter.Freifelder
{
  /// <summary>
  /// Typen der Freifelder
  /// </summary>
  public enum NeFreifeldTyp
  {
    /// <summary>
    /// Each numbered value is ten times its slot number, so the slot is the value divided by 10;
    /// for example 120 / 10 gives Freifeld12.
    /// </summary>
    [NaFeldInformation("Freifeld 1")]
    Freifeld1 = 10,
    [NaFeldInformation("Freifeld 2")]
    Freifeld2 = 20,
    [NaFeldInformation("Freifeld 3")]
    Freifeld3 = 30,
    [NaFeldInformation("Freifeld 4")]
    Freifeld4 = 40,
    [NaFeldInformation("Freifeld 5")]
    Freifeld5 = 50,
    [NaFeldInformation("Freifeld 6")]
    Freifeld6 = 60,
    [NaFeldInformation("Freifeld 7")]
    Freifeld7 = 70,
    [NaFeldInformation("Freifeld 8")]
    Freifeld8 = 80,
    [NaFeldInformation("Freifeld 9")]
    Freifeld9 = 90,
    /// <summary>
    /// The values are ints with gaps between them, so casting an int that is not listed, such as
    /// 15, still compiles and yields an unnamed enum value.
    /// </summary>
    [NaFeldInformation("Freifeld 10")]
    Freifeld10 = 100,
    [NaFeldInformation("Freifeld 11")]
    Freifeld11 = 110,
    [NaFeldInformation("Freifeld 12")]
    Freifeld12 = 120,
    [NaFeldInformation("Freifeld 13")]
    Freifeld13 = 130,
    [NaFeldInformation("Freifeld 14")]
    Freifeld14 = 140,
    [NaFeldInformation("Freifeld 15")]
    Freifeld15 = 150,
    [NaFeldInformation("Freifeld 16")]
    Freifeld16 = 160,
    [NaFeldInformation("Freifeld 17")]
    Freifeld17 = 170,
    [NaFeldInformation("Freifeld 18")]
    Freifeld18 = 180,
    [NaFeldInformation("Freifeld 19")]
    Freifeld19 = 190,
    [NaFeldInformation("Freifeld 20")]
    Freifeld20 = 200,
    [NaFeldInformation("Freifeld 21")]
    Freifeld21 = 210,
    [NaFeldInformation("Freifeld 22")]
    Freifeld22 = 220,
    [NaFeldInformation("Freifeld 23")]
    Freifeld23 = 230,
    [NaFeldInformation("Freifeld 24")]
    Freifeld24 = 240,
    [NaFeldInformation("Freifeld 25")]
    Freifeld25 = 250,
    [NaFeldInformation("Freifeld 26")]
    Freifeld26 = 260,
    [NaFeldInformation("Freifeld 27")]
    Freifeld27 = 270,
    [NaFeldInformation("Freifeld 28")]
    Freifeld28 = 280,
    [NaFeldInformation("Freifeld 29")]
    Freifeld29 = 290,
    [NaFeldInformation("Freifeld 30")]
    Freifeld30 = 300,
    /// <summary>
    /// Datum, Zahl and Text continue the same step of 10 after Freifeld30, so any value of 300 or
    /// lower is a numbered slot and any higher one is one of these three.
    /// </summary>
    [NaFeldInformation("Datum")]
    Datum = 310,
    [NaFeldInformation("Zahl")]
    Zahl = 320,
    [NaFeldInformation("Text")]
    Text = 330
  }
}
