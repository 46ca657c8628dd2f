/*
 * A booking with date, payer data, gross amount and purpose, linked to an order both as the
 * Auftrag object and as the separate AuftragsNr text.
 */
namespace GalmeVio.Common.TOs
{
	using System;

	using Common.TKs;

	public interface NiToBuchung : NiTo
	{
		DateTime Datum { get; set; }
		string Name { get; set; }
		string Firma { get; set; }
		string AuftragsNr { get; set; }
		double Bruttobetrag { get; set; }
		double BruttoAuftragsDifferenz { get; set; }
		string Verwendungszweck { get; set; }
		string TransaktionsID { get; set; }
		NiToBestellung Auftrag { get; set; }

		NiTkBuchung Tk { get; set; }
	}
}
