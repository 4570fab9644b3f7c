// Stand-in for Haxe's standard library for C#: haxe.root.Lambda (count, empty) over any Haxe
// iterable (arrays, maps, lists, objects with iterator()).
namespace haxe.root
{
	public class Lambda : global::haxe.lang.HxObject
	{
		/// <summary>The number of elements of it, or of those for which pred is true.</summary>
		public static int count<A>(object it, global::haxe.lang.Function pred)
		{
			int n = 0;
			foreach (object x in global::haxe.root.HxStdUtil.walkIterable(it))
			{
				if (pred == null || global::haxe.root.HxStdUtil.truthy(global::haxe.root.HxStdUtil.call1(pred, x)))
				{
					n++;
				}
			}
			return n;
		}

		/// <summary>True when it has no element.</summary>
		public static bool empty<T>(object it)
		{
			foreach (object x in global::haxe.root.HxStdUtil.walkIterable(it))
			{
				return false;
			}
			return true;
		}
	}
}
