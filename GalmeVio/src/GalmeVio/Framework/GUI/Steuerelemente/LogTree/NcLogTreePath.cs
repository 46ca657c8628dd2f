/*
 * An ordered array of node objects from the top level down to a target node, where the empty path
 * stands for the root. The model matches path elements by reference, one depth at a time.
 */
namespace GalmeVio.Framework.GUI.Steuerelemente.LogTree
{
    public class NcLogTreePath
    {
        #region Konstruktor
        public NcLogTreePath()
        {
            mPath = new object[0];
        }

        public NcLogTreePath(object pNode)
        {
            mPath = new object[] { pNode };
        }

        /// <summary>
        /// The array is stored as given and FullPath returns it, so changing the caller's array
        /// changes the path.
        /// </summary>
        public NcLogTreePath(object[] pPath)
        {
            mPath = pPath;
        }
        #endregion



        #region Member
        private object[] mPath;
        #endregion



        #region Eigenschaften
        public object[] FullPath
        {
            get { return mPath; }
        }

        /// <summary>
        /// LastNode and FirstNode both return null for the empty path.
        /// </summary>
        public object LastNode
        {
            get
            {
                if (mPath.Length > 0)
                    return mPath[mPath.Length - 1];
                else
                    return null;
            }
        }

        public object FirstNode
        {
            get
            {
                if (mPath.Length > 0)
                    return mPath[0];
                else
                    return null;
            }
        }
        #endregion


        #region Methoden
        public bool IsEmpty()
        {
            return mPath.Length == 0;
        }
        #endregion


        #region Statische Methoden und Member
        /// <summary>
        /// Shared empty instance, which GetPath returns for the root.
        /// </summary>
        public static readonly NcLogTreePath Empty = new NcLogTreePath();
        #endregion
    }
}
