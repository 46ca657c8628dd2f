/*
 * Registers filters for automation by name: adding pairs a name with an NiFilterItem, and removal
 * takes only the name.
 */
using Ni = GalmeVio.Common;

namespace GalmeVio.Framework.Filter.Automatisierung
{
  public interface NiAutomatisierung
  {
    void AutomatisiertenFilterEntfernen(string pName);
    void AutomatisiertenFilterHinzufuegen(string pName, GalmeVio.Filter.NiFilterItem pExportFilter);
  }
}
