/*
 * A ListView subclass with an empty constructor and no added behaviour.
 */
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public class NcListView : ListView
    {
        public NcListView()
        {

        }
    }
}
