/*
 * Order-related lookup entries, each a plain set of settable properties: every type has a Name,
 * all but NiMitarbeiter also carry Beschreibung and Bezeichnung, and NiMitarbeiter instead holds
 * Vorname and Nachname.
 */
using System;


namespace GalmeVio.Filter.Bestellungen
{
  public interface NiBestellStatus
  {
    string Beschreibung { get; set; }
    string Bezeichnung { get; set; }
    string Name { get; set; }
  }
  public interface NiMitarbeiter
  {
    string Vorname { get; set; }
    string Nachname { get; set; }
    string Name { get; set; }
  }
  public interface NiVersandart
  {
    string Beschreibung { get; set; }
    string Bezeichnung { get; set; }
    /// <summary>
    /// String and string name the same System.String type, so this matches the other entries'
    /// pattern.
    /// </summary>
    String Name { get; set; }
  }
  public interface NiZahlungsart
  {
    string Beschreibung { get; set; }
    string Bezeichnung { get; set; }
    String Name { get; set; }
  }
  public interface NiSteuersatz
  {
    string Beschreibung { get; set; }
    /// <summary>
    /// The only non-string property here; as a double it can hold fractional rates, but only to
    /// binary floating-point precision.
    /// </summary>
    double Steuersatz { get; set; }
    string Bezeichnung { get; set; }
    String Name { get; set; }
  }
  public interface NiGebuehr
  {
    string Beschreibung { get; set; }
    string Bezeichnung { get; set; }
    String Name { get; set; }
  }
  public interface NiGutschrift
  {
    string Beschreibung { get; set; }
    string Bezeichnung { get; set; }
    String Name { get; set; }
  }
  public interface NiZahlungsKondition
  {
    string Beschreibung { get; set; }
    string Bezeichnung { get; set; }
    String Name { get; set; }
  }
}
