/*
 * A fixed piece of text that composes to itself regardless of variables, culture or number
 * formatting, and is saved as a "Text" child of the base attribute node.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using GalmeVio.Framework.General.Helper;

namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    internal class NcTextAttribut : NcAttribut
    {
        internal String Text
        {
            get;
            private set;
        }

        internal NcTextAttribut(String pText) : base(NeAttributTypen.Text)
        {
            this.Text = pText;
        }

        #region XML

        internal override XmlNode XMLKonfigurationSpeichern(XmlDocument pXMLDocument)
        {
            XmlNode lXmlNodeParent = base.XMLKonfigurationSpeichern(pXMLDocument);

            // The helper builds the child named "Text" from the stored string within the given
            // document.
            XmlNode lXMLTextNode = NcXMLHelper.CDATAXmlNodeErzeugen("Text", Text, pXMLDocument);
            lXmlNodeParent.AppendChild(lXMLTextNode);

            return lXmlNodeParent;
        }

        #endregion
        
        internal override string TextZusammensetzen(List<NcVariablenContainer> pTOs, System.Globalization.CultureInfo pCultureInfo, bool pZahlenMitZweiNachkommastellenFormatieren)
        {
            return Text;
        }


        internal override string AnzeigeTextErstellen()
        {
            return Text;
        }
    }
}
