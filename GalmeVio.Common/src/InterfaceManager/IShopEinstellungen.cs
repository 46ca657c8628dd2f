using System;

using GalmeVio.Interface;

namespace InterfaceManager
{
    /// <summary>
    /// Vertrag für die Benutzeroberfläche zur Konfiguration von Shopeinstellungen
    /// </summary>
    public interface IShopEinstellungen
    {
        /// <summary>
        /// Event, das auftreten muss, wenn der Inhalt gespeichert wurde
        /// </summary>
        event EventHandler SpeichernEvent;

        /// <summary>
        /// Die Shopeinstellungen
        /// </summary>
        NiShop Shop { get; set; }
    }
}
