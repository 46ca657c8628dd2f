/*
 * Holds a named, numbered subscription with an ordered list of segments.
 */
using System;
using System.Collections.Generic;

namespace PELLATOR.Business.Objects.Subscriptions
{
    [Serializable]
    public class Subscription
    {
        private List<SubscriptionSegment> mSegments;

        public Subscription()
        {
            mSegments = new List<SubscriptionSegment>();
        }

        public string Name { get; set; }
        public int Number { get; set; }

        public IEnumerable<SubscriptionSegment> Segments
        {
            get
            {
                return mSegments;
            }
            set
            {
                // Copies the given sequence into a new list, so later changes to the source do not
                // reach the subscription; a null value throws ArgumentNullException from the List
                // constructor.
                mSegments = new List<SubscriptionSegment>(value);
            }
        }

        public void AddSegment(SubscriptionSegment segment)
        {
            mSegments.Add(segment);
        }
    }
}
