namespace GalmeVio.Framework.General.Kommunikation
{
    /// <summary>
    /// Interface für SFTP Klasse mit zusätzlichen Funktionen für SFTP
    /// </summary>
    public interface NiSFTP : NiFTP
    {
        /// <summary>
        /// Stellt die Verbindung zu einem FTP Server her
        /// </summary>
        /// <param name="pServer"></param>
        /// <param name="pPort"></param>
        /// <param name="pBenutzerName"></param>
        /// <param name="pPasswort"></param>
        /// <param name="pPfadPrivateKey"></param>
        void Verbinden(string pServer, int pPort, string pBenutzerName, string pPasswort, string pPfadPrivateKey);
    }
}
