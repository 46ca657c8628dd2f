/*
 * Represents one entry in a log tree, either a single message or a group whose children are other
 * entries. Its child collection keeps each child's Parent in step and reports every insert and
 * removal to the model. The Level, VorgangInfo and Meldung setters report the node as changed,
 * using its parent's path and its index among its siblings. A node has no model of its own unless
 * one is assigned; it uses the nearest ancestor's model. The Icon getter chooses a level symbol
 * only for nodes without children.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Properties;

namespace GalmeVio.Framework.GUI.Steuerelemente.LogTree
{
    /// <summary>
    /// Knoten des NcLogTreeModel: eine Logmeldung oder eine Gruppe (Ordner) von Meldungen eines Vorgangs.
    /// Änderungen an Kindknoten und Texten werden dem Modell gemeldet.
    /// </summary>
    public class NcLogNode
    {
        /// <summary>
        /// All changes to the children go through this owner-bound collection, which is how Parent
        /// and the model notifications stay correct.
        /// </summary>
        private readonly NcLogNodeCollection mNodes;
        private NcLogTreeModel mModel;
        private string mVorgangInfo;
        private string mMeldung;
        /// <summary>
        /// Unbekannt is not handled in Icon, so a leaf that is never given a level shows the error
        /// symbol.
        /// </summary>
        private NeLoggingLevel mLevel = NeLoggingLevel.Unbekannt;

        public NcLogNode()
        {
            mNodes = new NcLogNodeCollection(this);
        }

        /// <summary>
        /// Vorgang and TimeStamp have private setters, so this constructor is the only place they
        /// are set.
        /// </summary>
        public NcLogNode(string pVorgangInfo, string pMeldung, NiVorgang pVorgang, DateTime pTimeStamp) : this()
        {
            mVorgangInfo = pVorgangInfo;
            mMeldung = pMeldung;
            Vorgang = pVorgang;
            TimeStamp = pTimeStamp;
        }

        /// <summary>
        /// Das Modell; Kindknoten erben es vom Elternknoten.
        /// </summary>
        public NcLogTreeModel Model
        {
            // Walks up the parents until a node with its own model is found. If no ancestor has
            // one, the result is null. A model assigned further down overrides the inherited one.
            get { return mModel != null || Parent == null ? mModel : Parent.Model; }
            set { mModel = value; }
        }

        public NcLogNode Parent { get; internal set; }

        public Collection<NcLogNode> Nodes
        {
            get { return mNodes; }
        }

        public bool IsLeaf
        {
            get { return mNodes.Count == 0; }
        }

        public NiVorgang Vorgang { get; private set; }

        public DateTime TimeStamp { get; private set; }

        public NeLoggingLevel Level
        {
            get { return mLevel; }
            // The change is reported even when the new value equals the old one.
            set { mLevel = value; GeaendertMelden(); }
        }

        public string VorgangInfo
        {
            get { return mVorgangInfo; }
            set { mVorgangInfo = value; GeaendertMelden(); }
        }

        public string Meldung
        {
            get { return mMeldung; }
            set { mMeldung = value; GeaendertMelden(); }
        }

        /// <summary>
        /// Symbol der Meldungsstufe; Gruppen haben keines.
        /// </summary>
        public Image Icon
        {
            get
            {
                // A node becomes a group as soon as it has a child, and it then loses its symbol.
                if (mNodes.Count > 0)
                    return null;

                switch (mLevel)
                {
                    case NeLoggingLevel.Debug:
                        return Resources.Log_Debug_16x16;
                    case NeLoggingLevel.Information:
                        return Resources.Log_Info_16x16;
                    case NeLoggingLevel.Warnung:
                        return Resources.Log_Warn_16x16;
                    default:
                        return Resources.Log_Fehler_16x16;
                }
            }
        }

        public override string ToString()
        {
            return mVorgangInfo;
        }

        private void GeaendertMelden()
        {
            // Nodes without a parent, such as a root, are never reported. The index comes from a
            // linear IndexOf over the siblings.
            NcLogTreeModel vModel = Model;
            if (vModel == null || Parent == null)
                return;

            int vIndex = Parent.Nodes.IndexOf(this);
            vModel.OnNodesChanged(new NcLogTreeModelEventArgs(vModel.GetPath(Parent), new int[] { vIndex }, new object[] { this }));
        }

        /// <summary>
        /// Kindknoten, die Einfügen und Entfernen dem Modell melden.
        /// </summary>
        private class NcLogNodeCollection : Collection<NcLogNode>
        {
            private readonly NcLogNode mOwner;

            public NcLogNodeCollection(NcLogNode pOwner)
            {
                mOwner = pOwner;
            }

            protected override void InsertItem(int index, NcLogNode item)
            {
                // Parent is set before the model is told, so the new node already reaches the
                // model through its parent.
                item.Parent = mOwner;
                base.InsertItem(index, item);
                if (mOwner.Model != null)
                    mOwner.Model.OnNodeInserted(mOwner, index, item);
            }

            protected override void RemoveItem(int index)
            {
                NcLogNode vItem = this[index];
                // Parent is cleared only after removal. The event carries the index the item had
                // before it was removed.
                base.RemoveItem(index);
                vItem.Parent = null;
                if (mOwner.Model != null)
                    mOwner.Model.OnNodeRemoved(mOwner, index, vItem);
            }

            protected override void SetItem(int index, NcLogNode item)
            {
                // A replacement is reported as one removal followed by one insertion at the same
                // index.
                RemoveItem(index);
                InsertItem(index, item);
            }

            protected override void ClearItems()
            {
                // Removing from the end produces one event per child. The indexes of the children
                // still waiting to be removed never shift.
                while (Count > 0)
                    RemoveItem(Count - 1);
            }
        }
    }
}
