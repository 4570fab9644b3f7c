/*
 * Static string helpers. They check characters against a fixed list of allowed Unicode categories,
 * substitute numbered {n} placeholders, split a string at the first delimiter, and parse JSON into
 * a Result instead of throwing.
 */
using System.Globalization;
using model;

namespace utils
{
	public class StringUtils : haxe.lang.HxObject
	{
		/// <summary>
		/// Letters, digits and other numbers, five punctuation kinds and space separators are
		/// allowed; any other category, such as control characters (tab, newline) or symbols, makes
		/// a character invalid.
		/// </summary>
		public static haxe.root.Array<UnicodeCategory> m_unicodeCategories = new haxe.root.Array<UnicodeCategory>(new UnicodeCategory[]
		{
			UnicodeCategory.LowercaseLetter,		// Ll
			UnicodeCategory.OtherLetter,			// Lo
			UnicodeCategory.ModifierLetter,			// Lm
			UnicodeCategory.TitlecaseLetter,		// Lt
			UnicodeCategory.UppercaseLetter,		// Lu
			UnicodeCategory.DecimalDigitNumber,		// Nd
			UnicodeCategory.OtherNumber,			// No
			UnicodeCategory.ConnectorPunctuation,	// Pc
			UnicodeCategory.DashPunctuation,		// Pd
			UnicodeCategory.ClosePunctuation,		// Pe
			UnicodeCategory.OtherPunctuation,		// Po
			UnicodeCategory.OpenPunctuation,		// Ps
			UnicodeCategory.SpaceSeparator			// Zs
		});

		public static bool isNullOrEmpty(string str)
		{
			return str == null || str.Length == 0;
		}

		/// <summary>
		/// An empty string is valid because the loop never runs; the first invalid character ends
		/// the scan with false.
		/// </summary>
		public static bool isValidInputString(string str)
		{
			int i = 0;
			int length = str.Length;
			while (i < length)
			{
				int charIndex = i++;
				if (!isValidInputChar(str, charIndex))
				{
					return false;
				}
			}
			return true;
		}

		public static bool isValidInputChar(string @string, int charIndex)
		{
			// The category is read per UTF-16 index, and the result is true only if it matches one
			// entry of m_unicodeCategories.
			UnicodeCategory category = char.GetUnicodeCategory(@string, charIndex);
			int i = 0;
			int length = m_unicodeCategories.length;
			while (i < length)
			{
				if (m_unicodeCategories[i++] == category)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Replaces {0}, {1}, … in order with the string form of the matching parameter, e.g.
		/// "{0}-{1}" with ["a", 2] gives "a-2". Because replacements run one after another, a
		/// substituted value that itself contains a later placeholder such as "{1}" is replaced
		/// too.
		/// </summary>
		public static string format(string input, haxe.root.Array<object> @params)
		{
			if (@params == null || @params.length == 0)
			{
				return input;
			}

			int i = 0;
			int length = @params.length;

			while (i < length)
			{
				int index = i++;
				input = haxe.root.StringTools.replace(input, "{" + index + "}", haxe.lang.Runtime.toString(@params[index]));
			}
			return input;
		}

		/// <summary>
		/// Ordinal search for the first occurrence: "a=b=c" split on "=" gives ["a", "b=c"].
		/// Without a match, the result is a one-element array holding str, and an empty delimiter
		/// gives ["", str].
		/// </summary>
		public static haxe.root.Array<object> splitOnce(string str, string delimiter)
		{
			int ind = str.IndexOf(delimiter, System.StringComparison.Ordinal);
			if (ind < 0)
			{
				return new haxe.root.Array<object>(new object[] { str });
			}
			return new haxe.root.Array<object>(new object[] { str.Substring(0, ind), str.Substring(ind + delimiter.Length) });
		}

		/// <summary>
		/// Null or empty text is a Success holding null, not an Error.
		/// </summary>
		public static Result parseJson(string text)
		{
			if (isNullOrEmpty(text))
			{
				return Result.Success(null);
			}
			try
			{
				return Result.Success(new haxe.format.JsonParser(text).parseRec());
			}
			catch (System.Exception e)
			{
				// A Haxe exception contributes the string form of its wrapped object; any other
				// exception contributes its own string form.
				object error = e;
				if (error is haxe.lang.HaxeException)
				{
					error = ((haxe.lang.HaxeException)e).obj;
				}
				return Result.Error(haxe.lang.Runtime.toString(error));
			}
		}
	}
}
