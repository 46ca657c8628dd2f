using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.Filter.Freifelder
{
    #region using GalmeVio

    using GalmeVio.Framework.General;
    using GalmeVio.Framework.General.Vorgaenge;
    using GalmeVio.Framework.Uebersetzungen;
    using System;
    using GalmeVio.Common.Enumerations;

    #endregion

    /// <summary>
    /// Stellt die Klasse für die Infos der Freifelder bereit.
    /// </summary>
    internal class NcPropFreifeldInfo : NcEinstellungen
    {
        #region Properties

        /// <summary>
        /// Die Bezeichnung des jeweiligen Freifeldes.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public String Bezeichnung
        {
            // Without a stored value the name reads as String.Empty. The constructor passes the
            // numeric value of NeFreifeldTyp to the base as text, e.g. 3 becomes "3".
            get { return this.EigenschaftLaden(String.Empty, () => Bezeichnung); }
            set { this.EigenschaftGeandert(() => Bezeichnung, value); }
        }

        #endregion

        #region Konstruktor

        /// <summary>
        /// Initialisiert eine neue Instanz der PropFreifeldInfo Klasse.
        /// </summary>
        /// <param name="pVorgang">Der dazugehörige Vorgang.</param>
        /// <param name="pFreifeldTyp">Der Freifeldtyp.</param>
        public NcPropFreifeldInfo(NiVorgang pVorgang, NeFreifeldTyp pFreifeldTyp) :
            base(pVorgang, Convert.ToInt32(pFreifeldTyp).ToString())
        { }

        #endregion
    }
}
