/*
 * Keeps a list of automated processes, each pairing a process with an export filter controller and
 * its schedules, and drives their start and stop cycle. When a schedule raises its start event,
 * VorgangStarten restarts the controller's automation and marks the entry Gestartet. When the
 * controller raises its finished event, VorgangBeenden recomputes the status. Each entry's
 * activation flag and schedule IDs are written to NcPropAutomatischerVorgang, and each schedule
 * saves its own settings. A one-shot timer fires just after midnight, re-arms itself and plans the
 * new day's times for every schedule. Each change raises AutomatischeVorgaengeGeandertEvent so
 * listeners can refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Timers;
using GalmeVio.Filter.Export;

using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Diagnose.Service;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Filter.Automatisierung
{
  public class NcAutomatisierungsModel
  {
    #region Variablen

    /// <summary>
    /// VorgangStarten and VorgangBeenden look entries up by process reference, while
    /// AutomatischenVorgangEntfernen matches by VorgangsID.
    /// </summary>
    private List<NcToAutomatischerVorgang> mAutomatischeVorgaenge;
    internal List<NcToAutomatischerVorgang> AutomatischeVorgaenge { get { return mAutomatischeVorgaenge; } }

    /// <summary>
    /// Set only in PruefeAufServiceBetrieb and never reset. While true, schedules still fire, but
    /// VorgangStarten returns before starting anything.
    /// </summary>
    private Boolean mAutomatisierungDeaktivieren;

    internal delegate void NdAutomatischeVorgaengeGeandert();
    /// <summary>
    /// Raised without arguments after every add, remove, schedule change, activation change, start
    /// and finish, and when a process name changes.
    /// </summary>
    internal event NdAutomatischeVorgaengeGeandert AutomatischeVorgaengeGeandertEvent;

    #endregion

    #region Konstruktor

    internal NcAutomatisierungsModel()
    {
      mAutomatischeVorgaenge = new List<NcToAutomatischerVorgang>();
      // The service check runs before the midnight timer is armed. Entries added later are
      // therefore already subject to the block.
      PruefeAufServiceBetrieb();
      VierUndZwanzigStundenTimerStarten();
    }

    #endregion

    #region Private Methoden

    private void Zeitlpan_AutomatisierungStartenEvent(NcZeitplan pZeitplan)
    {
      VorgangStarten(pZeitplan.AutomatischerVorgang.Vorgang);
    }

    /// <summary>
    /// A new one-shot timer is armed first, so the daily cycle continues even if replanning a
    /// schedule throws.
    /// </summary>
    private void Timer_Elapsed(object sender, ElapsedEventArgs e)
    {
      VierUndZwanzigStundenTimerStarten();

      foreach (NcToAutomatischerVorgang vVorgang in AutomatischeVorgaenge)
      {
        foreach (NcZeitplan vZeitplan in vVorgang.Zeitplaene)
        {
          vZeitplan.HeutigeZeitenEinplanen();
        }
      }
    }

    private void AutomatischeVorgaenge_GeandertEvent(NiVorgang pVorgang)
    {
      if (AutomatischeVorgaengeGeandertEvent != null)
      {
        AutomatischeVorgaengeGeandertEvent();
      }
    }

    private void ExportFilterController_VorgangBeendetEvent(NiVorgang pVorgang)
    {
      VorgangBeenden(pVorgang);
    }

    /// <summary>
    /// Returns without action for an unknown process, an entry already Gestartet, or a blocked
    /// automation, so overlapping schedule triggers start the controller only once.
    /// </summary>
    private void VorgangStarten(NiVorgang pVorgang)
    {
      NcToAutomatischerVorgang vToVorgang = mAutomatischeVorgaenge.Where(a => a.Vorgang == pVorgang).FirstOrDefault();

      if (vToVorgang == null || vToVorgang.Status == NeAutomatisierungsStatus.Gestartet || mAutomatisierungDeaktivieren)
        return;

      NcEnvironment.Log.Debug(true, string.Format(Texte.ID_22, vToVorgang.ExportFilterController.Vorgang.Bezeichnung));

      // Any running automation on the controller is ended before it is started again, so each
      // start begins from a stopped controller.
      vToVorgang.ExportFilterController.AutomatisieungBeenden();
      NcEnvironment.Log.Debug(true, string.Format(Texte.ID_23, vToVorgang.ExportFilterController.Vorgang.Bezeichnung));

      vToVorgang.ExportFilterController.AutomatisieungStarten();
      vToVorgang.Status = NeAutomatisierungsStatus.Gestartet;

      if (AutomatischeVorgaengeGeandertEvent != null)
      {
        AutomatischeVorgaengeGeandertEvent();
      }
    }

    /// <summary>
    /// Status is set to Eingeplant first, because VorgangStatusErmitteln leaves Gestartet untouched
    /// and would otherwise keep the entry marked as running.
    /// </summary>
    private void VorgangBeenden(NiVorgang pVorgang)
    {
      NcToAutomatischerVorgang vToVorgang = mAutomatischeVorgaenge.Where(a => a.Vorgang == pVorgang).FirstOrDefault();

      if (vToVorgang == null)
        return;

      vToVorgang.Status = NeAutomatisierungsStatus.Eingeplant;
      VorgangStatusErmitteln(vToVorgang);

      if (AutomatischeVorgaengeGeandertEvent != null)
      {
        AutomatischeVorgaengeGeandertEvent();
      }
    }

    /// <summary>
    /// An entry that is Gestartet stays unchanged. An entry with at least one schedule that is also
    /// Aktiviert becomes Eingeplant. Any other entry, including one with a null or empty schedule
    /// list, becomes Beendet.
    /// </summary>
    private void VorgangStatusErmitteln(NcToAutomatischerVorgang pToAutomatischerVorgang)
    {
      if (pToAutomatischerVorgang.Status == NeAutomatisierungsStatus.Gestartet)
        return;

      if (pToAutomatischerVorgang.Zeitplaene != null && pToAutomatischerVorgang.Zeitplaene.Count > 0 && pToAutomatischerVorgang.Aktiviert)
      {
        pToAutomatischerVorgang.Status = NeAutomatisierungsStatus.Eingeplant;
        return;
      }
      if (pToAutomatischerVorgang.Status != NeAutomatisierungsStatus.Gestartet)
      {
        pToAutomatischerVorgang.Status = NeAutomatisierungsStatus.Beendet;
      }
    }

    #endregion

    #region Interne Methoden

    /// <summary>
    /// The finished handler is attached before loading, and loading creates the schedules and plans
    /// today's times. The entry is added to the list before its status is computed.
    /// </summary>
    internal void AutomatischenVorgangHinzufuegen(NiVorgang pVorgang, NcExportFilterController pExportFilterController)
    {
      NcToAutomatischerVorgang vToAutomatischerVorgang = new NcToAutomatischerVorgang();
      vToAutomatischerVorgang.ExportFilterController = pExportFilterController;
      vToAutomatischerVorgang.ExportFilterController.VorgangBeendetEvent += ExportFilterController_VorgangBeendetEvent;
      vToAutomatischerVorgang.Vorgang = pVorgang;

      EinstellungenLaden(ref vToAutomatischerVorgang);

      mAutomatischeVorgaenge.Add(vToAutomatischerVorgang);

      pVorgang.BezeichnungGeandertEvent += AutomatischeVorgaenge_GeandertEvent;

      VorgangStatusErmitteln(vToAutomatischerVorgang);

      if (AutomatischeVorgaengeGeandertEvent != null)
      {
        AutomatischeVorgaengeGeandertEvent();
      }
    }

    /// <summary>
    /// Ends the controller's automation and stops every schedule timer before removing the entry,
    /// so no timer can call VorgangStarten for an entry that is gone.
    /// </summary>
    internal void AutomatischenVorgangEntfernen(NiVorgang pVorgang)
    {
      NcToAutomatischerVorgang vAutomatischerVorgang = AutomatischeVorgaenge.Where(v => v.Vorgang.VorgangsID == pVorgang.VorgangsID).FirstOrDefault();

      if (vAutomatischerVorgang == null)
      {
        return;
      }

      vAutomatischerVorgang.ExportFilterController.AutomatisieungBeenden();
      vAutomatischerVorgang.ExportFilterController.VorgangBeendetEvent -= ExportFilterController_VorgangBeendetEvent;

      foreach (NcZeitplan vZeitplan in vAutomatischerVorgang.Zeitplaene)
      {
        vZeitplan.AlleTimerStoppen();
      }

      AutomatischeVorgaenge.Remove(vAutomatischerVorgang);
      pVorgang.BezeichnungGeandertEvent -= AutomatischeVorgaenge_GeandertEvent;

      if (AutomatischeVorgaengeGeandertEvent != null)
      {
        AutomatischeVorgaengeGeandertEvent();
      }
    }

    /// <summary>
    /// The schedule is appended before saving so that the stored ID list includes it. Its start
    /// handler is attached before today's times are planned.
    /// </summary>
    internal void ZeitplanHinzufuegen(NcZeitplan pZeitplan)
    {
      pZeitplan.AutomatischerVorgang.Zeitplaene.Add(pZeitplan);
      EinstellungenSpeichern(pZeitplan.AutomatischerVorgang);

      pZeitplan.AutomatisierungStartenEvent += Zeitlpan_AutomatisierungStartenEvent;
      pZeitplan.HeutigeZeitenEinplanen();

      VorgangStatusErmitteln(pZeitplan.AutomatischerVorgang);

      if (AutomatischeVorgaengeGeandertEvent != null)
      {
        AutomatischeVorgaengeGeandertEvent();
      }
    }

    /// <summary>
    /// Finds the stored schedule with the same ID and replaces it with the passed object. If no
    /// stored schedule has that ID, the call is handled as an add.
    /// </summary>
    internal void ZeitplanBearbeiten(NcZeitplan pZeitplan)
    {
      NcZeitplan vZeitplan = pZeitplan.AutomatischerVorgang.Zeitplaene.Where(z => z.ID == pZeitplan.ID).FirstOrDefault();
      if (vZeitplan == null)
      {
        ZeitplanHinzufuegen(pZeitplan);
        return;
      }
      
      vZeitplan.AutomatisierungStartenEvent -= Zeitlpan_AutomatisierungStartenEvent;

      pZeitplan.AutomatischerVorgang.Zeitplaene.Remove(vZeitplan);
      pZeitplan.AutomatischerVorgang.Zeitplaene.Add(pZeitplan);
      EinstellungenSpeichern(pZeitplan.AutomatischerVorgang);
      
      pZeitplan.AutomatisierungStartenEvent += Zeitlpan_AutomatisierungStartenEvent;
      
      // The passed schedule's timers are stopped before replanning, so times planned under the old
      // settings do not fire alongside the new ones.
      pZeitplan.AlleTimerStoppen();
      pZeitplan.HeutigeZeitenEinplanen();

      VorgangStatusErmitteln(pZeitplan.AutomatischerVorgang);

      if (AutomatischeVorgaengeGeandertEvent != null)
      {
        AutomatischeVorgaengeGeandertEvent();
      }
    }
    
    /// <summary>
    /// The passed and stored schedules may be different objects with the same ID, so timers are
    /// stopped and handlers detached on both. If no stored schedule matches, only the passed one is
    /// stopped and nothing is saved.
    /// </summary>
    internal void ZeitplanLoeschen(NcZeitplan pZeitplan)
    {
      pZeitplan.AlleTimerStoppen();
      pZeitplan.AutomatisierungStartenEvent -= Zeitlpan_AutomatisierungStartenEvent;

      NcZeitplan vZeitplan = pZeitplan.AutomatischerVorgang.Zeitplaene.Where(z => z.ID == pZeitplan.ID).FirstOrDefault();

      if (vZeitplan == null)
        return;

      pZeitplan.AutomatischerVorgang.Zeitplaene.Remove(vZeitplan);
      vZeitplan.AlleTimerStoppen();
      vZeitplan.AutomatisierungStartenEvent -= Zeitlpan_AutomatisierungStartenEvent;

      EinstellungenSpeichern(pZeitplan.AutomatischerVorgang);

      VorgangStatusErmitteln(pZeitplan.AutomatischerVorgang);

      if (AutomatischeVorgaengeGeandertEvent != null)
      {
        AutomatischeVorgaengeGeandertEvent();
      }
    }

    private void VierUndZwanzigStundenTimerStarten()
    {
      System.Timers.Timer vTimerVierUndZwanzigStunden = new System.Timers.Timer();
      // TicksPerDay / 10000 is 86,400,000 ms, since a tick is 100 ns. At 18:00 the time of day is
      // 64,800,000 ms, so the interval is 21,600,100 ms and the timer fires 100 ms after midnight.
      vTimerVierUndZwanzigStunden.Interval = (TimeSpan.TicksPerDay / 10000) + 100 - (DateTime.Now.TimeOfDay.TotalMilliseconds);
      // AutoReset is false, so the timer fires only once and Timer_Elapsed arms the next one.
      vTimerVierUndZwanzigStunden.AutoReset = false;
      vTimerVierUndZwanzigStunden.Elapsed += Timer_Elapsed;
      vTimerVierUndZwanzigStunden.Start();
    }

    /// <summary>
    /// When deactivated, the controller's automation is ended and each schedule's timers are
    /// stopped. When activated, today's times are replanned. Both branches run only inside the
    /// schedule loop, so an entry with no schedules only gets saved and has its status recomputed.
    /// </summary>
    internal void AktivStatusGeandert(NcToAutomatischerVorgang pToAutomatischerVorgang)
    {
      foreach (NcZeitplan vZeitplan in pToAutomatischerVorgang.Zeitplaene)
      {
        if (pToAutomatischerVorgang.Aktiviert == false)
        {
          pToAutomatischerVorgang.ExportFilterController.AutomatisieungBeenden();
          vZeitplan.AlleTimerStoppen();
        }
        else
        {
          vZeitplan.HeutigeZeitenEinplanen();
        }
      }
      EinstellungenSpeichern(pToAutomatischerVorgang);
      VorgangStatusErmitteln(pToAutomatischerVorgang);
      

      if (AutomatischeVorgaengeGeandertEvent != null)
      {
        AutomatischeVorgaengeGeandertEvent();
      }
    }

    /// <summary>
    /// Saves each schedule's own settings, then assigns the activation flag and the list of
    /// schedule IDs as strings to the process's property object.
    /// </summary>
    internal void EinstellungenSpeichern(NcToAutomatischerVorgang pToAutomatischerVorgang)
    {
      NcPropAutomatischerVorgang vPropAutomatischerVorgang = new NcPropAutomatischerVorgang(pToAutomatischerVorgang.Vorgang);
      List<string> vZeitplaene = new List<string>();

      vPropAutomatischerVorgang.Aktiviert = pToAutomatischerVorgang.Aktiviert;

      foreach (NcZeitplan vZeitplan in pToAutomatischerVorgang.Zeitplaene)
      {
        vZeitplan.EinstellungenSpeichern();
        vZeitplaene.Add(vZeitplan.ID.ToString());
      }
      vPropAutomatischerVorgang.ZeitplaeneIDs = vZeitplaene;
    }

    /// <summary>
    /// The existing schedule list is cleared first, so loading replaces it rather than appending to
    /// it. Each stored ID goes through Convert.ToInt64, which throws for a non-numeric entry.
    /// </summary>
    private void EinstellungenLaden(ref NcToAutomatischerVorgang pToAutomatischerVorgang)
    {
      NcPropAutomatischerVorgang vPropAutomatischerVorgang = new NcPropAutomatischerVorgang(pToAutomatischerVorgang.Vorgang);

      pToAutomatischerVorgang.Aktiviert = vPropAutomatischerVorgang.Aktiviert;
      pToAutomatischerVorgang.Zeitplaene.Clear();
      foreach (string vEntry in vPropAutomatischerVorgang.ZeitplaeneIDs)
      {
        NcZeitplan vZeitplan = new NcZeitplan(pToAutomatischerVorgang,Convert.ToInt64(vEntry));
        vZeitplan.EinstellungenLaden();
        pToAutomatischerVorgang.Zeitplaene.Add(vZeitplan);

        // The handler is attached before planning, so a time that comes due is routed to
        // VorgangStarten.
        vZeitplan.AutomatisierungStartenEvent += Zeitlpan_AutomatisierungStartenEvent;
        vZeitplan.HeutigeZeitenEinplanen();
      }
    }

    /// <summary>
    /// Acts only when the service command file exists. The command AutomatisierungAus blocks
    /// automation without a prompt; otherwise a Yes/No dialog asks the user. Any exception is
    /// swallowed, which leaves automation enabled.
    /// </summary>
    private void PruefeAufServiceBetrieb()
    {
      try
      {
        NcServiceHelper vNcServiceHelper = NcServiceHelper.Instance;

        if (vNcServiceHelper.KommandoDateiExistiert)
        {
          if (vNcServiceHelper.KommandoAktiv("AutomatisierungAus"))
          {
            mAutomatisierungDeaktivieren = true;
          }
          else
          {
            DialogResult vDialogResult = MessageBox.Show("Sollen die automatischen Vorgänge blockiert werden?", "Automatisierung", MessageBoxButtons.YesNo);

            if (vDialogResult == DialogResult.Yes)
            {
              mAutomatisierungDeaktivieren = true;
            }
          }
        }
      }
      catch
      {
      }
      
    }

    #endregion


  }
}
