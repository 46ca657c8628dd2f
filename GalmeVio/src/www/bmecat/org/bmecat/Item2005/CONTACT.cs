/*
 * Wraps a CONTACT element whose content is a single string rather than child elements. Reads parse
 * the element text as xs:string, and writes go through SetValueWithValidation against a validator
 * built once in a nested holder class; the IXMetaData members report the element name, the shared
 * type manager and the default content model suited to text-only content.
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
    public class CONTACT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// Holder for the validator alone: its private constructor means no instance is ever made,
        /// and its static constructor builds TypeDefinition on first access.
        /// </summary>
        private class CONTACT1LocalType
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition;
            static CONTACT1LocalType()
            {
                CONTACT1LocalType.TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null);
            }
            private CONTACT1LocalType()
            {
            }
        }
        /// <summary>
        /// Wraps an existing XElement, as in (CONTACT)element.
        /// </summary>
        public static explicit operator CONTACT(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CONTACT>(xe, LinqToXsdTypeManager.Instance);
        }
        public CONTACT()
        {
        }
        public string TypedValue
        {
            get
            {
                System.Xml.Linq.XElement untyped;
                untyped = this.Untyped;
                // Parses the current text of Untyped on each read with no cached value, so edits
                // made to the XElement show up on the next read.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(untyped, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // The value reaches the XML only after validation against TypeDefinition, with
                // "TypedValue" passed as the property name.
                this.SetValueWithValidation(value, "TypedValue", CONTACT1LocalType.TypeDefinition);
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("CONTACT", "http://www.bmecat.org/bmecat/2005");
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
        /// Writes the wrapped element itself into the caller's stream in the given encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// The string is a file path or URI; XML text goes to Parse instead.
        /// </summary>
        public static CONTACT Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CONTACT>(xmlFile);
        }

        public static CONTACT Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CONTACT>(xmlFile);
        }

        public static CONTACT Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<CONTACT>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // Default content model, since the element holds text and has no child elements to
            // order.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
