// Stand-in for Haxe's C# runtime class haxe.lang.FieldLookup: the hash of a field name that the
// generated code uses to address fields (h = h * 223 + char, modulo 2^31), and the way back from a
// hash to its name for anonymous objects, which keep only the hashes of their fields.
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace haxe.lang
{
	public static class FieldLookup
	{
		private static readonly ConcurrentDictionary<int, string> names = new ConcurrentDictionary<int, string>();

		private static readonly object scanLock = new object();

		private static volatile bool scanned;

		public static int hash(string s)
		{
			if (s == null)
			{
				return 0;
			}
			long h = 0;
			for (int i = 0; i < s.Length; i++)
			{
				h = (h * 223 + s[i]) % 2147483648L;
			}
			int result = (int) h;
			names.TryAdd(result, s);
			return result;
		}

		/// <summary>
		/// The name of a hash, or null. Names hashed at run time are known; on the first miss the
		/// member names and string literals of the program's assembly are hashed once as well.
		/// </summary>
		public static string lookupHash(int key)
		{
			string name;
			if (names.TryGetValue(key, out name))
			{
				return name;
			}
			if (!scanned)
			{
				lock (scanLock)
				{
					if (!scanned)
					{
						scanAssembly(typeof(global::haxe.lang.FieldLookup).Assembly);
						scanned = true;
					}
				}
				if (names.TryGetValue(key, out name))
				{
					return name;
				}
			}
			return null;
		}

		private static void scanAssembly(Assembly assembly)
		{
			Type[] types;
			try
			{
				types = assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				types = e.Types;
			}
			foreach (Type t in types)
			{
				if (t == null)
				{
					continue;
				}
				foreach (MemberInfo m in t.GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
				{
					hash(m.Name);
				}
			}
			scanUserStrings(assembly);
		}

		/// <summary>Hashes the string literals of the assembly (the names in Runtime.getField calls and the like).</summary>
		private static unsafe void scanUserStrings(Assembly assembly)
		{
			byte* blob;
			int length;
			if (!System.Reflection.Metadata.AssemblyExtensions.TryGetRawMetadata(assembly, out blob, out length))
			{
				return;
			}
			System.Reflection.Metadata.MetadataReader reader = new System.Reflection.Metadata.MetadataReader(blob, length);
			System.Reflection.Metadata.UserStringHandle handle = System.Reflection.Metadata.Ecma335.MetadataTokens.UserStringHandle(1);
			int heapSize = System.Reflection.Metadata.Ecma335.MetadataReaderExtensions.GetHeapSize(reader, System.Reflection.Metadata.Ecma335.HeapIndex.UserString);
			while (!handle.IsNil && System.Reflection.Metadata.Ecma335.MetadataTokens.GetHeapOffset(handle) < heapSize)
			{
				string s = reader.GetUserString(handle);
				if (s.Length > 0 && s.Length <= 128)
				{
					hash(s);
				}
				handle = System.Reflection.Metadata.Ecma335.MetadataReaderExtensions.GetNextHandle(reader, handle);
			}
		}
	}
}
