/*
 * Card data for NiToKunde; KartenNr is a long and so loses leading zeros, while Pruefziffer is an
 * int.
 */
namespace GalmeVio.Common.TOs
{
	using System;

	using Common.TKs;

	public interface NiToKreditkarte : NiTo
	{
		string Inhaber { get; set; }
		NeKreditkartenArten Kartenart { get; set; }
		long KartenNr { get; set; }
		int Pruefziffer { get; set; }
		DateTime GueltigBis { get; set; }

		NiTkKreditkarte Tk { get; set; }
	}
}
