/*
 * Keeps a category node together with a list of article ids. Both constructors create an empty
 * list, so Articles is never null after construction, and callers add ids to the returned list.
 */
using System;
using System.Collections.Generic;

namespace PELLATOR.Business.Objects.Categories
{
    [Serializable()]
    public class cArticleCategory : cCategory
    {
        #region constructors

        public cArticleCategory() {
            Articles = new List<int>();
        }

        /// <summary>
        /// Id, parent id, name and type code are handed unchanged to cCategory.
        /// </summary>
        public cArticleCategory(int id, int parentId, string name, int typeCode):
            base(id, parentId, name, typeCode)
        {
            Articles = new List<int>();
        }

        #endregion

        #region properties

        // HInweis: IList ist nicht serialisierbar!
        public IList<int> Articles { get;  private set; }

        #endregion

    }
}
