/*
 * Borderless WinForms window that hosts the marketplace WPF control and passes itself in so the
 * control can close it. Closing is cancelled and the window only hidden, so it can be shown again.
 */
using System.Windows.Forms;
using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Apps
{
	public partial class NcAppManagerMarktplatzHost : NcForm
	{
		public NcAppManagerMarktplatzHost(NiWidgetContainerSeite pWidgetContainerSeite)
		{
			InitializeComponent();

			NcAppManagerMarktplatz w = new NcAppManagerMarktplatz(this, pWidgetContainerSeite);
			elementHost.Child = w;
		}

		private void NcAppManagerMarktplatzHost_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancelling keeps the form and its embedded control alive; Hide takes the place of
			// closing.
			e.Cancel = true;
			Hide();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
