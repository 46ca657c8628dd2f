/*
 * Holds one news entry as a plain mutable data object with no behaviour beyond its properties.
 * Text members start as empty strings and IsActive starts as true. CreationDate, UpdateDate and
 * ShowUntil start at the default DateTime value, and NewsType starts at the enum's default value.
 */
using System;

namespace PELLATOR.Business.Objects
{
    public class News
    {
        private int mNewsID;
        private string mNewsHeader = "";
        private string mNewsText = "";
        private DateTime mCreationDate = new DateTime();
        private DateTime mUpdateDate = new DateTime();
        private bool mIsActive= true;
        private string mTitleImage = "";
        private string mTitleLink = "";
        private DateTime mShowUntil = new DateTime();
        private string mShortDescription = "";
        private eNewsType mNewsType;

        /// <summary>
        /// All start values come from the field initialisers above; the constructor sets nothing
        /// else.
        /// </summary>
        public News()
        {
            
        }


        public int NewsID
        {
            get { return mNewsID; }
            set { mNewsID = value; }
        }

        /// <summary>
        /// Backed by the header field, so title and header are one and the same value.
        /// </summary>
        public string NewsTitle
        {
            get { return mNewsHeader; }
            set { mNewsHeader = value; }
        }

        public string NewsText
        {
            get { return mNewsText; }
            set { mNewsText = value; }
        }

        public DateTime CreationDate
        {
            get { return mCreationDate; }
            set { mCreationDate = value; }
        }
        
        public DateTime UpdateDate
        {
            get { return mUpdateDate; }
            set { mUpdateDate = value; }
        }

        public bool IsActive
        {
            get { return mIsActive; }
            set { mIsActive = value; }
        }

        public string TitleImage
        {
            get { return mTitleImage; }
            set { mTitleImage = value; }
        }

        public string TitleLink
        {
            get { return mTitleLink; }
            set { mTitleLink = value; }
        }

        public DateTime ShowUntil
        {
            get { return mShowUntil; }
            set { mShowUntil = value; }
        }

        public string ShortDescription
        {
            get { return mShortDescription; }
            set { mShortDescription = value; }
        }

        public eNewsType NewsType
        {
            get { return mNewsType; }
            set { mNewsType = value; }
        }
    }
}
