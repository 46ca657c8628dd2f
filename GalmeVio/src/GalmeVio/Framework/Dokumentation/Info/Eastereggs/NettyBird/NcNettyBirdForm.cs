/*
 * Runs a small Flappy-style game. Each tick of the ground timer scrolls the ground, lets NcRohr
 * add, move and drop pipes, moves the NcVogel bird, scores passed pipes and ends the game on a
 * collision. Space starts a game or lifts the bird, and '0' flips a static image-mode flag that
 * NcVogel reads. After a crash, timerNeustart must tick before a new game can start.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Properties;

namespace GalmeVio.Framework.Dokumentation.Info.Eastereggs.NettyBird
{
    #region NettyBirdForm

    public class NcNettyBirdForm : NcForm
    {
        #region Attribute

        private NcVogel mVogel;

        private int mBodenWert;
        /// <summary>
        /// Ground X is this offset plus mBodenWert (0 to 23), so the panel slides from -23 to 0 and
        /// snaps back, making the ground appear to scroll.
        /// </summary>
        private int mBodenWertStart = -23;

        private int mPunktestand;

        private bool mSpielgestartet;

        /// <summary>
        /// Starts true so the first Space press can start a game; SpielStarten and SpielStoppen
        /// clear it and timerNeustart_Tick sets it again.
        /// </summary>
        private bool mNeustartMoeglich = true;

        /// <summary>
        /// Static, so every form instance shares it; NcVogel reads it to pick the bird images, and
        /// the '0' key toggles it.
        /// </summary>
        public static bool mRenviTiaModus = true;

        private System.Collections.Generic.List<NcRohr> mRohre = new System.Collections.Generic.List<NcRohr>();

        #endregion

        #region Konstruktoren

        public NcNettyBirdForm()
        {
            this.InitializeComponent();

            this.mVogel = new NcVogel(this.pbVogel);
            // Centres the bird in the field, e.g. a 531x510 field gives (265, 255).
            this.mVogel.StartPositionSetzen(this.pnlSpielfeld);
        }

        #endregion

        #region Ereignisse

        /// <summary>
        /// Fires every 50 ms. Pipes and bird move before scoring and the collision test, so both
        /// use this tick's positions.
        /// </summary>
        private void timerBoden_Tick(object sender, EventArgs e)
        {
            // E.g. at 23 the panel sits at X 0; the next tick wraps the counter and puts it back
            // at -23.
            if(this.mBodenWert < 23)
            {
                this.mBodenWert++;
            }
            else
            {
                this.mBodenWert = 0;
            }

            this.pnlBoden.Location = new Point(this.mBodenWertStart + this.mBodenWert, this.pnlBoden.Location.Y);

            this.timerBoden.Start();

            this.RohreBerechnen();
            this.mVogel.Fliegen();

            // PunktErhalten returns true at most once per pipe, once its upper part lies fully
            // left of the bird's X.
            foreach(NcRohr lRohr in this.mRohre)
            {
                if(lRohr.PunktErhalten(this.mVogel))
                {
                    this.mPunktestand++;
                }
            }

            this.lbPunkte.Text = this.mPunktestand.ToString();

            // True when the bird's top is at or above 0, its bottom reaches the field height, or
            // it overlaps any pipe.
            if(this.mVogel.Kollision(this.pnlSpielfeld, this.mRohre))
            {
                this.SpielStoppen();
            }
        }

        private void NettyBirdForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Ausnamefall RENVITIA <-> Flappy-Bird
            if(e.KeyChar == '0')
            {
                NcNettyBirdForm.mRenviTiaModus = !NcNettyBirdForm.mRenviTiaModus;
                return;
            }

            // The return after SpielStarten keeps the starting press from also lifting the bird;
            // during the restart delay the press does nothing.
            if(Convert.ToChar(Keys.Space) == e.KeyChar)
            {
                // mit Leertaste kann auch wieder ein neues Spiel gestartet
                // werden
                if(this.mSpielgestartet == false)
                {
                    this.SpielStarten();
                    return;
                }

                this.mVogel.HochFliegen();
            }
        }

        private void timerNeustart_Tick(object sender, EventArgs e)
        {
            // damit nicht gleich eine neues Spiel gestartet wird, wird dieses
            // flag erst bei einem Timer-Tick wieder auf true gesetzt
            this.mNeustartMoeglich = true;
        }

        // Setzet auf, doch weitere Rohre zu erstellen. Wird von der Form gerfen und
        // fragt das Rohr nach, ob ein weiteres Rohr erstellt werden muss.
        private void RohreBerechnen()
        {
            // es sollten immer min 5 Rohre im Spielfeld vorhanden sein
            if(this.mRohre.Count <= 5)
            {
                // wenn noch gar kein Rohr vorhanden ist
                if(this.mRohre.Count == 0)
                {
                    // Later pipes need the rightmost pipe at X <= width - 200; with width 531 and
                    // 4 px per move, a pipe added at 530 qualifies after 50 ticks, about 200 px
                    // apart. The Count <= 5 check allows up to six pipes.
                    this.NeuesRohrErstellen();
                }
                else if(NcRohr.NaechstesRohrErstellen(this.mRohre,
                                                      this.pnlSpielfeld))
                {
                    // es ist genug Abstand vorhanden um ein neues Rohr zu Erstellen
                    this.NeuesRohrErstellen();
                }
            }

            // die Rohre, die nicht mehr im Bewegungsrand liegen, werden entfernt.
            foreach(NcRohr lRohr in this.mRohre.ToArray())
            {
                // Iterating a copy lets Remove run inside the loop. A pipe leaves the list once
                // its right edge is at X <= 0, ending its scoring and collision checks.
                lRohr.Move();
                if(lRohr.NochImSpielfeld() == false)
                {
                    this.mRohre.Remove(lRohr);
                }
            }
        }

        // Erstellt ein Neues Rohr
        private void NeuesRohrErstellen()
        {
            NcRohr lRohr = new NcRohr();
            this.mRohre.Add(lRohr);
            lRohr.AddToSpielfeld(this.pnlSpielfeld);
        }

        #endregion

        protected override CreateParams CreateParams
        {
            // verhindert Flackern des Formulars
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                // WS_EX_COMPOSITED
                return cp;
            }
        }

        #region Methoden

        private void SpielStarten()
        {
            // Ignored while a game runs or during the restart delay. Old pipes come off the panel
            // before the list is cleared; lbPunkte shows 0 only from the first tick.
            if((this.mSpielgestartet == false) && (this.mNeustartMoeglich == true))
            {
                this.mSpielgestartet = true;
                this.mNeustartMoeglich = false;
                this.mPunktestand = 0;

                this.mRohre.ForEach(r => r.Entfernen(this.pnlSpielfeld));
                this.mRohre.Clear();

                this.mVogel.StartPositionSetzen(this.pnlSpielfeld);

                this.timerBoden.Stop();
                this.pnlHinweis.Visible = false;
                this.timerBoden.Start();
            }
        }

        private void SpielStoppen()
        {
            this.mSpielgestartet = false;
            // lbVerloren sits inside pnlHinweis, so showing pnlHinweis below reveals both.
            this.timerBoden.Stop();

            this.lbVerloren.Visible = true;

            // Spiel wird gestoppt weil der Vogel gecrasht ist
            this.pnlHinweis.Visible = true;

            // bevor ein neues Spiel gestartet wird, muss erst wieder ein
            // Timer-Tick warten. Dieser Timer-Tick setzt dann ein Flag wieder
            // auf true.
            // Somit wird gewährleistet, dass es nicht aus versehen zu einem
            // doppelten Spielstart kommt beim tippen der Leertaste.
            this.mNeustartMoeglich = false;
            this.timerNeustart.Start();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if(disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows-Formular-Generierter Code

        /// <summary>
        /// The field spans 531x510 at Y 28 with the ground panel below at Y 538; both timers and
        /// the KeyPress handler are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcNettyBirdForm));
            this.timerBoden = new System.Windows.Forms.Timer(this.components);
            this.lbPunkteText = new System.Windows.Forms.Label();
            this.lbPunkte = new System.Windows.Forms.Label();
            this.timerNeustart = new System.Windows.Forms.Timer(this.components);
            this.pnlSpielfeld = new System.Windows.Forms.Panel();
            this.pnlHinweis = new System.Windows.Forms.Panel();
            this.lbVerloren = new System.Windows.Forms.Label();
            this.lbHinweis = new System.Windows.Forms.Label();
            this.pbVogel = new System.Windows.Forms.PictureBox();
            this.pnlBoden = new System.Windows.Forms.Panel();
            this.pnlSpielfeld.SuspendLayout();
            this.pnlHinweis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVogel)).BeginInit();
            this.SuspendLayout();
            // 
            // timerBoden
            // 
            this.timerBoden.Interval = 50;
            this.timerBoden.Tick += new System.EventHandler(this.timerBoden_Tick);
            // 
            // lbPunkteText
            // 
            this.lbPunkteText.AutoSize = true;
            this.lbPunkteText.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPunkteText.Location = new System.Drawing.Point(346, 1);
            this.lbPunkteText.Name = "lbPunkteText";
            this.lbPunkteText.Size = new System.Drawing.Size(79, 25);
            this.lbPunkteText.TabIndex = 2;
            this.lbPunkteText.Text = "Punkte:";
            // 
            // lbPunkte
            // 
            this.lbPunkte.AutoSize = true;
            this.lbPunkte.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPunkte.Location = new System.Drawing.Point(431, 2);
            this.lbPunkte.Name = "lbPunkte";
            this.lbPunkte.Size = new System.Drawing.Size(23, 25);
            this.lbPunkte.TabIndex = 3;
            this.lbPunkte.Text = "0";
            // 
            // timerNeustart
            // 
            this.timerNeustart.Interval = 2000;
            this.timerNeustart.Tick += new System.EventHandler(this.timerNeustart_Tick);
            // 
            // pnlSpielfeld
            // 
            this.pnlSpielfeld.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlSpielfeld.BackColor = System.Drawing.Color.Transparent;
            this.pnlSpielfeld.BackgroundImage = global::GalmeVio.Framework.Properties.Resources.Spielfeld;
            this.pnlSpielfeld.Controls.Add(this.pnlHinweis);
            this.pnlSpielfeld.Controls.Add(this.pbVogel);
            this.pnlSpielfeld.Location = new System.Drawing.Point(0, 28);
            this.pnlSpielfeld.Name = "pnlSpielfeld";
            this.pnlSpielfeld.Size = new System.Drawing.Size(531, 510);
            this.pnlSpielfeld.TabIndex = 1;
            // 
            // pnlHinweis
            // 
            this.pnlHinweis.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHinweis.Controls.Add(this.lbVerloren);
            this.pnlHinweis.Controls.Add(this.lbHinweis);
            this.pnlHinweis.Location = new System.Drawing.Point(103, 299);
            this.pnlHinweis.Name = "pnlHinweis";
            this.pnlHinweis.Size = new System.Drawing.Size(322, 113);
            this.pnlHinweis.TabIndex = 1;
            // 
            // lbVerloren
            // 
            this.lbVerloren.AutoSize = true;
            this.lbVerloren.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVerloren.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbVerloren.Location = new System.Drawing.Point(77, 20);
            this.lbVerloren.Name = "lbVerloren";
            this.lbVerloren.Size = new System.Drawing.Size(158, 24);
            this.lbVerloren.TabIndex = 1;
            this.lbVerloren.Text = "Leider verloren!";
            this.lbVerloren.Visible = false;
            // 
            // lbHinweis
            // 
            this.lbHinweis.AutoSize = true;
            this.lbHinweis.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHinweis.Location = new System.Drawing.Point(8, 56);
            this.lbHinweis.Name = "lbHinweis";
            this.lbHinweis.Size = new System.Drawing.Size(308, 24);
            this.lbHinweis.TabIndex = 0;
            this.lbHinweis.Text = "Leertaste drücken um zu starten";
            // 
            // pbVogel
            // 
            this.pbVogel.Location = new System.Drawing.Point(244, 233);
            this.pbVogel.Name = "pbVogel";
            this.pbVogel.Size = new System.Drawing.Size(34, 24);
            this.pbVogel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbVogel.TabIndex = 0;
            this.pbVogel.TabStop = false;
            // 
            // pnlBoden
            // 
            this.pnlBoden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBoden.BackgroundImage = global::GalmeVio.Framework.Properties.Resources.FlappyBoden;
            this.pnlBoden.Location = new System.Drawing.Point(-10, 538);
            this.pnlBoden.Name = "pnlBoden";
            this.pnlBoden.Size = new System.Drawing.Size(562, 103);
            this.pnlBoden.TabIndex = 0;
            // 
            // NcNettyBirdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 641);
            this.Controls.Add(this.lbPunkte);
            this.Controls.Add(this.lbPunkteText);
            this.Controls.Add(this.pnlSpielfeld);
            this.Controls.Add(this.pnlBoden);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "NcNettyBirdForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NettyBird";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NettyBirdForm_KeyPress);
            this.pnlSpielfeld.ResumeLayout(false);
            this.pnlSpielfeld.PerformLayout();
            this.pnlHinweis.ResumeLayout(false);
            this.pnlHinweis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVogel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Inner Types

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timerBoden;
        private System.Windows.Forms.Panel pnlBoden;
        private System.Windows.Forms.Panel pnlSpielfeld;
        private System.Windows.Forms.PictureBox pbVogel;
        private System.Windows.Forms.Label lbPunkteText;
        private System.Windows.Forms.Label lbPunkte;
        private System.Windows.Forms.Panel pnlHinweis;
        private System.Windows.Forms.Label lbHinweis;
        private System.Windows.Forms.Label lbVerloren;
        private System.Windows.Forms.Timer timerNeustart;

        #endregion
    }

    #endregion
}
