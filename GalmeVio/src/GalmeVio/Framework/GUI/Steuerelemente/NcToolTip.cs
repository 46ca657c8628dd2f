/*
 * Extends the WinForms ToolTip with a rights string that can be edited in the designer under the
 * GalmeVio category. The container constructor also registers the tooltip with a container.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using GalmeVio.Common.Framework;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public class NcToolTip : ToolTip, NiRechteVerwaltedControl, NiControl
    {
        private string mRechteVerwaltung = string.Empty;

        [Description("Legt die Rechte für das Steuerelement fest.")]
        [Category("GalmeVio")]
        [Browsable(true)]
        public string RechteVerwaltung
        {
            get { return mRechteVerwaltung; }
            set { mRechteVerwaltung = value; }
        }

        /// <summary>
        /// Standardkonstruktor, does nothing...
        /// </summary>
        public NcToolTip() 
        { 
        }

        /// <summary>
        ///  overloaded Konstruktor,
        /// @aufgerufen von Container
        /// </summary>
        /// <param name="container">
        /// </param>
        public NcToolTip(IContainer container)
        {
            // Adding to the container ties this tooltip's disposal to the container's; a null
            // container throws here.
            container.Add(this);
        }
    }
}
