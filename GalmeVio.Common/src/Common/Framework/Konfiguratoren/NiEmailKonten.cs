using System.Collections.Generic;

namespace GalmeVio.Common.Framework.Konfiguratoren
{
    /// <summary>
    /// Delegat für das EmailKontenGeandertEvent
    /// </summary>
    public delegate void NdEmailKontenGeandert();

    /// <summary>
    /// Interface für die Verwaltung der E-Mail-Konten
    /// </summary>
    public interface NiEmailKonten
    {
        /// <summary>
        /// Event bei Änderung der E-Mail-Konten
        /// </summary>
        event NdEmailKontenGeandert EmailKontenGeandertEvent;

        /// <summary>
        /// Die E-Mail-Konten
        /// </summary>
        List<NiEmailKonto> EmailKonten { get; }

        /// <summary>
        /// Sucht das E-Mail-Konto zu einer E-Mail-Adresse
        /// </summary>
        /// <param name="pEmailAdresse"></param>
        /// <returns></returns>
        NiEmailKonto FindeEmailKonto(string pEmailAdresse);

        /// <summary>
        /// Dialog anzeigen
        /// </summary>
        void ShowDialog();
    }
}
