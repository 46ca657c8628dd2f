/*
 * Defines string rules and typed XML wrappers for a set of catalog schema types, built on the
 * Xml.Schema.Linq runtime. The sealed classes with private constructors only hold a static
 * SimpleTypeValidator. Its facets set length bounds, a list of allowed values or a pattern, and
 * other types pass it to SetValueWithValidation when a value is assigned. The wrapper classes turn
 * an XElement into a typed object through LinqToXsdTypeManager.Instance and expose its text,
 * attribute or child elements as properties that read from and write to that element. Each wrapper
 * also reports its schema name, origin and content model through IXMetaData, so the runtime can
 * map elements to these classes.
 */
namespace www.bmecat.org.bmecat.Item2005 
{
    
    
    /// <summary>
    /// There are no comments for typeIPP_ID in the schema.
    /// </summary>
    public sealed class typeIPP_ID
    {
        
        /// <summary>
        /// The private constructor keeps instances from being made; the class is used only through
        /// its static TypeDefinition.
        /// </summary>
        private typeIPP_ID()
        {
        }
        
        /// <summary>
        /// Validator for an identifier string. The flags switch on only MinLength and MaxLength, so
        /// of the numeric facet arguments only the 60 (maximum) and the 1 (minimum) are checked. A
        /// value of 1 to 60 characters passes, while an empty string or a 61-character one is
        /// rejected. Whitespace is preserved, so leading and trailing spaces count toward the
        /// length; for example, " A1 " is four characters. DebuggerBrowsable Never hides the field
        /// from debugger variable windows.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new global::Xml.Schema.Linq.RestrictionFacets((global::Xml.Schema.Linq.RestrictionFlags.MinLength | global::Xml.Schema.Linq.RestrictionFlags.MaxLength), null, 0, 0, null, null, 60, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
    }
    /// <summary>
    /// There are no comments for typeIPP_occurence in the schema.
    /// </summary>
    public sealed class typeIPP_occurence
    {
        
        /// <summary>
        /// Not instantiable; exists only to hold the validator below.
        /// </summary>
        private typeIPP_occurence()
        {
        }
        
