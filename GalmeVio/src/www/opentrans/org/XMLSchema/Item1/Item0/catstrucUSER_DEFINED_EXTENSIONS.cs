/*
 * Treats a catstrucUSER_DEFINED_EXTENSIONS element in the opentrans 1.0 namespace as a LINQ to XSD
 * typed element with no declared children. XTypedServices does the cast and the clone, and the
 * bmecat 2005 type manager instance handles type lookup for both the cast and the metadata.
 */
using System;
using Xml.Schema.Linq;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Diagnostics;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
		/// <remarks>
		/// Type: anonymous</remarks>		
		public class catstrucUSER_DEFINED_EXTENSIONS : XTypedElement, IXMetaData
		{ 
			/// <summary>
			/// The explicit cast wraps the given XElement and uses the same manager instance that
			/// TypeManager exposes.
			/// </summary>
			public static explicit operator catstrucUSER_DEFINED_EXTENSIONS(XElement xe)
			{
				return XTypedServices.ToXTypedElement<catstrucUSER_DEFINED_EXTENSIONS>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
			}
            public catstrucUSER_DEFINED_EXTENSIONS() { }
		#region IXMetaData Members
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName
		{
			get { return XName.Get("catstrucUSER_DEFINED_EXTENSIONS", "http://www.opentrans.org/XMLSchema/1.0"); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin
		{
			get { return SchemaOrigin.Fragment;}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager
		{
			get { return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; }
		}

		/// <summary>
		/// Cloning goes through XTypedServices so that the copy keeps this typed class.
		/// </summary>
		public override XTypedElement Clone()
		{
			return XTypedServices.CloneXTypedElement<catstrucUSER_DEFINED_EXTENSIONS>(this);
		}
		ContentModelEntity IXMetaData.GetContentModel()
		{
			return ContentModelEntity.Default;
		}
		#endregion
		}
}
