namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Bestellung.
    /// </summary>
    public interface NiTkBestellung : NiTk
    { // :NiTk

        /// <summary>
        /// Die Auftragsnummer des Auftrags.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus AuftragsNr
        { get; set; }


        /// <summary>
        /// Auftragsart.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus AuftragsArt
        { get; set; }


        /// <summary>
        /// Eine vom System unabhängige Bestell-/ Auftragsnummer.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus BestellNrExtern
        { get; set; }


        /// <summary>
        /// Hinterlegter Kommentar.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Kommentar
        { get; set; }


        /// <summary>
        /// Beinhaltet den Kunden und seine aktuellen Angaben.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Kunde
        { get; set; }


        /// <summary>
        /// Bestelldatum.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus BestellDatum
        { get; set; }


        /// <summary>
        /// Lieferdatum.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus LieferDatum
        { get; set; }


        /// <summary>
        /// Beinhaltet die Lieferadressdaten.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Lieferadresse
        { get; set; }


        /// <summary>
        /// Beinhaltet die Rechnungsadressdaten
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Rechnungsadresse
        { get; set; }


        /// <summary>
        /// Beinhaltet die im Vorgang eingetragenen Positionen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Positionen
        { get; set; }


        /// <summary>
        /// Beinhaltet alle Versand relevanten Informationen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus VersandInformation
        { get; set; }


        /// <summary>
        /// Beinhaltet alle Bezahlungsrelevanten&#160;Informationen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus ZahlungsInformation
        { get; set; }


        /// <summary>
        /// Beinhaltet alle an dem Vorgang Zugewiesen Gebühren (Titel:"Gebuehr").
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Gebuehren
        { get; set; }


        /// <summary>
        /// Beinhaltet alle an dem Vorgang Zugewiesen Gutschriften (Titel:"Gutschrift").
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Gutschriften
        { get; set; }


        /// <summary>
        /// Beinhaltet die Angaben zum Verkäufer.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Verkaeufer
        { get; set; }


        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld1
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld2
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld3
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld4
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld5
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld6
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld7
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld8
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld9
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld10
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld11
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld12
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld13
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld14
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld15
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld16
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld17
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld18
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld19
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld20
        { get; set; }


        /// <summary>
        /// Status der Bestellung.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Status
        { get; set; }


        /// <summary>
        /// Bestellwert netto.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus BestellwertNetto
        { get; set; }


        /// <summary>
        /// Bestellwert brutto.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus BestellwertBrutto
        { get; set; }


        /// <summary>
        /// Bestellwert gesamt MwSt.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus MwStGesamt
        { get; set; }


        /// <summary>
        /// Bestellwert gesamt Gewicht.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus GesamtGewicht
        { get; set; }


        /// <summary>
        /// Liste der zur Bestellung gehörigen Aufträge.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus ZugehoerigeAuftraege
        { get; set; }

    }
}
