/*
 * Presents the one object held in the rootObject field as a typed view for each opentrans element
 * class in the Item0 namespace, with one read-only property per class. Every getter applies the as
 * operator to that same field. A read returns the object when its runtime type is the property's
 * type or derives from it, and returns null otherwise, including when the field itself is null. No
 * getter caches, writes or throws, so the getters can be called in any order, and each read
 * reflects the field as it is at that moment.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace www.bmecat.org.bmecat.Item2005
{
	public partial class XRoot
	{
		/// <summary>
		/// The trailing 1 appears only in the property name; the returned type is ADDRESS itself.
		/// The type is written with its full namespace because no using directive in this file
		/// imports the opentrans namespace. Shortening it would need such a directive added first.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.ADDRESS ADDRESS1
		{
			get {
				// The as operator compiles against the non-nullable property type only because
				// ADDRESS is a reference type. A non-null result is therefore the same object
				// stored in rootObject, not a copy, so changes made through it are visible through
				// every other getter that matches.
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ADDRESS;
			}
		}
		/// <summary>
		/// AGREEMENT and AGREEMENT_ID are separate classes with separate getters. If the root holds
		/// an AGREEMENT_ID, this getter returns null unless that class derives from AGREEMENT.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT AGREEMENT1
		{
			get {
				// A failed match yields null instead of an InvalidCastException, so callers must
				// null-check before use.
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT;
			}
		}
		/// <summary>
		/// Reading the same property twice runs the cast twice. A caller that tests for null and
		/// then uses the value should copy the result to a local once, so both steps see the same
		/// object if rootObject is replaced in between.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT_ID AGREEMENT_ID1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT_ID;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT_LINE_ID AGREEMENT_LINE_ID1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT_LINE_ID;
			}
		}
		/// <summary>
		/// This name has no trailing 1, unlike ADDRESS1, but the getter works the same way.
		/// Renaming a property here breaks its callers without changing how the cast behaves.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.ALT_CUSTOMER_ORDER_ID ALT_CUSTOMER_ORDER_ID
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ALT_CUSTOMER_ORDER_ID;
			}
		}
		/// <summary>
		/// Returns the root only when it is an ARTICLE_ID or a subclass. For example, a root of
		/// type ARTICLE_PRICE leaves this getter null unless ARTICLE_PRICE inherits from
		/// ARTICLE_ID.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_ID ARTICLE_ID
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_ID;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_PRICE ARTICLE_PRICE1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_PRICE;
			}
		}
		/// <summary>
		/// BANK_ACCOUNT, BANK_CODE, BANK_NAME and BANK_COUNTRY (declared further down) are each
		/// tested on their own. Knowing the root is one of them tells nothing about the others
		/// beyond what their inheritance allows.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.BANK_ACCOUNT BANK_ACCOUNT
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.BANK_ACCOUNT;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.BANK_CODE BANK_CODE
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.BANK_CODE;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.BANK_NAME BANK_NAME
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.BANK_NAME;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.BOXNO BOXNO1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.BOXNO;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.BUYER_AID BUYER_AID1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.BUYER_AID;
			}
		}
		/// <summary>
		/// BUYER_PARTY is a separate class from PARTY, which PARTY1 reads. Whether a BUYER_PARTY
		/// root also satisfies PARTY1 depends only on whether BUYER_PARTY derives from PARTY.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.BUYER_PARTY BUYER_PARTY
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.BUYER_PARTY;
			}
		}
		/// <summary>
		/// The CARD getters in this block follow the same rule. Each returns a non-null value only
		/// when the root object's runtime type matches or derives from the class it names.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.CARD CARD
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.CARD;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.CARD_AUTH_CODE CARD_AUTH_CODE
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.CARD_AUTH_CODE;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.CARD_HOLDER_NAME CARD_HOLDER_NAME
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.CARD_HOLDER_NAME;
			}
		}
		/// <summary>
		/// The getter returns the stored reference as it is and never formats or inspects the
		/// contents of the CARD_NUM object.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.CARD_NUM CARD_NUM
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.CARD_NUM;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.CARD_REF_NUM CARD_REF_NUM
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.CARD_REF_NUM;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.CARD_TYPE CARD_TYPE
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.CARD_TYPE;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.CARD_TYPE_OTHER CARD_TYPE_OTHER
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.CARD_TYPE_OTHER;
			}
		}
		/// <summary>
		/// CASH, CHECK and DEBIT sit beside CARD as separate classes. A root holding one of them
		/// makes the getters for the others null unless the classes are related by inheritance.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.CASH CASH
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.CASH;
			}
		}
		/// <summary>
		/// CATALOG_ID, CATALOG_NAME and CATALOG_VERSION are read through separate getters ending in
		/// 1, while CATALOG_REFERENCE has no suffix. Any code looking up these properties by name
		/// must use the exact spellings.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_ID CATALOG_ID1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_ID;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_NAME CATALOG_NAME1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_NAME;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_REFERENCE CATALOG_REFERENCE
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_REFERENCE;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_VERSION CATALOG_VERSION1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_VERSION;
			}
		}
		/// <summary>
		/// For example, a root of type CHECK makes this getter return it. If the root is an
		/// unrelated CASH object, this getter returns null and CASH returns the object.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.CHECK CHECK
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.CHECK;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.CITY CITY1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.CITY;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.CONTACT CONTACT1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.CONTACT;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.CONTACT_NAME CONTACT_NAME1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.CONTACT_NAME;
			}
		}
		/// <summary>
		/// Because none of these properties has a setter, none of them can change the root.
		/// Whatever code assigns rootObject is the only thing that decides which getter comes back
		/// non-null.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.CONTROL_INFO CONTROL_INFO
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.CONTROL_INFO;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.COST_ACCOUNT COST_ACCOUNT1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.COST_ACCOUNT;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.COST_CATEGORY_ID COST_CATEGORY_ID1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.COST_CATEGORY_ID;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.COST_TYPE COST_TYPE1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.COST_TYPE;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.DEBIT DEBIT
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.DEBIT;
			}
		}
		/// <summary>
		/// DELIVERY_DATE is its own class, separate from DELIVERY_START_DATE and DELIVERY_END_DATE
		/// further down. A root of either of those does not match here unless it derives from
		/// DELIVERY_DATE.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_DATE DELIVERY_DATE
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_DATE;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.DELIVERYNOTE_ID DELIVERYNOTE_ID
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.DELIVERYNOTE_ID;
			}
		}
		/// <summary>
		/// DELIVERY_PARTY, FINAL_DELIVERY_PARTY, INVOICE_PARTY, SUPPLIER_PARTY and TRANSPORT_PARTY
		/// each have their own getter. None of these getters falls back to another when its own
		/// cast fails.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_PARTY DELIVERY_PARTY
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_PARTY;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_REFERENCE DELIVERY_REFERENCE
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_REFERENCE;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.DEPARTMENT DEPARTMENT1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.DEPARTMENT;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.DESCRIPTION_LONG DESCRIPTION_LONG1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.DESCRIPTION_LONG;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.DESCRIPTION_SHORT DESCRIPTION_SHORT1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.DESCRIPTION_SHORT;
			}
		}
		/// <summary>
		/// The cast targets DISPATCHNOTIFICATION_ID, so the getter returns null for a
		/// DISPATCHNOTIFICATION_DATE root unless the two classes share inheritance.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.DISPATCHNOTIFICATION_ID DISPATCHNOTIFICATION_ID
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.DISPATCHNOTIFICATION_ID;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.EMAIL EMAIL1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.EMAIL;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.FAX FAX1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.FAX;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.FINAL_DELIVERY_PARTY FINAL_DELIVERY_PARTY
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.FINAL_DELIVERY_PARTY;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.GENERATOR_INFO GENERATOR_INFO1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.GENERATOR_INFO;
			}
		}
		/// <summary>
		/// HOLDER is read without a suffix; the cast works the same way as in the getters above.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.HOLDER HOLDER
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.HOLDER;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.INCOTERM INCOTERM1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.INCOTERM;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.INTERNATIONAL_AID INTERNATIONAL_AID1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.INTERNATIONAL_AID;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.INTERNATIONAL_RESTRICTIONS INTERNATIONAL_RESTRICTIONS1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.INTERNATIONAL_RESTRICTIONS;
			}
		}
		/// <summary>
		/// INVOICE_ID and INVOICE_DATE (declared further down) are unrelated getters. A caller
		/// handling invoices must probe each one separately.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.INVOICE_ID INVOICE_ID
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.INVOICE_ID;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.INVOICE_PARTY INVOICE_PARTY
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.INVOICE_PARTY;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.LINE_ITEM_ID LINE_ITEM_ID
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.LINE_ITEM_ID;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.LOCATION LOCATION1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.LOCATION;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.MANUFACTURER_AID MANUFACTURER_AID1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.MANUFACTURER_AID;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.MANUFACTURER_INFO MANUFACTURER_INFO
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.MANUFACTURER_INFO;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.MANUFACTURER_NAME MANUFACTURER_NAME1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.MANUFACTURER_NAME;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.MANUFACTURER_TYPE_DESCR MANUFACTURER_TYPE_DESCR1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.MANUFACTURER_TYPE_DESCR;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.MEANS_OF_TRANSPORT MEANS_OF_TRANSPORT1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.MEANS_OF_TRANSPORT;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.MEANS_OF_TRANSPORT_ID MEANS_OF_TRANSPORT_ID1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.MEANS_OF_TRANSPORT_ID;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.MEANS_OF_TRANSPORT_NAME MEANS_OF_TRANSPORT_NAME1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.MEANS_OF_TRANSPORT_NAME;
			}
		}
		/// <summary>
		/// The MIME family from MIME through MIME_TYPE, plus MIME_ORDER at the end, gets one getter
		/// per class, each named with a trailing 1. Each one tests the shared root on its own.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.MIME MIME1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.MIME;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.MIME_ALT MIME_ALT1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.MIME_ALT;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.MIME_DESCR MIME_DESCR1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.MIME_DESCR;
			}
		}
		/// <summary>
		/// A MIME_INFO root is returned here, and the getter does not search inside it for nested
		/// MIME objects. Only the root object itself is tested.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.MIME_INFO MIME_INFO1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.MIME_INFO;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.MIME_PURPOSE MIME_PURPOSE1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.MIME_PURPOSE;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.MIME_ROOT MIME_ROOT1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.MIME_ROOT;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.MIME_SOURCE MIME_SOURCE1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.MIME_SOURCE;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.MIME_TYPE MIME_TYPE1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.MIME_TYPE;
			}
		}
		/// <summary>
		/// NAME, NAME2 and NAME3 are three different classes. So NAME21 reads a NAME2 and NAME31
		/// reads a NAME3, with the 1 added after the digit that is already in the type name.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.NAME NAME1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.NAME;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.NAME2 NAME21
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.NAME2;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.NAME3 NAME31
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.NAME3;
			}
		}
		/// <summary>
		/// ORDER_ID, SUPPLIER_ORDER_ID and ALT_CUSTOMER_ORDER_ID are separate classes. A root
		/// holding a SUPPLIER_ORDER_ID leaves this getter null unless that class derives from
		/// ORDER_ID.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.ORDER_ID ORDER_ID
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ORDER_ID;
			}
		}
		/// <summary>
		/// ORDER_ITEM and ORDER_ITEM_LIST, declared later, are matched independently. An
		/// ORDER_ITEM_LIST root does not satisfy this getter unless it derives from ORDER_ITEM.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.ORDER_ITEM ORDER_ITEM
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ORDER_ITEM;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.ORDER_PARTIES ORDER_PARTIES
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ORDER_PARTIES;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.ORDER_REFERENCE ORDER_REFERENCE
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ORDER_REFERENCE;
			}
		}
		/// <summary>
		/// PACKAGE_ID, PACKAGE_INFO and PACKAGE_TYPE each need an exact or derived type match on
		/// the root object.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.PACKAGE_ID PACKAGE_ID
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.PACKAGE_ID;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.PACKAGE_INFO PACKAGE_INFO
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.PACKAGE_INFO;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.PACKAGE_TYPE PACKAGE_TYPE
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.PACKAGE_TYPE;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.PARTY PARTY1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.PARTY;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.PARTY_ID PARTY_ID1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.PARTY_ID;
			}
		}
		/// <summary>
		/// PAYMENT and PAYMENT_TERM are separate classes. A root of either one leaves the other
		/// getter null unless inheritance links them.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.PAYMENT PAYMENT
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.PAYMENT;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.PAYMENT_TERM PAYMENT_TERM
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.PAYMENT_TERM;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.PHONE PHONE1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.PHONE;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.PRICE_FLAG PRICE_FLAG1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.PRICE_FLAG;
			}
		}
		/// <summary>
		/// The getter only type-tests the stored object. It never reads or checks what the
		/// PUBLIC_KEY holds.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.PUBLIC_KEY PUBLIC_KEY1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.PUBLIC_KEY;
			}
		}
		/// <summary>
		/// The IDs for QUOTATION_ID, RECEIPTACKNOWLEDGEMENT_ID and RFQ_ID follow the same pattern:
		/// the getter returns the root object, or null when the type does not match.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.QUOTATION_ID QUOTATION_ID
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.QUOTATION_ID;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.RECEIPTACKNOWLEDGEMENT_ID RECEIPTACKNOWLEDGEMENT_ID
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.RECEIPTACKNOWLEDGEMENT_ID;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.REMARK REMARK
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.REMARK;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.RFQ_ID RFQ_ID
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.RFQ_ID;
			}
		}
		/// <summary>
		/// SHIPMENT_PARTIES and ORDER_PARTIES are separate classes. A root of one does not match
		/// the other's getter unless the classes share inheritance.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.SHIPMENT_PARTIES SHIPMENT_PARTIES
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.SHIPMENT_PARTIES;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.SOURCING_INFO SOURCING_INFO
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.SOURCING_INFO;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.SPECIAL_TREATMENT_CLASS SPECIAL_TREATMENT_CLASS1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.SPECIAL_TREATMENT_CLASS;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.STATE STATE1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.STATE;
			}
		}
		/// <summary>
		/// Returns the root object only if it is a STOP_AUTOMATIC_PROCESSING or a subclass. The
		/// getter only type-tests the root and takes no further action based on it.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.STOP_AUTOMATIC_PROCESSING STOP_AUTOMATIC_PROCESSING
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.STOP_AUTOMATIC_PROCESSING;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.STREET STREET1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.STREET;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_AID SUPPLIER_AID1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_AID;
			}
		}
		/// <summary>
		/// SUPPLIER_ORDER_ID, SUPPLIER_ORDER_ITEM_ID and SUPPLIER_ORDER_REFERENCE are three
		/// separate casts. Which of them is non-null is decided by the root's type alone.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_ORDER_ID SUPPLIER_ORDER_ID
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_ORDER_ID;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_ORDER_ITEM_ID SUPPLIER_ORDER_ITEM_ID
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_ORDER_ITEM_ID;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_ORDER_REFERENCE SUPPLIER_ORDER_REFERENCE
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_ORDER_REFERENCE;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_PARTY SUPPLIER_PARTY
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_PARTY;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.TERMS_AND_CONDITIONS TERMS_AND_CONDITIONS
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.TERMS_AND_CONDITIONS;
			}
		}
		/// <summary>
		/// TRANSPORT, TRANSPORT_PARTY and TRANSPORT_REMARK are matched separately; only TRANSPORT
		/// and TRANSPORT_REMARK carry the trailing 1 in their property names.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.TRANSPORT TRANSPORT1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.TRANSPORT;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.TRANSPORT_PARTY TRANSPORT_PARTY
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.TRANSPORT_PARTY;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.TRANSPORT_REMARK TRANSPORT_REMARK1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.TRANSPORT_REMARK;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.URL URL1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.URL;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.VAT_ID VAT_ID1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.VAT_ID;
			}
		}
		/// <summary>
		/// ZIP1 and ZIPBOX1 test unrelated class names. A ZIPBOX root yields null here unless
		/// ZIPBOX derives from ZIP.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.ZIP ZIP1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ZIP;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.ZIPBOX ZIPBOX1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ZIPBOX;
			}
		}
		/// <summary>
		/// ORDER has the same name as its type, which C# allows for a property. Inside XRoot the
		/// bare identifier ORDER refers to this property, and the class is named through its full
		/// namespace.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.ORDER ORDER
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ORDER;
			}
		}
		/// <summary>
		/// ORDER_HEADER, ORDER_INFO, ORDER_ITEM_LIST and ORDER_SUMMARY are separate classes from
		/// ORDER. If the root is an ORDER, these four getters return null unless their classes are
		/// related to ORDER by inheritance. They do not reach into the ORDER's children.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.ORDER_HEADER ORDER_HEADER
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ORDER_HEADER;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.ORDER_INFO ORDER_INFO
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ORDER_INFO;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.ORDER_ITEM_LIST ORDER_ITEM_LIST
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ORDER_ITEM_LIST;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.ORDER_SUMMARY ORDER_SUMMARY
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ORDER_SUMMARY;
			}
		}
		/// <summary>
		/// AGREEMENT_START_DATE and AGREEMENT_END_DATE are separate classes. A root of one leaves
		/// the other getter null unless they share inheritance.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT_END_DATE AGREEMENT_END_DATE1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT_END_DATE;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT_START_DATE AGREEMENT_START_DATE1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT_START_DATE;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.BANK_COUNTRY BANK_COUNTRY
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.BANK_COUNTRY;
			}
		}
		/// <summary>
		/// The getter returns the CARD_EXPIRATION_DATE object without comparing it to any date.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.CARD_EXPIRATION_DATE CARD_EXPIRATION_DATE
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.CARD_EXPIRATION_DATE;
			}
		}
		/// <summary>
		/// COUNTRY1 and BANK_COUNTRY are separate classes with separate getters. A BANK_COUNTRY
		/// root matches here only if it derives from COUNTRY.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.COUNTRY COUNTRY1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.COUNTRY;
			}
		}
		/// <summary>
		/// The getter returns the root cast to DELIVERY_COMPLETED and does not evaluate any
		/// completion state.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_COMPLETED DELIVERY_COMPLETED
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_COMPLETED;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_END_DATE DELIVERY_END_DATE
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_END_DATE;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.DELIVERYNOTE_DATE DELIVERYNOTE_DATE
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.DELIVERYNOTE_DATE;
			}
		}
		/// <summary>
		/// For example, a root of type DELIVERY_START_DATE is returned here. DELIVERY_END_DATE
		/// returns null for that same root unless one class derives from the other.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_START_DATE DELIVERY_START_DATE
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_START_DATE;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.DISPATCHNOTIFICATION_DATE DISPATCHNOTIFICATION_DATE
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.DISPATCHNOTIFICATION_DATE;
			}
		}
		/// <summary>
		/// GENERATION_DATE1 is its own cast, separate from GENERATOR_INFO1, even though the names
		/// are similar.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.GENERATION_DATE GENERATION_DATE1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.GENERATION_DATE;
			}
		}
		public www.opentrans.org.XMLSchema.Item1.Item0.INVOICE_DATE INVOICE_DATE
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.INVOICE_DATE;
			}
		}
		/// <summary>
		/// MIME_ORDER is the last of the MIME classes and follows the same naming and cast rule as
		/// MIME1 through MIME_TYPE1.
		/// </summary>
		public www.opentrans.org.XMLSchema.Item1.Item0.MIME_ORDER MIME_ORDER1
		{
			get {
				return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.MIME_ORDER;
			}
		}
	}
}
