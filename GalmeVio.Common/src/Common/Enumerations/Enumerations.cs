using System;

using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Common.Enumerations
{
    /// <summary>
    /// Type der Datenquelle
    /// </summary>
    public enum DatenQuellArt
    {
        /// <summary>
        /// Datenquelle ist ein Webshopsystem
        /// </summary>
        Webshop,

        /// <summary>
        /// Datenquelle ist eine Datei oder Datenbank der GalmeVio Software
        /// </summary>
        Datei,

        /// <summary>
        /// Datenquelle ist eine Warenwirtschaft eines ERP oder ähnlicher, auf Lexware Warenwirtschaft basierender Software
        /// </summary>
        Firma
    }

    /// <summary>
    /// Adresstypen
    /// </summary>
    public enum NeAdressTyp
    {
        /// <summary>
        /// Sonstige Adressen
        /// </summary>
        Sonnstige = 10,

        /// <summary>
        /// Rechnungsadressen
        /// </summary>
        Rechnungsadresse = 20,

        /// <summary>
        /// Lieferadressen
        /// </summary>
        Lieferadresse = 30
    }

    /// <summary>
    /// Sortierung der Artikel
    /// </summary>
    public enum NeArtikelSortierung
    {
        /// <summary>
        /// Reihenfolge der Eingabe
        /// </summary>
        [NaFeldInformation("Eingabereihenfolge")]
        EingabeReihenfolge = 10,

        /// <summary>
        /// Sortiert nach Artikelnummer
        /// </summary>
        [NaFeldInformation("Sortiert nach ArtikelNr")]
        NachArtikelNr = 20
    }

    /// <summary>
    /// Bildzugriffsarten
    /// </summary>
    public enum NeBildZugriffsArt
    {
        /// <summary>
        /// Lokaler Zugriff
        /// </summary>
        Lokal = 10,

        /// <summary>
        /// Zugriff per Web
        /// </summary>
        Web = 20,

        /// <summary>
        /// Intern. Ist der Pfad unvollständig, so wird im Zielsystem der zu verwendende Pfad eingesetzt.
        /// </summary>
        Intern = 30,

        /// <summary>
        /// Das Bild liegt als Image im TO vor (Eigenschaft Bild)
        /// </summary>
        ToBild = 40,
        /// <summary>
        /// Alle Bilder werden geliefert, gleich welcher Zugriffsart
        /// </summary>
        Alle = 50,
    }

    /// <summary>
    /// Dateianfragetypen
    /// </summary>
    public enum NeDateiAnfrageTyp
    {
        /// <summary>
        /// Inhalt eines Ordners auflisten
        /// </summary>
        Auflisten = 10,

        /// <summary>
        /// Datei erstellen
        /// </summary>
        DateiErstellen = 20,

        /// <summary>
        /// Datei löschen
        /// </summary>
        DateiLoeschen = 30,

        /// <summary>
        /// Datei auslesen, Inhalt der Datei abrufen
        /// </summary>
        DateiAuslesen = 40,

        /// <summary>
        /// Verschieben einer Datei
        /// </summary>
        DateiVerschieben = 50,

        /// <summary>
        /// Kopieren einer Datei
        /// </summary>
        DateiKopieren = 60,

        /// <summary>
        /// Ordner erstellen
        /// </summary>
        OrdnerErstellen = 70,

        /// <summary>
        /// Ordner löschen
        /// </summary>
        OrdnerLoeschen = 80,

        /// <summary>
        /// Ordner verschieben
        /// </summary>
        OrdnerVerschieben = 90,

        /// <summary>
        /// Ordner kopieren
        /// </summary>
        OrdnerKopieren = 100,

        /// <summary>
        /// Berechtigungen zu Ordner bzw. Datei auslesen
        /// </summary>
        BerechtigungenAuslesen = 110,

        /// <summary>
        /// absoluten Pfad auslesen
        /// </summary>
        AbsolutenPfadAuslesen = 120,

        /// <summary>
        /// Prüfsumme über Datei ermitteln 
        /// </summary>
        PruefsummeAuslesen = 130,

        /// <summary>
        /// Bild skalieren
        /// </summary>
        BildAnpassen = 140
    }

    /// <summary>
    /// Verbindungsarten zu den jeweiligen Dateisystemen
    /// </summary>
    public enum NeDateiVerbindungsArten
    {
        /// <summary>
        /// Zugriff auf das lokale Filesystem
        /// </summary>
        Lokal = 10,
        
        /// <summary>
        /// Zugriff auf das Filesystem per FTP
        /// </summary>
        FTP = 20,

        /// <summary>
        /// Zugriff auf das Filesystem per SFTP
        /// </summary>
        SFTP = 50,
        
        /// <summary>
        /// Zugriff auf das Filesystem per WebDAV
        /// </summary>
        WebDAV = 30,

        /// <summary>
        /// Zugriff auf das Filesystem per HTTP
        /// </summary>
        HTTP = 40,

        /// <summary>
        /// Zugriff auf das Filesystem per FTPS (explizit)
        /// </summary>
        FtpsExplizit = 60
    }

    /// <summary>
    /// Same values as NeBildZugriffsArt, applied to documents instead of images.
    /// </summary>
    public enum NeDokumentenZugriffsArt
    {
        /// <summary>
        /// Lokaler Zugriff
        /// </summary>
        Lokal = 10,

        /// <summary>
        /// Zugriff per Web
        /// </summary>
        Web = 20,

        /// <summary>
        /// Intern. Ist der Pfad unvollständig, so wird im Zielsystem der zu verwendende Pfad eingesetzt.
        /// </summary>
        Intern = 30,
    }

    /// <summary>
    /// Ausgabeformate der eingebetteten Hilfe
    /// </summary>
    public enum NeEmbeddedHilfeAusgabeFormate
    {
        /// <summary>
        /// Ausgabe als String
        /// </summary>
        Text = 10,
        /// <summary>
        /// Ausgabe als String im RTF-Format
        /// </summary>
        RTFText = 20
    }

    /// <summary>
    /// allgemeiner Datentyp um ein link zu erzeugen
    /// </summary>
    public enum NeHttpProtokolle
    {
        /// <summary>
        /// unverschlüßeltes http-Protokol
        /// </summary>
        [NaFeldInformation("http://")]
        Http = 10,

        /// <summary>
        /// verschlüßeltes https-Protokol
        /// </summary>
        [NaFeldInformation("https://")]
        Https = 20
    }

    /// <summary>
    /// Limzenzservertype determiniert den NET-Server, mit dem kommuniziert wird
    /// </summary>
    public enum NeLizenzServerTyp
    {
        /// <summary>
        /// noch nicht festgelegt
        /// </summary>
        Unbekannt = 0,

        /// <summary>
        /// der Serverpark, der auch für GalmeVio 6.x und früher, also auch den GalmeVio ePanel Webshop20 eingesetzt wird
        /// </summary>
        Alt = 10,

        /// <summary>
        /// noch nicht genutzter neuer Serverpark
        /// </summary>
        Neu = 20
    }

    /// <summary>
    /// Lizenztyp
    /// </summary>
    public enum NeLizenzTyp
    {
        /// <summary>
        /// noch nicht vom Lizenzserver abgerufen
        /// </summary>
        Unbekannt = 0,

        /// <summary>
        /// Lizenz ist Teil einer Kauflizenz
        /// </summary>
        Kauflizenz = 10,

        /// <summary>
        /// Die Lizenz ist aus einer Lizenzmiete
        /// </summary>
        Mietlizenz = 20,

        /// <summary>
        /// Lizenz ist aus einer Testlizenz
        /// </summary>
        Testlizenz = 30
    }

    /// <summary>
    /// Anfrage- bzw. Verbindungstypen
    /// </summary>
    public enum NePHPConnectorAnfrageTypen
    {
        /// <summary>
        /// Anfrage an die Datenbank
        /// </summary>
        MySQL = 10,

        /// <summary>
        /// Anfrage an das Dateisystem
        /// </summary>
        Datei = 20,

        /// <summary>
        /// Abfrage von Variablen
        /// </summary>
        Variablen = 30
    }

    /// <summary>
    /// Status eines Rechts
    /// </summary>
    public enum NeRechteStatus
    {
        /// <summary>
        /// aktiv
        /// </summary>
        aktiv = 10,

        /// <summary>
        /// inaktiv
        /// </summary>
        inaktiv = 20,

        /// <summary>
        /// deaktiviert
        /// </summary>
        disabled = 30
    }

    /// <summary>
    /// Art einer Sql-Transaktion, ob es eine Abfrage oder ein Befehl ist
    /// </summary>
    public enum NeSQLAbfrageTyp
    {
        /// <summary>
        /// Es wird eine Abfrage ausgeführt.
        /// </summary>
        Abfrage = 10,

        /// <summary>
        /// Es wird ein nichtabfragender Befehl ausgeführt.
        /// </summary>
        Befehl = 20,
    }

    /// <summary>
    /// TaskPrioritaet
    /// </summary>
    public enum NeTaskPrioritaet
    {
        /// <summary>
        /// SehrNiedrig
        /// </summary>
        SehrNiedrig = 10,

        /// <summary>
        /// Niedrig
        /// </summary>
        Niedrig = 20,

        /// <summary>
        /// Normal
        /// </summary>
        Normal = 30,

        /// <summary>
        /// Hoch
        /// </summary>
        Hoch = 40,

        /// <summary>
        /// SehrHoch
        /// </summary>
        SehrHoch = 50
    }

    /// <summary>
    /// Bit flags: Transferieren is 0x000C, which is Gesetzt (0x0004) plus 0x0008, so checking for
    /// Transferieren with HasFlag also requires Gesetzt.
    /// </summary>
    [Flags]
    public enum NeToMemberStatus
    {
        /// <summary>
        /// Value 0 is left unused, so an unset field holds no named status.
        /// </summary>
        NichtUnterstuetzt = 0x0001,
        NichtGesetzt = 0x0002,
        Gesetzt = 0x0004,
        /// <summary>
        /// Setting Transferieren also sets the Gesetzt bit, so (status &amp; Gesetzt) is true for a
        /// member being transferred.
        /// </summary>
        Transferieren = 0x000C
    }

    /// <summary>
    /// von http zu bestimmende Variablen.
    /// </summary>
    public enum NeVariablen
    {
        /// <summary>
        /// PHPVersion
        /// </summary>
        PHPVersion = 10,

        /// <summary>
        /// MySQLVersion
        /// </summary>
        MySQLVersion = 20,

        /// <summary>
        /// MySQL-Anbindung per MySQLi vorhanden
        /// </summary>
        MySQLiVorhanden = 30,

        /// <summary>
        /// GZip-Command in uncompress.php vorhanden
        /// </summary>
        GZipVorhanden = 40,

        /// <summary>
        /// Version des Loader Scripts
        /// </summary>
        PHPConnectorVersion = 50
    }

    /// <summary>
    /// Vorgangsarten für die Ausführung von Operationen in einer QUAROLIX-Shopware.
    /// </summary>
    public enum NeVorgangsArten
    {
        /// <summary>
        /// Artikelexport
        /// </summary>
        [NaFeldInformation("Artikel")]
        [NaIconInformation("", "", "Artikel_72x72")]
        Artikel = 10,

        /// <summary>
        /// Artikelupdates
        /// </summary>
        [NaIconInformation("", "", "Artikel-U_72x72")]
        [NaFeldInformation("Artikel-Update")]
        ArtikelUpdate = 20,

        /// <summary>
        /// Auftragsimport
        /// </summary>
        [NaIconInformation("", "", "Bestellungen_72x72")]
        [NaFeldInformation("Bestellungen")]
        Bestellungen = 30,

        /// <summary>
        /// Auftragsstatusupdate
        /// </summary>
        [NaFeldInformation("Bestellungen-Update")]
        [NaIconInformation("", "", "Bestellungen-U_72x72")]
        BestellungenUpdate = 40,

        /// <summary>
        /// KundenExport
        /// </summary>
        [NaFeldInformation("Kunden")]
        [NaIconInformation("", "", "Kunde_72x72")]
        Kunden = 50,

        /// <summary>
        /// KundenUpdates
        /// </summary>
        [NaIconInformation("", "", "Kunden_U_72x72")]
        [NaFeldInformation("Kunden-Update")]
        KundenUpdate = 60,

        /// <summary>
        /// BestaendeExport
        /// </summary>
        [NaIconInformation("", "", "Artikel_72x72")]
        [NaFeldInformation("Bestände")]
        Bestaende = 70,

        /// <summary>
        /// Bestaendeupdate
        /// </summary>
        [NaFeldInformation("Bestände-Update")]
        [NaIconInformation("", "", "Artikel-U_72x72")]
        BestaendeUpdate = 80,

        /// <summary>
        /// Buchung
        /// </summary>
        [NaFeldInformation("Buchungen")]
        [NaIconInformation("", "", "Buchungen_72x72")]
        Buchungen = 90,

        /// <summary>
        /// Archivierung (ohne Filterpärchen für den automatisierten Lauf)
        /// </summary>
        [NaFeldInformation("Archivierung")]
        Archivierung = 100
    };

    /// <summary>
    /// Vorgangsarten für DSD
    /// </summary>
    public enum NeXMLSchnittstellenTyp
    {
        /// <summary>
        /// Artikelexport
        /// </summary>
        ArtikelExport = 10,
        /// <summary>
        /// Artikelimport
        /// </summary>
        ArtikelImport = 20,
        /// <summary>
        /// Auftragsexport
        /// </summary>
        BestellungenExport = 30,
        /// <summary>
        /// Auftragsimport
        /// </summary>
        BestellungenImport = 40,
        /// <summary>
        /// Kundenexport
        /// </summary>
        KundenExport = 50,
        /// <summary>
        /// Kundenimport
        /// </summary>
        KundenImport = 60,
        /// <summary>
        /// Bestaendeexport
        /// </summary>
        BestaendeExport = 70,
        /// <summary>
        /// Bestaendeimport
        /// </summary>
        BestaendeImport = 80,
        /// <summary>
        /// Artikel-Export-Update
        /// </summary>
        ArtikelExportUpdate = 90
    }
}
