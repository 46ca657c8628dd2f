namespace GalmeVio.Framework.GUI.WPF.Steuerelemente
{
    /// <summary>
    /// Klasse NcGrid
    /// </summary>
    public class NcGrid : System.Windows.Controls.Grid
    {
        /// <summary>
        /// Konstruktor NcGrid
        /// </summary>
        public NcGrid()
            : base()
        {
        }
    }
}
