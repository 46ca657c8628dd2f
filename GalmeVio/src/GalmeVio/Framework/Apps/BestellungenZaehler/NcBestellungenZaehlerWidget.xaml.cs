/*
 * Shows the number of orders transferred today on a circular gauge. The constructor subscribes to
 * the app's count event. Each event picks a scale end value from the count and writes the count to
 * the needle and label, switching to the UI thread when needed. Preview mouse events on the gauge
 * are passed to the widget frame so the tile can be dragged.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using GalmeVio.Framework.Apps.Widgets;
using System.Windows.Threading;

namespace GalmeVio.Framework.Apps.BestellungenZaehler
{
    /// <summary>
    /// Interaktionslogik für NcBestellungenZaehlerWidget.xaml
    /// </summary>
    public partial class NcBestellungenZaehlerWidget : NcBaseWidget
    {
        private NcBestellungenZaehlerApp mBestellungenZaehlerApp;

        /// <summary>
        /// Parameterloser Konstruktor für XAML
        /// </summary>
        public NcBestellungenZaehlerWidget() 
        {
            InitializeComponent();
        }

        public NcBestellungenZaehlerWidget(NiApp pApp, NiWidgetContainerSeite pWidgetContainerSeite)
            : base(pApp, pWidgetContainerSeite)
        {
            InitializeComponent();

            StandardBreite = 194;
            StandardHoehe = 194;
            GroesseAendernErlaubt = false;

            KonfigurierenErlaubt = false;
            LoeschenErlaubt = true;
            VerschiebenErlaubt = true;

            // pApp must be an NcBestellungenZaehlerApp; for any other app the cast yields null and
            // the subscription below throws.
            mBestellungenZaehlerApp = pApp as NcBestellungenZaehlerApp;
            // The app builds this widget before it counts once in its own constructor, so
            // subscribing here lets that first count reach the gauge.
            mBestellungenZaehlerApp.AnzahlBestellungenEvent += new NcBestellungenZaehlerApp.NdAnzahlBestellungen(AnzahlBestellungenGeandert);
        }

        /// <summary>
        /// Setzt Events in das Widgetelement ein für z. B. Drag & Drop
        /// </summary>
        /// <param name="pWidgetBase">Rahmenelement des Widgets</param>
        public override void RegisterEvents(NiWidgetRahmen pWidgetBase)
        {
            // Events für Drag & Drop hinzufügen
            this.circularGaugeControl.PreviewMouseUp += new System.Windows.Input.MouseButtonEventHandler(pWidgetBase.WidgetMouseUp);
            this.circularGaugeControl.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(pWidgetBase.WidgetMouseDown);
            this.circularGaugeControl.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(pWidgetBase.WidgetMouseMove);
        }

        /// <summary>
        /// Event der Anzahl neuer Bestellungen
        /// </summary>
        /// <param name="pAnzahlBestellungen">Anzahl der Bestellungen seit Mitternacht</param>
        private void AnzahlBestellungenGeandert(int pAnzahlBestellungen)
        {
            int tmpSkalierung;

            // Endwert der Skala passend zur Anzahl der Bestellungen wählen
            if (pAnzahlBestellungen <= 40)
            {
                tmpSkalierung = 50;
            }
            else if (pAnzahlBestellungen <= 80)
            {
                tmpSkalierung = 100;
            }
            else if (pAnzahlBestellungen <= 140)
            {
                tmpSkalierung = 150;
            }
            else if (pAnzahlBestellungen <= 180)
            {
                tmpSkalierung = 200;
            }
            else if (pAnzahlBestellungen <= 240)
            {
                tmpSkalierung = 250;
            }
            else
            {
                // Above 240 the end value grows with the count, so 300 orders gives 450.
                tmpSkalierung = Convert.ToInt32(pAnzahlBestellungen * 1.5);
            }

            // The count can arrive from the app's refresh or its midnight timer. CheckAccess
            // decides whether to set the controls directly or through a synchronous Invoke on the
            // widget's dispatcher.
            if (this.Dispatcher.CheckAccess())
            {
                orderScale.EndValue = tmpSkalierung;
                orderNeedle.Value = pAnzahlBestellungen;
                lbAnzahlBestellungen.Content = pAnzahlBestellungen;
            }
            else
            {
                this.Dispatcher.Invoke(DispatcherPriority.Normal, new MethodInvoker(delegate
                {
                   orderScale.EndValue = tmpSkalierung;
                   orderNeedle.Value = pAnzahlBestellungen;
                   lbAnzahlBestellungen.Content = pAnzahlBestellungen;
                }));
            }
        }
    }
}
