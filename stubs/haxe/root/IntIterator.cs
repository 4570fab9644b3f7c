// Stand-in for Haxe's standard library for C#: haxe.root.IntIterator, the iterator of Haxe's
// `min...max` (min included, max excluded).
namespace haxe.root
{
	public class IntIterator : global::haxe.lang.HxObject, global::haxe.root.IHxIterator
	{
		public int min;

		public int max;

		public IntIterator(int min, int max)
		{
			this.min = min;
			this.max = max;
		}

		public bool hasNext()
		{
			return this.min < this.max;
		}

		public int next()
		{
			return this.min++;
		}

		bool global::haxe.root.IHxIterator.hxHasNext()
		{
			return this.hasNext();
		}

		object global::haxe.root.IHxIterator.hxNext()
		{
			return this.next();
		}
	}
}
