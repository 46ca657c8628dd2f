using System.Collections.Generic;
using System.Windows.Forms;

namespace GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog
{
    /// <summary>
    /// Interface für einen frei gestaltbaren Dialog
    /// </summary>
    public interface NiCustomDialog
    {
        /// <summary>
        /// Dialog mit Optionen und Standardschaltflächen anzeigen
        /// </summary>
        NiDialogResult ShowCustomDialog(IWin32Window pOwner, List<NiControlDefinition> pOptionenDefinitionen, CustomDialogButtons pButtons, MessageBoxIcon pIcon);

        /// <summary>
        /// Dialog mit Optionen, Standardschaltflächen und Vorauswahl anzeigen
        /// </summary>
        NiDialogResult ShowCustomDialog(IWin32Window pOwner, List<NiControlDefinition> pOptionenDefinitionen, CustomDialogButtons pButtons, MessageBoxIcon pIcon, CustomDialogDefaultButton pStandardButton);

        /// <summary>
        /// Dialog mit Optionen und eigenen Schaltflächen anzeigen
        /// </summary>
        NiDialogResult ShowCustomDialog(IWin32Window pOwner, List<NiControlDefinition> pOptionenDefinitionen, List<NiControlDefinition> pButtonDefinitionen, MessageBoxIcon pIcon);

        /// <summary>
        /// Dialog mit Optionen und Standardschaltflächen anzeigen
        /// </summary>
        NiDialogResult ShowCustomDialog(List<NiControlDefinition> pOptionenDefinitionen, CustomDialogButtons pButtons, MessageBoxIcon pIcon);

        /// <summary>
        /// Dialog mit Optionen, Standardschaltflächen und Vorauswahl anzeigen
        /// </summary>
        NiDialogResult ShowCustomDialog(List<NiControlDefinition> pOptionenDefinitionen, CustomDialogButtons pButtons, MessageBoxIcon pIcon, CustomDialogDefaultButton pStandardButton);

        /// <summary>
        /// Dialog mit Optionen und eigenen Schaltflächen anzeigen
        /// </summary>
        NiDialogResult ShowCustomDialog(List<NiControlDefinition> pOptionenDefinitionen, List<NiControlDefinition> pButtonDefinitionen, MessageBoxIcon pIcon);
    }
}
