namespace GalmeVio.Common.Framework
{
    /// <summary>
    /// Basis-Interface (Markierung) für alle Steuerelemente
    /// </summary>
    public interface NiControl
    {
    }
}
