/*
 * Contract for objects identified by a settable Guid, PrpGlobalId.
 */
using System;

namespace PELLATOR
{
    public interface IGloballyIdentifiable
    {
         Guid PrpGlobalId { get; set; }
    }
}
