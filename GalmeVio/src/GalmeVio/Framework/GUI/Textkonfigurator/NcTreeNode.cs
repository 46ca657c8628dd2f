using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    /// <summary>
    /// NcTreeNode
    /// </summary>
    internal class NcTreeNode: TreeNode
    {
        /// <summary>
        /// Variablenfeld-Text / interner Name
        /// </summary>
        public String VariablenText { get; set; }
    }
}
