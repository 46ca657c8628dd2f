/*
 * Declares the settable help identifiers: one HelpID plus an array of EmbeddedHelpIDs.
 */
namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public interface NiHelpControl
    {
        string[] EmbeddedHelpIDs { get; set; }
        string HelpID { get; set; }
    }
}
