/*
 * An article status is just two settable strings, Bezeichnung and Name.
 */
using System;


namespace GalmeVio.Filter.Artikel
{
  public interface NiStatus
  {
    string Bezeichnung { get; set; }
    String Name { get; set; }
  }
}
