using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GalmeVio.Common.Enumerations;

using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Common.Framework
{
    /// <summary>
    /// Delegat für OnKundenAbgerufen
    /// </summary>
    public delegate void NdKundeAbgerufen(Common.NiKunde pKunde);

    /// <summary>
    /// Schnittstellet für die Rechteverwaltung
    /// </summary>
    public interface NiRechteverwaltung
    {
        /// <summary>
        /// Registrierungsschluessel
        /// </summary>
        string Registrierungsschluessel { get; }

        /// <summary>
        /// KundenID
        /// </summary>
        int KundenID { get; }

        /// <summary>
        /// BackupSystemAktiv
        /// </summary>
        bool BackupSystemAktiv { get; }

        /// <summary>
        /// Prüft ein Recht unter pRechtePfad an Steuerelement pNameSteuerelement
        /// </summary>
        /// <param name="pRechtePfad"></param>
        /// <param name="pNameSteuerelement"></param>
        NeRechteStatus PruefeRecht(string pRechtePfad, string pNameSteuerelement);

        /// <summary>
        /// Prüft ob eine Lizenz vorhanden ist
        /// </summary>
        /// <returns></returns>
        bool PruefeLizenzSchluessel();

        /// <summary>
        /// Liefert die Rechtebeschreibungen zu einem Lizenzschlüssel zurück
        /// </summary>
        /// <param name="pSchluessel"></param>
        /// <returns></returns>
        List<string> GetRechte(string pSchluessel);

        /// <summary>
        /// Gibt den Kunden bzw. das Kundenobject zurück
        /// </summary>
        Common.NiKunde Kunde { get; }

        /// <summary>
        /// Event für das Abrufen des Kunden
        /// </summary>
        event NdKundeAbgerufen KundeAbgerufenEvent;

        /// <summary>
        /// Prüft ob eine GalmeVio Free Lizenz bereits vorhanden ist.
        /// Wird von BridazaWebKonfigurator verwendet
        /// </summary>
        bool PruefeFreeLizenzVorhanden();

        /// <summary>
        /// Prüft die gültigkeitsrestzeit einer bestehenden GalmeVio Free Lizenz
        /// Wird von BridazaWebKonfigurator verwendet
        /// </summary>
        TimeSpan PruefeRestlaufzeitFreeLizenz();

        /// <summary>
        /// Prüft ob bereits eine Testlizenzvorhanden ist.
        /// Wird von BridazaWebKonfigurator verwendet
        /// </summary>
        /// <param name="pLizenzschluessel"></param>
        bool PruefeTestlizenzVorhanden(string pLizenzschluessel);

        /// <summary>
        /// Prüft ob der Lizenzwert bereits abgelaufen ist
        /// Wird von BridazaWebKonfigurator verwendet
        /// </summary>
        /// <param name="pLizenzschluessel"></param>
        bool PruefeTestlizenzGueltig(string pLizenzschluessel, ref DateTime pTestLizenzDatum);

        /// <summary>
        /// Ein Transfer wurde gerade erfolgreich zu Ende geführt
        /// </summary>
        /// <param name="pAnzahl"></param>
        void BestellungenTransferiert(int pAnzahl);

        /// <summary>
        /// Ein TK-Transfer ist Erlaubt
        /// </summary>
        bool BestellungenTransferierenErlaubt();
        
        /// <summary>
        /// Ein TK-Transfer ist Erlaubt
        /// </summary>
        /// <param name="pRestmenge">Restmenge</param>
        bool BestellungenTransferierenErlaubt(out int pRestmenge);

        /// <summary>
        /// Ein Artikeltransfervorgang wurde ausgeführt
        /// </summary>
        /// <param name="pVorgang"></param>
        void ArtikelTransferiert(NiVorgang pVorgang);

        /// <summary>
        /// Prüft ob ein erneuter Artikeltransfer erlaubt ist
        /// </summary>
        /// <returns></returns>
        bool ArtikelTransferierenErlaubt(NiVorgang pVorgang);

        /// <summary>
        /// Kunde Update-Datum neu setzen
        /// </summary>
        void NeuesUpdateDatumSetzen();

        /// <summary>
        /// Laden der für den Kunden verwendeten Kunden
        /// </summary>
        void Initialisieren();

        /// <summary>
        /// Prüft einen Lizenzschlüssel
        /// </summary>
        /// <param name="pLizenzschluessel"></param>
        bool PruefeSchluessel(string pLizenzschluessel);

        /// <summary>
        /// Prüft ob RenviTia in der Cloud ausgeführt wird
        /// </summary>
        /// <returns>liefert true, wenn RenviTia in der Cloud ausgeführt wird</returns>
        bool PruefenObRenviTiaInDerCloudAusgefuehrtWird();

        /// <summary>
        /// prüft ob der Webservice erreichbar ist
        /// </summary>
        /// <returns></returns>
        bool WebServiceErreichbar();

        /// <summary>
        /// Anzahl der Produkttransfers liefern 
        /// </summary>
        long AnzahlArtikeltransfersAbrufen(NiVorgang pVorgang);

        /// <summary>
        /// Anzahl der Auftragstransfers seit einem angegebenen Datum liefern 
        /// </summary>
        long AnzahlBestelltransfersAbrufen(DateTime pDatum);
    }
}
