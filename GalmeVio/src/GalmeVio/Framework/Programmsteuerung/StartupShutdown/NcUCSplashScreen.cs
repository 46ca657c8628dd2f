/*
 * Borderless splash form, created once through the Instanz property, that paints a
 * licence-dependent background image stretched over the whole window and shows a single status
 * label. The constructor sets a default image and an icon that depends on whether the program runs
 * in the cloud. Initialisieren replaces the image once customer data is known; NcSplashScreen
 * calls it both before showing the form and when customer data is fetched. SetStatusInfo must run
 * on the thread that owns the form, which NcSplashScreen ensures by using Invoke.
 */
using System.Windows.Forms;
using System.Drawing;

using GalmeVio.Framework.General;

namespace GalmeVio.Framework.Programmsteuerung.StartupShutdown
{
    public class NcUCSplashScreen : Form
    {
        #region globale Felder

        private static NcUCSplashScreen mSplashScreen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbStatusInfo;

        #endregion

        #region Öffentliche Felder

        /// <summary>
        /// Created on first access and returned unchanged afterwards; the private constructor makes
        /// this the only way to obtain an instance.
        /// </summary>
        public static NcUCSplashScreen Instanz
        {
            get
            {
                if (mSplashScreen == null)
                {
                    mSplashScreen = new NcUCSplashScreen();
                }
                return mSplashScreen;
            }
        }

        #endregion

        private NcUCSplashScreen()
        {
            InitializeComponent();
            this.BackgroundImage = global::GalmeVio.Framework.Properties.Resources.SplashscreenRenviTiaProV2015;
            this.DoubleBuffered = false;

            // Thanks to the short-circuiting &&, the cloud check runs only when a customer is
            // already loaded; otherwise the standard icon is used.
            if (NcEnvironment.Rechteverwaltung.Kunde != null && NcEnvironment.Rechteverwaltung.PruefenObRenviTiaInDerCloudAusgefuehrtWird())
            {
                this.Icon = global::GalmeVio.Framework.Properties.Resources.RenviTiaCloudIcon_32x32;
            }
            else
            {
                this.Icon = global::GalmeVio.Framework.Properties.Resources.RenviTiaIcon32x32;
            }
        }

        internal void Initialisieren()
        {
            // Null until customer data has been fetched; in that case the outer else branch sets
            // the standard image.
            GalmeVio.Common.NiKunde lKunde = NcEnvironment.Rechteverwaltung.Kunde;
            // Only rental (Mietlizenz) licences get a tier-specific image, chosen by the allowed order quota:
            // 50 gives Free, 300 and 600 their own images, 0 gives Flat. Any other quota or
            // licence type gets the standard image.
            if (lKunde != null && lKunde.LizenzTyp == GalmeVio.Common.Enumerations.NeLizenzTyp.Mietlizenz)
            {
                if (lKunde.ErlaubteTransfermengeBestellungen == 50)
                {
                    this.BackgroundImage = global::GalmeVio.Framework.Properties.Resources.SplashscreenRenviTiaProFreeV2015;
                }
                else if (lKunde.ErlaubteTransfermengeBestellungen == 300)
                {
                    this.BackgroundImage = global::GalmeVio.Framework.Properties.Resources.SplashscreenRenviTiaPro300V2015;
                }
                else if (lKunde.ErlaubteTransfermengeBestellungen == 600)
                {
                    this.BackgroundImage = global::GalmeVio.Framework.Properties.Resources.SplashscreenRenviTiaPro600V2015;
                }
                else if (lKunde.ErlaubteTransfermengeBestellungen == 0)
                {
                    this.BackgroundImage = global::GalmeVio.Framework.Properties.Resources.SplashscreenRenviTiaProFlatV2015;
                }
                else
                {
                    this.BackgroundImage = global::GalmeVio.Framework.Properties.Resources.SplashscreenRenviTiaProV2015;
                }
            }
            else
            {
                this.BackgroundImage = global::GalmeVio.Framework.Properties.Resources.SplashscreenRenviTiaProV2015;
            }
        }

        #region Öffentliche Methoden

        public void SetStatusInfo(string NewStatusInfo)
        {
            // Touches a control, so it must run on the splash form's thread;
            // NcSplashScreen.StatusInfoSetzen calls it through Invoke.
            lbStatusInfo.Text = NewStatusInfo;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Replaces the default background fill: the current image is scaled to the full form
            // size, so on a 500x300 form the image is stretched to 500x300 whatever its own size.
            g.DrawImage(this.BackgroundImage, new Rectangle(0, 0, this.Width, this.Height));
        }

        /// <summary>
        /// Left empty so the form draws nothing over the background; the status label still paints
        /// itself as a child control.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
        }

        #endregion

        #region Vom Designer generierter Code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Gibt alle verwendeten Ressourcen frei.
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the status label, so disposing it releases the label as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcUCSplashScreen));
            this.lbStatusInfo = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.SuspendLayout();
            // 
            // lbStatusInfo
            // 
            resources.ApplyResources(this.lbStatusInfo, "lbStatusInfo");
            this.lbStatusInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbStatusInfo.EmbeddedHelpIDs = null;
            this.lbStatusInfo.ForeColor = System.Drawing.Color.White;
            this.lbStatusInfo.HelpID = null;
            this.lbStatusInfo.Name = "lbStatusInfo";
            // 
            // NcUCSplashScreen
            // 
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.lbStatusInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NcUCSplashScreen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
