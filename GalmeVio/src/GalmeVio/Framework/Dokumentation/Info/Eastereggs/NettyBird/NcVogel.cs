using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using GalmeVio.Framework.Properties;

namespace GalmeVio.Framework.Dokumentation.Info.Eastereggs.NettyBird
{
    #region Vogel

    // Der Vogel ist die Spielfigue im Spiel. Er muss mit der Leertaste
    // gesteuert werden. Ziel ist es, beim hochfliegen den Rohren auszuweichen.
    // Geschafft!? Punkt...
    public class NcVogel
    {
        #region Attribute

        /// <summary>
        /// The picture box belongs to the form; the bird only moves it and changes its image.
        /// </summary>
        private PictureBox mPictureBoxVogel;

        // Dieser Wert beinhaltet den Pixel-Wert, wie weit der Vogel bei einem
        // Timer-Tick (wenn nicht in einer Aufwärtsbewegung) runter fällt.
        private static int mFallGeschwindigkeit = 10;

        // Dieser Wert beinhaltet die Dauer der Aufwärtsbewegung in Millisekunden.
        private static int mDauerAufwaertsBewegung = 200;

        // Flag, das die Aufwärtsbewegung des Vogels prüft, da der Vogel ein Stück
        // höher fliegen soll (wenn Leertaste Wert)
        private bool mInAufwaertsBewegung;

        // Dieser Timer wird nachdem die Leertaste gedrückt wurde gestartet um die Bewegung
        // des Vogels immer höher in Bewegung zu setzen.
        private Timer mAufwaertsBewegung;

        #endregion

        #region Konstruktoren

        public NcVogel(PictureBox pPictureBoxVogel)
        {
            this.mPictureBoxVogel = pPictureBoxVogel;
            this.mAufwaertsBewegung = new Timer();
            this.mAufwaertsBewegung.Interval = NcVogel.mDauerAufwaertsBewegung;
            this.mAufwaertsBewegung.Tick += new EventHandler(mAufwaertsBewegung_Tick);
        }

        #endregion

        #region Ereignisse

        // Wird gefeuert, wenn der Vogel nicht mehr in einer Aufwärtsbewegung ist
        void mAufwaertsBewegung_Tick(object sender, EventArgs e)
        {
            this.mInAufwaertsBewegung = false;
            this.mAufwaertsBewegung.Stop();
        }

        #endregion

        #region Methoden

        // Startet die Hochbewegung des Vogels bzw fängt wieder von vorn an
        public void HochFliegen()
        {
            // Presses during a climb are ignored, so holding space does not stretch the climb.
            if(this.mInAufwaertsBewegung)
            {
                return;
            }

            this.mInAufwaertsBewegung = true;

            // Bild wird hier gesetzt, da der User nun wieder nach oben fliegen
            // muss weil sonst der Vogel in wenigen Sekunden runter fliegen
            // wird um auf dem Boden zu landen!
            if(NcNettyBirdForm.mRenviTiaModus == false)
            {
                // In the other mode the icon stays and only the position changes.
                this.mPictureBoxVogel.Image = global::GalmeVio.Framework.Properties.Resources.VogelHochTransparent;
            }

            this.mAufwaertsBewegung.Start();
        }

        // Läuft der Fall-Vorgang ab
        public void Fliegen()
        {
            if(this.mInAufwaertsBewegung)
            {
                // wenn der Vogel in Bewegung ist, soll er um das 1.5 fache der Fang-
                // Geschwindigkeit nach oben fliegen
                this.mPictureBoxVogel.Location = new Point(this.mPictureBoxVogel.Location.X,
                                                           this.mPictureBoxVogel.Location.Y - (Convert.ToInt32(NcVogel.mFallGeschwindigkeit * 1.5)));
                return;
            }

            // das AusnahmeBild wird gesetzt, wenn die Tastenkombination im Spiel gedrückt wurde
            // und somit der Vogel weiterhin im runterfallende gezeigt wird!
            if(NcNettyBirdForm.mRenviTiaModus == false)
            {
                this.mPictureBoxVogel.Image = global::GalmeVio.Framework.Properties.Resources.VogelRunterTransparent;
            }
            else
            {
                // ToBitmap creates a new bitmap every falling tick in this mode.
                this.mPictureBoxVogel.Image = global::GalmeVio.Framework.Properties.Resources.RenviTiaIcon32x32.ToBitmap();
            }

            // nach unten fliegen.
            this.mPictureBoxVogel.Location = new Point(this.mPictureBoxVogel.Location.X,
                                                       this.mPictureBoxVogel.Location.Y + (NcVogel.mFallGeschwindigkeit));
        }

        // Prüft, ob der Vogel aus dem Spielfeld geflogen ist
        public bool Kollision(Control pSpielfeld, List<NcRohr> pRohre)
        {
            // Ist die Vogel-Rumpfe 0 oder weniger?
            if(this.mPictureBoxVogel.Location.Y <= 0)
            {
                return true;
            }

            // gecrashed im spielfeld (im spiel aber nicht zu empfehlen)
            if((this.mPictureBoxVogel.Location.Y + this.mPictureBoxVogel.Height) >= (pSpielfeld.Height))
            {
                return true;
            }

            // Prüft, ob der Vogel mit einem Rohr kollidiert ist
            foreach(NcRohr lRohr in pRohre)
            {
                if(lRohr.Kollision(this.mPictureBoxVogel.Bounds) == true)
                {
                    return true;
                }
            }

            return false;
        }

        // Setzt den Vogel in die Start-Position
        public void StartPositionSetzen(Control pSpielfeld)
        {
            // Integer division, so for the 531 x 510 field the bird starts at (265, 255).
            this.mPictureBoxVogel.Location = new Point(Convert.ToInt32(pSpielfeld.Width / 2), Convert.ToInt32(pSpielfeld.Height / 2));
            if(NcNettyBirdForm.mRenviTiaModus == false)
            {
                this.mPictureBoxVogel.Image = global::GalmeVio.Framework.Properties.Resources.VogelGeradeTransparent;
            }
            else
            {
                this.mPictureBoxVogel.Image = global::GalmeVio.Framework.Properties.Resources.RenviTiaIcon32x32.ToBitmap();
            }
        }

        // Prüft, ob der Vogel an dem Rohr vorbeigeflogen ist
        public bool RohrPassiert(NcRohr pRohr)
        {
            // sobald der Vogel an diesem Rohr vorbeigeflogen ist, wird er
            // zurückgegeben
            if(pRohr.OberesRohrBounds.Right < this.mPictureBoxVogel.Location.X)
            {
                return true;
            }

            return false;
        }

        #endregion
    }

    #endregion
}
