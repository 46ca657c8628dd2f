/*
 * A filter item names its system, flags automation and maps setting names to factory delegates.
 */
namespace GalmeVio.Filter
{
	using System.Collections.Generic;

	using Framework.General.Vorgaenge;

	/// <summary>
	/// Each factory builds a settings control from a name, the import and export items and a
	/// NiVorgang.
	/// </summary>
	public delegate NiFilterItemEinstellung NdItemEinstellungErzeugen(string pName, NiFilterItem pImportFilter, NiFilterItem pExportFilter, NiVorgang pVorgang);

	public interface NiFilterItem
	{
		string FilterSystem { get; }
		bool Automatisiert { get; }
		Dictionary<string, NdItemEinstellungErzeugen> ItemBezogeneEinstellungen { get; }
	}
}
