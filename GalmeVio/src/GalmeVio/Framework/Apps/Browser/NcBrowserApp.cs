using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Properties;

namespace GalmeVio.Framework.Apps.Browser
{
    /// <summary>
    /// Anwendung zur Anzeige der RenviTia Neuigkeiten in einem Browser-Widget
    /// </summary>
    class NcBrowserApp : NcApp
    {
        /// <summary>
        /// The constructor is private; instances are made only through AppErstellen, which is
        /// handed to the AppManager on registration.
        /// </summary>
        private NcBrowserApp(int pID, NiWidgetContainerSeite pWidgetContainerSeite) : base(pID)
        {
            //Daten an der Anwendung vorbelegen
            Typ = "WebBrowser";
            Widget = new NcBrowserWidget(this, pWidgetContainerSeite);
        }

        /// <summary>
        /// RegisterApp registriert den Typ der Anwendung im AppManager und kann damit zur Verfügung gestellt werden.
        /// </summary>
        internal static void RegisterApp()
        {
            NcAppTyp tmpAppTyp;

            // The type key "WebBrowser" must match Typ set in the constructor so the app can be
            // found again by its type.
            tmpAppTyp = new NcAppTyp("WebBrowser", "RenviTia News", "App zur Anzeige aller Neuigkeiten rund um RenviTia Pro.", Resources.Download_72x72, NeAppSichtbarkeit.Sichtbar, AppErstellen);
            NcEnvironment.AppManager.AppTypRegistrieren(tmpAppTyp);
        }

        /// <summary>
        /// AppErstellen liefert ein Objekt einer neuen App
        /// </summary>
        /// <param name="pID">ID für die neue App</param>
        /// <param name="pWidgetContainerSeite">Kachelseite in der das Widget eingefügt werden soll</param>
        /// <returns>Objekt der neuen App</returns>
        public static NiApp AppErstellen(int pID, NiWidgetContainerSeite pWidgetContainerSeite)
        {
            return new NcBrowserApp(pID, pWidgetContainerSeite);
        }
    }
}
