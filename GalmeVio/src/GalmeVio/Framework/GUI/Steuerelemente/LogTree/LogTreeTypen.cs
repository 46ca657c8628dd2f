/*
 * Types for a log tree control. Enums give selection drawing, a node's placement relative to a
 * target and the selection mode. An interface supplies children and leaf checks by path and
 * filters entries by logging level, and another supplies tooltips per node.
 */
using System;
using System.Collections;
using GalmeVio.Framework.Diagnose.Logging;

namespace GalmeVio.Framework.GUI.Steuerelemente.LogTree
{
    public enum NeDrawSelectionMode
    {
        None = 0,
        Active = 1,
        Inactive = 2,
        FullRowSelect = 3,
    }

    public enum NeNodePosition
    {
        Inside = 0,
        Before = 1,
        After = 2,
    }

    public enum NeTreeSelectionMode
    {
        Single = 0,
        Multi = 1,
        MultiSameParent = 2,
    }

    /// <summary>
    /// Children and leaf status are looked up by NcLogTreePath; the four events report changed,
    /// inserted and removed nodes and structure changes.
    /// </summary>
    public interface NiLogTreeModel
    {
        IEnumerable GetChildren(NcLogTreePath treePath);
        bool IsLeaf(NcLogTreePath treePath);
        bool EintragSichtbar(NeLoggingLevel pLevel);
        void LogGroupStatusMelden(NiLoggingGruppe pLoggingGruppe);
        /// <summary>
        /// pEin switches the filter for the given level on or off.
        /// </summary>
        void FiltereLevel(NeLoggingLevel pLevel, bool pEin);
        event EventHandler<NcLogTreeModelEventArgs> NodesChanged;
        event EventHandler<NcLogTreeModelEventArgs> NodesInserted;
        event EventHandler<NcLogTreeModelEventArgs> NodesRemoved;
        event EventHandler<NcLogTreePathEventArgs> StructureChanged;
    }

    public interface NiToolTipProvider
    {
        string GetToolTip(NcLogTreeNode pNode);
    }
}
