/*
 * Provides a typed view over a BMEcat 2005 address element, built on LINQ to XSD. Each of the 21
 * children named in the content model has a property: 18 are lists, and three (COUNTRY_CODED,
 * VAT_ID and URL) are single values. A list property creates its list wrapper on first use, bound
 * to this element and the child's qualified name, and keeps it in a private field. Single-value
 * properties read and write the child directly through GetElement and SetElement. Static state is
 * built once for the type and shared by every instance: a name-to-type dictionary and a sequence
 * content model. The library reads both through the IXMetaData members to map children to typed
 * classes and keep them in schema order.
 */
#pragma warning disable 1591

namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    ///Component ADDRESS ; 
    /// </summary>
    public class typeADDRESS : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Cached list wrapper for NAME children. It stays null until the NAME getter first runs,
        /// and goes back to null whenever the setter is given null. The other XTypedList fields
        /// below follow the same lifecycle for their own element names.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<NAME> NAMEField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<NAME2> NAME2Field;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<NAME3> NAME3Field;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<DEPARTMENT> DEPARTMENTField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<CONTACT_DETAILS> CONTACT_DETAILSField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<CONTACT> CONTACTField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<STREET> STREETField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<ZIP> ZIPField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<BOXNO> BOXNOField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<ZIPBOX> ZIPBOXField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<CITY> CITYField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<STATE> STATEField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<COUNTRY> COUNTRYField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<PHONE> PHONEField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<FAX> FAXField;
        
        /// <summary>
        /// Unlike its neighbours, this field is an XSimpleList rather than an XTypedList. The EMAIL
        /// property builds it from a built-in schema datatype instead of the type manager.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XSimpleList<EMAIL> EMAILField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<PUBLIC_KEY> PUBLIC_KEYField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<ADDRESS_REMARKS> ADDRESS_REMARKSField;
        
        /// <summary>
        /// Maps the qualified name of each child element to the CLR type used for it. The static
        /// constructor creates it and BuildElementDictionary fills it once. All instances share it
        /// through IXMetaData.LocalElementsDictionary, so a change to it affects every typeADDRESS.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        /// <summary>
        /// Lists the 21 child names in sequence, all in the bmecat 2005 namespace. This order, not
        /// the order of the fields or properties, is what the content model describes.
        /// COUNTRY_CODED, VAT_ID and URL sit between list elements here, after COUNTRY and before
        /// PHONE, and at URL before ADDRESS_REMARKS. As a static field initializer it is assigned
        /// before the static constructor body runs.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("NAME", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("NAME2", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("NAME3", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("DEPARTMENT", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CONTACT_DETAILS", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CONTACT", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("STREET", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ZIP", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("BOXNO", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ZIPBOX", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CITY", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("STATE", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("COUNTRY", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("COUNTRY_CODED", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("VAT_ID", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PHONE", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("FAX", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("EMAIL", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PUBLIC_KEY", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("URL", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ADDRESS_REMARKS", "http://www.bmecat.org/bmecat/2005")));
        
        /// <summary>
        /// Turns an existing XElement into a typeADDRESS through XTypedServices.ToXTypedElement. It
        /// passes the same type manager instance the list properties use, so an element obtained
        /// elsewhere can be read and changed through these properties.
        /// </summary>
        public static explicit operator typeADDRESS(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<typeADDRESS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Runs once, before the type is first used. The dictionary must be created before
        /// BuildElementDictionary is called, because that method calls Add on it directly and would
        /// fail on a null reference. If any Add throws, the type cannot be initialized and later
        /// uses of it fail too.
        /// </summary>
        static typeADDRESS() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
        }
        
        /// <summary>
        /// Leaves every cached list field null; a field is filled only when its property is read or
        /// assigned a non-null list.
        /// </summary>
        public typeADDRESS() {
        }

        /// <summary>
        /// Every list property uses this get/set pattern. For example, on a new instance, reading
        /// NAME creates an empty wrapper and stores it in NAMEField. Assigning another list
        /// afterwards keeps that same wrapper object and hands the new items to SetList. Assigning
        /// null only drops the cached wrapper, so the next read builds a fresh one.
        /// </summary>
        public System.Collections.Generic.IList<NAME> NAME {
            get {
                if ((this.NAMEField == null)) {
                    // The wrapper gets this element as its owner, the shared type manager and the
                    // NAME qualified name. Later reads return the same cached object instead of
                    // building another one.
                    this.NAMEField = new Xml.Schema.Linq.XTypedList<NAME>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.NAMEField;
            }
            set {
                // A null value resets only the cached wrapper field; the setter passes nothing to
                // the library in this case.
                if ((value == null)) {
                    this.NAMEField = null;
                }
                else {
                    // If no wrapper is cached yet, Initialize receives this element, the type
                    // manager, the new items and the element name. Its result becomes the cached
                    // wrapper.
                    if ((this.NAMEField == null)) {
                        this.NAMEField = Xml.Schema.Linq.XTypedList<NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("NAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // If a wrapper is already cached, the field is not reassigned, so code
                        // still holding the list returned by an earlier get keeps using the same
                        // object.
                        Xml.Schema.Linq.XTypedServices.SetList(this.NAMEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the NAME pattern for NAME2 children, with NAME2Field as its cache.
        /// </summary>
        public System.Collections.Generic.IList<NAME2> NAME2 {
            get {
                if ((this.NAME2Field == null)) {
                    this.NAME2Field = new Xml.Schema.Linq.XTypedList<NAME2>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("NAME2", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.NAME2Field;
            }
            set {
                if ((value == null)) {
                    this.NAME2Field = null;
                }
                else {
                    if ((this.NAME2Field == null)) {
                        this.NAME2Field = Xml.Schema.Linq.XTypedList<NAME2>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("NAME2", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.NAME2Field, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the NAME pattern for NAME3 children, with NAME3Field as its cache.
        /// </summary>
        public System.Collections.Generic.IList<NAME3> NAME3 {
            get {
                if ((this.NAME3Field == null)) {
                    this.NAME3Field = new Xml.Schema.Linq.XTypedList<NAME3>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("NAME3", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.NAME3Field;
            }
            set {
                if ((value == null)) {
                    this.NAME3Field = null;
                }
                else {
                    if ((this.NAME3Field == null)) {
                        this.NAME3Field = Xml.Schema.Linq.XTypedList<NAME3>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("NAME3", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.NAME3Field, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the NAME pattern for DEPARTMENT children; only the field, generic type and
        /// qualified name differ.
        /// </summary>
        public System.Collections.Generic.IList<DEPARTMENT> DEPARTMENT {
            get {
                if ((this.DEPARTMENTField == null)) {
                    this.DEPARTMENTField = new Xml.Schema.Linq.XTypedList<DEPARTMENT>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("DEPARTMENT", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.DEPARTMENTField;
            }
            set {
                if ((value == null)) {
                    this.DEPARTMENTField = null;
                }
                else {
                    if ((this.DEPARTMENTField == null)) {
                        this.DEPARTMENTField = Xml.Schema.Linq.XTypedList<DEPARTMENT>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("DEPARTMENT", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.DEPARTMENTField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the NAME pattern for CONTACT_DETAILS children, bound to the CONTACT_DETAILS
        /// qualified name.
        /// </summary>
        public System.Collections.Generic.IList<CONTACT_DETAILS> CONTACT_DETAILS {
            get {
                if ((this.CONTACT_DETAILSField == null)) {
                    this.CONTACT_DETAILSField = new Xml.Schema.Linq.XTypedList<CONTACT_DETAILS>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("CONTACT_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.CONTACT_DETAILSField;
            }
            set {
                if ((value == null)) {
                    this.CONTACT_DETAILSField = null;
                }
                else {
                    if ((this.CONTACT_DETAILSField == null)) {
                        this.CONTACT_DETAILSField = Xml.Schema.Linq.XTypedList<CONTACT_DETAILS>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("CONTACT_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.CONTACT_DETAILSField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the NAME pattern for CONTACT children. The name differs from CONTACT_DETAILS
        /// above, and the dictionary maps the two to different CLR types.
        /// </summary>
        public System.Collections.Generic.IList<CONTACT> CONTACT {
            get {
                if ((this.CONTACTField == null)) {
                    this.CONTACTField = new Xml.Schema.Linq.XTypedList<CONTACT>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("CONTACT", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.CONTACTField;
            }
            set {
                if ((value == null)) {
                    this.CONTACTField = null;
                }
                else {
                    if ((this.CONTACTField == null)) {
                        this.CONTACTField = Xml.Schema.Linq.XTypedList<CONTACT>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("CONTACT", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.CONTACTField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the NAME pattern for STREET children, cached in STREETField.
        /// </summary>
        public System.Collections.Generic.IList<STREET> STREET {
            get {
                if ((this.STREETField == null)) {
                    this.STREETField = new Xml.Schema.Linq.XTypedList<STREET>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("STREET", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.STREETField;
            }
            set {
                if ((value == null)) {
                    this.STREETField = null;
                }
                else {
                    if ((this.STREETField == null)) {
                        this.STREETField = Xml.Schema.Linq.XTypedList<STREET>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("STREET", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.STREETField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the NAME pattern for ZIP children, cached in ZIPField.
        /// </summary>
        public System.Collections.Generic.IList<ZIP> ZIP {
            get {
                if ((this.ZIPField == null)) {
                    this.ZIPField = new Xml.Schema.Linq.XTypedList<ZIP>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("ZIP", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.ZIPField;
            }
            set {
                if ((value == null)) {
                    this.ZIPField = null;
                }
                else {
                    if ((this.ZIPField == null)) {
                        this.ZIPField = Xml.Schema.Linq.XTypedList<ZIP>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("ZIP", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.ZIPField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the NAME pattern for BOXNO children, cached in BOXNOField.
        /// </summary>
        public System.Collections.Generic.IList<BOXNO> BOXNO {
            get {
                if ((this.BOXNOField == null)) {
                    this.BOXNOField = new Xml.Schema.Linq.XTypedList<BOXNO>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("BOXNO", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.BOXNOField;
            }
            set {
                if ((value == null)) {
                    this.BOXNOField = null;
                }
                else {
                    if ((this.BOXNOField == null)) {
                        this.BOXNOField = Xml.Schema.Linq.XTypedList<BOXNO>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("BOXNO", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.BOXNOField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the NAME pattern for ZIPBOX children. It is a separate name and list from both
        /// ZIP and BOXNO.
        /// </summary>
        public System.Collections.Generic.IList<ZIPBOX> ZIPBOX {
            get {
                if ((this.ZIPBOXField == null)) {
                    this.ZIPBOXField = new Xml.Schema.Linq.XTypedList<ZIPBOX>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("ZIPBOX", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.ZIPBOXField;
            }
            set {
                if ((value == null)) {
                    this.ZIPBOXField = null;
                }
                else {
                    if ((this.ZIPBOXField == null)) {
                        this.ZIPBOXField = Xml.Schema.Linq.XTypedList<ZIPBOX>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("ZIPBOX", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.ZIPBOXField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the NAME pattern for CITY children, cached in CITYField.
        /// </summary>
        public System.Collections.Generic.IList<CITY> CITY {
            get {
                if ((this.CITYField == null)) {
                    this.CITYField = new Xml.Schema.Linq.XTypedList<CITY>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("CITY", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.CITYField;
            }
            set {
                if ((value == null)) {
                    this.CITYField = null;
                }
                else {
                    if ((this.CITYField == null)) {
                        this.CITYField = Xml.Schema.Linq.XTypedList<CITY>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("CITY", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.CITYField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the NAME pattern for STATE children, cached in STATEField.
        /// </summary>
        public System.Collections.Generic.IList<STATE> STATE {
            get {
                if ((this.STATEField == null)) {
                    this.STATEField = new Xml.Schema.Linq.XTypedList<STATE>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("STATE", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.STATEField;
            }
            set {
                if ((value == null)) {
                    this.STATEField = null;
                }
                else {
                    if ((this.STATEField == null)) {
                        this.STATEField = Xml.Schema.Linq.XTypedList<STATE>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("STATE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.STATEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the NAME pattern for COUNTRY children. COUNTRY_CODED, which follows it in the
        /// content model, is a single value rather than a list.
        /// </summary>
        public System.Collections.Generic.IList<COUNTRY> COUNTRY {
            get {
                if ((this.COUNTRYField == null)) {
                    this.COUNTRYField = new Xml.Schema.Linq.XTypedList<COUNTRY>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("COUNTRY", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.COUNTRYField;
            }
            set {
                if ((value == null)) {
                    this.COUNTRYField = null;
                }
                else {
                    if ((this.COUNTRYField == null)) {
                        this.COUNTRYField = Xml.Schema.Linq.XTypedList<COUNTRY>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("COUNTRY", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.COUNTRYField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Single-value child: there is no cached field, and each access goes to the element
        /// itself. The getter fetches the child by qualified name and converts it with the
        /// COUNTRY_CODED explicit cast. The setter hands the value to SetElement under the same
        /// name.
        /// </summary>
        public COUNTRY_CODED COUNTRY_CODED {
            get {
                // The name passed here must match the COUNTRY_CODED entry in contentModel and in
                // the dictionary, or the lookup looks for a different child.
                System.Xml.Linq.XElement temp = this.GetElement(System.Xml.Linq.XName.Get("COUNTRY_CODED", "http://www.bmecat.org/bmecat/2005"));
                return ((COUNTRY_CODED)(temp));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("COUNTRY_CODED", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Single-value child handled like COUNTRY_CODED: GetElement plus a cast on read,
        /// SetElement on write, with nothing cached on this object.
        /// </summary>
        public VAT_ID VAT_ID {
            get {
                System.Xml.Linq.XElement temp = this.GetElement(System.Xml.Linq.XName.Get("VAT_ID", "http://www.bmecat.org/bmecat/2005"));
                return ((VAT_ID)(temp));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("VAT_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Follows the NAME pattern for PHONE children, cached in PHONEField.
        /// </summary>
        public System.Collections.Generic.IList<PHONE> PHONE {
            get {
                if ((this.PHONEField == null)) {
                    this.PHONEField = new Xml.Schema.Linq.XTypedList<PHONE>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PHONE", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.PHONEField;
            }
            set {
                if ((value == null)) {
                    this.PHONEField = null;
                }
                else {
                    if ((this.PHONEField == null)) {
                        this.PHONEField = Xml.Schema.Linq.XTypedList<PHONE>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PHONE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.PHONEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the NAME pattern for FAX children, cached in FAXField.
        /// </summary>
        public System.Collections.Generic.IList<FAX> FAX {
            get {
                if ((this.FAXField == null)) {
                    this.FAXField = new Xml.Schema.Linq.XTypedList<FAX>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("FAX", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.FAXField;
            }
            set {
                if ((value == null)) {
                    this.FAXField = null;
                }
                else {
                    if ((this.FAXField == null)) {
                        this.FAXField = Xml.Schema.Linq.XTypedList<FAX>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("FAX", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.FAXField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same lazy cache and setter branches as NAME, but built on XSimpleList. It is typed with
        /// the built-in xs:string datatype from XmlSchemaType.GetBuiltInSimpleType, not with
        /// LinqToXsdTypeManager.Instance.
        /// </summary>
        public System.Collections.Generic.IList<EMAIL> EMAIL {
            get {
                if ((this.EMAILField == null)) {
                    this.EMAILField = new Xml.Schema.Linq.XSimpleList<EMAIL>(this, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, System.Xml.Linq.XName.Get("EMAIL", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.EMAILField;
            }
            set {
                if ((value == null)) {
                    this.EMAILField = null;
                }
                else {
                    if ((this.EMAILField == null)) {
                        // The first non-null assignment calls XSimpleList.Initialize with the same
                        // string datatype the getter uses, so both paths give the wrapper the same
                        // datatype.
                        this.EMAILField = Xml.Schema.Linq.XSimpleList<EMAIL>.Initialize(this, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, value, System.Xml.Linq.XName.Get("EMAIL", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.EMAILField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the NAME pattern for PUBLIC_KEY children, cached in PUBLIC_KEYField.
        /// </summary>
        public System.Collections.Generic.IList<PUBLIC_KEY> PUBLIC_KEY {
            get {
                if ((this.PUBLIC_KEYField == null)) {
                    this.PUBLIC_KEYField = new Xml.Schema.Linq.XTypedList<PUBLIC_KEY>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PUBLIC_KEY", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.PUBLIC_KEYField;
            }
            set {
                if ((value == null)) {
                    this.PUBLIC_KEYField = null;
                }
                else {
                    if ((this.PUBLIC_KEYField == null)) {
                        this.PUBLIC_KEYField = Xml.Schema.Linq.XTypedList<PUBLIC_KEY>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PUBLIC_KEY", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.PUBLIC_KEYField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Single-value child like COUNTRY_CODED and VAT_ID. In the content model it falls between
        /// PUBLIC_KEY and ADDRESS_REMARKS.
        /// </summary>
        public URL URL {
            get {
                System.Xml.Linq.XElement temp = this.GetElement(System.Xml.Linq.XName.Get("URL", "http://www.bmecat.org/bmecat/2005"));
                return ((URL)(temp));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("URL", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Follows the NAME pattern for ADDRESS_REMARKS, the last child in the content model
        /// sequence.
        /// </summary>
        public System.Collections.Generic.IList<ADDRESS_REMARKS> ADDRESS_REMARKS {
            get {
                if ((this.ADDRESS_REMARKSField == null)) {
                    this.ADDRESS_REMARKSField = new Xml.Schema.Linq.XTypedList<ADDRESS_REMARKS>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("ADDRESS_REMARKS", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.ADDRESS_REMARKSField;
            }
            set {
                if ((value == null)) {
                    this.ADDRESS_REMARKSField = null;
                }
                else {
                    if ((this.ADDRESS_REMARKSField == null)) {
                        this.ADDRESS_REMARKSField = Xml.Schema.Linq.XTypedList<ADDRESS_REMARKS>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("ADDRESS_REMARKS", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.ADDRESS_REMARKSField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Explicit interface member, so it is reachable only through an IXMetaData reference. It
        /// returns the shared static dictionary itself, not a copy.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Reports this type's schema name as typeADDRESS in the bmecat 2005 namespace. That
        /// namespace also qualifies every child name in this class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("typeADDRESS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Reports the origin as SchemaOrigin.Fragment.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Fragment;
            }
        }
        
        /// <summary>
        /// Returns the same LinqToXsdTypeManager.Instance that the explicit cast and the XTypedList
        /// wrappers use.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Delegates copying to XTypedServices.CloneXTypedElement with typeADDRESS as the type
        /// argument. The declared return type is the XTypedElement base, so callers who need the
        /// typed properties must cast the result.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<typeADDRESS>(this);
        }
        
        /// <summary>
        /// Registers the 21 name-to-type pairs in the same order as contentModel, including the
        /// three single-value children. Dictionary.Add throws on a duplicate key, so repeating a
        /// name here makes the static constructor fail. A name added to contentModel or as a
        /// property should get a matching entry here.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("NAME", "http://www.bmecat.org/bmecat/2005"), typeof(NAME));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("NAME2", "http://www.bmecat.org/bmecat/2005"), typeof(NAME2));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("NAME3", "http://www.bmecat.org/bmecat/2005"), typeof(NAME3));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("DEPARTMENT", "http://www.bmecat.org/bmecat/2005"), typeof(DEPARTMENT));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CONTACT_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(CONTACT_DETAILS));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CONTACT", "http://www.bmecat.org/bmecat/2005"), typeof(CONTACT));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("STREET", "http://www.bmecat.org/bmecat/2005"), typeof(STREET));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ZIP", "http://www.bmecat.org/bmecat/2005"), typeof(ZIP));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("BOXNO", "http://www.bmecat.org/bmecat/2005"), typeof(BOXNO));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ZIPBOX", "http://www.bmecat.org/bmecat/2005"), typeof(ZIPBOX));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CITY", "http://www.bmecat.org/bmecat/2005"), typeof(CITY));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("STATE", "http://www.bmecat.org/bmecat/2005"), typeof(STATE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("COUNTRY", "http://www.bmecat.org/bmecat/2005"), typeof(COUNTRY));
            // COUNTRY_CODED, VAT_ID and URL are registered here even though they have no cached
            // list field. Their properties reach them only through GetElement and SetElement.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("COUNTRY_CODED", "http://www.bmecat.org/bmecat/2005"), typeof(COUNTRY_CODED));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("VAT_ID", "http://www.bmecat.org/bmecat/2005"), typeof(VAT_ID));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PHONE", "http://www.bmecat.org/bmecat/2005"), typeof(PHONE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("FAX", "http://www.bmecat.org/bmecat/2005"), typeof(FAX));
            // EMAIL is mapped to typeof(EMAIL) like the other children, even though its property
            // wraps it in an XSimpleList with a string datatype.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("EMAIL", "http://www.bmecat.org/bmecat/2005"), typeof(EMAIL));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PUBLIC_KEY", "http://www.bmecat.org/bmecat/2005"), typeof(PUBLIC_KEY));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("URL", "http://www.bmecat.org/bmecat/2005"), typeof(URL));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ADDRESS_REMARKS", "http://www.bmecat.org/bmecat/2005"), typeof(ADDRESS_REMARKS));
        }
        
        /// <summary>
        /// Explicit IXMetaData member that returns the one static contentModel instance, shared by
        /// every typeADDRESS object.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // This returns the sequence content model, so the children are placed in schema order.
            return contentModel;
        }
    }
}

#pragma warning restore 1591
