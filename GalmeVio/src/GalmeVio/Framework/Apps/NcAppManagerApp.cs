/*
 * Defines the AppManager app type and registers it as NichtSichtbar, so the marketplace grid
 * leaves it out. Its factory builds an app whose widget is an NcAppManagerWidget on the given
 * page, and the manager never writes this app to the database.
 */
using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Properties;

namespace GalmeVio.Framework.Apps
{
	internal class NcAppManagerApp : NcApp
	{
		private NcAppManagerApp(int pID, NiWidgetContainerSeite pWidgetContainerSeite) : base(pID)
		{
			Typ = "AppManager";
			Widget = new NcAppManagerWidget(this, pWidgetContainerSeite);
		}

		internal static void RegisterApp()
		{
			var p =  new NcAppTyp("AppManager", "Appmanager", "Appmanager", Resources.Start_W_72x72, NeAppSichtbarkeit.NichtSichtbar, AppErstellen);
			NcEnvironment.AppManager.AppTypRegistrieren(p);
		}

		public static NiApp AppErstellen(int pID, NiWidgetContainerSeite pWidgetContainerSeite)
		{
			return new NcAppManagerApp(pID, pWidgetContainerSeite);
		}
	}
}
