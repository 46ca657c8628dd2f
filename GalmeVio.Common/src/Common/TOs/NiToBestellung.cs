/*
 * Aggregates a whole order: customer, delivery and billing addresses, dates, positions, shipping
 * and payment data, fees, credits, twenty free-text slots and a status. The net, gross, VAT and
 * weight totals have getters only. An implementation must compute or hold them itself, and callers
 * cannot overwrite them.
 */
namespace GalmeVio.Common.TOs
{
	using System;
	using System.Collections.Generic;

	using Common.TKs;

	public interface NiToBestellung : NiTo
	{
		string AuftragsNr { get; set; }
		string AuftragsArt { get; set; }
		string BestellNrExtern { get; set; }

		string Kommentar { get; set; }

		NiToKunde Kunde { get; set; }

		/// <summary>
		/// Lieferadresse and Rechnungsadresse are separate references, so they can point to the
		/// same NiToAdresse or to different ones.
		/// </summary>
		NiToAdresse Lieferadresse { get; set; }
		NiToAdresse Rechnungsadresse { get; set; }
		DateTime BestellDatum { get; set; }
		DateTime LieferDatum { get; set; }

		List<NiToBestellPosition> Positionen { get; set; }
		NiToVersandInformation VersandInformation { get; set; }
		NiToZahlungsInformation ZahlungsInformation { get; set; }
		List<NiToGebuehr> Gebuehren { get; set; }
		List<NiToGutschrift> Gutschriften { get; set; }

		NiTkBestellung Tk { get; set; }

		string Verkaeufer { get; set; }

		string Freifeld1 { get; set; }
		string Freifeld2 { get; set; }
		string Freifeld3 { get; set; }
		string Freifeld4 { get; set; }
		string Freifeld5 { get; set; }
		string Freifeld6 { get; set; }
		string Freifeld7 { get; set; }
		string Freifeld8 { get; set; }
		string Freifeld9 { get; set; }
		string Freifeld10 { get; set; }
		string Freifeld11 { get; set; }
		string Freifeld12 { get; set; }
		string Freifeld13 { get; set; }
		string Freifeld14 { get; set; }
		string Freifeld15 { get; set; }
		string Freifeld16 { get; set; }
		string Freifeld17 { get; set; }
		string Freifeld18 { get; set; }
		string Freifeld19 { get; set; }
		string Freifeld20 { get; set; }

		/// <summary>
		/// Status is a free string here, while NiToArtikel uses a NiToStatus object for the same
		/// purpose.
		/// </summary>
		string Status { get; set; }

		double BestellwertNetto { get; }
		double BestellwertBrutto { get; }
		double MwStGesamt { get; }
		double GesamtGewicht { get; }

		/// <summary>
		/// Links this order to other NiToBestellung instances, so orders can refer to one another.
		/// </summary>
		List<NiToBestellung> ZugehoerigeAuftraege { get; set; }
	}
}
