/*
 * WPF content of the marketplace window. It lists every registered app type whose visibility is
 * not NichtSichtbar and shows the focused type's name, description and image. On adding, it asks
 * the page to create an app of that type and then closes the host form. The host hides instead of
 * closing, so it can be shown again.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Helper;

namespace GalmeVio.Framework.Apps
{
	public partial class NcAppManagerMarktplatz : UserControl
	{
		System.Windows.Forms.Form mForm = null;
		NiWidgetContainerSeite mWidgetContainerSeite = null;

		/// <summary>
		/// Leaves mForm and mWidgetContainerSeite null and attaches no focused-row handler.
		/// </summary>
		public NcAppManagerMarktplatz()
		{
			InitializeComponent();
		}

		public NcAppManagerMarktplatz(System.Windows.Forms.Form pForm, NiWidgetContainerSeite pWidgetContainerSeite)
		{
			InitializeComponent();

			mForm = pForm;
			mWidgetContainerSeite = pWidgetContainerSeite;

			tableView.FocusedRowChanged += tableView_FocusedRowChanged;

			// Filtering happens once here, so types registered after construction do not appear.
			var mAppTypen = NcEnvironment.AppManager.AppTypen.Where(a => a.AppSichtbarkeit != NeAppSichtbarkeit.NichtSichtbar).ToList();

			gridControl.ItemsSource = mAppTypen;

			// Columns are hidden by index, so this depends on the grid's column order; column 2
			// and any column after 5 stay visible.
			gridControl.Columns[0].Visible = false;
			gridControl.Columns[1].Visible = false;
			gridControl.Columns[3].Visible = false;
			gridControl.Columns[4].Visible = false;
			gridControl.Columns[5].Visible = false;
		}

		private void gridControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Fills the same details as tableView_FocusedRowChanged; with no focused row, the
			// previous details stay shown.
			var app = (NcAppTyp)gridControl.GetFocusedRow();
			if (app == null)
				return;

			tbAppbeschreibung.Text = app.Beschreibung;
			lbAppName.Content = app.Bezeichnung;

			imgAppImage.Source = NcBilderHelper.CreateBitmapSourceFromBitmap(app.Bild);

		}

		private void btnSchliessen_Click(object sender, RoutedEventArgs e)
		{
			mForm.Close();
		}

		private void btnAppHinzufuegen_Click(object sender, RoutedEventArgs e)
		{
			var app = (NcAppTyp)gridControl.GetFocusedRow();
			if (app == null)
				return;

			// The page creates the app of the selected Typ; closing the host then only hides it.
			mWidgetContainerSeite.AppErstellen(app.Typ);

			mForm.Close();
		}

		private void tableView_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
		{
			var app = (NcAppTyp)gridControl.GetFocusedRow();
			if (app == null)
				return;

			tbAppbeschreibung.Text = app.Beschreibung;
			lbAppName.Content = app.Bezeichnung;

			imgAppImage.Source = NcBilderHelper.CreateBitmapSourceFromBitmap(app.Bild);

		}
	}
}
