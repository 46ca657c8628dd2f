/*
 * Holds one product model's identifiers, barcodes, web-display flag and three parallel attribute
 * lists (names, full values, short values), each addressed by a mapping's PrpAttributeIndex. The
 * getters return an empty string when the mapping is null or the list is too short. The setters
 * grow the target list with empty strings so that the value lands exactly at that index. The three
 * lists are padded independently, so their lengths can differ, and readers must not assume equal
 * counts.
 */
using System;
using System.Collections.Generic;

namespace PELLATOR.Business.Objects.Products
{
    [Serializable()]
    public class cModel: IModel, IIdentifiable
    {
        private int mId;
        private int mArticleId;
        private string mTitle = string.Empty;
        private List<string> mExternalBarcodes = new List<string>();
        private string mInternalBarcode = string.Empty;
        private List<string> mAttributeNames = new List<string>();
        private List<string> mAttributes = new List<string>();
        private List<string> mShortAttributes = new List<string>();
        private bool mWebDisplay;
        private List<int> mAttributeAssignmentNumbers = new List<int>();

        public virtual int PrpId
        {
            get { return this.mId; }
            set { this.mId = value; }
        }

        public virtual int PrpArticleId
        {
            get { return this.mArticleId; }
            set { this.mArticleId = value; }
        }

        #region external barcodes

        /// <summary>
        /// Only a getter is exposed, but it returns the list itself, so callers add and remove
        /// barcodes directly on this instance.
        /// </summary>
        public virtual List<string> PrpExternalBarcodes
        {
            get { return this.mExternalBarcodes; }
        }

        #endregion

        #region internal barcode

        public virtual string PrpInternalBarcode
        {
            get { return this.mInternalBarcode; }
            set { this.mInternalBarcode = value; }
        }

        #endregion

        #region attributes
        public virtual List<string> PrpAttributeNames
        {
            get { return this.mAttributeNames; }
        }

        public virtual List<string> PrpAttributes
        {
            get { return this.mAttributes; }
        }

        public virtual List<string> PrpShortAttributes
        {
            get { return this.mShortAttributes; }
        }

        public virtual bool PrpWebDisplay
        {
            get { return this.mWebDisplay; }
            set { this.mWebDisplay = value; }
        }

        /// <summary>
        /// None of the attribute methods below touch this list; it is filled only by callers
        /// through the returned reference.
        /// </summary>
        public virtual List<int> PrpAttributeAssignmentNumbers
        {
            get { return this.mAttributeAssignmentNumbers; }
        }
        #endregion

        public cModel()
        {
        }

        #region IIdentifiable-Member

        public bool IsLocked
        {
            get;
            set;
        }
        #endregion
        

        #region attribute handling

        /// <summary>
        /// The count guard also covers indexes past the end: with three names and index 5 the
        /// result is an empty string, not an exception.
        /// </summary>
        public string GetAttributeName(IAttributeMapping mapping)
        {
            if ((mapping != null) && (this.mAttributeNames.Count > mapping.PrpAttributeIndex))
            {
                return this.mAttributeNames[mapping.PrpAttributeIndex];
            }
            else
            {
                return string.Empty;
            }

        }

        public string GetAttributeValue(IAttributeMapping mapping)
        {
            if ((mapping != null) && (this.mAttributes.Count > mapping.PrpAttributeIndex))
            {
                return this.mAttributes[mapping.PrpAttributeIndex];
            }
            else
            {
                return string.Empty;
            }
        }

        public string GetShortAttributeValue(IAttributeMapping mapping)
        {
            if ((mapping != null) && (this.mShortAttributes.Count > mapping.PrpAttributeIndex))
            {
                return this.mShortAttributes[mapping.PrpAttributeIndex];
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Needs a non-null mapping, unlike the getters. The list length picks one of three cases:
        /// equal to the index appends, shorter pads and then appends, longer overwrites. Example:
        /// with 2 names and index 5, slots 2 to 4 become empty strings and the name lands at 5,
        /// giving 6 entries.
        /// </summary>
        public void SetAttributeName(IAttributeMapping mapping)
        {
            if (this.mAttributeNames.Count == mapping.PrpAttributeIndex)
            {
                this.mAttributeNames.Add(mapping.PrpAttributeTypeName);
            }
            // When the first branch has just appended, Count is now index + 1, so this test fails
            // and the else writes the same name into that slot again, leaving the result
            // unchanged.
            if (this.mAttributeNames.Count < mapping.PrpAttributeIndex)
            {
                this.AddEmptyAttributeName(mapping.PrpAttributeIndex);
                this.mAttributeNames.Add(mapping.PrpAttributeTypeName);
            }
            else
            {
                this.mAttributeNames[mapping.PrpAttributeIndex] = mapping.PrpAttributeTypeName;
            }
        }

        /// <summary>
        /// Same growth rules as SetAttributeName, applied only to the full-value list; the name and
        /// short-value lists are not padded here.
        /// </summary>
        public void SetAttributeValue(IAttributeMapping mapping, string attributeValue)
        {
            if (this.mAttributes.Count == mapping.PrpAttributeIndex)
            {
                this.mAttributes.Add(attributeValue);
            }
            if (this.mAttributes.Count < mapping.PrpAttributeIndex)
            {
                this.AddEmptyAttributeValues(mapping.PrpAttributeIndex);
                this.mAttributes.Add(attributeValue);
            }
            else
            {
                this.mAttributes[mapping.PrpAttributeIndex] = attributeValue;
            }
        }

        /// <summary>
        /// Same growth rules again, for the short-value list only.
        /// </summary>
        public void SetAttributeShortValue(IAttributeMapping mapping, string attributeValue)
        {
            if (this.mShortAttributes.Count == mapping.PrpAttributeIndex)
            {
                this.mShortAttributes.Add(attributeValue);
            }
            if (this.mShortAttributes.Count < mapping.PrpAttributeIndex)
            {
                this.AddEmptyShortAttributeValues(mapping.PrpAttributeIndex);
                this.mShortAttributes.Add(attributeValue);
            }
            else
            {
                this.mShortAttributes[mapping.PrpAttributeIndex] = attributeValue;
            }
        }

        /// <summary>
        /// Pads up to desiredIndex but not including it, so the caller's following Add puts its
        /// item exactly at desiredIndex.
        /// </summary>
        private void AddEmptyAttributeName(int desiredIndex)
        {
            while (this.mAttributeNames.Count < desiredIndex)
            {
                this.mAttributeNames.Add(string.Empty);
            }
        }

        private void AddEmptyAttributeValues(int desiredIndex)
        {
            while (this.mAttributes.Count < desiredIndex)
            {
                this.mAttributes.Add(string.Empty);
            }
        }

        private void AddEmptyShortAttributeValues(int desiredIndex)
        {
            while (this.mShortAttributes.Count < desiredIndex)
            {
                this.mShortAttributes.Add(string.Empty);
            }
        }
        #endregion
    }
}
