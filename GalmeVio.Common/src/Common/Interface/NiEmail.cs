using System.Collections.Generic;

namespace GalmeVio.Common.Interface
{
    /// <summary>
    /// Interface für eine E-Mail
    /// </summary>
    public interface NiEmail
    {
        /// <summary>
        /// Empfaenger
        /// </summary>
        List<string> Empfaenger { get; set; }

        /// <summary>
        /// Empfaenger in Kopie
        /// </summary>
        List<string> EmpfaengerCC { get; set; }

        /// <summary>
        /// Empfaenger in Blindkopie
        /// </summary>
        List<string> EmpfaengerBCC { get; set; }

        /// <summary>
        /// Betreff
        /// </summary>
        string Betreff { get; set; }

        /// <summary>
        /// Text
        /// </summary>
        string Text { get; set; }

        /// <summary>
        /// Anlagen packen
        /// </summary>
        bool AnlagenPacken { get; set; }

        /// <summary>
        /// Anlagen
        /// </summary>
        List<string> Anlagen { get; set; }

        /// <summary>
        /// E-Mail senden
        /// </summary>
        void Senden();
    }
}
