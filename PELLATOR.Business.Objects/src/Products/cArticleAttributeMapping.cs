/*
 * Binds one article id to a list of attribute mappings, both fixed at construction.
 */
using System;
using System.Collections.Generic;

namespace PELLATOR.Business.Objects.Products
{
	/// <summary>
	/// Summary description for cArticleAttributeMapping
	/// </summary>
	[Serializable]
	public class cArticleAttributeMapping : IArticleAttributeMapping
	{
		#region private fields
		private int mArticleId;
		private List<IAttributeMapping> mMapping;
		#endregion

		#region construction and destruction
		/// <summary>
		/// AddRange copies the entries into a new list, so later changes to the caller's list have
		/// no effect here, and a null list throws. PrpMappings still returns this inner list, which
		/// callers can change.
		/// </summary>
		public cArticleAttributeMapping(int articleId, List<IAttributeMapping> attributeMappings)
		{
			this.mMapping = new List<IAttributeMapping>();
			this.mMapping.AddRange(attributeMappings);
			this.mArticleId = articleId;
		}
		#endregion

		#region properties

		public virtual int PrpArticleId
		{
			get { return mArticleId; }
		}

		public virtual List<IAttributeMapping> PrpMappings
		{
			get { return mMapping; }
		}
		#endregion
	}
}
