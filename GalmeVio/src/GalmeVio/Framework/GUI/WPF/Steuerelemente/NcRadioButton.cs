namespace GalmeVio.Framework.GUI.WPF.Steuerelemente
{
    /// <summary>
    /// Klasse NcRadioButton
    /// </summary>
    public class NcRadioButton : System.Windows.Controls.RadioButton
    {
        /// <summary>
        /// Konstruktor NcRadioButton
        /// </summary>
        public NcRadioButton()
            : base()
        {
        }
    }
}
