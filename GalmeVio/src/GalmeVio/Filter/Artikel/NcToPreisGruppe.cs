/*
 * Carries a price group as a transfer object with Name, Bezeichnung and Beschreibung. Only the
 * last two get a caption and an index in NaFeldInformation, while Name gets false.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Artikel
{
	/// <summary>
	///     Preis-Gruppen-Transfer-Objekt
	/// </summary>
	public class NcToPreisGruppe : NcTo, NiToPreisGruppe
	{
		#region Props

		#endregion

		#region ctor

		public NcToPreisGruppe()
		{
			// Only Tk is set here, and all strings start as null.
			Tk = new NcTkPreisGruppe();
		}

		#endregion

		public NiTkPreisGruppe Tk { get; set; }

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
