using GalmeVio.Common.Interface;

namespace GalmeVio.Common.Framework.Konfiguratoren
{
    /// <summary>
    /// Interface für ein E-Mail-Konto
    /// </summary>
    public interface NiEmailKonto
    {
        /// <summary>
        /// SmtpServer
        /// </summary>
        string SmtpServer { get; set; }

        /// <summary>
        /// BenutzerName
        /// </summary>
        string BenutzerName { get; set; }

        /// <summary>
        /// Passwort
        /// </summary>
        string Passwort { get; set; }

        /// <summary>
        /// Absendername
        /// </summary>
        string FromName { get; set; }

        /// <summary>
        /// Erzeugt eine neue E-Mail über dieses Konto
        /// </summary>
        /// <returns></returns>
        NiEmail NeueEmail();
    }
}
