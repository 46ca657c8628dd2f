/// Einträge des NcTabStripButton

using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// A tab strip button holding a Vorgang object, fixed at construction because its setter is
    /// private, and a settable Control.
    /// </summary>
    public class NcMenueEintrag : NcTabStripButton
    {
        public object Vorgang { get; private set; }

        public Control Control { get; set; }

        public NcMenueEintrag(object pVorgang)
        {
            Vorgang = pVorgang;
        }
    }
}
