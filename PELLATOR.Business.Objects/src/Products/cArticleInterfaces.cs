/*
 * Declares the article contracts: an article with vendor and VAT data, the models of an article
 * with barcodes and attribute lists, mappings that tie attribute types to indexes, and per-vendor
 * purchase details. IModel reads and writes its attribute names, values and short values through
 * an IAttributeMapping.
 */
using System.Collections.Generic;

namespace PELLATOR.Business.Objects.Products
{
    public interface IArticle : IIdentifiable
    {
        string PrpArticleNumber { get; set; }
        string PrpTitle { get; set; }
        int PrpMainVendorId { get; set; }
        string PrpClassOfGoodsIdentifier { get; set; }
        string PrpMainVendorArticleNumber { get; set; }
        int PrpMainVendorOrderDuration { get; set; }
        List<int> PrpVendorIds { get; }
        int PrpVATCode { get; set; }
        List<string> PrpVariableFields { get; }
    }

    public interface IArticleAttributeMapping
    {
        int PrpArticleId { get; }
        List<IAttributeMapping> PrpMappings { get; }
    }

    public interface IAttributeMapping
    {
        string PrpAttributeTypeName { get; }
        eArticleAttribute PrpAttributeType { get; }
        int PrpAttributeIndex { get; }
    }

    public interface IModel : IIdentifiable
    {
        int PrpArticleId { get; set; }
        /// <summary>
        /// The barcode and attribute lists are get-only, so callers fill them in place.
        /// </summary>
        List<string> PrpExternalBarcodes { get; }
        string PrpInternalBarcode { get; set; }
        List<string> PrpAttributeNames { get; }
        List<string> PrpAttributes { get; }
        List<string> PrpShortAttributes { get; }
        bool IsLocked { get; set; }

        /// <summary>
        /// Each setter and getter takes a mapping rather than a raw index, so the implementation
        /// decides how PrpAttributeIndex and PrpAttributeType select an entry in PrpAttributeNames,
        /// PrpAttributes or PrpShortAttributes.
        /// </summary>
        void SetAttributeName(IAttributeMapping mapping);
        void SetAttributeValue(IAttributeMapping mapping, string attributeValue);
        void SetAttributeShortValue(IAttributeMapping mapping, string attributeValue);
        string GetAttributeName(IAttributeMapping mapping);
        string GetAttributeValue(IAttributeMapping mapping);
        string GetShortAttributeValue(IAttributeMapping mapping);
    }

    public interface IPurchaseDetails
    {
        int PrpProductId { get; set; }
        int PrpVendorId { get; set; }
        int PrpOrderDuration { get; set; }
        int PrpOrderNumber { get; set; }
    }
}
