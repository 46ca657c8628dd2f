/*
 * Holds one typed attribute value of an article. The constructor sets the strings to empty and
 * Type to Unknown, while ArticlePrimkey and AttributeNumber stay 0.
 */
using System;

namespace PELLATOR.Business.Objects.Products
{
    [Serializable]
    public class ArticleAttribute
    {
        public ArticleAttribute()
        {
            this.TypeName = String.Empty;
            this.Value = String.Empty;
            this.Type = eArticleAttribute.Unknown;
        }

        public Int32 ArticlePrimkey { get; set; }
        public String TypeName { get; set; }
        public eArticleAttribute Type { get; set; }
        public String Value { get; set; }      
        public int AttributeNumber { get; set; }
    }
}
