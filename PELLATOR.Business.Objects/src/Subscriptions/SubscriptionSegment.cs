/*
 * A serializable name and number pair for one segment of a subscription.
 */
using System;

namespace PELLATOR.Business.Objects.Subscriptions
{
    [Serializable]
    public class SubscriptionSegment
    {
        public SubscriptionSegment()
        {
        }

        public string Name { get; set; }
        public int Number { get; set; }
    }
}
