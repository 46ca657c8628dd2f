/*
 * Customer export-update filter that adds only a read-only Name to NiFilterItem.
 */
using System;

namespace GalmeVio.Filter.Kunden.ExportUpdate
{
  public interface NiKundenExportUpdateFilter : NiFilterItem
  {
    String Name { get; }
  }
}
