/*
 * FilterItemGroups has no setter, yet the List it returns stays mutable.
 */
namespace GalmeVio.Filter
{
	using System.Collections.Generic;

	public interface NiFilter
	{
		#region	Funktionen
		List<NiFilterItemGroup> FilterItemGroups { get; }
		#endregion
	}
}
