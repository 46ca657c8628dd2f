/*
 * Lets an XRoot be built directly from any of a long run of typed element wrappers, from FDESCR
 * through PUBLIC_KEY, with one constructor per wrapper type. Each constructor reads the wrapper's
 * Untyped member and makes it the content of a brand-new System.Xml.Linq.XDocument stored in doc.
 * It then keeps the wrapper itself in rootObject, so the instance carries both an untyped document
 * and the typed object it came from. The constructors share no state with one another and never
 * chain. The compiler picks one of them from the declared type of the argument.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    public partial class XRoot
    {
        /// <summary>
        /// Reads root.Untyped once, wraps it in a fresh document and records root. A null root
        /// throws NullReferenceException at root.Untyped, so the constructor ends before either
        /// field is written and no XRoot is returned.
        /// </summary>
        public XRoot (FDESCR root)
        {
            // A new XDocument is created on every call, so two XRoot objects built from the same
            // FDESCR still hold two distinct document objects. No XDeclaration is passed, so
            // doc.Declaration is null unless something sets it later.
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            // Set after doc. If the XDocument constructor throws, this line never runs, but the
            // constructor then fails as a whole, so no caller ever sees an XRoot with only one
            // field set. Any field initializer for doc or rootObject has already run before this
            // body and is replaced here.
            rootObject = root;
        }

        /// <summary>
        /// Chosen when the argument's declared type is FEATURE. For a FEATURE f, new XRoot(f) binds
        /// here at compile time and follows the same two steps as the FDESCR overload: it reads
        /// f.Untyped into doc and stores f in rootObject.
        /// </summary>
        public XRoot (FEATURE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FEATURE_CONTENT root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// Every overload must keep both assignments. One that set only doc would leave rootObject
        /// without the wrapper, and one that set only rootObject would leave doc without a
        /// document, so the typed and untyped views of the XRoot would no longer match.
        /// </summary>
        public XRoot (FEATURE_SYSTEM root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FIRST_NAME root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FNAME root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// No overload chains to another with this(...), and each repeats the same body. Any change
        /// to how doc or rootObject is filled therefore has to be made in every constructor of this
        /// class, this FORMULA one included.
        /// </summary>
        public XRoot (FORMULA root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FORMULA_DESCR root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FORMULA_FUNCTION root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FORMULA_NAME root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// FORMULAS and FORMULA are distinct parameter types with separate overloads. An argument
        /// typed as one binds only to its own constructor unless a user-defined conversion to the
        /// other exists.
        /// </summary>
        public XRoot (FORMULAS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FREF root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FT_ALLOWED_VALUES root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FT_DATATYPE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// Nothing about root is checked here apart from the member access. Whatever root.Untyped
        /// returns goes straight to the XDocument constructor, which raises its own exception for
        /// content a document cannot hold.
        /// </summary>
        public XRoot (FT_DEPENDENCIES root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FT_DESCR root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FT_FACET root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FT_FACETS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// The namespace System.Xml.Linq is written out in full on each line, so no using directive
        /// is needed for XDocument in any of these constructors.
        /// </summary>
        public XRoot (FT_GROUP root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FT_GROUP_DESCR root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FT_GROUP_NAME root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FT_GROUPS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// Worked case: given an FT_NAME n whose Untyped yields element e, the call makes a
        /// document with e as its content and assigns it to doc. It then assigns n to rootObject,
        /// in that order.
        /// </summary>
        public XRoot (FT_NAME root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FT_NOTE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FT_REMARK root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FT_SHORTNAME root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// Overload resolution uses the static type only. A value whose runtime type is FT_SYMBOL
        /// but which is held in a variable of some other declared type does not reach this
        /// constructor unless it is first cast to FT_SYMBOL.
        /// </summary>
        public XRoot (FT_SYMBOL root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FT_SYNONYMS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FT_UNIT root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FT_UNIT_IDREF root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FT_VALENCY root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FT_VALUE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FT_VALUES root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FUNIT root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// FVALUE, FVALUE_DETAILS and FVALUE_TYPE each get their own constructor here with
        /// identical bodies. The parameter type is the only difference between them.
        /// </summary>
        public XRoot (FVALUE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FVALUE_DETAILS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (FVALUE_TYPE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (GENERATOR_INFO root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// The argument is stored in one place only: rootObject holds the GROUP_DESCRIPTION itself,
        /// and doc holds the document built from its Untyped member.
        /// </summary>
        public XRoot (GROUP_DESCRIPTION root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (GROUP_ID root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (GROUP_NAME root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (GROUP_SYSTEM_DESCRIPTION root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (GROUP_SYSTEM_ID root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (GROUP_SYSTEM_NAME root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// A HEADER passed here becomes the typed root of the new XRoot exactly as any other
        /// wrapper would. Its body matches every other overload, so it gets no special handling.
        /// </summary>
        public XRoot (HEADER root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (INCOTERM root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (INTERNATIONAL_AID root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (INTERNATIONAL_PID root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (INTERNATIONAL_RESTRICTIONS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// IPP starts a run of IPP-prefixed types, each with its own overload. To accept another
        /// wrapper type, copy one of these constructors and change only the parameter type, keeping
        /// doc assigned before rootObject.
        /// </summary>
        public XRoot (IPP root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_AUTHENTIFICATION_INFO root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_DEFINITION root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_DEFINITIONS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_DESCR root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_INBOUND root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_INBOUND_FORMAT root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_INBOUND_PARAMS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_LANGUAGES root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_OPERATION root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_OPERATION_DESCR root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_OPERATION_TYPE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_OUTBOUND root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_OUTBOUND_FORMAT root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_OUTBOUND_PARAMS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_PARAM root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_PARAM_DEFINITION root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_PARAM_DESCR root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// Calling this constructor twice with the same IPP_PARAM_VALUE sets both rootObject fields
        /// from that one argument. Each resulting XRoot still gets a separate document object in
        /// doc.
        /// </summary>
        public XRoot (IPP_PARAM_VALUE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_PRICE_CURRENCIES root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_PRICE_TYPES root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_PRODUCTCONFIG_IDREF root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_PRODUCTLIST_IDREF root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_SUPPLIER_PID root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_TERRITORIES root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// Inside the body, the parameter name root means only the wrapper passed in, never the
        /// rootObject field. Every overload shares this name, so the two must not be confused when
        /// editing.
        /// </summary>
        public XRoot (IPP_TYPE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_URI root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (IPP_USER_INFO root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (JURISDICTION root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (KEYWORD root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (LANGUAGE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// No exception is caught here. One thrown while reading root.Untyped or while building the
        /// document passes straight to whoever called new XRoot with a LEGAL_INFO.
        /// </summary>
        public XRoot (LEGAL_INFO root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (LEGAL_TEXT root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (LOCATION root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (LOGIN root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (MANUFACTURER_AID root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (MANUFACTURER_NAME root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (MANUFACTURER_PID root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (MANUFACTURER_TYPE_DESCR root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (MAPPING_LEVEL root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (MAPPING_TYPE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (MEANS_OF_TRANSPORT root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (MEANS_OF_TRANSPORT_ID root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (MEANS_OF_TRANSPORT_NAME root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (MIME root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (MIME_ALT root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (MIME_DESCR root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (MIME_INFO root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (MIME_PURPOSE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (MIME_ROOT root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (MIME_SOURCE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (MIME_TYPE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// NAME, NAME2 and NAME3 are three separate parameter types. An argument declared as NAME2
        /// binds to the NAME2 overload just below, not to this one.
        /// </summary>
        public XRoot (NAME root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (NAME2 root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (NAME3 root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PACKING_UNIT root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PACKING_UNIT_DESCR root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PACKING_UNITS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PARAMETER root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PARAMETER_BASICS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PARAMETER_DEFAULT_VALUE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PARAMETER_DEFINITION root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PARAMETER_DEFINITIONS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PARAMETER_DESCR root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PARAMETER_MEANING root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// The order of the two statements matters only for failures. doc is built first, so a
        /// throwing Untyped or XDocument call stops construction before the PARAMETER_NAME is
        /// recorded.
        /// </summary>
        public XRoot (PARAMETER_NAME root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PARAMETER_ORIGIN root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PARAMETER_SYMBOL root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PARAMETER_SYMBOLREF root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PARAMETER_UNIT root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PARAMETER_VALUE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PARAMETERS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PARENT_ID root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PART_ALTERNATIVE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PART_SELECTION_TYPE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PARTIES root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PARTY root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PARTY_ROLE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PASSWORD root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PHONE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PREDEFINED_CONFIG root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PREDEFINED_CONFIG_CODE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PREDEFINED_CONFIG_COVERAGE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PREDEFINED_CONFIG_DESCR root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PREDEFINED_CONFIG_NAME root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// The PREDEFINED_CONFIGS overload does the same work as the PREDEFINED_CONFIG overload
        /// above it. They stay separate only because the compiler needs one constructor per
        /// parameter type.
        /// </summary>
        public XRoot (PREDEFINED_CONFIGS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PRICE_BASE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PRICE_FLAG root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PRICE_FORMULA root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PROD_ID_TO root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PRODUCT_CATEGORY root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PRODUCT_CONFIG_DETAILS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PRODUCT_DETAILS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PRODUCT_DIMENSIONS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PRODUCT_FEATURES root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PRODUCT_IPP_DETAILS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PRODUCT_LOGISTIC_DETAILS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PRODUCT_ORDER_DETAILS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PRODUCT_PRICE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// Each construction costs one member read and one XDocument allocation. Nothing else is
        /// computed, so building an XRoot from a PRODUCT_PRICE_DETAILS does no further parsing or
        /// validation here.
        /// </summary>
        public XRoot (PRODUCT_PRICE_DETAILS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PRODUCT_REFERENCE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PRODUCT_STATUS root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        public XRoot (PRODUCT_TYPE root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// Last constructor here. Like all the others, it only assigns doc from root.Untyped and
        /// then rootObject from root.
        /// </summary>
        public XRoot (PUBLIC_KEY root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

    }

}
