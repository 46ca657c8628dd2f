/*
 * Declares article text as an article id with a text, and a serializable class that adds an ISO
 * language code, a type code and an ArticleTextType.
 */
using System;
using PELLATOR.Business.Objects.Text;

namespace PELLATOR.Business.Objects.Text
{
    public interface IArticleText
    {
        int PrpArticleId { get; set; }
        string PrpText { get; set; }
    }

    [Serializable]
    public class cArticleText : IArticleText
    {
        /// <summary>
        /// Leaves every field at its default: id 0 and null text, codes and type.
        /// </summary>
        public cArticleText() { }
        public cArticleText(int articleId, string text)
        {
            mArticleId = articleId;
            mText = text;
        }
        /// <summary>
        /// Chains to the two-argument constructor and then sets PrpType only. PrpIsoLanguageCode
        /// and PrpTypeCode stay null unless they are set separately, even though the type object
        /// carries its own codes.
        /// </summary>
        public cArticleText(int articleId, string text, ArticleTextType type) : this(articleId, text)
        {
            PrpType = type;
        }

        private int mArticleId;
        public int PrpArticleId
        {
            get { return mArticleId; }
            set { mArticleId = value; }
        }

        private string mText;
        public string PrpText
        {
            get { return mText; }
            set { mText = value; }
        }

        private string mIsoLanguageCode;
        public string PrpIsoLanguageCode
        {
            get { return mIsoLanguageCode; }
            set { mIsoLanguageCode = value; }
        }

        private string mTypeCode;
        public string PrpTypeCode
        {
            get { return mTypeCode; }
            set { mTypeCode = value; }
        }

        public ArticleTextType PrpType { get; set; }
    }
}
