namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Kunden.
    /// </summary>
    public interface NiTkKunde: NiTk
    { // :NiTk

        /// <summary>
        /// Die Kundenummer des Systems.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus KundenNr
        { get; set; }


        /// <summary>
        /// Der Login/ "Shoppingcart"-Name des Kunden.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Benutzername
        { get; set; }


        /// <summary>
        /// Umsatzsteuer-Identifikationsnummer des Kunden.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus UstId
        { get; set; }


        /// <summary>
        /// Für die Speicherung eine Kundenadresse.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus KundenAdresse
        { get; set; }


        /// <summary>
        /// Für die Speicherung mehrerer Kundenadressen (Lieferadresse, etc.).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Adressen
        { get; set; }


        /// <summary>
        /// Für die Speicherung der vom Kunden als Standard markierten Adressen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus StandardAdressen
        { get; set; }


        /// <summary>
        /// Kundengruppe bzw.&#160;Preisgruppe ("Standard").
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus KundenGruppe
        { get; set; }


        /// <summary>
        /// Bankverbindung.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Bankverbindung
        { get; set; }


        /// <summary>
        /// Kreditkarte.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Kreditkarte
        { get; set; }


        /// <summary>
        /// Datev-Debitor.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Debitor
        { get; set; }


        /// <summary>
        /// Infodienst-Abo.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Newsletter
        { get; set; }


        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen (z.B.&#160;Statusdaten).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld1
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen (z.B.&#160;Statusdaten).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld2
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen (z.B.&#160;Statusdaten).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld3
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen (z.B.&#160;Statusdaten).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld4
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen (z.B.&#160;Statusdaten).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld5
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen (z.B.&#160;Statusdaten).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld6
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen (z.B.&#160;Statusdaten).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld7
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen (z.B.&#160;Statusdaten).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld8
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen (z.B.&#160;Statusdaten).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld9
        { get; set; }

        /// <summary>
        /// Datenfelder zur Verfügung die hinterlegbare Informationen beherbegen (z.B.&#160;Statusdaten).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Freifeld10
        { get; set; }

    }
}
