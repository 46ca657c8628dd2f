using System;

namespace PELLATOR.PaketNeutral.Timing
{
	/// <summary>
	/// This class provides access to time routines.It is recommended to use this class in scheduled, recurring tasks to
	/// prevent time drifting. Time drifting is caused if the recurring task is started with a <i>wait n seconds</i> 
	/// mechanism.
	/// </summary>
	public class Time
	{
		/// <summary>
		/// This method evaluates the time span from the current local system time to the next occurrence of the given time <br/>
		/// expression (which is evaluated in 'HH:MM' hour-minute coordinates)
		/// </summary>
		/// <param name="time">The time in HH:MM notation, where hh is the 
		/// local time of day represented in a 24h format</param>
		/// <param name="duration">A TimeSpan representing the duration until the next occurrence of the given time</param>
		/// <param name="error">An error message if an error occurs</param>
		/// <returns>TRUE if the duration could be evaluated, or FALSE otherwise</returns>
		public static bool GetDurationUntilNextTime(string time, out TimeSpan duration, out string error)
		{
			try
			{
				error = string.Empty;

				// TimeSpan.Parse reads "24:00" as 24 days, not midnight, so both spellings are
				// mapped to midnight first.
				if (time == "24:00" || time == "24:00:00")
					time = "00:00";

				// Only Hours, Minutes and Seconds are used below, so any day or fraction parts are
				// dropped: "1.02:30" gives 02:30:00.
				TimeSpan span = TimeSpan.Parse(time);
				return Time.GetDurationUntilNextTime(span.Hours, span.Minutes, span.Seconds, out duration, out error);
			}
			catch (Exception exc)
			{
				duration = TimeSpan.Zero;
				// A parse failure is reported through error and false rather than thrown.
				error = exc.Message;
				return false;
			}
		}

		/// <summary>
		/// This method evaluates the time span from the current local system time to the next occurrence of the given
		/// time (whereas the time is evaluated in hour-minute-second-coordinates)
		/// </summary>
		/// <param name="hour">The hour of the day (time of day in 24h format)</param>
		/// <param name="minute">The minute of the given hour</param>
		/// <param name="second">The second of the given minute</param>
		/// <param name="duration">A TimeSpan representing the duration until the next occurrence of the given time</param>
		/// <param name="error">An error message if an error occurs</param>
		/// <returns>TRUE if the duration could be evaluated, or FALSE otherwise</returns>
		public static bool GetDurationUntilNextTime(int hour, int minute, int second, out TimeSpan duration, out string error)
		{
			if (hour >= 0 && hour < 24 &&
				minute >= 0 && minute < 60 &&
				second >= 0 && second < 60)
			{
				// Get the current DateTime
				DateTime now = DateTime.Now;

				// Assemble the time of day in TimeSpan
				TimeSpan timeOfDay = new TimeSpan(hour, minute, second);
				// Compose nextDay time
				DateTime nextDay = DateTime.Today.AddHours(timeOfDay.TotalHours);

				// Check if our day of execution has already passed?
				if (now > nextDay)
					nextDay = nextDay.AddDays(1.0);

				// Evaluate the time span
				TimeSpan span = nextDay - now;
				// Duration() keeps the span positive; since nextDay is moved to tomorrow when
				// passed, the span lies between zero and one day.
				duration = span.Duration();
				error = string.Empty;
				return true;
			}
			else
			{
				error = "The time format Hour:" + hour + " Minute:" + minute + " Second:" + second + " is not valid";
				// MaxValue, not zero, so a caller that ignores the result does not fire at once.
				duration = TimeSpan.MaxValue;
				return false;
			}
		}
	}
}
