/*
 * Parses the common part of a PHP connector reply: the echoed ID, a success flag and, on failure,
 * an error code and a message. It also keeps a link to the request it belongs to. Derived results
 * such as the path, permission and checksum readers run this parsing first and read their own
 * fields only on success.
 */
using System;
using System.Xml;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Interface.PHPConnector {
  internal class NcErgebnis : NiErgebnis {

    #region Eigenschaften

    public string ID { get; private set; }
    public Boolean Erfolgreich { get; private set; }
    public string FehlerCode { get; private set; }
    public string FehlerMeldung { get; private set; }
    internal NcAnfrage Anfrage { get; private set; }

    #endregion



    #region Konstruktoren

    /// <summary>
    /// A result without its request is rejected with Texte.ID_221.
    /// </summary>
    internal NcErgebnis(NcAnfrage pAnfrage) {
      if (pAnfrage == null) {
        throw new Exception(Texte.ID_221);
      }
      this.Anfrage = pAnfrage;
    }

    #endregion



    #region Methoden

    /// <summary>
    /// ID and Erfolgreich must be present, or an exception is thrown. FehlerCode and FehlerMeldung
    /// are required only on failure and stay null on success.
    /// </summary>
    internal virtual void ErgebnisEinlesen(XmlNode pErgebnisKnoten) {
      if (pErgebnisKnoten == null) {
        throw new Exception(Texte.ID_222);
      }
      XmlNode lID = pErgebnisKnoten.SelectSingleNode("ID");
      if ((lID == null) || (lID.InnerText == null)) {
        throw new Exception(Texte.ID_223);
      }
      this.ID = lID.InnerText;
      XmlNode lErfolgreich = pErgebnisKnoten.SelectSingleNode("Erfolgreich");
      if ((lErfolgreich == null) || (lErfolgreich.InnerText == null)) {
        throw new Exception(Texte.ID_224);
      }
      // The flag is parsed as an integer first: "1" gives true, "0" gives false, any other integer
      // gives true, and text such as "true" throws a FormatException.
      this.Erfolgreich = Convert.ToBoolean(Convert.ToInt32(lErfolgreich.InnerText));
      if (!this.Erfolgreich) {
        XmlNode lFehlerCode = pErgebnisKnoten.SelectSingleNode("FehlerCode");
        if ((lFehlerCode == null) || (lFehlerCode.InnerText == null)) {
          throw new Exception(Texte.ID_225);
        }
        this.FehlerCode = lFehlerCode.InnerText;
        XmlNode lFehlerMeldung = pErgebnisKnoten.SelectSingleNode("FehlerMeldung");
        if ((lFehlerMeldung == null) || (lFehlerMeldung.InnerText == null)) {
          throw new Exception(Texte.ID_226);
        }
        this.FehlerMeldung = lFehlerMeldung.InnerText;
      }
    }

    #endregion

  }
}
