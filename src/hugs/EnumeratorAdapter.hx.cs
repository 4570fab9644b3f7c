/*
 * Wraps a non-generic IEnumerator so that hasNext can be called any number of times before next.
 * The result of MoveNext is cached in m_hasValue, and m_peeked marks that the result has not been
 * consumed yet. next clears m_peeked, so the following hasNext advances again.
 */
namespace hugs
{
	/// <summary>
	/// A .NET enumerator read in Haxe's way: hasNext, then next.
	/// </summary>
	public class EnumeratorAdapter<T> : global::haxe.lang.HxObject, global::hugs.EnumeratorAdapter
	{
		public EnumeratorAdapter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public EnumeratorAdapter(global::System.Collections.IEnumerator enumerator)
		{
			this.enumerator = enumerator;
			this.m_peeked = false;
			this.m_hasValue = false;
		}
		
		
		public virtual object hugs_EnumeratorAdapter_cast<T_c>()
		{
			if (global::haxe.lang.Runtime.eq(typeof(T), typeof(T_c)))
			{
				// With the same element type, the adapter itself is returned unchanged.
				return this;
			}
			
			// The new adapter shares the same enumerator and copies the peek state, so reading
			// from either one advances both.
			global::hugs.EnumeratorAdapter<T_c> ret = new global::hugs.EnumeratorAdapter<T_c>(this.enumerator);
			ret.m_peeked = this.m_peeked;
			ret.m_hasValue = this.m_hasValue;
			return ret;
		}
		
		
		public virtual bool hasNext()
		{
			if (!this.m_peeked)
			{
				this.m_hasValue = this.enumerator.MoveNext();
				this.m_peeked = true;
			}
			
			return this.m_hasValue;
		}
		
		
		public virtual T next()
		{
			// Makes sure MoveNext has run for this element, including when next is called without
			// a preceding hasNext.
			this.hasNext();
			this.m_peeked = false;
			return global::haxe.lang.Runtime.genericCast<T>(this.enumerator.Current);
		}
		
		
		public global::System.Collections.IEnumerator enumerator;
		
		public bool m_peeked;
		
		public bool m_hasValue;
		
	}
}
