namespace GalmeVio.Framework.GUI.WPF.Steuerelemente
{
    /// <summary>
    /// Klasse NcUpDownEditor
    /// </summary>
    public class NcUpDownEditor : DevExpress.Xpf.Editors.SpinEdit
    {
        /// <summary>
        /// Konstruktor NcUpDownEditor
        /// </summary>
        public NcUpDownEditor()
            : base()
        {
        }
    }
}
