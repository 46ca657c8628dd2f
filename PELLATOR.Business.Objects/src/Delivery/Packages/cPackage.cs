/*
 * Describes shipped packages. Package holds typed data such as code, dimensions, price and
 * shipping date, plus a PackageInfo, which is an ordered list of text key/value fields.
 * PackageInfo finds fields by linear search on an exact key match. AddField rejects duplicate
 * keys, the indexer throws on unknown keys, and GetFieldValue returns an empty string instead.
 * PackageInfoEasyLog adds named string properties over fixed keys. The typed members of Package
 * and the text fields in its infos are independent; nothing copies one into the other.
 */
using System;
using System.Collections.Generic;

namespace PELLATOR.Business.Objects.Delivery.Packages
{
    [Serializable()]
    public class Package
    {
        private PackageInfo mPackageInfos;

        /// <summary>
        /// A null or empty transaction id throws. Otherwise strings start empty, numbers start at
        /// zero, the shipping date starts at the same fixed minimum used elsewhere, and Infos
        /// starts as a fresh empty PackageInfo.
        /// </summary>
        public Package(string transactionId)
        {
            if (!string.IsNullOrEmpty(transactionId))
            {            
                TransactionId = transactionId;
                ShippingCompany = string.Empty;
                ShippingSoftware = string.Empty;
                PackageCode = string.Empty;

                ShippingDate = new DateTime(1899, 12, 31);
                Infos = new PackageInfo();

                Price = 0;

                PackageNumber = 0;
                PackagesTotal = 0;

                Weight = 0;
                Height = 0;
                Width = 0;
                Length = 0;
            }
            else
            {
                throw new ArgumentNullException("transactionId");
            }
        }

        /// <summary>
        /// The one-argument constructor runs first, so the transaction id is checked before the
        /// infos, and the default PackageInfo created there is then replaced. A null infos throws
        /// here rather than in the Infos setter.
        /// </summary>
        public Package(string transactionId, PackageInfo infos) : this(transactionId)
        {
            if (infos != null)
            {
                Infos = infos;
            }
            else
            {
                throw new ArgumentNullException("infos");
            }
        }

        /// <summary>
        /// Set only by the constructor, so a package stays bound to the transaction it was created
        /// for.
        /// </summary>
        public string TransactionId
        {
            get;
            private set;
        }

        /// <summary>
        /// The shipping company used to create the package.
        /// </summary>
        public string ShippingCompany
        {
            get;
            set;
        }

        public string PackageCode
        {
            get;
            set;
        }

        public decimal Price
        {
            get;
            set;
        }


        /// <summary>
        /// The shipping software used to create the package.
        /// </summary>
        public string ShippingSoftware
        {
            get;
            set;
        }

        /// <summary>
        /// PackageNumber and PackagesTotal both start at 0, and no check ties the number to the
        /// total.
        /// </summary>
        public int PackageNumber
        {
            get;
            set;
        }
        public int PackagesTotal
        {
            get;
            set;
        }

        public DateTime ShippingDate
        { 
            get;
            set;
        }
        public decimal Weight
        {
            get;
            set;
        }
        public decimal Height
        {
            get;
            set;
        }
        public decimal Width
        {
            get;
            set;
        }
        public decimal Length
        {
            get;
            set;
        }

        /// <summary>
        /// Never null: both constructors assign it, and the setter throws on null.
        /// </summary>
        public PackageInfo Infos
        {
            get
            {
                return mPackageInfos;
            }
            set
            {
                if (value != null)
                {
                    mPackageInfos = value;
                }
                else
                {
                    throw new ArgumentNullException("The package infos must not be null!");
                }
            }
        }
    }

    /// <summary>
    /// Fields exposes the list itself, so entries added to it directly skip the duplicate check in
    /// AddField. Every lookup below scans the list in order and compares keys with case-sensitive
    /// ordinal equality.
    /// </summary>
    [Serializable()]
    public class PackageInfo
    {
        public PackageInfo()
        {
            Fields = new List<Field>();
        }

        public List<Field> Fields
        {
            get;
            private set;
        }

