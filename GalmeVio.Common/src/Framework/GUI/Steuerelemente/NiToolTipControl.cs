namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Control that shows a tooltip made of a bold title and a body text.
    /// </summary>
    public interface NiToolTipControl : GalmeVio.Common.Framework.NiControl
    {
        /// <summary>
        /// Gibt oder setzt den Titel des Control-Tooltips
        /// Der Titel wird Fett und in einem großen Font angezeigt.
        /// </summary>
        string ToolTipTitle { get; set; }
        /// <summary>
        /// Gibt oder setzt den Anzuzeigenden Tooltip Text des Control
        /// </summary>
        string ToolTipText { get; set; }

    }
}
