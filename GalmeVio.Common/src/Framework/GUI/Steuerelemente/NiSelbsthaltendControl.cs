namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Control whose main view can be kept shown on its own.
    /// </summary>
    public interface NiSelbsthaltendControl : GalmeVio.Common.Framework.NiControl
    {
        /// <summary>
        /// Gibt an ob das MainView selbsthaltend angezeigt werden soll.
        /// </summary>
        bool Selbsthaltend { get; set; }
    }
}
