/*
 * Base class for data objects that tracks changes and keeps a snapshot of the values of a row
 * loaded from the database. Setting Modified to true on an unmodified object with IsFromDB set
 * stores a shallow MemberwiseClone in OriginalValues. Setting it to false clears that snapshot, so
 * the next change takes a fresh one.
 */
using GalmeVio.Framework.General;

namespace GalmeVio.Interface.Do
{
    public abstract class NcDo
    {
        protected object mOriginalValues;
        bool mIsFromDB;
        bool mModified;

        public bool Modified
        {
            get { return mModified; }
            set
            {
                if (value == false)
                {
                    mModified = value;
                    if (IsFromDB)
                    {
                        mOriginalValues = null;
                    }
                }
                else
                {
                    // Example: a loaded row with no snapshot gets one on its first setter call.
                    // Further setters leave it as it is, so it holds the state from before the
                    // first change.
                    if (mModified == false && IsFromDB && mOriginalValues == null)
                    {
                        SaveOrginalValues();
                    }
                    mModified = value;
                }
            }
        }

        public bool IsFromDB
        {
            get { return mIsFromDB; }

            set { mIsFromDB = value; }
        }


        public object OriginalValues
        {
            get { return mOriginalValues; }
        }

        //For Property Change Tracking
        public virtual void SaveOrginalValues()
        {
            ResetOriginalValues();
            // The clone is shallow. Because mOriginalValues was cleared just before, the clone
            // itself carries no older snapshot.
            mOriginalValues = MemberwiseClone();
        }

        public virtual object Clone()
        {
            return MemberwiseClone();
        }

        public virtual void Validate()
        {

        }

        public void ResetOriginalValues()
        {
            mOriginalValues = null;
        }
    }

}
