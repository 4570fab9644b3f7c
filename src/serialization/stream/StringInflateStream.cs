/*
 * Reads a string one character at a time, as bytes, within a window that starts at offset and
 * spans length characters. pos always holds an absolute index into buf, and getPos, seekTo and eof
 * convert between that index and a position relative to offset. The __hx_ methods let the
 * haxe.lang runtime reach the four data fields and the seven methods by name hash. An instance
 * made through the EmptyObject constructor has no string until buf and the other fields are set
 * through __hx_setField.
 */
namespace serialization.stream {
	using System;
	public class StringInflateStream : global::haxe.lang.HxObject, IInflateStream, InflateStream {
		/// <summary>
		/// Leaves every field at its default (null buf, zero pos, offset and length);
		/// __hx_createEmpty uses this constructor.
		/// </summary>
		public    StringInflateStream(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// All setup happens in the static constructor body below, which takes the instance as its
		/// first argument.
		/// </summary>
		public    StringInflateStream(string buf, global::haxe.lang.Null<int> offset, global::haxe.lang.Null<int> length) {
			global::serialization.stream.StringInflateStream.__hx_ctor_serialization_stream_StringInflateStream(this, buf, offset, length);
		}
		
		
		public static   void __hx_ctor_serialization_stream_StringInflateStream(global::serialization.stream.StringInflateStream __temp_me1288, string buf, global::haxe.lang.Null<int> offset, global::haxe.lang.Null<int> length) {
			// A missing or negative length means the rest of the string, measured from offset;
			// a missing offset means zero.
			int _len = ( (( ! (length.hasValue) )) ? (-1) : (length.@value) );
			int _offset = ( (( ! (offset.hasValue) )) ? (0) : (offset.@value) );
			__temp_me1288.buf = buf;
			// With an explicit offset and no length, eof turns true at the end of the string.
			if ((_len < 0)) {
				// Example: a 10-character buf with offset 3 gives length 7; an offset past the end
				// of buf gives a negative length, so eof is true at once.
				__temp_me1288.length = ( buf.Length - _offset );
			}
			else {
				// An explicit length is taken as given; eof compares against it alone, not against
				// buf.Length.
				__temp_me1288.length = _len;
			}
			
			__temp_me1288.offset = _offset;
			// Starting pos at offset makes getPos report 0 before the first read.
			__temp_me1288.pos = _offset;
		}
		public static new object __hx_createEmpty() {
			return new global::serialization.stream.StringInflateStream(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			// arr holds buf, offset and length in that order.
			return new global::serialization.stream.StringInflateStream(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Null<object>.ofDynamic<int>(arr[1]), global::haxe.lang.Null<object>.ofDynamic<int>(arr[2]));
		}
		
		
		public string buf;
		
		/// <summary>
		/// Absolute index into buf of the next character to read.
		/// </summary>
		public int pos;
		
		public int offset;
		
		public int length;
		
		/// <summary>
		/// Only the string reference is dropped; pos, offset and length keep their values, and any
		/// read afterwards dereferences a null buf.
		/// </summary>
		public virtual   void dispose() {
			this.buf = default(string);
		}
		
		
		public virtual   int getPos() {
			// Example: offset 3 and pos 5 give 2.
			return ( this.pos - this.offset );
		}
		
		
		/// <summary>
		/// pos is relative to offset, so seekTo(0) returns to the start of the window; no bounds
		/// check is made.
		/// </summary>
		public virtual   void seekTo(int pos) {
			this.pos = ( pos + this.offset );
		}
		
		
		public virtual   int peekByte() {
			// The int is the UTF-16 code unit of the character, which can exceed 255; pos does not
			// move.
			return ((int) (( this.buf[this.pos] )) );
		}
		
		
		public virtual   int readByte() {
			// Post-increment reads at the old pos and then advances by one.
			int _pos = this.pos++;
			return ((int) (( this.buf[_pos] )) );
		}
		
		
		public virtual   int getLength() {
			return this.length;
		}
		
		
		public virtual   bool eof() {
			// Example: offset 3, length 7: eof turns true once pos reaches 10.
			return (( this.pos - this.offset ) >= this.length);
		}
		
		
		public virtual   string readString(int len) {
			string n = global::haxe.lang.StringExt.substr(this.buf, this.pos, new global::haxe.lang.Null<int>(len, true));
			// pos advances by the full len requested, whatever length the returned substring has.
			this.pos += len;
			return n;
		}
		
		
		public override  double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			// Only the three int fields are settable as numbers; the value is truncated to int,
			// and other hashes go to the base class.
			switch (hash) {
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
		
		
		public override  object __hx_setField(string field, int hash, object value, bool handleProperties) {
			// The object setter converts the value with Runtime.toInt or Runtime.toString and,
			// unlike the numeric setter, also accepts buf.
			switch (hash) {
				case 520590566:
				{
					this.length = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1614780307:
				{
					this.offset = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 5594516:
				{
					this.pos = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 4899635:
				{
					this.buf = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			// Method hashes return a Closure bound to this instance; field hashes return the
			// current value.
			switch (hash) {
				case 179047623:
				{
					return new global::haxe.lang.Closure(this, "readString", 179047623);
				}
				
				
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
		
		
		public override  double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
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
		
		
		public override  object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			// seekTo and dispose return nothing, so they break out and the call yields null.
			switch (hash) {
				case 179047623:
				{
					return this.readString(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 5047484:
				{
					return this.eof();
				}
				
				
				case 459152924:
				{
					return this.getLength();
				}
				
				
				case 1763375486:
				{
					return this.readByte();
				}
				
				
				case 401708611:
				{
					return this.peekByte();
				}
				
				
				case 1704402195:
				{
					this.seekTo(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 589600414:
				{
					return this.getPos();
				}
				
				
				case 994869407:
				{
					this.dispose();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override  void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			// Field names come before those the base class adds.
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
