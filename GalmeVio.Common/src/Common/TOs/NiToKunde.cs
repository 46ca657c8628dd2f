/*
 * Customer record bundling number, login name, VAT id, addresses, group, bank account, card,
 * debtor, newsletter subscription and ten free-text slots.
 */
namespace GalmeVio.Common.TOs
{
	using System.Collections.Generic;

	using Common.Enumerations;
	using Common.TKs;

	public interface NiToKunde : NiTo
	{
		string KundenNr { get; set; }
		string Benutzername { get; set; }
		string UstId { get; set; }

		NiToAdresse KundenAdresse { get; set; }
		List<NiToAdresse> Adressen { get; set; }
		/// <summary>
		/// Dictionary keys are unique, so each NeAdressTyp maps to at most one address.
		/// KundenAdresse and Adressen are separate members, so the same address may appear in
		/// several places.
		/// </summary>
		Dictionary<NeAdressTyp, NiToAdresse> StandardAdressen { get; set; }

		NiToKundenGruppe KundenGruppe { get; set; }

		NiToBankverbindung Bankverbindung { get; set; }

		NiToKreditkarte Kreditkarte { get; set; }

		NiToDebitor Debitor { get; set; }

		NiToNewsletter Newsletter { get; set; }

		NiTkKunde Tk { get; set; }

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
	}
}