        /// <summary>
        /// Accepts only the two enumerated strings "optional" and "mandatory", and also checks a
        /// length of 1 to 20 characters. Matching is exact on the preserved text, so "Optional" or
        /// " optional" with a leading space is rejected. Both listed values are well inside the
        /// 20-character bound, so the length check never rejects a value the enumeration allows.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new global::Xml.Schema.Linq.RestrictionFacets(((global::Xml.Schema.Linq.RestrictionFlags.Enumeration | global::Xml.Schema.Linq.RestrictionFlags.MinLength) | global::Xml.Schema.Linq.RestrictionFlags.MaxLength), new object[] {
                    "optional",
                    "mandatory"}, 0, 0, null, null, 20, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
    }
    /// <summary>
    /// There are no comments for typeIPP_OPERATION_ID in the schema.
    /// </summary>
    public sealed class typeIPP_OPERATION_ID
    {
        
        /// <summary>
        /// Not instantiable; only the static validator below is used.
        /// </summary>
        private typeIPP_OPERATION_ID()
        {
        }
        
        /// <summary>
        /// Same rules as typeIPP_ID: a string of 1 to 60 characters with whitespace kept as given,
        /// so a 60-character operation identifier passes and a 61-character one fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new global::Xml.Schema.Linq.RestrictionFacets((global::Xml.Schema.Linq.RestrictionFlags.MinLength | global::Xml.Schema.Linq.RestrictionFlags.MaxLength), null, 0, 0, null, null, 60, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
    }
    /// <summary>
    /// There are no comments for typeIPP_PARAM_NAME in the schema.
    /// </summary>
    public sealed class typeIPP_PARAM_NAME
    {
        
        /// <summary>
        /// Private constructor; the type serves only as a holder for its validator.
        /// </summary>
        private typeIPP_PARAM_NAME()
        {
        }
        
        /// <summary>
        /// Allows longer text than the identifier types, with a maximum length of 100 and a minimum
        /// of 1. A 100-character parameter name passes, while 101 characters or an empty string
        /// fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new global::Xml.Schema.Linq.RestrictionFacets((global::Xml.Schema.Linq.RestrictionFlags.MinLength | global::Xml.Schema.Linq.RestrictionFlags.MaxLength), null, 0, 0, null, null, 100, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
    }
    /// <summary>
    /// There are no comments for typeMLSTRING00050 in the schema.
    /// </summary>
    public class typeMLSTRING00050 : dtMLSTRING, global::Xml.Schema.Linq.IXMetaData
    {

        /// <summary>
        /// Wraps an existing XElement as this typed class; LinqToXsdTypeManager.Instance supplies
        /// the type mapping the runtime uses when building the wrapper around that element.
        /// </summary>
        public static explicit operator typeMLSTRING00050(global::System.Xml.Linq.XElement xe)
        {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<typeMLSTRING00050>(xe, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Creates an instance before any text is assigned; TypedValue can be set afterwards.
        /// </summary>
        public typeMLSTRING00050()
        {
        }
        
        /// <summary>
        /// Overrides the text value inherited from dtMLSTRING; the getter parses the element's own
        /// text and the setter validates before writing.
        /// </summary>
        public override string TypedValue
        {
            get
            {
                // Untyped is the XElement this object wraps; the value is parsed from it on each
                // read rather than kept in a field.
                global::System.Xml.Linq.XElement e = this.Untyped;
                // Parses the element content with the built-in xs:string datatype, so the text
                // comes back as a plain string with no numeric or date conversion.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Checks the new value against dtSTRING.TypeDefinition before storing it; the
                // validator in this class's nested LocalType is not the one passed here. A value
                // that fails the check is rejected instead of stored.
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Hidden from the debugger; gives the qualified schema type name, in the schema namespace
        /// used throughout this file, by which the runtime identifies this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return global::System.Xml.Linq.XName.Get("typeMLSTRING00050", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Reports SchemaOrigin.Fragment, the origin that every wrapper class in this file gives.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return global::Xml.Schema.Linq.SchemaOrigin.Fragment;
            }
        }
        
        /// <summary>
        /// Returns the same shared manager instance that the explicit conversion passes to
        /// ToXTypedElement.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Copies this object through CloneXTypedElement, which works from the wrapped element; the
        /// result is typed as XTypedElement and needs a cast back to this class.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone()
        {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Text-only content has no child-element order to describe, so the default content model
        /// is returned.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Nested holder for an unrestricted string validator.
        /// </summary>
        private class typeMLSTRING00050LocalType
        {
            
            private typeMLSTRING00050LocalType()
            {
            }
            
            /// <summary>
            /// String validator with null facets, so no length, pattern or enumeration rule applies
            /// and any string passes.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
    /// <summary>
    /// There are no comments for typeMLSTRING00080 in the schema.
    /// </summary>
    public class typeMLSTRING00080 : dtMLSTRING, global::Xml.Schema.Linq.IXMetaData
    {

        /// <summary>
        /// Same conversion as in typeMLSTRING00050; the generic argument decides that the element
        /// becomes this wrapper class.
        /// </summary>
        public static explicit operator typeMLSTRING00080(global::System.Xml.Linq.XElement xe)
        {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<typeMLSTRING00080>(xe, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Parameterless constructor for building a new value in code before assigning TypedValue.
        /// </summary>
        public typeMLSTRING00080()
        {
        }
        
        /// <summary>
        /// Text content of the element, read as xs:string and written through validation.
        /// </summary>
        public override string TypedValue
        {
            get
            {
                global::System.Xml.Linq.XElement e = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validates with dtSTRING.TypeDefinition, the same validator the other
                // typeMLSTRING classes here use, so all five share one set of rules at this point.
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // Differs from the other typeMLSTRING schema names only in its local part.
                return global::System.Xml.Linq.XName.Get("typeMLSTRING00080", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return global::Xml.Schema.Linq.SchemaOrigin.Fragment;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone()
        {
            // Copy made from the wrapped element; cast the XTypedElement result back to
            // typeMLSTRING00080 to use the typed members.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // Default model, as for every text-only wrapper in this file.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        private class typeMLSTRING00080LocalType
        {
            
            private typeMLSTRING00080LocalType()
            {
            }
            
            /// <summary>
            /// Facet-less string validator, built the same way as the other nested LocalType
            /// validators.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
    /// <summary>
    /// There are no comments for typeMLSTRING00250 in the schema.
    /// </summary>
    public class typeMLSTRING00250 : dtMLSTRING, global::Xml.Schema.Linq.IXMetaData
    {

        /// <summary>
        /// Converts an XElement into this wrapper using the shared type manager.
        /// </summary>
        public static explicit operator typeMLSTRING00250(global::System.Xml.Linq.XElement xe)
        {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<typeMLSTRING00250>(xe, LinqToXsdTypeManager.Instance);
        }

        public typeMLSTRING00250()
        {
        }
        
        /// <summary>
        /// Override of the dtMLSTRING text value; reads go through ParseValue and writes go through
        /// SetValueWithValidation.
        /// </summary>
        public override string TypedValue
        {
            get
            {
                global::System.Xml.Linq.XElement e = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Same validator as the other typeMLSTRING classes: dtSTRING.TypeDefinition.
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // The local part of this name is what sets it apart from its sibling classes in
                // IXMetaData lookups.
                return global::System.Xml.Linq.XName.Get("typeMLSTRING00250", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return global::Xml.Schema.Linq.SchemaOrigin.Fragment;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                // Shared type manager, identical to the one used in the explicit conversion above.
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone()
        {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        private class typeMLSTRING00250LocalType
        {
            
            private typeMLSTRING00250LocalType()
            {
            }
            
            /// <summary>
            /// No facets, so any string is accepted by this validator.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
    /// <summary>
    /// There are no comments for typeMLSTRING06000 in the schema.
    /// </summary>
    public class typeMLSTRING06000 : dtMLSTRING, global::Xml.Schema.Linq.IXMetaData
    {

        /// <summary>
        /// Wraps an XElement as this class through ToXTypedElement.
        /// </summary>
        public static explicit operator typeMLSTRING06000(global::System.Xml.Linq.XElement xe)
        {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<typeMLSTRING06000>(xe, LinqToXsdTypeManager.Instance);
        }

        public typeMLSTRING06000()
        {
        }
        
        /// <summary>
        /// Element text exposed as a string; each read parses the current XML.
        /// </summary>
        public override string TypedValue
        {
            get
            {
                global::System.Xml.Linq.XElement e = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // The value is checked with dtSTRING.TypeDefinition before it replaces the element
                // text.
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // Qualified schema name reported to the runtime for this class.
                return global::System.Xml.Linq.XName.Get("typeMLSTRING06000", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return global::Xml.Schema.Linq.SchemaOrigin.Fragment;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone()
        {
            // Clone built by CloneXTypedElement from this wrapper.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        private class typeMLSTRING06000LocalType
        {
            
            private typeMLSTRING06000LocalType()
            {
            }
            
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
    /// <summary>
    /// There are no comments for typeMLSTRING64000 in the schema.
    /// </summary>
    public class typeMLSTRING64000 : dtMLSTRING, global::Xml.Schema.Linq.IXMetaData
    {

        /// <summary>
        /// Same XElement conversion pattern, yielding this class.
        /// </summary>
        public static explicit operator typeMLSTRING64000(global::System.Xml.Linq.XElement xe)
        {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<typeMLSTRING64000>(xe, LinqToXsdTypeManager.Instance);
        }

        public typeMLSTRING64000()
        {
        }
        
        public override string TypedValue
        {
            get
            {
                global::System.Xml.Linq.XElement e = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validation uses dtSTRING.TypeDefinition, shared with the other typeMLSTRING
                // classes in this file.
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // Schema name for this class within the file's namespace.
                return global::System.Xml.Linq.XName.Get("typeMLSTRING64000", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return global::Xml.Schema.Linq.SchemaOrigin.Fragment;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone()
        {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // No child elements, so the default content model is returned.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        private class typeMLSTRING64000LocalType
        {
            
            private typeMLSTRING64000LocalType()
            {
            }
            
            /// <summary>
            /// Unrestricted string validator with null facets.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
    /// <summary>
    /// There are no comments for typePARTY_ID in the schema.
    /// </summary>
    public class typePARTY_ID : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {

        /// <summary>
        /// Converts an XElement to a party identifier wrapper. Unlike the typeMLSTRING classes,
        /// this one derives directly from XTypedElement, so TypedValue is declared here rather than
        /// overridden.
        /// </summary>
        public static explicit operator typePARTY_ID(global::System.Xml.Linq.XElement xe)
        {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<typePARTY_ID>(xe, LinqToXsdTypeManager.Instance);
        }

        public typePARTY_ID()
        {
        }
        
        /// <summary>
        /// Element text; not an override, since the base class shown here has no text property to
        /// replace.
        /// </summary>
        public string TypedValue
        {
            get
            {
                global::System.Xml.Linq.XElement e = this.Untyped;
                // Parses the current element text as xs:string on each read.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validates against typeSTRING00250.TypeDefinition before storing the text, so its
                // rules, not dtSTRING's, apply to party identifiers.
                this.SetValueWithValidation(value, "TypedValue", global::www.bmecat.org.bmecat.Item2005.typeSTRING00250.TypeDefinition);
            }
        }
        
        /// <summary>
        /// There are no comments for type in the schema.
        /// </summary>
        public string type
        {
            // Reads the unqualified "type" attribute; XName.Get with an empty namespace matches an
            // attribute written without a prefix.
            get
            {
                // XElement.Attribute yields null when the element has no such attribute, and that
                // null is what ParseValue then receives.
                global::System.Xml.Linq.XAttribute a = this.Attribute(global::System.Xml.Linq.XName.Get("type", ""));
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(a, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Writes the attribute typed as xs:string; unlike TypedValue, no facet validator
                // is passed for this attribute.
                this.SetAttribute(global::System.Xml.Linq.XName.Get("type", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // Qualified name of the party identifier type.
                return global::System.Xml.Linq.XName.Get("typePARTY_ID", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return global::Xml.Schema.Linq.SchemaOrigin.Fragment;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone()
        {
            // Copy of the whole element, including the type attribute along with the text.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // Default model, because this type holds text plus one attribute and no child
            // elements.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
    /// <summary>
    /// There are no comments for typePRICE_TYPE in the schema.
    /// </summary>
    public sealed class typePRICE_TYPE
    {
        
        /// <summary>
        /// Private constructor; only the validator field is meant to be used.
        /// </summary>
        private typePRICE_TYPE()
        {
        }
        
        /// <summary>
        /// Combines a pattern with a 1-to-20 length range. The pattern lists six fixed names plus
        /// "udp_" followed by 1 to 16 word characters. An XML Schema pattern must match the whole
        /// value, so "net_list" passes while "net_list2" does not. The longest user form, "udp_"
        /// plus 16 characters, is exactly 20 characters, the maximum length. "udp_" alone fails
        /// because at least one character must follow it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new global::Xml.Schema.Linq.RestrictionFacets(((global::Xml.Schema.Linq.RestrictionFlags.Pattern | global::Xml.Schema.Linq.RestrictionFlags.MinLength) | global::Xml.Schema.Linq.RestrictionFlags.MaxLength), null, 0, 0, null, null, 20, null, null, 1, new string[] {
                        "gros_list|net_customer|net_customer_exp|net_list|nrp|on_request|udp_\\w{1,16}"}, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
    }
    /// <summary>
    /// There are no comments for typeSOURCE in the schema.
    /// </summary>
    public class typeSOURCE : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>
        /// Cached list view over the SOURCE_NAME children; null until the first read or assignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.SOURCE_NAME> SOURCE_NAMEField;
        
        /// <summary>
        /// Shared map from child element name to wrapper type, filled once by the static
        /// constructor and given to the runtime through LocalElementsDictionary.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
        
        /// <summary>
        /// Shared model of the expected child sequence, built once and returned by GetContentModel.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        /// Wraps an XElement as a source description through the shared type manager.
        /// </summary>
        public static explicit operator typeSOURCE(global::System.Xml.Linq.XElement xe)
        {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<typeSOURCE>(xe, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Runs once per type before first use. The dictionary must be created before
        /// BuildElementDictionary adds to it; otherwise the Add calls would hit a null field.
        /// </summary>
        static typeSOURCE()
        {
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();
            // Records the child order SOURCE_NAME, SOURCE_URI, PARTY_IDREF as a sequence of named
            // entries.
            contentModel = new global::Xml.Schema.Linq.SequenceContentModelEntity(new global::Xml.Schema.Linq.ContentModelEntity[] {
                        new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("SOURCE_NAME", "http://www.bmecat.org/bmecat/2005")),
                        new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("SOURCE_URI", "http://www.bmecat.org/bmecat/2005")),
                        new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PARTY_IDREF", "http://www.bmecat.org/bmecat/2005"))});
        }

        public typeSOURCE()
        {
        }
        
        /// <summary>
        /// List of SOURCE_NAME child elements, backed by this element's XML.
        /// </summary>
        public global::System.Collections.Generic.IList<global::www.bmecat.org.bmecat.Item2005.SOURCE_NAME> SOURCE_NAME
        {
            get
            {
                // Lazy creation: the list wrapper is built on first access and reused afterwards,
                // so repeated reads return the same object.
                if ((this.SOURCE_NAMEField == null))
                {
                    // Binds the list to this element and the qualified SOURCE_NAME name, so list
                    // operations act on this element's children of that name.
                    this.SOURCE_NAMEField = new global::Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.SOURCE_NAME>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("SOURCE_NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.SOURCE_NAMEField;
            }
            set
            {
                // Assigning null only clears the cached field; this branch makes no change to the
                // XML, and the next read builds a fresh list.
                if ((value == null))
                {
                    this.SOURCE_NAMEField = null;
                }
                else
                {
                    if ((this.SOURCE_NAMEField == null))
                    {
                        // With no cached list, Initialize builds one from the supplied items and
                        // stores it.
                        this.SOURCE_NAMEField = global::Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.SOURCE_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("SOURCE_NAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        // An existing list is kept and its contents replaced through SetList, so a
                        // list obtained from an earlier read remains the cached object.
                        global::Xml.Schema.Linq.XTypedServices.SetList(this.SOURCE_NAMEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Single SOURCE_URI child, read and written by name.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.SOURCE_URI SOURCE_URI
        {
            get
            {
                // Looks up the child by its qualified name in the schema namespace.
                global::System.Xml.Linq.XElement e = this.GetElement(global::System.Xml.Linq.XName.Get("SOURCE_URI", "http://www.bmecat.org/bmecat/2005"));
                // The cast turns the found XElement into the SOURCE_URI wrapper through that
                // type's explicit conversion.
                return ((global::www.bmecat.org.bmecat.Item2005.SOURCE_URI)(e));
            }
            set
            {
                // Writes or replaces the child with the given qualified name.
                this.SetElement(global::System.Xml.Linq.XName.Get("SOURCE_URI", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// PARTY_IDREF child, accessed the same way as SOURCE_URI.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.PARTY_IDREF PARTY_IDREF
        {
            get
            {
                global::System.Xml.Linq.XElement e = this.GetElement(global::System.Xml.Linq.XName.Get("PARTY_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return ((global::www.bmecat.org.bmecat.Item2005.PARTY_IDREF)(e));
            }
            set
            {
                this.SetElement(global::System.Xml.Linq.XName.Get("PARTY_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
        {
            get
            {
                // Returns the static map, so every instance gives the runtime the same three
                // entries.
                return localElementDictionary;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // Qualified schema name of the source type.
                return global::System.Xml.Linq.XName.Get("typeSOURCE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return global::Xml.Schema.Linq.SchemaOrigin.Fragment;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Copy of this element, including its child elements.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone()
        {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Registers the three child names with their wrapper types. Dictionary.Add throws on a
        /// duplicate key, so this method works only on the first call, which the static constructor
        /// makes.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("SOURCE_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.SOURCE_NAME));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("SOURCE_URI", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.SOURCE_URI));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PARTY_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.PARTY_IDREF));
        }
        
        /// <summary>
        /// Returns the sequence built in the static constructor instead of the default model,
        /// because this type has child elements.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }
    /// <summary>
    /// There are no comments for typeSTRING00020 in the schema.
    /// </summary>
    public sealed class typeSTRING00020
    {
        
        /// <summary>
        /// Holder class; the constructor is private so no instance exists.
        /// </summary>
        private typeSTRING00020()
        {
        }
        
        /// <summary>
        /// A string of 1 to 20 characters: "ABC" passes, while a 21-character value or an empty
        /// string fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new global::Xml.Schema.Linq.RestrictionFacets((global::Xml.Schema.Linq.RestrictionFlags.MinLength | global::Xml.Schema.Linq.RestrictionFlags.MaxLength), null, 0, 0, null, null, 20, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
    }
    /// <summary>
    /// There are no comments for typeSTRING00050 in the schema.
    /// </summary>
    public sealed class typeSTRING00050
    {
        
        /// <summary>
        /// Holder class only; callers use the static TypeDefinition.
        /// </summary>
        private typeSTRING00050()
        {
        }
        
        /// <summary>
        /// Same shape with a maximum of 50: 50 characters pass, 51 fail, and an empty string fails
        /// because the minimum length is 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new global::Xml.Schema.Linq.RestrictionFacets((global::Xml.Schema.Linq.RestrictionFlags.MinLength | global::Xml.Schema.Linq.RestrictionFlags.MaxLength), null, 0, 0, null, null, 50, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
    }
}
