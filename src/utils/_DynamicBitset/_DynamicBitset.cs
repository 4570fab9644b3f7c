/*
 * A fixed-length bitset that packs m_length bits into 32-bit int words, with the last word using
 * only its low-order bits. The constructor sizes and zeroes m_words. setAllOne and setAllZero fill
 * every word in place and return the same instance, so calls can chain. The remaining members
 * implement the Haxe runtime's reflection protocol: they expose m_length and m_words as fields and
 * the two fill methods as closures and invokable fields.
 */
using System;
using haxe.lang;

namespace utils._DynamicBitset
{
	public class _DynamicBitset : haxe.lang.HxObject
	{
		public _DynamicBitset(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public _DynamicBitset(int length) : base()
		{
			global::utils._DynamicBitset._DynamicBitset.__hx_ctor_utils__DynamicBitset__DynamicBitset(this, length);
		}
		
		
		public static   void __hx_ctor_utils__DynamicBitset__DynamicBitset(global::utils._DynamicBitset._DynamicBitset __temp_me1345, int length)
		{
			unchecked 
			{
				__temp_me1345.m_length = length;
				int bitsPerWord = 32;
				// One word per 32 bits, rounded up: length 70 gives ceil(2.1875) = 3 words, and
				// length 64 gives 2.
				int arrLength = ((int) (global::System.Math.Ceiling((((double) (length) ) / bitsPerWord))) );
				__temp_me1345.m_words = new int[((int) (arrLength) )];
				{
					int _g = 0;
					while (( _g < arrLength )){
						int i = _g++;
						__temp_me1345.m_words[i] = 0;
					}
					
				}
				
			}
			
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::utils._DynamicBitset._DynamicBitset(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::utils._DynamicBitset._DynamicBitset(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ));
		}
		
		
		/// <summary>
		/// After construction m_words.Length is ceil(m_length / 32), and setAllOne leaves the bits
		/// past m_length in the last word at 0.
		/// </summary>
		public int[] m_words;
		
		public int m_length;
		
		public virtual global::utils._DynamicBitset._DynamicBitset setAllOne()
		{
			unchecked 
			{
				int arrLength = ((int[]) (this.m_words) ).Length;
				{
					int _g = 0;
					// Stops before the last word, which may be only partly used and is set below.
					int _g1 = ( arrLength - 1 );
					while (( _g < _g1 )){
						int i = _g++;
						((int[]) (this.m_words) )[i] = -1;
					}
					
				}
				
				// (arrLength - 1) << 5 is the bit count of the full words, so the result is the
				// number of bits used in the last word. For m_length 70, 70 - 64 = 6, and the last
				// word becomes (1 << 6) - 1 = 63.
				int bitsInLastWord = ( this.m_length - ( ( arrLength - 1 ) << 5 ) );
				// A full last word takes the else branch because C# masks an int shift count to 5
				// bits. 1 << 32 is therefore 1, and (1 << 32) - 1 would give 0 instead of all
				// ones.
				if (( bitsInLastWord < 32 )) {
					((int[]) (this.m_words) )[( arrLength - 1 )] = ( ( 1 << bitsInLastWord ) - 1 );
				}
				else {
					((int[]) (this.m_words) )[( arrLength - 1 )] = -1;
				}
				
				return this;
			}
			
		}
		
		
		public virtual global::utils._DynamicBitset._DynamicBitset setAllZero()
		{
			unchecked 
			{
				int arrLength = ((int[]) (this.m_words) ).Length;
				{
					int _g = 0;
					while (( _g < arrLength )){
						int i = _g++;
						((int[]) (this.m_words) )[i] = 0;
					}
					
				}
				
				return this;
			}
			
		}
		
		
		public override   double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1744387512:
				{
					this.m_length = ((int) (value) );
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
				case 1744387512:
				{
					this.m_length = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				case 2129618647:
				{
					this.m_words = ((int[]) (value) );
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
				case 773651815:
				{
					// Reading a method name yields a Closure bound to this instance, which later
					// runs through __hx_invokeField.
					return new global::haxe.lang.Closure(this, "setAllZero", 773651815);
				}
				
				
				case 522942727:
				{
					return new global::haxe.lang.Closure(this, "setAllOne", 522942727);
				}
				
				
				case 1744387512:
				{
					return this.m_length;
				}
				
				
				case 2129618647:
				{
					return this.m_words;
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
				case 1744387512:
				{
					return ((double) (this.m_length) );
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
				case 773651815:
				{
					return this.setAllZero();
				}
				
				
				case 522942727:
				{
					return this.setAllOne();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("length");
			baseArr.push("m_length");
			baseArr.push("m_words");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
