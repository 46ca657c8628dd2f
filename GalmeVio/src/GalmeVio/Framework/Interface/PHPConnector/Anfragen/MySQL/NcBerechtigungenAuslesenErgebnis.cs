/*
 * Extracts the permissions text from a reply node once the base class has read its ID, success
 * flag and error fields.
 */
using System;
using System.Xml;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.BerechtigungenAuslesen;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL {
  internal class NcBerechtigungenAuslesenErgebnis : NcErgebnis, NiBerechtigungenAuslesenErgebnis {

    #region Eigenschaften

    public string Berechtigungen {
      get {
        return this.mBerechtigungen;
      }
      private set {
        this.mBerechtigungen = value;
      }
    }

    #endregion



    #region Mitglieder

    /// <summary>
    /// Stays empty when the reply reports failure, because parsing returns before the lookup.
    /// </summary>
    private string mBerechtigungen = string.Empty;

    #endregion



    #region Konstruktoren

    internal NcBerechtigungenAuslesenErgebnis(NcAnfrage pAnfrage) : base(pAnfrage) { }

    #endregion



    #region Überschriebene Methoden

    /// <summary>
    /// A successful reply must contain a direct Berechtigungen child, or Texte.ID_193 is thrown;
    /// the child's inner text is taken as is.
    /// </summary>
    internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten) {
      base.ErgebnisEinlesen(pErgebnisKnoten);
      if (!base.Erfolgreich) {
        return;
      }
      XmlNode lBerechtigungen = pErgebnisKnoten.SelectSingleNode("Berechtigungen");
      if (lBerechtigungen == null) {
        throw new Exception(Texte.ID_193);
      }
      this.Berechtigungen = lBerechtigungen.InnerText;
    }

    #endregion

  }
}
