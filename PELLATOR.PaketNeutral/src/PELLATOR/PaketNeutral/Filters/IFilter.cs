using System.Collections.Generic;

namespace PELLATOR.PaketNeutral.Filters
{
    /// <summary>
    /// Filter über Elemente vom Typ T: prüft ein Element oder liefert die passenden Elemente einer Liste.
    /// </summary>
    public interface IFilter<T>
    {
        bool IsInFilter(T item);
        IList<T> Filter(IList<T> items);
    }
}
