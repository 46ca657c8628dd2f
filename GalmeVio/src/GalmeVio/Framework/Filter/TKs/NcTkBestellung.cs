/*
 * Keeps one NeToMemberStatus value for each member of an order, from its numbers, type, comment
 * and customer through dates, delivery and invoice addresses, positions, shipping, payment, fees,
 * credits, seller, twenty free fields, status, totals and related orders. The banner comments only
 * group the properties and have no effect on behaviour. New returns a blank instance of this class
 * for code that works through NiTk.
 */
namespace GalmeVio.Framework.Filter.TKs
{
    using GalmeVio.Common.TKs;
    using GalmeVio.Common.Enumerations;

    public class NcTkBestellung : NcTk, NiTkBestellung
    {

      public NeToMemberStatus AuftragsNr { get; set; }
      public NeToMemberStatus AuftragsArt { get; set; }
      public NeToMemberStatus BestellNrExtern { get; set; }
      //Auftrag - Kommentar
      public NeToMemberStatus Kommentar { get; set; }
      /////////////////////////////////////////////////////
      // K u n d e
      /////////////////////////////////////////////////////
      public NeToMemberStatus Kunde { get; set; }
      /////////////////////////////////////////////////////
      // Auftrag - Datumsfelder
      /////////////////////////////////////////////////////
      public NeToMemberStatus BestellDatum { get; set; }
      public NeToMemberStatus LieferDatum { get; set; }
      /////////////////////////////////////////////////////
      // Adressendaten
      /////////////////////////////////////////////////////
      public NeToMemberStatus Lieferadresse { get; set; }
      /// <summary>
      /// Lieferadresse and Rechnungsadresse are two independent properties, so the two addresses
      /// can carry different status values.
      /// </summary>
      public NeToMemberStatus Rechnungsadresse { get; set; }
      /// <summary>
      /// Positionen carries one status value for the positions member as a whole; the per-member
      /// values of a position live on NcTkBestellPosition, which this class does not reference.
      /// </summary>
      public NeToMemberStatus Positionen { get; set; }
      /////////////////////////////////////////////////////
      //Versand-/Zahl-/Geb-/Gutschrifteninformation
      /////////////////////////////////////////////////////
      public NeToMemberStatus VersandInformation { get; set; }
      /// <summary>
      /// Each of the four properties in this group is a single status value, with no link to the
      /// NcTkZahlungsInformation, NcTkGebuehr or NcTkGutschrift classes.
      /// </summary>
      public NeToMemberStatus ZahlungsInformation { get; set; }
      public NeToMemberStatus Gebuehren { get; set; }
      public NeToMemberStatus Gutschriften { get; set; }
      /////////////////////////////////////////////////////
      // Verkaeufer
      /////////////////////////////////////////////////////
      public NeToMemberStatus Verkaeufer { get; set; }

      /////////////////////////////////////////////////////
      // Freifelder für Auftrag
      /////////////////////////////////////////////////////
      public NeToMemberStatus Freifeld1 { get; set; }
      /// <summary>
      /// Freifeld1 to Freifeld20 are twenty separate properties, twice as many as
      /// NcTkBestellPosition and NcTkKunde have.
      /// </summary>
      public NeToMemberStatus Freifeld2 { get; set; }
      public NeToMemberStatus Freifeld3 { get; set; }
      public NeToMemberStatus Freifeld4 { get; set; }
      public NeToMemberStatus Freifeld5 { get; set; }
      public NeToMemberStatus Freifeld6 { get; set; }
      public NeToMemberStatus Freifeld7 { get; set; }
      public NeToMemberStatus Freifeld8 { get; set; }
      public NeToMemberStatus Freifeld9 { get; set; }
      public NeToMemberStatus Freifeld10 { get; set; }
      public NeToMemberStatus Freifeld11 { get; set; }
      public NeToMemberStatus Freifeld12 { get; set; }
      public NeToMemberStatus Freifeld13 { get; set; }
      public NeToMemberStatus Freifeld14 { get; set; }
      public NeToMemberStatus Freifeld15 { get; set; }
      public NeToMemberStatus Freifeld16 { get; set; }
      public NeToMemberStatus Freifeld17 { get; set; }
      public NeToMemberStatus Freifeld18 { get; set; }
      public NeToMemberStatus Freifeld19 { get; set; }
      public NeToMemberStatus Freifeld20 { get; set; }
      /////////////////////////////////////////////////////
      // Status der Bestellung
      /////////////////////////////////////////////////////
      public NeToMemberStatus Status { get; set; }

      /// <summary>
      /// Net value, gross value, total VAT and total weight each get their own status, and nothing
      /// here ties the net, gross and VAT values together.
      /// </summary>
      public NeToMemberStatus BestellwertNetto { get; set; }
      public NeToMemberStatus BestellwertBrutto { get; set; }
      public NeToMemberStatus MwStGesamt { get; set; }
      public NeToMemberStatus GesamtGewicht { get; set; }
      /// <summary>
      /// ZugehoerigeAuftraege is a single status value like the rest, not a list of orders.
      /// </summary>
      public NeToMemberStatus ZugehoerigeAuftraege { get; set; }

        public NcTkBestellung()
            : base()
        {

        }

        /// <summary>
        /// Returns a fresh NcTkBestellung at its defaults; because the type is fixed here, a
        /// subclass that does not override New would get this class back.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkBestellung();
        }
    }
}
