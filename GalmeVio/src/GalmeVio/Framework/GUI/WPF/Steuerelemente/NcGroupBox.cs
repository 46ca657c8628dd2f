namespace GalmeVio.Framework.GUI.WPF.Steuerelemente
{
    /// <summary>
    /// Klasse NcGroupBox
    /// </summary>
    public class NcGroupBox : System.Windows.Controls.GroupBox
    {
        /// <summary>
        /// Konstruktor NcGroupBox
        /// </summary>
        public NcGroupBox()
            : base()
        {
        }
    }
}
