// Stand-in for Amib.Threading (SmartThreadPool): only the members GalmeVio calls.
// Work items run on their own background threads; the pool and each work-items group run at most
// their concurrency limit at once, take the highest priority first (FIFO within a priority),
// call the post-execute callback after each item (also for cancelled ones, as CallToPostExecute says)
// and can cancel queued items or abort running ones.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Amib.Threading
{
    public delegate object WorkItemCallback(object state);

    public delegate void PostExecuteWorkItemCallback(IWorkItemResult wir);

    public enum WorkItemPriority
    {
        Lowest,
        BelowNormal,
        Normal,
        AboveNormal,
        Highest
    }

    [Flags]
    public enum CallToPostExecute
    {
        Never = 0,
        WhenWorkItemCanceled = 1,
        WhenWorkItemNotCanceled = 2,
        Always = WhenWorkItemCanceled | WhenWorkItemNotCanceled
    }

    public class STPStartInfo
    {
        public PostExecuteWorkItemCallback PostExecuteWorkItemCallback { get; set; }
        public CallToPostExecute CallToPostExecute { get; set; } = CallToPostExecute.Always;
        public int MaxWorkerThreads { get; set; } = 25;
    }

    public interface IWorkItemResult
    {
        bool IsCompleted { get; }
        bool IsCanceled { get; }
        object Exception { get; }
        object Result { get; }
        WorkItemPriority WorkItemPriority { get; }
        bool Cancel(bool abortExecution);
    }

    public interface IWorkItemsGroup
    {
        int WaitingCallbacks { get; }
        IWorkItemResult QueueWorkItem(WorkItemCallback callback, object state, PostExecuteWorkItemCallback postExecuteWorkItemCallback, WorkItemPriority workItemPriority);
        void WaitForIdle();
        void Cancel(bool abortExecution);
    }

    /// <summary>
    /// A queue with a concurrency limit; the pool itself is one, CreateWorkItemsGroup makes more.
    /// </summary>
    public class WorkItemsGroup : IWorkItemsGroup
    {
        private readonly object mLock = new object();
        private readonly List<WorkItem> mWartend = new List<WorkItem>();
        private readonly List<WorkItem> mLaufend = new List<WorkItem>();
        private readonly int mGleichzeitig;
        private readonly CallToPostExecute mCallToPostExecute;
        private readonly PostExecuteWorkItemCallback mStandardPostExecute;

        internal WorkItemsGroup(int pGleichzeitig, CallToPostExecute pCallToPostExecute, PostExecuteWorkItemCallback pStandardPostExecute)
        {
            if (pGleichzeitig < 1)
            { throw new ArgumentOutOfRangeException("concurrency"); }
            mGleichzeitig = pGleichzeitig;
            mCallToPostExecute = pCallToPostExecute;
            mStandardPostExecute = pStandardPostExecute;
        }

        public int WaitingCallbacks
        {
            get { lock (mLock) { return mWartend.Count; } }
        }

        public IWorkItemResult QueueWorkItem(WorkItemCallback callback, object state, PostExecuteWorkItemCallback postExecuteWorkItemCallback, WorkItemPriority workItemPriority)
        {
            if (callback == null)
            { throw new ArgumentNullException("callback"); }
            WorkItem lItem = new WorkItem(this, callback, state, postExecuteWorkItemCallback ?? mStandardPostExecute, workItemPriority);
            lock (mLock)
            {
                // hinter das letzte Element gleicher oder höherer Priorität einreihen
                int lIndex = mWartend.FindLastIndex(w => w.WorkItemPriority >= workItemPriority) + 1;
                mWartend.Insert(lIndex, lItem);
            }
            Verteilen();
            return lItem;
        }

        public void WaitForIdle()
        {
            lock (mLock)
            {
                while (mWartend.Count > 0 || mLaufend.Count > 0)
                { Monitor.Wait(mLock); }
            }
        }

        public void Cancel(bool abortExecution)
        {
            List<WorkItem> lAlle;
            lock (mLock)
            {
                lAlle = new List<WorkItem>(mWartend);
                lAlle.AddRange(mLaufend);
            }
            foreach (WorkItem lItem in lAlle)
            { lItem.Cancel(abortExecution); }
        }

        /// <summary>
        /// Startet wartende Elemente, solange die Grenze nicht erreicht ist.
        /// </summary>
        private void Verteilen()
        {
            lock (mLock)
            {
                while (mLaufend.Count < mGleichzeitig && mWartend.Count > 0)
                {
                    WorkItem lItem = mWartend[0];
                    mWartend.RemoveAt(0);
                    mLaufend.Add(lItem);
                    lItem.Starten();
                }
            }
        }

        /// <summary>
        /// Called by an item when it left the queue (cancelled) or finished running: post-execute
        /// callback, then the item no longer counts as waiting or running.
        /// </summary>
        internal void Fertig(WorkItem pItem)
        {
            CallToPostExecute lWann = pItem.IsCanceled ? CallToPostExecute.WhenWorkItemCanceled : CallToPostExecute.WhenWorkItemNotCanceled;
            if (pItem.PostExecute != null && (mCallToPostExecute & lWann) != 0)
            {
                // wie im Original: Fehler im Callback beenden den Pool nicht
                try { pItem.PostExecute(pItem); }
                catch { }
            }
            pItem.Abschliessen();
            // erst nach dem Callback gilt das Element als erledigt (WaitForIdle)
            lock (mLock)
            {
                mWartend.Remove(pItem);
                mLaufend.Remove(pItem);
                Monitor.PulseAll(mLock);
            }
            Verteilen();
        }

        internal bool AusWarteschlangeEntfernen(WorkItem pItem)
        {
            lock (mLock) { return mWartend.Remove(pItem); }
        }
    }

    internal class WorkItem : IWorkItemResult
    {
        private enum Zustand { Wartend, Laeuft, Fertig, Abgebrochen }

        private readonly WorkItemsGroup mGruppe;
        private readonly WorkItemCallback mCallback;
        private readonly object mState;
        private readonly ManualResetEvent mErledigt = new ManualResetEvent(false);
        private readonly object mLock = new object();
        private Zustand mZustand = Zustand.Wartend;
        private Thread mThread;
        private bool mBegonnen;
        private bool mImCallback;
        private bool mAbortAngefordert;
        private object mResult;
        private object mException;

        internal WorkItem(WorkItemsGroup pGruppe, WorkItemCallback pCallback, object pState, PostExecuteWorkItemCallback pPostExecute, WorkItemPriority pPrioritaet)
        {
            mGruppe = pGruppe;
            mCallback = pCallback;
            mState = pState;
            PostExecute = pPostExecute;
            WorkItemPriority = pPrioritaet;
        }

        internal PostExecuteWorkItemCallback PostExecute { get; private set; }

        public WorkItemPriority WorkItemPriority { get; private set; }

        public bool IsCompleted
        {
            get { lock (mLock) { return mZustand == Zustand.Fertig || mZustand == Zustand.Abgebrochen; } }
        }

        public bool IsCanceled
        {
            get { lock (mLock) { return mZustand == Zustand.Abgebrochen; } }
        }

        public object Exception
        {
            get { return mException; }
        }

        /// <summary>
        /// Blocks until the item has finished; null when it failed or was cancelled.
        /// </summary>
        public object Result
        {
            get
            {
                mErledigt.WaitOne();
                return mResult;
            }
        }

        internal void Starten()
        {
            lock (mLock)
            {
                if (mZustand == Zustand.Wartend)
                { mZustand = Zustand.Laeuft; }
                mThread = new Thread(Ausfuehren);
                mThread.IsBackground = true;
                mThread.Start();
            }
        }

        private void Ausfuehren()
        {
            try
            {
                bool lAusfuehren;
                lock (mLock)
                {
                    mBegonnen = true;
                    lAusfuehren = mZustand == Zustand.Laeuft;
                    mImCallback = lAusfuehren;
                }
                if (lAusfuehren)
                {
                    try
                    {
                        object lResult = mCallback(mState);
                        lock (mLock) { mResult = lResult; }
                    }
                    catch (Exception pEx) when (!(pEx is ThreadAbortException))
                    {
                        lock (mLock) { mException = pEx; }
                    }
                    bool lWarten;
                    lock (mLock)
                    {
                        mImCallback = false;
                        lWarten = mAbortAngefordert;
                    }
                    // ein bereits angefordertes Abort muss noch hier ankommen
                    if (lWarten)
                    { Thread.Sleep(Timeout.Infinite); }
                }
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
            }
            lock (mLock)
            {
                if (mZustand == Zustand.Laeuft)
                { mZustand = Zustand.Fertig; }
            }
            mGruppe.Fertig(this);
        }

        public bool Cancel(bool abortExecution)
        {
            Thread lAbbrechen = null;
            lock (mLock)
            {
                if (mZustand == Zustand.Fertig || mZustand == Zustand.Abgebrochen)
                { return false; }
                if (mZustand == Zustand.Laeuft && mBegonnen)
                {
                    if (!abortExecution || !mImCallback)
                    { return false; }
                    mAbortAngefordert = true;
                    lAbbrechen = mThread;
                }
                mZustand = Zustand.Abgebrochen;
            }
            if (lAbbrechen != null)
            {
                // der Thread meldet sich danach selbst über Fertig
                lAbbrechen.Abort();
            }
            else if (mGruppe.AusWarteschlangeEntfernen(this))
            {
                mGruppe.Fertig(this);
            }
            // sonst wurde das Element gerade gestartet: sein Thread sieht den Abbruch und meldet sich selbst
            return true;
        }

        internal void Abschliessen()
        {
            mErledigt.Set();
        }
    }

    public class SmartThreadPool : WorkItemsGroup
    {
        private readonly STPStartInfo mStartInfo;

        public SmartThreadPool()
            : this(new STPStartInfo())
        {
        }

        /// <summary>
        /// Items queued without their own callback get the start info's post-execute callback.
        /// </summary>
        public SmartThreadPool(STPStartInfo stpStartInfo)
            : base(stpStartInfo.MaxWorkerThreads, stpStartInfo.CallToPostExecute, stpStartInfo.PostExecuteWorkItemCallback)
        {
            mStartInfo = stpStartInfo;
        }

        /// <summary>
        /// A new group running at most <paramref name="concurrency"/> items at once.
        /// </summary>
        public IWorkItemsGroup CreateWorkItemsGroup(int concurrency)
        {
            return new WorkItemsGroup(concurrency, mStartInfo.CallToPostExecute, null);
        }
    }
}
