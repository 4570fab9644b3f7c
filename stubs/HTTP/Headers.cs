// Stand-in for UnityHTTP's HTTP.Headers: the header lines of a request or response. Names are
// matched without regard to case; a name may hold several values.
using System;
using System.Collections.Generic;

namespace HTTP
{
	public class Headers
	{
		public Headers()
		{
		}

		private readonly Dictionary<string, List<string>> values = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

		/// <summary>The names in the order they were first added.</summary>
		private readonly List<string> names = new List<string>();

		/// <summary>Adds a value; values already held under the name stay.</summary>
		public void Add(string name, string value)
		{
			List<string> list;
			if (!this.values.TryGetValue(name, out list))
			{
				list = new List<string>();
				this.values[name] = list;
				this.names.Add(name);
			}
			list.Add(value);
		}

		/// <summary>Replaces every value held under the name with this one.</summary>
		public void Set(string name, string value)
		{
			this.Remove(name);
			this.Add(name, value);
		}

		public bool Contains(string name)
		{
			return this.values.ContainsKey(name);
		}

		/// <summary>The first value held under the name, or null.</summary>
		public string Get(string name)
		{
			List<string> list;
			if (this.values.TryGetValue(name, out list) && list.Count > 0)
			{
				return list[0];
			}
			return null;
		}

		/// <summary>The headers as a JSON object; several values of one name are joined by ", ".</summary>
		public string Json()
		{
			Dictionary<string, string> flat = new Dictionary<string, string>();
			foreach (KeyValuePair<string, List<string>> entry in this.Entries())
			{
				flat[entry.Key] = string.Join(", ", entry.Value);
			}
			return System.Text.Json.JsonSerializer.Serialize(flat);
		}

		internal void Remove(string name)
		{
			if (this.values.Remove(name))
			{
				this.names.RemoveAll(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
			}
		}

		internal IEnumerable<KeyValuePair<string, List<string>>> Entries()
		{
			foreach (string name in this.names)
			{
				yield return new KeyValuePair<string, List<string>>(name, this.values[name]);
			}
		}
	}
}
