/*
 * A growable array over a native T[] in which only the first length slots are live and freed slots
 * are reset to default(T). push grows the capacity to double plus one when full. pop shrinks from
 * the end, and remove shifts later elements down. __set, which is also the indexer's setter, can
 * write past the end, growing both the array and length.
 */
using System;
using System.Collections.Generic;
using haxe.lang;

namespace utils._FastArray
{
	public sealed class _FastArray<T>
	{
		public   _FastArray(T[] native)
		{
			unchecked 
			{
				this.length = ((int) (((T[]) (native) ).Length) );
				this.__a = ((T[]) (native) );
			}
			
		}
		
		
		public   _FastArray()
		{
			unchecked 
			{
				this.length = ((int) (0) );
				this.__a = ((T[]) (new T[]{}) );
			}
			
		}
		
		
		public   int length;
		
		public   T[] __a;
		
		public   T pop()
		{
			unchecked 
			{
				T[] __temp_this1357 = this.__a;
				// With length 0 the index is -1, and the array access throws
				// IndexOutOfRangeException.
				int __temp_index1358 = ((int) (( this.length - ((int) (1) ) )) );
				T x = ((T) (__temp_this1357[__temp_index1358]) );
				__temp_this1357[__temp_index1358] = default(T);
				this.length = __temp_index1358;
				return x;
			}
			
		}
		
		
		public   int push(T x)
		{
			unchecked 
			{
				if (( this.length >= ((int) (((T[]) (this.__a) ).Length) ) )) {
					// Capacity grows to 2 * length + 1: 0 → 1 → 3 → 7 → 15.
					int cap = ((int) (( ( this.length << ((int) (1) ) ) + ((int) (1) ) )) );
					T[] narr = ((T[]) (new T[((int) (cap) )]) );
					((T[]) (this.__a) ).CopyTo(((T[]) (narr) ), ((int) (0) ));
					this.__a = ((T[]) (narr) );
				}
				
				((T[]) (this.__a) ).SetValue(((T) (x) ), ((int) (this.length) ));
				return ++this.length;
			}
			
		}
		
		
		public   bool remove(T x)
		{
			unchecked 
			{
				T[] __temp_data1359 = this.__a;
				int __temp_i1360 = ((int) (-1) );
				int __temp_len1361 = ((int) (this.length) );
				while (( ++__temp_i1360 < __temp_len1361 )){
					if (global::haxe.lang.Runtime.eq(((object) (__temp_data1359[__temp_i1360]) ), ((object) (x) ))) {
						// Shifts the tail left over the match; removing b from [a, b, c] copies
						// one element from index 2 to 1. Only the first match is removed.
						global::System.Array.Copy(((global::System.Array) (__temp_data1359) ), ((int) (( __temp_i1360 + ((int) (1) ) )) ), ((global::System.Array) (__temp_data1359) ), ((int) (__temp_i1360) ), ((int) (( ( __temp_len1361 - __temp_i1360 ) - ((int) (1) ) )) ));
						int __temp_index1362 = ((int) (--this.length) );
						__temp_data1359[__temp_index1362] = default(T);
						return true;
					}
					
				}
				
				return false;
			}
			
		}
		
		
		public   T __set(int idx, T v)
		{
			unchecked 
			{
				uint uidx = ((uint) (idx) );
				T[] arr = ((T[]) (this.__a) );
				if (( ((ulong) (uidx) ) >= ((ulong) (((T[]) (arr) ).Length) ) )) {
					uint cap = ((uint) (( uidx + ((uint) (1) ) )) );
					// Writing exactly at capacity grows the array to 2 * idx + 1 (capacity 4, idx
					// 4 gives 9). Writing further out grows it only to idx + 1 (idx 10 gives 11).
					if (( ((ulong) (uidx) ) == ((ulong) (((T[]) (arr) ).Length) ) )) {
						cap = ((uint) (( ( ( uidx << ((int) (1) ) ) ) + ((uint) (1) ) )) );
					}
					
					T[] narr = ((T[]) (new T[((int) (cap) )]) );
					((T[]) (arr) ).CopyTo(((T[]) (narr) ), ((int) (0) ));
					arr = ((T[]) (narr) );
					this.__a = ((T[]) (arr) );
				}
				
				// Writing past length extends it to idx + 1, and any skipped slots stay
				// default(T).
				if (( ((ulong) (uidx) ) >= ((ulong) (this.length) ) )) {
					this.length = ((int) (( ((int) (uidx) ) + ((int) (1) ) )) );
				}
				
				T this1 = ((T) (v) );
				((T[]) (arr) ).SetValue(((T) (this1) ), ((long) (((ulong) (uidx) )) ));
				return this1;
			}
			
		}
		
		
		public T this[int index]{
			set {__set(index, value);}
		}
	}
}
