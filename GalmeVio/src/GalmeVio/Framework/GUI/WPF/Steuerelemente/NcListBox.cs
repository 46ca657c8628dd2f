namespace GalmeVio.Framework.GUI.WPF.Steuerelemente
{
    /// <summary>
    /// Klasse NcListBox
    /// </summary>
    public class NcListBox : DevExpress.Xpf.Editors.ListBoxEdit
    {
        /// <summary>
        /// Konstruktor NcListBox
        /// </summary>
        public NcListBox()
            : base()
        {
        }
    }
}
