/*
 * Stock export filter that adds only a read-only Name to NiFilterItem.
 */
using System;

namespace GalmeVio.Filter.Bestaende.Export
{
  public interface NiBestaendeExportFilter : NiFilterItem
  {
    String Name { get; }
  }
}
