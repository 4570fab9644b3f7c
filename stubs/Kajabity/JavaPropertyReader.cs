// Stand-in for Kajabity Tools' Kajabity.Tools.Java.JavaPropertyReader: reads a stream in the Java
// .properties format into the Hashtable it was given (keys and values are strings; a later entry
// with the same key replaces the earlier one). The format as java.util.Properties reads it: the
// bytes are ISO-8859-1; lines starting with '#' or '!' are comments; a key ends at the first '=',
// ':' or white space that is not escaped, and the separator may be surrounded by white space; a
// line ending in an odd number of backslashes goes on with the next line (its leading white space
// dropped); escapes \t \n \r \f \uXXXX are decoded and any other escaped character stands for
// itself.
using System;
using System.Collections;
using System.Text;

namespace Kajabity.Tools.Java
{
	public class JavaPropertyReader
	{
		public JavaPropertyReader(global::System.Collections.Hashtable hashtable)
		{
			this.hashtable = hashtable;
		}

		private readonly global::System.Collections.Hashtable hashtable;

		public void Parse(global::System.IO.Stream stream)
		{
			global::System.IO.MemoryStream copy = new global::System.IO.MemoryStream();
			stream.CopyTo(copy);
			string text = global::System.Text.Encoding.Latin1.GetString(copy.ToArray());
			int pos = 0;
			string line;
			while ((line = global::Kajabity.Tools.Java.JavaPropertyReader.readLogicalLine(text, ref pos)) != null)
			{
				this.parseLine(line);
			}
		}

		/// <summary>
		/// The next line that is neither blank nor a comment, with its continuation lines joined
		/// (the backslash before each line end still in place), or null at the end of the text.
		/// </summary>
		private static string readLogicalLine(string text, ref int pos)
		{
			StringBuilder result = new StringBuilder();
			bool continuing = false;
			while (pos < text.Length || continuing)
			{
				if (pos >= text.Length)
				{
					// A continuation at the very end of the text: the backslash is dropped.
					result.Length = result.Length - 1;
					return result.ToString();
				}
				int start = pos;
				while (pos < text.Length && text[pos] != '\n' && text[pos] != '\r')
				{
					pos++;
				}
				string physical = text.Substring(start, pos - start);
				// A line ends at \n, \r or \r\n.
				if (pos < text.Length && text[pos] == '\r')
				{
					pos++;
					if (pos < text.Length && text[pos] == '\n')
					{
						pos++;
					}
				}
				else if (pos < text.Length && text[pos] == '\n')
				{
					pos++;
				}
				string trimmed = physical.TrimStart(' ', '\t', '\f');
				if (!continuing)
				{
					if (trimmed.Length == 0 || trimmed[0] == '#' || trimmed[0] == '!')
					{
						continue;
					}
				}
				else
				{
					// The backslash that asked for this continuation is dropped.
					result.Length = result.Length - 1;
				}
				result.Append(trimmed);
				continuing = global::Kajabity.Tools.Java.JavaPropertyReader.endsInContinuation(trimmed);
				if (!continuing)
				{
					return result.ToString();
				}
			}
			return null;
		}

		private static bool endsInContinuation(string s)
		{
			int count = 0;
			for (int i = s.Length - 1; i >= 0 && s[i] == '\\'; i--)
			{
				count++;
			}
			return (count % 2) == 1;
		}

		private void parseLine(string line)
		{
			int i = 0;
			int n = line.Length;
			int keyEnd = n;
			// The key runs to the first unescaped separator.
			while (i < n)
			{
				char c = line[i];
				if (c == '\\')
				{
					i += 2;
					continue;
				}
				if (c == '=' || c == ':' || c == ' ' || c == '\t' || c == '\f')
				{
					keyEnd = i;
					break;
				}
				i++;
			}
			if (keyEnd > n)
			{
				keyEnd = n;
			}
			int valueStart = keyEnd;
			// White space, then at most one '=' or ':', then white space again.
			while (valueStart < n && (line[valueStart] == ' ' || line[valueStart] == '\t' || line[valueStart] == '\f'))
			{
				valueStart++;
			}
			if (valueStart < n && (line[valueStart] == '=' || line[valueStart] == ':'))
			{
				valueStart++;
				while (valueStart < n && (line[valueStart] == ' ' || line[valueStart] == '\t' || line[valueStart] == '\f'))
				{
					valueStart++;
				}
			}
			string key = global::Kajabity.Tools.Java.JavaPropertyReader.unescape(line.Substring(0, keyEnd));
			string value = global::Kajabity.Tools.Java.JavaPropertyReader.unescape(line.Substring(valueStart));
			this.hashtable[key] = value;
		}

		private static string unescape(string s)
		{
			StringBuilder result = new StringBuilder(s.Length);
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				if (c != '\\' || i + 1 >= s.Length)
				{
					result.Append(c);
					continue;
				}
				char e = s[++i];
				switch (e)
				{
					case 't':
						result.Append('\t');
						break;
					case 'n':
						result.Append('\n');
						break;
					case 'r':
						result.Append('\r');
						break;
					case 'f':
						result.Append('\f');
						break;
					case 'u':
						if (i + 4 >= s.Length)
						{
							throw new global::System.FormatException("Malformed \\uxxxx escape in a properties line: " + s);
						}
						int code;
						if (!int.TryParse(s.Substring(i + 1, 4), global::System.Globalization.NumberStyles.AllowHexSpecifier, global::System.Globalization.CultureInfo.InvariantCulture, out code))
						{
							throw new global::System.FormatException("Malformed \\uxxxx escape in a properties line: " + s);
						}
						result.Append((char) code);
						i += 4;
						break;
					default:
						result.Append(e);
						break;
				}
			}
			return result.ToString();
		}
	}
}
