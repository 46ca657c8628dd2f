/*
 * Event data for tree model notifications. NcLogTreePathEventArgs carries the path of the affected
 * node, and NcLogTreeModelEventArgs adds the changed children below that path, with their
 * positions where given.
 */
using System;

namespace GalmeVio.Framework.GUI.Steuerelemente.LogTree
{
    public class NcLogTreePathEventArgs : EventArgs
    {
        #region Konstruktor
        /// <summary>
        /// With no argument the path is empty, which the model treats as its root.
        /// </summary>
        public NcLogTreePathEventArgs()
        {
            mPath = new NcLogTreePath();
        }

        public NcLogTreePathEventArgs(NcLogTreePath pPath)
        {
            // A null path is rejected, so Path is never null.
            if (pPath == null)
                throw new ArgumentNullException();
            mPath = pPath;
        }
        #endregion



        #region Member
        private NcLogTreePath mPath;
        #endregion



        #region Eigenschaften
        public NcLogTreePath Path
        {
            get { return mPath; }
        }
        #endregion
    }



    public class NcLogTreeModelEventArgs : NcLogTreePathEventArgs
    {
        #region Konstruktor
        public NcLogTreeModelEventArgs(NcLogTreePath pParent, object[] pChildren)
            : this(pParent, null, pChildren)
        {
        }

        /// <summary>
        /// Indices may be null, as the two-argument constructor passes them, but when given they
        /// must pair one-to-one with the children. For example, two children need exactly two
        /// indices, and three indices with two children throw.
        /// </summary>
        public NcLogTreeModelEventArgs(NcLogTreePath pParent, int[] pIndices, object[] pChildren)
            : base(pParent)
        {
            if (pChildren == null)
                throw new ArgumentNullException();
            if (pIndices != null && pIndices.Length != pChildren.Length)
                throw new ArgumentException("indices and children arrays must have the same length");

            mIndices = pIndices;
            mChildren = pChildren;
        }
        #endregion



        #region Member
        private object[] mChildren;
        private int[] mIndices;
        #endregion



        #region Eigenschaften
        public object[] Children
        {
            get { return mChildren; }
        }

        public int[] Indices
        {
            get { return mIndices; }
        }
        #endregion
    }
}
