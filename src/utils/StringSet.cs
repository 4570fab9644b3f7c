/*
 * Keeps a set of strings as keys of a string map whose values are always zero, with a separate
 * counter kept equal to the number of keys. insertArray converts each element to a string before
 * adding it. set, exists and remove work on single strings. array and iterator expose the keys.
 */
namespace utils
{
	public class StringSet : haxe.lang.HxObject, ISet<object>
	{
		public haxe.ds.StringMap<int> m_map;
		public int m_count;

		public StringSet()
		{
			m_map = new haxe.ds.StringMap<int>();
			m_count = 0;
		}

		public virtual void insertArray(haxe.root.Array<object> ar)
		{
			int i = 0;
			while (i < ar.length)
			{
				// Elements are compared by their string form, so an integer 1 and the string "1"
				// become a single entry.
				string item = haxe.lang.Runtime.toString(ar[i]);
				i++;
				if (!m_map.exists(item))
				{
					m_count++;
					m_map.set(item, 0);
				}
			}
		}

		/// <summary>
		/// Adds one string; an entry already there is kept once.
		/// </summary>
		public virtual void set(string item)
		{
			if (!m_map.exists(item))
			{
				m_count++;
				m_map.set(item, 0);
			}
		}

		public virtual bool exists(string item)
		{
			return m_map.exists(item);
		}

		/// <summary>
		/// Whether the string was there before it was taken out.
		/// </summary>
		public virtual bool remove(string item)
		{
			if (!m_map.exists(item))
			{
				return false;
			}

			// The count changes only after existence is confirmed, so removing an absent string
			// leaves m_count untouched.
			m_count--;
			m_map.remove(item);
			return true;
		}

		public virtual haxe.root.Array<object> array()
		{
			haxe.root.Array<object> ar = new haxe.root.Array<object>(new object[0]);
			haxe.ds._StringMap.StringMapKeyIterator<int> iterator = new haxe.ds._StringMap.StringMapKeyIterator<int>(m_map);
			while (iterator.hasNext())
			{
				string item = iterator.next();
				ar.push(item);
			}
			return ar;
		}

		public object iterator()
		{
			// Yields the keys as strings; the map values are never exposed.
			return new haxe.ds._StringMap.StringMapKeyIterator<int>(m_map);
		}
	}
}
