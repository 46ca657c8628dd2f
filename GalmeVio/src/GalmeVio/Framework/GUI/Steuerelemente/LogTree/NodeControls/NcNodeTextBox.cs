using System.Drawing;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Steuerelemente.LogTree.NodeControls
{
    /// <summary>
    /// Zeigt einen Text des Knotens; der ToolTipProvider liefert den ToolTip.
    /// </summary>
    public class NcNodeTextBox : NcNodeControl
    {
        public NiToolTipProvider ToolTipProvider { get; set; }

        /// <summary>
        /// Der Text wird nur angezeigt; Bearbeiten ist nicht vorgesehen.
        /// </summary>
        public bool EditEnabled { get; set; }

        public Font Font { get; set; }

        public override int BreiteMessen(NcLogTreeNode pNode, Graphics pGraphics, Font pFont)
        {
            return -1;
        }

        public override void Zeichnen(NcLogTreeNode pNode, Graphics pGraphics, Rectangle pBereich, Font pFont, Color pTextFarbe)
        {
            object vWert = GetValue(pNode);
            TextRenderer.DrawText(pGraphics, vWert == null ? string.Empty : vWert.ToString(), Font ?? pFont, pBereich, pTextFarbe,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
        }
    }
}
