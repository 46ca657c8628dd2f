/*
 * Card types for NiToKreditkarte.Kartenart, numbered from zero in declaration order.
 */
namespace GalmeVio.Common.TOs
{
    public enum NeKreditkartenArten
	{
		AmericanExpress,
		Visa,
		MasterCard,
		DinersClub,
		JCB,
		Maestro,
		DiscoverCard,
		Transcard,
		DinaCard,
		ChinaUnionPay,
		Andere,
	}
}
