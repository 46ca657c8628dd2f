using System;
using System.Threading;

namespace PELLATOR.PaketNeutral.Timing
{
	/// <summary>
	/// Implementation of a recurrent execution of tasks. This facility makes use of the Timing.Time class to issue 
	/// non-drifting execution of occurrences.
	/// </summary>
	public class TimedExecution: IDisposable
	{
		/// <summary>
		/// Holds the one-shot timer; a second StartOnNext replaces it without disposing the
		/// previous one, which can still fire.
		/// </summary>
		private Timer tim = null;

		/// <summary>
		/// Creates a new instance from the TimedExecution class
		/// </summary>
		public TimedExecution()
		{
		}

		/// <returns>TRUE of the execution could be started, or FALSE otherwise</returns>
		public bool StartOnNext(string executionTime, TimerCallback method, object state)
		{
			string error = string.Empty;
			bool ok = true;
			if (!string.IsNullOrEmpty(executionTime))
			{
				TimeSpan duration;
				if (Time.GetDurationUntilNextTime(executionTime, out duration, out error))
				{
					// One-shot: the period is Infinite, so the callback fires once; a recurring
					// job must call StartOnNext again to keep from drifting.
					this.tim = new Timer(method, state, (int)duration.TotalMilliseconds, Timeout.Infinite);
				}
				else
				{
					ok = false;
					throw new ArgumentException("Invalid time format:\r\n" + error);
				}
			}
			else
			{
				ok = false;
				throw new ArgumentException("The time must NOT be empty!");
			}
			// Every failure throws, so true is the only value that returns.
			return ok;
		}			

		/// <summary>
		/// When the target object is disposed all executors are stopped - however, the current cycle is not cancelled.
		/// </summary>
		public void Dispose()
		{
			if (this.tim != null)
			{
				this.tim.Dispose();
			}
		}
	}
}
