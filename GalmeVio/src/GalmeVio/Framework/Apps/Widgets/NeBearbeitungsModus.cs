/*
 * Editing states for a widget, valued 10 to 40 in steps of 10.
 */
namespace GalmeVio.Framework.Apps.Widgets
{
    public enum NeBearbeitungsModus
    {
        None = 10,
        Resize = 20,
        Move = 30,
        Deleted = 40,
    }
}
