/*
 * Draws the image from the node's configured property in a fixed 18 px slot, scaled to at most 16
 * px square and centred vertically 1 px from the slot's left edge. A value that is not an Image
 * draws nothing.
 */
using System.Drawing;

namespace GalmeVio.Framework.GUI.Steuerelemente.LogTree.NodeControls
{
    /// <summary>
    /// Zeigt das Bild des Knotens (z.B. das Symbol der Meldungsstufe).
    /// </summary>
    public class NcLogLevelIcon : NcNodeControl
    {
        private const int cBreite = 18;

        public override int BreiteMessen(NcLogTreeNode pNode, Graphics pGraphics, Font pFont)
        {
            return cBreite;
        }

        public override void Zeichnen(NcLogTreeNode pNode, Graphics pGraphics, Rectangle pBereich, Font pFont, Color pTextFarbe)
        {
            Image vBild = GetValue(pNode) as Image;
            if (vBild == null)
                return;

            int vGroesse = System.Math.Min(16, pBereich.Height);
            pGraphics.DrawImage(vBild, pBereich.X + 1, pBereich.Y + (pBereich.Height - vGroesse) / 2, vGroesse, vGroesse);
        }
    }
}
