namespace GalmeVio.Framework.GUI.WPF.Steuerelemente
{
    /// <summary>
    /// Klasse NcLabel
    /// </summary>
    public class NcLabel : System.Windows.Controls.Label
    {
        /// <summary>
        /// Konstruktor NcLabel
        /// </summary>
        public NcLabel()
            : base()
        {
        }
    }
}
