/*
 * Holds the image folder path and the image URL as settings of one Vorgang. Each getter reads its
 * stored value through EigenschaftLaden, and each setter reports the new value through
 * EigenschaftGeandert. The lambda tells the base class which property is meant. Both properties
 * carry the QuellUndZielAbhaengig setting attribute.
 */
using System;

using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.General.Bilder.BilderManager
{
    public class NcPropBilderManager : NcEinstellungen
    {

        /// <summary>
        /// Pfad zum Bilderordner
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public string BilderOrdner
        {
            get
            {
                // If no value is stored, the folder defaults to "./" and the URL defaults to an
                // empty string.
                return this.EigenschaftLaden<string>("./", () => BilderOrdner);
            }
            set
            {
                this.EigenschaftGeandert(() => BilderOrdner, value);
            }
        }

        /// <summary>
        /// URL zum Bilderordner
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public string BilderURL
        {
            get
            {
                return this.EigenschaftLaden<string>(String.Empty, () => BilderURL);
            }
            set
            {
                this.EigenschaftGeandert(() => BilderURL, value);
            }
        }

        public NcPropBilderManager(NiVorgang pVorgang)
            : base(pVorgang)
        { }
    }
}
