namespace GalmeVio.Framework.Programmsteuerung.StartupShutdown
{
    /// <summary>
    /// Das Interface für ein Splash-Screen
    /// </summary>
    public interface NiSplashScreen
    {
        /// <summary>
        /// Shows the startup screen; Close must be called once startup is finished.
        /// </summary>
        void Show();

        void Close();
    }
}
