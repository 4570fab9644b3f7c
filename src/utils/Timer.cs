/*
 * Accumulates time from update(dt) calls while running and stops once an optional limit is
 * reached; a negative limit, -1 by default, means no limit.
 */
namespace utils
{
	public sealed class Timer : haxe.lang.HxObject
	{
		public bool isRunning;
		public double timeElapsed;
		public double timeOverLimit;
		public bool limitReached;
		public double limit;

		public Timer()
		{
			reset();
		}

		public void reset()
		{
			isRunning = false;
			timeElapsed = 0.0;
			timeOverLimit = 0.0;
			limitReached = false;
			limit = -1;
		}

		public void start(haxe.lang.Null<double> limit)
		{
			double limitValue = limit.hasValue ? limit.value : -1;
			reset();
			isRunning = true;
			this.limit = limitValue;
			// A limit of 0 is reached by this call itself.
			update(0);
		}

		public void update(double dt)
		{
			if (isRunning)
			{
				timeElapsed += dt;

				// Elapsed time is clamped to the limit and the excess kept: limit 5, elapsed 4 and
				// dt 3 give elapsed 5, timeOverLimit 2, and a stopped timer.
				if (limit >= 0 && timeElapsed >= limit)
				{
					timeOverLimit = timeElapsed - limit;
					timeElapsed = limit;
					limitReached = true;
					isRunning = false;
				}
			}
		}

		/// <summary>
		/// Meaningful only with a limit; otherwise it is -1 minus the elapsed time.
		/// </summary>
		public double get_timeLeft()
		{
			return limit - timeElapsed;
		}
	}
}
