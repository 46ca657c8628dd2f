/*
 * A customer group is three settable strings: Beschreibung, Bezeichnung and Name.
 */
using System;

namespace GalmeVio.Filter.Kunden
{
  public interface NiKundenGruppe
  {
    string Beschreibung { get; set; }
    string Bezeichnung { get; set; }
    String Name { get; set; }
  }
}
