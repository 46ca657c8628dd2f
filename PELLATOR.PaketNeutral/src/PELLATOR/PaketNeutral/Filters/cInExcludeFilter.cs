/*
 * Wraps another IFilter and either passes its decision through or inverts it, depending on
 * InclusionMode, which defaults to Exclude. In Include mode an item is kept when the inner filter
 * keeps it, and in Exclude mode when the inner filter rejects it. With no inner filter, Include
 * keeps nothing and Exclude keeps everything. The per-item IsInFilter and the list-based Filter
 * follow the same rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELLATOR.PaketNeutral.Filters
{
    public class cInExcludeFilter<T> : IFilter<T>
    {
        private eInclusionMode mMode = eInclusionMode.Exclude;

        public enum eInclusionMode
        {
            Exclude = 0,
            Include = 1
        }

        private IFilter<T> mFilter;

        public cInExcludeFilter(IFilter<T> nextFilter)
        {
            mFilter = nextFilter;
        }

        public virtual eInclusionMode InclusionMode
        {
            get
            {
                return this.mMode;
            }
            set
            {
                this.mMode = value;
            }
        }

        public bool IsInFilter(T item)
        {
            if (mMode == eInclusionMode.Include)
            {
                return mFilter == null ? false : mFilter.IsInFilter(item);
            }
            else
            {
                return mFilter == null ? true : !mFilter.IsInFilter(item);
            }
        }

        public IList<T> Filter(IList<T> items)
        {
            if (mMode == eInclusionMode.Include)
            {
                return FilterIncluded(items);
            }
            else
            {
                return FilterExcluded(items);
            }
        }

        private IList<T> FilterIncluded(IList<T> objects)
        {
            IList<T> returnResult = new List<T>();

            //filter in inner filter
            if (this.mFilter != null)
            {
                // The inner filter runs once on the whole list. The loop then keeps, in original
                // order, the items found in that result by Contains, which uses Equals.
                IList<T> preFiltered = mFilter.Filter(objects);
                foreach (T item in objects)
                {
                    if (preFiltered.Contains(item))
                    {
                        returnResult.Add(item);
                    }
                }
            }

            return returnResult;
        }

        private IList<T> FilterExcluded(IList<T> items)
        {
            IList<T> returnResult = new List<T>();

            if (mFilter != null)
            {
                // Example: items [a, b, c] whose inner result is [b] give [a, c].
                IList<T> preFiltered = mFilter.Filter(items);
                foreach (T item in items)
                {
                    //include in result if item is not contained in pre filter
                    if (!preFiltered.Contains(item))
                    {
                        returnResult.Add(item);
                    }
                }
            }
            else
            {
                //if no inner filter, return all after normal filter
                returnResult = items;
            }
            // With no inner filter, the caller's own list instance is returned rather than a new
            // list.
            return returnResult;
        }
    }
}
