namespace GalmeVio.Framework.GUI.WPF.Steuerelemente
{
    /// <summary>
    /// Klasse NcComboBox
    /// </summary>
    public class NcComboBox : DevExpress.Xpf.Editors.ComboBoxEdit
    {
        /// <summary>
        /// Konstruktor NcComboBox
        /// </summary>
        public NcComboBox()
            : base()
        {
        }
    }
}
