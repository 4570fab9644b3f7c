// Stand-in for Haxe's C# runtime class haxe.lang.StringExt: Haxe's String methods for C# strings,
// with Haxe's rules for positions out of range and for optional arguments.
using System;

namespace haxe.lang
{
	public static class StringExt
	{
		/// <summary>The character at index as a string, or "" out of range.</summary>
		public static string charAt(string me, int index)
		{
			if (index < 0 || index >= me.Length)
			{
				return "";
			}
			return me.Substring(index, 1);
		}

		/// <summary>The code unit at index, or no value out of range.</summary>
		public static global::haxe.lang.Null<int> charCodeAt(string me, int index)
		{
			if (index < 0 || index >= me.Length)
			{
				return default(global::haxe.lang.Null<int>);
			}
			return new global::haxe.lang.Null<int>((int) me[index], true);
		}

		/// <summary>First position of str at or after startIndex (0 when absent), or -1.</summary>
		public static int indexOf(string me, string str, global::haxe.lang.Null<int> startIndex)
		{
			int sIndex = startIndex.hasValue ? startIndex.value : 0;
			if (sIndex < 0)
			{
				sIndex += me.Length;
				if (sIndex < 0)
				{
					sIndex = 0;
				}
			}
			if (str.Length == 0)
			{
				return (sIndex > me.Length) ? me.Length : sIndex;
			}
			if (sIndex >= me.Length)
			{
				return -1;
			}
			return me.IndexOf(str, sIndex, global::System.StringComparison.Ordinal);
		}

		/// <summary>Last position of str that starts at or before startIndex (the end when absent), or -1.</summary>
		public static int lastIndexOf(string me, string str, global::haxe.lang.Null<int> startIndex)
		{
			int sIndex = startIndex.hasValue ? startIndex.value : me.Length;
			if (sIndex < 0)
			{
				return -1;
			}
			if (sIndex > me.Length - str.Length)
			{
				sIndex = me.Length - str.Length;
			}
			for (int i = sIndex; i >= 0; i--)
			{
				if (string.CompareOrdinal(me, i, str, 0, str.Length) == 0)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>The parts between the delimiters; an empty delimiter splits into characters.</summary>
		public static global::haxe.root.Array<string> split(string me, string delimiter)
		{
			string[] parts;
			if (delimiter.Length == 0)
			{
				parts = new string[me.Length];
				for (int i = 0; i < me.Length; i++)
				{
					parts[i] = me.Substring(i, 1);
				}
			}
			else
			{
				parts = me.Split(new string[] { delimiter }, global::System.StringSplitOptions.None);
			}
			return new global::haxe.root.Array<string>(parts);
		}

		/// <summary>len characters from pos (to the end when absent); a negative pos counts from the end.</summary>
		public static string substr(string me, int pos, global::haxe.lang.Null<int> len)
		{
			int meLen = me.Length;
			int targetLen = meLen;
			if (len.hasValue)
			{
				targetLen = len.value;
				if (targetLen == 0 || (pos != 0 && targetLen < 0))
				{
					return "";
				}
			}
			if (pos < 0)
			{
				pos = meLen + pos;
				if (pos < 0)
				{
					pos = 0;
				}
			}
			else if (targetLen < 0)
			{
				targetLen = meLen + targetLen - pos;
			}
			if (pos + targetLen > meLen)
			{
				targetLen = meLen - pos;
			}
			if (pos < 0 || targetLen <= 0)
			{
				return "";
			}
			return me.Substring(pos, targetLen);
		}

		/// <summary>The characters from startIndex up to endIndex (the end when absent); the bounds are clamped and may be swapped.</summary>
		public static string substring(string me, int startIndex, global::haxe.lang.Null<int> endIndex)
		{
			int len = me.Length;
			int endIdx;
			if (!endIndex.hasValue)
			{
				endIdx = len;
			}
			else
			{
				endIdx = endIndex.value;
				if (endIdx < 0)
				{
					endIdx = 0;
				}
				else if (endIdx > len)
				{
					endIdx = len;
				}
			}
			if (startIndex < 0)
			{
				startIndex = 0;
			}
			else if (startIndex > len)
			{
				startIndex = len;
			}
			if (startIndex > endIdx)
			{
				int tmp = startIndex;
				startIndex = endIdx;
				endIdx = tmp;
			}
			return me.Substring(startIndex, endIdx - startIndex);
		}
	}
}
