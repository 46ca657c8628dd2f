namespace PELLATOR.Business.Objects.Products
{
    /// <summary>
    /// Unknown = 0 is the value of an unset attribute.
    /// </summary>
    public enum eArticleAttribute
    {
        Unknown = 0,
        Size = 1,
        Color = 2,
        Length = 3,
        Width = 4,
        Cup = 5
    }

    /// <summary>
    /// The three special groups sit at 97 to 99, apart from the numbered groups, so more numbered
    /// groups can be added below them.
    /// </summary>
    public enum eArticlePriceGroup
    {
        Unknown = 0,
        Group1 = 1,
        Group2 = 2,
        Group3 = 3,
        Group4 = 4,
        Group5 = 5,
        GroupSpecial = 97,
        GroupRecommended = 98,
        GroupPurchase = 99
    }

    /// <summary>
    /// None = 0 is the default for articles without a web state.
    /// </summary>
    public enum eArticleWebState
    {
        None = 0,
        RunOut = 1, //'Restmenge',
        Order = 2, //Bestellware'
        Root = 3, //Wurzelsortiment'
        Prebooked = 4, //'Im voraus parken'
        Locked = 5, //'Gesperrt',
        System = 6, //'SystemArtikel',
        ThirdPartyStorage = 7, //'NecessarilyDrop'
        Inactive = 8, //besonderer Artikel, wird aus guten Gründen aus der Web-DB entfernt
        ForInfo = 9,
        OnRequest = 10,
    }
}
