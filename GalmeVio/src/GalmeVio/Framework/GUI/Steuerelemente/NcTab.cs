/*
 * Holds one tab's name, caption and content control for NcTabStripControl, which also assigns its
 * strip button.
 */
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public class NcTab
    {
        public NcTab()
        {
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public Control Control { get; set; }
        internal NcTabStripButton TabStripButton { get; set; }
    }
}
