namespace GalmeVio.Framework.GUI.WPF.Steuerelemente
{
    /// <summary>
    /// Klasse NcButton
    /// </summary>
    public class NcButton : System.Windows.Controls.Button
    {
        /// <summary>
        /// Konstruktor NcButton
        /// </summary>
        public NcButton()
            : base()
        {
        }
    }
}
