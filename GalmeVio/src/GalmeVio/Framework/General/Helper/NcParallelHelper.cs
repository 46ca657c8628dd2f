using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;

namespace GalmeVio.Framework.General.Helper
{
	public static class NcParallelHelper
	{
		// Immer 64 Threads min
		public static void EachParallel<T>(this IEnumerable<T> list, Action<T> action)
		{
			// Batches of 64 items, each item queued as its own work item.
			EachParallel(list, 64, action);
		}

		// Gemäß einer vordefinierten Treadzahl
		public static void EachParallel<T>(this IEnumerable<T> list, Int32 pAnzahlThreads, Action<T> action)
		{
			// Materialized once so Skip and Take below do not re-run the source query.
			list = list.ToArray();
			var listCount = list.Count();

			if (listCount == 0)
				return;
			else if (listCount == 1)
			{
				action(list.First());
				return;
			}

			Int32 tmpAnzahlThreads = pAnzahlThreads;
			// The loop runs count/batch+1 times; when the count divides evenly the last batch is
			// empty. A batch size of 0 throws DivideByZeroException.
			for (int i = 0; i <= list.Count()/tmpAnzahlThreads; i++)
			{
				var tmpSubList = ((list.Skip(i*tmpAnzahlThreads).Take(tmpAnzahlThreads))).ToArray();
				ManualResetEvent[] resetEvents = new ManualResetEvent[tmpSubList.Count()];

				// --- Untergeordnete List durchgehen ---
				Int32 ticketCount = 0;
				Exception tmpError = null;
				foreach (var item in tmpSubList)
				{
					resetEvents[ticketCount] = new ManualResetEvent(false);
					// The index and item are passed as state so each callback sets its own event,
					// not a shared loop variable.
					System.Threading.ThreadPool.QueueUserWorkItem(data =>
					{
						Int32 key = (int)((object[])data)[0];

						try
						{
							action((T)((object[])data)[1]);
						}
						catch (Exception ex)
						{
							// Kept and rethrown on the calling thread after the batch completes.
							tmpError = ex;
						}
						finally
						{
							resetEvents[key].Set();
						}
					}, new object[] { ticketCount, item });

					ticketCount++;
				}

				// Stuff muss gewartet werden, bevor wir mit dem nächsten Job weitermachen
				try
				{
					// Each handle is waited on in turn, so the batch size is not bound by a
					// handle limit; an empty batch waits on nothing.
					foreach (var resetEvent in resetEvents) resetEvent.WaitOne();
				}
				catch (ArgumentNullException)
				{ }

				if (tmpError != null)
					throw new AggregateException(tmpError);
			}
		}

		private static object mlock = 1;

	}
}
