/*
 * Builds the automation feature. It creates the model, then the view that needs it, hands the view
 * to the main menu, and forwards the view's events and the requests to add or remove automatic
 * processes to the model. The controller keeps no state beyond these two references.
 */
using GalmeVio.Filter.Export;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter.Automatisierung
{
    internal class NcAutomatisierungsController
    {
        private NcAutomatisierungsView mView;
        private NcAutomatisierungsModel mModel;

        /// <summary>
        /// The model must exist before the view, because the view takes it in its constructor.
        /// </summary>
        internal NcAutomatisierungsController()
        {
            mModel = new NcAutomatisierungsModel();
            mView = new NcAutomatisierungsView(mModel);

            NcEnvironment.StartUpShutDown.StartupFinishedEvent += StartupFinishedEventHandler;

            RegistriereAutomatisierungMenueEintrag();
            RegistriereViewEvents();
        }

        private void StartupFinishedEventHandler()
        {
        }

        private void RegistriereViewEvents()
        {
            mView.AktivStatusGeandertEvent += mModel.AktivStatusGeandert;
            mView.ZeitplanHinzufuegenEvent += mModel.ZeitplanHinzufuegen;
            mView.ZeitplanBearbeitenEvent += mModel.ZeitplanBearbeiten;
            mView.ZeitplanLoeschenEvent += mModel.ZeitplanLoeschen;
        }

        public void AutomatischenVorgangHinzufuegen(NiVorgang pVorgang, NcExportFilterController pExportFilterController)
        {
            mModel.AutomatischenVorgangHinzufuegen(pVorgang, pExportFilterController);
        }

        public void AutomatischenVorgangEntfernen(NiVorgang pVorgang)
        {
            mModel.AutomatischenVorgangEntfernen(pVorgang);
        }

        private void RegistriereAutomatisierungMenueEintrag()
        {
            NcEnvironment.HauptMenue.SetAutomatisierung(mView);
        }
    }
}
