// Stand-in for Haxe's standard library for C#: haxe.root.EReg, Haxe's regular expressions on .NET's
// Regex (flags i, g, m, s); match, matched, replace, map.
namespace haxe.root
{
	using System.Text;
	using System.Text.RegularExpressions;

	public class EReg : global::haxe.lang.HxObject
	{
		public Regex regex;

		public bool isGlobal;

		public Match m;

		public string cur;

		public EReg(string r, string opt)
		{
			RegexOptions o = RegexOptions.None;
			foreach (char c in (opt ?? ""))
			{
				switch (c)
				{
					case 'i': o |= RegexOptions.IgnoreCase; break;
					case 'm': o |= RegexOptions.Multiline; break;
					case 's': o |= RegexOptions.Singleline; break;
					case 'g': this.isGlobal = true; break;
				}
			}
			this.regex = new Regex(r, o);
		}

		/// <summary>Searches s; the groups of the match are then read with matched.</summary>
		public bool match(string s)
		{
			this.cur = s;
			this.m = this.regex.Match(s ?? "");
			return this.m.Success;
		}

		public string matched(int n)
		{
			if (this.m == null || n < 0 || n >= this.m.Groups.Count)
			{
				throw global::haxe.lang.HaxeException.wrap("EReg::matched");
			}
			Group g = this.m.Groups[n];
			return g.Success ? g.Value : null;
		}

		/// <summary>Replaces the first match (every match with flag g); $1..$9 in by name the
		/// groups, $$ is a dollar sign.</summary>
		public string replace(string s, string by)
		{
			MatchEvaluator ev = (Match mt) => expand(mt, by);
			return this.isGlobal ? this.regex.Replace(s, ev) : this.regex.Replace(s, ev, 1);
		}

		private static string expand(Match mt, string by)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < by.Length; i++)
			{
				char c = by[i];
				if (c == '$' && i + 1 < by.Length)
				{
					char n = by[i + 1];
					if (n == '$')
					{
						sb.Append('$');
						i++;
						continue;
					}
					if (n >= '0' && n <= '9')
					{
						int g = n - '0';
						if (g < mt.Groups.Count && mt.Groups[g].Success)
						{
							sb.Append(mt.Groups[g].Value);
						}
						i++;
						continue;
					}
				}
				sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>Replaces the first match (every match with flag g) by f(this); while f runs,
		/// matched reads the groups of that match.</summary>
		public string map(string s, global::haxe.lang.Function f)
		{
			StringBuilder sb = new StringBuilder();
			int offset = 0;
			do
			{
				if (offset >= s.Length)
				{
					break;
				}
				Match mt = this.regex.Match(s, offset);
				if (!mt.Success)
				{
					sb.Append(s, offset, s.Length - offset);
					offset = s.Length;
					break;
				}
				this.cur = s;
				this.m = mt;
				sb.Append(s, offset, mt.Index - offset);
				sb.Append(global::haxe.lang.Runtime.toString(f.__hx_invoke1_o(0.0, this)));
				if (mt.Length == 0)
				{
					if (mt.Index < s.Length)
					{
						sb.Append(s[mt.Index]);
					}
					offset = mt.Index + 1;
				}
				else
				{
					offset = mt.Index + mt.Length;
				}
			}
			while (this.isGlobal);
			if (offset < s.Length)
			{
				sb.Append(s, offset, s.Length - offset);
			}
			return sb.ToString();
		}
	}
}
