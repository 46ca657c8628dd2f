using System;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Framework.Properties;
using System.Linq;

namespace GalmeVio.Framework.Dokumentation.Info.Eastereggs.NettyBird
{
    #region Rohr

    // Jeweils ein unteres und oberes Rohr. Zusammen mit einem Abstand werden
    // diese beiden Rohre von rechts nach links over die Form bewegt.
    // Ziel ist es, in diesen Abstand (passend) zum Rohr den Vogel zu navigieren.
    // Geschafft!? Punkt...
    public class NcRohr
    {
        #region Attribute

        // Dies ist immer der Abstand, der mitte des Abstandes im
        // oberen Rohr zur Mitte des Abstanden im unteren Rohr liegt.
        private static int mRohrAbstand = 120;

        // Dieser Wert beinhaltet die Geschwindigkeit in Pixel, mit dem ein
        // Rohr sich über das Form bewegt
        private static int mGeschwindigkeit = 4;

        /// <summary>
        /// Both pipes of a pair share the same x and move together; only the top one is used for x,
        /// scoring and removal.
        /// </summary>
        private PictureBox mOberesRohr;
        private PictureBox mUnteresRohr;

        /// <summary>
        /// Set once the bird has passed; it stays set so the pipe gives at most one point.
        /// </summary>
        private bool mRohrPassiert;

        // Random-Instanz um die Position der Rohre zufällig zu wählen
        private static Random mRandom = new Random();

        #endregion

        #region Öffentliche Methoden

        // Gibt den Abstand des Oberen Rohrs X-Wert ein
        public int XAbstand
        {
            get
            {
                return this.mOberesRohr.Location.X;
            }
        }

        // Gibt den Bound des Oberen Rohres zurück. Dieser ist wichtig beim
        // ermitteln, ob der Vogel passiert hat
        public Rectangle OberesRohrBounds
        {
            get
            {
                return this.mOberesRohr.Bounds;
            }
        }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// The picture boxes size themselves to their images, so Height and Width below come from
        /// the resources.
        /// </summary>
        public NcRohr()
        {
            this.mOberesRohr = new PictureBox();
            this.mOberesRohr.Image = global::GalmeVio.Framework.Properties.Resources.RohrObenTransparent;
            this.mOberesRohr.SizeMode = PictureBoxSizeMode.AutoSize;

            this.mUnteresRohr = new PictureBox();
            this.mUnteresRohr.Image = global::GalmeVio.Framework.Properties.Resources.RohrUntenTransparent;
            this.mUnteresRohr.SizeMode = PictureBoxSizeMode.AutoSize;
        }
        #endregion

        #region Methoden

        public void AddToSpielfeld(System.Windows.Forms.Control pSpielfeld)
        {
            // Berechnung der Mitte des Abstandes im oberen Rohr
            int lRohrAbstand = NcRohr.mRandom.Next(30, pSpielfeld.Height - NcRohr.mRohrAbstand - 30);
            // lRohrAbstand is the bottom edge of the top pipe, drawn between 30 and Height - 150;
            // with a 510 px field that is 30..359 (Next excludes the upper bound).
            int lYPosObenRohr = (-1 * this.mOberesRohr.Height) + (lRohrAbstand);

            // Berechnung der Mitte des Abstandes im unteren Rohr
            int lYPosUntenRohr = lYPosObenRohr + (this.mOberesRohr.Height) + NcRohr.mRohrAbstand;

            // die Rohre werden ausserhalb vom sichtbaren Bereich erstellt.
            this.mOberesRohr.Location = new System.Drawing.Point(pSpielfeld.Width - 1, lYPosObenRohr);
            this.mUnteresRohr.Location = new System.Drawing.Point(pSpielfeld.Width - 1, lYPosUntenRohr);

            // A pipe pair starts at x = Width - 1, at the right edge of the field.
            pSpielfeld.Controls.Add(this.mOberesRohr);
            pSpielfeld.Controls.Add(this.mUnteresRohr);
        }

        // Bewegt das Rohr mit der definierten Geschwindigkeit über den
        // ausgewählten Bereich
        public void Move()
        {
            this.mOberesRohr.Location = new Point(this.mOberesRohr.Location.X - NcRohr.mGeschwindigkeit, this.mOberesRohr.Location.Y);
            this.mUnteresRohr.Location = new Point(this.mUnteresRohr.Location.X - NcRohr.mGeschwindigkeit, this.mUnteresRohr.Location.Y);
        }

        // Fragt das Rohr, ob es noch im Bewegungsrand des Spielfelds liegt. Dafür
        // ist die Methode vorhanden
        public bool NochImSpielfeld()
        {
            // A pipe counts as gone only once its right edge has passed x = 0.
            if((this.mOberesRohr.Location.X + this.mOberesRohr.Width) > 0)
            {
                return true;
            }
            return false;
        }

        // Statische Methode, die die Liste der Rohre übergeben bekommt und
        // anhand des Restabstandes vom Rohr und vom Rand des Spielfelds entscheidet,
        // ob ein weiteres Rohr am Rand des Spielfelds erstellt werden soll
        public static bool NaechstesRohrErstellen(System.Collections.Generic.List<NcRohr> pRohre,
                                                  Control pSpielfeld)
        {
            // Picks the pipe furthest right; a new one is allowed once it has moved 200 px in from
            // the right edge. At 4 px per 50 ms tick that is 50 ticks, about 2.5 s.
            NcRohr lRohr = (from r in pRohre
                            where r.XAbstand == (from ro in pRohre
                                                 select ro.XAbstand).Max()
                            select r).FirstOrDefault();

            // Only happens for an empty list, which the form already handles before calling.
            if(lRohr == null)
            {
                return true;
            }

            if(lRohr.XAbstand <= (pSpielfeld.Width - 200))
            {
                return true;
            }
            return false;
        }

        // Fragt, ob das Rohr mit dem Bounds (Vogel) kollidiert
        public bool Kollision(Rectangle pBounds)
        {
            Rectangle lResult = this.mOberesRohr.Bounds;
            if(lResult.IntersectsWith(pBounds))
            {
                return true;
            }

            if(this.mUnteresRohr.Bounds.IntersectsWith(pBounds))
            {
                return true;
            }

            return false;
        }

        public void Entfernen(Control pSpielfeld)
        {
            // The Contains checks make a repeat call or a pipe that was never added harmless.
            if(pSpielfeld.Controls.Contains(this.mUnteresRohr))
            {
                pSpielfeld.Controls.Remove(this.mUnteresRohr);
            }

            if(pSpielfeld.Controls.Contains(this.mOberesRohr))
            {
                pSpielfeld.Controls.Remove(this.mOberesRohr);
            }
        }

        // Nachdem der Vogel an einem Rohr vorbeigeflogen ist, wird ein Punktestand
        // vergeben. Das Flag prüft, ob der Punktestand für dieses Rohr bereits vergeben
        // wurde, sodass man nicht unendlich punkte machen kann, in dem man immer an
        // ein und dem selben Rohr vorbeifliegt...
        public bool PunktErhalten(NcVogel pVogel)
        {
            // Points are checked every tick, so this flag keeps a pipe that was passed long ago
            // from scoring again.
            if(this.mRohrPassiert == true)
            {
                return false;
            }

            if(pVogel.RohrPassiert(this) == true)
            {
                this.mRohrPassiert = true;
                return true;
            }

            return false;
        }

        #endregion
    }

    #endregion
}
