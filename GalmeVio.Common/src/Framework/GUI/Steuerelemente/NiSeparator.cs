/*
 * A menu item object adding a parameterless New that returns NiSeparator.
 */
namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public interface NiSeparator : NiItemObject
    {
        NiSeparator New();
    }
}
