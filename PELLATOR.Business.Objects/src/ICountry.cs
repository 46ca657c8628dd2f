using PELLATOR.Business.Objects;


namespace PELLATOR.Business.Objects
{
    /// <summary>
    /// The EU check and comparison belong to the country, so callers do not compare codes
    /// themselves.
    /// </summary>
    public interface ICountry
    {
        string PrpDisplayName { get; }
        string PrpCodeIsoTwoLetter { get; }

        bool IsInEuropeanCommunity();
        /// <summary>
        /// Compares with another country.
        /// </summary>
        bool IsSame(ICountry country);
        bool IsValid();
    }

    /// <summary>
    /// eNewsType entspricht den Events aus der Datenbank
    /// junctive!
    /// </summary>
    public enum eNewsType
    {
        /// <summary>
        /// Event and PellaTorEvent are separate members; do not merge them.
        /// </summary>
        Information = 0,
        Warning = 1,
        Promotion = 2,
        Explanation = 3,
        Newsletter = 4,
        Update = 5,
        Event = 6, //Event ist das alte Event in der Datenbank
        PellaTorEvent = 7//Das neue Eventprogramm
    }
}
