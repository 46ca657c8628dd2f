/*
 * Customer export filter that adds only a read-only Name to NiFilterItem.
 */
using System;

namespace GalmeVio.Filter.Kunden.Export
{
  public interface NiKundenExportFilter : NiFilterItem
  {
    String Name { get; }
  }
}
