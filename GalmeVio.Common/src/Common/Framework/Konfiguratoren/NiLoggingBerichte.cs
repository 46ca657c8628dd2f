using System.Collections.Generic;

using GalmeVio.Framework.Diagnose;

namespace GalmeVio.Common.Framework.Konfiguratoren
{
    /// <summary>
    /// Interface für die Verwaltung der Logging-Berichte
    /// </summary>
    public interface NiLoggingBerichte
    {
        /// <summary>
        /// Die Logging-Berichte
        /// </summary>
        List<NiLoggingBericht> LoggingBerichte { get; }

        /// <summary>
        /// Dialog anzeigen
        /// </summary>
        void ShowDialog();
    }
}
