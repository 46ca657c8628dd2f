/*
 * A list of pickup entries plus one collector name. The name starts as null.
 */
using System;
using System.Collections.Generic;

namespace PELLATOR.Business.Objects.Pickup
{
    [Serializable]
    public class cPickupHistory : List<IPickup>
    {
        public String PrpCollector { get; set; }
    }
}
