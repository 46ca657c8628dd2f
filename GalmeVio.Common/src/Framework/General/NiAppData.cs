using System;

namespace GalmeVio.Framework.General
{
    /// <summary>
    /// Interface für Zugriff auf die Einstellungen wie sie auch im Service-Menü standen (nur als Programmzusatz-Version wo keine Verbindung zur Datenbank besteht)
    /// </summary>
    public interface NiAppData
    {
        #region IAppDaten

        /// <summary>
        /// Löscht einen Eintrag aus der Datenbank.
        /// </summary>
        /// <param name="pModul">Der Modulname</param>
        /// <param name="pVariablenName">Der Variablenname</param>
        /// <param name="pVorgangsID">Die VorgangsID des Vorgangs in dem die aktuelle Einstellung liegt</param>
        void EinstellungLoeschen(object pModul, string pVariablenName, long pVorgangsID);

        /// <summary>
        /// pInstanz tells apart several settings with the same module and variable name inside one
        /// process.
        /// </summary>
        void EinstellungLoeschen(object pModul, string pVariablenName, string pInstanz, long pVorgangsID);

        /// <summary>
        /// Speichert eine Einstellung in der Datenbank.
        /// </summary>
        /// <param name="pModul">Der Modulname</param>
        /// <param name="pVariablenName">Der Variablenname</param>
        /// <param name="pWert">Der Wert der speichern werden soll</param>
        /// <param name="pVorgangsID">Die VorgangsID des Vorgangs in dem die aktuelle Einstellung liegt</param>
        void EinstellungSpeichern(object pModul, string pVariablenName, object pWert, long pVorgangsID);

        /// <summary>
        /// The setting is stored under module, variable, instance and process ID together.
        /// </summary>
        void EinstellungSpeichern(object pModul, string pVariablenName, string pInstanz, object pWert, long pVorgangsID);

        /// <summary>
        /// Lädt eine Einstellung aus der Datenbank.
        /// </summary>
        /// <typeparam name="T">Der Typ der Eigenschaft.</typeparam>
        /// <param name="pModul">Der Modulname</param>
        /// <param name="pVariablenName">Der Variablenname</param>
        /// <param name="pVorgangsID">Die VorgangsID des Vorgangs in dem die aktuelle Einstellung liegt</param>
        T EinstellungLaden<T>(object pModul, string pVariablenName, long pVorgangsID);

        /// <summary>
        /// Loading needs the same key parts that were used when saving, including the instance, or
        /// the value will not be found.
        /// </summary>
        T EinstellungLaden<T>(object pModul, string pVariablenName, string pInstanz, long pVorgangsID);
        #endregion
    }
}
