/*
 * Carries one price entry as a transfer object: a nested price group plus quantity threshold, net,
 * gross and special prices, all stored as double without checks. Its Tk is created in the
 * constructor.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Artikel
{
	public class NcToArtikelPreis : NcTo, NiToArtikelPreis
	{
		#region Props

		#endregion

		#region ctor

		public NcToArtikelPreis()
		{
			Tk = new NcTkArtikelPreis();
		}

		#endregion

		/// <summary>
		/// The constructor does not create this, so it stays null until assigned.
		/// </summary>
		[NaInnerToInformation(@"Preisgruppe")]
		public NiToPreisGruppe PreisGruppe{ get; set; }

		[NaFeldInformation(@"Gültig ab Menge", 1)]
		public double AbMenge{ get; set; }

		[NaFeldInformation(@"Netto-Preis", 2)]
		public double Nettopreis{ get; set; }

		[NaFeldInformation(@"Brutto-Preis", 3)]
		public double Bruttopreis{ get; set; }

		[NaFeldInformation(@"Netto-Sonderpreis", 4)]
		public double NettoSonderpreis{ get; set; }

		[NaFeldInformation(@"Brutto-Sonderpreis", 5)]
		public double BruttoSonderpreis{ get; set; }

		public NiTkArtikelPreis Tk { get; set; }
	}
}
