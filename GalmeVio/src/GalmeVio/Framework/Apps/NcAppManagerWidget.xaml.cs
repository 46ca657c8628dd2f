/*
 * A fixed 44-by-44 tile for a widget container page shows a grey plus image, switches it to green
 * while the mouse is over the widget and back to grey when it leaves. A mouse press opens a
 * marketplace host dialog for the same page. RegisterEvents routes the image's preview mouse
 * events to the frame's handlers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.General.Helper;

namespace GalmeVio.Framework.Apps
{
    /// <summary>
    /// Interaktionslogik für NcAppManagerWidget.xaml
    /// </summary>
    public partial class NcAppManagerWidget : NcBaseWidget
    {
        /// <summary>
        /// Kept because the mouse-down handler needs the page twice: to build the marketplace host
        /// and to find the dialog's owner control.
        /// </summary>
        private NiWidgetContainerSeite mWidgetContainerSeite;

        public NcAppManagerWidget(NiApp pApp, NiWidgetContainerSeite pWidgetContainerSeite)
            : base(pApp, pWidgetContainerSeite)
        {
            InitializeComponent();
            mWidgetContainerSeite = pWidgetContainerSeite;
            // The size is fixed and all four permissions are false, so the frame cannot resize,
            // configure, delete or move this tile.
            StandardBreite = 44;
            StandardHoehe = 44;
            GroesseAendernErlaubt = false;
            KonfigurierenErlaubt = false;
            LoeschenErlaubt = false;
            VerschiebenErlaubt = false;

            imgHinzufuegen.Source = NcBilderHelper.CreateBitmapSourceFromBitmap(Properties.Resources.plus_grau_50x50);
        }

        private void NcBaseWidget_MouseDown(object sender, MouseButtonEventArgs e)
        {
            NcAppManagerMarktplatzHost appMarktplatzHost = new NcAppManagerMarktplatzHost(mWidgetContainerSeite);
            // A new host is built on every press, and the dialog is owned by the container's
            // parent control.
            appMarktplatzHost.ShowDialog(mWidgetContainerSeite.WidgetContainer.ParentControl);
        }

        private void NcBaseWidget_MouseEnter(object sender, MouseEventArgs e)
        {
            imgHinzufuegen.Source = NcBilderHelper.CreateBitmapSourceFromBitmap(Properties.Resources.plus_gruen_50x50);
        }

        private void NcBaseWidget_MouseLeave(object sender, MouseEventArgs e)
        {
            imgHinzufuegen.Source = NcBilderHelper.CreateBitmapSourceFromBitmap(Properties.Resources.plus_grau_50x50);
        }

        public override void RegisterEvents(NiWidgetRahmen pWidgetBase)
        {
            imgHinzufuegen.PreviewMouseUp += pWidgetBase.WidgetMouseUp;
            imgHinzufuegen.PreviewMouseDown += pWidgetBase.WidgetMouseDown;
            imgHinzufuegen.PreviewMouseMove += pWidgetBase.WidgetMouseMove;
        }
    }
}
