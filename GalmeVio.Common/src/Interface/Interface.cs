using System;
using System.Collections.Generic;
using System.Drawing;


using GalmeVio.Common.Enumerations;
using GalmeVio.Filter;
using GalmeVio.Filter.Artikel;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Filter.Kunden;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI.WizardNeu;
using Framework.General;
using System.Globalization;

namespace GalmeVio.Interface
{
    /// <summary>
    /// Interface für alle Schnittstellen.
    /// </summary>
    public interface NiInterface
    {
        /// <summary>
        /// Liefert den Namen des übergeordneten Interface für diese interne Objekte zurück.
        /// </summary>
        /// <value>Der Name des übergeordneten System.</value>
        String InterfaceName { get; }

        /// <summary>
        /// Liefert die Bezeichnung des übergeordneten Interfaces für diese Objekte zurück.
        /// </summary>
        /// <value>Die Bezeichnung des Systems.</value>
        String InterfaceBezeichnung { get; }

        /// <summary>
        /// In dieser Liste sind die einzelenen InterfaceitemGruppen enthalten
        /// </summary>
        /// <remarks>
        /// Die Eventlist stellt Events bereit, die bei Manipulationen in der Liste aufgerufen werden.</remarks>
        NiEventList<NiInterfaceItemGroup> InterfaceItemGroups { get; }

        /// <summary>
        ///Gibt an, ob eine neue InterfaceItemGroup im Interface erstellt werden kann.
        /// </summary>
        Boolean InterfaceItemGroupErstellenErlaubt { get; }

        /// <summary>
        /// Erstellt in diesem Interface eine neue NiInterfaceItemGruppe.
        /// </summary>
        /// <param name="pName">Der Name der neuen NiInterfaceItemGroup</param>
        void NeueInterfaceItemGroupErstellen(String pName);

        /// <summary>
        /// Diese Methode entfernt die übergebene InterfaceItemGroup aus der Liste dieses Interfaces.
        /// </summary>
        /// <param name="pInterfaceItemGroup">Das zu entfernende Objekt, das in der Liste enthalten ist.</param>
        void InterfaceItemGroupEntfernen(NiInterfaceItemGroup pInterfaceItemGroup);

        /// <summary>
        /// Liefert den derzeitigen Vorgang zurück.
        /// </summary>
        NiVorgang Vorgang { get; }
    }

    /// <summary>
    /// Interface für die lokalen GalmeVio-Objekte.
    /// </summary>
    /// <remarks>GalmeVio-Objekte dienen der Speicherung von internen (firmenbezogenen) Objekten. 
    /// Diese Objekte sind z.B. Kunden, Artikel und Bestellungen.</remarks>
    public interface NiInterfaceItem
    {
        /// <summary>
        /// Liefert den Namen des Objektes zurück.
        /// </summary>
        /// <value>Der Name des Objektes.</value>
        String Name { get; }

        /// <summary>
        /// Liefert die Anzeige-Bezeichnung des Objektes zurück.
        /// </summary>
        /// <value>Die Anzeigebezeichnung des Objektes.</value>
        String Bezeichnung { get; }

        /// <summary>
        /// Liefert den derzeitigen Vorgang zurück.
        /// </summary>
        NiVorgang Vorgang { get; }

        /// <summary>
        /// Liefert das Bild des Objektes mit der Größe 16 x 16 Pixel zurück.
        /// </summary>
        /// <value>Das Bild mit der Größe 16 x 16 Pixel.</value>
        Image Icon16x16 { get; }

        /// <summary>
        /// Liefert das Bild des Objektes mit der Größe 24 x 24 Pixel zurück.
        /// </summary>
        /// <value>Das Bild mit der Größe 24 x 24 Pixel.</value>
        Image Icon24x24 { get; }

        /// <summary>
        /// Liefert das Bild des Objektes mit der Größe 72 x 72 Pixel zurück.
        /// </summary>
        /// <value>Das Bild mit der Größe 72 x 72 Pixel.</value>
        Image Icon72x72 { get; }

        /// <summary>
        /// Ein Interface für alle Filter, die den InterfaceItmes anguhängt werden können.
        /// </summary>
        Dictionary<Type, NdNeueImportFilterInstanz> VerfuegbareImportFilter { get; }

        /// <summary>
        /// Gibt das Herkunftsland des Interface zurück.
        /// </summary>
        RegionInfo Herkunftsland { get; }

        /// <summary>
        /// Gibt die im Interface verwendeten Kundengruppen zurück.
        /// </summary>
        List<NiKundenGruppe> KundenGruppen { get; }

        /// <summary>
        /// Gibt die im Interface verfügbaren Artikelkategorien zurück.
        /// </summary>
        List<NiArtikelKategorie> ArtikelKategorien { get; }

        /// <summary>
        /// Gibt die verfügbaren Einheiten des Interface zurück.
        /// </summary>
        List<NiEinheit> Einheiten { get; }

        /// <summary>
        /// Gibte die im Interface verwendeten Preisgruppen zurück.
        /// </summary>
        List<NiPreisGruppe> PreisGruppen { get; }

        /// <summary>
        /// Gibt die im Interface verfügbaren Steuersätze zurück.
        /// </summary>
        List<NiSteuersatz> Steuersaetze { get; }

        /// <summary>
        /// Gibt die Auftragsstatus des Interface zurück.
        /// </summary>
        List<NiBestellStatus> BestellStatus { get; }

        /// <summary>
        /// Gibt die Hersteller des Interface zurück.
        /// </summary>
        List<NiHersteller> Hersteller { get; }

        /// <summary>
        /// Gibte die Lieferanten des Interface zurück.
        /// </summary>
        List<NiLieferant> Lieferanten { get; }

