/*
 * Tells whether searchString occurs anywhere in compareBase using ordinal Contains. It can first
 * lowercase both strings with the current culture to ignore case, and the default constructor does
 * so. An empty searchString always matches, and null arguments throw.
 */
using System;
using System.Linq;

namespace PaketNeutral.Comparers
{
    public class cStringContainmentComparer : IStringComparer
    {
        private bool mIgnoreCase;

        public cStringContainmentComparer()
        {
            mIgnoreCase = true;
        }

        public cStringContainmentComparer(bool ignoreCase)
        {
            mIgnoreCase = ignoreCase;
        }

        public bool Compare(string compareBase, string searchString)
        {
            if (mIgnoreCase)
            {
                compareBase = compareBase.ToLower();
                searchString = searchString.ToLower();
            }

            return compareBase.Contains(searchString);
        }
    }
}
