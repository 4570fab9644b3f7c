namespace utils
{
	/// <summary>
	/// Timestamps (milliseconds since 1970-01-01 UTC, as DateUtils.now()) to and from .NET dates,
	/// and the local date of a timestamp.
	/// </summary>
	public class ClientDateUtils : global::haxe.lang.HxObject
	{
		public ClientDateUtils(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public static readonly global::System.DateTime s_epoch = new global::System.DateTime(1970, 1, 1, 0, 0, 0, 0, global::System.DateTimeKind.Utc);
		
		/// <summary>
		/// The timestamp of a date; a date not marked as local is taken as UTC.
		/// </summary>
		public static double getTimestampForUTC(global::System.DateTime date)
		{
			global::System.DateTime utc = ( (date.Kind == global::System.DateTimeKind.Local) ? date.ToUniversalTime() : global::System.DateTime.SpecifyKind(date, global::System.DateTimeKind.Utc) );
			return (utc - global::utils.ClientDateUtils.s_epoch).TotalMilliseconds;
		}
		
		
		/// <summary>
		/// The UTC date of a timestamp.
		/// </summary>
		public static global::System.DateTime fromUnixTimestamp(double timestamp)
		{
			return global::utils.ClientDateUtils.s_epoch.AddMilliseconds(timestamp);
		}
		
		
		/// <summary>
		/// The timestamp as a date in the device's time zone.
		/// </summary>
		public static global::haxe.root.Date getLocalDate(double timestamp)
		{
			return new global::haxe.root.Date(global::utils.ClientDateUtils.fromUnixTimestamp(timestamp).ToLocalTime());
		}
		
		
		/// <summary>
		/// The UTC date of the timestamp, written in a .NET date format such as "MM/dd/yy"
		/// (DateUtils.getUTCDate reads it so).
		/// </summary>
		public static string formatDate(double timestamp, string format)
		{
			return global::utils.ClientDateUtils.fromUnixTimestamp(timestamp).ToString(format, global::System.Globalization.CultureInfo.InvariantCulture);
		}
		
		
	}
}
