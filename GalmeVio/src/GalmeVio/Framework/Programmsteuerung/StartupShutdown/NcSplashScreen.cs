/*
 * Shows the startup splash window on its own STA background thread and mirrors logger output onto
 * it as status text. Log entries are marshalled to the splash thread with Invoke, a customer-data
 * event re-picks the background image, and Close ends the splash thread's message loop. The window
 * reference is static, so all instances share one splash form, and status updates only have a
 * target after Show.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using GalmeVio.Framework.General;

namespace GalmeVio.Framework.Programmsteuerung.StartupShutdown
{
    public class NcSplashScreen : NiSplashScreen
    {
        #region globale Felder

        // Logger
        private NiLogger mLogger;

        // SplashScreen
        private static NcUCSplashScreen mSplashScreenUC;
        private Thread mSplashScreenThread;

        #endregion

        #region Öffentliche Felder

        /// <summary>
        /// Gibt das SplashScreen-Fenster zurück
        /// </summary>
        public static Form SplashScreenWindow
        {
            get
            {
                // Null before Show and after Close.
                return mSplashScreenUC;
            }
        }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Initialisiert die Instanz von <see cref="NcSplashScreen"/>
        /// </summary>
        /// <param name="pLogger">Das zugehörige Logger Objekt.</param>
        public NcSplashScreen(NiLogger pLogger)
        {
            mLogger = pLogger;

            // Each new log message becomes the status text; an emptied logfile clears it.
            mLogger.NeuerLogeintragEvent += new NeuerLogeintragDelegate(NeuerLogeintragEvent);
            mLogger.LogfileGeleertEvent += new LogfileGeleertDelegate(LogfileGeleertEvent);

            NcEnvironment.Rechteverwaltung.KundeAbgerufenEvent += new GalmeVio.Common.Framework.NdKundeAbgerufen(Rechteverwaltung_KundeAbgerufenEvent);
        }

        #endregion

        #region private Methoden

        private void LogfileGeleertEvent()
        {
            StatusInfoSetzen("");
        }

        private void NeuerLogeintragEvent(DateTime pTime, string pMessage, string pSenderName)
        {
            StatusInfoSetzen(pMessage);
        }

        private void StatusInfoSetzen(string pNachricht)
        {
            NcUCSplashScreen lSplashScreenUC = mSplashScreenUC;
            // The update is passed on only when the caller is on a different thread from the
            // splash window. A call made before Show, after Close, or on the splash thread itself
            // changes nothing. The local copy keeps a concurrent Close from nulling the field
            // between the check and its use.
            if (lSplashScreenUC != null && lSplashScreenUC.InvokeRequired)
            {
                lSplashScreenUC.Invoke(new SplashStatusChangedDelegate(delegate(string pStr) { lSplashScreenUC.SetStatusInfo(pStr); }), pNachricht);
            }
        }

        #endregion

        #region Öffentliche Methoden

        public void Show()
        {
            // While a splash thread exists, further calls do nothing until Close resets it.
            if (mSplashScreenThread != null)
            {
                return;
            }
            mSplashScreenUC = NcUCSplashScreen.Instanz;
            mSplashScreenUC.Initialisieren();

            // SplashScreen anzeigen
            mSplashScreenThread = new Thread(() => Application.Run(mSplashScreenUC));
            // Background, so the splash thread never keeps the process alive. STA, because Windows
            // Forms needs it for the message loop that Application.Run starts.
            mSplashScreenThread.IsBackground = true;
            mSplashScreenThread.SetApartmentState(ApartmentState.STA);
            mSplashScreenThread.Start();
        }

        private void Rechteverwaltung_KundeAbgerufenEvent(GalmeVio.Common.NiKunde pKunde)
        {
            if (mSplashScreenUC == null)
            {
                mSplashScreenUC = NcUCSplashScreen.Instanz;
            }
            // When customer data arrives, the background image is chosen again for that customer's
            // licence.
            mSplashScreenUC.Initialisieren();
        }

        public void Close()
        {
            try
            {
                // Closing on the splash thread ends its Application.Run loop. Any exception, such
                // as one from a null window or a window without a handle, is ignored so that
                // shutdown continues.
                mSplashScreenUC.Invoke(new MethodInvoker(mSplashScreenUC.Close));
            }
            catch (Exception)
            {
            }
            mSplashScreenThread = null;
            mSplashScreenUC = null;
        }

        #endregion

        #region Delegates

        private delegate void SplashStatusChangedDelegate(string NewStatusInfo);

        #endregion
    }
}
