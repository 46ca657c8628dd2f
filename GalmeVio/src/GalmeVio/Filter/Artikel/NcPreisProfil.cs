/*
 * Holds one named price-adjustment profile as plain data: an ID, a name, a flag for special
 * prices, and five numbered tiers. Each tier has a lower and an upper price bound, an unlimited
 * flag, an increase amount, the kind of increase and a rounding kind. No logic ties the tiers
 * together; callers read and set the properties directly.
 */
namespace GalmeVio.Filter.Artikel
{
    public class NcPreisProfil
    {
        #region Members
        public int ProfilID { get; set; }
        public string ProfilBezeichnung { get; set; }
        public bool AufSonderpreiseAnwenden { get; set; }

        #region Profil 1
        /// <summary>
        /// Tiers 1 to 5 repeat the same six properties. The bound properties are spelled
        /// PreisBereichAb and PreisbereichBis with different casing, so any code that matches them
        /// by name must keep that exact spelling.
        /// </summary>
        public double PreisBereichAb1 { get; set; }
        public double PreisbereichBis1 { get; set; }
        public bool PreisbereichUnbegrenzt1 { get; set; }
        public double PreisErhoehung1 { get; set; }
        public NePreisErhoehungsArten PreisErhoehungArt1 { get; set; }
        public NePreisRundungsArten RundungsArt1 { get; set; }
        #endregion

        #region Profil 2
        public double PreisBereichAb2 { get; set; }
        public double PreisbereichBis2 { get; set; }
        public bool PreisbereichUnbegrenzt2 { get; set; }
        public double PreisErhoehung2 { get; set; }
        public NePreisErhoehungsArten PreisErhoehungArt2 { get; set; }
        public NePreisRundungsArten RundungsArt2 { get; set; }
        #endregion

        #region Profil 3
        public double PreisBereichAb3 { get; set; }
        public double PreisbereichBis3 { get; set; }
        public bool PreisbereichUnbegrenzt3 { get; set; }
        public double PreisErhoehung3 { get; set; }
        public NePreisErhoehungsArten PreisErhoehungArt3 { get; set; }
        public NePreisRundungsArten RundungsArt3 { get; set; }
        #endregion

        #region Profil 4
        public double PreisBereichAb4 { get; set; }
        public double PreisbereichBis4 { get; set; }
        public bool PreisbereichUnbegrenzt4 { get; set; }
        public double PreisErhoehung4 { get; set; }
        public NePreisErhoehungsArten PreisErhoehungArt4 { get; set; }
        public NePreisRundungsArten RundungsArt4 { get; set; }
        #endregion

        #region Profil 5
        public double PreisBereichAb5 { get; set; }
        public double PreisbereichBis5 { get; set; }
        public bool PreisbereichUnbegrenzt5 { get; set; }
        public double PreisErhoehung5 { get; set; }
        public NePreisErhoehungsArten PreisErhoehungArt5 { get; set; }
        public NePreisRundungsArten RundungsArt5 { get; set; }
        #endregion

        /// <summary>
        /// Returns only the profile name, so any text shown for the object is ProfilBezeichnung. A
        /// profile whose name was never set yields null here.
        /// </summary>
        public override string ToString()
        {
            return ProfilBezeichnung;
        }
        #endregion
    }
}
