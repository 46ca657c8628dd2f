using System.Collections.Generic;
using System.Windows.Forms;

namespace GalmeVio.Common.Framework
{
    /// <summary>
    /// Interface für die Anzeige der SystemInfors
    /// </summary>
    public interface NiSystemInfo
    {
        /// <summary>
        /// Ein Eintrag zur Systeminformation hinzufügen
        /// </summary>
        void ModulInfoHinzufuegen(string pModulName, Dictionary<string, string> pInfos);

        /// <summary>
        /// Systeminfo anzeigen
        /// </summary>
        /// <param name="pParentWindow"></param>
        void ZeigeSystemInfo(IWin32Window pParentWindow);
    }
}
