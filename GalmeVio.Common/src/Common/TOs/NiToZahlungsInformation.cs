/*
 * Payment data of an order: method names, gross and net fees with tax rate, a condition object,
 * payment date and transaction id.
 */
namespace GalmeVio.Common.TOs
{
	using System;

	using Common.TKs;

	public interface NiToZahlungsInformation : NiTo
	{
		string Name { get; set; }
		string Bezeichnung { get; set; }
		string Beschreibung { get; set; }
		double ZahlungsgebuehrenBrutto { get; set; }
		double ZahlungsgebuehrenNetto { get; set; }
		double Steuersatz { get; set; }
		NiToZahlungsKondition ZahlungsKondition { get; set; }
		DateTime BezahlDatum { get; set; }
		string TransaktionsID { get; set; }

		NiTkZahlungsInformation Tk { get; set; }
	}
}
