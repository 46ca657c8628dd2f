/*
 * Edits an NcZeitplan in a dialog. The constructor keeps the passed schedule, and ZeitplanLaden
 * copies its values into the controls. The Ausfuehrung combo box then decides which settings
 * panels are visible, and the monthly radio buttons decide which monthly lists are enabled. Saving
 * builds a fresh NcZeitplan from the controls in ZeitplanSpeichern, which validates as it goes and
 * throws NexException on bad input. btnSpeichern_Click turns any exception into an error message
 * and keeps the dialog open, so only a successful save replaces the Zeitplan property and closes
 * with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Filter.Automatisierung
{
    internal partial class NcZeitplanView : NcForm
    {
        #region Eigenschaften

        /// <summary>
        /// Holds the schedule being edited. It starts as the object passed to the constructor and
        /// is swapped for a newly built NcZeitplan only after a save passes every check, so callers
        /// can read it once the dialog returns OK.
        /// </summary>
        internal NcZeitplan Zeitplan { get; private set; }

        #endregion

        #region Konstruktor

        /// <summary>
        /// The schedule must not be null, because ZeitplanLaden reads its members straight away.
        /// </summary>
        internal NcZeitplanView( NcZeitplan pZeitplan )
        {
            InitializeComponent();

            Zeitplan = pZeitplan;

            // The enum type is set before ZeitplanLaden runs, because loading selects an entry of
            // NeAusfuehrungsArten through SetSelectedEnumEintrag.
            cbxAusfuehrung.EnumTyp = typeof( NeAusfuehrungsArten );
            // The handler is attached here rather than in the designer, so it is in place before
            // loading selects an entry; ZeitplanLaden still calls it once at its end.
            cbxAusfuehrung.SelectedIndexChanged += new System.EventHandler( cbxAusfuehrung_SelectedIndexChanged );
            ZeitplanLaden();
        }

        #endregion

        #region Methoden

        #region cbxAusfuehrung_SelectedIndexChanged

        /// <summary>
        /// Shows only the panels that belong to the selected mode. Intervall shows the interval
        /// panel alone, Taeglich shows only the start times, and Woechentlich and Monatlich show
        /// the start times together with their own panel. The warning panel is never touched here.
        /// </summary>
        private void cbxAusfuehrung_SelectedIndexChanged( object sender, EventArgs e )
        {
            // While no entry is selected, for example during filling of the list, the panels are
            // left as they are.
            if( cbxAusfuehrung.SelectedItem == null )
            {
                return;
            }

            switch( (NeAusfuehrungsArten)cbxAusfuehrung.GetSelectedEnumEintrag() )
            {
                case NeAusfuehrungsArten.Intervall:
                    pnlIntervall.Visible = true;
                    pnlMonatlich.Visible = false;
                    pnlWoechentlich.Visible = false;
                    pnlStartZeit.Visible = false;
                    break;
                case NeAusfuehrungsArten.Taeglich:
                    pnlIntervall.Visible = false;
                    pnlMonatlich.Visible = false;
                    pnlWoechentlich.Visible = false;
                    pnlStartZeit.Visible = true;
                    break;
                case NeAusfuehrungsArten.Woechentlich:
                    pnlIntervall.Visible = false;
                    pnlMonatlich.Visible = false;
                    pnlWoechentlich.Visible = true;
                    pnlStartZeit.Visible = true;
                    break;
                case NeAusfuehrungsArten.Monatlich:
                    pnlIntervall.Visible = false;
                    pnlMonatlich.Visible = true;
                    pnlWoechentlich.Visible = false;
                    pnlStartZeit.Visible = true;
                    break;
                default:
                    // Any mode without a case above ends in a NexException that carries the
                    // unknown value.
                    throw new NexException( Uebersetzungen.Texte.ID_36, (NeAusfuehrungsArten)cbxAusfuehrung.GetSelectedEnumEintrag() );
            }
        }
        #endregion

        #region rbTage_CheckedChanged

        /// <summary>
        /// Only rbTage is wired to this handler. Because rbAm and rbTage share one panel, checking
        /// either one unchecks the other and raises this event. Tage enables the day list, and Am
        /// enables the week and weekday lists.
        /// </summary>
        private void rbTage_CheckedChanged( object sender, EventArgs e )
        {
            cbcbxTage.Enabled = rbTage.Checked;
            cbcbxWochen.Enabled = !rbTage.Checked;
            cbcbxWochentage.Enabled = !rbTage.Checked ;
        }
        #endregion

        #region btnSpeichern_Click

        private void btnSpeichern_Click( object sender, EventArgs e )
        {
            try
            {
                // ZeitplanSpeichern changes Zeitplan only on its last line, so when an exception
                // is thrown the property still holds the old schedule.
                ZeitplanSpeichern();
            }
            catch( Exception ex )
            {
                // Every exception, including the FormatException that Convert.ToInt32 can throw,
                // is shown with its message, and the dialog stays open so the entries can be
                // corrected.
                MessageBox.Show( this, String.Format( Uebersetzungen.Texte.ID_37, ex.Message ), Uebersetzungen.Texte.ID_38, MessageBoxButtons.OK, MessageBoxIcon.Error );
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

        #region btnAbbrechen_Click

        private void btnAbbrechen_Click( object sender, EventArgs e )
        {
            // Setting DialogResult on a modal form closes it. Zeitplan is left unchanged.
            DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region ZeitplanLaden

        /// <summary>
        /// Copies every field of Zeitplan into the controls, no matter which mode is selected, so
        /// switching modes in the dialog keeps the values of the other modes visible.
        /// </summary>
        private void ZeitplanLaden()
        {
            cbxAusfuehrung.SetSelectedEnumEintrag( Zeitplan.AusfuehrungsArt );
            // Each start time is appended with a trailing separator. For example, "08:00" and
            // "12:30" give "08:00;12:30;".
            foreach( String wZeitpunkte in Zeitplan.StartZeitpunkte )
            {
                txtStartZeitpunkte.Text = String.Format( "{0}{1};", txtStartZeitpunkte.Text, wZeitpunkte );
            }

            // Removes the trailing separators, so the example above becomes "08:00;12:30", the
            // form that ZeitplanSpeichern splits again.
            txtStartZeitpunkte.Text = txtStartZeitpunkte.Text.TrimEnd( new char[] { ';' } );
            etxtIntervall.SetValue( Zeitplan.Intervall );
            dtpStartzeitIntervall.Value = Zeitplan.StartZeitIntervall;
            dtpEndzeitIntervall.Value = Zeitplan.EndZeitIntervall;
            cbIntervallNeustartNachVorgangsEnde.Checked = Zeitplan.IntervallNeustartNachVorgangsEnde;
            // When the value matches neither case, both radio buttons keep their designer state.
            switch( Zeitplan.AusfuehrungsArtMonatlich )
            {
                case NeAusfuehrungsArtenMonatlich.Tage:
                    rbTage.Checked = true;
                    rbAm.Checked = false;
                    break;
                case NeAusfuehrungsArtenMonatlich.WochenTage:
                    rbAm.Checked = true;
                    rbTage.Checked = false;
                    break;
            }

            // Each weekday is checked both in the weekly check boxes and in the monthly weekday
            // list, because both modes store into the same WochenTage collection. Montag through
            // Sonntag map to indexes 1 through 7, the same indexes ZeitplanSpeichern reads.
            foreach( NeWochenTage wWoche in Zeitplan.WochenTage )
            {
                switch( wWoche )
                {
                    case NeWochenTage.Montag:
                        cbMontag.Checked = true;
                        cbcbxWochentage.CheckBoxItems[1].Checked = true;
                        break;
                    case NeWochenTage.Dienstag:
                        cbDienstag.Checked = true;
                        cbcbxWochentage.CheckBoxItems[2].Checked = true;
                        break;
                    case NeWochenTage.Mittwoch:
                        cbMittwoch.Checked = true;
                        cbcbxWochentage.CheckBoxItems[3].Checked = true;
                        break;
                    case NeWochenTage.Donnerstag:
                        cbDonnerstag.Checked = true;
                        cbcbxWochentage.CheckBoxItems[4].Checked = true;
                        break;
                    case NeWochenTage.Freitag:
                        cbFreitag.Checked = true;
                        cbcbxWochentage.CheckBoxItems[5].Checked = true;
                        break;
                    case NeWochenTage.Samstag:
                        cbSamstag.Checked = true;
                        cbcbxWochentage.CheckBoxItems[6].Checked = true;
                        break;
                    case NeWochenTage.Sonntag:
                        cbSonntag.Checked = true;
                        cbcbxWochentage.CheckBoxItems[7].Checked = true;
                        break;
                }
            }

            // Januar through Dezember map to indexes 1 through 12. ZeitplanSpeichern reads the
            // same indexes back.
            foreach( NeMonate wMonat in Zeitplan.Monate )
            {
                switch( wMonat )
                {
                    case NeMonate.Januar:
                        cbcbxMonate.CheckBoxItems[1].Checked = true;
                        break;
                    case NeMonate.Februar:
                        cbcbxMonate.CheckBoxItems[2].Checked = true;
                        break;
                    case NeMonate.Maerz:
                        cbcbxMonate.CheckBoxItems[3].Checked = true;
                        break;
                    case NeMonate.April:
                        cbcbxMonate.CheckBoxItems[4].Checked = true;
                        break;
                    case NeMonate.Mai:
                        cbcbxMonate.CheckBoxItems[5].Checked = true;
                        break;
                    case NeMonate.Juni:
                        cbcbxMonate.CheckBoxItems[6].Checked = true;
                        break;
                    case NeMonate.Juli:
                        cbcbxMonate.CheckBoxItems[7].Checked = true;
                        break;
                    case NeMonate.August:
                        cbcbxMonate.CheckBoxItems[8].Checked = true;
                        break;
                    case NeMonate.September:
                        cbcbxMonate.CheckBoxItems[9].Checked = true;
                        break;
                    case NeMonate.Oktober:
                        cbcbxMonate.CheckBoxItems[10].Checked = true;
                        break;
                    case NeMonate.November:
                        cbcbxMonate.CheckBoxItems[11].Checked = true;
                        break;
                    case NeMonate.Dezember:
                        cbcbxMonate.CheckBoxItems[12].Checked = true;
                        break;
                }
            }

            // Each stored day number is used directly as an item index. Day 15 checks item 15, and
            // 32, which saving writes for the "Letzter" entry, checks item 32 of the list.
            foreach( int wTag in Zeitplan.Tage )
            {
                cbcbxTage.CheckBoxItems[wTag].Checked = true;
            }

            // Ersten through Letzter map to indexes 1 through 5, matching ZeitplanSpeichern.
            foreach( NeWochen wWoche in Zeitplan.Wochen )
            {
                switch( wWoche )
                {
                    case NeWochen.Ersten:
                        cbcbxWochen.CheckBoxItems[1].Checked = true;
                        break;
                    case NeWochen.Zweiten:
                        cbcbxWochen.CheckBoxItems[2].Checked = true;
                        break;
                    case NeWochen.Dritten:
                        cbcbxWochen.CheckBoxItems[3].Checked = true;
                        break;
                    case NeWochen.Vierten:
                        cbcbxWochen.CheckBoxItems[4].Checked = true;
                        break;
                    case NeWochen.Letzter:
                        cbcbxWochen.CheckBoxItems[5].Checked = true;
                        break;
                }
            }
            // Called directly so panel visibility and enabled states match the loaded values even
            // if no event fired while the controls were set.
            cbxAusfuehrung_SelectedIndexChanged( null, null );
            rbTage_CheckedChanged( null, null);
        }
        #endregion

        #region ZeitplanSpeichern

        /// <summary>
        /// Collects every control value into a new NcZeitplan with the same AutomatischerVorgang
        /// and ID, throwing NexException at the first failed check. Zeitplan is assigned only at
        /// the very end, so a failure leaves the edited schedule untouched.
        /// </summary>
        private void ZeitplanSpeichern()
        {
            NcZeitplan wZeitplan = new NcZeitplan( Zeitplan.AutomatischerVorgang, Zeitplan.ID );

            wZeitplan.AusfuehrungsArt = (NeAusfuehrungsArten)cbxAusfuehrung.GetSelectedEnumEintrag();
            if( rbTage.Checked )
            {
                wZeitplan.AusfuehrungsArtMonatlich = NeAusfuehrungsArtenMonatlich.Tage;
            }
            else
            {
                wZeitplan.AusfuehrungsArtMonatlich = NeAusfuehrungsArtenMonatlich.WochenTage;
            }

            // Empty pieces are dropped, so "08:00;;12:30;" yields just "08:00" and "12:30".
            String[] wStartzeiten = txtStartZeitpunkte.Text.Split( new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries );
            DateTime wStartZeit;
            // The start times are checked in every mode, so unreadable text blocks saving even
            // while the start time panel is hidden.
            foreach( String wText in wStartzeiten )
            {
                // DateTime.TryParse uses the current culture. Text it cannot read stops the save
                // with that text in the message.
                if( !DateTime.TryParse( wText, out wStartZeit ) )
                {
                    throw new NexException( Uebersetzungen.Texte.ID_39, wText );
                }

                // A time whose hour and minute are both zero, such as "00:00", is rejected.
                if( wStartZeit.Hour == 0 && wStartZeit.Minute == 0 )
                {
                    throw new NexException( Uebersetzungen.Texte.ID_40, wText );
                }

                // The entered text is stored, not the parsed DateTime, so the user's exact
                // spelling is what ZeitplanLaden shows again later.
                wZeitplan.StartZeitpunkte.Add( wText );
            }

            // Nach den Validierungen:
            wZeitplan.Intervall = (double)etxtIntervall.GetValue();
            // The two picker values are compared as whole DateTime values, date parts included,
            // and this check runs in every mode.
            if( dtpStartzeitIntervall.Value > dtpEndzeitIntervall.Value )
            {
                throw new NexException( Uebersetzungen.Texte.ID_41 );
            }

            wZeitplan.StartZeitIntervall = dtpStartzeitIntervall.Value;
            wZeitplan.EndZeitIntervall = dtpEndzeitIntervall.Value;
            wZeitplan.IntervallNeustartNachVorgangsEnde = cbIntervallNeustartNachVorgangsEnde.Checked;

            // Weekdays come from the check boxes for weekly schedules and from the combo list for
            // monthly ones. Other modes store no weekdays.
            if( wZeitplan.AusfuehrungsArt == NeAusfuehrungsArten.Woechentlich )
            {
                if( cbMontag.Checked )
                {
                    wZeitplan.WochenTage.Add( NeWochenTage.Montag );
                }

                if( cbDienstag.Checked )
                {
                    wZeitplan.WochenTage.Add( NeWochenTage.Dienstag );
                }

                if( cbMittwoch.Checked )
                {
                    wZeitplan.WochenTage.Add( NeWochenTage.Mittwoch );
                }

                if( cbDonnerstag.Checked )
                {
                    wZeitplan.WochenTage.Add( NeWochenTage.Donnerstag );
                }

                if( cbFreitag.Checked )
                {
                    wZeitplan.WochenTage.Add( NeWochenTage.Freitag );
                }

                if( cbSamstag.Checked )
                {
                    wZeitplan.WochenTage.Add( NeWochenTage.Samstag );
                }

                if( cbSonntag.Checked )
                {
                    wZeitplan.WochenTage.Add( NeWochenTage.Sonntag );
                }
            }
            else if( wZeitplan.AusfuehrungsArt == NeAusfuehrungsArten.Monatlich )
            {
                if( cbcbxWochentage.CheckBoxItems[1].Checked )
                {
                    wZeitplan.WochenTage.Add( NeWochenTage.Montag );
                }

                if( cbcbxWochentage.CheckBoxItems[2].Checked )
                {
                    wZeitplan.WochenTage.Add( NeWochenTage.Dienstag );
                }

                if( cbcbxWochentage.CheckBoxItems[3].Checked )
                {
                    wZeitplan.WochenTage.Add( NeWochenTage.Mittwoch );
                }

                if( cbcbxWochentage.CheckBoxItems[4].Checked )
                {
                    wZeitplan.WochenTage.Add( NeWochenTage.Donnerstag );
                }

                if( cbcbxWochentage.CheckBoxItems[5].Checked )
                {
                    wZeitplan.WochenTage.Add( NeWochenTage.Freitag );
                }

                if( cbcbxWochentage.CheckBoxItems[6].Checked )
                {
                    wZeitplan.WochenTage.Add( NeWochenTage.Samstag );
                }

                if( cbcbxWochentage.CheckBoxItems[7].Checked )
                {
                    wZeitplan.WochenTage.Add( NeWochenTage.Sonntag );
                }
            }

            // Months, days and weeks are collected in every mode; only the final switch decides
            // which of them must be non-empty.
            if( cbcbxMonate.CheckBoxItems[1].Checked )
            {
                wZeitplan.Monate.Add( NeMonate.Januar );
            }

            if( cbcbxMonate.CheckBoxItems[2].Checked )
            {
                wZeitplan.Monate.Add( NeMonate.Februar );
            }

            if( cbcbxMonate.CheckBoxItems[3].Checked )
            {
                wZeitplan.Monate.Add( NeMonate.Maerz );
            }

            if( cbcbxMonate.CheckBoxItems[4].Checked )
            {
                wZeitplan.Monate.Add( NeMonate.April );
            }

            if( cbcbxMonate.CheckBoxItems[5].Checked )
            {
                wZeitplan.Monate.Add( NeMonate.Mai );
            }

            if( cbcbxMonate.CheckBoxItems[6].Checked )
            {
                wZeitplan.Monate.Add( NeMonate.Juni );
            }

            if( cbcbxMonate.CheckBoxItems[7].Checked )
            {
                wZeitplan.Monate.Add( NeMonate.Juli );
            }

            if( cbcbxMonate.CheckBoxItems[8].Checked )
            {
                wZeitplan.Monate.Add( NeMonate.August );
            }

            if( cbcbxMonate.CheckBoxItems[9].Checked )
            {
                wZeitplan.Monate.Add( NeMonate.September );
            }

            if( cbcbxMonate.CheckBoxItems[10].Checked )
            {
                wZeitplan.Monate.Add( NeMonate.Oktober );
            }

            if( cbcbxMonate.CheckBoxItems[11].Checked )
            {
                wZeitplan.Monate.Add( NeMonate.November );
            }

            if( cbcbxMonate.CheckBoxItems[12].Checked )
            {
                wZeitplan.Monate.Add( NeMonate.Dezember );
            }

            // Every day item is read by its text. "Letzter" becomes 32 and any other text is
            // converted to its number, so "15" becomes 15; ZeitplanLaden later uses these numbers
            // as item indexes.
            foreach( CheckBoxComboBoxItem wItem in cbcbxTage.CheckBoxItems )
            {
                if( wItem.Checked )
                {
                    if( wItem.Text != "Letzter" )
                    {
                        wZeitplan.Tage.Add( Convert.ToInt32( wItem.Text ) );
                    }
                    else
                    {
                        wZeitplan.Tage.Add( 32 );
                    }
                }
            }

            if( cbcbxWochen.CheckBoxItems[1].Checked )
            {
                wZeitplan.Wochen.Add( NeWochen.Ersten );
            }

            if( cbcbxWochen.CheckBoxItems[2].Checked )
            {
                wZeitplan.Wochen.Add( NeWochen.Zweiten );
            }

            if( cbcbxWochen.CheckBoxItems[3].Checked )
            {
                wZeitplan.Wochen.Add( NeWochen.Dritten );
            }

            if( cbcbxWochen.CheckBoxItems[4].Checked )
            {
                wZeitplan.Wochen.Add( NeWochen.Vierten );
            }

            if( cbcbxWochen.CheckBoxItems[5].Checked )
            {
                wZeitplan.Wochen.Add( NeWochen.Letzter );
            }


            // Checks per mode that the values it needs are present. Intervall needs an interval
            // above zero. Taeglich needs at least one start time. Woechentlich also needs a
            // weekday. Monatlich needs a start time and a month, plus either a weekday and a week
            // for the Am variant or a day for the Tage variant.
            switch( wZeitplan.AusfuehrungsArt )
            {
                case NeAusfuehrungsArten.Intervall:
                    if( wZeitplan.Intervall <= 0 )
                    {
                        throw new NexException( Uebersetzungen.Texte.ID_42 );
                    }
                    break;
                case NeAusfuehrungsArten.Taeglich:
                    if( wZeitplan.StartZeitpunkte.Count <= 0 )
                    {
                        throw new NexException( Uebersetzungen.Texte.ID_43 );
                    }
                    break;
                case NeAusfuehrungsArten.Woechentlich:
                    if( wZeitplan.StartZeitpunkte.Count <= 0 )
                    {
                        throw new NexException( Uebersetzungen.Texte.ID_43 );
                    }

                    if( wZeitplan.WochenTage.Count <= 0 )
                    {
                        throw new NexException( Uebersetzungen.Texte.ID_44 );
                    }
                    break;
                case NeAusfuehrungsArten.Monatlich:
                    if( wZeitplan.StartZeitpunkte.Count <= 0 )
                    {
                        throw new NexException( Uebersetzungen.Texte.ID_43 );
                    }

                    if( wZeitplan.Monate.Count <= 0 )
                    {
                        throw new NexException( Uebersetzungen.Texte.ID_45 );
                    }

                    if( wZeitplan.AusfuehrungsArtMonatlich == NeAusfuehrungsArtenMonatlich.WochenTage && wZeitplan.WochenTage.Count <= 0 )
                    {
                        throw new NexException( Uebersetzungen.Texte.ID_44 );
                    }

                    if( wZeitplan.AusfuehrungsArtMonatlich == NeAusfuehrungsArtenMonatlich.WochenTage && wZeitplan.Wochen.Count <= 0 )
                    {
                        throw new NexException( Uebersetzungen.Texte.ID_46 );
                    }

                    if( wZeitplan.AusfuehrungsArtMonatlich == NeAusfuehrungsArtenMonatlich.Tage && wZeitplan.Tage.Count <= 0 )
                    {
                        throw new NexException( Uebersetzungen.Texte.ID_47 );
                    }
                    break;
                default:
                    break;
            }

            // Reached only when every check has passed, so the caller sees either the old schedule
            // or a complete new one.
            Zeitplan = wZeitplan;
        }
        #endregion

        #endregion
    }
}
