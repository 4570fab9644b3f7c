/*
 * Walks a _FastArray by position for the Haxe iterator protocol. The constructor records the array
 * and its length at that moment and starts i at 0; hasNext compares i with that recorded length,
 * and next reads the slot at i and advances. Because len is captured once, elements pushed after
 * construction are not visited. Each next call reads arr.__a afresh, so it follows a backing array
 * that growth has replaced. The other members expose i, len and arr, plus hasNext and next as
 * closures, through the runtime's reflection methods.
 */
using System;
using haxe.lang;

namespace utils._FastArray
{
	public sealed class ArrayIterator<T> : haxe.lang.HxObject
	{
		public   ArrayIterator(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public   ArrayIterator(global::utils._FastArray._FastArray<T> a) : base()
		{
			global::utils._FastArray.ArrayIterator<object>.__hx_ctor_utils__FastArray_ArrayIterator<T>(this, a);
		}
		
		
		public static   void __hx_ctor_utils__FastArray_ArrayIterator<T_c>(global::utils._FastArray.ArrayIterator<T_c> __temp_me1348, global::utils._FastArray._FastArray<T_c> a)
		{
			__temp_me1348.arr = a;
			__temp_me1348.len = a.length;
			__temp_me1348.i = 0;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::utils._FastArray.ArrayIterator<object>(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// arr[0] is cast to _FastArray<object>, so this path always builds an object-typed
			// iterator.
			return new global::utils._FastArray.ArrayIterator<object>(((global::utils._FastArray._FastArray<object>) (arr[0]) ));
		}
		
		
		public   global::utils._FastArray._FastArray<T> arr;
		
		public   int len;
		
		public   int i;
		
		public   bool hasNext()
		{
			return ( ((int) (this.i) ) < ((int) (this.len) ) );
		}
		
		
		public   T next()
		{
			// next does not check len. If the array shrank after construction, slots between its
			// new length and len read as default(T), since pop and remove clear the slots they
			// free.
			return global::haxe.lang.Runtime.genericCast<T>(((object) (this.arr.__a[this.i++]) ));
		}
		
		
		public override   double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 105:
				{
					// A double index is truncated toward zero when stored, and the same holds for
					// len below.
					this.i = ((int) (value) );
					return value;
				}
				
				
				case 5393365:
				{
					this.len = ((int) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 105:
				{
					this.i = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				case 5393365:
				{
					this.len = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				case 4849249:
				{
					this.arr = ((global::utils._FastArray._FastArray<T>) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1224901875:
				{
					return new global::haxe.lang.Closure(this, "next", 1224901875);
				}
				
				
				case 407283053:
				{
					return new global::haxe.lang.Closure(this, "hasNext", 407283053);
				}
				
				
				case 105:
				{
					return this.i;
				}
				
				
				case 5393365:
				{
					return this.len;
				}
				
				
				case 4849249:
				{
					return this.arr;
				}
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 105:
				{
					return ((double) (this.i) );
				}
				
				
				case 5393365:
				{
					return ((double) (this.len) );
				}
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1224901875:
				{
					return this.next();
				}
				
				
				case 407283053:
				{
					return this.hasNext();
				}
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			// Pushes the three names that the get and set methods handle, then lets the base
			// append its own.
			baseArr.push("i");
			baseArr.push("len");
			baseArr.push("arr");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
