namespace hugs
{
	/// <summary>
	/// Iterates a native array (such as the components a GameObject answers) in Haxe's way:
	/// hasNext/next, and reset to start over.
	/// </summary>
	public class NativeArrayIterator<T> : global::haxe.lang.HxObject, global::hugs.NativeArrayIterator
	{
		public NativeArrayIterator(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public NativeArrayIterator(T[] arr)
		{
			this.arr = arr;
			this.index = 0;
		}
		
		
		public virtual object hugs_NativeArrayIterator_cast<T_c>()
		{
			if (global::haxe.lang.Runtime.eq(typeof(T), typeof(T_c)))
			{
				return this;
			}
			
			T_c[] converted = new T_c[this.arr.Length];
			for (int i = 0; i < this.arr.Length; i++)
			{
				converted[i] = global::haxe.lang.Runtime.genericCast<T_c>(this.arr[i]);
			}
			
			global::hugs.NativeArrayIterator<T_c> ret = new global::hugs.NativeArrayIterator<T_c>(converted);
			ret.index = this.index;
			return ret;
		}
		
		
		public virtual bool hasNext()
		{
			return this.arr != null && this.index < this.arr.Length;
		}
		
		
		public virtual T next()
		{
			return this.arr[this.index++];
		}
		
		
		public virtual void reset()
		{
			this.index = 0;
		}
		
		
		/// <summary>
		/// The indices of the array.
		/// </summary>
		public virtual global::haxe.root.IntIterator keys()
		{
			return new global::haxe.root.IntIterator(0, ( (this.arr == null) ? 0 : this.arr.Length ));
		}
		
		
		public T[] arr;
		
		public int index;
		
	}
}
