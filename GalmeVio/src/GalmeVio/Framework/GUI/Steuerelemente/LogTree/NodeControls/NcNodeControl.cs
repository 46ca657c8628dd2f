using System.Drawing;
using System.Reflection;

namespace GalmeVio.Framework.GUI.Steuerelemente.LogTree.NodeControls
{
    /// <summary>
    /// Zeichnet einen Wert eines Knotens in einer Spalte des NcLogTreeControl. Der Wert ist die
    /// Eigenschaft DataPropertyName des Modellknotens (NcLogTreeNode.Tag).
    /// </summary>
    public abstract class NcNodeControl
    {
        /// <summary>
        /// Index der Spalte, in der das Steuerelement zeichnet.
        /// </summary>
        public int Column { get; set; }

        public string DataPropertyName { get; set; }

        public object GetValue(NcLogTreeNode pNode)
        {
            if (pNode == null || pNode.Tag == null || string.IsNullOrEmpty(DataPropertyName))
                return null;

            PropertyInfo vEigenschaft = pNode.Tag.GetType().GetProperty(DataPropertyName);
            return vEigenschaft == null ? null : vEigenschaft.GetValue(pNode.Tag, null);
        }

        /// <summary>
        /// Benötigte Breite; -1 heißt: der Rest der Spalte.
        /// </summary>
        public abstract int BreiteMessen(NcLogTreeNode pNode, Graphics pGraphics, Font pFont);

        public abstract void Zeichnen(NcLogTreeNode pNode, Graphics pGraphics, Rectangle pBereich, Font pFont, Color pTextFarbe);
    }
}
