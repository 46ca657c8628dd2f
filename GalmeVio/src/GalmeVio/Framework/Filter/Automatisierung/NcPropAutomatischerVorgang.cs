/*
 * Stores per process whether automatic runs are enabled and which schedule IDs apply, reading and
 * writing both through the NcEinstellungen base.
 */
using System.Collections.Generic;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter.Automatisierung
{
    internal class NcPropAutomatischerVorgang : NcEinstellungen
    {
        public NcPropAutomatischerVorgang(NiVorgang pVorgang) : base(pVorgang)
        {
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public List<string> ZeitplaeneIDs
        {
            // A new empty list is created as the default argument on every read, so the default is
            // never one shared instance.
            get { return this.EigenschaftLaden(new List<string>(), () => ZeitplaeneIDs); }
            set { this.EigenschaftGeandert(() => ZeitplaeneIDs, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public bool Aktiviert
        {
            // Defaults to false.
            get { return this.EigenschaftLaden(false, () => Aktiviert); }
            set { this.EigenschaftGeandert(() => Aktiviert, value); }
        }
    }
}
