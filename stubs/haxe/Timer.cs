// Stand-in for Haxe's standard library for C#: haxe.Timer.stamp, a time stamp in seconds with
// fractions (read from the same clock as Date.now: DateTime ticks / 10^7).
namespace haxe
{
	public class Timer : global::haxe.lang.HxObject
	{
		public static double stamp()
		{
			return System.DateTime.Now.Ticks / ((double) System.TimeSpan.TicksPerSecond);
		}
	}
}
