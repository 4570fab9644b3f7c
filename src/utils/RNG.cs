/*
 * Produces pseudo-random doubles in [0, 1] from a 624-word integer state that follows the Mersenne
 * Twister scheme. set_seed fills the table from a seed, generateNumbers rewrites all 624 words in
 * place, and random tempers one word per call while m_index walks through the table. An m_index of
 * 0 also acts as a trigger: the next random call regenerates the whole table before reading from
 * it. hxSerialize and hxUnserialize save and restore the index, the seed and all 624 words, so a
 * restored generator continues the same sequence. The __hx_ methods let the runtime look up fields
 * and methods dynamically by hashed name.
 */
using System;

namespace utils
{
	public class RNG : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves MT null, so an instance built this way needs its state from hxUnserialize or a
		/// field set before random is called.
		/// </summary>
		public RNG(global::haxe.lang.EmptyObject empty) : base(empty)
		{
			unchecked
			{
			}
			
		}
		
		
		public RNG(int seed) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				global::utils.RNG.__hx_ctor_utils_RNG(this, seed);
			}
			
		}
		
		
		public static void __hx_ctor_utils_RNG(global::utils.RNG __temp_me1379, int seed)
		{
			unchecked
			{
				__temp_me1379.MT = new int[624];
				// Starting m_seed one below the seed makes set_seed see a different value and fill
				// the table. Without this, a seed of 0 would match the default m_seed of 0, be
				// skipped, and leave MT all zeros.
				__temp_me1379.m_seed = ( seed - 1 );
				__temp_me1379.set_seed(seed);
			}
			
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::utils.RNG(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// arr[0] is taken as the seed.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::utils.RNG(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ));
			}
		}
		
		
		/// <summary>
		/// Generator state, 624 entries once constructed or unserialized.
		/// </summary>
		public int[] MT = default(int[]);
		
		/// <summary>
		/// Index of the next word random will temper; 0 means the table is regenerated first.
		/// </summary>
		public int m_index;
		
		/// <summary>
		/// Last seed applied; set_seed compares against it to skip reseeding with the same value.
		/// </summary>
		public int m_seed;
		
		/// <summary>
		/// Writes the index, then the seed, then the 624 words; hxUnserialize reads in exactly this
		/// order, so the two must change together.
		/// </summary>
		public virtual void hxSerialize(global::serialization.Deflater s)
		{
			unchecked
			{
				s.serialize(((object) (this.m_index) ));
				s.serialize(((object) (this.m_seed) ));
				int a = 0;
				int b = this.MT.Length;
				while (( a < b ))
				{
					int c = a++;
					s.serialize(((object) (this.MT[c]) ));
				}
				
			}
			
		}
		
		
		public virtual void hxUnserialize(global::serialization.Inflater s, int instanceClassIndex)
		{
			unchecked
			{
				this.m_index = ((int) (global::haxe.lang.Runtime.toInt(s.unserialize())) );
				this.m_seed = ((int) (global::haxe.lang.Runtime.toInt(s.unserialize())) );
				// A fresh 624-word table is allocated, so the stream must hold exactly 624 words
				// after the index and seed.
				this.MT = new int[624];
				int a = 0;
				int b = this.MT.Length;
				while (( a < b ))
				{
					int c = a++;
					int d = ((int) (global::haxe.lang.Runtime.toInt(s.unserialize())) );
					this.MT[c] = d;
				}
				
			}
			
		}
		
		
		public virtual int set_seed(int s)
		{
			unchecked
			{
				// Reseeding with the current seed does nothing, which leaves the position in the
				// sequence untouched.
				if (( s != this.m_seed ))
				{
					this.m_seed = s;
					int seed = s;
					// Zeroing the index makes the next random call run generateNumbers on the
					// freshly seeded table.
					this.m_index = 0;
					this.MT[0] = ((int) (s) );
					{
						int _g1 = 1;
						int _g = 624;
						while (( _g1 < _g ))
						{
							int i = _g1++;
							// Computes seed * 1812433253 + i modulo 2^32 by multiplying the high
							// and low 16-bit halves separately and adding them; under unchecked
							// the overflow wraps. With s = 1, entry 1 becomes 1812433253 + 1 =
							// 1812433254, and each later entry builds on the previous one.
							seed = ( ( ( ( ((int) (((uint) (( seed & -65536 )) >> 16)) ) * 1812433253 ) << 16 ) + ( ( seed & 65535 ) * 1812433253 ) + i ) | 0 );
							this.MT[i] = seed;
						}
						
					}
				}
				
				// Returns the requested seed whether or not reseeding happened.
				return s;
			}
		}
		
		
		public virtual double random()
		{
			unchecked
			{
				int ret = 0;
				// The table is regenerated lazily: on the first draw after seeding and again every
				// 624 draws.
				if (( this.m_index == 0 ))
				{
					this.generateNumbers();
				}
				
				int index = this.m_index;
				int y = this.MT[index];
				// These four shift-and-mask steps spread the bits of the output word; the stored
				// table is not changed by them.
				y = ( y ^ ((int) (((uint) (y) >> 11)) ) );
				y = ( y ^ ( ( y << 7 ) & -1658038656 ) );
				y = ( y ^ ( ( y << 15 ) & -272236544 ) );
				y = ( y ^ ((int) (((uint) (y) >> 18)) ) );
				// Wraps from 623 back to 0, which triggers regeneration on the next call.
				this.m_index = ( ( index + 1 ) % 624 );
				ret = ((int) (y) );
				// Reads the signed result as unsigned (low 31 bits plus the top bit times 2^31)
				// and divides by 2^32 - 1, so both ends are reachable. y = 0 gives 0.0, and y = -1
				// (all bits set) gives 4294967295 / 4294967295 = 1.0.
				return ( ( ( ret & 2147483647 ) + ( ((int) (((uint) (( ret & int.MinValue )) >> 31)) ) * 2147483648.0 ) ) / 4294967295.0 );
			}
		}
		
		
		public virtual void generateNumbers()
		{
			unchecked
			{
				// Rewrites the table in place, so from entry 227 on, the wrapped +397 index reads
				// words already updated in this pass.
				int[] mt = this.MT;
				int i = 0;
				while (( i < 624 ))
				{
					int _g = ((int) (i++) );
					// Joins the top bit of this word with the low 31 bits of the next one.
					int y = ( mt[_g] & ( (int) (int.MinValue) ) | mt[( ( _g + 1 ) % 624 )] & 2147483647 );
					// -(y & 1) is all ones when y is odd and zero when it is even, so the constant
					// is XORed in only for odd y.
					mt[_g] = ((int) ( ( mt[( ( _g + 397 ) % 624 )] ^ ( (int) (((uint) (y) >> 1)) ) ^ ( -1727483681 & -(y & 1) ) ) ) );
				}
				
				// Already 0 when called from random; set here so that a direct call also restarts
				// the read position.
				this.m_index = 0;
			}
			
		}
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					// This case goes through set_seed, so assigning it reseeds and resets the
					// index. The m_seed case below only records the value, which decides whether a
					// later set_seed with that value reseeds.
					case 1280345457:
					{
						this.set_seed(((int) (value) ));
						return value;
					}
					
					
					case 340260291:
					{
						this.m_seed = ((int) (value) );
						return value;
					}
					
					
					case 1855943296:
					{
						this.m_index = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1280345457:
					{
						this.set_seed(((int) (global::haxe.lang.Runtime.toInt(value)) ));
						return value;
					}
					
					
					case 340260291:
					{
						this.m_seed = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1855943296:
					{
						this.m_index = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					// Replaces the table reference as given; its length is not checked.
					case 17255:
					{
						this.MT = ((int[]) (((int[]) (value) )) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 91599573:
					{
						return new global::haxe.lang.Closure(this, "generateNumbers", 91599573);
					}
					
					
					case 932127235:
					{
						return new global::haxe.lang.Closure(this, "random", 932127235);
					}
					
					
					case 2053675630:
					{
						return new global::haxe.lang.Closure(this, "set_seed", 2053675630);
					}
					
					
					case 112843575:
					{
						return new global::haxe.lang.Closure(this, "hxUnserialize", 112843575);
					}
					
					
					case 336134320:
					{
						return new global::haxe.lang.Closure(this, "hxSerialize", 336134320);
					}
					
					
					case 340260291:
					{
						return this.m_seed;
					}
					
					
					case 1855943296:
					{
						return this.m_index;
					}
					
					
					case 17255:
					{
						return this.MT;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 340260291:
					{
						return ((double) (this.m_seed) );
					}
					
					
					case 1855943296:
					{
						return ((double) (this.m_index) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Void methods break out and return null; random and set_seed return their results.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 91599573:
					{
						this.generateNumbers();
						break;
					}
					
					
					case 932127235:
					{
						return this.random();
					}
					
					
					case 2053675630:
					{
						return this.set_seed(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 112843575:
					{
						this.hxUnserialize(((global::serialization.Inflater) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
						break;
					}
					
					
					case 336134320:
					{
						this.hxSerialize(((global::serialization.Deflater) (dynargs[0]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists seed alongside the stored fields; setting it through __hx_setField reseeds.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("seed");
				baseArr.push("m_seed");
				baseArr.push("m_index");
				baseArr.push("MT");
				base.__hx_getFields(baseArr);
			}
			
		}
	}
}
