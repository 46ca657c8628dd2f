using System;
using System.Collections.Generic;

using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Properties;
using GalmeVio.Framework.Filter;
using GalmeVio.Common.Enumerations;
using System.Windows.Threading;


namespace GalmeVio.Framework.Apps.BestellungenZaehler
{
    /// <summary>
    /// Anwendung zur Anzeige der heute übertragenen Bestellungen
    /// </summary>
    class NcBestellungenZaehlerApp : NcApp
    {
        private DispatcherTimer mTimer;

        internal delegate void NdAnzahlBestellungen(int pAnzahlBestellungen);

        internal event NdAnzahlBestellungen AnzahlBestellungenEvent;

        private NcBestellungenZaehlerApp(int pID, NiWidgetContainerSeite pWidgetContainerSeite) : base(pID)
        {
            //Daten an der Anwendung vorbelegen
            Typ = "BestellungenZaehler";
            // The widget subscribes to AnzahlBestellungenEvent in its own constructor, so it has
            // to be built before the first count is sent.
            Widget = new NcBestellungenZaehlerWidget(this, pWidgetContainerSeite);

            //Events senden wenn die Bestellungen im Dienst hochgeladen worden sind
            NcEnvironment.TransferHistorie.TransferHistorienEintragGespeichertEvent += new NdTransferHistorienEintragGespeichert(TransferHistorie_TransferHistorienEintragGespeichertEvent);
            // Counts once right away so a subscriber attached later still gets a count on the next
            // save, and the dial does not wait for the first transfer.
            TransferHistorie_TransferHistorienEintragGespeichertEvent();

            // Timer anlegen der den Zähler jede Nacht um 0 Uhr resetet
            mTimer = new DispatcherTimer();
            // The span is measured to the last second of today plus one, so the first tick falls
            // at the next midnight; at 13:45:20 it is 10 h 14 min 40 s.
            mTimer.Interval = new TimeSpan(0, 23 - DateTime.Now.Hour, 59 - DateTime.Now.Minute, 60 - DateTime.Now.Second);
            mTimer.Tick += new EventHandler(Timer_Tick);

            mTimer.Start();
        }

        /// <summary>
        /// Sums today's history entries over all order-list processes and sends the total; when no
        /// process is found, no event is sent at all, so the shown count stays as it was.
        /// </summary>
        private void TransferHistorie_TransferHistorienEintragGespeichertEvent()
        {
            // Liste der Vorgänge oder type Import durchgehen und die Einträge für heute durchgehen
            // Auszählen wieviel Bestellungen heute übertragen worden sind
            int tmpAnzahlBestellungen = 0;
            DateTime tmpVon;
            DateTime tmpBis;
            List<string> tmpBestellungen;
            List<NiVorgang> tmpVorgangListe = NcEnvironment.Vorgaenge.VorgaengeSuchen(NeVorgangsArten.Bestellungen);

            if (tmpVorgangListe != null && tmpVorgangListe.Count > 0)
            {
                foreach (NiVorgang tmpVorgang in tmpVorgangListe)
                {
                    // Today runs from 00:00:00 to 23:59:59, built from the current date on each
                    // pass.
                    tmpVon = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                    tmpBis = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
                    tmpBestellungen = NcEnvironment.TransferHistorie.EintraegeAbrufen(tmpVorgang, tmpVon, tmpBis);

                    // The result of EintraegeAbrufen is used without a null check, so it must
                    // return a list even when nothing was transferred.
                    tmpAnzahlBestellungen += tmpBestellungen.Count;
                }

                // Event schicken mit der Anzahl an Bestellungen die heute schon übertragen worden sind
                if (AnzahlBestellungenEvent != null)
                {
                    AnzahlBestellungenEvent(tmpAnzahlBestellungen);
                }
            }
        }

        /// <summary>
        /// Each tick works out the time to the next midnight again, because a fixed 24 h interval
        /// would drift and ignore clock changes.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // Timer um Mitternacht löschen und Anzahl wieder auf 0 setzen
            mTimer.Interval = new TimeSpan(0, 23 - DateTime.Now.Hour, 59 - DateTime.Now.Minute, 60 - DateTime.Now.Second);

            if (AnzahlBestellungenEvent != null)
            {
                // At midnight the count is simply set to zero; nothing is counted again until the
                // next saved history entry.
                AnzahlBestellungenEvent(0);
            }
        }

        /// <summary>
        /// RegisterApp registriert den Typ der Anwendung im AppManager und kann damit zur Verfügung gestellt werden.
        /// </summary>
        internal static void RegisterApp()
        {
            NcAppTyp tmpAppTyp;

            tmpAppTyp = new NcAppTyp("BestellungenZaehler", "Bestellungen", "App zur Anzeige der heute mit RenviTia Pro übertragenen Bestellungen.", Resources.Bestellungen_72x72, NeAppSichtbarkeit.Sichtbar, AppErstellen);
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
            return new NcBestellungenZaehlerApp(pID, pWidgetContainerSeite);
        }
    }
}
