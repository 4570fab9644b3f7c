// Stand-in for Haxe's standard library for C#: haxe.root.Date, a Haxe Date over a .NET DateTime
// (public field `date`), with fromString, fromTime, now, getTime and toString.
namespace haxe.root
{
	using System;
	using System.Globalization;

	public class Date : global::haxe.lang.HxObject
	{
		private static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		public DateTime date;

		public Date(DateTime native)
		{
			this.date = native;
		}

		public static global::haxe.root.Date now()
		{
			return new global::haxe.root.Date(DateTime.Now);
		}

		/// <summary>The local date of t milliseconds after 1970-01-01 UTC.</summary>
		public static global::haxe.root.Date fromTime(double t)
		{
			return new global::haxe.root.Date(epoch.AddMilliseconds(t).ToLocalTime());
		}

		/// <summary>Reads "YYYY-MM-DD hh:mm:ss", "YYYY-MM-DD" or "hh:mm:ss"; the components are kept
		/// as written.</summary>
		public static global::haxe.root.Date fromString(string s)
		{
			if (s == null)
			{
				throw global::haxe.lang.HaxeException.wrap("Invalid date format : null");
			}
			string t = s.Trim();
			string[] formats = new string[]{"yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd H:mm:ss", "yyyy-M-d H:m:s", "yyyy-MM-dd", "yyyy-M-d", "HH:mm:ss", "H:m:s"};
			DateTime d;
			if (DateTime.TryParseExact(t, formats, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out d))
			{
				if (t.Length <= 8 && t.IndexOf(':') > 0)
				{
					return new global::haxe.root.Date(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Unspecified).Add(d.TimeOfDay));
				}
				return new global::haxe.root.Date(DateTime.SpecifyKind(d, DateTimeKind.Unspecified));
			}
			throw global::haxe.lang.HaxeException.wrap("Invalid date format : " + s);
		}

		/// <summary>Milliseconds since 1970-01-01 UTC (the date read as local time).</summary>
		public double getTime()
		{
			DateTime u = (this.date.Kind == DateTimeKind.Utc) ? this.date : DateTime.SpecifyKind(this.date, DateTimeKind.Local).ToUniversalTime();
			return (u - epoch).TotalMilliseconds;
		}

		/// <summary>"YYYY-MM-DD hh:mm:ss".</summary>
		public string toString()
		{
			return this.date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
		}

		public override string ToString()
		{
			return this.toString();
		}
	}
}
