using System.Windows.Forms;

using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Interface.PHPConnector;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Interface;
using GalmeVio.Filter;

namespace GalmeVio.Framework.General.Bilder.BilderManager
{
    public partial class NcBilderManagerIE : NcFilterItemEinstellung
    {
        private NcPropBilderManager mPropBilderManager;

        private NcPHPConnectorController mPHPConnector = null;

        /// <summary>
        /// On first access this getter docks the connector's configuration view into
        /// pnlPHPConnector once, under mLock, and returns the connector. EventsRegistrieren,
        /// StatusErmitteln and EinstellungenLaden all read it, so any of them can trigger the
        /// embedding.
        /// </summary>
        private NcPHPConnectorController PHPConnector
        {
            get
            {
                lock (mLock)
                {
                    if (!mInitialisiert && mPHPConnector != null)
                    {
                        // The flag is set before the view is added. A later access then returns
                        // the connector without attaching the same view a second time.
                        mInitialisiert = true;

                        UserControl lcControl = mPHPConnector.KonfigurationsView;

                        // Controls.Add and the layout properties must run on the thread that
                        // created the view, so calls from other threads are marshalled through
                        // BeginInvoke.
                        if (lcControl.InvokeRequired)
                        {
                            lcControl.BeginInvoke((MethodInvoker)delegate
                            {
                                mPHPConnector.KonfigurationsView.Dock = DockStyle.Fill;
                                mPHPConnector.KonfigurationsView.AutoScroll = true;
                                mPHPConnector.KonfigurationsView.AutoSize = true;

                                pnlPHPConnector.Controls.Add(lcControl);
                            });
                        }
                        else
                        {
                            mPHPConnector.KonfigurationsView.Dock = DockStyle.Fill;
                            mPHPConnector.KonfigurationsView.AutoScroll = true;
                            mPHPConnector.KonfigurationsView.AutoSize = true;

                            pnlPHPConnector.Controls.Add(lcControl);
                        }
                    }

                    return mPHPConnector;
                }
            }
            set
            {
                mPHPConnector = value;
            }
        }

        /// <summary>
        /// Gibt an, ob schon eine Initialsisierung der PHPController-Oberfläche vorgenommen wurde, da sonst
        /// die Oberfläche an mehreren Steuerelemente angebunden ist und falsch dargestellt wird
        /// </summary>
        private bool mInitialisiert = false;

        private object mLock = new object();

        public NcBilderManagerIE(
            NcPHPConnectorController pPHPConnector,
            NiVorgang pVorgang)
        {

            InitializeComponent();

            mPHPConnector = pPHPConnector;

            Dock = System.Windows.Forms.DockStyle.Fill;

            Vorgang = pVorgang;
        }

        /// <summary>
        /// Hier werden Events, wie zum Beispiel Feld Änderungs Events, aktiviert.
        /// 
        /// ACHTUNG: Wenn Events aktiviert werden und schon aktiviert sind wird das Event 2 Mal ausgelöst
        /// </summary>
        public override void EventsRegistrieren()
        {
            txtBilderOrdner.TextChanged += TextChangedEventHandler;
            txtBilderURL.TextChanged += TextChangedEventHandler;

            if (PHPConnector != null)
            {
                PHPConnector.TextChanged += TextChangedEventHandler;
            }
        }

        /// <summary>
        /// Hier werden alle Events wieder dereaktiviert
        /// </summary>
        public override void EventsDeRegistrieren()
        {
            txtBilderOrdner.TextChanged -= TextChangedEventHandler;
            txtBilderURL.TextChanged -= TextChangedEventHandler;


            if (PHPConnector != null)
            {
                PHPConnector.TextChanged -= TextChangedEventHandler;
            }
        }

        /// <summary>
        /// Hier wird der Status ermittelt. Der Status wird dann an den FilterTyp weitergeleitet
        /// </summary>
        public override void StatusErmitteln()
        {
            try
            {
                // The settings are reloaded from the Vorgang, so the status reflects saved values
                // and not unsaved text box contents.
                mPropBilderManager = new NcPropBilderManager(Vorgang);

                if (PHPConnector != null)
                {
                    // The status is Editiert only when the connection test succeeds and both
                    // folder and URL are non-empty. If PHPConnector is null, Status is left
                    // unchanged.
                    if (PHPConnector.VerbindungTesten() &&
                        !string.IsNullOrEmpty(mPropBilderManager.BilderOrdner) &&
                        !string.IsNullOrEmpty(mPropBilderManager.BilderURL))
                    {
                        Status = NeEinstellungenStatus.Vollstaendig;
                    }
                    else
                    {
                        Status = NeEinstellungenStatus.Unvollstaendig;
                    }
                }
            }
            catch
            {
                // Any exception, including one from the connection test, makes the page
                // NichtEditierbar.
                Status = NeEinstellungenStatus.Unvollstaendig;
            }
        }

        /// <summary>
        /// Hier werden die Einstellungen geladen
        /// </summary>
        public override void EinstellungenLaden()
        {
            // EinstellungenSpeichern writes into the object created here (or in StatusErmitteln),
            // so one of them must have run before saving.
            mPropBilderManager = new NcPropBilderManager(Vorgang);

            txtBilderOrdner.Text = mPropBilderManager.BilderOrdner;
            txtBilderURL.Text = mPropBilderManager.BilderURL;

            if (PHPConnector != null)
            {
                PHPConnector.EinstellungenLaden();
            }
        }

        /// <summary>
        /// Hier werden die Einstellungen gespeichert
        /// </summary>
        public override void EinstellungenSpeichern()
        {

            mPropBilderManager.BilderOrdner = txtBilderOrdner.Text;
            mPropBilderManager.BilderURL = txtBilderURL.Text;

            if (PHPConnector != null)
            {
                PHPConnector.EinstellungenSpeichern();
            }
        }

    }
}