        /// <summary>
        /// Gibt die im Interface verwendeteten Zahlungsarten zurück.
        /// </summary>
        List<NiZahlungsart> Zahlungsarten { get; }

        /// <summary>
        /// Gibt die im Interface verwendeteten Versandarten zurück.
        /// </summary>
        List<NiVersandart> Versandarten { get; }

        /// <summary>
        /// Gibt die InterfaceItemGroup dieses Items zurück.
        /// </summary>
        NiInterfaceItemGroup InterfaceItemGroup { get; }
    }

    /// <summary>
    /// Delegat, der die Einstellung eines zu erzeugenden Objektes erzeugt.
    /// </summary>
    /// <param name="pName">Der Name des zu erzeugen Objektes</param>
    /// <param name="pInterfaceItemgroup">Die InterfaceItemGruppe, die das zu erzeugende Objekt tragen wird.</param>
    public delegate NiFilterItemEinstellung NdInterfaceItemGroupEinstellungErzeugen(String pName, NiInterfaceItemGroup pInterfaceItemgroup);

    /// <summary>
    /// Interface, das die InterfaceItemGroups repräsentiert.
    /// </summary>
    public interface NiInterfaceItemGroup
    {
        /// <summary>
        /// Gibt das übergeordnete Interface des InterfaceItems zurück.
        /// </summary>
        NiInterface Interface { get; }

        /// <summary>
        /// Gibt den Vorgang der InterfaceItemGroup zurück.
        /// </summary>
        /// <remarks>In dem Vorgang wird festgelegt, ob die InterfaceItemGroup 
        /// in Bearbeitung ist, zur Bearbeitung ansteht oder eine neue InterfaceItemGroup ist.</remarks>
        NiVorgang VorgangItemGroup { get; }

        /// <summary>
        /// Gibt den Namen der InterfaceItemGroup zurück.
        /// </summary>
        /// <value>
        /// Der Name der InterfaceItemGroup
        /// </value>
        String InterfaceItemGroupName { get; }

        /// <summary>
        /// Gibt die Bezeichnung der InterfaceItemGroup zurück.
        /// </summary>
        /// <value>
        /// Die Bezeichnung der InterfaceItemGroup
        /// </value>
        String InterfaceItemGroupBezeichnung { get; }

        /// <summary>
        /// Gibt die Liste der in der InterfaceItemGroup enthaltenen InterfaceItems zurück.
        /// </summary>
        /// <value>
        /// Die EventList mit den InterfaceItems.
        /// </value>
        NiEventList<NiInterfaceItem> InterfaceItems { get; }

        /// <summary>
        /// Gibt die Einstellungen der InterfaceItemGroup zurück.
        /// </summary>
        Dictionary<String, NdInterfaceItemGroupEinstellungErzeugen> InterfaceItemGroupEinstellungen { get; }

        /// <summary>
        /// Gibt den Wizard der InterfaceItemGroup zurück
        /// </summary>
        NiWizard Wizard { get; }
    }

    /// <summary>
    /// Interface für alle Firma-Objekte.
    /// </summary>
    public interface NiFirma : NiInterfaceItem
    {
        /// <summary>
        /// Liefert den Namen der Firma zurück.
        /// </summary>
        String FirmenName { get; }

        /// <summary>
        /// Liefert die Id der Firma zurück.
        /// </summary>
        String FirmenId { get; }

        /// <summary>
        /// Liefert das Bilderverzeichnis der Firma zurück.
        /// </summary>
        String BilderVerzeichnis { get; }
    }

    /// <summary>
   /// Interface für alle Shop-Objekte
   /// </summary>
    public interface NiShop : NiInterfaceItem
    {
        /// <summary>
        /// Liefert die Shop-Id des Shop-Objektes zurück.
        /// </summary>
        /// <value>Die Shop-Id.</value>
        String ShopId { get; }

        /// <summary>
        /// Liefert den Namen des Shopsystems zurück.
        /// </summary>
        /// <value>Der Name des Shopsystems.</value>
        String ShopName { get; }

        /// <summary>
        /// Liefert die Domain des Shops zurück.
        /// </summary>
        NiDomain Domain { get; }
    }

    /// <summary>
    /// Interface für die Domain eines Shops.
    /// </summary>
    public interface NiDomain
    {
        #region Domain

        /// <summary>
        /// Liefert den Namen der Domain zurück.
        /// </summary>
        /// <value>Der Name der Domain</value>
        String DomainName { get; }

        /// <summary>
        /// Gibt das Http-Protokoll der Domain zurück, bzw. legt dieses fest.
        /// </summary>
        /// <value>Das Protokoll der Domain.</value>
        NeHttpProtokolle Protokoll { get; set; }

        /// <summary>
        /// Liefert den Voranzustellenden Http-String zurück.
        /// </summary>
        /// <value>Der voranzustellende Http-String</value>
        String Url { get; }

        /// <summary>
        /// Liefert den Dateinamen der Datei zurück, die über das Netz aufzurufen ist.
        /// </summary>
        /// <value>String</value>
        /// <retvals>ScriptDatei</retvals>
        String ScriptDatei { get; }

        /// <summary>
        /// Gibt den Pfad zum Dateinamen der Datei zurück, die über das Netz aufzurufen ist.
        /// </summary>
        /// <value>String</value>
        /// <retvals>DateiPfad</retvals>
        String ScriptDateiPfad { get; set; }

        /// <summary>
        /// liefert Die komplette Url zurück
        /// </summary>
        String KompletteUrl { get; }

        #endregion

        /// <summary>
        /// Gibt den Benutzernamen der Domain zurück
        /// </summary>
        String Benutzername { get; set; }

        /// <summary>
        /// Gibt das Passwort zur Domain zurück
        /// </summary>
        String Passwort { get; set; }
    }
}
