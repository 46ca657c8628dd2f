/*
 * Abstract base for properties, each with an id, the id of the business object it belongs to, a
 * name, a text value and the id of its configuration entry. All accessors read and write their
 * fields without checks.
 */
using System;

namespace PELLATOR.Business.Objects.Properties
{
	/// <summary>
	/// Abstract Class für die Schnittstelle der Property-Business-Objekte
	/// </summary>
	[Serializable]
	public abstract class cProperty : IIdentifiable
	{
		#region private fields

		private int mId;
		private int mObjectId;
		private string mValue;
		private int mpropertyConfigID;

		#endregion

		#region construction and destruction

		/// <summary>
		/// Sets name and value to empty strings; the id, object id and configuration id stay 0.
		/// </summary>
		public cProperty()
		{
			this.PropertyName = string.Empty;
			this.mValue = string.Empty;
		}

		/// <summary>
		/// The name is set to empty here; only the five-argument form takes a name.
		/// </summary>
		public cProperty(int id, int objectId, string value, int propertyConfigurationID)
		{
			this.mId = id;
			this.mObjectId = objectId;
			this.PropertyName = string.Empty;
			this.mValue = value;
			this.mpropertyConfigID = propertyConfigurationID;
		}

		/// <summary>
		/// The value is stored as passed, null included.
		/// </summary>
		public cProperty(int id, int objectId, string name, string value, int propertyConfigurationID)
		{
			this.mId = id;
			this.mObjectId = objectId;
			PropertyName = name;
			this.mValue = value;
			this.mpropertyConfigID = propertyConfigurationID;
		}

		#endregion

		#region properties

		public virtual int PrpId
		{
			get { return this.mId; }
			set { this.mId = value; }
		}

		public virtual int PrpBusinessObjectId
		{
			get { return this.mObjectId; }
			set { this.mObjectId = value; }
		}

		public virtual string PropertyName { get; set; }

		public virtual string PrpValue
		{
			get { return this.mValue; }
			set { this.mValue = value; }
		}

		/// <summary>
		/// Verweist auf die Konfiguration der Property
		/// </summary>
		public int PrpPropertyConfigID
		{
			get { return this.mpropertyConfigID; }
			set { this.mpropertyConfigID = value; }
		}
		#endregion
	}
}
