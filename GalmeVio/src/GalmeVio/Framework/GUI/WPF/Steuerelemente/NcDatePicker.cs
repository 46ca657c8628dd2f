namespace GalmeVio.Framework.GUI.WPF.Steuerelemente
{
    /// <summary>
    /// Klasse NcDatePicker
    /// </summary>
    public class NcDatePicker : DevExpress.Xpf.Editors.DateEdit
    {
        /// <summary>
        /// Konstruktor NcDatePicker
        /// </summary>
        public NcDatePicker()
            : base()
        {
        }
    }
}
