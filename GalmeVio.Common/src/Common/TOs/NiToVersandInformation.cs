/*
 * Shipping data of an order: method names, gross and net fees with tax rate, tracking number and
 * shipping date.
 */
namespace GalmeVio.Common.TOs
{
	using System;

	using Common.TKs;

	public interface NiToVersandInformation : NiTo
	{
		string Name { get; set; }
		string Bezeichnung { get; set; }
		string Beschreibung { get; set; }
		double VersandgebuehrenBrutto { get; set; }
		double VersandgebuehrenNetto { get; set; }
		double Steuersatz { get; set; }
		string TrackingNr { get; set; }
		DateTime VersandDatum { get; set; }

		NiTkVersandInformation Tk { get; set; }
	}
}
