/*
 * Info for one free field: the process it belongs to, its NeFreifeldTyp, a name, a fixed original
 * label beside a settable label, and a settable list of string values.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter.Freifelder
{
  /// <summary>
  /// NiFreifeldInfo 
  /// </summary>
  public interface NiFreifeldInfo
  {
    NiVorgang Vorgang { get; }
    #region Properties

    NeFreifeldTyp FreifeldTyp { get; }
    String Name { get; }
    String OrginalBezeichnung { get; }
    String Bezeichnung { get; set; }
    List<String> Werte { get; set; }

    #endregion
  }
}
