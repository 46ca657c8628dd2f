/*
 * Serves as the key object for articles. It holds one NeToMemberStatus per article member: simple
 * values such as prices and dimensions, sixty free fields, and members such as Hersteller, Preise,
 * Lagerorte and SlaveArtikel. The New override lets code that holds only an NiTk create a new key
 * of this concrete type. Neither the constructor nor New sets any status, so every member starts
 * at the enum's default value.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

namespace GalmeVio.Framework.Filter.TKs {
    /// <summary>
    /// Implements NiTkArtikel on top of NcTk. Every property uses the same enum, whether it names a
    /// single value or a group of related objects.
    /// </summary>
    public class NcTkArtikel : NcTk, NiTkArtikel {
	    #region Filter

        /// <summary>
        /// Each property records a status for the article member of the same name. Nothing here
        /// checks that the names match members of an article object.
        /// </summary>
        public NeToMemberStatus ArtikelNr { get; set; }
        public NeToMemberStatus Bezeichnung { get; set; }
        public NeToMemberStatus Menge { get; set; }
        public NeToMemberStatus Einheit { get; set; }
        public NeToMemberStatus ExterneArtikelID { get; set; }
        public NeToMemberStatus VerpackungsEinheit { get; set; }
        public NeToMemberStatus Steuersatz { get; set; }
        public NeToMemberStatus Gewicht { get; set; }
        public NeToMemberStatus Hoehe { get; set; }
        public NeToMemberStatus Breite { get; set; }
        public NeToMemberStatus Nettopreis { get; set; }
        public NeToMemberStatus Bruttopreis { get; set; }
        public NeToMemberStatus NettoSonderpreis { get; set; }
        public NeToMemberStatus BruttoSonderpreis { get; set; }
        public NeToMemberStatus EAN { get; set; }
        /// <summary>
        /// Freifeld1 to Freifeld60 are sixty separate statuses. By contrast, NcToBestellPosition
        /// exposes ten free fields.
        /// </summary>
        public NeToMemberStatus Freifeld1 { get; set; }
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
        public NeToMemberStatus Freifeld21 { get; set; }
        public NeToMemberStatus Freifeld22 { get; set; }
        public NeToMemberStatus Freifeld23 { get; set; }
        public NeToMemberStatus Freifeld24 { get; set; }
        public NeToMemberStatus Freifeld25 { get; set; }
        public NeToMemberStatus Freifeld26 { get; set; }
        public NeToMemberStatus Freifeld27 { get; set; }
        public NeToMemberStatus Freifeld28 { get; set; }
        public NeToMemberStatus Freifeld29 { get; set; }
        public NeToMemberStatus Freifeld30 { get; set; }
        public NeToMemberStatus Freifeld31 { get; set; }
        public NeToMemberStatus Freifeld32 { get; set; }
        public NeToMemberStatus Freifeld33 { get; set; }
        public NeToMemberStatus Freifeld34 { get; set; }
        public NeToMemberStatus Freifeld35 { get; set; }
        public NeToMemberStatus Freifeld36 { get; set; }
        public NeToMemberStatus Freifeld37 { get; set; }
        public NeToMemberStatus Freifeld38 { get; set; }
        public NeToMemberStatus Freifeld39 { get; set; }
        public NeToMemberStatus Freifeld40 { get; set; }
        public NeToMemberStatus Freifeld41 { get; set; }
        public NeToMemberStatus Freifeld42 { get; set; }
        public NeToMemberStatus Freifeld43 { get; set; }
        public NeToMemberStatus Freifeld44 { get; set; }
        public NeToMemberStatus Freifeld45 { get; set; }
        public NeToMemberStatus Freifeld46 { get; set; }
        public NeToMemberStatus Freifeld47 { get; set; }
        public NeToMemberStatus Freifeld48 { get; set; }
        public NeToMemberStatus Freifeld49 { get; set; }
        public NeToMemberStatus Freifeld50 { get; set; }
        public NeToMemberStatus Freifeld51 { get; set; }
        public NeToMemberStatus Freifeld52 { get; set; }
        public NeToMemberStatus Freifeld53 { get; set; }
        public NeToMemberStatus Freifeld54 { get; set; }
        public NeToMemberStatus Freifeld55 { get; set; }
        public NeToMemberStatus Freifeld56 { get; set; }
        public NeToMemberStatus Freifeld57 { get; set; }
        public NeToMemberStatus Freifeld58 { get; set; }
        public NeToMemberStatus Freifeld59 { get; set; }
        public NeToMemberStatus Freifeld60 { get; set; }
        /// <summary>
        /// From Attribute onward, the statuses cover members such as Kategorien, Bilder,
        /// MasterArtikel and Merkmale. They use the same enum as the simple fields above.
        /// </summary>
        public NeToMemberStatus Attribute { get; set; }
        public NeToMemberStatus Beschreibung { get; set; }
        public NeToMemberStatus KurzBeschreibung { get; set; }
        public NeToMemberStatus Hersteller { get; set; }
        public NeToMemberStatus Lieferzeit { get; set; }
        public NeToMemberStatus Status { get; set; }
        public NeToMemberStatus Kategorien { get; set; }
        public NeToMemberStatus Preise { get; set; }
        public NeToMemberStatus Bild { get; set; }
        public NeToMemberStatus Bilder { get; set; }
        public NeToMemberStatus Lagerorte { get; set; }
        public NeToMemberStatus SlaveArtikel { get; set; }
        public NeToMemberStatus MasterArtikel { get; set; }
        public NeToMemberStatus Schlagworte { get; set; }
        public NeToMemberStatus URLs { get; set; }
        public NeToMemberStatus Dokumente { get; set; }
        public NeToMemberStatus Lieferanten { get; set; }
        public NeToMemberStatus Merkmale { get; set; }

        #endregion

        #region Konstruktor

		/// <summary>
		/// The empty constructor leaves all statuses at their default. New depends on this to
		/// return a blank key.
		/// </summary>
		public NcTkArtikel() {}

        #endregion

        #region Methoden


        #region Methode New

		/// <summary>
		/// Returns a new, independent NcTkArtikel, not a copy. If Bezeichnung was changed on this
		/// instance, New().Bezeichnung is back at the enum default.
		/// </summary>
		public override NiTk New() {
			return new NcTkArtikel();
		}

		#endregion

		#endregion
	}
}
