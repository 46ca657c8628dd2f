using System.Windows.Forms;

namespace GalmeVio.Common.Framework
{
    /// <summary>
    /// Interface für die Anzeige und allgemeinen Funktionen im Bezug auf die Lizenz
    /// </summary>
    public interface NiLizenzInfo
    {
        /// <summary>
        /// Lizenzinformation anzeigen
        /// </summary>
        /// <param name="pParentWindow"></param>
        void ZeigeLizenzInfo(IWin32Window pParentWindow);
    }
}
