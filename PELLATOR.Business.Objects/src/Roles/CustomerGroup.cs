/*
 * Identifiable customer group with an id, code and title. Both constructors start code and title
 * as strings, and the three-argument one turns null arguments into empty strings, though the
 * setters still accept null.
 */
using System;

namespace PELLATOR.Business.Objects.Roles
{
	[Serializable()]
	public class CustomerGroup : IIdentifiable
	{
		#region constructors

		public CustomerGroup()
		{
			this.PrpId = 0;
			this.Code = string.Empty;
			this.Title = string.Empty;
		}

		public CustomerGroup(int id, string code, string title)
		{
			this.PrpId = id;
			this.Code = code ?? string.Empty;
			this.Title = title ?? string.Empty;
		}

		#endregion

		#region properties

		public int PrpId { get; set; }
		public string Code { get; set; }
		public string Title { get; set; }

		#endregion
	}

}
