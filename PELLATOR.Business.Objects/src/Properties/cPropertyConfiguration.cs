/*
 * Describes one configurable property type: its id, type, name, a global active flag, and for each
 * of six contexts (addresses, products, customer orders, vendor orders, deliveries, returns) its
 * own active flag and sort position. It also maps ePropertyType values to fixed name strings in
 * two ways: an instance property for the stored type and a static method for any type. The two
 * mappings agree except for FreeType, and both return the empty string for unknown and for any
 * value not listed.
 */
using System;

namespace PELLATOR.Business.Objects.Properties
{
	/// <summary>
	/// Summary description for cPropertyConfiguration
	/// </summary>
	[Serializable]
	public class cPropertyConfiguration
	{
		#region fileds
		/// <summary>
		/// Each context below has an Active flag and a Sort value. No member ties a Sort value to
		/// its flag, so a position is kept even while its context is inactive.
		/// </summary>
		private int mPropertyConfigId;
		private string mTypename;
		private ePropertyType mType;
		/// <summary>
		/// Global flag, kept apart from the per-context flags; nothing here combines them.
		/// </summary>
		private bool mActive;
		private bool mAdressActive;
		private int mAdressSort;
		private bool mProductActive;
		private int mProductSort;
		private bool mCustomerOrderManagmentActive;
		private int mCustomerOrderManagmentSort;
		private bool mVendorOrderActive;
		private int mVendorOrderSort;
		private bool mDeliveryofGoodsActive;
		private int mDeliveryofGoodsSort;
		private bool mReturnofGoodsActive;
		private int mReturnofGoodsSort;
		#endregion

