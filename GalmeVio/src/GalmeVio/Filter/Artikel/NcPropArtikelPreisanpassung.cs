/*
 * Stores the settings of an article price adjustment through the NcEinstellungen base. Every
 * property getter asks EigenschaftLaden for the value, passing a default and a lambda naming the
 * property. Every setter hands the new value to EigenschaftGeandert, so no property keeps its
 * value in a field of this class. The tier properties mirror NcPreisProfil one to one, apart from
 * its ID and name; this class adds the dictionary of profiles and the last chosen profile. Each
 * property carries the same QuellUndZielAbhaengig setting attribute.
 */
using System.Collections.Generic;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Filter.Artikel
{
    /// <summary>
    /// Derives from NcEinstellungen, which supplies EigenschaftLaden and EigenschaftGeandert and
    /// receives the NiVorgang, and optionally a profile ID, from the constructors.
    /// </summary>
    public class NcPropArtikelPreisanpassung : NcEinstellungen
    {
        #region Members
        /// <summary>
        /// Seeds the default profile dictionary with key "0" mapped to "Standard", so the default
        /// later handed to EigenschaftLaden holds one entry.
        /// </summary>
        public NcPropArtikelPreisanpassung(NiVorgang pVorgang) : base(pVorgang)
        {
            // The field initializer has already created the dictionary when this body runs, so Add
            // cannot hit null. A second Add with key "0" would throw, but only this constructor
            // adds and it runs once per object.
            mPreisProfile.Add("0", "Standard");
        }

        /// <summary>
        /// Passes the profile ID on to the base and adds nothing to the dictionary, so objects
        /// built this way offer an empty default for PreisProfile instead of the "Standard" entry.
        /// </summary>
        public NcPropArtikelPreisanpassung(NiVorgang pVorgang, string pProfilID) : base(pVorgang, pProfilID)
        {
        }

        /// <summary>
        /// Never assigned in this class, so it stays 0 and serves only as the LetztesPreisProfil
        /// default; 0 written as a string equals the "0" key seeded by the first constructor.
        /// </summary>
        private int mLetztesPreisProfil;
        /// <summary>
        /// Used only as the default passed to EigenschaftLaden. Setters never write here, so a new
        /// dictionary given to the PreisProfile setter goes to EigenschaftGeandert, not into this
        /// field.
        /// </summary>
        private Dictionary<string, string> mPreisProfile = new Dictionary<string, string>();

        #endregion

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public Dictionary<string, string> PreisProfile
        {
            get
            {
                // The same dictionary instance is passed on every read. The lambda refers to this
                // very property, so if EigenschaftLaden ever invoked it, the getter would re-enter
                // itself without end.
                return this.EigenschaftLaden(mPreisProfile, () => PreisProfile);
            }
            // Replaces the whole dictionary through EigenschaftGeandert; adding entries to the
            // dictionary returned by the getter does not pass through this setter.
            set { this.EigenschaftGeandert(() => PreisProfile, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public int LetztesPreisProfil
        {
            get
            {
                // The default is the field value, which is always 0 because nothing assigns it.
                return this.EigenschaftLaden(mLetztesPreisProfil, () => LetztesPreisProfil);
            }
            set { this.EigenschaftGeandert(() => LetztesPreisProfil, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public bool AufSonderpreiseAnwenden
        {
            get
            {
                // The literal false is the default here, not a stored field.
                return this.EigenschaftLaden(false, () => AufSonderpreiseAnwenden);
            }
            set { this.EigenschaftGeandert(() => AufSonderpreiseAnwenden, value); }
        }

        #region Profil 1
        /// <summary>
        /// Each of tiers 1 to 5 has the same six properties with the same defaults: both bounds
        /// 0.0, unlimited true, increase 0.0, kind Prozent and rounding NichtRunden. A fresh tier 1
        /// therefore reads as a range starting at 0.0, flagged unlimited, with an increase of 0.0
        /// of kind Prozent and no rounding.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public double PreisBereichAb1
        {
            get
            {
                return this.EigenschaftLaden(0.0, () => PreisBereichAb1);
            }
            set { this.EigenschaftGeandert(() => PreisBereichAb1, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public double PreisbereichBis1
        {
            get
            {
                // The default equals the lower bound's default, 0.0, while the unlimited flag
                // beside it defaults to true.
                return this.EigenschaftLaden(0.0, () => PreisbereichBis1);
            }
            set { this.EigenschaftGeandert(() => PreisbereichBis1, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public bool PreisbereichUnbegrenzt1
        {
            get
            {
                // This flag and its counterparts in tiers 2 to 5 default to true, unlike
                // AufSonderpreiseAnwenden, which defaults to false.
                return this.EigenschaftLaden(true, () => PreisbereichUnbegrenzt1);
            }
            set { this.EigenschaftGeandert(() => PreisbereichUnbegrenzt1, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public double PreisErhoehung1
        {
            get
            {
                return this.EigenschaftLaden(0.0, () => PreisErhoehung1);
            }
            set { this.EigenschaftGeandert(() => PreisErhoehung1, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public NePreisErhoehungsArten PreisErhoehungArt1
        {
            get
            {
                // Prozent is the default increase kind in all five tiers.
                return this.EigenschaftLaden(NePreisErhoehungsArten.Prozent, () => PreisErhoehungArt1);
            }
            set { this.EigenschaftGeandert(() => PreisErhoehungArt1, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public NePreisRundungsArten RundungsArt1
        {
            get
            {
                // NichtRunden is the default rounding kind in all five tiers.
                return this.EigenschaftLaden(NePreisRundungsArten.NichtRunden, () => RundungsArt1);
            }
            set { this.EigenschaftGeandert(() => RundungsArt1, value); }
        }
        #endregion

        #region Profil 2
        /// <summary>
        /// Tier 2 repeats tier 1 property for property, and only the trailing digit changes. The
        /// lambda in each accessor must name the same property as the accessor it sits in.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public double PreisBereichAb2
        {
            get
            {
                return this.EigenschaftLaden(0.0, () => PreisBereichAb2);
            }
            set { this.EigenschaftGeandert(() => PreisBereichAb2, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public double PreisbereichBis2
        {
            get
            {
                return this.EigenschaftLaden(0.0, () => PreisbereichBis2);
            }
            set { this.EigenschaftGeandert(() => PreisbereichBis2, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public bool PreisbereichUnbegrenzt2
        {
            get
            {
                return this.EigenschaftLaden(true, () => PreisbereichUnbegrenzt2);
            }
            set { this.EigenschaftGeandert(() => PreisbereichUnbegrenzt2, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public double PreisErhoehung2
        {
            get
            {
                return this.EigenschaftLaden(0.0, () => PreisErhoehung2);
            }
            set { this.EigenschaftGeandert(() => PreisErhoehung2, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public NePreisErhoehungsArten PreisErhoehungArt2
        {
            get
            {
                return this.EigenschaftLaden(NePreisErhoehungsArten.Prozent, () => PreisErhoehungArt2);
            }
            set { this.EigenschaftGeandert(() => PreisErhoehungArt2, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public NePreisRundungsArten RundungsArt2
        {
            get
            {
                return this.EigenschaftLaden(NePreisRundungsArten.NichtRunden, () => RundungsArt2);
            }
            set { this.EigenschaftGeandert(() => RundungsArt2, value); }
        }
        #endregion

        #region Profil 3
        /// <summary>
        /// Tier 3 follows the same pattern and defaults as tiers 1 and 2.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public double PreisBereichAb3
        {
            get
            {
                return this.EigenschaftLaden(0.0, () => PreisBereichAb3);
            }
            set { this.EigenschaftGeandert(() => PreisBereichAb3, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public double PreisbereichBis3
        {
            get
            {
                return this.EigenschaftLaden(0.0, () => PreisbereichBis3);
            }
            set { this.EigenschaftGeandert(() => PreisbereichBis3, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public bool PreisbereichUnbegrenzt3
        {
            get
            {
                return this.EigenschaftLaden(true, () => PreisbereichUnbegrenzt3);
            }
            set { this.EigenschaftGeandert(() => PreisbereichUnbegrenzt3, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public double PreisErhoehung3
        {
            get
            {
                return this.EigenschaftLaden(0.0, () => PreisErhoehung3);
            }
            set { this.EigenschaftGeandert(() => PreisErhoehung3, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public NePreisErhoehungsArten PreisErhoehungArt3
        {
            get
            {
                return this.EigenschaftLaden(NePreisErhoehungsArten.Prozent, () => PreisErhoehungArt3);
            }
            set { this.EigenschaftGeandert(() => PreisErhoehungArt3, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public NePreisRundungsArten RundungsArt3
        {
            get
            {
                return this.EigenschaftLaden(NePreisRundungsArten.NichtRunden, () => RundungsArt3);
            }
            set { this.EigenschaftGeandert(() => RundungsArt3, value); }
        }
        #endregion

        #region Profil 4
        /// <summary>
        /// Tier 4 has the same six properties and defaults.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public double PreisBereichAb4
        {
            get
            {
                return this.EigenschaftLaden(0.0, () => PreisBereichAb4);
            }
            set { this.EigenschaftGeandert(() => PreisBereichAb4, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public double PreisbereichBis4
        {
            get
            {
                return this.EigenschaftLaden(0.0, () => PreisbereichBis4);
            }
            set { this.EigenschaftGeandert(() => PreisbereichBis4, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public bool PreisbereichUnbegrenzt4
        {
            get
            {
                return this.EigenschaftLaden(true, () => PreisbereichUnbegrenzt4);
            }
            set { this.EigenschaftGeandert(() => PreisbereichUnbegrenzt4, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public double PreisErhoehung4
        {
            get
            {
                return this.EigenschaftLaden(0.0, () => PreisErhoehung4);
            }
            set { this.EigenschaftGeandert(() => PreisErhoehung4, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public NePreisErhoehungsArten PreisErhoehungArt4
        {
            get
            {
                return this.EigenschaftLaden(NePreisErhoehungsArten.Prozent, () => PreisErhoehungArt4);
            }
            set { this.EigenschaftGeandert(() => PreisErhoehungArt4, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public NePreisRundungsArten RundungsArt4
        {
            get
            {
                return this.EigenschaftLaden(NePreisRundungsArten.NichtRunden, () => RundungsArt4);
            }
            set { this.EigenschaftGeandert(() => RundungsArt4, value); }
        }
        #endregion

        #region Profil 5
        /// <summary>
        /// Tier 5 is the last tier. NcPreisProfil also stops at five tiers, so a sixth tier needs
        /// new properties in both classes.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public double PreisBereichAb5
        {
            get
            {
                return this.EigenschaftLaden(0.0, () => PreisBereichAb5);
            }
            set { this.EigenschaftGeandert(() => PreisBereichAb5, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public double PreisbereichBis5
        {
            get
            {
                return this.EigenschaftLaden(0.0, () => PreisbereichBis5);
            }
            set { this.EigenschaftGeandert(() => PreisbereichBis5, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public bool PreisbereichUnbegrenzt5
        {
            get
            {
                return this.EigenschaftLaden(true, () => PreisbereichUnbegrenzt5);
            }
            set { this.EigenschaftGeandert(() => PreisbereichUnbegrenzt5, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public double PreisErhoehung5
        {
            get
            {
                return this.EigenschaftLaden(0.0, () => PreisErhoehung5);
            }
            set { this.EigenschaftGeandert(() => PreisErhoehung5, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public NePreisErhoehungsArten PreisErhoehungArt5
        {
            get
            {
                return this.EigenschaftLaden(NePreisErhoehungsArten.Prozent, () => PreisErhoehungArt5);
            }
            set { this.EigenschaftGeandert(() => PreisErhoehungArt5, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public NePreisRundungsArten RundungsArt5
        {
            get
            {
                // Like every accessor here, it keeps nothing locally and relies on
                // EigenschaftLaden and EigenschaftGeandert to hold the value.
                return this.EigenschaftLaden(NePreisRundungsArten.NichtRunden, () => RundungsArt5);
            }
            set { this.EigenschaftGeandert(() => RundungsArt5, value); }
        }
        #endregion
    }
}
