/*
 * Bank account record; BLZ and KontoNr are longs and so drop leading zeros, while IBAN and BIC
 * stay strings.
 */
namespace GalmeVio.Common.TOs
{
	using TKs;

	public interface NiToBankverbindung : NiTo
	{
		string Inhaber { get; set; }
		long BLZ { get; set; }
		string Bank { get; set; }
		long KontoNr { get; set; }
		string IBAN { get; set; }
		string BIC { get; set; }

		NiTkBankverbindung Tk { get; set; }
	}
}
