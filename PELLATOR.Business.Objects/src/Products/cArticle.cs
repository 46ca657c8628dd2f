/*
 * Holds the master data of one article: numbers, title, main vendor details, tax code, flags,
 * weight and last movement dates. Each property reads and writes its own private field with no
 * checks, so any value, including null or negative ones, is stored as given. The two list
 * properties have no setter and return the live lists, so callers fill them in place.
 */
using System;
using System.Collections.Generic;

namespace PELLATOR.Business.Objects.Products
{
	/// <summary>
	/// Summary description for cArticle
	/// </summary>
	[Serializable]
	public class cArticle : IArticle
	{
		#region private fields
		private int mId;
		private string mArticleNumber;
		private string mTitle;
		private int mMainVendorId;
		private string mMainVendorIdShortcut;
		private int mMainVendorProductId;
		private string mMainVendorArticleNumber;
		private int mMainVendorOrderDuration;
		/// <summary>
		/// Created once in the constructor and never replaced; PrpVendorIds returns this same
		/// instance.
		/// </summary>
		private List<int> mVendorIds;
		private int mVATCode;
		private string mBrand;
		private List<string> mVariableFields;
		private bool mIsDeleted;
		private bool mIsInMaterialGroup;
		private int mClassOfGoodsId;
		private string mClassOfGoodsIdentifier;
		private string mShortInfo1;
		private string mShortInfo2;
		private bool mWebDisplay;
		private bool mIsInventoryManaged;
		private int mDecimalPlaces;
		private decimal mWeight;
		private DateTime mLastInbound;
		private DateTime mLastOutgoing;
		private eArticleWebState mWebState;
		#endregion

		#region construction and destruction
		/// <summary>
		/// Only these string and list fields get non-null starting values. mMainVendorIdShortcut,
		/// mShortInfo1, mShortInfo2 and mClassOfGoodsIdentifier stay null, numbers stay 0, flags
		/// stay false, dates stay DateTime.MinValue and the web state keeps the default value of
		/// eArticleWebState.
		/// </summary>
		public cArticle()
		{
			this.mArticleNumber = string.Empty;
			this.mTitle = string.Empty;
			this.mMainVendorArticleNumber = string.Empty;
			this.mVendorIds = new List<int>();
			this.mBrand = string.Empty;
			this.mVariableFields = new List<string>();
		}
		#endregion

		#region properties
		public virtual int PrpId
		{
			get { return this.mId; }
			set { this.mId = value; }
		}

		public virtual string PrpArticleNumber
		{
			get { return this.mArticleNumber; }
			set { this.mArticleNumber = value; }
		}

		public virtual string PrpTitle
		{
			get { return this.mTitle; }
			set { this.mTitle = value; }
		}

		public virtual int PrpMainVendorId
		{
			get { return this.mMainVendorId; }
			set { this.mMainVendorId = value; }
		}

		public virtual string PrpMainVendoIdShortcut
		{
			get { return this.mMainVendorIdShortcut; }
			set { this.mMainVendorIdShortcut = value; }
		}

		public virtual string PrpMainVendorArticleNumber
		{
			get { return this.mMainVendorArticleNumber; }
			set { this.mMainVendorArticleNumber = value; }
		}

		public virtual int PrpMainVendorProductId
		{
			get { return this.mMainVendorProductId; }
			set { this.mMainVendorProductId = value; }
		}

		public virtual int PrpMainVendorOrderDuration
		{
			get { return this.mMainVendorOrderDuration; }
			set { this.mMainVendorOrderDuration = value; }
		}

		public virtual List<int> PrpVendorIds
		{
			get { return this.mVendorIds; }
		}

		public virtual int PrpVATCode
		{
			get { return this.mVATCode; }
			set { this.mVATCode = value; }
		}

		/// <summary>
		/// Like PrpVendorIds, this has no setter: callers add or remove entries on the returned
		/// list itself.
		/// </summary>
		public virtual List<string> PrpVariableFields
		{
			get { return this.mVariableFields; }
		}

		public virtual bool PrpIsDeleted
		{
			get { return this.mIsDeleted; }
			set { this.mIsDeleted = value; }
		}

		/// <summary>
		/// Reads and writes mIsInMaterialGroup; no other member uses this field.
		/// </summary>
		public virtual bool PrpIsInClassOfGoods
		{
			get { return this.mIsInMaterialGroup; }
			set { this.mIsInMaterialGroup = value; }
		}

		public virtual string PrpShortInfo1
		{
			get { return this.mShortInfo1; }
			set { this.mShortInfo1 = value; }
		}

		public virtual string PrpShortInfo2
		{
			get { return this.mShortInfo2; }
			set { this.mShortInfo2 = value; }
		}

		/// <summary>
		/// This property and PrpClassOfGoodsIdentifier are not virtual, so a subclass cannot
		/// override them as it can the others.
		/// </summary>
		public int PrpClassOfGoodsId
		{
			get { return this.mClassOfGoodsId; }
			set { this.mClassOfGoodsId = value; }
		}

		public string PrpClassOfGoodsIdentifier
		{
			get { return this.mClassOfGoodsIdentifier; }
			set { this.mClassOfGoodsIdentifier = value; }
		}

		public virtual bool PrpWebDisplay
		{
			get { return this.mWebDisplay; }
			set { this.mWebDisplay = value; }
		}

		public virtual eArticleWebState PrpWebState
		{
			get { return this.mWebState; }
			set { this.mWebState = value; }
		}

		/// <summary>
		/// Reads and writes mIsInventoryManaged unchanged; no other member uses that field.
		/// </summary>
		public virtual bool PrpIsNotInventoryManaged
		{
			get { return this.mIsInventoryManaged; }
			set { this.mIsInventoryManaged = value; }
		}

		/// <summary>
		/// Plain int with no range check; nothing in this class applies it to PrpWeight or any
		/// other value.
		/// </summary>
		public virtual int PrpDecimalPlaces
		{
			get { return this.mDecimalPlaces; }
			set { this.mDecimalPlaces = value; }
		}

		public virtual decimal PrpWeight
		{
			get { return this.mWeight; }
			set { this.mWeight = value; }
		}

		public virtual DateTime PrpLastInbound
		{
			get { return this.mLastInbound; }
			set { this.mLastInbound = value; }
		}

		public virtual DateTime PrpLastOutgoing
		{
			get { return this.mLastOutgoing; }
			set { this.mLastOutgoing = value; }
		}
		#endregion
	}
}
