/*
 * Pairs an article with an integer trigger id and supplies a Comparison delegate that orders such
 * pairs by ascending trigger id, for example for List.Sort.
 */
using System;

namespace PELLATOR.Business.Objects.Products
{
	/// <summary>
	/// Pair of triggerID and product
	/// </summary>
	[Serializable]
	public class ProductTrigger
	{
		public ProductTrigger(IArticle article, int triggerID)
		{
			Article = article;
			TriggerID = triggerID;
		}

		public IArticle Article { get; private set; }
		public int TriggerID { get; private set; }

		/// <summary>
		/// Compares two products by TriggerID
		/// </summary>
		public static Comparison<ProductTrigger> ComparisonByTriggerID
		{
			get
			{
				return delegate(ProductTrigger at1, ProductTrigger at2)
						{
							return CompareByTriggerId(at1.TriggerID, at2.TriggerID);
						};
			}
		}

		/// <summary>
		/// Returns -1, 1 or 0 by direct comparison, so 3 and 7 give -1. Unlike subtracting the two
		/// ids, this cannot overflow for extreme values.
		/// </summary>
		private static int CompareByTriggerId(int triggerId1, int triggerId2)
		{
			if (triggerId1 < triggerId2)
			{
				return -1;
			}
			if (triggerId1 > triggerId2)
			{
				return 1;
			}
			return 0;
		}

	}
}
