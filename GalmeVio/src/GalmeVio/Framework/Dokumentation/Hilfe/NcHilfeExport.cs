/*
 * Builds help documentation for one settings page. HilfeseiteVorbereiten collects the
 * NcHelpButtons under the page whose parent is visible and numbers them in reading order.
 * HilfeseiteExportieren then works only on an NcFilterItemEinstellung with a Vorgang: it derives
 * module, process and transfer names from the item's text and its Vorgang, and writes a screenshot
 * PNG plus an XML listing each numbered button into a "hilfe" folder under the program directory.
 * HilfeseiteZuruecksetzen restores the buttons' normal icon and visibility. The collected button
 * list is the shared state, so preparation must run before the export for numbers to appear in
 * image and XML, and the reset afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;
using System.Xml;
using System.Drawing;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.General;
using System.Windows.Forms.Integration;
using System.Text.RegularExpressions;
using System.IO;
using System.Drawing.Imaging;

namespace GalmeVio.Framework.Dokumentation.Hilfe
{
    public class NcHilfeExport
    {
        #region Felder

        /// <summary>
        /// The page that is scanned for buttons and captured as an image; only an
        /// NcFilterItemEinstellung is exported.
        /// </summary>
        private Control mHilfeseite = null;
        /// <summary>
        /// Only appended to and reordered, never cleared, so each HilfeseiteVorbereiten call adds
        /// the buttons again.
        /// </summary>
        private List<NcHelpButton> mHilfeButtons = null;

        #endregion

        #region Konstruktor/Destruktor

        public NcHilfeExport(Control pHilfeseite)
        {
            mHilfeseite = pHilfeseite;
            mHilfeButtons = new List<NcHelpButton>();
        }

        #endregion

        #region Hilfeseite vorbereiten

        /// <summary>
        /// Kümmert sich darum dass 
        /// - alle HilfeButtons gefunden werden und numeriert werden bevor das Bild aufgenommen wird.
        /// </summary>
        public void HilfeseiteVorbereiten()
        {
            HilfebuttonsErmitteln(mHilfeseite.Controls);
            HilfebuttonsUmbenennen();
        }

        private void HilfebuttonsErmitteln(Control.ControlCollection pControls)
        {
            if (pControls == null || pControls.Count <= 0) { return; }
            foreach (Control control in pControls)
            {
                // A button is taken when its parent is visible, which in WinForms means the parent
                // and all its ancestors are shown. The button's own visibility does not matter, so
                // buttons hidden for lacking help text are collected too and shown again by
                // NummerierungSetzen. Recursion descends only into non-button controls, whatever
                // their visibility.
                if (control is NcHelpButton && control.Parent.Visible == true)
                {
                    NcHelpButton helpButton = control as NcHelpButton;
                    mHilfeButtons.Add(helpButton);
                }
                else
                {
                    if (control.Controls != null && control.Controls.Count > 0)
                    { HilfebuttonsErmitteln(control.Controls); }
                }
            }
        }

        public void HilfebuttonsUmbenennen()
        {
            // Reading order: by screen Y, then X, so a shared row needs exactly equal Y. Buttons
            // at (300,50), (10,50) and (100,120) get 2, 1 and 3, and one at (500,49) would come
            // first.
            this.mHilfeButtons = this.mHilfeButtons.OrderBy(b => b.ScreenLocation.Y).ThenBy(b => b.ScreenLocation.X).ToList();
            // Numbers start at 1. NummerierungSetzen has images only for 1 to 20, so a 21st button
            // stores its number but is left without an icon.
            int zaehler = 1;
            foreach (NcHelpButton hilfeButton in mHilfeButtons)
            {
                hilfeButton.NummerierungSetzen(zaehler);
                zaehler++;
            }       

        }

        #endregion

        #region Export-Creator

        /// <summary>
        /// Classifies the page and writes the export files, returning without writing when the page
        /// is not an NcFilterItemEinstellung, has no Vorgang, or matches none of the rules below.
        /// The transfer name gets an "Update" suffix when the VorgangsArt name contains "Update"
        /// and the transfer name does not already.
        /// </summary>
        public void HilfeseiteExportieren()
        {
            if (!(mHilfeseite is NcFilterItemEinstellung)) { return; }
            NcFilterItemEinstellung filterItem = mHilfeseite as NcFilterItemEinstellung;
            NiVorgang vorgang = filterItem.Vorgang;
            if (vorgang == null) { return; };
            string vorgangsArtString = string.Empty;
            string titel = filterItem.Name;
            string interfaceName = string.Empty;
            string transferArtString = string.Empty;
            //Benennung von einzelnen Objekten für die pauschalen Vorgänge
            if (TextEnthaelt(filterItem.ToString(), "exportupdate"))
            {
                interfaceName = vorgang.ExportInterface.InterfaceName;
                transferArtString = "ExportUpdate";
            }
            else if (TextEnthaelt(filterItem.ToString(), "export"))
            {
                interfaceName = vorgang.ExportInterface.InterfaceName;
                transferArtString = "Export";
            }
            else if (TextEnthaelt(filterItem.ToString(), "importupdate"))
            {
                interfaceName = vorgang.ImportInterface.InterfaceName;
                transferArtString = "ImportUpdate";
            }
            else if (TextEnthaelt(filterItem.ToString(), "import"))
            {
                interfaceName = vorgang.ImportInterface.InterfaceName;
                transferArtString = "Import";
            }
            else
            {
                //Export
                if (TextEnthaelt(filterItem.ToString(), vorgang.ExportInterface.InterfaceName))
                {
                    // Fallback: the text is matched against the export side's interface name and
                    // designation, then its item group name and designation, then the same four on
                    // the import side. Every match reports the interface name, never the group
                    // name.
                    interfaceName = vorgang.ExportInterface.InterfaceName;
                    transferArtString = "Export";
                }
                else if (TextEnthaelt(filterItem.ToString(), vorgang.ExportInterface.InterfaceBezeichnung))
                {
                    interfaceName = vorgang.ExportInterface.InterfaceName;
                    transferArtString = "Export";
                }
                else if (TextEnthaelt(filterItem.ToString(), vorgang.ExportInterfaceItemGroup.InterfaceItemGroupName))
                {
                    interfaceName = vorgang.ExportInterface.InterfaceName;
                    transferArtString = "Export";
                }
                else if (TextEnthaelt(filterItem.ToString(), vorgang.ExportInterfaceItemGroup.InterfaceItemGroupBezeichnung))
                {
                    interfaceName = vorgang.ExportInterface.InterfaceName;
                    transferArtString = "Export";
                }
                //Import
                else if (vorgang.ImportInterface != null && TextEnthaelt(filterItem.ToString(), vorgang.ImportInterface.InterfaceName))
                {
                    interfaceName = vorgang.ImportInterface.InterfaceName;
                    transferArtString = "Import";
                }
                else if (vorgang.ImportInterface != null && TextEnthaelt(filterItem.ToString(), vorgang.ImportInterface.InterfaceBezeichnung))
                {
                    interfaceName = vorgang.ImportInterface.InterfaceName;
                    transferArtString = "Import";
                }
                else if (vorgang.ImportInterface != null && vorgang.ImportInterfaceItemGroup != null && TextEnthaelt(filterItem.ToString(), vorgang.ImportInterfaceItemGroup.InterfaceItemGroupName))
                {
                    interfaceName = vorgang.ImportInterface.InterfaceName;
                    transferArtString = "Import";
                }
                else if (vorgang.ImportInterface != null && vorgang.ImportInterfaceItemGroup != null && TextEnthaelt(filterItem.ToString(), vorgang.ImportInterfaceItemGroup.InterfaceItemGroupBezeichnung))
                {
                    interfaceName = vorgang.ImportInterface.InterfaceName;
                    transferArtString = "Import";
                }
                else
                {
                    // No rule matched, so nothing is written.
                    return;
                }
            }
            //Benennung/Unterteilung für Import/Export-Filterliste
            switch (vorgang.VorgangsArt)
            {
                // Any other VorgangsArt leaves the
                // segment empty, e.g. "Modul__Export_Titel".
                case NeVorgangsArten.Artikel:
                    vorgangsArtString = "Artikel";
                    break;
                case NeVorgangsArten.Bestellungen:
                    vorgangsArtString = "Bestellungen";
                    break;
                case NeVorgangsArten.Kunden:
                    vorgangsArtString = "Kunden" ;
                    break;
                case NeVorgangsArten.Bestaende:
                    vorgangsArtString = "Bestände";
                    break;
                case NeVorgangsArten.Buchungen:
                    vorgangsArtString = "Buchungen";
                    break;
            }
            //Benennung/Unterteilung für Update-Filterliste
            if (vorgang.VorgangsArt.ToString().Contains("Update") && !transferArtString.Contains("Update"))
            { transferArtString = string.Format("{0}Update", transferArtString); }
            //Benennung/Unterteilung für Wizard-Filterliste
            if (vorgang.ImportInterface == null && vorgang.ImportInterfaceItem == null && vorgang.ImportInterfaceItemGroup == null)
            {
                 
                // Wizard pages have no import side at all: an export interface and group without
                // an item is step 1, and with an item it is step 2. Both names are overwritten,
                // dropping any Update suffix added above.
                if (vorgang.ExportInterface != null && vorgang.ExportInterfaceItemGroup != null && vorgang.ExportInterfaceItem == null)
                {
                    //Schritt 1 - Adressgruppenauswahl
                    vorgangsArtString = "Schritt 1"; 
                    transferArtString = "Schritt 1";
                }
                else if (vorgang.ExportInterface != null && vorgang.ExportInterfaceItemGroup != null && vorgang.ExportInterfaceItem != null)
                {
                    //Schritt 2 - Adressfelderauswahl
                    vorgangsArtString = "Schritt 2";
                    transferArtString = "Schritt 2";
                }
            }
            XmlDocument xmlDocument = new XmlDocument();
            XmlDeclaration xmlDeclaration = xmlDocument.CreateXmlDeclaration("1.0", "utf-8", null);
            // InsertBefore with a null reference node appends, and as the document is still empty
            // the declaration becomes its first node.
            xmlDocument.InsertBefore(xmlDeclaration, xmlDocument.DocumentElement);
            XmlElement hilfeseiteElement = xmlDocument.CreateElement("Hilfeseite");
            xmlDocument.AppendChild(hilfeseiteElement);
            NcXMLHelper.XmlNodeErzeugen("Modul", interfaceName, xmlDocument, hilfeseiteElement);
            NcXMLHelper.XmlNodeErzeugen("VorgangsArt", vorgangsArtString, xmlDocument, hilfeseiteElement);
            NcXMLHelper.XmlNodeErzeugen("TransferArt", transferArtString, xmlDocument, hilfeseiteElement);
            NcXMLHelper.XmlNodeErzeugen("Titel", titel, xmlDocument, hilfeseiteElement);
            // Layout: Hilfeseite holds Modul, VorgangsArt, TransferArt and Titel, then
            // HilfeButtons with one HilfeButton per collected button in numbering order.
            XmlNode hilfeButtonsNode = NcXMLHelper.XmlNodeErzeugen("HilfeButtons", xmlDocument, hilfeseiteElement);
            foreach (NcHelpButton hilfeButton in mHilfeButtons)
            {
                XmlNode hilfeButtonNode = NcXMLHelper.XmlNodeErzeugen("HilfeButton", xmlDocument, hilfeButtonsNode);
                NcXMLHelper.XmlNodeErzeugen("ID", hilfeButton.OnlineHelpID, xmlDocument, hilfeButtonNode);
                NcXMLHelper.XmlNodeErzeugen("Nummer", hilfeButton.Nummer.ToString(), xmlDocument, hilfeButtonNode);
                // HilfeTextAlt holds the button's current embedded plain text as returned by
                // HilfeTextErmitteln, wrapped and possibly empty.
                NcXMLHelper.XmlNodeErzeugen("HilfeTextAlt", hilfeButton.HilfeTextErmitteln(), xmlDocument, hilfeButtonNode);
            }
            // The image is taken now, so it shows the numbered icons only if HilfeseiteVorbereiten
            // ran first.
            Image screenImage = NcBilderHelper.ControlToImage(mHilfeseite);
            string screenImageName = string.Format("{0}_{1}_{2}_{3}", interfaceName, vorgangsArtString, transferArtString, titel);
            // PNG and XML share the base name "<Modul>_<VorgangsArt>_<TransferArt>_<Titel>" with
            // characters invalid in Windows file names removed, e.g. Titel "Preise/Mengen" turns
            // into "PreiseMengen". Existing files with that name are overwritten.
            screenImageName = AdjustPath(screenImageName);

            string savePath = Path.Combine(NcEnvironment.ProgrammVerzeichnis, "hilfe");
            string screenImagePath = Path.Combine(savePath, string.Format("{0}.png", screenImageName));
            string xmlPath = Path.Combine(savePath, string.Format("{0}.xml", screenImageName));
            if (!Directory.Exists(savePath))
            { Directory.CreateDirectory(savePath); }
            // Über einen FileStream gespeichert: so wird der Pfad wie bei der XML-Datei aufgelöst (GDI+ unter Mono setzt das '\' des Programmverzeichnisses nicht um)
            using (FileStream bildDatei = File.Create(screenImagePath))
            { screenImage.Save(bildDatei, ImageFormat.Png); }
            xmlDocument.Save(xmlPath);
               
        }

        /// <summary>
        /// Führt einen case-insensitive Vergleich von pText mit pSuchtext durch.
        /// - Prüft ob pText pSuchtext enthält.
        /// </summary>
        /// <param name="pText"></param>
        /// <param name="pSuchtext"></param>
        /// <returns></returns>
        private bool TextEnthaelt(string pText, string pSuchtext)
        {
            // Lowercases both sides and tests for containment. Neither argument may be null, so a
            // null interface or group name or designation reached in the checks above ends in an
            // exception.
            if (pText.ToLower().Contains(pSuchtext.ToLower()))
            { return true; }
            return false;
        }

        private string AdjustPath(string Input)
        {
            // Removes backslash, slash, colon, asterisk, question mark, double quote, angle
            // brackets and pipe; all other characters, spaces and umlauts included, stay.
            return Regex.Replace(Input, @"[\\/:*?""<>|]", string.Empty);
        }

        #endregion

        #region Hilfeseite zurücksetzen

        /// <summary>
        /// Setzt die Hilfebuttons auf die originale Darstellung zurück.
        /// - dabei wird die Nummerierung entfernt
        /// - und die Buttons ausgeblendet welche keinen Hilfetext vorweisen können.
        /// </summary>
        public void HilfeseiteZuruecksetzen()
        {
            // Each button gets its plain icon back and is hidden again if it has no embedded help
            // text; the list and the stored numbers are kept.
            foreach (NcHelpButton hilfeButton in mHilfeButtons)
            {
                hilfeButton.NummerierungEntfernen();
            }
        }

        #endregion
    }
}
