/*
 * Describes an app type by its identifier, display name, description, image, visibility and the
 * delegate that creates the app. All values are set once in the constructor and exposed only
 * through getters.
 */
using System.Drawing;

namespace GalmeVio.Framework.Apps
{
    public class NcAppTyp : NiAppTyp
    {
        private string mTyp = string.Empty;
        private string mBezeichnung = string.Empty;
        private string mBeschreibung = string.Empty;
        private Bitmap mBild;
        /// <summary>
        /// The NichtSichtbar default is always overwritten, because the only constructor assigns
        /// this field.
        /// </summary>
        private NeAppSichtbarkeit mAppSichtbarkeit = NeAppSichtbarkeit.NichtSichtbar;

        public Bitmap Bild { get { return mBild; } }
        public string Typ { get { return mTyp; } }
        public string Bezeichnung { get { return mBezeichnung; } }
        public string Beschreibung { get { return mBeschreibung; } }
        public NeAppSichtbarkeit AppSichtbarkeit { get { return mAppSichtbarkeit; } }

        /// <summary>
        /// The setter is private, and in this class it is assigned only in the constructor.
        /// </summary>
        public NdAppErstellen AppErstellen { get; private set; }

        public NcAppTyp(string pTyp, string pBezeichnung, string pBeschreibung, Bitmap pBild, NeAppSichtbarkeit pAppSichtbarkeit, NdAppErstellen pAppErstellen)
        {
            mTyp = pTyp;
            mBeschreibung = pBeschreibung;
            mBild = pBild;
            mBezeichnung = pBezeichnung;
            mAppSichtbarkeit = pAppSichtbarkeit;
            AppErstellen = pAppErstellen;
        }
    }
}
