using System.Windows.Controls;
using GalmeVio.Framework.Apps.Widgets;
using System;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;


namespace GalmeVio.Framework.Apps.Browser
{
    /// <summary>
    /// Interaktionslogik für NcBrowserWidget.xaml
    /// </summary>
    public partial class NcBrowserWidget : NcBaseWidget
    {
        // WebBrowser nicht im XAML verankert, da sonst kein minimieren des Fensters in eine Kachel möglich ist 
        // dabei sind Abstürze der Framework möglich, da das Control nicht mit dem Fenster verkleinert wird und ggf. weiterbrowst
        private WebBrowser mWebBrowser;

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so mRefreshErlaubt is only read and
        /// written there.
        /// </summary>
        private System.Windows.Forms.Timer mRefreshTimer = new System.Windows.Forms.Timer();

        private bool mRefreshErlaubt = true;

        /// <summary>
        /// Parameterloser Konstruktor für XAML
        /// </summary>
        public NcBrowserWidget() 
        {
            InitializeComponent();
        }

        public NcBrowserWidget(NiApp pApp, NiWidgetContainerSeite pWidgetContainerSeite)
            : base(pApp, pWidgetContainerSeite)
        {
            InitializeComponent();

            StandardBreite = 294;
            StandardHoehe = 294;
            GroesseAendernErlaubt = true;
            KonfigurierenErlaubt = true;
            LoeschenErlaubt = true;
            VerschiebenErlaubt = true;

            WebBrowserErstellen();

            // The timer is only started after a refresh and is never stopped, so after the first
            // refresh it keeps allowing a new one every 500 ms.
            mRefreshTimer.Interval = 500;
            mRefreshTimer.Tick += new EventHandler(mActionTimer_Tick);
        }

        private void WebBrowserErstellen()
        {
            mWebBrowser = new WebBrowser();
            brdRahmen.Child = mWebBrowser;
            // Link-Adresse um aktuelle RenviTia Neuigkeiten zu bekommen
            mWebBrowser.Source = new Uri(@"http://www.produktnews.example/wordpress/?page_id=411");
        }

        /// <summary>
        /// Re-enables a browser refresh at most every 500 ms while the tile is being moved.
        /// </summary>
        private void mActionTimer_Tick(object sender, EventArgs e)
        {
            mRefreshErlaubt = true;
        }

        public override void RegisterEvents(NiWidgetRahmen pWidgetBase)
        {
            pWidgetBase.PositionChanged += new EventHandler(pWidgetBase_PositionChanged);
            
            brdRahmen.IsVisibleChanged += new DependencyPropertyChangedEventHandler(brdRahmen_IsVisibleChanged);
            brdRahmen.PreviewMouseUp += new MouseButtonEventHandler(pWidgetBase.WidgetMouseUp);
            brdRahmen.PreviewMouseDown += new MouseButtonEventHandler(pWidgetBase.WidgetMouseDown);
            brdRahmen.PreviewMouseMove += new MouseEventHandler(pWidgetBase.WidgetMouseMove);

            lbBrowserTab.PreviewMouseUp += new MouseButtonEventHandler(pWidgetBase.WidgetMouseUp);
            lbBrowserTab.PreviewMouseDown += new MouseButtonEventHandler(pWidgetBase.WidgetMouseDown);
            lbBrowserTab.PreviewMouseMove += new MouseEventHandler(pWidgetBase.WidgetMouseMove);
        }

        private void pWidgetBase_PositionChanged(object sender, EventArgs e)
        {
            //Wenn die Kachel verschoben worden ist muss man auch ein Refresh im Browser machen da man sonst einen grauen Rahmen um den Browser hat das nicht sehr schnell
            // und deshalb nur alle 500 ms machen lassen
            if (brdRahmen.Child != null && mRefreshErlaubt)
            {
                ((WebBrowser)brdRahmen.Child).Refresh();

                mRefreshErlaubt = false;
                mRefreshTimer.Start();
            }
        }

        /// <summary>
        /// The browser is disposed when the border becomes hidden and built anew when it becomes
        /// visible again, so it only exists while its tab is shown.
        /// </summary>
        private void brdRahmen_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            //Bei dem Wechsel auf einen anderen Tab wird der Browser aufgelöst
            if ((bool)e.OldValue == true && (bool)e.NewValue == false)
            {
                // The child is removed from the border before Dispose so the border never holds a
                // disposed control.
                if (mWebBrowser != null)
                {
                    brdRahmen.Child = null;
                    mWebBrowser.Dispose();
                    mWebBrowser = null;
                }
            }
            else
            {
                //Bei dem Zurückwechseln auf dieses Tab wird ein neuer Browser angelegt
                if ((bool)e.OldValue == false && (bool)e.NewValue == true && mWebBrowser == null)
                {
                    WebBrowserErstellen();
                }
            }
        }
    }
}
