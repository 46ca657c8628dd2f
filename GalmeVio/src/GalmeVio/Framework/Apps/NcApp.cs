/*
 * Base for concrete apps: the record ID is fixed at construction, subclasses set Typ and Widget,
 * and Initialisieren forwards to that Widget.
 */
using System.Windows.Controls;
using GalmeVio.Framework.Apps.Widgets;

namespace GalmeVio.Framework.Apps
{
	public class NcApp : NiApp
	{
		public int ID { get; private set; }
		public NiWidget Widget
		{
			get;
			protected set;
		}

		public string Bezeichnung { get; set; }

		public string Typ { get; protected set; }

		protected NcApp(int pID)
		{
			ID = pID;
		}

		public void Initialisieren()
		{
			Widget.Initialisieren();
		}
	}
}
