/*
 * Holds one NeToMemberStatus value per address member, from company and name parts through postal,
 * contact, country, type and birth date fields, as settable properties on a subclass of NcTk that
 * also implements NiTkAdresse. New lets code that only holds the NiTk type get a fresh instance of
 * this exact class.
 */
namespace GalmeVio.Framework.Filter.TKs
{
    using GalmeVio.Common.TKs;
    using GalmeVio.Common.Enumerations;

    public class NcTkAdresse : NcTk, NiTkAdresse
    {
        /// <summary>
        /// Every property starts at the default of NeToMemberStatus, and nothing in this class
        /// assigns any of them, so callers set each one they need.
        /// </summary>
        public NeToMemberStatus Firma { get; set; }
        public NeToMemberStatus Anrede { get; set; }
        public NeToMemberStatus Titel { get; set; }
        public NeToMemberStatus Vorname { get; set; }
        public NeToMemberStatus Nachname { get; set; }
        public NeToMemberStatus Ansprechpartner { get; set; }
        public NeToMemberStatus PLZ { get; set; }
        public NeToMemberStatus Ort { get; set; }
        public NeToMemberStatus Strasse { get; set; }
        public NeToMemberStatus Hausnummer { get; set; }
        public NeToMemberStatus Zusatz { get; set; }
        public NeToMemberStatus Postfach { get; set; }
        public NeToMemberStatus PackstationNr { get; set; }
        public NeToMemberStatus PostKundenNr { get; set; }
        public NeToMemberStatus Land { get; set; }
        public NeToMemberStatus LaenderInfo { get; set; }
        public NeToMemberStatus Emailadresse { get; set; }
        public NeToMemberStatus Telefon { get; set; }
        public NeToMemberStatus Mobiltelefon { get; set; }
        public NeToMemberStatus Fax { get; set; }
        public NeToMemberStatus AdressTyp { get; set; }
        public NeToMemberStatus Geburtsdatum { get; set; }

        public NcTkAdresse()
            : base()
        {

        }

        /// <summary>
        /// Returns a new, separate instance rather than a copy, so none of the status values set on
        /// this object carry over.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkAdresse();
        }
    }
}
