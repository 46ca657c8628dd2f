/*
 * Describes the printer settings for PDF output as one typed property per option, with a profile
 * list and two ways to bind to a settings key. Every getter hands a default value and a lambda
 * naming the property to EigenschaftLaden, and every setter hands that lambda and the new value to
 * EigenschaftGeandert. Reads and writes therefore go through those two calls and not through
 * backing fields, except that the profile list's default is a field. Which constructor is used
 * decides the key under which the settings are addressed and whether the default profile list
 * starts with "Standard".
 */
using System.Collections.Generic;
using System.Security.Permissions;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.General.Drucken.PDF
{
    /// <summary>
    /// Every property here carries the same NaEinstellung type, QuellUndZielAbhaengig, so a new
    /// property should copy that attribute to be treated like the rest.
    /// </summary>
    public class NcPropPDFDrucker : NcEinstellungen
    {
        /// <summary>
        /// The default handed to EigenschaftLaden by DruckProfile. Only the two-argument
        /// constructor fills it, so with the profile constructor this default list is empty.
        /// </summary>
        private List<string> mDruckProfile = new List<string>();

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public List<string> DruckProfile
        {
            get
            {
                // The lambda names the property as an expression rather than a string, so renaming
                // the property moves its link to the stored value along with it.
                return this.EigenschaftLaden(mDruckProfile, () => DruckProfile);
            }
            set
            {
                // Each setter passes the value on unchanged. For example, AnzahlKopien = 0 or
                // RandLinks = -5 reaches EigenschaftGeandert as is, because this class does no
                // range checking.
                this.EigenschaftGeandert(() => DruckProfile, value);

            }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public string Drucker
        {
            get
            {
                return this.EigenschaftLaden(string.Empty, () => Drucker);

            }
            set
            {
                this.EigenschaftGeandert(() => Drucker, value);

            }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public string PapierQuelle
        {
            get
            {
                return this.EigenschaftLaden(string.Empty, () => PapierQuelle);

            }
            set
            {
                this.EigenschaftGeandert(() => PapierQuelle, value);

            }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public bool DruckbereichManuellFestlegen
        {
            get
            {
                // Defaults to false, so ManuellerDruckbereich is paired with this flag, and the
                // code shown does nothing to keep the two consistent.
                return this.EigenschaftLaden(false, () => DruckbereichManuellFestlegen);
            }
            set
            {
                this.EigenschaftGeandert(() => DruckbereichManuellFestlegen, value);

            }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public string ManuellerDruckbereich
        {
            get
            {
                return this.EigenschaftLaden(string.Empty, () => ManuellerDruckbereich);

            }
            set
            {
                this.EigenschaftGeandert(() => ManuellerDruckbereich, value);

            }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public NeAusrichtungenDruckbereich AusrichtungenDruckbereich
        {
            get
            {
                return this.EigenschaftLaden(NeAusrichtungenDruckbereich.Beliebig, () => AusrichtungenDruckbereich);
            }
            set
            {
                this.EigenschaftGeandert(() => AusrichtungenDruckbereich, value);

            }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public int AnzahlKopien
        {
            get
            {
                // One copy is the default, unlike the other numeric settings here, which default
                // to 0.
                return this.EigenschaftLaden(1, () => AnzahlKopien);

            }
            set
            {
                this.EigenschaftGeandert(() => AnzahlKopien, value);

            }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public NePapiergroessen Papiergroesse
        {
            get
            {
                return this.EigenschaftLaden(NePapiergroessen.Standard, () => Papiergroesse);
            }
            set
            {
                this.EigenschaftGeandert(() => Papiergroesse, value);

            }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public NeAusrichtungenFormat AusrichtungenFormat
        {
            get
            {
                return this.EigenschaftLaden(NeAusrichtungenFormat.Standard, () => AusrichtungenFormat);
            }
            set
            {
                this.EigenschaftGeandert(() => AusrichtungenFormat, value);

            }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public int RandLinks
        {
            get
            {
                return this.EigenschaftLaden(0, () => RandLinks);

            }
            set
            {
                this.EigenschaftGeandert(() => RandLinks, value);

            }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public int RandOben
        {
            get
            {
                return this.EigenschaftLaden(0, () => RandOben);

            }
            set
            {
                this.EigenschaftGeandert(() => RandOben, value);

            }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public NeQualitaeten Qualitaet
        {
            get
            {
                return this.EigenschaftLaden(NeQualitaeten.Standard, () => Qualitaet);
            }
            set
            {
                this.EigenschaftGeandert(() => Qualitaet, value);

            }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public string Aufloesung
        {
            get
            {
                return this.EigenschaftLaden(string.Empty, () => Aufloesung);

            }
            set
            {
                this.EigenschaftGeandert(() => Aufloesung, value);

            }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public NeDuplex Duplexdruck
        {
            get
            {
                return this.EigenschaftLaden(NeDuplex.Aus, () => Duplexdruck);
            }
            set
            {
                this.EigenschaftGeandert(() => Duplexdruck, value);

            }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public NeSkalierung Skalierung
        {
            get
            {
                return this.EigenschaftLaden(NeSkalierung.Aus, () => Skalierung);
            }
            set
            {
                this.EigenschaftGeandert(() => Skalierung, value);

            }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public int FaktorSkalierung
        {
            get
            {
                // The default of 100 sits beside Skalierung defaulting to NeSkalierung.Aus, so a
                // fresh setting has a factor even while scaling is off.
                return this.EigenschaftLaden(100, () => FaktorSkalierung);

            }
            set
            {
                this.EigenschaftGeandert(() => FaktorSkalierung, value);

            }
        }

        #region Konstruktoren
        /// <summary>
        /// Binds to the settings key exactly as given in pEinstellung.
        /// </summary>
        public NcPropPDFDrucker(NiVorgang pVorgang, string pEinstellung)
            : base(pVorgang, pEinstellung)
        {
            // Runs after the base constructor, so the default list holds "Standard" before any
            // getter can read DruckProfile.
            mDruckProfile.Add("Standard");
        }

        /// <summary>
        /// Builds a per-profile key by joining the two names with "-&gt;". For example,
        /// pEinstellung "PDF" and pDruckProfil "Rechnung" give "PDF-&gt;Rechnung". This constructor
        /// leaves the default profile list empty.
        /// </summary>
        public NcPropPDFDrucker(NiVorgang pVorgang, string pEinstellung, string pDruckProfil)
            : base(pVorgang, string.Format("{0}->{1}", pEinstellung, pDruckProfil))
        {
        }
        #endregion Konstruktoren
    }
}
