/*
 * A fixed-size button with a printer icon that opens the PDF printer settings dialog. The
 * NcPDFDrucker it uses is only built once both Vorgang and Einstellung are set, in either order.
 * Until then mPDFDrucker is null and a click cannot open the dialog. Whatever Text or Size is
 * assigned is replaced by the fixed label and the 130×23 size.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Properties;

namespace GalmeVio.Framework.General.Drucken.PDF
{
    /// <summary>
    /// Stellt einen vorbereiteter Button zur Verfügung, um die PDF-Ausgabeeinstellungen zu setzten
    /// </summary>
    public class NcPDFDruckerButton : NcButton
    {

        private NiVorgang mVorgang = null;

        /// <summary>
        /// Der Vorgang
        /// </summary>
        public NiVorgang Vorgang
        {
            get
            {
                return mVorgang;
            }

            set
            {
                mVorgang = value;

                // Setting Vorgang first builds no printer while Einstellung is still empty. The
                // Einstellung setter completes the pair later.
                if (!string.IsNullOrEmpty(mEinstellung))
                {
                    mPDFDrucker = new NcPDFDrucker(mVorgang, mEinstellung, false);
                }
            }
        }

        private string mEinstellung = string.Empty;

        /// <summary>
        /// Der Key zur Einstellung
        /// </summary>
        public string Einstellung
        {
            get
            {
                return mEinstellung;
            }
            set
            {
                mEinstellung = value;

                // This check needs only a Vorgang, so setting an empty Einstellung after the
                // Vorgang still builds a printer with an empty key.
                if (mVorgang != null)
                {
                    mPDFDrucker = new NcPDFDrucker(mVorgang, mEinstellung, false);
                }
            }
        }

        private NcPDFDrucker mPDFDrucker = null;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcPDFDruckerButton()
            : base()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcPDFDruckerButton(IContainer pContainer)
            : base(pContainer)
        {
        }

        /// <summary>
        /// Button-Klick
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            mPDFDrucker.EinstellungenAnzeigen(this.Parent);
        }

        /// <summary>
        /// Button MUSS eine fixe Größe haben
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // Every resize forces the size back to 130×23. Base OnResize is not called, so Resize
            // subscribers are not notified.
            this.Size = new Size(130, 23);
        }

        /// <summary>
        /// Beschriftung
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            // Any assigned text is replaced by the translated label. Setting Text here raises
            // TextChanged again only if the value differs, so the second pass assigns the same
            // text and stops.
            this.Text = Texte.ID_76;
            this.TextAlign = ContentAlignment.MiddleRight;
            this.Image = Resources.Drucker_16x16;
            this.ImageAlign = ContentAlignment.MiddleLeft;

            this.Size = new Size(130, 23);
        }
    }
}
