// Stand-in for Haxe's standard library for C#: haxe.root.HaxeIteratorWrapper<T>, which wraps any
// Haxe iterator object (hasNext/next) as a typed one; implements src/haxe/root/HaxeIteratorWrapper.cs.
namespace haxe.root
{
	public class HaxeIteratorWrapper<T> : global::haxe.lang.HxObject, global::haxe.root.HaxeIteratorWrapper, global::haxe.root.IHxIterator
	{
		public object it;

		private System.Collections.Generic.IEnumerator<object> walk;

		private bool peeked;

		private bool more;

		public HaxeIteratorWrapper(object it)
		{
			this.it = it;
			this.walk = global::haxe.root.HxStdUtil.walkIterator(it).GetEnumerator();
		}

		public object HaxeIteratorWrapper_cast<T_c>()
		{
			if (this is global::haxe.root.HaxeIteratorWrapper<T_c> same)
			{
				return same;
			}
			return new global::haxe.root.HaxeIteratorWrapper<T_c>(this);
		}

		public bool hasNext()
		{
			if (!this.peeked)
			{
				this.more = this.walk.MoveNext();
				this.peeked = true;
			}
			return this.more;
		}

		public T next()
		{
			this.hasNext();
			this.peeked = false;
			return this.more ? global::haxe.root.HxStdUtil.cast<T>(this.walk.Current) : default(T);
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
