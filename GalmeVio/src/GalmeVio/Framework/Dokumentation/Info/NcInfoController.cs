/*
 * Shares one model and view pair through a lazily created instance. The constructor builds the
 * model, hands it to the view and routes the view's email-log event to the model; showing info
 * loads system info into the model and then shows the same view as a modal dialog, and module info
 * is passed straight to the model.
 */
using System;
using GalmeVio.Common.Framework;
using GalmeVio.Framework.Dokumentation.Info;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalmeVio.Framework.Dokumentation.Info
{
    #region NcInfoController

    public class NcInfoController: NiSystemInfo
    {
        #region Attribute

        private NcInfoModel mModel;
        private NcInfoView mView;
        private static NcInfoController mHandle;
        #endregion

        #region Eigenschaften

        /// <summary>
        /// The first access creates the instance; later calls return it, so every caller reuses one
        /// view and model.
        /// </summary>
        public static NcInfoController Handle
        {
            get
            {
                if( mHandle == null )
                {
                    mHandle = new NcInfoController();
                }
                return mHandle;
            }
        }
        #endregion

        #region Konstruktor

        private NcInfoController()
        {
            this.mModel = new NcInfoModel();
            this.mView = new NcInfoView(this.mModel);
            this.mView.LogEmailSendenEvent += this.mModel.LogEmailversenden;
        }
        #endregion

        #region Methoden

        public void ZeigeSystemInfo(IWin32Window pParentWindow)
        {
            // The data is fetched before ShowDialog, which blocks until the form is closed.
            this.mModel.SystemInfoAbrufen();
            this.mView.ShowDialog(pParentWindow);
        }

        public void ModulInfoHinzufuegen(String pModulName,
                                         Dictionary<String, String> pInfos)
        {
            this.mModel.ModulInfoHinzufuegen(pModulName, pInfos);
        }
        #endregion
    }
    #endregion
}
