/*
 * Extracts the checksum text from a reply node after the base class has parsed the shared ID,
 * success and error fields.
 */
using System;
using System.Xml;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.PruefsummeAuslesen;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL {
  internal class NcPruefsummeAuslesenErgebnis : NcErgebnis, NiPruefsummeAuslesenErgebnis {

    #region Eigenschaften

    public string Pruefsumme {
      get {
        return this.mPruefsumme;
      }
      private set {
        this.mPruefsumme = value;
      }
    }

    #endregion



    #region Mitglieder

    /// <summary>
    /// Kept empty for a failed reply.
    /// </summary>
    private string mPruefsumme = string.Empty;

    #endregion



    #region Konstruktoren

    internal NcPruefsummeAuslesenErgebnis(NcAnfrage pAnfrage) : base(pAnfrage) { }

    #endregion



    #region Überschriebene Methoden

    /// <summary>
    /// Only a successful reply is searched for a direct Pruefsumme child. If it is missing,
    /// Texte.ID_199 is thrown; otherwise its inner text is stored unchanged.
    /// </summary>
    internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten) {
      base.ErgebnisEinlesen(pErgebnisKnoten);
      if (!base.Erfolgreich) {
        return;
      }
      XmlNode lPruefsumme = pErgebnisKnoten.SelectSingleNode("Pruefsumme");
      if (lPruefsumme == null) {
        throw new Exception(Texte.ID_199);
      }
      this.Pruefsumme = lPruefsumme.InnerText;
    }

    #endregion

  }
}
