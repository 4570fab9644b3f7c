/*
 * Reads bytes and UTF-8 strings in order from a window of a byte array, as an IInflateStream over
 * memory. The constructor fixes the window as an offset and a length. A single cursor, pos, moves
 * forward as readByte and readString consume data. pos holds an absolute index into buf, and
 * getPos, seekTo and eof convert between that index and a position counted from offset. The
 * remaining overrides let the Haxe runtime get, set, list and invoke fields and methods by their
 * name hashes.
 */
using System;
using System.Text;
using haxe.lang;
namespace utils
{
	public class BytesInflateStream : global::haxe.lang.HxObject, global::serialization.stream.IInflateStream
	{
		/// <summary>
		/// Constructor used by __hx_createEmpty. It runs no setup, so buf stays null and pos,
		/// offset and length stay zero.
		/// </summary>
		public BytesInflateStream(global::haxe.lang.EmptyObject empty)
		{
			unchecked
			{
			}
			
		}
		
		
		public BytesInflateStream(byte[] buf, global::haxe.lang.Null<int> offset, global::haxe.lang.Null<int> length)
		{
			unchecked
			{
				global::utils.BytesInflateStream.__hx_ctor_utils_BytesInflateStream(this, buf, offset, length);
			}
		}
		
		
		/// <summary>
		/// Shared constructor body. A missing or negative length means the window runs to the end
		/// of the array: with a 100-byte buf and offset 10, length becomes 90. A missing offset
		/// means 0. pos starts at offset, so getPos returns 0 right after construction.
		/// </summary>
		public static void __hx_ctor_utils_BytesInflateStream(global::utils.BytesInflateStream __temp_me1324, byte[] buf, global::haxe.lang.Null<int> offset, global::haxe.lang.Null<int> length)
		{
			unchecked
			{
				int len = ( ( ! (length.hasValue) ) ? ( - 1 ) : ((int) (length).value ) );
				int off = ( ( ! (offset.hasValue) ) ? ( 0 ) : ((int) (offset).value ) );
				__temp_me1324.buf = buf;
				if (( len < 0 ))
				{
					// This branch reads buf.Length, so buf must be non-null whenever length is
					// omitted or negative.
					__temp_me1324.length = ( ((int) (((byte[]) (buf) ).Length) ) - off );
				}
				 else 
				{
					__temp_me1324.length = len;
				}
				
				__temp_me1324.offset = off;
				__temp_me1324.pos = off;
			}
		}
		
		
		public static object __hx_createEmpty()
		{
			unchecked
			{
				return new global::utils.BytesInflateStream(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Reflective creation from an argument array. Element 0 is the buffer, and elements 1 and
		/// 2 are the optional offset and length, converted to Null&lt;int&gt;.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::utils.BytesInflateStream(((byte[]) (arr[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(arr[1]), global::haxe.lang.Null<object>.ofDynamic<int>(arr[2]));
			}
		}
		
		
		/// <summary>
		/// The whole backing array. Only the range from offset up to offset+length counts as stream
		/// content.
		/// </summary>
		public byte[] buf;
		
		/// <summary>
		/// Absolute index into buf of the next byte to read. It is not relative to offset.
		/// </summary>
		public int pos;
		
		public int offset;
		
		/// <summary>
		/// Number of readable bytes, counted from offset.
		/// </summary>
		public int length;
		
