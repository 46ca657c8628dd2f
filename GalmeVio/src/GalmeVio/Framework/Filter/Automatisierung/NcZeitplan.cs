/*
 * Keeps the schedule of one automated operation and turns it, day by day, into System.Timers
 * timers that raise AutomatisierungStartenEvent. Settings are copied between this object and an
 * NcPropZeitplan built from the operation's Vorgang and this schedule's ID, with enum lists stored
 * as their numeric values in strings. HeutigeZeitenEinplanen picks a path by AusfuehrungsArt:
 * interval mode keeps one repeating timer, while the daily, weekly and monthly modes first check
 * whether today qualifies and then set one-shot timers for the start times still ahead today.
 * Every timer calls Timer_Elapsed, which in interval mode drops ticks outside the start–end time
 * window before raising the event. The StartTimer list holds the live timers, and AlleTimerStoppen
 * empties it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Framework.General.Helper;
using System.Timers;

namespace GalmeVio.Framework.Filter.Automatisierung
{
    #region Zeitplan
    /// <summary>
    /// Wann soll der Vorgang starten
    /// </summary>
    internal class NcZeitplan
    {
        #region Properties

        /// <summary>
        /// ID
        /// </summary>
        public long ID { get; private set; }
        /// <summary>
        /// Automatischer Vorgang
        /// </summary>
        public NcToAutomatischerVorgang AutomatischerVorgang { get; private set; }
        /// <summary>
        /// Ausfuehrungsart
        /// </summary>
        public NeAusfuehrungsArten AusfuehrungsArt { get; set; }
        /// <summary>
        /// Ausfuehrungsart im Monatlichen Modus
        /// </summary>
        public NeAusfuehrungsArtenMonatlich AusfuehrungsArtMonatlich { get; set; }
        /// <summary>
        /// Starzeitpunkte
        /// </summary>
        public List<string> StartZeitpunkte { get { return mStartZeitpunkte; } private set { mStartZeitpunkte = value; } }
        /// <summary>
        /// Intervall
        /// </summary>
        public double Intervall { get; set; }
        /// <summary>
        /// Startzeit im Intervallmodus
        /// </summary>
        public DateTime StartZeitIntervall { get; set; }
        /// <summary>
        /// Endzeit im Intervall Modus
        /// </summary>
        public DateTime EndZeitIntervall { get; set; }
        /// <summary>
        /// Neustart im Intervall Modus
        /// </summary>
        public bool IntervallNeustartNachVorgangsEnde { get; set; }
        /// <summary>
        /// Wochentage
        /// </summary>
        public List<NeWochenTage> WochenTage { get { return mWochenTage; } private set { mWochenTage = value; } }
        /// <summary>
        /// Monate
        /// </summary>
        public List<NeMonate> Monate { get { return mMonate; } private set { mMonate = value; } }
        /// <summary>
        /// Tage
        /// </summary>
        public List<int> Tage { get { return mTage; } private set { mTage = value; } }
        /// <summary>
        /// Wochen im Monat
        /// </summary>
        public List<NeWochen> Wochen { get { return mWochen; } private set { mWochen = value; } }
        /// <summary>
        /// TimerCollection
        /// </summary>
        public List<Timer> StartTimer { get { return mStartTimer; } private set { mStartTimer = value; } }

        #endregion Properties

        /// <summary>
        /// Automatisierungs Start Event Handler
        /// </summary>
        /// <param name="pZeitplan">der jeweilige Zeitplan</param>
        internal delegate void NdAutomatisierungStarten(NcZeitplan pZeitplan);
        /// <summary>
        /// Automatisierung Starten Event
        /// </summary>
        internal event NdAutomatisierungStarten AutomatisierungStartenEvent;

        #region MemberVariablen

        /// <summary>
        /// Starzeitpunkte
        /// </summary>
        private List<string> mStartZeitpunkte = new List<string>();
        /// <summary>
        /// Wochentage
        /// </summary>
        private List<NeWochenTage> mWochenTage = new List<NeWochenTage>();
        /// <summary>
        /// Monate
        /// </summary>
        private List<NeMonate> mMonate = new List<NeMonate>();
        /// <summary>
        /// Tage im Monat
        /// </summary>
        private List<int> mTage = new List<int>();
        /// <summary>
        /// Tageauswahl im Monat
        /// </summary>
        private List<NeWochen> mWochen = new List<NeWochen>();
        /// <summary>
        /// TimerCollection
        /// </summary>
        private List<Timer> mStartTimer = new List<Timer>();

        #endregion MemberVariablen

        #region Konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pAutomatischerVorgang">Der dazugewoerige Vorgang</param>
        public NcZeitplan(NcToAutomatischerVorgang pAutomatischerVorgang)
        {
            NcPropZeitplan lPropAutomatischerVorgang = new NcPropZeitplan(pAutomatischerVorgang.Vorgang);
            // The ID is one above the highest ID among the operation's existing schedules, so it
            // is computed from that list before this schedule is added to it.
            this.ID = ZeitplanIDErhalten(pAutomatischerVorgang.Zeitplaene);
            // EinstellungenLaden reads AutomatischerVorgang.Vorgang, so this assignment must come
            // before the call below.
            this.AutomatischerVorgang = pAutomatischerVorgang;
            // Fills the properties and lists from the stored settings for this Vorgang and ID.
            this.EinstellungenLaden();

        }
        /// <summary>
        /// Takes a known ID and loads nothing: the mode, times and lists keep their defaults until
        /// EinstellungenLaden is called.
        /// </summary>
        public NcZeitplan(NcToAutomatischerVorgang pAutomatischerVorgang, long pZeitplanID)
        {
            this.ID = pZeitplanID;
            this.AutomatischerVorgang = pAutomatischerVorgang;
        }

        #endregion Konstruktor

        /// <summary>
        /// Wird ausgeloest wenn einer der Timer des Zeitplans elapsed.
        /// Loest das Event AutomatisierungStartenEvent aus.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Timers.ElapsedEventArgs"/> instance containing the event data.</param>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The window check compares only the time of day, so the same
            // StartZeitIntervall–EndZeitIntervall window applies on every date. Example: window
            // 08:00–17:00, a tick at 17:05 returns without raising the event.
            if (this.AusfuehrungsArt == NeAusfuehrungsArten.Intervall)
            {
                //Innerhalb der Start und Endzeit
                if (DateTime.Now.TimeOfDay < StartZeitIntervall.TimeOfDay || DateTime.Now.TimeOfDay > EndZeitIntervall.TimeOfDay)
                {
                    // Both bounds are inclusive, so a tick at exactly 08:00 or 17:00 still starts
                    // the operation.
                    return;
                }
            }
            // Without subscribers the event field is null, and invoking it would throw.
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so handlers run off the
            // caller's thread.
            if (AutomatisierungStartenEvent != null)
            {
                this.AutomatisierungStartenEvent(this);
            }
        }


        #region Metoden

        /// <summary>
        /// Speichert die Einstellungen zum Zeitplan
        /// </summary>
        internal void EinstellungenSpeichern()
        {
            // The NcPropZeitplan is keyed by Vorgang and this.ID, the same key EinstellungenLaden
            // uses, so a later load finds the values written here.
            NcPropZeitplan lPropZeitplan = new NcPropZeitplan(AutomatischerVorgang.Vorgang, this.ID);
            //Tage
            List<string> lTage = new List<string>();
            //Wochentage
            List<string> lWochenTage = new List<string>();
            //Wochen
            List<string> lWochen = new List<string>();
            //Monate
            List<string> lMonate = new List<string>();

            lPropZeitplan.AusfuehrungsArt = AusfuehrungsArt;
            lPropZeitplan.AusfuehrungsArtMonatlich = AusfuehrungsArtMonatlich;
            lPropZeitplan.Intervall = Intervall;
            lPropZeitplan.StartZeitIntervall = this.StartZeitIntervall;
            lPropZeitplan.EndZeitIntervall = this.EndZeitIntervall;
            lPropZeitplan.IntervallNeustartNachVorgangsEnde = this.IntervallNeustartNachVorgangsEnde;
            // The start times go over as the same list instance, not as a copy.
            lPropZeitplan.StartZeitpunkte = this.StartZeitpunkte;
            // Days of the month are written as decimal strings. Values 1 to 31 stand for calendar
            // days and 32 for the last day of the month (see MonatlicheStartZeitpunkteEinplanen).
            foreach (int lTag in Tage)
            {
                lTage.Add(lTag.ToString());
            }
            foreach (NeWochenTage lWochenTag in WochenTage)
            {
                // Enum values are written as their underlying integer. Example: a member with
                // value 3 is stored as "3". Enum.Parse in EinstellungenLaden accepts such numeric
                // strings, so the value comes back unchanged.
                lWochenTage.Add(Convert.ToInt32(lWochenTag).ToString());
            }
            foreach (NeWochen lWoche in Wochen)
            {
                lWochen.Add(Convert.ToInt32(lWoche).ToString());
            }
            foreach (NeMonate lMonat in Monate)
            {
                lMonate.Add(Convert.ToInt32(lMonat).ToString());
            }
            // The four string lists are assigned only after they are fully built.
            lPropZeitplan.Tage = lTage;
            lPropZeitplan.WochenTage = lWochenTage;
            lPropZeitplan.Wochen = lWochen;
            lPropZeitplan.Monate = lMonate;

        }

        /// <summary>
        /// Lädt die Zeitplan Einstellungen.
        /// </summary>
        internal void EinstellungenLaden()
        {
            // Mirrors EinstellungenSpeichern: it reads the same NcPropZeitplan key and turns the
            // string lists back into ints and enum values.
            NcPropZeitplan lPropZeitplan = new NcPropZeitplan(AutomatischerVorgang.Vorgang, this.ID);
            this.AusfuehrungsArt = lPropZeitplan.AusfuehrungsArt;
            this.AusfuehrungsArtMonatlich = lPropZeitplan.AusfuehrungsArtMonatlich;
            this.Intervall = lPropZeitplan.Intervall;
            this.StartZeitIntervall = lPropZeitplan.StartZeitIntervall;
            this.EndZeitIntervall = lPropZeitplan.EndZeitIntervall;
            this.IntervallNeustartNachVorgangsEnde = lPropZeitplan.IntervallNeustartNachVorgangsEnde;
            this.StartZeitpunkte = lPropZeitplan.StartZeitpunkte;
            //Tage
            foreach (string lTag in lPropZeitplan.Tage)
            {
                // Convert.ToInt32 throws a FormatException on text that is not a number, so a bad
                // entry stops the load at this point.
                Tage.Add(Convert.ToInt32(lTag));
            }
            //Wochentage
            foreach (string lWochenTag in lPropZeitplan.WochenTage)
            {
                // The loaded values are added to the existing lists, which are not cleared first.
                WochenTage.Add((NeWochenTage)Enum.Parse(typeof(NeWochenTage), lWochenTag));
            }
            //Wochen
            foreach (string lWoche in lPropZeitplan.Wochen)
            {
                Wochen.Add((NeWochen)Enum.Parse(typeof(NeWochen), lWoche));
            }
            //Monate
            foreach (string lMonat in lPropZeitplan.Monate)
            {
                Monate.Add((NeMonate)Enum.Parse(typeof(NeMonate), lMonat));
            }

        }

        /// <summary>
        /// Ermittelt den TimeString fuer den Zeitplan
        /// </summary>
        /// <returns>String</returns>
        public override string ToString()
        {
            // Builds the text shown for the schedule. Only interval mode adds details: the
            // interval in minutes and the window as HH:mm. Example: interval 15 with window
            // 08:00–17:00 fills ID_32 with 15, "08:00" and "17:00".
            switch (AusfuehrungsArt)
            {
                case NeAusfuehrungsArten.Intervall:
                    return string.Format(Uebersetzungen.Texte.ID_32, this.Intervall, this.StartZeitIntervall.ToString("HH:mm"), this.EndZeitIntervall.ToString("HH:mm"));
                case NeAusfuehrungsArten.Taeglich:
                    return Uebersetzungen.Texte.ID_33;
                case NeAusfuehrungsArten.Woechentlich:
                    return Uebersetzungen.Texte.ID_34;
                case NeAusfuehrungsArten.Monatlich:
                    return Uebersetzungen.Texte.ID_35;
                default:
                    // An AusfuehrungsArt outside the four handled values gives an empty string.
                    return string.Empty;
            }
        }
        /// <summary>
        /// Stop all Timers and Remove EventHandler
        /// </summary>
        internal void AlleTimerStoppen()
        {
            // Each timer is stopped and its Elapsed handler is removed. Removing works with a new
            // delegate because delegates compare equal when they share the same target and method.
            foreach (Timer lTimer in this.StartTimer)
            {
                lTimer.Stop();
                lTimer.Elapsed -= new ElapsedEventHandler(this.Timer_Elapsed);
            }
            // The emptied list is what the planning methods check with StartTimer.Count before
            // they create timers.
            this.StartTimer.Clear();
        }
        /// <summary>
        /// Ueberprueft ob heute der Automatische Vorgang laufen soll. Wenn er laufen soll dann werden die Zeitpunkte im Timer erstellt.
        /// </summary>
        internal void HeutigeZeitenEinplanen()
        {
            //Wenn kein Automatischer Vorgang Aktiviert ist dann können wir nichts einplanen
            if (!AutomatischerVorgang.Aktiviert)
            {
                // If the operation is not enabled, nothing is planned and existing timers are left
                // as they are.
                return;
            }
            switch (this.AusfuehrungsArt)
            {
                case NeAusfuehrungsArten.Intervall:
                    // An interval timer repeats on its own, so if one already exists it keeps
                    // running and a repeated call adds no second timer.
                    if (this.StartTimer.Count > 0)
                    {
                        return;
                    }
                    Timer lTimer = new Timer();
                    // Intervall is treated as minutes. Example: 15 × 60 × 1000 = 900000 ms between
                    // ticks.
                    lTimer.Interval = this.Intervall * 60 * 1000;
                    lTimer.AutoReset = true;
                    lTimer.Elapsed += new ElapsedEventHandler(this.Timer_Elapsed);
                    lTimer.Start();
                    this.StartTimer.Add(lTimer);
                    // Runs the handler once right away, so the first start, if inside the window,
                    // happens now rather than one interval later. The sender and event arguments
                    // are not used by the handler, so null is passed.
                    this.Timer_Elapsed(null, null);
                    break;
                case NeAusfuehrungsArten.Taeglich:
                    // Daily mode removes the timers of an earlier plan before it plans the
                    // remaining start times for today.
                    if (this.StartTimer.Count > 0)
                    {
                        AlleTimerStoppen();
                    }
                    this.StartZeitpunkteEinplanen();
                    break;
                case NeAusfuehrungsArten.Woechentlich:
                    // Weekly and monthly modes stop the old timers inside their own methods.
                    this.WoechentlicheStartZeitpunkteEinplanen();
                    break;
                case NeAusfuehrungsArten.Monatlich:
                    this.MonatlicheStartZeitpunkteEinplanen();
                    break;

            }

        }
        /// <summary>
        /// Einplanen der Monatlichen Zeitepunkte
        /// </summary>
        private void MonatlicheStartZeitpunkteEinplanen()
        {
            // Old timers are cleared before the month check, so a month that is not selected also
            // ends any earlier plan.
            if (this.StartTimer.Count > 0)
            {
                AlleTimerStoppen();
            }
            //Ist heute ein ausgewaehlter Monat
            bool lMonatsAuswahlOk = false;
            // Sets the flag when any selected month equals the current calendar month, where
            // January is 1 and December is 12. An empty Monate list leaves the flag false, and
            // nothing gets planned.
            foreach (NeMonate lMonat in this.Monate)
            {
                switch (lMonat)
                {
                    case NeMonate.Januar:
                        if (DateTime.Now.Month == 1)
                        {
                            lMonatsAuswahlOk = true;
                        }
                        break;
                    case NeMonate.Februar:
                        if (DateTime.Now.Month == 2)
                        {
                            lMonatsAuswahlOk = true;
                        }
                        break;
                    case NeMonate.Maerz:
                        if(DateTime.Now.Month == 3)
                        {
                            lMonatsAuswahlOk = true;
                        }
                        break;
                    case NeMonate.April:
                        if(DateTime.Now.Month == 4)
                        {
                            lMonatsAuswahlOk = true;
                        }
                        break;
                    case NeMonate.Mai:
                        if(DateTime.Now.Month == 5)
                        {
                            lMonatsAuswahlOk = true;
                        }
                        break;
                    case NeMonate.Juni:
                        if(DateTime.Now.Month == 6)
                        {
                            lMonatsAuswahlOk = true;
                        }
                        break;
                    case NeMonate.Juli:
                       if(DateTime.Now.Month == 7)
                        {
                            lMonatsAuswahlOk = true;
                        }
                        break;
                    case NeMonate.August:
                        if(DateTime.Now.Month == 8)
                        {
                            lMonatsAuswahlOk = true;
                        }
                        break;
                    case NeMonate.September:
                        if(DateTime.Now.Month == 9)
                        {
                            lMonatsAuswahlOk = true;
                        }
                        break;
                    case NeMonate.Oktober:
                        if(DateTime.Now.Month == 10)
                        {
                            lMonatsAuswahlOk = true;
                        }
                        break;
                    case NeMonate.November:
                        if (DateTime.Now.Month == 11)
                        {
                            lMonatsAuswahlOk = true;
                        }
                        break;
                    case NeMonate.Dezember:
                        if (DateTime.Now.Month == 12)
                        {
                            lMonatsAuswahlOk = true;
                        }
                        break;
                }
            }
            if (!lMonatsAuswahlOk)
            {
                return;
            }
            switch (this.AusfuehrungsArtMonatlich)
            {
                case NeAusfuehrungsArtenMonatlich.Tage:
                    // A day matches if it is listed directly, or if 32 is listed and today is the
                    // last day of the month. Example: with Tage = {32}, April 30 qualifies and
                    // April 29 does not.
                    if (this.Tage.Contains(DateTime.Now.Day) || (this.Tage.Contains(32) && NcDateTimeHelper.GetTheLastDayOfMonth(DateTime.Now).Day == DateTime.Now.Day))
                    {
                        StartZeitpunkteEinplanen();
                    }
                    break;
                case NeAusfuehrungsArtenMonatlich.WochenTage:
                    //Ist heute ein ausgewaehlter Wochentag fuer den Woechentlichen Modus
                    bool lWochen = false;
                    // Today qualifies when any selected week entry matches today's position, which
                    // PositionTagInMonatErmitteln works out from the current date. The position
                    // and the count are computed again on each pass, and both depend only on
                    // today.
                    foreach (NeWochen Woche in this.Wochen)
                    {
                        int lPositionTagImMonat = NcDateTimeHelper.PositionTagInMonatErmitteln(DateTime.Now);
                        int lMaxTagDesSelbenTagesDerWoche = NcDateTimeHelper.AnzahlTagInMonatErmitteln(DateTime.Now, DateTime.Now.DayOfWeek);
                        switch (Woche)
                        {
                            case NeWochen.Ersten:
                                if (lPositionTagImMonat == 1)
                                {
                                    lWochen = true;
                                }
                                break;
                            case NeWochen.Zweiten:
                                if (lPositionTagImMonat == 2)
                                {
                                    lWochen = true;
                                }
                                break;
                            case NeWochen.Dritten:
                                if (lPositionTagImMonat == 3)
                                {
                                    lWochen = true;
                                }
                                break;
                            case NeWochen.Vierten:
                                if (lPositionTagImMonat == 4)
                                {
                                    lWochen = true;
                                }
                                break;
                            case NeWochen.Letzter:
                                // Letzter matches when today's position equals the count that
                                // AnzahlTagInMonatErmitteln returns for today's weekday in this
                                // month.
                                if (lPositionTagImMonat == lMaxTagDesSelbenTagesDerWoche)
                                {
                                    lWochen = true;
                                }
                                break;
                        }
                    }
                    // In this sub-mode both conditions must hold: a selected week position
                    // matches, and today's weekday is in WochenTage.
                    if (!lWochen)
                    {
                        return;
                    }
                    if (HeutigerWochentagIstEingeplant())
                    {
                        StartZeitpunkteEinplanen();
                    }
                    break;
            }
        }
        /// <summary>
        /// EInplanen der Woechentlichen Startzeitpunkte
        /// </summary>
        private void WoechentlicheStartZeitpunkteEinplanen()
        {
            if (this.StartTimer.Count > 0)
            {
                AlleTimerStoppen();
            }
            // Weekly mode plans today's start times only when today's weekday is among the
            // selected WochenTage.
            bool lEingeplant = HeutigerWochentagIstEingeplant();
            if (lEingeplant)
            {
                StartZeitpunkteEinplanen();
            }
        }
        /// <summary>
        /// Ermittelt ob der heutige Wochentag eingeplant ist
        /// </summary>
        /// <returns>Boolean</returns>
        private bool HeutigerWochentagIstEingeplant()
        {
            // Returns true if any entry in WochenTage is today's weekday. An empty list returns
            // false.
            bool lEingeplant = false;
            //fuer die Woechentliche Ausfuehrungsart
            foreach (NeWochenTage lWochenTag in this.WochenTage)
            {
                switch (lWochenTag)
                {
                    case NeWochenTage.Montag:
                        if (DateTime.Now.DayOfWeek == DayOfWeek.Monday)
                        {
                            lEingeplant = true;
                        }
                        break;
                    case NeWochenTage.Dienstag:
                        if (DateTime.Now.DayOfWeek == DayOfWeek.Tuesday)
                        {
                            lEingeplant = true;
                        }
                        break;
                    case NeWochenTage.Mittwoch:
                        if (DateTime.Now.DayOfWeek == DayOfWeek.Wednesday)
                        {
                            lEingeplant = true;
                        }
                        break;
                    case NeWochenTage.Donnerstag:
                        if (DateTime.Now.DayOfWeek == DayOfWeek.Thursday)
                        {
                            lEingeplant = true;
                        }
                        break;
                    case NeWochenTage.Freitag:
                        if (DateTime.Now.DayOfWeek == DayOfWeek.Friday)
                        {
                            lEingeplant = true;
                        }
                        break;
                    case NeWochenTage.Samstag:
                        if (DateTime.Now.DayOfWeek == DayOfWeek.Saturday)
                        {
                            lEingeplant = true;
                        }
                        break;
                    case NeWochenTage.Sonntag:
                        // Compares the numeric weekday value, and 0 is DayOfWeek.Sunday in .NET.
                        if (Convert.ToInt32(DateTime.Now.DayOfWeek) == 0)
                        {
                            lEingeplant = true;
                        }
                        break;
                }
            }
            return lEingeplant;
        }
        /// <summary>
        /// Einplanen der Startzeitpunkte
        /// </summary>
        private void StartZeitpunkteEinplanen()
        {
            //die Startzeitpunkte einplanen
            foreach (string lStartZeitpunkt in this.StartZeitpunkte)
            {
                // Each entry is parsed with DateTime.Parse using the current culture, and only its
                // time of day is used. Text that cannot be parsed throws a FormatException and
                // stops planning the remaining entries.
                DateTime lZeuzeitpunkt = DateTime.Parse(lStartZeitpunkt);
                //Uhrzeitpunkt ist heute schon vorbei
                if (lZeuzeitpunkt.TimeOfDay <= DateTime.Now.TimeOfDay)
                {
                    // Times at or before the current time get no timer, so a plan made during the
                    // day covers only what is left of today.
                    continue;
                }
                //Timer fuer Uhrzeit erstellen
                Timer lTimer = new Timer();
                // The delay is the gap between the two times of day. Example: start "14:30", now
                // 14:00:00 gives 52200000 − 50400000 = 1800000 ms, which is 30 minutes.
                lTimer.Interval = lZeuzeitpunkt.TimeOfDay.TotalMilliseconds - DateTime.Now.TimeOfDay.TotalMilliseconds;
                // Each start time fires once. The timer stays in StartTimer until AlleTimerStoppen
                // clears it.
                lTimer.AutoReset = false;
                lTimer.Elapsed += new ElapsedEventHandler(this.Timer_Elapsed);
                lTimer.Start();
                this.StartTimer.Add(lTimer);
            }
        }
        /// <summary>
        /// ID erhalten
        /// </summary>
        /// <param name="pZeitplanListe"></param>
        /// <returns></returns>
        private long ZeitplanIDErhalten(List<NcZeitplan> pZeitplanListe)
        {
            // The first schedule of an operation, whether the list is null or empty, gets ID 1.
            if (pZeitplanListe == null || pZeitplanListe.Count == 0)
            {
                return 1;
            }
            else
            {
                // IDs are not reused after deletions. Example: existing IDs 1, 4 and 2 give a
                // maximum of 4, so the new ID is 5.
                long lID = pZeitplanListe.Max(lElement => lElement.ID);
                return ++lID;
            }
        }

        #endregion Metoden
    }
    #endregion Zeitplan
}
