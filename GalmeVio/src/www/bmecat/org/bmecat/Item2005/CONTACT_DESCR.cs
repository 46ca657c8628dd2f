/*
 * Wraps a CONTACT_DESCR element that carries one string value and no child elements. The
 * TypedValue getter parses the element text as xs:string each time it is read, and the setter
 * writes only after SetValueWithValidation checks the value against a validator created once in a
 * nested holder class. The IXMetaData members give the library the element name, the shared type
 * manager and the default content model that fits text-only content.
 */
using System;
using System.Text;
using www.bmecat.org.bmecat.Item2005;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Web;
using System.Xml;
using System.Xml.Schema;
using System.Web.Configuration;
using System.IO;
using System.Windows;
using System.Xml.Linq;
using Renci.SshNet;
using Renci.SshNet.Common;
using BytesRoad.Net.Ftp;
using HtmlAgilityPack;
using System.Diagnostics;

namespace www.bmecat.org.bmecat.Item2005
{
    public class CONTACT_DESCR : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// Exists only to hold the static validator; the private constructor blocks instances, and
        /// the static constructor creates TypeDefinition the first time it is touched.
        /// </summary>
        private class CONTACT_DESCR1LocalType
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition;
            static CONTACT_DESCR1LocalType()
            {
                // The validator is built on the built-in xs:string type, the same type the getter
                // parses with.
                CONTACT_DESCR1LocalType.TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null);
            }
            private CONTACT_DESCR1LocalType()
            {
            }
        }
        /// <summary>
        /// Wraps an existing XElement, as in (CONTACT_DESCR)element, using the shared type manager.
        /// </summary>
        public static explicit operator CONTACT_DESCR(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CONTACT_DESCR>(xe, LinqToXsdTypeManager.Instance);
        }

        public CONTACT_DESCR()
        {
        }

        public string TypedValue
        {
            get
            {
                System.Xml.Linq.XElement untyped;
                untyped = this.Untyped;
                // No value is cached: each read parses the text currently held by Untyped, so
                // changes made directly to the XElement appear on the next read.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(untyped, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validation runs before the write, so a value rejected by TypeDefinition never
                // reaches the XML.
                this.SetValueWithValidation(value, "TypedValue", CONTACT_DESCR1LocalType.TypeDefinition);
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("CONTACT_DESCR", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes the wrapped element itself into the caller's stream using pEncoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// Reads from a file path or URI; for XML text held in a string use Parse.
        /// </summary>
        public static CONTACT_DESCR Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CONTACT_DESCR>(xmlFile);
        }

        public static CONTACT_DESCR Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CONTACT_DESCR>(xmlFile);
        }

        public static CONTACT_DESCR Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<CONTACT_DESCR>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // Copies the underlying XML, so the clone can be edited without touching this element.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // Default content model, since only text content has to be handled and there are no
            // child elements to order.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
