namespace GalmeVio.Framework.GUI.WPF.Steuerelemente
{
    /// <summary>
    /// Klasse NcCheckBox
    /// </summary>
    public class NcCheckBox : DevExpress.Xpf.Editors.CheckEdit
    {
        /// <summary>
        /// Konstruktor NcCheckBox
        /// </summary>
        public NcCheckBox()
            : base()
        {
        }
    }
}
