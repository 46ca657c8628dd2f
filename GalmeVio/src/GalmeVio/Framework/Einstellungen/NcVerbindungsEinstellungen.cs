/*
 * Settings page for the connection timeout in seconds: EinstellungenLaden copies the stored value
 * into the masked box, EinstellungenSpeichern writes the parsed text back and replaces the global
 * settings object, and the register methods hook the box's text changes to the shared change
 * handler.
 */
using System;
using System.ComponentModel.Design;

using GalmeVio.Framework.General;

using GalmeVio.Framework.GUI.Steuerelemente;
using System.Windows.Forms;

using GalmeVio.Filter;
using GalmeVio.Framework.Filter.Export;

namespace GalmeVio.Framework.Einstellungen
{
    public partial class NcVerbindungsEinstellungen : NcFilterItemEinstellung
    {
        /// <summary>
        /// Created in EinstellungenLaden and used by EinstellungenSpeichern, so saving before
        /// loading hits a null reference.
        /// </summary>
        private NcPropEinstellungen mPropEinstellungen;

        #region Konstruktor

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        /// <remarks></remarks>
        public NcVerbindungsEinstellungen()
            : base()
        {
            this.InitializeComponent();
        }
        #endregion

        public override void EventsRegistrieren()
        {
            mtxtTimeoutSekunden.TextChanged += this.TextChangedEventHandler;
        }

        public override void EventsDeRegistrieren()
        {
            mtxtTimeoutSekunden.TextChanged -= this.TextChangedEventHandler;
        }

        public override void StatusErmitteln()
        {
            this.Status = NeEinstellungenStatus.Vollstaendig;  
        }

        public override void EinstellungenLaden()
        {
            mPropEinstellungen = new NcPropEinstellungen();

            mtxtTimeoutSekunden.Text = mPropEinstellungen.VerbindungsTimeOut.ToString();
        }

        public override void EinstellungenSpeichern()
        {
            // Empty or non-numeric text makes Convert.ToInt32 throw a FormatException, and the
            // value is then not stored.
            mPropEinstellungen.VerbindungsTimeOut = Convert.ToInt32(this.mtxtTimeoutSekunden.Text);

            GalmeVio.Framework.General.NcEnvironment.ProgrammEinstellungen = new NcPropEinstellungen();
        }
    }
}
