/*
 * Supplies context help in two forms. A help request from a control climbs the parent chain to the
 * first NiHelpControl with a HelpID and opens "<server>/<id>.html" through Process.Start; the
 * server address comes from the HilfeServerAdresse setting or a fixed fallback. Embedded help is
 * downloaded once as EmbeddedHilfe.xml and parsed into NcHilfeText entries made of
 * NcHilfeTextBaustein parts (text, image, reference to another entry), kept in a dictionary keyed
 * by lowercase name. EmbeddedHilfeAbrufen expands the requested IDs through their references and
 * joins the entries as plain text or RTF. Each NcHilfeText caches its rendering and fetches images
 * back through GetBild, which keeps downloaded bitmaps per name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.Text;
using System.Net;
using System.Collections;
using GalmeVio.Framework.General;
using System.Windows.Forms;
using System.Diagnostics;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.General.Helper;
using System.Windows.Forms.Integration;
using GalmeVio.Framework.GUI.Steuerelemente;
using System.Drawing;
using HtmlAgilityPack;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Dokumentation.Hilfe
{
    public class NcHilfe : NiHilfe
    {

        #region Felder

        /// <summary>
        /// Fallback server address, used only when the HilfeServerAdresse setting returns null.
        /// </summary>
        private const string mHILFE_URL = "http://hilfe.example";
        private HelpEventHandler mHilfeEventHandler = null;
        /// <summary>
        /// Parsed embedded help entries keyed by lowercase name. While it is empty, every
        /// EmbeddedHilfeAbrufen call triggers another download, so a failed download is simply
        /// retried on the next request.
        /// </summary>
        private Dictionary<string, NcHilfeText> mEmbeddedHilfeTexte = new Dictionary<string, NcHilfeText>();
        /// <summary>
        /// Downloaded images keyed by the name exactly as it appears in the Bild part, not
        /// lowercased; filled by GetBild.
        /// </summary>
        private Dictionary<string, Image> mEmbeddedHilfeBilder = new Dictionary<string, Image>();

        #endregion

        #region Properties

        public HelpEventHandler HilfeEventHandler
        { get { return mHilfeEventHandler; } }

        /// <summary>
        /// Adresse des Hilfeservers aus der Programmkonfiguration (appSettings "HilfeServerAdresse",
        /// bei jedem Aufruf gelesen), sonst die feste Adresse.
        /// </summary>
        private static string HilfeUrl
        {
            get
            {
                // Trailing slashes are cut so callers can append "/" themselves: a setting ending
                // in "hilfe/" becomes "hilfe", and HilfeSeiteErmitteln then builds
                // "hilfe/index.html" without a double slash.
                string tAdresse = NcEnvironment.ProgrammEinstellung("HilfeServerAdresse");
                return tAdresse != null ? tAdresse.TrimEnd('/') : mHILFE_URL;
            }
        }

        #endregion

        #region Konstruktor/Destruktor

        public NcHilfe()
        {
            // Created once, so HilfeEventHandler always hands out the same delegate instance bound
            // to this object.
            mHilfeEventHandler = new HelpEventHandler(HilfeEventHandlerMethode);
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Walks from the sender up through Parent, and the first NiHelpControl with a non-empty
        /// HelpID opens its page and ends the walk. A control without an ID therefore inherits help
        /// from an enclosing container; a sender that is not a Control, or a chain without any ID,
        /// ends silently.
        /// </summary>
        public void HilfeEventHandlerMethode(object pSender, HelpEventArgs pHelpEventArgs)
        {
            if (pSender == null || pHelpEventArgs == null) { return; }
            NiHelpControl helpControl = null;
            Control parentControl = pSender as Control;
            while (true)
            {
                //Wenn es sich nicht um ein Control handelt
                if (parentControl == null)
                { return; }
                if (parentControl is NiHelpControl)
                { helpControl = parentControl as NiHelpControl; }
                else
                { helpControl = null; }
                if (helpControl != null && !string.IsNullOrEmpty(helpControl.HelpID)) 
                { 
                    // Breaking here keeps outer containers with their own HelpID from opening a
                    // second page.
                    HilfeAufrufen(helpControl.HelpID);
                    break;
                }
                parentControl = parentControl.Parent;
            }
        }

        public void HilfeAufrufen(string pHelpID)
        {
            //Seite im Browser öffnen
            ProcessStartInfo start = new ProcessStartInfo(HilfeSeiteErmitteln(pHelpID));
            // The page address is passed to Process.Start as its file name; exceptions from
            // starting are not caught here.
            Process.Start(start);
        }

        internal string HilfeSeiteErmitteln(string pHelpID)
        {
            string hilfeSeite = string.Empty;
            // IDs are lowercased, and a null or empty ID falls back to the index page; e.g.
            // "Kunden_Import" becomes "<HilfeUrl>/kunden_import.html".
            if (!string.IsNullOrEmpty(pHelpID))
            { hilfeSeite = pHelpID.ToLower(); }
            else
            { hilfeSeite = "index";}
            hilfeSeite = string.Format("{0}/{1}.html", HilfeUrl, hilfeSeite);
            return hilfeSeite;
        }

        /// <summary>
        /// Fills the cache on first use, expands the requested IDs with AlleHilfeIDsErmitteln and
        /// renders them in list order. If any expanded ID is missing from the cache, the result is
        /// an empty string rather than a partial text, and NcHelpButton hides itself when it gets
        /// that empty text. Formats other than Text and RTFText also yield an empty string.
        /// </summary>
        public string EmbeddedHilfeAbrufen(string[] pEmbeddedHilfeIDs, NeEmbeddedHilfeAusgabeFormate pEmbeddedHilfeAusgabeFormat)
        {
            if (mEmbeddedHilfeTexte.Count <= 0)
            { EmbeddedHilfeXMLAbrufen(); }
            List<string> alleHilfeIDs = AlleHilfeIDsErmitteln(pEmbeddedHilfeIDs);
            switch (pEmbeddedHilfeAusgabeFormat)
            {
                #region Ausgabe: Text

                case NeEmbeddedHilfeAusgabeFormate.Text:
                    {
                        string hilfeText = string.Empty;
                        //Hilfeeinträge zusammensammeln
                        foreach (string hilfeId in alleHilfeIDs)
                        {
                            if (string.IsNullOrEmpty(hilfeId)) { continue; }
                            // The expanded list keeps IDs in their original casing, so each lookup
                            // lowercases them again.
                            if (!mEmbeddedHilfeTexte.ContainsKey(hilfeId.ToLower()))
                            { return  string.Empty; }
                            // The newline goes only between entries, so the first entry gets no
                            // leading line break; afterwards only leading spaces are trimmed, not
                            // line breaks.
                            if (!string.IsNullOrEmpty(hilfeText))
                            { hilfeText = string.Format("{0}{1}", hilfeText, Environment.NewLine); }
                            hilfeText = string.Format("{0}{1}", hilfeText, mEmbeddedHilfeTexte[hilfeId.ToLower()].GetHilfeText());
                        }

                        //Formattierung Hilfe-Text
                        hilfeText = hilfeText.TrimStart(' ');
                        return hilfeText;
                    }
                #endregion
                #region Ausgabe: Rtf

                case NeEmbeddedHilfeAusgabeFormate.RTFText:
                    {
                        // The RTF is assembled in a fresh rich text box from each entry's cached
                        // GetHilfeRTF result, which downloads images the first time an entry is
                        // rendered.
                        NcExtendedRichTextBox richTextBox = new NcExtendedRichTextBox();
                        //Hilfeeinträge zusammensammeln
                        foreach (string hilfeId in alleHilfeIDs)
                        {
                            if (string.IsNullOrEmpty(hilfeId)) { continue; }
                            if (!mEmbeddedHilfeTexte.ContainsKey(hilfeId.ToLower()))
                            { return string.Empty; }
                            // The box's plain Text tells whether an entry was already inserted, so
                            // a separator goes only between entries.
                            if (!string.IsNullOrEmpty(richTextBox.Text))
                            { richTextBox.InsertTextAsRtf(string.Format("{0}", Environment.NewLine)); }
                            richTextBox.InsertRtf(mEmbeddedHilfeTexte[hilfeId.ToLower()].GetHilfeRTF());
                        }
                        // Two line breaks and the Texte.ID_1 text are appended after the last
                        // entry, even when no entry was inserted.
                        richTextBox.InsertTextAsRtf(string.Format("{0}{0}{1}",Environment.NewLine,Texte.ID_1));
                        // Selecting everything before setting SelectionBackColor gives the whole
                        // document, footer included, the system control color as background.
                        richTextBox.SelectAll();
                        richTextBox.SelectionBackColor = System.Drawing.SystemColors.Control;
                        return richTextBox.Rtf;
                    }
                #endregion
            }
            return string.Empty;
        }

        ///<summary>
        ///Nimmt ein Array von HilfeIDs entgegen.
        ///Ermittelt alle noch zusätzlich zu dem übergebenen Array benötigten HilfeIDs.
        ///Schließt doppelte aus.
        ///</summary>
        private List<string> AlleHilfeIDsErmitteln(string[] pEmbeddedHilfeIDs)
        {
            //Keine IDs übergeben Leere Liste zurückgeben
            List<string> hilfeIDs = new List<string>();
            // A null array yields an empty list, which renders as an empty text.
            if (pEmbeddedHilfeIDs == null) { return hilfeIDs; }
            //Ermitteln der IDs + Rekursives Finden der subHelpIDs
            foreach (string hilfeID in pEmbeddedHilfeIDs)
            {
                string lowerHilfeID = hilfeID.ToLower();
                // Expands one level per requested ID. Each reference part adds the referenced
                // name, and the first text or image part adds the ID itself, with duplicates
                // skipped. E.g. entry "a" with parts [Text, HilfeText "b", Text] gives ["a", "b"],
                // and an entry holding only references is replaced by them. Unknown or empty
                // requested IDs are dropped here, while unknown referenced names are kept, which
                // is what makes EmbeddedHilfeAbrufen return empty. References inside referenced
                // entries are not followed, and GetHilfeText and GetHilfeRTF skip reference parts.
                if (!string.IsNullOrEmpty(hilfeID) && mEmbeddedHilfeTexte.ContainsKey(lowerHilfeID))
                {
                    foreach (NcHilfeTextBaustein textBaustein in mEmbeddedHilfeTexte[lowerHilfeID].TextBausteine)
                    {
                        if (textBaustein.TextBausteinTyp == NeHilfeTextBausteinTypen.HilfeText && !hilfeIDs.Contains(textBaustein.Wert.ToString()))
                        { hilfeIDs.Add(textBaustein.Wert.ToString()); }
                        else if (textBaustein.TextBausteinTyp != NeHilfeTextBausteinTypen.HilfeText && !hilfeIDs.Contains(hilfeID))
                        { hilfeIDs.Add(hilfeID); }
                    }
                }
            }
            return hilfeIDs;
        }

        /// <summary>
        /// Downloads and parses EmbeddedHilfe.xml into mEmbeddedHilfeTexte, using the configured
        /// HTTP proxy when enabled. A failed download returns silently with the cache unchanged,
        /// while parse errors and duplicate entry names are rethrown as NexException with
        /// Texte.ID_2. Entries are added, never replaced, so calling it with a filled cache throws
        /// as soon as a downloaded name is already present.
        /// </summary>
        public void EmbeddedHilfeXMLAbrufen()
        {
            try
            {
                //Hilfetexte aus dem Internet ermitteln
                WebClient webClient = new WebClient();
                //Proxy
                if (NcEnvironment.Proxy.HTTPProxyVerwenden)
                { webClient.Proxy = NcEnvironment.Proxy.GetHTTPWebProxy(); }
                string url = NcFile.URLCombine(HilfeUrl + "/", "EmbeddedHilfe.xml?");
                byte[] xmlBinary = null;
                try
                { xmlBinary = webClient.DownloadData(url); }
                catch { return; }
                //XML-Aufbereiten
                string hilfeXML = Encoding.UTF8.GetString(xmlBinary);
                // The bytes are decoded as UTF-8, which keeps a byte-order mark as a leading
                // character. This exact prefix of mark plus declaration is removed before LoadXml,
                // and any other prefix is left unchanged.
                hilfeXML = hilfeXML.Replace("\uFEFF<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "");
                XmlDocument xmlDocument = new XmlDocument();
                // With no resolver, LoadXml fetches no external DTDs or entities referenced by the
                // downloaded document.
                xmlDocument.XmlResolver = null;
                xmlDocument.LoadXml(hilfeXML);
                // Finds the named HilfeText entries at any depth; the references inside an entry
                // (HilfeText without Name) are parts of it, not entries.
                XmlNodeList hilfeTextListe = xmlDocument.SelectNodes("//HilfeText[@Name]");
                // A document without named entries leaves the cache empty, so the next request
                // downloads again.
                if (hilfeTextListe == null || hilfeTextListe.Count <= 0) { return; }
                foreach (XmlNode hilfeTextNode in hilfeTextListe)
                {
                    // The XPath guarantees the Name attribute. Lowercasing here matches the
                    // lowercase lookups elsewhere, so names that differ only in case collide on
                    // Add.
                    NcHilfeText embeddedHilfe = new NcHilfeText(hilfeTextNode.Attributes["Name"].Value.ToLower(), this);
                    mEmbeddedHilfeTexte.Add(embeddedHilfe.Name, embeddedHilfe);
                    if (hilfeTextNode.ChildNodes != null && hilfeTextNode.ChildNodes.Count > 0)
                    {
                        foreach (XmlNode hilfeTextBausteinNode in hilfeTextNode.ChildNodes)
                        {
                            //TextBaustein
                            NcHilfeTextBaustein hilfeTextBaustein = null;
                            // Only Text, Bild and HilfeText child elements become parts, in
                            // document order, each storing the element's InnerText; whitespace,
                            // comments and other elements give null and are skipped.
                            switch (hilfeTextBausteinNode.Name)
                            {
                                case "Text":
                                    hilfeTextBaustein = new NcHilfeTextBaustein(NeHilfeTextBausteinTypen.Text, hilfeTextBausteinNode.InnerText);
                                    break;
                                case "Bild":
                                    hilfeTextBaustein = new NcHilfeTextBaustein(NeHilfeTextBausteinTypen.Bild, hilfeTextBausteinNode.InnerText);
                                    break;
                                case "HilfeText":
                                    hilfeTextBaustein = new NcHilfeTextBaustein(NeHilfeTextBausteinTypen.HilfeText, hilfeTextBausteinNode.InnerText);
                                    break;
                            }
                            if (hilfeTextBaustein != null)
                            { embeddedHilfe.TextBausteine.Add(hilfeTextBaustein); }
                        }
                    }
                }
            }
            catch (Exception exception) { throw new NexException(exception, Texte.ID_2, exception.Message); }
        }

        /// <summary>
        /// Returns the cached bitmap for this name or downloads it from the help server; download
        /// and decoding errors are not caught and reach the caller of GetHilfeRTF.
        /// </summary>
        internal Image GetBild(string pName)
        {
            if (mEmbeddedHilfeBilder.ContainsKey(pName) && mEmbeddedHilfeBilder[pName] != null)
            { return mEmbeddedHilfeBilder[pName]; }
            WebClient webClient = new WebClient();
            //Proxy
            if (NcEnvironment.Proxy.HTTPProxyVerwenden)
            { webClient.Proxy = NcEnvironment.Proxy.GetHTTPWebProxy(); }
            string url = NcFile.URLCombine(HilfeUrl + "/", pName);
            var imageStream = webClient.OpenRead(url);
            Bitmap imageBitmap;
            // A Bitmap built from a stream needs that stream open for its lifetime, so the image
            // is copied into a second Bitmap and the stream-bound one is disposed before the
            // stream is closed.
            using (Bitmap streamBitmap = new System.Drawing.Bitmap(imageStream))
            { imageBitmap = new System.Drawing.Bitmap(streamBitmap); }
            imageStream.Flush();
            imageStream.Close();
            // The cache check above runs first, so a name is stored only once.
            mEmbeddedHilfeBilder.Add(pName, imageBitmap);
            return imageBitmap;
        }

        #endregion

    }

    /// <summary>
    /// One named embedded help entry: its ordered parts plus lazily built plain text and RTF. Both
    /// renderings are cached once built, but because the check is for an empty string, an entry
    /// whose rendering is empty is rebuilt on every call.
    /// </summary>
    internal class NcHilfeText
    {

        #region Felder

        /// <summary>
        /// Owning NcHilfe, used only to fetch images for Bild parts.
        /// </summary>
        NcHilfe mHilfe;
        private string mHilfeText = string.Empty;
        private string mHilfeRTF = string.Empty;

        #endregion

        #region Properties

        /// <summary>
        /// Filled by EmbeddedHilfeXMLAbrufen after construction, in document order.
        /// </summary>
        internal IList<NcHilfeTextBaustein> TextBausteine { get;private set; }
        internal string Name { get; set; }

        #endregion

        #region Konstruktor/Destruktor

        internal NcHilfeText(string pName,NcHilfe pHilfe)
        {
            Name = pName;
            TextBausteine = new List<NcHilfeTextBaustein>();
            mHilfe = pHilfe;
        }

        #endregion

        #region Methoden

        //Ermittelt nur den Hilfetext(Bilder werden ausgeblendet)
        internal string GetHilfeText()
        {
            if (!string.IsNullOrEmpty(mHilfeText))
            { return mHilfeText; }
            // Text parts are concatenated without separator; Bild and HilfeText parts add nothing.
            string hilfeText = string.Empty;
            foreach (NcHilfeTextBaustein textBaustein in TextBausteine)
            {
                switch (textBaustein.TextBausteinTyp)
                {
                    case NeHilfeTextBausteinTypen.Text:
                        hilfeText = string.Format("{0}{1}", hilfeText, textBaustein.Wert);
                        break;
                }
            }
            mHilfeText = hilfeText;
            return mHilfeText;
        }

        internal string GetHilfeRTF()
        {
            if (!string.IsNullOrEmpty(mHilfeRTF))
            { return mHilfeRTF; }
            //RichTextbox zum formatieren des Textes
            NcExtendedRichTextBox richTextBox = new NcExtendedRichTextBox();
            // Parts are inserted in order, and HilfeText references add nothing here either.
            foreach (NcHilfeTextBaustein textBaustein in TextBausteine)
            {
                switch (textBaustein.TextBausteinTyp)
                {
                    #region Text

                    case NeHilfeTextBausteinTypen.Text:
                        {
                            if (textBaustein.Wert != null)
                            { richTextBox.InsertTextAsRtf(textBaustein.Wert.ToString()); }
                            break;
                        }
                    #endregion
                    #region Bild
                    case NeHilfeTextBausteinTypen.Bild:
                        {
                            // GetBild downloads an image on its first use, so the first RTF
                            // rendering of an entry with images needs the help server.
                            if (textBaustein.Wert != null && !string.IsNullOrEmpty(textBaustein.Wert.ToString()))
                            {
                                Image bild = mHilfe.GetBild(textBaustein.Wert.ToString());
                                if (bild != null)
                                {
                                    // The spaces keep the image apart from adjacent text.
                                    richTextBox.InsertTextAsRtf(" ");
                                    richTextBox.InsertImage(bild);
                                    richTextBox.InsertTextAsRtf(" ");
                                }
                            }
                            break;
                        }
                    #endregion
                }
            }
            mHilfeRTF = richTextBox.Rtf;
            return mHilfeRTF;
        }

        #endregion

    }

    /// <summary>
    /// Immutable pair of part type and value. EmbeddedHilfeXMLAbrufen passes the element's
    /// InnerText as the value, read as literal text, an image name relative to the help server, or
    /// the name of another entry, depending on the type.
    /// </summary>
    internal class NcHilfeTextBaustein
    {

        #region Properties

        internal NeHilfeTextBausteinTypen TextBausteinTyp { get; private set; }
        internal object Wert { get; private set; }

        #endregion

        #region Konstruktor/Destruktor

        internal NcHilfeTextBaustein(NeHilfeTextBausteinTypen pTextBausteinTyp, object pWert)
        {
            TextBausteinTyp = pTextBausteinTyp;
            Wert = pWert;
        }

        #endregion

    }

}
