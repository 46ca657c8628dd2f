/*
 * Property attached to a product, adding a property type to cProperty.
 */
using System;

namespace PELLATOR.Business.Objects.Properties
{
	/// <summary>
	/// Product-Property
	/// </summary>
	[Serializable]
	public class cProductProperty : cProperty
	{
		/// <summary>
		/// Takes the configuration id before the value, the reverse of the base constructor's
		/// order, and swaps the two when passing them on.
		/// </summary>
		public cProductProperty(int id, int productId, int propertyConfigurationID, string value)
			: base(id, productId, value, propertyConfigurationID)
		{
		}

		public cProductProperty(int id, int productId, int propertyConfigurationID, ePropertyType type,
			string name, string value)
			: base(id, productId, name, value, propertyConfigurationID)
		{
			this.PropertyType = type;
		}

		/// <summary>
		/// Copies the id, configuration id, value and object id; PropertyName stays empty and
		/// PropertyType keeps its default. A null argument throws.
		/// </summary>
		public cProductProperty(cProperty property)
			: base(0, 0, string.Empty, 0)
		{
			base.PrpId = property.PrpId;
			this.PrpPropertyConfigID = property.PrpPropertyConfigID;
			base.PrpValue = property.PrpValue;
			base.PrpBusinessObjectId = property.PrpBusinessObjectId;
		}

		public cProductProperty()
			: base(0, 0, string.Empty, 0)
		{
		}

		public ePropertyType PropertyType { get; set; }
	}
}
