/*
 * Each read of an image property loads the embedded PNG anew and returns a new Bitmap, so each
 * caller owns its own copy.
 */
using System.Drawing;
using System.IO;

namespace PELLATOR.PaketNeutral.Properties
{
    /// <summary>
    /// Bilder der Meldungsfenster. Die Originalbilder fehlen: alle vier zeigen dasselbe leere Platzhalterbild
    /// (eingebettete Ressource Properties/Blank.png).
    /// </summary>
    internal class Resources
    {
        internal static Bitmap ImgAMsgExclamation { get { return Platzhalter(); } }
        internal static Bitmap ImgAMsgStop { get { return Platzhalter(); } }
        internal static Bitmap ImgAMsgInformation { get { return Platzhalter(); } }
        internal static Bitmap ImgAMsgQuestion { get { return Platzhalter(); } }

        private static Bitmap Platzhalter()
        {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("PELLATOR.PaketNeutral.Properties.Blank.png"))
            {
                // The copy stays undisposed because a GDI+ Bitmap needs its source stream open for
                // its whole lifetime, while the resource stream may close.
                MemoryStream kopie = new MemoryStream();
                stream.CopyTo(kopie);
                return new Bitmap(kopie);
            }
        }
    }
}
