using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;

namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    /// <summary>
    /// Klasse NcToAttribut
    /// </summary>
    internal class NcToAttribut : NcAttribut
    {
        /// <summary>
        /// Name der Klasse (TO-Typ)
        /// </summary>
        internal String ToTyp { get; private set; }
        /// <summary>
        /// Name des Feldes (TO-Feld-Type)
        /// </summary>
        internal String ToFeld { get; private set; }

        /// <summary>
        /// Instanz der Klasse (TO-Instanz)
        /// </summary>
        internal Nullable<NeInstanzTypen> Instanz { get; private set; }

        /// <summary>
        /// Konstruktor NcToAttribut
        /// </summary>
        /// <param name="pToTyp">TO-Typ</param>
        /// <param name="pToFeld">TO-Feld</param>
        internal NcToAttribut(String pToTyp, String pToFeld)
            : base(NeAttributTypen.TransferObjekt)
        {
            this.ToTyp = pToTyp;
            this.ToFeld = pToFeld;

            this.Initialisieren();
        }

        /// <summary>
        /// Konstruktor NcToAttribut
        /// </summary>
        /// <param name="pToTyp">TO-Typ</param>
        /// <param name="pToFeld">TO-Feld</param>
        internal NcToAttribut(String pToTyp, String pToFeld, Nullable<NeInstanzTypen> pInstanz)
            : base(NeAttributTypen.TransferObjekt)
        {
            this.ToTyp = pToTyp;
            this.ToFeld = pToFeld;
            // Instanz may be null. In that case the attribute displays and matches by its type
            // name only.
            this.Instanz = pInstanz;

            this.Initialisieren();
        }

        /// <summary>
        /// Methode Initialisieren
        /// </summary>
        private void Initialisieren()
        {

        }

        /// <summary>
        /// Methode XMLKonfigurationSpeichern (erbt)<br></br>
        /// Die Methode speichert die AttributsEigenschaften in einer XML-Datei.
        /// </summary>
        /// <param name="pXMLDocument">XmlDocument</param>
        /// <returns>XmlNode</returns>
        internal override XmlNode XMLKonfigurationSpeichern(XmlDocument pXMLDocument)
        {
            // Basis-Attribut-XML-Konstrukt holen
            XmlNode lAttributsEigenschaftenNode = base.XMLKonfigurationSpeichern(pXMLDocument);

            // TransferObjekt-Typ hinzufügen
            XmlNode lTransferObjektTypXML = pXMLDocument.CreateElement("TOTyp");
            lTransferObjektTypXML.InnerText = this.ToTyp;
            lAttributsEigenschaftenNode.AppendChild(lTransferObjektTypXML);

            // TransferObjekt-Feld hinzufügen
            XmlNode lTransferObjektFeldXML = pXMLDocument.CreateElement("TOFeld");
            lTransferObjektFeldXML.InnerText = this.ToFeld;
            lAttributsEigenschaftenNode.AppendChild(lTransferObjektFeldXML);

            // TransferObjekt-Instanz hinzufügen
            XmlNode lInstanzXML = pXMLDocument.CreateElement("Instanz");
            
            if (this.Instanz != null)
            {
                // The instance is stored as its integer enum value. Without an instance, an empty
                // Instanz element is still written.
                lInstanzXML.InnerText = Convert.ToInt32(this.Instanz.Value).ToString();
            }

            lAttributsEigenschaftenNode.AppendChild(lInstanzXML);

            // AttributsEigenschaftenXML-Konstrukt zurückliefern
            return lAttributsEigenschaftenNode;
        }


        /// <summary>
        /// Methode TextZusammensetzen (erbt)<br></br>
        /// Diese Methode holt aus der übergebenen NcTK-Klasse den Wert anhand der Konfiguration des Attributes.
        /// </summary>
        /// <param name="pTOs">Listenobjekt zu erweiterne Eigenschaften um bei Bedarf zusätzliche PropertyInfo für Struktur-Eigenschaften zu holen</param>
        /// <param name="pCultureInfo">Objekt für die länderspezifischen Formatierungen</param>
        /// <param name="pZahlenMitZweiNachkommastellenFormatieren">Bool-Wert der angibt, ob Zahlen mit zwei Nachkommastellen formatiert werden sollen</param>
        /// <returns>String</returns>
        internal override String TextZusammensetzen(List<NcVariablenContainer> pTOs, CultureInfo pCultureInfo, Boolean pZahlenMitZweiNachkommastellenFormatieren)
        {
            // Überprüfen, ob das zu ergänzende Typ auch in der übergebenen NcTK-Klasse übereinstimmt
            if (pTOs == null || pTOs.Count <= 0) return String.Empty;

            // The To type name is compared after removing "NcTo" and "NiTo", for example "NcToX"
            // becomes "X". The nullable instances must be equal, and two nulls match. The first
            // match wins.
            NcVariablenContainer lVariableContainer = pTOs.Where(p => p.To != null && p.To.GetType().Name.ToString().Replace("NcTo", String.Empty).Replace("NiTo", String.Empty) == this.ToTyp && p.Instanz == this.Instanz).FirstOrDefault();
            
            // Wurde keines der passenden TO's gefunden -> String-Empty zurückliefern
            if (lVariableContainer == null) return String.Empty;

            // Übergebene TO-Klasse und TO-Feld formatiert zurückliefern
            Type lTOTyp = lVariableContainer.To.GetType();
            // Field, property and value lookups that find nothing all yield an empty string, not
            // an exception.
            PropertyInfo lTOFeld = lTOTyp.GetProperty(this.ToFeld);

            if (lTOFeld == null) return String.Empty;

            Object lWert = lTOFeld.GetValue(lVariableContainer.To, null);

            if (lWert == null) return String.Empty;

            // Formatierung: Kultur definieren
            IFormatProvider lIFormatProvider = CultureInfo.GetCultureInfo("en-GB").NumberFormat;

            if (pCultureInfo != null)
            {
                lIFormatProvider = pCultureInfo.NumberFormat;
            }

            // Formatierung: Werttyp bei Doubles holen
            String lWertWithFormatierung = String.Empty;

            if (lWert is Double && pZahlenMitZweiNachkommastellenFormatieren == true)
            {
                Double lCast = (Double)lWert;

                // For example, with en-GB, 1234.5 becomes "1,234.50".
                lWertWithFormatierung = lCast.ToString("n2", lIFormatProvider);
            }
            else if (lWert is Double && pZahlenMitZweiNachkommastellenFormatieren == false)
            {
                // Bei Formatierung auf Anwenderkonfigurations-Basis
                // ist zwingent zu beachten, das vorherhead gerundet wird
                String lFormatNachkommaString = String.Format("n{0}", ((NumberFormatInfo)lIFormatProvider).NumberDecimalDigits.ToString());

                // The value is rounded to the culture's decimal digits before formatting with the
                // same digit count. For example, with 2 digits, 2.345 is rounded first and then
                // shown with 2 decimals.
                lWertWithFormatierung = Math.Round((Double)lWert, ((NumberFormatInfo)lIFormatProvider).NumberDecimalDigits).ToString(lFormatNachkommaString, lIFormatProvider);
            }
            else
            {
                // Values that are not Double use Convert.ToString with the chosen culture's number
                // format.
                lWertWithFormatierung = Convert.ToString(lWert, lIFormatProvider);
            }

            // Formatierten Wert zurückliefern
            return lWertWithFormatierung;
        }

        /// <summary>
        /// Methode AnzeigeTextErstellen (erbt)<br></br>
        /// Diese Methode holt aus der übergebenen NcTK-Klasse den Wert anhand der Konfiguration des Attributes.
        /// </summary>
        /// <returns>String</returns>
        internal override String AnzeigeTextErstellen()
        {
            // Instanz-Bestandteil ermitteln
            String lTOTypAnzeigeWert = this.ToTyp;

            if (this.Instanz != null && !String.IsNullOrEmpty(this.Instanz.ToString()))
            {
                // The display token uses the instance name when one is set. This has to equal the
                // VariablenText of the tree root so that text and attributes round-trip.
                lTOTypAnzeigeWert = this.Instanz.ToString();
            }

            // Felnamen holen
            String lTkFeldAnzeigeWert = String.Format("#{0}->{1}#", lTOTypAnzeigeWert, this.ToFeld);

            // Formatierten Wert zurückliefern
            return lTkFeldAnzeigeWert;
        }
    }
}
