/*
 * Keeps distinct items as keys of an object map whose values are always zero, with a separate
 * counter of distinct keys; insertArray adds items, and array copies the keys out into a new
 * array.
 */
namespace utils
{
	public class ObjectSet<T> : haxe.lang.HxObject, ISet<T>
	{
		public haxe.ds.ObjectMap<T, int> m_map;
		/// <summary>
		/// Goes up only when a key is new, so repeated items in one or several arrays leave it
		/// unchanged.
		/// </summary>
		public int m_count;

		public ObjectSet()
		{
			m_map = new haxe.ds.ObjectMap<T, int>();
			m_count = 0;
		}

		public virtual void insertArray(haxe.root.Array<T> ar)
		{
			int i = 0;
			while (i < ar.length)
			{
				T item = ar[i];
				i++;
				if (!m_map.exists(item))
				{
					m_count++;
					m_map.set(item, 0);
				}
			}
		}

		public virtual haxe.root.Array<T> array()
		{
			haxe.root.Array<T> ar = new haxe.root.Array<T>(new T[0]);
			haxe.ds._ObjectMap.ObjectMapKeyIterator<T, int> iterator = new haxe.ds._ObjectMap.ObjectMapKeyIterator<T, int>(m_map);
			while (iterator.hasNext())
			{
				T item = iterator.next();
				ar.push(item);
			}
			return ar;
		}
	}
}
