/*
 * Holds an ordered list of text attributes and a list of variable containers, and produces output
 * text by concatenating what each attribute composes against those variables. Configurations are
 * loaded from and saved to XML with an Attribute root. A string containing "NcTextAttribut" is
 * instead treated as the older delimiter-separated format and converted attribute by attribute.
 * That conversion reads the registered variables to choose an address instance, so variables
 * should be added before such a configuration is loaded. Events report added variables, completed
 * loads, imminent saves and changes to the multi-line flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Common.TOs;
using GalmeVio.Common.TKs;
using System.Xml;
using System.Text.RegularExpressions;

namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    public class NcTextKonfigurator
    {
        #region Properties

        /// <summary>
        /// Delegate types for the events below; only the variable delegate carries an argument, the
        /// added container.
        /// </summary>
        internal delegate void NdVariableHinzugefuegt(NcVariablenContainer pVariablenContainer);
        internal delegate void NdKonfigurationGeladen();
        internal delegate void NdKonfigurationSpeichern();
        internal delegate void NdMehrzeiligeTexteErlaubenGeaendert();

        /// <summary>
        /// Returns the live list, so the editing methods below and any caller change the same
        /// instance in place.
        /// </summary>
        internal List<NcAttribut> Attribute
        {
            get
            {
                return mAttribute;
            }
            private set
            {
                mAttribute = value;
            }
        }
        private List<NcAttribut> mAttribute = new List<NcAttribut>();

        internal List<NcVariablenContainer> Variablen
        {
            get
            {
                return mVariablen;
            }
            private set
            {
                mVariablen = value;
            }
        }
        private List<NcVariablenContainer> mVariablen = new List<NcVariablenContainer>();

        /// <summary>
        /// The setter raises MehrzeiligeTexteErlaubenEvent on every assignment, including one that
        /// repeats the current value; the flag starts as true.
        /// </summary>
        public Boolean MehrzeiligeTexteErlauben
        {
            get
            {
                return mMehrzeiligeTexteErlauben;
            }
            set
            {
                mMehrzeiligeTexteErlauben = value;

                if (MehrzeiligeTexteErlaubenEvent != null)
                {
                    MehrzeiligeTexteErlaubenEvent();
                }
            }
        }
        private Boolean mMehrzeiligeTexteErlauben = true;

        #endregion

        #region Events

        internal event NdVariableHinzugefuegt VariablenHinzugefuegtEvent;

        internal event NdKonfigurationGeladen KonfigurationGeladenEvent;
        internal event NdKonfigurationSpeichern KonfigurationSpeichernEvent;

        internal event NdMehrzeiligeTexteErlaubenGeaendert MehrzeiligeTexteErlaubenEvent;

        #endregion

        #region Konstruktor

        public NcTextKonfigurator()
        {
        }

        #endregion

        #region XML

        /// <summary>
        /// Replaces the attribute list in one of three ways: legacy conversion, XML parsing, or
        /// clearing on null or empty input. KonfigurationGeladenEvent fires after any of these
        /// unless parsing throws.
        /// </summary>
        public void XMLKonfigurationLaden(String pXMLKonfiguration)
        {
            // The legacy check runs first, so any string containing "NcTextAttribut" goes through
            // the conversion even if it is otherwise in the new format.
            if (!String.IsNullOrEmpty(pXMLKonfiguration) && pXMLKonfiguration.Contains("NcTextAttribut"))
            {
                //Konfiguration liegt noch im alten Format vor
                AlteXMLKonfigurationConvertieren(pXMLKonfiguration);
            }
            else if (!String.IsNullOrEmpty(pXMLKonfiguration))
            {
                XmlDocument lXmlDocument = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities referenced by
                // the document.
                lXmlDocument.XmlResolver = null;
                lXmlDocument.LoadXml(pXMLKonfiguration);

                // Only Attribut elements directly under an Attribute root are read; each one is
                // rebuilt by the base class factory in document order.
                XmlNodeList lAttributElemente = lXmlDocument.SelectNodes("/Attribute/Attribut");

                // Clearing happens only after the string has parsed, so malformed XML throws and
                // leaves the previous attributes in place.
                Attribute.Clear();

                NcAttribut lAttribut;
                foreach (XmlNode lAttributElement in lAttributElemente)
                {
                    lAttribut = NcAttribut.XMLKonfigurationAuslesen(lAttributElement);
                    Attribute.Add(lAttribut);
                }
            }
            else if (String.IsNullOrEmpty(pXMLKonfiguration))
            {
                Attribute.Clear();
            }

            if (KonfigurationGeladenEvent != null)
            {
                KonfigurationGeladenEvent();
            }
        }
        /// <summary>
        /// Raises KonfigurationSpeichernEvent before reading mAttribute, so any changes that
        /// handlers make to the list are included in the output.
        /// </summary>
        public String XMLKonfigurationSpeichern()
        {
            if (KonfigurationSpeichernEvent != null)
            {
                KonfigurationSpeichernEvent();
            }

            XmlDocument lXmlDocument = new XmlDocument();

            //XML Deklaration erzeugen
            XmlDeclaration lXMLDeclaration = lXmlDocument.CreateXmlDeclaration("1.0", "utf-8", null);
            lXmlDocument.AppendChild(lXMLDeclaration);

            //Root erzeugen
            XmlNode lXmlNodeRoot = lXmlDocument.CreateElement("Attribute");

            // An empty list yields String.Empty rather than a document with an empty root;
            // XMLKonfigurationLaden treats that empty string as clearing, so the round trip stays
            // consistent.
            if (this.mAttribute != null && this.mAttribute.Count > 0)
            {
                foreach (var lAttribut in this.mAttribute)
                {
                    lXmlNodeRoot.AppendChild(lAttribut.XMLKonfigurationSpeichern(lXmlDocument));
                }

                lXmlDocument.AppendChild(lXmlNodeRoot);

                return lXmlDocument.OuterXml;
            }
            else
            {
                return String.Empty;
            }
        }

        #endregion

        /// <summary>
        /// Clears the list, splits the legacy string on the literal delimiter, parses each piece as
        /// its own XML document and appends one attribute per usable NcTextAttribut element. A
        /// missing AttributTyp counts as Text. Empty texts and variable texts with fewer than two
        /// parts are skipped, and any other type is ignored.
        /// </summary>
        public void AlteXMLKonfigurationConvertieren(String pXMLKonfiguration)
        {
            //Konfiguration in eigene Strings zerlegen
            List<String> lAttributStrings = Regex.Split(pXMLKonfiguration, Regex.Escape(@"&!devide?&")).ToList();

            Attribute.Clear();

            //String aus Konfiguration auslesen, XML Dokument erstellen und auslesen, Attribut anlegen
            foreach (String lAttributString in lAttributStrings)
            {
                XmlDocument lXmlTextAttributDokument = new XmlDocument();
                lXmlTextAttributDokument.XmlResolver = null;
                lXmlTextAttributDokument.LoadXml(lAttributString);
                var lTextAttributElemente = lXmlTextAttributDokument.GetElementsByTagName("NcTextAttribut");

                foreach (XmlNode lTextAttributElement in lTextAttributElemente)
                {
                    XmlNode lAttributTypElement = lTextAttributElement.ChildNodes.OfType<XmlNode>().Where(n => n.Name == "AttributTyp").FirstOrDefault();

                    if (lAttributTypElement == null || lAttributTypElement.InnerText == "Text")
                    {
                        XmlNode lTextElement = lTextAttributElement.ChildNodes.OfType<XmlNode>().Where(n => n.Name == "Text").FirstOrDefault();
                        if (lTextElement != null && !String.IsNullOrEmpty(lTextElement.InnerText))
                        {
                            // Every "<Leerzeichen>" placeholder in the stored text becomes a plain
                            // space.
                            String lTextElementText = lTextElement.InnerText.Replace("<Leerzeichen>", @" ");

                            NcTextAttribut lTextAttribut = new NcTextAttribut(lTextElementText);
                            Attribute.Add(lTextAttribut);
                        }
                    }
                    else if (lAttributTypElement.InnerText == "Variable")
                    {
                        XmlNode lVariableElement = lTextAttributElement.ChildNodes.OfType<XmlNode>().Where(n => n.Name == "VariablenText").FirstOrDefault();
                        if (lVariableElement != null && !String.IsNullOrEmpty(lVariableElement.InnerText))
                        {
                            // The variable text names the object and the field separated by " ->
                            // ". For example, "Artikel -> Bezeichnung" gives TO "Artikel" and TK
                            // "Bezeichnung", and any parts after the second are ignored.
                            List<String> lText = Regex.Split(lVariableElement.InnerText, Regex.Escape(@" -> ")).ToList();

                            if (lText.Count >= 2)
                            {
                                String lTO = lText[0];
                                String lTK = lText[1];

                                NeInstanzTypen? lInstanz = null;
                                // Only the name "Adresse" gets an instance; all other names become
                                // attributes without one.
                                if (lTO == "Adresse")
                                {
                                    // Candidates are the registered variables whose To or Tk is an
                                    // address type. A single candidate supplies its own instance,
                                    // which may itself be null. With several candidates,
                                    // Lieferadresse is used when any of them has it, otherwise the
                                    // first candidate's instance. With none, the instance stays
                                    // null.
                                    List<NcVariablenContainer> lToliste = mVariablen.Where(v => v.To is NiToAdresse || v.Tk is NiTkAdresse).ToList();
                                    if (lToliste.Count == 1)
                                    {
                                        lInstanz = lToliste[0].Instanz;
                                    }
                                    else if (lToliste.Count > 1)
                                    {
                                        //Bei der Adresse wird nach der Lieferadresse gesucht. Ist keine Lieferadresse vorhanden wird die erste Adresse in der Liste ausgegeben.
                                        NcVariablenContainer lLieferadresse = lToliste.Where(a => a.Instanz != null && a.Instanz.Value == NeInstanzTypen.Lieferadresse).FirstOrDefault();
                                        if (lLieferadresse != null)
                                        {
                                            lInstanz = NeInstanzTypen.Lieferadresse;
                                        }
                                        else
                                        {
                                            lInstanz = lToliste[0].Instanz;
                                        }
                                    }
                                }

                                NcAttribut lVariablenAttribut = null;
                                // A null instance selects the two-argument constructor.
                                if (lInstanz == null)
                                {
                                    lVariablenAttribut = new NcToAttribut(lTO, lTK);
                                }
                                else
                                {
                                    lVariablenAttribut = new NcToAttribut(lTO, lTK, lInstanz);
                                }

                                Attribute.Add(lVariablenAttribut);
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Each overload wraps its argument, with or without an instance, in a new container,
        /// appends it to Variablen and then raises VariablenHinzugefuegtEvent with that container;
        /// duplicates are not checked.
        /// </summary>
        public void VariableHinzufuegen(NiTk pTK, NeInstanzTypen pInstanz)
        {
            NcVariablenContainer lContainer = new NcVariablenContainer(pTK, pInstanz);
            this.Variablen.Add(lContainer);

            if (VariablenHinzugefuegtEvent != null)
            {
                VariablenHinzugefuegtEvent(lContainer);
            }
        }

        public void VariableHinzufuegen(NiTk pTK)
        {
            NcVariablenContainer lContainer = new NcVariablenContainer(pTK);
            this.Variablen.Add(lContainer);

            if (VariablenHinzugefuegtEvent != null)
            {
                VariablenHinzugefuegtEvent(lContainer);
            }
        }

        public void VariableHinzufuegen(NiTo pTo, NeInstanzTypen pInstanz)
        {
            NcVariablenContainer lContainer = new NcVariablenContainer(pTo, pInstanz);
            this.Variablen.Add(lContainer);

            if (VariablenHinzugefuegtEvent != null)
            {
                VariablenHinzugefuegtEvent(lContainer);
            }
        }

        public void VariableHinzufuegen(NiTo pTo)
        {
            NcVariablenContainer lContainer = new NcVariablenContainer(pTo);
            this.Variablen.Add(lContainer);

            if (VariablenHinzugefuegtEvent != null)
            {
                VariablenHinzugefuegtEvent(lContainer);
            }
        }

        /// <summary>
        /// Zusammensetzen des Textes aus Zeichenketten und Variablen.
        /// </summary>
        /// <returns>Neu zusammengesetzter Ausgabetext.</returns>
        public String TextZusammensetzen()
        {
            // Composes with a null culture and without two-decimal formatting.
            return this.TextZusammensetzen(null, false);
        }

        /// <summary>
        /// Zusammensetzen des Textes aus Zeichenketten und Variablen.
        /// </summary>
        /// <returns>Neu zusammengesetzter Ausgabetext.</returns>
        public String TextZusammensetzen(System.Globalization.CultureInfo pCultureInfo, Boolean pZahlenMitZweiNachkommastellenFormatieren)
        {
            // Concatenates each attribute's output in list order, all sharing the same variable
            // list, culture and flag; an empty list gives an empty string.
            String lText = String.Empty;

            foreach (var lAttribut in this.Attribute)
            {
                lText += lAttribut.TextZusammensetzen(this.Variablen, pCultureInfo, pZahlenMitZweiNachkommastellenFormatieren);
            }

            return lText;
        }

        /// <summary>
        /// Puts the new attribute at the position of the first entry equal to the old one. A null
        /// argument, or an old attribute that is not in the list, leaves the list unchanged.
        /// </summary>
        internal void AttributErsetzen(NcAttribut pAttributAlt, NcAttribut pAttributNeu)
        {
            if (pAttributAlt == null || pAttributNeu == null)
            {
                return;
            }

            if (!mAttribute.Contains(pAttributAlt))
            {
                return;
            }

            mAttribute[mAttribute.IndexOf(pAttributAlt)] = pAttributNeu;
        }

        /// <summary>
        /// Removes the first matching entry; null or absent attributes are ignored.
        /// </summary>
        internal void AttributLoeschen(NcAttribut pAttribut)
        {
            if (pAttribut == null)
            {
                return;
            }

            if (!mAttribute.Contains(pAttribut))
            {
                return;
            }

            mAttribute.Remove(pAttribut);
        }

        /// <summary>
        /// Negative positions are ignored, and positions at or past the end append. With three
        /// attributes, position 7 puts the new one at index 3.
        /// </summary>
        internal void AttributEinfuegen(NcAttribut pAttribut, Int32 pPosition)
        {
            if (pAttribut == null)
            {
                return;
            }

            if (pPosition < 0)
            {
                return;
            }

            if (pPosition >= mAttribute.Count)
            {
                mAttribute.Add(pAttribut);
            }
            else
            {
                mAttribute.Insert(pPosition, pAttribut);
            }
        }

        internal void AlleAttributeLoeschen()
        {
            mAttribute.Clear();
        }

        /// <summary>
        /// Returns "..." when at least one attribute exists and an empty string otherwise, so the
        /// string form only shows whether a configuration is present.
        /// </summary>
        public override string ToString()
        {
            if (this.mAttribute != null && this.mAttribute.Count > 0)
            {
                return "...";
            }
            else
            {
                return "";
            }
        }
    }
}
