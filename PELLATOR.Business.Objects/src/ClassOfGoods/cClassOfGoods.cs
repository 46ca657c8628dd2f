/*
 * Holds a class of goods as an id, an identifier string and a description. The parameterless
 * constructor leaves all three at their defaults, 0 and null.
 */
using System;

namespace PELLATOR.Business.Objects.ClassOfGoods
{
    [Serializable()]
    public class cClassOfGoods : IIdentifiable
    {
        public cClassOfGoods() { }

        public cClassOfGoods(int id, string identifier, string description)
        {
            this.PrpId = id;
            this.PrpIdentfier = identifier;
            this.PrpDescription = description;
        }

        #region IIdentifiable Members

        public int PrpId { get; set; }

        #endregion

        public string PrpIdentfier { get; set; }

        public string PrpDescription { get; set; }
    }
}
