using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Zeile der NcIconListe; die Liste führt im ErrorText den Namen des Listeneintrags.
    /// </summary>
    public class NcDataGridViewRow : DataGridViewRow
    {
    }
}
