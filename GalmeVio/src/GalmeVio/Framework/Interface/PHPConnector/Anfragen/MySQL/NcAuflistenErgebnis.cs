/*
 * Turns the reply to a folder listing into two lists of names, folders and files, taken from every
 * Ordner and Datei element at any depth below the reply node. The base parser runs first and sets
 * Erfolgreich; both lists are emptied before that check, so an unsuccessful reply leaves them
 * empty instead of keeping an earlier listing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.Auflisten;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL
{
  internal class NcAuflistenErgebnis : NcErgebnis, NiAuflistenErgebnis
  {
    /// <summary>
    /// The properties hand out the internal lists themselves, so a later ErgebnisEinlesen on the
    /// same object changes what callers already hold.
    /// </summary>
    public IList<string> Ordner { get { return mOrdner; } }
    public IList<string> Dateien { get { return mDateien; } }
    private IList<string> mOrdner = new List<string>();
    private IList<string> mDateien = new List<string>();

    #region basic constructors / destructors

    internal NcAuflistenErgebnis(NcAnfrage pAnfrage)
      : base(pAnfrage)
    {
    }

    #endregion

    internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten)
    {
      base.ErgebnisEinlesen(pErgebnisKnoten);

      mOrdner.Clear();
      mDateien.Clear();

      if (!Erfolgreich)
        return;

      XmlNodeList lListKnoten;

      // Only the Ordner elements below this reply node count, not those of other replies.
      lListKnoten = pErgebnisKnoten.SelectNodes(".//Ordner");
      if (lListKnoten != null)
      {
        foreach (XmlNode lKnoten in lListKnoten)
        {
          // Duplicates are dropped while first-seen order is kept, e.g. entries a, b, a give [a,
          // b]; Contains makes this quadratic in the number of entries.
          if (!mOrdner.Contains(lKnoten.InnerText))
            mOrdner.Add(lKnoten.InnerText);
        }
      }


      lListKnoten = pErgebnisKnoten.SelectNodes(".//Datei");
      if (lListKnoten != null)
      {
        foreach (XmlNode lKnoten in lListKnoten)
        {
          if (!mDateien.Contains(lKnoten.InnerText))
            mDateien.Add(lKnoten.InnerText);
        }
      }
    }
  }
}