		/// <summary>
		/// Drops the array reference. Any later peek or read dereferences a null buf and throws.
		/// </summary>
		public virtual void dispose()
		{
			unchecked
			{
				this.buf = default(byte[]);
			}
		}
		
		
		/// <summary>
		/// Position relative to the window: with offset 10 and pos 14, this returns 4.
		/// </summary>
		public virtual int getPos()
		{
			unchecked
			{
				return ( this.pos - this.offset );
			}
		}
		
		
		/// <summary>
		/// Inverse of getPos: with offset 10, seekTo(4) sets pos to 14. The target is not clamped
		/// to the window.
		/// </summary>
		public virtual void seekTo(int pos)
		{
			unchecked
			{
				this.pos = ( pos + this.offset );
			}
		}
		
		
		/// <summary>
		/// Returns the byte at pos as a value from 0 to 255 and leaves pos unchanged. pos is not
		/// compared with length here; only the runtime's array bounds limit the index.
		/// </summary>
		public virtual int peekByte()
		{
			unchecked
			{
				return ((int) (this.buf[this.pos]) );
			}
		}
		
		
		/// <summary>
		/// Same as peekByte, but pos is post-incremented, so successive calls step through the
		/// window.
		/// </summary>
		public virtual int readByte()
		{
			unchecked
			{
				return ((int) (this.buf[this.pos++]) );
			}
		}
		
		
		public virtual int getLength()
		{
			unchecked
			{
				return this.length;
			}
		}
		
		
		/// <summary>
		/// Becomes true once the relative position reaches length. With offset 10 and length 90,
		/// that happens when pos reaches 100.
		/// </summary>
		public virtual bool eof()
		{
			unchecked
			{
				return ( ( this.pos - this.offset ) >= this.length );
			}
		}
		
		
		/// <summary>
		/// Decodes len bytes from pos as UTF-8 and advances pos by len bytes, not by the number of
		/// characters decoded. Encoding.GetString throws if pos+len runs past the end of the array.
		/// </summary>
		public virtual string readString(int len)
		{
			unchecked
			{
				string s = global::System.Text.Encoding.UTF8.GetString(((byte[]) (this.buf) ), this.pos, len);
				this.pos = ( this.pos + len );
				return s;
			}
		}
		
		
		/// <summary>
		/// Reflective setter for numeric values. The switch keys on the field-name hash, and the
		/// double is truncated to int by the cast. Unknown hashes go to HxObject.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 520590566:
					{
						this.length = ((int) (value) );
						return value;
					}
					
					
					case 1614780307:
					{
						this.offset = ((int) (value) );
						return value;
					}
					
					
					case 5594516:
					{
						this.pos = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Setter for object values. Integer fields go through Runtime.toInt, while buf is cast
		/// directly, so a value that is not a byte array throws InvalidCastException.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 520590566:
					{
						this.length = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1614780307:
					{
						this.offset = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 5594516:
					{
						this.pos = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 4899635:
					{
						this.buf = ((byte[]) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Method names return a Closure bound to this instance, so the runtime can call the method
		/// later. Field names return the current value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 5047484:
					{
						return new global::haxe.lang.Closure(this, "eof", 5047484);
					}
					
					
					case 459152924:
					{
						return new global::haxe.lang.Closure(this, "getLength", 459152924);
					}
					
					
					case 1763375486:
					{
						return new global::haxe.lang.Closure(this, "readByte", 1763375486);
					}
					
					
					case 401708611:
					{
						return new global::haxe.lang.Closure(this, "peekByte", 401708611);
					}
					
					
					case 1704402195:
					{
						return new global::haxe.lang.Closure(this, "seekTo", 1704402195);
					}
					
					
					case 589600414:
					{
						return new global::haxe.lang.Closure(this, "getPos", 589600414);
					}
					
					
					case 994869407:
					{
						return new global::haxe.lang.Closure(this, "dispose", 994869407);
					}
					
					
					case 179047623:
					{
						return new global::haxe.lang.Closure(this, "readString", 179047623);
					}
					
					
					case 520590566:
					{
						return this.length;
					}
					
					
					case 1614780307:
					{
						return this.offset;
					}
					
					
					case 5594516:
					{
						return this.pos;
					}
					
					
					case 4899635:
					{
						return this.buf;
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
					case 520590566:
					{
						return ((double) (this.length) );
					}
					
					
					case 1614780307:
					{
						return ((double) (this.offset) );
					}
					
					
					case 5594516:
					{
						return ((double) (this.pos) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// seekTo and dispose return nothing, so they break out of the switch and reach the
		/// default(object) return at the end. seekTo and readString take their single argument from
		/// dynargs[0].
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 5047484:
					{
						return this.eof();
					}
					
					
					case 459152924:
					{
						return ((int) (this.getLength()) );
					}
					
					
					case 1763375486:
					{
						return ((int) (this.readByte()) );
					}
					
					
					case 401708611:
					{
						return ((int) (this.peekByte()) );
					}
					
					
					case 1704402195:
					{
						this.seekTo(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
						break;
					}
					
					
					case 589600414:
					{
						return ((int) (this.getPos()) );
					}
					
					
					case 994869407:
					{
						this.dispose();
						break;
					}
					
					
					case 179047623:
					{
						return this.readString(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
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
		/// Adds this class's four field names, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("length");
				baseArr.push("offset");
				baseArr.push("pos");
				baseArr.push("buf");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
