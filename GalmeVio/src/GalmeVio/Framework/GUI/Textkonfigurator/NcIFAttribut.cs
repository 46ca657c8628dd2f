/*
 * Represents a conditional text block with three attribute lists: the condition, the text used
 * when the condition yields something, and the alternative text. Text composition renders the
 * condition attributes first and then renders only one of the two branches, so the condition's own
 * output never appears in the result. Saving nests each list's serialized children under its own
 * element below the base node. The display text rebuilds the bracket syntax shown in the
 * prototypes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using GalmeVio.Framework.General.Helper;

namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    internal class NcIFAttribut : NcAttribut
    {
        /// <summary>
        /// Condition parts; their composed outputs are concatenated and then only tested for being
        /// empty.
        /// </summary>
        internal List<NcAttribut> IFAttribute { get; private set; }
        internal List<NcAttribut> THENAttribute { get; private set; }
        internal List<NcAttribut> ELSEAttribute { get; private set; }

        /// <summary>
        /// Registers the prototypes but assigns none of the three lists.
        /// </summary>
        internal NcIFAttribut() : base(NeAttributTypen.IFStatement) 
        {
            Initialisieren();
        }

        /// <summary>
        /// Registers the prototypes first, then stores the passed list references as given, without
        /// copying them.
        /// </summary>
        internal NcIFAttribut(List<NcAttribut> pIFAttribute, List<NcAttribut> pTHENAttribute, List<NcAttribut> pELSEAttribute) : base(NeAttributTypen.IFStatement) 
        {
            Initialisieren();
            this.IFAttribute = pIFAttribute;
            this.THENAttribute = pTHENAttribute;
            this.ELSEAttribute = pELSEAttribute;
        }


        #region Initialisieren

        /// <summary>
        /// Registers two prototypes, one without and one with an ELSE branch; both describe this
        /// same IF node and differ only in name, help text and the syntax pattern offered.
        /// </summary>
        private void Initialisieren()
        {
            List<NcAttributPrototyp> lPrototypen = new List<NcAttributPrototyp>();

            NcAttributPrototyp lIFPrototyp = new NcAttributPrototyp(
                "IF",
                String.Format("Funktion zur Überprüfung ob ein angegebener Wert leer ist. Ist dies der Fall kann festgelegt werden was ausgegeben wird. {0}{0}Beispiel: [IF][#Artikel->Bezeichnung#][THEN][Bezeichnung vorhanden: #Artikel->Bezeichnung#]", Environment.NewLine),
                "[IF][...][THEN][...]");
            NcAttributPrototyp lIFELSEPrototyp = new NcAttributPrototyp(
                "IF/ELSE",
                String.Format("Funktion zur Überprüfung ob ein angegebener Wert leer ist. Ist dies der Fall kann festgelegt werden was ausgegeben wird. Ebenso kann festgelegt werden was passiert wenn dies nicht der Fall ist. {0}{0}Beispiel: [IF][#Artikel->Bezeichnung#][THEN][Bezeichnung vorhanden: #Artikel->Bezeichnung#][ELSE][Bezeichnung nicht vorhanden!]", Environment.NewLine),
                "[IF][...][THEN][...][ELSE][...]");

            lPrototypen.Add(lIFPrototyp);
            lPrototypen.Add(lIFELSEPrototyp);
            Prototypen = lPrototypen;
        }

        #endregion

        #region XML

        /// <summary>
        /// Extends the base node with the elements IFBedingung, THENStatement and ELSEStatement in
        /// that order. Each element is appended even when its list is empty, and children whose own
        /// save returns null are left out.
        /// </summary>
        internal override XmlNode XMLKonfigurationSpeichern(XmlDocument pXMLDocument)
        {
            XmlNode lXmlNodeParent = base.XMLKonfigurationSpeichern(pXMLDocument);

            XmlNode lXMLIFBedingungen = pXMLDocument.CreateElement("IFBedingung");
            XmlNode lXMLAttribut;
            foreach (NcAttribut lAttribut in IFAttribute)
            {
                lXMLAttribut = lAttribut.XMLKonfigurationSpeichern(pXMLDocument);
                if (lXMLAttribut != null)
                {
                    lXMLIFBedingungen.AppendChild(lXMLAttribut);
                }
            }

            lXmlNodeParent.AppendChild(lXMLIFBedingungen);

            XmlNode lXMLTHENStatement = pXMLDocument.CreateElement("THENStatement");
            foreach (NcAttribut lAttribut in THENAttribute)
            {
                lXMLAttribut = lAttribut.XMLKonfigurationSpeichern(pXMLDocument);
                if (lXMLAttribut != null)
                {
                    lXMLTHENStatement.AppendChild(lXMLAttribut);
                }
            }

            lXmlNodeParent.AppendChild(lXMLTHENStatement);

            XmlNode lXMLELSEStatement = pXMLDocument.CreateElement("ELSEStatement");
            foreach (NcAttribut lAttribut in ELSEAttribute)
            {
                lXMLAttribut = lAttribut.XMLKonfigurationSpeichern(pXMLDocument);
                if (lXMLAttribut != null)
                {
                    lXMLELSEStatement.AppendChild(lXMLAttribut);
                }
            }

            lXmlNodeParent.AppendChild(lXMLELSEStatement);




            return lXmlNodeParent;
        }

        #endregion

        /// <summary>
        /// Concatenates the condition outputs, then picks a branch: a non-empty result selects
        /// THEN, and an empty or null one selects ELSE. For example, a condition variable that
        /// yields "Schrank" renders only the THEN attributes, while one yielding "" renders only
        /// the ELSE attributes, which gives an empty string when ELSE holds nothing. Every child
        /// receives the same variable list, culture and number flag.
        /// </summary>
        internal override string TextZusammensetzen(List<NcVariablenContainer> pTOs, System.Globalization.CultureInfo pCultureInfo, bool pZahlenMitZweiNachkommastellenFormatieren)
        {
            string lText = string.Empty;

            String lIFString = String.Empty;
            foreach (var lIFAttribut in IFAttribute)
            {
                lIFString += lIFAttribut.TextZusammensetzen(pTOs, pCultureInfo, pZahlenMitZweiNachkommastellenFormatieren);
            }

            if (!String.IsNullOrEmpty(lIFString))
            {
                foreach (var lAttribut in THENAttribute)
                {
                    lText += lAttribut.TextZusammensetzen(pTOs, pCultureInfo, pZahlenMitZweiNachkommastellenFormatieren);
                }
            }
            else
            {
                foreach (var lAttribut in ELSEAttribute)
                {
                    lText += lAttribut.TextZusammensetzen(pTOs, pCultureInfo, pZahlenMitZweiNachkommastellenFormatieren);
                }
            }

            return lText;
        }

        /// <summary>
        /// Rebuilds the bracket syntax from each child's display text. The ELSE part is added only
        /// when the ELSE children together give a non-empty string, so an IF with condition "#A#",
        /// THEN "x" and no ELSE shows as "[IF][#A#][THEN][x]".
        /// </summary>
        internal override string AnzeigeTextErstellen()
        {
            String lIfString = String.Empty;
            String lThenString = String.Empty;
            String lElseString = String.Empty;

            foreach (var lIfAttribut in IFAttribute)
            {
                lIfString = String.Format("{0}{1}", lIfString, lIfAttribut.AnzeigeTextErstellen());
            }

            foreach (var lThenAttribut in THENAttribute)
            {
                lThenString = String.Format("{0}{1}", lThenString, lThenAttribut.AnzeigeTextErstellen());
            }

            foreach (var lElseAttribut in ELSEAttribute)
            {
                lElseString = String.Format("{0}{1}", lElseString, lElseAttribut.AnzeigeTextErstellen());
            }

            string lText = String.Format("[IF][{0}][THEN][{1}]", lIfString, lThenString);
            if (!String.IsNullOrEmpty(lElseString))
            {
                lText = String.Format("{0}[ELSE][{1}]", lText, lElseString);
            }

            return lText;
        }
    }
}
