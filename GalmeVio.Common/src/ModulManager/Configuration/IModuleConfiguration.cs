using System.Collections.Generic;

namespace ModulManager.Configuration
{
    /// <summary>
    /// Interface für ein Modul der Module Konfiguration
    /// </summary>
    public interface IModuleConfiguration
    {
        /// <summary>
        /// Module name and type string that identify one configured module.
        /// </summary>
        string Name { get; }

        string ModuleType { get; }
    }

    /// <summary>
    /// Collection of all module configurations.
    /// </summary>
    public interface IModuleConfigurations
    {
        List<IModuleConfiguration> Configurations { get; }
    }

    /// <summary>
    /// Modul Konfiguration für ein WebshopInterfaceModul
    /// </summary>
    public interface IWebshopInterfaceModule : IModuleConfiguration
    {
        /// <summary>
        /// der Dateiname der verwendeten Datei auf dem Webserver
        /// </summary>
        string PhpFile { get; }

        /// <summary>
        /// Anweisung für den Test
        /// </summary>
        string TestStatement { get; }

        /// <summary>
        /// Anweisung der Versandarten
        /// </summary>
        string VersandartenStatement { get; }

        /// <summary>
        /// Anweisung der Zahlungsarten
        /// </summary>
        string ZahlungsartenStatement { get; }

        /// <summary>
        /// Anweisung der Mehrwertsteuern
        /// </summary>
        string MehrwertsteuerStatement { get; }

        /// <summary>
        /// Anweisung der GeoZonen
        /// </summary>
        string GeoZoneStatement { get; }
    }
}
