using System.Collections.Generic;
using GalmeVio.Interface;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.General.Vorgaenge
{
    /// <summary>
    /// Repräsentiert die Vorgänge des aktuell bearbeiteten Modul Namens.
    /// </summary>
    public interface NiVorgaenge
    {
        /// <summary>
        /// Gibt den allgmeinen Vorgang des Slave zurück auf dem der AllgemeinerTask auszuführen ist.
        /// </summary>
        NiVorgang AllgemeinerVorgang { get; }
        /// <summary>
        /// Legt einen neuen Vorgang in der Datenbank an.
        /// </summary>
        /// <param name="pBezeichnung">Eindeutige Bezeichnung des Vorgangs. "Allgemeiner" kann nicht verwendet werden.</param>
        NiVorgang VorgangAnlegen(string pBezeichnung, NiInterface pExportInterface, NiInterfaceItemGroup pExportInterfaceItemGroup,
            NiInterfaceItem pExportInterfaceItem, NiInterface pImportInterface, NiInterfaceItemGroup pImportInterfaceItemGroup, NiInterfaceItem pImportInterfaceItem,
            NeVorgangsArten? pVorgangsArt);

        
        /// <summary>
        /// Legt einen neuen Vorgang in der Datenbank an.
        /// </summary>
        NiVorgang VorgangAnlegen(NiInterface pExportInterface, NiInterfaceItemGroup pExportInterfaceItemGroup,
            NiInterfaceItem pExportInterfaceItem);
        
        /// <summary>
        /// Legt einen neuen Vorgang in der Datenbank an.
        /// </summary>
        NiVorgang VorgangAnlegen(NiInterface pExportInterface, NiInterfaceItemGroup pExportInterfaceItemGroup);


        /// <summary>
        /// Legt einen neuen Vorgang in der Datenbank an.
        /// </summary>
        NiVorgang VorgangAnlegen(NiInterface pExportInterface);

        /// <summary>
        /// Löscht einen bestehenden Vorgang aus der Datenbank
        /// </summary>
        /// <param name="pVorgang">Der zu löschende Vorgang</param>
        void VorgangLoeschen(NiVorgang pVorgang);

        /// <summary>
        /// Suche oder gibt einen oder mehrere Vorgänge anhand der übergeben Argumente zurück. Falls keine Vorgänge gefunden wurden wird null zurückgegeben.
        /// </summary>
        /// <param name="pExportInterface">Falls null werden alle Datensätze zurückgegeben.</param>
        List<NiVorgang> VorgaengeSuchen(NiInterface pExportInterface, NiInterfaceItemGroup pExportInterfaceItemGroup,
            NiInterfaceItem pExportInterfaceItem, 
            NiInterface pImportInterface, NiInterfaceItemGroup pImportInterfaceItemGroup,
            NiInterfaceItem pImportInterfaceItem, NeVorgangsArten? pVorgangsArt = null);

        /// <summary>
        /// Suche oder gibt einen Vorgang anhand der übergeben Argumente zurück. Falls kein Vorgang gefunden wurde wird null zurückgegeben.
        /// </summary>
        /// <param name="pExportInterface">Falls null ist, wird null zurückgegeben.</param>
        NiVorgang VorgangSuchen(NiInterface pExportInterface,NiInterfaceItemGroup pExportInterfaceItemGroup,NiInterfaceItem pExportInterfaceItem);


        /// <summary>
        /// Suche oder gibt einen Vorgang anhand der übergeben Argumente zurück. Falls kein Vorgang gefunden wurde wird null zurückgegeben.
        /// </summary>
        /// <param name="pExportInterface">Falls null ist, wird null zurückgegeben.</param>
        NiVorgang VorgangSuchen(NiInterface pExportInterface, NiInterfaceItemGroup pExportInterfaceItemGroup);

        /// <summary>
        /// Suche oder gibt einen Vorgang anhand der übergeben Argumente zurück. Falls kein Vorgang gefunden wurde wird null zurückgegeben.
        /// </summary>
        /// <param name="pExportInterface">Falls null ist, wird null zurückgegeben.</param>
        NiVorgang VorgangSuchen(NiInterface pExportInterface);

        /// <summary>
        /// Stucht, initialisiert und gibt einen Vorgang anhand einer VorgangsID zurück. Wenn keine oder mehr als eine VorgangsID existiert, wird null zurückgegeben.
        /// </summary>
        NiVorgang VorgangSuchen(long pVorgangsID);

        /// <summary>
        /// Sucht oder gibt eine Liste von Vorgängen anhand der übergeben VorgangsArt zurück. Falls keine Vorgänge gefunden wurden wird null zurückgegeben.
        /// </summary>
        List<NiVorgang> VorgaengeSuchen(NeVorgangsArten pVorgangsArt);

        /// <summary>
        /// Sucht alle Vorgänge
        /// </summary>
        /// <returns>Gibt alle gefundenen Vorgänge zurück.</returns>
        List<NiVorgang> VorgangSuchen();
        
        /// <summary>
        /// Legt einen neuen Bezeichnung für den übergebenen Vorgang fest.
        /// </summary>
        void VorgangUmbenennen(NiVorgang pVorgang, string pNeueBezeichnung);
    }
}
