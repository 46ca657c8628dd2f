using System;

namespace GalmeVio.Framework.Filter.Freifelder
{
    #region using GalmeVio

    using GalmeVio.Framework.General.Attribute;
    using GalmeVio.Framework.GUI.Steuerelemente;

    #endregion

    /// <summary>
    /// Stellt die Zuordnungsklasse für den Zuweisungsgrid bereit.
    /// </summary>
    internal class NcFreifelderZuweisung
    {
        #region Properties

        /// <summary>
        /// Der interne Name.
        /// </summary>
        public String Name
        {
            // Unlike Freifeld and Bezeichnung, Name has no NaFeldInformation. btnSpeichern_Click
            // uses it to find the matching NiFreifeldInfo.
            get;
            set;
        }

        /// <summary>
        /// Das Freifeld.
        /// </summary>
        [NaFeldInformation("Freifeld", 0)]
        public String Freifeld
        {
            get;
            set;
        }

        /// <summary>
        /// Die vergebene Bezeichnung.
        /// </summary>
        [NaFeldInformation("Bezeichnung", 1)]
        public NcZuweisungsItem Bezeichnung
        {
            get;
            set;
        }

        #endregion
    }
}
