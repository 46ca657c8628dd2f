/*
 * Wraps a PACKING_UNIT_DESCR element of the BMEcat 2005 namespace that carries only text, exposed
 * as a string through TypedValue. It has no child-element map and reports the default content
 * model to the LinqToXsd type manager. Its Load, Parse, Save and Clone members mirror those of the
 * other element wrappers.
 */
using System;
using System.Text;
using System.Xml.Schema;
using System.Xml.Linq;

using System.Diagnostics;
using System.IO;

using Xml.Schema.Linq;

namespace www.bmecat.org.bmecat.Item2005
{
	public class PACKING_UNIT_DESCR : XTypedElement, IXMetaData
	{
		public static explicit operator PACKING_UNIT_DESCR(XElement xe) 
		{
			return XTypedServices.ToXTypedElement<PACKING_UNIT_DESCR>(xe, LinqToXsdTypeManager.Instance); 
		}
		
		public PACKING_UNIT_DESCR() 
		{
		}
		
		/// <summary>
		/// Reads the element's content parsed as the built-in xs:string type. Writes go through
		/// SetValueWithValidation against dtSTRING.TypeDefinition, passing the property name as a
		/// string.
		/// </summary>
		public string TypedValue 
		{
			get
			{
				XElement item = this.Untyped;
				return XTypedServices.ParseValue<string>(item, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set
			{
				SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
			}
		}
		
		/// <summary>
		/// Holds an atomic validator built on the schema's built-in string type. Its private
		/// constructor keeps it from being instantiated.
		/// </summary>
		private class PACKING_UNIT_DESCR1LocalType
		{
			private PACKING_UNIT_DESCR1LocalType()
			{
			}
			
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName
		{
			get
			{
				return XName.Get("PACKING_UNIT_DESCR", "http://www.bmecat.org/bmecat/2005");
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin
		{
			get
			{
				return SchemaOrigin.Element;
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager
		{
			get
			{
				return LinqToXsdTypeManager.Instance;
			}
		}
		
		public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
		{
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		
		public static PACKING_UNIT_DESCR Load(string xmlFile)
		{ 
			return XTypedServices.Load<PACKING_UNIT_DESCR>(xmlFile); 
		} 
		
		public static PACKING_UNIT_DESCR Load(XDocument xmlFile)
		{ 
			return XTypedServices.Load<PACKING_UNIT_DESCR>(xmlFile); 
		} 
		
		public static PACKING_UNIT_DESCR Parse(string xml)
		{ 
			return XTypedServices.Parse<PACKING_UNIT_DESCR>(xml); 
		}
				
		public override XTypedElement Clone() 
		{ 
			return XTypedServices.CloneXTypedElement<PACKING_UNIT_DESCR>(this); 
		}
		
		/// <summary>
		/// The default content model fits an element with text content and no child elements.
		/// </summary>
		ContentModelEntity IXMetaData.GetContentModel()
		{
			return ContentModelEntity.Default;
		}
	}
}
