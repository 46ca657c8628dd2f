namespace GalmeVio.Framework.GUI.WPF.Steuerelemente
{
    /// <summary>
    /// Klasse NcTextBox
    /// </summary>
    public class NcTextBox : DevExpress.Xpf.Editors.TextEdit
    {
        /// <summary>
        /// Konstruktor NcTextBox
        /// </summary>
        public NcTextBox()
            : base()
        {
        }
    }
}
