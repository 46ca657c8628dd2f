using System;


namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Artikel.
    /// </summary>
    public interface NiTkArtikel : NiTk
    { // :NiTk

        /// <summary>
        /// Artikelnummer. 
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus ArtikelNr
        { get; set; }


        /// <summary>
        /// Listenanzeige-Bezeichnung des Artikels.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Bezeichnung
        { get; set; }


        /// <summary>
        /// Menge auf die sich der Verkaufspreis bezieht.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Menge
        { get; set; }


        /// <summary>
        /// Einheit auf die sich die Verkaufpreis-Menge bezieht.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Einheit
        { get; set; }


        /// <summary>
        /// ID die in anderen Onlineshops verwendet wird (Google-Shopping Feeds)
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus ExterneArtikelID
        { get; set; }


        /// <summary>
        /// Zeigt an wie viele Stück des Artikels in einer Endverkaufsverpackung sind.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus VerpackungsEinheit
        { get; set; }


        /// <summary>
        /// Mehrwertsteuersatz den der Artikel besitzt (z.B.&#160;bei der Rechnungserstellung verwendet).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Steuersatz
        { get; set; }

     
        /// <summary>
        /// Gewicht des Artikels.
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
        /// Breitenangabe / Breite des Artikels.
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
        /// Der Bruttosonderpreis für eine Einheit im Bezug auf Standardpreisgruppe.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus BruttoSonderpreis
        { get; set; }


        /// <summary>
        /// Der Nettosonderpreis für eine Einheit im Bezug auf Standardpreisgruppe.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus NettoSonderpreis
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
        /// Länger beschreibender Text.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Beschreibung
        { get; set; }

        /// <summary>
        /// Kurzer beschreibender Text.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus KurzBeschreibung
        { get; set; }


        /// <summary>
        /// Beinhaltet alle Angaben zum Hersteller.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Hersteller
        { get; set; }


        /// <summary>
        /// Beinhaltet alle Angaben zur Lieferzeit.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Lieferzeit
        { get; set; }


        /// <summary>
        /// Begrifflichkeit für den Status des Artikels.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Status
        { get; set; }


        /// <summary>
        /// Beinhaltet die Kategorien des Artikels.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Kategorien
        { get; set; }


        /// <summary>
        /// Beinhaltet die Preise des Artikels.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Preise
        { get; set; }


        /// <summary>
        /// Das Hauptbild des Artikels.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Bild
        { get; set; }


        /// <summary>
        /// Beinhaltet die Bilder des Artikels.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Bilder
        { get; set; }


        /// <summary>
        /// Beinhaltet die Lagerorte des Artikels.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Lagerorte
        { get; set; }


        /// <summary>
        /// Beinhaltet die Slave-Artikel des Artikels.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus SlaveArtikel
        { get; set; }


        /// <summary>
        /// Der Master-Artikel zu diesem Artikel.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus MasterArtikel
        { get; set; }


        /// <summary>
        /// Eigene Properties (Attribute) die hier nicht extra definiert sind verwenden.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Attribute
        { get; set; }


        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld1
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld2
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld3
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld4
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld5
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld6
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld7
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld8
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld9
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld10
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld11
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld12
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld13
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld14
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld15
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld16
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld17
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld18
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld19
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld20
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld21
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld22
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld23
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld24
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld25
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld26
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld27
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld28
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld29
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld30
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld31
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld32
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld33
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld34
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld35
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld36
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld37
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld38
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld39
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld40
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld41
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld42
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld43
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld44
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld45
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld46
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld47
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld48
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld49
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld50
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld51
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld52
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld53
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld54
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld55
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld56
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld57
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld58
        { get; set; }

        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld59
        { get; set; }


        /// <summary>
        /// Artikelbezogene Ableitung von EigeneProperties mit dem Wertetyp string.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld60
        { get; set; }


        /// <summary>
        /// Begrifflichkeit für die Schlagworte.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Schlagworte
        { get; set; }


        /// <summary>
        /// Beinhaltet alle Zuweisungen zu Artikel-URLs.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus URLs
        { get; set; }


        /// <summary>
        /// Beinhaltet alle Zuweisungen zu Artikel-Dokumenten (z.B.&#160;Anleitungen und Handbücher).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Dokumente
        { get; set; }


        /// <summary>
        /// Beinhaltet alle Lieferanten die an den Artikel gebunden sind.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Lieferanten
        { get; set; }


        /// <summary>
        /// Beinhaltet alle den Artikel beschreibende Eigenschaft&#160;-und Wertezuweisungen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Merkmale
        { get; set; }

    }
}
