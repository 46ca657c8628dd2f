/*
 * Wires the application together: the view and the updater share one model instance, an update
 * check runs before the view's events are hooked up, and the view's start and new-password
 * requests go straight to model methods.
 */
using System;

namespace GalmeVio.RenviTia.CloudConnector
{
  class NcCloudConnectorController
  {
    #region Member Variables (Attribute)
    private NcCloudConnectorModel mModel = null;
    private NcCloudConnectorView mView = null;
    private NcCloudConnectorUpdater mUpdater = null;

    #endregion
    #region Properties

    internal NcCloudConnectorView View
    {
      get { return mView; }
    }

    #endregion

    #region Constructors

    internal NcCloudConnectorController()
    {
      mModel = new NcCloudConnectorModel();
      mView = new NcCloudConnectorView(mModel);
      mUpdater = new NcCloudConnectorUpdater(mModel);
      // A failed update only shows an error message box, so construction continues and the window
      // still opens.
      try
      {
        mUpdater.Update();
      }
      catch (Exception lEx)
      {
        mView.FehlerMessageBoxAnzeigen("Aktualisieren fehlgeschlagen", string.Format("Fehler beim aktualisieren der Anwendung: {0}", lEx.Message));
      }

      mView.ProgrammStartenEvent += new NcCloudConnectorView.NdProgrammStarten(mModel.ProgrammStarten);    

      mView.NeuesPasswortBeantragenEvent += new NcCloudConnectorView.NdNeuesPasswortBeantragen(mModel.NeuesPasswortBeantragen);
    }
    #endregion   

  }
}
