/*
 * Carries a customer group as a transfer object with Name, Bezeichnung and Beschreibung, shaped
 * like the price group object. Name is marked with NaFeldInformation(false), and the other two get
 * a caption and an index.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Kunden
{
	/// <summary>
	///     Kunden-Gruppen-Transfer-Klasse
	/// </summary>
	public class NcToKundenGruppe : NcTo, NiToKundenGruppe
	{
		#region Props

		#endregion

		#region ctor

		public NcToKundenGruppe()
		{
			// Only Tk is set, and the three strings stay null until assigned.
			Tk = new NcTkKundenGruppe();
		}

		#endregion

		public NiTkKundenGruppe Tk { get; set; }

		#region Props

		[NaFeldInformation(false)]
		public string Name{ get; set; }

		[NaFeldInformation(@"Bezeichnung", 0)]
		public string Bezeichnung{ get; set; }

		[NaFeldInformation(@"Beschreibung", 1)]
		public string Beschreibung{ get; set; }

		#endregion
	}
}
