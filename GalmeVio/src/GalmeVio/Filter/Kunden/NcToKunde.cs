/*
 * Holds one customer's number, user name and VAT ID, a main address, further addresses, and a
 * lookup of default addresses by address type. It also holds nested group, bank, card, debitor and
 * newsletter objects, plus ten free text fields. The constructor sets only Tk, so the list, the
 * dictionary and the nested objects stay null until a caller assigns them. An order refers to a
 * customer through its Kunde member.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Kunden
{
    public class NcToKunde : NcTo, NiToKunde
    {

        #region Attrbitue
        #region Felder

        [NaFeldInformation("Kunden-Nr.", 0000)]
        public String KundenNr { get; set; }

        [NaFeldInformation("Benutzername", 0000)]
        public String Benutzername { get; set; }

        [NaFeldInformation("Ust.-Id.", 0001)]
        public String UstId { get; set; }

        /// <summary>
        /// Kept apart from Adressen and StandardAdressen; nothing here keeps the three in step, so
        /// an address set in one is not added to the others.
        /// </summary>
        [NaInnerToInformation("Kundenadresse")]
        public NiToAdresse KundenAdresse { get; set; }

        /// <summary>
        /// A plain list, so the same address object may appear more than once, and the list is null
        /// until assigned.
        /// </summary>
        [NaFeldInformation(false)]
        public List<NiToAdresse> Adressen { get; set; }

        /// <summary>
        /// Keyed by NeAdressTyp, so each type maps to at most one address. Dictionary.Add with an
        /// existing type throws ArgumentException, while the indexer replaces the earlier address.
        /// </summary>
        [NaFeldInformation(false)]
        public Dictionary<NeAdressTyp, NiToAdresse> StandardAdressen { get; set; }

        [NaInnerToInformation("Kundengruppe")]
        public NiToKundenGruppe KundenGruppe { get; set; }

        [NaInnerToInformation("Bankverbindung")]
        public NiToBankverbindung Bankverbindung { get; set; }

        [NaInnerToInformation("Kreditkarte")]
        public NiToKreditkarte Kreditkarte { get; set; }

        [NaInnerToInformation("Debitoren")]
        public NiToDebitor Debitor { get; set; }

        [NaInnerToInformation("Newsletter")]
        public NiToNewsletter Newsletter { get; set; }

        #region Freifelder

        [NaFeldInformation("Freifeld 1")]
        public String Freifeld1 { get; set; }

        [NaFeldInformation("Freifeld 2")]
        public String Freifeld2 { get; set; }

        [NaFeldInformation("Freifeld 3")]
        public String Freifeld3 { get; set; }

        [NaFeldInformation("Freifeld 4")]
        public String Freifeld4 { get; set; }

        [NaFeldInformation("Freifeld 5")]
        public String Freifeld5 { get; set; }

        [NaFeldInformation("Freifeld 6")]
        public String Freifeld6 { get; set; }

        [NaFeldInformation("Freifeld 7")]
        public String Freifeld7 { get; set; }

        [NaFeldInformation("Freifeld 8")]
        public String Freifeld8 { get; set; }

        [NaFeldInformation("Freifeld 9")]
        public String Freifeld9 { get; set; }

        [NaFeldInformation("Freifeld 10")]
        public String Freifeld10 { get; set; }
        #endregion
        #endregion
        #endregion

        #region Konstruktoren

        public NcToKunde()
            : base()
        {
            this.Tk = new NcTkKunde();
        }
        #endregion

        #region NiKunde Member
        /// <summary>
        /// Built in the constructor, so each new customer starts with its own status object rather
        /// than null.
        /// </summary>
        public NiTkKunde Tk { get; set; }
        #endregion

    }
}
