/*
 * Checks whether each of a set of directories exists by queuing one thread-pool work item per
 * directory, then waiting until all finish or a timeout elapses. The constructor links every Scan
 * back to the scanner and sets a shared outstanding-count to the number of scans. CheckDirectories
 * blocks its caller while a background thread queues the work and waits on a ManualResetEvent.
 * Each Scan stores its own result and calls SignalCompleted, and the last decrement sets the
 * event. Results are read afterwards from each Scan's Completed, DirectoryExists and Error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace PaketNeutral.IO
{
   public class DirectoryScanner
   {
      private List<Scan> mDirectoryScans;
      /// <summary>
      /// Passed to WaitOne(int), so it is in milliseconds; Timeout.Infinite (-1) waits without
      /// limit.
      /// </summary>
      private int mTimeout;
      /// <summary>
      /// Shared by all pool threads and changed only through Interlocked; it is set in Connect and
      /// never reset here.
      /// </summary>
      private int mNotCompletedScans;

      public DirectoryScanner(List<Scan> scans, int timeout)
      {
         if (scans == null)
         {
            throw new NullReferenceException("Scans must not be null!");
         }

         Connect(scans);
         AllScansCompleted = new ManualResetEvent(false);
         mTimeout = timeout;
         Error = null;
      }

      public Exception Error { private set; get; }

      private ManualResetEvent AllScansCompleted { get; set; }

      public void CheckDirectories()
      {
         if (mDirectoryScans != null && mDirectoryScans.Count > 0)
         {
            Thread psThread = new Thread(StartDirectoryCheck);
            psThread.IsBackground = true;
            psThread.Start();
            // Join makes the call synchronous: it returns once StartDirectoryCheck has finished
            // waiting, either because every scan signalled or because the timeout passed.
            psThread.Join();
         }
      }

      private void StartDirectoryCheck()
      {
         try
         {
            if (mDirectoryScans != null && mDirectoryScans.Count > 0)
            {
               foreach (var scan in mDirectoryScans)
               {
                  // Queue the work.
                  ThreadPool.QueueUserWorkItem(scan.CheckDirectory, scan);
               }

               // The result of WaitOne is ignored; after a timeout, scans that have not finished
               // still show Completed as false and may finish later.
               AllScansCompleted.WaitOne(mTimeout);
            }
         }
         catch (Exception ex)
         {
            Error = ex;
         }
      }

      private void SignalCompleted()
      {
         // Example: with three scans, the third decrement reaches 0 and sets the event that
         // releases the wait.
         if (Interlocked.Decrement(ref mNotCompletedScans) <= 0)
         {
            AllScansCompleted.Set();
         }
      }

      private void Connect(List<Scan> scans)
      {
         if (scans != null)
         {
            mDirectoryScans = scans;
            mNotCompletedScans = scans.Count;
            foreach (var scan in scans)
            {
               scan.Scanner = this;
            }
         }
      }

      public class Scan
      {
         public Scan(string directory)
         {
            DirectoryExists = false;
            Completed = false;
            Path = directory;
            Error = null;
         }

         public Exception Error { private set; get; }

         public bool Completed { private set; get; }

         public DirectoryScanner Scanner { set; get; }

         public object Tag { set; get; }

         public bool DirectoryExists { private set; get; }

         public string Path { set; get; }

         public void CheckDirectory(object state)
         {
            try
            {
               if (Directory.Exists(Path))
               {
                  DirectoryExists = true;
               }
               else
               {
                  DirectoryExists = false;
               }

               Completed = true;

               if (Scanner != null)
               {
                  Scanner.SignalCompleted();
               }
            }
            catch (Exception ex)
            {
               // This path skips SignalCompleted, so if any scan throws, the wait ends only when
               // the timeout elapses.
               Error = ex;
            }
         }
      }
   }
}
