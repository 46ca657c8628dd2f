/*
 * Returns a new list of the items in sourceList that filter.IsInFilter accepts, kept in their
 * original order with duplicates kept. The source list is not changed.
 */
using System.Collections.Generic;

namespace PELLATOR.PaketNeutral.Filters
{
    public static class cFilterMethod<T>
    {
        public static IList<T> Filter(IList<T> sourceList, IFilter<T> filter)
        {
            List<T> returnValue = new List<T>();
            foreach (T source in sourceList)
            {
                if (filter.IsInFilter(source))
                {
                    returnValue.Add(source);
                }
            }

            return returnValue;
        }
    }
}
