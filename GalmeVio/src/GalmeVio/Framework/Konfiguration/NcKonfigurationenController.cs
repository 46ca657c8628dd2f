/*
 * Defers creating the configuration model and view until the startup event fires, then registers
 * the view with the main menu. The constructor only subscribes, so nothing exists before startup.
 */
using GalmeVio.Framework.Programmsteuerung;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.Konfiguration
{
    public class NcKonfigurationenController
    {
        /// <summary>
        /// Konfigurationen-Model
        /// </summary>
        private NcKonfigurationenModel mModel;

        /// <summary>
        /// Konfigurationen-View
        /// </summary>
        private NcKonfigurationenView mView;

        public NcKonfigurationenController()
        {
            NcEnvironment.StartUpShutDown.StartupEvent += new Programmsteuerung.StartupShutdown.NcStartupShutdown.StartupEventHandler(StartUpShutDown_StartupEvent);
        }

        private void StartUpShutDown_StartupEvent()
        {
            // The model is created first because the view's constructor takes it.
            mModel = new NcKonfigurationenModel();

            mView = new NcKonfigurationenView(mModel);

            NcEnvironment.HauptMenue.SetKonfiguration(mView);
        }
    }
}
