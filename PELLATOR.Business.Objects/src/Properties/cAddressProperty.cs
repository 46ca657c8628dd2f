/*
 * Property attached to an address. It adds nothing to cProperty and only forwards the constructor
 * arguments.
 */
using System;

namespace PELLATOR.Business.Objects.Properties
{
	/// <summary>
	/// Address-Property
	/// </summary>
	[Serializable]
	public class cAddressProperty : cProperty
	{
		public cAddressProperty(int id, int objectId, string value, int propertyConfigurationID)
			: base(id, objectId, value, propertyConfigurationID)
		{
		}
	}
}
