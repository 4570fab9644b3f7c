// Stand-in for Haxe's standard library for C#: haxe.root.StringTools (replace, lpad), the members that src calls.
namespace haxe.root
{
	using System;
	using System.Text;

	public class StringTools : global::haxe.lang.HxObject
	{
		/// <summary>Replaces every occurrence of sub in s by by (an empty sub puts by between the
		/// characters).</summary>
		public static string replace(string s, string sub, string @by)
		{
			if (sub.Length == 0)
			{
				StringBuilder sb = new StringBuilder();
				for (int i = 0; i < s.Length; i++)
				{
					if (i > 0)
					{
						sb.Append(@by);
					}
					sb.Append(s[i]);
				}
				return sb.ToString();
			}
			return s.Replace(sub, @by, StringComparison.Ordinal);
		}

		/// <summary>Prepends c to s until it is at least l characters long.</summary>
		public static string lpad(string s, string c, int l)
		{
			if (c.Length <= 0)
			{
				return s;
			}
			StringBuilder sb = new StringBuilder();
			int len = s.Length;
			while (len < l)
			{
				sb.Append(c);
				len += c.Length;
			}
			sb.Append(s);
			return sb.ToString();
		}

	}
}
