/*
 * Builds the XML for an SQL statement sent through the PHP connector and picks the matching result
 * parser. The constructor fixes the statement kind, whether Base64 columns in the reply are
 * decoded as UTF-8, and the connector model whose version decides if null parameters are flagged.
 * GetAnfrageXML emits a Zugangsdaten element, filled only on request, the statement kind and text,
 * and a ParameterListe with one Parameter element per value in list order, each turned into text
 * by ConvertParameterToString. ErgebnisEinlesen then hands the reply to NcMySQLErgebnis with the
 * stored decoding choice.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Interface.PHPConnector.MySQL;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL
{
  internal class NcMySQLAnfrage : NcAnfrage, NiMySQLAnfrage
  {
    public bool ZugangsdatenVerwenden { get { return mZugangsdatenVerwenden; } set { mZugangsdatenVerwenden = value; } }
    public string Host { get; set; }
    public string Datenbank { get; set; }
    public string Benutzer { get; set; }
    public string Passwort { get; set; }
    public NeSQLAbfrageTyp SQLAbfrageTyp { get { return mSQLAbfrageTyp; } private set { mSQLAbfrageTyp = value; } }
    public string SQLAusdruck { get; set; }
    public IList<object> Parameter { get { return mParameter; } set { mParameter = value; } }

    private bool mZugangsdatenVerwenden;
    private NeSQLAbfrageTyp mSQLAbfrageTyp = NeSQLAbfrageTyp.Abfrage;
    private bool mUTF8DekodierungVerwenden;
    private IList<object> mParameter = new List<object>();
    private IFormatProvider mNrFormatProvider;
    private NcPHPConnectorModel mModel;
    
    internal NcMySQLAnfrage(string pID, NeSQLAbfrageTyp pSQLAbfrageTyp, bool pUTF8DekodierungVerwenden, NcPHPConnectorModel pModel)
      : base(pID, NePHPConnectorAnfrageTypen.MySQL)
    {
      SQLAbfrageTyp = pSQLAbfrageTyp;
      // en-GB number formatting gives a dot as decimal separator whatever the machine's culture,
      // e.g. 1234.5 is sent as "1234.5", not "1234,5".
      mNrFormatProvider = CultureInfo.GetCultureInfo("en-GB").NumberFormat;
      mUTF8DekodierungVerwenden = pUTF8DekodierungVerwenden;
      mModel = pModel;
    }

    internal override System.Xml.XmlNode GetAnfrageXML(System.Xml.XmlDocument pXMLDokument)
    {
      if (String.IsNullOrEmpty(SQLAusdruck))
        throw new Exception(Texte.ID_200);

      XmlNode lAnfrage = base.GetAnfrageXML(pXMLDokument);

      //Zugangsdaten hinzufügen:
      XmlNode lZugangsdaten = pXMLDokument.CreateElement("Zugangsdaten");
      // The element is appended even when ZugangsdatenVerwenden is false, so in that case the
      // request carries an empty Zugangsdaten node.
      lAnfrage.AppendChild(lZugangsdaten);
      if (ZugangsdatenVerwenden)
      {
        NcXMLHelper.CDATAXmlNodeErzeugen("Host", Host, pXMLDokument, lZugangsdaten);
        NcXMLHelper.CDATAXmlNodeErzeugen("Datenbank", Datenbank, pXMLDokument, lZugangsdaten);
        NcXMLHelper.CDATAXmlNodeErzeugen("Benutzer", Benutzer, pXMLDokument, lZugangsdaten);
        NcXMLHelper.CDATAXmlNodeErzeugen("Passwort", Passwort, pXMLDokument, lZugangsdaten);
      }

      NcXMLHelper.CDATAXmlNodeErzeugen("SQLAnfrageTyp", SQLAbfrageTyp.ToString(), pXMLDokument, lAnfrage);
      NcXMLHelper.CDATAXmlNodeErzeugen("SQLAusdruck", SQLAusdruck, pXMLDokument, lAnfrage);

      XmlNode lParameterListe = pXMLDokument.CreateElement("ParameterListe");
      lAnfrage.AppendChild(lParameterListe);
      // Setting Parameter to null yields an empty ParameterListe rather than an error.
      if (Parameter != null)
      {
        foreach (object lParameter in Parameter)
        {
          var lParameterXML = NcXMLHelper.CDATAXmlNodeErzeugen("Parameter", ConvertParameterToString(lParameter), pXMLDokument, lParameterListe);
          // Below connector version 2.2 a null or DBNull parameter appears in the XML only as an
          // empty string, the same as a real empty string; from 2.2 on the isNull attribute tells
          // the two apart.
          if (mModel.PHPConnectorVersion >= 2.2)
          {
            if (lParameter == DBNull.Value || lParameter == null)
            {
              XmlAttribute lAttribute = pXMLDokument.CreateAttribute("isNull");
              lAttribute.Value = "1";
              lParameterXML.Attributes.Append(lAttribute);
            }
          }
        }
      }
      //return
      return lAnfrage;
    }

    private string ConvertParameterToString(Object pParameter)
    {
      // Each branch tests the exact boxed type, so other numeric types such as short or byte fall
      // through to the exception at the end; bool becomes "1" or "0", and null or DBNull become an
      // empty string.
      if (pParameter is double)
        return Convert.ToString((double)pParameter, mNrFormatProvider);
      else if (pParameter is Int32)
        return Convert.ToString((Int32)pParameter, mNrFormatProvider);
      else if (pParameter is Int64)
        return Convert.ToString((Int64)pParameter, mNrFormatProvider);
      else if (pParameter is decimal)
        return Convert.ToString((decimal)pParameter, mNrFormatProvider);
      else if (pParameter is float)
        return Convert.ToString((float)pParameter, mNrFormatProvider);
      else if (pParameter is bool)
        return Convert.ToString(Convert.ToInt32((bool)pParameter));
      else if (pParameter is DateTime)
      {
        DateTime lDateTime = (DateTime)pParameter;
        // DateTime.MinValue serves as the marker for an empty date and is sent as the all-zero
        // MySQL date literal.
        if (lDateTime == DateTime.MinValue)
          return "0000-00-00 00:00:00"; //für MySQL-Datumswert NULL von PHP.Connector

        // Other dates use the fixed yyyy-MM-dd HH:mm:ss pattern with a 24-hour clock; milliseconds
        // and the DateTimeKind are dropped and no time zone conversion happens.
        return ((DateTime)pParameter).ToString("yyyy-MM-dd HH:mm:ss");
      }
      else if (pParameter is string)
        return pParameter.ToString();
      else if (pParameter == null)
        return string.Empty;
      else if (pParameter == DBNull.Value)
        return string.Empty;
      else
        throw new Exception(String.Format("Datentyp {0} unbekannt!", pParameter.GetType().Name));
    }

    internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten)
    {
      // The decoding choice from the constructor travels to the result so Base64 columns are
      // decoded with the intended encoding.
      Ergebnis = new NcMySQLErgebnis(this, mUTF8DekodierungVerwenden);
      (Ergebnis as NcMySQLErgebnis).ErgebnisEinlesen(pErgebnisKnoten);
    }
  }
}
