namespace GalmeVio.Framework.GUI.WPF.Steuerelemente
{
    /// <summary>
    /// Klasse NcCanvas
    /// </summary>
    public class NcCanvas : System.Windows.Controls.Canvas
    {
        /// <summary>
        /// Konstruktor NcCanvas
        /// </summary>
        public NcCanvas()
            : base()
        {
        }
    }
}
