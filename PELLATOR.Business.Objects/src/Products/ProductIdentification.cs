/*
 * Links a model id and an article id to an id in an outside system, and wraps lists of article,
 * model or external ids for looking such links up. Each lookup class copies the ids it is given
 * into one list, with the element type fixed by the subclass.
 */
using System;
using System.Collections.Generic;

namespace PELLATOR.Business.Objects.Products
{
	[Serializable]	
	public class ProductIdentification : IIdentifiable
	{
		#region Construction and Destruction

		/// <summary>
		/// Leaves PrpId, ModelId and ArticleId at 0, ExternalId null and ExternalSystem at Unknown,
		/// which is the enum's 0 value.
		/// </summary>
		public ProductIdentification()
		{
			// empty on purpose
		}
		/// <summary>
		/// PrpId stays 0 here; the five-argument form sets it as well.
		/// </summary>
		public ProductIdentification(int modelId, int articleId, string externalId, eExternalSystem system)
		{
			ModelId = modelId;
			ArticleId = articleId;
			ExternalId = externalId;
			ExternalSystem = system;
		}

		public ProductIdentification(int id, int modelId, int articleId, string externalId, eExternalSystem system)
		{
			this.PrpId = id;
			ModelId = modelId;
			ArticleId = articleId;
			ExternalId = externalId;
			ExternalSystem = system;
		}
		#endregion

		#region Properties

		public int PrpId { get; set; }

		public int ModelId { get; set; }

		public int ArticleId { get; set; }

		public String ExternalId { get; set; }

		public eExternalSystem ExternalSystem { get; set; }

		public enum eExternalSystem
		{
			Unknown = 0,
			Amazon = 1
		}
		#endregion
	}
	[Serializable]	
	public class GetProductIdentificationBy<T>
	{
		/// <summary>
		/// Copies the sequence once, so later changes to the caller's collection are not seen. A
		/// null sequence makes the List constructor throw.
		/// </summary>
		public GetProductIdentificationBy(IEnumerable<T> getByIds)
		{
			GetByIds = new List<T>(getByIds);
		}

		public IList<T> GetByIds
		{
			get;
			private set;
		}
	}
	[Serializable]	
	public class GetByArticleIds : GetProductIdentificationBy<int>
	{
		public GetByArticleIds(IEnumerable<int> articleIds)
			: base(articleIds)
		{
		}


	}
	[Serializable]	
	public class GetByModelIds : GetProductIdentificationBy<int>
	{
		public GetByModelIds(IEnumerable<int> modelIds)
			: base(modelIds)
		{
		}
	}
	[Serializable]	
	public class GetByExternalIds : GetProductIdentificationBy<string>
	{
		public GetByExternalIds(IEnumerable<String> externalIds)
			: base(externalIds)
		{
		}
	}
}
