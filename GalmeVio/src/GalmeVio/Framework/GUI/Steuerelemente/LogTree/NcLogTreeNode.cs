/*
 * A node as the tree control holds it. It wraps a model object in Tag and keeps its own row,
 * selection and expansion state and a child list. Setting IsSelected or IsExpanded has an effect
 * only for nodes the control reports as its own. Selection is mirrored into the control's
 * Selection list, and the first expand loads children through the control; both are followed by a
 * view update and the control's events.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Steuerelemente.LogTree
{
	public class NcLogTreeNode
	{
		#region Konstruktor
		internal NcLogTreeNode(NcLogTreeControl pTree, object pTag)
		{
			// Row starts at -1, and Children is a read-only view over the same list as Nodes, so
			// it shows later additions.
			mRow = -1;
			mTree = pTree;
			mNodes = new Collection<NcLogTreeNode>();
			mChildren = new ReadOnlyCollection<NcLogTreeNode>(mNodes);
			mTag = pTag;
		}
		#endregion


		#region Member
		private Collection<NcLogTreeNode> mNodes;
		private ReadOnlyCollection<NcLogTreeNode> mChildren;
		private NcLogTreeControl mTree;
		private int mRow;
		private bool mIsSelected;
		private bool mIsLeaf;
		private bool mIsExpandedOnce;
		private bool mIsExpanded;
		private object mTag;
		private NcLogTreeNode mParent;
		#endregion


		#region Eigenschaften
		internal NcLogTreeControl Tree
		{
			get { return mTree; }
		}

		internal int Row
		{
			get { return mRow; }
			set { mRow = value; }
		}

		public bool IsSelected
		{
			get
			{
				return mIsSelected;
			}
			set
			{
				// Nothing happens when the value is unchanged, so repeated sets raise no selection
				// event.
				if (mIsSelected != value)
				{
					mIsSelected = value;
					if (Tree.IsMyNode(this))
					{
						if (mIsSelected)
						{
							// Adding only if absent keeps the selection free of duplicates. The
							// node becomes CurrentNode only when it is the single selected node.
							if (!mTree.Selection.Contains(this))
								mTree.Selection.Add(this);

							if (mTree.Selection.Count == 1)
								mTree.CurrentNode = this;
						}
						else
							mTree.Selection.Remove(this);

						mTree.UpdateView();
						mTree.OnSelectionChanged();
					}
				}
			}
		}

		public bool IsLeaf
		{
			get
			{
				return mIsLeaf;
			}
			internal set
			{
				mIsLeaf = value;
			}
		}

		public bool IsExpandedOnce
		{
			get { return mIsExpandedOnce; }
			internal set { mIsExpandedOnce = value; }
		}

		public bool IsExpanded
		{
			get
			{
				return mIsExpanded;
			}
			set
			{
				if (Tree.IsMyNode(this) && mIsExpanded != value)
				{
					if (value)
						Tree.OnExpanding(this);
					else
						Tree.OnCollapsing(this);

					// Children are read only on the first expand, and the previous cursor is
					// restored in finally even if reading throws.
					if (value && !mIsExpandedOnce)
					{
						Cursor preCursor = Tree.Cursor;
						Tree.Cursor = Cursors.WaitCursor;

						try
						{
							Tree.ReadChilds(this);
						}
						finally
						{
							Tree.Cursor = preCursor;
						}
					}

					mIsExpanded = value;

					if (mIsExpanded == value)
						Tree.SmartFullUpdate();
					else
						Tree.UpdateView();

					if (value)
						Tree.OnExpanded(this);
					else
						Tree.OnCollapsed(this);
				}
			}
		}

		public NcLogTreeNode Parent
		{
			get
			{
				return mParent;
			}
			internal set
			{
				mParent = value;
			}
		}

		/// <summary>
		/// Depth is counted by walking up parents: a node without a parent is 0 and its child is 1.
		/// </summary>
		public int Level
		{
			get
			{
				if (mParent == null)
					return 0;
				else
					return mParent.Level + 1;
			}
		}

		/// <summary>
		/// Null for the first child and for a node without a parent.
		/// </summary>
		public NcLogTreeNode PreviousNode
		{
			get
			{
				if (mParent != null)
				{
					int index = mParent.Nodes.IndexOf(this);
					if (index > 0)
						return mParent.Nodes[index - 1];
				}
				return null;
			}
		}

		/// <summary>
		/// Returns the parent's previous sibling, or climbs further up while there is none; null
		/// once no ancestor has one.
		/// </summary>
		internal NcLogTreeNode TopNode
		{
			get
			{
				NcLogTreeNode parent = Parent;
				if (parent != null)
				{
					if (parent.PreviousNode != null)
						return parent.PreviousNode;
					else
						return parent.TopNode;
				}
				else
					return null;
			}
		}

		/// <summary>
		/// Expandable if it already has children, or if it was never expanded and is not marked as
		/// a leaf. Nodes whose children are not yet loaded therefore still show as expandable.
		/// </summary>
		public bool CanExpand
		{
			get
			{
				return mNodes.Count > 0 || (!IsExpandedOnce && !IsLeaf);
			}
		}

		public object Tag
		{
			get { return mTag; }
		}

		internal Collection<NcLogTreeNode> Nodes
		{
			get { return mNodes; }
		}

		public ReadOnlyCollection<NcLogTreeNode> Children
		{
			get { return mChildren; }
		}
		#endregion


		#region Methoden
		public override string ToString()
		{
			if (Tag != null)
				return Tag.ToString();
			else
				return base.ToString();
		}
		#endregion
	}
}
