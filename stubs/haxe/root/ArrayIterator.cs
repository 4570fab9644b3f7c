// Stand-in for Haxe's standard library for C#: _Array.ArrayIterator<T>, the iterator of a Haxe
// Array (implements the interface src/_Array/ArrayIterator.cs); walks the array by index.
namespace _Array
{
	public class ArrayIterator<T> : global::haxe.lang.HxObject, global::_Array.ArrayIterator, global::haxe.lang.Iterator<T>, global::haxe.root.IHxIterator
	{
		public global::haxe.root.Array<T> arr;

		public int len;

		public int i;

		public ArrayIterator(global::haxe.root.Array<T> a)
		{
			this.arr = a;
			// A null array gives an empty iterator in this stub, while Haxe's C# library reads
			// a.length directly and throws.
			this.len = (a == null) ? 0 : a.length;
			this.i = 0;
		}

		public object _Array_ArrayIterator_cast<T_c>()
		{
			if (this is global::_Array.ArrayIterator<T_c> same)
			{
				return same;
			}
			return new global::_Array.ArrayIterator<T_c>(global::haxe.root.Array<object>.__hx_cast<T_c>(this.arr.copy().slice(this.i, default(global::haxe.lang.Null<int>))));
		}

		public object haxe_lang_Iterator_cast<T_c>()
		{
			return this._Array_ArrayIterator_cast<T_c>();
		}

		public bool hasNext()
		{
			return this.i < this.len;
		}

		public T next()
		{
			return this.arr.__get(this.i++);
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
