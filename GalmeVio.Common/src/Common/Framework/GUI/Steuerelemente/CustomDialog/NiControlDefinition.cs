using System.Windows.Forms;

namespace GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog
{
    /// <summary>
    /// Definition eines Steuerelements im Dialog
    /// </summary>
    public interface NiControlDefinition
    {
        /// <summary>
        /// Kennung des Steuerelements
        /// </summary>
        string ControlId { get; set; }

        /// <summary>
        /// Text des Steuerelements
        /// </summary>
        string ControlText { get; set; }

        /// <summary>
        /// Position von links nach rechts
        /// </summary>
        int PositionLeftToRight { get; set; }

        /// <summary>
        /// Angehakt bzw. ausgewählt
        /// </summary>
        bool IsCheckedOrSelected { get; set; }

        /// <summary>
        /// Instanz des Steuerelements
        /// </summary>
        Control Instance { get; set; }

        /// <summary>
        /// Ergebnis beim Klick auf das Steuerelement
        /// </summary>
        CustomDialogResult ControlClicked { get; set; }
    }
}
