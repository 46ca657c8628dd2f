/*
 * Event data that hands one tree control node, which the constructor does not check for null, to
 * event handlers.
 */
using System;

namespace GalmeVio.Framework.GUI.Steuerelemente.LogTree
{
	public class NcLogTreeControlEventArgs : EventArgs
	{
		private NcLogTreeNode mNode;


		public NcLogTreeNode Node {
			get { return mNode; }
		}

		public NcLogTreeControlEventArgs(NcLogTreeNode pNode)
		{
			mNode = pNode;
		}
	}
}
