/*
 * Describes one attribute by its name, its eArticleAttribute type and its position, all set once
 * in the constructor and exposed without setters.
 */
using System;

namespace PELLATOR.Business.Objects.Products
{
	/// <summary>
	/// Summary description for cAttributeMapping
	/// </summary>
	[Serializable]
	public class cAttributeMapping : IAttributeMapping
	{
		#region fields
		private string mAttributeName;
		private eArticleAttribute mAttributeType;
		private int mAttributePosition;
		#endregion

		#region construction and destruction
		/// <summary>
		/// For attributes known only by name; the type becomes eArticleAttribute.Unknown.
		/// </summary>
		public cAttributeMapping(string attributeName, int attributePosition) : this(attributeName, eArticleAttribute.Unknown, attributePosition)
		{ }

		public cAttributeMapping(string attributeName, eArticleAttribute attributeType, int attributePosition)
		{
			this.mAttributeName = attributeName;
			this.mAttributeType = attributeType;
			this.mAttributePosition = attributePosition;
		}
		#endregion

		#region properties
		/// <summary>
		/// Despite its name, this returns the attribute name given to the constructor.
		/// </summary>
		public virtual string PrpAttributeTypeName
		{
			get { return mAttributeName; }
		}

		public virtual eArticleAttribute PrpAttributeType
		{
			get { return mAttributeType; }
		}

		/// <summary>
		/// Returns the attributePosition passed in; no range is checked.
		/// </summary>
		public virtual int PrpAttributeIndex
		{
			get { return mAttributePosition; }
		}
		#endregion
	}
}