		#region construction and destruction
		/// <summary>
		/// Starts as type unknown with an empty name; all flags start false, and the id and all
		/// sort values start at 0.
		/// </summary>
		public cPropertyConfiguration()
		{
			this.mType = ePropertyType.unknown;
			this.mTypename = string.Empty;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Plain id set by callers; no check for 0 or duplicates is made.
		/// </summary>
		public int PrpId
		{
			get { return this.mPropertyConfigId; }
			set { this.mPropertyConfigId = value; }
		}

		/// <summary>
		/// Free text, kept apart from PrpType and from the mapped names below; setting PrpType does
		/// not change it.
		/// </summary>
		public string PrpTypename
		{
			get { return this.mTypename; }
			set { this.mTypename = value; }
		}

		/// <summary>
		/// Selects the text that GermanPropertyTypeName returns.
		/// </summary>
		public ePropertyType PrpType
		{
			get { return this.mType; }
			set { this.mType = value; }
		}

		/// <summary>
		/// Active flag for the address context; its sort value is PrpAdressSort.
		/// </summary>
		public bool PrpAdressActive
		{
			get { return this.mAdressActive; }
			set { this.mAdressActive = value; }
		}

		public bool PrpActive
		{
			get { return this.mActive; }
			set { this.mActive = value; }
		}

		/// <summary>
		/// Sortierung in den Eigenschafts-Auflistungen für Adressen
		/// </summary>
		public int PrpAdressSort
		{
			get { return this.mAdressSort; }
			set { this.mAdressSort = value; }
		}

		public bool PrpProductActive
		{
			get { return this.mProductActive; }
			set { this.mProductActive = value; }
		}

		/// <summary>
		/// Sortierung in den Eigenschafts-Auflistungen für Produkte
		/// </summary>
		public int PrpProductSort
		{
			get { return this.mProductSort; }
			set { this.mProductSort = value; }
		}

		/// <summary>
		/// Active flag for customer orders, paired with PrpCustomerOrderManagmentSort.
		/// </summary>
		public bool PrpCustomerOrderManagmentActive
		{
			get { return this.mCustomerOrderManagmentActive; }
			set { this.mCustomerOrderManagmentActive = value; }
		}

		/// <summary>
		/// Sortierung in den Eigenschafts-Auflistungen für Aufträge
		/// </summary>
		public int PrpCustomerOrderManagmentSort
		{
			get { return this.mCustomerOrderManagmentSort; }
			set { this.mCustomerOrderManagmentSort = value; }
		}

		public bool PrpVendorOrderActive
		{
			get { return this.mVendorOrderActive; }
			set { this.mVendorOrderActive = value; }
		}

		/// <summary>
		/// Sortierung in den Eigenschafts-Auflistungen für Bestellungen
		/// </summary>
		public int PrpVendorOrderSort
		{
			get { return this.mVendorOrderSort; }
			set { this.mVendorOrderSort = value; }
		}

		public bool PrpDeliveryofGoodsActive
		{
			get { return this.mDeliveryofGoodsActive; }
			set { this.mDeliveryofGoodsActive = value; }
		}

		/// <summary>
		/// Sortierung in den Eigenschafts-Auflistungen für Warenauslieferungen
		/// </summary>
		public int PrpDeliveryofGoodsSort
		{
			get { return this.mDeliveryofGoodsSort; }
			set { this.mDeliveryofGoodsSort = value; }
		}

		/// <summary>
		/// Active flag for returns of goods, paired with PrpReturnofGoodsSort; like the other flags
		/// it starts false.
		/// </summary>
		public bool PrpReturnofGoodsActive
		{
			get { return this.mReturnofGoodsActive; }
			set { this.mReturnofGoodsActive = value; }
		}

		/// <summary>
		/// Sortierung in den Eigenschafts-Auflistungen für Warenrücknahmen
		/// </summary>
		public int PrpReturnofGoodsSort
		{
			get { return this.mReturnofGoodsSort; }
			set { this.mReturnofGoodsSort = value; }
		}

		/// <summary>
		/// Maps the stored type to its name, computed on each read. For example, a configuration
		/// whose PrpType is Season returns "Saison", and FreeType returns "Benutzerdefiniert" where
		/// ConvertToName gives the empty string.
		/// </summary>
		public string GermanPropertyTypeName
		{
			get
			{
				// Stays empty for any type value with no case below, as there is no default
				// branch.
				string typename = "";
				switch (this.mType)
				{
					case ePropertyType.unknown: typename = "";
						break;
					case ePropertyType.FreeType: typename = "Benutzerdefiniert";
						break;
					case ePropertyType.Webcampain: typename = "Aktion";
						break;
					case ePropertyType.Season: typename = "Saison";
						break;
					case ePropertyType.CountryLockout: typename = "LandSperre";
						break;
					case ePropertyType.FreightCharge: typename = "Frachtkosten";
						break;
					case ePropertyType.Sex: typename = "Geschlecht";
						break;
					case ePropertyType.WebState: typename = "Status";
						break;
					case ePropertyType.DeliveryState: typename = "Lieferstatus";
						break;
					case ePropertyType.Statistic: typename = "Statistik";
						break;
					case ePropertyType.Material: typename = "Material";
						break;
					case ePropertyType.Collection: typename = "Kollektion";
						break;
					case ePropertyType.BinLocation: typename = "Lagerplatz";
						break;
					case ePropertyType.Client: typename = "Mandant";
						break;
					case ePropertyType.ListpurchasepriceCalc: typename = "ListEkPreis";
						break;
					case ePropertyType.NumberofLabels: typename = "AnzEtikett";
						break;
					case ePropertyType.CustomsnrCH: typename = "ZollNrCH";
						break;
					case ePropertyType.CustomsnrCHRU: typename = "ZollNrCHRU";
						break;
					case ePropertyType.WebSegment: typename = "Internet";
						break;
					case ePropertyType.Brand: typename = "Marke";
						break;
					case ePropertyType.PendingProductState: typename = "Rückstandsliste";
						break;
					case ePropertyType.Quality: typename = "Qualität";
						break;
					case ePropertyType.PricePreset: typename = "Preisvorg.";
						break;
				}
				return typename;
			}
		}

		/// <summary>
		/// Static form for a type not held in a configuration. It uses the same table as
		/// GermanPropertyTypeName except that FreeType maps to the empty string, so its result
		/// cannot tell FreeType and unknown apart.
		/// </summary>
		public static string ConvertToName(ePropertyType proptype)
		{
			// Returned unchanged for unknown, FreeType and any value without a case.
			string typename = "";
			switch (proptype)
			{
				case ePropertyType.unknown: typename = "";
					break;
				case ePropertyType.FreeType: typename = "";
					break;
				case ePropertyType.Webcampain: typename = "Aktion";
					break;
				case ePropertyType.Season: typename = "Saison";
					break;
				case ePropertyType.CountryLockout: typename = "LandSperre";
					break;
				case ePropertyType.FreightCharge: typename = "Frachtkosten";
					break;
				case ePropertyType.Sex: typename = "Geschlecht";
					break;
				case ePropertyType.WebState: typename = "Status";
					break;
				case ePropertyType.DeliveryState: typename = "Lieferstatus";
					break;
				case ePropertyType.Statistic: typename = "Statistik";
					break;
				case ePropertyType.Material: typename = "Material";
					break;
				case ePropertyType.Collection: typename = "Kollektion";
					break;
				case ePropertyType.BinLocation: typename = "Lagerplatz";
					break;
				case ePropertyType.Client: typename = "Mandant";
					break;
				case ePropertyType.ListpurchasepriceCalc: typename = "ListEkPreis";
					break;
				case ePropertyType.NumberofLabels: typename = "AnzEtikett";
					break;
				case ePropertyType.CustomsnrCH: typename = "ZollNrCH";
					break;
				case ePropertyType.CustomsnrCHRU: typename = "ZollNrCHRU";
					break;
				case ePropertyType.WebSegment: typename = "Internet";
					break;
				case ePropertyType.Brand: typename = "Marke";
					break;
				case ePropertyType.PendingProductState: typename = "Rückstandsliste";
					break;
				// PricePreset and Quality appear in the opposite order from
				// GermanPropertyTypeName; the order does not affect the result.
				case ePropertyType.PricePreset: typename = "Preisvorg.";
					break;
				case ePropertyType.Quality: typename = "Qualität";
					break;
			}
			return typename;
		}

		#endregion
	}
}
