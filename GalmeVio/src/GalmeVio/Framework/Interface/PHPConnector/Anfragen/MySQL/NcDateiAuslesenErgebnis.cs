/*
 * Reads the content of a file from a successful reply: after the base parser, the text of the
 * direct Inhalt child becomes Inhalt, and a missing element throws with the Texte.ID_194 message.
 */
using System;
using System.Xml;
using GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.DateiAuslesen;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL
{
  internal class NcDateiAuslesenErgebnis : NcErgebnis, NiDateiAuslesenErgebnis
  {
    public string Inhalt { get { return mInhalt; } private set { mInhalt = value; } }
    /// <summary>
    /// Stays empty when the reply was unsuccessful, since reading stops before Inhalt is set.
    /// </summary>
    private string mInhalt = String.Empty;

    internal NcDateiAuslesenErgebnis(NcAnfrage pAnfrage)
      : base(pAnfrage)
    {
    }

    internal override void ErgebnisEinlesen(System.Xml.XmlNode pErgebnisKnoten)
    {
      base.ErgebnisEinlesen(pErgebnisKnoten);

      if (!Erfolgreich)
        return;

      XmlNode lInhaltKnoten = pErgebnisKnoten.SelectSingleNode("Inhalt");
      if (lInhaltKnoten == null)
        throw new Exception(Texte.ID_194);
      
      Inhalt = lInhaltKnoten.InnerText;
    }
  }
}
