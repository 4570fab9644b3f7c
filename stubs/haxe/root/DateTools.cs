// Stand-in for Haxe's standard library for C#: haxe.root.DateTools.format, Haxe's strftime-like
// date formatting (%Y %m %d %H %M %S %y %e %I %l %k %p %a %A %b %B %D %F %T %R %r %j %s %u %w %C %n %t %%).
namespace haxe.root
{
	using System;
	using System.Globalization;
	using System.Text;

	public class DateTools : global::haxe.lang.HxObject
	{
		private static readonly string[] DAY_SHORT = new string[]{"Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat"};

		private static readonly string[] DAY_NAMES = new string[]{"Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday"};

		private static readonly string[] MONTH_SHORT = new string[]{"Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec"};

		private static readonly string[] MONTH_NAMES = new string[]{"January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December"};

		public static string format(global::haxe.root.Date d, string f)
		{
			StringBuilder sb = new StringBuilder();
			DateTime t = d.date;
			int i = 0;
			while (i < f.Length)
			{
				char c = f[i];
				// A % as the last character is copied as is in this stub, whereas Haxe's DateTools
				// reads an empty code after it and throws "not implemented".
				if (c != '%' || i + 1 >= f.Length)
				{
					sb.Append(c);
					i++;
					continue;
				}
				char k = f[i + 1];
				i += 2;
				sb.Append(part(t, d, k));
			}
			return sb.ToString();
		}

		private static string two(int v)
		{
			return v.ToString("00", CultureInfo.InvariantCulture);
		}

		private static string part(DateTime t, global::haxe.root.Date d, char k)
		{
			int h12 = (t.Hour % 12 == 0) ? 12 : t.Hour % 12;
			switch (k)
			{
				case 'a': return DAY_SHORT[(int) t.DayOfWeek];
				case 'A': return DAY_NAMES[(int) t.DayOfWeek];
				case 'b':
				case 'h': return MONTH_SHORT[t.Month - 1];
				case 'B': return MONTH_NAMES[t.Month - 1];
				case 'C': return two(t.Year / 100);
				case 'd': return two(t.Day);
				case 'D': return part(t, d, 'm') + "/" + part(t, d, 'd') + "/" + part(t, d, 'y');
				case 'e': return t.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2, ' ');
				case 'F': return t.Year.ToString(CultureInfo.InvariantCulture) + "-" + two(t.Month) + "-" + two(t.Day);
				case 'H': return two(t.Hour);
				case 'I': return two(h12);
				case 'j': return t.DayOfYear.ToString("000", CultureInfo.InvariantCulture);
				case 'k': return t.Hour.ToString(CultureInfo.InvariantCulture).PadLeft(2, ' ');
				case 'l': return h12.ToString(CultureInfo.InvariantCulture).PadLeft(2, ' ');
				case 'm': return two(t.Month);
				case 'M': return two(t.Minute);
				case 'n': return "\n";
				case 'p': return (t.Hour > 11) ? "PM" : "AM";
				case 'r': return two(h12) + ":" + two(t.Minute) + ":" + two(t.Second) + " " + ((t.Hour > 11) ? "PM" : "AM");
				case 'R': return two(t.Hour) + ":" + two(t.Minute);
				case 's': return ((long) (d.getTime() / 1000)).ToString(CultureInfo.InvariantCulture);
				case 'S': return two(t.Second);
				case 't': return "\t";
				case 'T': return two(t.Hour) + ":" + two(t.Minute) + ":" + two(t.Second);
				case 'u': return (t.DayOfWeek == DayOfWeek.Sunday ? 7 : (int) t.DayOfWeek).ToString(CultureInfo.InvariantCulture);
				case 'w': return ((int) t.DayOfWeek).ToString(CultureInfo.InvariantCulture);
				case 'y': return two(t.Year % 100);
				case 'Y': return t.Year.ToString(CultureInfo.InvariantCulture);
				case '%': return "%";
				default:
					throw global::haxe.lang.HaxeException.wrap("Date.format %" + k + "- not implemented yet.");
			}
		}
	}
}