        /// <summary>
        /// Strict access: reading or writing a key that was never added throws ArgumentException.
        /// GetFieldValue and SetFieldValue instead return empty or do nothing.
        /// </summary>
        public string this[string fieldName]
        {
            get 
            { 
                if (ContainsField(fieldName))
                {
                    return GetFieldValue(fieldName);
                }
                else
                {
                    throw new ArgumentException("Field name not found!", "fieldName");
                }
            }

            set 
            { 
                if (ContainsField(fieldName))
                {
                    SetFieldValue(fieldName, value);
                }
                else
                {
                    throw new ArgumentException("Field name not found!", "fieldName");
                }
            }
        }

        /// <summary>
        /// Returns the value of the first field with a matching key, or an empty string when none
        /// matches. A missing field and a field set to empty therefore read the same.
        /// </summary>
        public string GetFieldValue(string fieldName)
        {
            foreach(Field field in Fields)
            {
                if (field.Key == fieldName)
                {
                    return field.Value;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Overwrites the value of every field with the key, without stopping at the first match.
        /// With no match it changes nothing and reports nothing. Unlike AddField, it stores a null
        /// value as null.
        /// </summary>
        public void SetFieldValue(string fieldName, string fieldValue)
        {
            foreach (Field loField in Fields)
            {
                if (loField.Key == fieldName)
                {
                    loField.Value = fieldValue;
                }
            }
        }

        /// <summary>
        /// Converts the value with Convert.ToString, so numbers and dates are stored in the current
        /// culture's format and a null value becomes an empty string. A key that is already present
        /// throws ArgumentException.
        /// </summary>
        public void AddField(string fieldName, object fieldValue)
        {
            if (!ContainsField(fieldName))
            {
                Fields.Add(new Field{ Key = fieldName, Value = Convert.ToString(fieldValue) });

            }
            else
            {
                throw new ArgumentException("The field '" + fieldName + "' is already contained in the PackageInfo!", "fieldName");
            }
        }


        /// <summary>
        /// Used by the indexer, AddField and every EasyLog setter to choose between adding a field
        /// and updating it.
        /// </summary>
        public bool ContainsField(string fieldName)
        {
            foreach (Field field in Fields)
            {
                if (field.Key == fieldName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Mutable pair; changing Key after the field was added changes which lookups find it.
        /// </summary>
        [Serializable()]
        public class Field
        {
            public string Key
            { get; set; }

            public string Value
            { get; set; }
        }
    }

    /// <summary>
    /// Each property below reads with GetFieldValue, so an unset property reads as an empty string.
    /// It writes by adding the field if absent and updating it otherwise, so a key appears in
    /// Fields only after its first assignment. Because AddField uses Convert.ToString, assigning
    /// null first stores an empty string, while assigning null later stores null.
    /// </summary>
    [Serializable()]
    public class PackageInfoEasyLog : PackageInfo
    {
        public PackageInfoEasyLog()
        {}

        /// <summary>
        /// Stored under the key "IdentCode". It is not linked to Package.PackageCode, and neither
        /// is filled from the other.
        /// </summary>
        public string IdentCode
        {
            get
            {
                return GetFieldValue("IdentCode");
            }
            set
            {
                if (!ContainsField("IdentCode"))
                {
                    AddField("IdentCode", value);
                }
                else
                {
                    SetFieldValue("IdentCode", value);
                }
            }
        }

        /// <summary>
        /// Text field under "Vorgang Nr", separate from Package.TransactionId; setting it does not
        /// change the package's own id.
        /// </summary>
        public string TransactionId
        {
            get
            {
                return GetFieldValue("Vorgang Nr");
            }
            set
            {
                if (!ContainsField("Vorgang Nr"))
                {
                    AddField("Vorgang Nr", value);
                }
                else
                {
                    SetFieldValue("Vorgang Nr", value);
                }
            }
        }

        /// <summary>
        /// A date held as text under "Versand Datum". Package.ShippingDate is a separate DateTime,
        /// and neither is derived from the other.
        /// </summary>
        public string ShippingDate
        {
            get
            {
                return GetFieldValue("Versand Datum");
            }
            set
            {
                if (!ContainsField("Versand Datum"))
                {
                    AddField("Versand Datum", value);
                }
                else
                {
                    SetFieldValue("Versand Datum", value);
                }
            }
        }

        /// <summary>
        /// Stored as free text; no set of allowed values is checked.
        /// </summary>
        public string Type
        {
            get
            {
                return GetFieldValue("Verfahren Typ");
            }
            set
            {
                if (!ContainsField("Verfahren Typ"))
                {
                    AddField("Verfahren Typ", value);
                }
                else
                {
                    SetFieldValue("Verfahren Typ", value);
                }
            }
        }

        /// <summary>
        /// The recipient name is split over two keys, "Empfänger Name1" and "Empfänger Name2", each
        /// added on its own first write.
        /// </summary>
        public string RecipientName1
        {
            get
            {
                return GetFieldValue("Empfänger Name1");
            }
            set
            {
                if (!ContainsField("Empfänger Name1"))
                {
                    AddField("Empfänger Name1", value);
                }
                else
                {
                    SetFieldValue("Empfänger Name1", value);
                }
            }
        }

        public string RecipientName2
        {
            get
            {
                return GetFieldValue("Empfänger Name2");
            }
            set
            {
                if (!ContainsField("Empfänger Name2"))
                {
                    AddField("Empfänger Name2", value);
                }
                else
                {
                    SetFieldValue("Empfänger Name2", value);
                }
            }
        }

        public string Remarks
        {
            get
            {
                return GetFieldValue("Bemerkung");
            }
            set
            {
                if (!ContainsField("Bemerkung"))
                {
                    AddField("Bemerkung", value);
                }
                else
                {
                    SetFieldValue("Bemerkung", value);
                }
            }
        }

        /// <summary>
        /// Weight as text under "Gewicht", independent of the decimal Package.Weight; callers
        /// format the number themselves.
        /// </summary>
        public string Weight
        {
            get
            {
                return GetFieldValue("Gewicht");
            }
            set
            {
                if (!ContainsField("Gewicht"))
                {
                    AddField("Gewicht", value);
                }
                else
                {
                    SetFieldValue("Gewicht", value);
                }
            }
        }

        public string AdditionalService
        {
            get
            {
                return GetFieldValue("Zusatz Leistung");
            }
            set
            {
                if (!ContainsField("Zusatz Leistung"))
                {
                    AddField("Zusatz Leistung", value);
                }
                else
                {
                    SetFieldValue("Zusatz Leistung", value);
                }
            }
        }

        /// <summary>
        /// This amount and the ones after it are plain strings, so no numeric check or rounding is
        /// applied on the way in.
        /// </summary>
        public string TransportInsuranceCosts
        {
            get
            {
                return GetFieldValue("Transport Versichung Wert");
            }
            set
            {
                if (!ContainsField("Transport Versichung Wert"))
                {
                    AddField("Transport Versichung Wert", value);
                }
                else
                {
                    SetFieldValue("Transport Versichung Wert", value);
                }
            }
        }

        public string CashOnDeliveryCosts
        {
            get
            {
                return GetFieldValue("Nachnahmebetrag");
            }
            set
            {
                if (!ContainsField("Nachnahmebetrag"))
                {
                    AddField("Nachnahmebetrag", value);
                }
                else
                {
                    SetFieldValue("Nachnahmebetrag", value);
                }
            }
        }

        public string CashOnDeliveryAdditionalCosts
        {
            get
            {
                return GetFieldValue("Zusatz Betrag Nachnahme");
            }
            set
            {
                if (!ContainsField("Zusatz Betrag Nachnahme"))
                {
                    AddField("Zusatz Betrag Nachnahme", value);
                }
                else
                {
                    SetFieldValue("Zusatz Betrag Nachnahme", value);
                }
            }
        }

        public string InsuredParcelCosts
        {
            get
            {
                return GetFieldValue("Wertpaket Betrag");
            }
            set
            {
                if (!ContainsField("Wertpaket Betrag"))
                {
                    AddField("Wertpaket Betrag", value);
                }
                else
                {
                    SetFieldValue("Wertpaket Betrag", value);
                }
            }
        }

        /// <summary>
        /// Price as text under "Entgeld", independent of the decimal Package.Price.
        /// </summary>
        public string Price
        {
            get
            {
                return GetFieldValue("Entgeld");
            }
            set
            {
                if (!ContainsField("Entgeld"))
                {
                    AddField("Entgeld", value);
                }
                else
                {
                    SetFieldValue("Entgeld", value);
                }
            }
        }

        /// <summary>
        /// The recipient address is held in separate keys for street, house number, postal code,
        /// city, country code and country. They are not taken from any address object.
        /// </summary>
        public string RecipientStreet
        {
            get
            {
                return GetFieldValue("Empfänger Strasse");
            }
            set
            {
                if (!ContainsField("Empfänger Strasse"))
                {
                    AddField("Empfänger Strasse", value);
                }
                else
                {
                    SetFieldValue("Empfänger Strasse", value);
                }
            }
        }

        public string RecipientStreetNr
        {
            get
            {
                return GetFieldValue("Empfänger HausNr");
            }
            set
            {
                if (!ContainsField("Empfänger HausNr"))
                {
                    AddField("Empfänger HausNr", value);
                }
                else
                {
                    SetFieldValue("Empfänger HausNr", value);
                }
            }
        }

        public string RecipientPostalCode
        {
            get
            {
                return GetFieldValue("Empfänger Plz");
            }
            set
            {
                if (!ContainsField("Empfänger Plz"))
                {
                    AddField("Empfänger Plz", value);
                }
                else
                {
                    SetFieldValue("Empfänger Plz", value);
                }
            }
        }
        
        public string RecipientCity
        {
            get
            {
                return GetFieldValue("Empfänger Ort");
            }
            set
            {
                if (!ContainsField("Empfänger Ort"))
                {
                    AddField("Empfänger Ort", value);
                }
                else
                {
                    SetFieldValue("Empfänger Ort", value);
                }
            }
        }

        /// <summary>
        /// Kept apart from RecipientCountry below, so the code and the name can be set
        /// independently and may disagree.
        /// </summary>
        public string RecipientIsoCountryCode
        {
            get
            {
                return GetFieldValue("Empfänger Landcode");
            }
            set
            {
                if (!ContainsField("Empfänger Landcode"))
                {
                    AddField("Empfänger Landcode", value);
                }
                else
                {
                    SetFieldValue("Empfänger Landcode", value);
                }
            }
        }

        public string RecipientCountry
        {
            get
            {
                return GetFieldValue("Empfänger Land");
            }
            set
            {
                if (!ContainsField("Empfänger Land"))
                {
                    AddField("Empfänger Land", value);
                }
                else
                {
                    SetFieldValue("Empfänger Land", value);
                }
            }
        }

        public string ProductCode
        {
            get
            {
                return GetFieldValue("Produkt Code");
            }
            set
            {
                if (!ContainsField("Produkt Code"))
                {
                    AddField("Produkt Code", value);
                }
                else
                {
                    SetFieldValue("Produkt Code", value);
                }
            }
        }

        public string ProductName
        {
            get
            {
                return GetFieldValue("Produkt Name");
            }
            set
            {
                if (!ContainsField("Produkt Name"))
                {
                    AddField("Produkt Name", value);
                }
                else
                {
                    SetFieldValue("Produkt Name", value);
                }
            }
        }

        public string ServicesText
        {
            get
            {
                return GetFieldValue("Leistungen Text");
            }
            set
            {
                if (!ContainsField("Leistungen Text"))
                {
                    AddField("Leistungen Text", value);
                }
                else
                {
                    SetFieldValue("Leistungen Text", value);
                }
            }
        }

        /// <summary>
        /// A different key from the single-package weight field above, so both can be present
        /// together.
        /// </summary>
        public string WeightOfMultiplePackages
        {
            get
            {
                return GetFieldValue("Gewicht Mehrpaketsendung");
            }
            set
            {
                if (!ContainsField("Gewicht Mehrpaketsendung"))
                {
                    AddField("Gewicht Mehrpaketsendung", value);
                }
                else
                {
                    SetFieldValue("Gewicht Mehrpaketsendung", value);
                }
            }
        }

        /// <summary>
        /// Like the other keys, this field is absent from Fields until it is first assigned.
        /// </summary>
        public string CancelationReason
        {
            get
            {
                return GetFieldValue("StornoGrund");
            }
            set
            {
                if (!ContainsField("StornoGrund"))
                {
                    AddField("StornoGrund", value);
                }
                else
                {
                    SetFieldValue("StornoGrund", value);
                }
            }
        }

        public string SenderRemarks
        {
            get
            {
                return GetFieldValue("AbsBemerkung");
            }
            set
            {
                if (!ContainsField("AbsBemerkung"))
                {
                    AddField("AbsBemerkung", value);
                }
                else
                {
                    SetFieldValue("AbsBemerkung", value);
                }
            }
        }

        public string DutyRemarks
        {
            get
            {
                return GetFieldValue("Zollzusatz");
            }
            set
            {
                if (!ContainsField("Zollzusatz"))
                {
                    AddField("Zollzusatz", value);
                }
                else
                {
                    SetFieldValue("Zollzusatz", value);
                }
            }
        }
    }
}
