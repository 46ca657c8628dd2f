/*
 * Checks the task groups of the thread pool: priority order and cancellation of waiting tasks, and
 * that finished tasks leave the group's task list. Two further tests cover many short tasks ending
 * at once and the list being read while tasks end.
 */
extern alias Hauptprogramm;
using System.Collections.Generic;
using System.Threading;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.ThreadPool;
using Hauptprogramm::GalmeVio.Framework.General.ThreadPool;
using Xunit;

namespace GalmeVio.Tests.Core
{
    public class ThreadPoolTests
    {
        [Fact]
        public void TaskGruppeFuehrtHoeherePrioritaetZuerstAusUndMeldetAbbruch()
        {
            // With the second argument 1, the first task takes the group and the others wait, as
            // the count of three below confirms.
            NiTaskGroup gruppe = new NcThreadPoolModel().TaskGroupErzeugen("Gruppe", 1);
            List<string> reihenfolge = new List<string>();
            ManualResetEventSlim freigabe = new ManualResetEventSlim();
            // The blocked task holds the group until freigabe is set; each task records its name
            // when it runs.
            NdTaskCallback aufruf = s => { if ((string)s == "blockiert") freigabe.Wait(); lock (reihenfolge) reihenfolge.Add((string)s); return s; };

            gruppe.QueTask("blockiert", aufruf, "blockiert", NeTaskPrioritaet.Normal);
            gruppe.QueTask("niedrig", aufruf, "niedrig", NeTaskPrioritaet.Niedrig);
            NiTask abgebrochen = gruppe.QueTask("abgebrochen", aufruf, "abgebrochen", NeTaskPrioritaet.Normal);
            gruppe.QueTask("hoch", aufruf, "hoch", NeTaskPrioritaet.SehrHoch);
            Assert.Equal(3, ((NcTaskGroup)gruppe).AnzahlWartendeTasks);

            // Cancelled while still waiting: it never runs, yet it ends up both cancelled and
            // finished.
            abgebrochen.TaskAbbrechen();
            freigabe.Set();
            gruppe.WaitForIdle();

            // After the blocker, SehrHoch runs before Niedrig although it was queued later.
            Assert.Equal(new[] { "blockiert", "hoch", "niedrig" }, reihenfolge);
            Assert.True(abgebrochen.Abgebrochen);
            Assert.True(abgebrochen.Beendet);
            Assert.Empty(gruppe.Tasks);
        }

        [Fact]
        public void KurzeTasksVerschwindenNachDerAusfuehrungAusDerListe()
        {
            // Ein Task, der schon vor dem Eintragen in die Liste fertig ist, blieb vorher als Leiche stehen.
            NiTaskGroup gruppe = new NcThreadPoolModel().TaskGroupErzeugen("Kurz", 4);
            // 200 near-instant tasks on 4 threads; even one that finished before it entered the
            // list must be gone afterwards.
            for (int i = 0; i < 200; i++)
                gruppe.QueTask("kurz" + i, s => s, i, NeTaskPrioritaet.Normal);
            gruppe.WaitForIdle();
            Assert.Empty(gruppe.Tasks);
        }

        [Fact]
        public void TaskGruppeZeigtSichAnWaehrendTasksEnden()
        {
            // Die Anzeige zählt die Liste, während die Pool-Threads beendete Tasks daraus entfernen.
            NiTaskGroup gruppe = new NcThreadPoolModel().TaskGroupErzeugen("Anzeige", 20);
            for (int runde = 0; runde < 1000; runde++)
            {
                for (int i = 0; i < 20; i++)
                    gruppe.QueTask("kurz" + i, s => { Thread.SpinWait((int)s); return s; }, 1000 * i, NeTaskPrioritaet.Normal);
                // ToString is called while the pool threads shrink the list; an exception here
                // fails the test.
                while (gruppe.Tasks.Count > 0)
                    gruppe.ToString();
            }
            gruppe.WaitForIdle();
        }
    }
}
