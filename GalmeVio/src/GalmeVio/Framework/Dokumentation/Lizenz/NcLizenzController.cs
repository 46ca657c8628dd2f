using System.Windows.Forms;

namespace GalmeVio.Framework.Dokumentation.Lizenz
{
    /// <summary>
    /// Single shared licence dialog; model and view are built once and reused on every call (closing
    /// a modal dialog only hides it).
    /// </summary>
    public class NcLizenzController : GalmeVio.Common.Framework.NiLizenzInfo
    {
        private NcLizenzModel mModel;
        private NcLizenzView mView;

        private static NcLizenzController mHandle;

        /// <summary>
        /// Lazily created without locking, so it must only be touched from the UI thread.
        /// </summary>
        public static NcLizenzController Handle
        {
            get
            {
                if (mHandle == null)
                {
                    mHandle = new NcLizenzController();
                }

                return mHandle;
            }
        }

        private NcLizenzController()
            : base()
        {
            mModel = new NcLizenzModel();
            mView = new NcLizenzView(mModel);
        }

        public void ZeigeLizenzInfo(IWin32Window pParentWindow)
        {
            // The model must be refreshed before the view is shown, because the view only reads
            // what the model currently holds.
            mModel.LizenzInfoAbrufen();
            mView.ShowDialog(pParentWindow);
        }
    }
}
