namespace GalmeVio.Framework.GUI.WPF.Steuerelemente
{
    /// <summary>
    /// Klasse NcImage
    /// </summary>
    public class NcImage : System.Windows.Controls.Image
    {
        /// <summary>
        /// Konstruktor NcImage
        /// </summary>
        public NcImage()
            : base()
        {
        }
    }
}
