/*
 * One template: an ID fixed in the constructor and a changeable name, which ToString returns so
 * list boxes show and sort by it. StandardVorlagenName is the reserved name the edit handlers
 * refuse to create, rename or delete.
 */
namespace GalmeVio.Filter.Vorlagen
{
    /// <summary>
    /// Eine einzelne Vorlage
    /// </summary>
    public class NcVorlage
    {
        public long VorlagenID 
        { 
            get; 
            private set; 
        }

        public string VorlagenBezeichnung
        {
            get;
            set;
        }

        public static string StandardVorlagenName 
        {
            get { return "- Standardvorlage -"; }
        }

        public NcVorlage(long pVorlagenID, string pVorlagenBezeichnung)
        {
            VorlagenID = pVorlagenID;
            VorlagenBezeichnung = pVorlagenBezeichnung;
        }

        public override string ToString()
        {
            return VorlagenBezeichnung;
        }
    }
}
