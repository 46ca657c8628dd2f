/*
 * Holds one proposed value for a property: the ids of the property and of its configuration, the
 * property type, the value and a description. Fields are read and written through plain accessors
 * with no checks.
 */
using System;

namespace PELLATOR.Business.Objects.Properties
{
	/// <summary>
	/// Summary description for cPropertyProposal
	/// </summary>
	[Serializable]
	public class cPropertyProposal
	{
		#region private fields
		private int mPropertyId;
		private int mConfigId;
		private ePropertyType mPropertyType;
		private string mDescription;
		private string mValue;
		#endregion

		#region construction and destruction
		/// <summary>
		/// Type starts as unknown, value and description start empty, and both ids stay 0.
		/// </summary>
		public cPropertyProposal()
		{
			this.mPropertyType = ePropertyType.unknown;
			this.mValue = string.Empty;
			this.mDescription = string.Empty;
		}

		/// <summary>
		/// Parameters go property id, config id, type, value, description; value and description
		/// are stored as given, null included.
		/// </summary>
		public cPropertyProposal(int propertyId, int configId, ePropertyType type, string value, string description)
		{
			this.mConfigId = configId;
			this.mPropertyId = propertyId;
			this.mPropertyType = type;
			this.mDescription = description;
			this.mValue = value;
		}
		#endregion

		#region properties
		public int PrpPropertyId
		{
			get { return this.mPropertyId; }
			set { this.mPropertyId = value; }
		}

		public int PrpConfigId
		{
			get { return this.mConfigId; }
			set { this.mConfigId = value; }
		}

		public ePropertyType PrpPropertyType
		{
			get { return this.mPropertyType; }
			set { this.mPropertyType = value; }
		}

		public string PrpDescription
		{
			get { return this.mDescription; }
			set { this.mDescription = value; }
		}

		public string PrpValue
		{
			get { return this.mValue; }
			set { this.mValue = value; }
		}
		#endregion
	}
}
