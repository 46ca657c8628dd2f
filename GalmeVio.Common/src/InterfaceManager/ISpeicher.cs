using System.Collections.Generic;

namespace InterfaceManager
{
    /// <summary>
    /// Schnittstellebeschreibung für das Speicher-Interface
    /// </summary>
    public interface ISpeicher
    {
        /// <summary>
        /// Variablenwert y wird anhand seines Namens x (variablenname) an seinem Platz gespeichert.
        /// </summary>
        /// <param name="variablennamen"></param>
        /// <param name="variablenwert"></param>
        /// <param name="modul"></param>
        void VariableSpeichern(string variablennamen, string variablenwert, object modul);

        /// <summary>
        /// Variablenwert y wird anhand seines Namens x (variablenname) an seinem Platz gespeichert.
        /// </summary>
        /// <param name="variablennamen"></param>
        /// <param name="variablenwert"></param>
        /// <param name="attributes"></param>
        /// <param name="modul"></param>
        void VariableSpeichern(string variablennamen, string variablenwert, Dictionary<string, string> attributes, object modul);

        /// <summary>
        /// Variablenwert anhand des Namens variablennamen zurückliefern
        /// </summary>
        /// <param name="variablennamen"></param>
        /// <param name="modul"></param>
        /// <returns></returns>
        string VariableLaden(string variablennamen, object modul);

        /// <summary>
        /// Variablenwert anhand des Namens variablennamen zurückliefern
        /// </summary>
        /// <param name="variablennamen"></param>
        /// <param name="attributes"></param>
        /// <param name="modul"></param>
        /// <returns></returns>
        string VariableLaden(string variablennamen, Dictionary<string, string> attributes, object modul);

        /// <summary>
        /// VerschluesslungAktivieren
        /// </summary>
        bool VerschluesslungAktivieren
        {
            // Switches encryption of stored values on or off.
            get;
            set;
        }
    }
}
