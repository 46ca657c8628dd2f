/*
 * Edits the general program options: minimise mode, starting minimised and tab placement.
 * EinstellungenLaden creates a settings object and fills the controls from it. The event methods
 * hook the three controls to one shared change handler. EinstellungenSpeichern copies the control
 * values back and then replaces the environment's program settings with a fresh instance.
 */
#region Using Directives

using System.Windows.Forms;

using GalmeVio.Filter;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.GUI.Design;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Uebersetzungen;

#endregion

namespace GalmeVio.Framework.Einstellungen
{
    public partial class NcAllgemeineEinstellungen : NcFilterItemEinstellung
    {
        #region Felder

        private NcPropEinstellungen mPropEinstellungen;

        #endregion

        #region Konstruktoren

        public NcAllgemeineEinstellungen()
        {
            // The enum types must be set after InitializeComponent, because the designer code
            // assigns null to EnumTyp on both combo boxes.
            InitializeComponent();

            this.cbxMinimieren.EnumTyp = typeof(NeProgrammMinimierungsArten);
            this.cbxPlatzierungReiter.EnumTyp = typeof(NePlatzierungReiter);
        }

        #endregion

        #region Methoden

        #region Events

        public override void EventsRegistrieren()
        {
            // The checkbox's CheckedChanged goes to the same handler as the combo text changes, so
            // all three edits take one path; EventsDeRegistrieren must detach exactly these three,
            // or a later registration adds a second subscription.
            this.cbMinimiertStarten.CheckedChanged += this.TextChangedEventHandler;

            this.cbxMinimieren.TextChanged += this.TextChangedEventHandler;
            this.cbxPlatzierungReiter.TextChanged += this.TextChangedEventHandler;
        }

        public override void EventsDeRegistrieren()
        {
            this.cbMinimiertStarten.CheckedChanged -= this.TextChangedEventHandler;

            this.cbxMinimieren.TextChanged -= this.TextChangedEventHandler;
            this.cbxPlatzierungReiter.TextChanged -= this.TextChangedEventHandler;
        }
        #endregion

        #region Public Methods

        public override void StatusErmitteln()
        {
            // No checks are made; this page always reports itself complete.
            Status = NeEinstellungenStatus.Vollstaendig;
        }

        public override void EinstellungenLaden()
        {
            this.mPropEinstellungen = new NcPropEinstellungen();

            this.cbxMinimieren.SetSelectedEnumEintrag(this.mPropEinstellungen.MinimierungsArt);
            this.cbxPlatzierungReiter.SetSelectedEnumEintrag(this.mPropEinstellungen.PlatzierungReiter);

            this.cbMinimiertStarten.Checked = this.mPropEinstellungen.MinimiertStarten;
        }

        /// <summary>
        /// Relies on EinstellungenLaden having run first, since mPropEinstellungen is only created
        /// there.
        /// </summary>
        public override void EinstellungenSpeichern()
        {
            this.mPropEinstellungen.MinimiertStarten = this.cbMinimiertStarten.Checked;
            // The cast via object unboxes the selected entry and only succeeds if it holds exactly
            // this enum type.
            this.mPropEinstellungen.MinimierungsArt = (NeProgrammMinimierungsArten)(object)cbxMinimieren.GetSelectedEnumEintrag();
            this.mPropEinstellungen.PlatzierungReiter = (NePlatzierungReiter)(object)cbxPlatzierungReiter.GetSelectedEnumEintrag();

            Framework.General.NcEnvironment.ProgrammEinstellungen = new NcPropEinstellungen();
        }


        #endregion


        #endregion
    }
}
