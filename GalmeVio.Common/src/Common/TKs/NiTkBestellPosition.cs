namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Bestellposition.
    /// </summary>
    public interface NiTkBestellPosition : NiTk
    { // :NiTk

        /// <summary>
        /// Die Artikelnummer.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus ArtikelNr
        { get; set; }


        /// <summary>
        /// Die Artikelbezeichnung.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Bezeichnung
        { get; set; }


        /// <summary>
        /// Die gewünschte bzw.&#160;bestellte Menge.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Menge
        { get; set; }


        /// <summary>
        /// Die Einheit der bestellten Menge.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Einheit
        { get; set; }


        /// <summary>
        /// Der Steuersatz (z.B.&#160;bei der Rechnungserstellung verwendet).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Steuersatz
        { get; set; }


        /// <summary>
        /// Das Gewicht des Artikels.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Gewicht
        { get; set; }


        /// <summary>
        /// Höhen-Größe / Höhe des Artikels für den Transport.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Hoehe
        { get; set; }


        /// <summary>
        /// Breitenangabe /&#160;die Breite des Artikels.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Breite
        { get; set; }


        /// <summary>
        /// Der Nettopreis für eine Einheit im Bezug auf Standardpreisgruppe.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Nettopreis
        { get; set; }


        /// <summary>
        /// Der Bruttopreis für eine Einheit im Bezug auf Standardpreisgruppe.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Bruttopreis
        { get; set; }


        /// <summary>
        /// Der "NettoGesamtRabatt" für eine Einheit im Bezug auf Standardpreisgruppe.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Nettorabatt
        { get; set; }


        /// <summary>
        /// Der "BruttoGesamtRabatt" für eine Einheit im Bezug auf Standardpreisgruppe.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Bruttorabatt
        { get; set; }


        /// <summary>
        /// Artikelnummer für den Handel,; Global Trade Item Number/ International ArticleNumber/ EuropeanArticleNumber (optional).<br></br>
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus EAN
        { get; set; }


        /// <summary>
        /// Kurzer beschreibender Text.<br></br>
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus KurzBeschreibung
        { get; set; }


        /// <summary>
        /// Längerer beschreibender Text.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Beschreibung
        { get; set; }


        /// <summary>
        /// Gruppierung für z.B.&#160;Gratisartikel.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Gruppe
        { get; set; }


        /// <summary>
        /// Enthält die Zeile ein "Slave"-Artikel z.B. ein besonderes Zubehörteil eines Artikels.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus SlaveArtikel
        { get; set; }


        /// <summary>
        /// Gibt die Positionsnummer an. Wird bei einer Rechnung aus dem Auftrags erzeugt.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus AuftragsPositionNrExtern
        { get; set; }


        /// <summary>
        /// Freies Datenfeld für zusätzliche Angaben.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld1
        { get; set; }

        /// <summary>
        /// Freies Datenfeld für zusätzliche Angaben.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld2
        { get; set; }

        /// <summary>
        /// Freies Datenfeld für zusätzliche Angaben.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld3
        { get; set; }

        /// <summary>
        /// Freies Datenfeld für zusätzliche Angaben.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld4
        { get; set; }

        /// <summary>
        /// Freies Datenfeld für zusätzliche Angaben.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld5
        { get; set; }

        /// <summary>
        /// Freies Datenfeld für zusätzliche Angaben.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld6
        { get; set; }

        /// <summary>
        /// Freies Datenfeld für zusätzliche Angaben.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld7
        { get; set; }

        /// <summary>
        /// Freies Datenfeld für zusätzliche Angaben.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld8
        { get; set; }

        /// <summary>
        /// Freies Datenfeld für zusätzliche Angaben.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld9
        { get; set; }

        /// <summary>
        /// Freies Datenfeld für zusätzliche Angaben.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld10
        { get; set; }

    }
}
