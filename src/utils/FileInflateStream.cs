/*
 * Reads a byte window of a file through a read-only FileStream, starting at offset and running for
 * length bytes, and reports positions relative to the window start. The constructor opens the
 * stream and then calls setOffsetLength, which fixes the window and seeks to its start. getPos,
 * seekTo, eof and getLength all measure against offset and length, while readByte, peekByte and
 * readString move the one shared stream position. dispose closes and clears the stream, and
 * readAndDispose does the same before reading the file again as text. The __hx_ members give
 * access by name to the same fields and methods.
 */
using System;
using haxe.lang;
using System.IO;
using model;
using serialization.stream;

namespace utils {
	public class FileInflateStream : HxObject, IInflateStream {
		
		/// <summary>
		/// Builds an instance without running the initializer, as __hx_createEmpty needs, so every
		/// field keeps its default until it is set.
		/// </summary>
		public FileInflateStream(EmptyObject empty) {
		}
		
		public FileInflateStream(string filename, Null<int> offset,
			Null<int> length) {
			utils.FileInflateStream.__hx_ctor_utils_FileInflateStream(this,
				filename, offset, length);
		}
		
		/// <summary>
		/// Shared initializer. An absent offset becomes 0. The file is opened and the window is
		/// set, and only then is the 1024-byte scratch buffer allocated.
		/// </summary>
		public static void __hx_ctor_utils_FileInflateStream(
			FileInflateStream __temp_me1352, string filename, Null<int> offset,
			Null<int> length) {
			// A missing length becomes -1, which setOffsetLength turns into the file length after offset.
			Null<int> length1 = ( ! (length.hasValue) ) ? new Null<int>(-1, true) : length;
			Null<int> offset1 = ( ! (offset.hasValue) ) ? new Null<int>(0, true) : offset;
			__temp_me1352.path = filename;
			// FileShare.ReadWrite lets other handles keep the file open for reading or writing
			// while this one reads.
			__temp_me1352.stm = new FileStream(filename, FileMode.Open,
				FileAccess.Read, FileShare.ReadWrite);
			// Must come after stm is assigned, because setOffsetLength reads stm.Length and seeks
			// on it.
			__temp_me1352.setOffsetLength(offset1.value,
				length1.value);
			// readString reuses this buffer for any request up to 1024 bytes.
			__temp_me1352.tempBuf = new byte[1024];
		}
		
		public static object __hx_createEmpty() {
			return new utils.FileInflateStream(EmptyObject.EMPTY);
		}
		
		/// <summary>
		/// Builds an instance from an argument array holding filename, offset and length in that
		/// order; a missing offset or length is defaulted by the initializer.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new utils.FileInflateStream(global::haxe.lang.Runtime.toString(arr[0]),
				Null<object>.ofDynamic<int>(arr[1]),
				Null<object>.ofDynamic<int>(arr[2]));
		}
		
		
		/// <summary>
		/// A negative length means "to the end of the file": Length minus offset is used, so with
		/// offset 100 on a 1000-byte file eof fires at absolute position 1000.
		/// </summary>
		public virtual void setOffsetLength(int offset, int length) {
			unchecked {
				this.offset = offset;
				this.length = length;
				if ((this.length < 0)) {
					// The cast is unchecked, so a remainder above int.MaxValue wraps instead of
					// throwing.
					this.length = ((int) (this.stm.Length - offset));
				}
				// Leaves the stream at the window start, so getPos returns 0 right after this
				// call.
				this.stm.Seek(((long) (offset)), SeekOrigin.Begin);
			}
		}
		
		
		public virtual Result readAndDispose() {
			// The stream is closed first. The text below therefore comes from a new read of path
			// and covers the whole file, not just the window.
			this.dispose();
			try {
				string @string = File.ReadAllText(this.path);
				return Result.Success(@string);
			}
			catch (global::System.Exception ex) {
				// Stores the caught exception in the runtime's shared slot. A HaxeException is
				// unwrapped to the value it carries, so the error text shows that value.
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if ((error is HaxeException)) {
					error = ((HaxeException) (ex)).obj;
				}
				
				return Result.Error(global::haxe.root.Std.@string(error));
			}
		}
		
		
		public virtual void dispose() {
			unchecked {
				this.stm.Dispose();
			}
			unchecked {
				// Clearing stm drops the only reference this object holds to the stream.
				this.stm = null;
			}
		}
		
		
		public virtual int getPos() {
			int pos = 0;
			unchecked {
				pos = ((int) (this.stm.Position));
			}
			// Example: offset 100 and absolute position 130 give 30.
			return (pos - this.offset);
		}
		
		
		public virtual void seekTo(int pos) {
			unchecked {
				// pos is relative to the window, so seekTo(0) returns to offset.
				this.stm.Seek(((long) ((this.offset + pos))),
					SeekOrigin.Begin);
			}
		}
		
		
		public virtual int peekByte() {
			int @byte = this.stm.ReadByte();
			// ReadByte returns -1 at end of file without advancing. Stepping back only after a
			// real byte leaves the position unchanged in both cases.
			if ((@byte >= 0)) {
				this.stm.Seek(((long) (-1)), SeekOrigin.Current);
			}
			return @byte;
		}
		
		
		public virtual int readByte() {
			// Returns -1 only at the physical end of the file and does not check the window end,
			// so callers test eof.
			return this.stm.ReadByte();
		}
		
		
		public virtual string readString(int len) {
			unchecked {
				byte[] tmp = this.tempBuf;
				// Requests longer than tempBuf get a new array. Shorter ones reuse tempBuf, and
				// only its first len bytes are decoded.
				if ((len > ((int) (this.tempBuf.Length)))) {
					tmp = new byte[len];
				}
				this.stm.Read(tmp, 0, len);
				// len counts bytes, not characters, so a multi-byte UTF-8 sequence yields fewer
				// characters than len.
				return global::System.Text.Encoding.UTF8.GetString(tmp, 0,
					len);
			}
		}
		
		
		public virtual int getLength() {
			return this.length;
		}
		
		
		public virtual bool eof() {
			// Example: with length 50, eof becomes true once getPos reaches 50, which is absolute
			// position offset + 50.
			return (this.getPos() >= this.length);
		}
		
		/// <summary>
		/// Numeric setter for the two int fields. The double is cast to int, which drops any
		/// fraction.
		/// </summary>
		public override double __hx_setField_f(string field, int hash,
				double @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 520590566:
					{
						this.length = ((int) (@value));
						return @value;
					}
					
					
					case 1614780307:
					{
						this.offset = ((int) (@value));
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, @value,
							handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Setter by name for every field. Values are converted with the runtime's toInt and
		/// toString where needed, and unknown hashes go to the base object.
		/// </summary>
		public override object __hx_setField(string field, int hash,
				object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1185733759:
					{
						this.tempBuf = ((byte[]) (@value));
						return @value;
					}
					
					
					case 520590566:
					{
						this.length =
							((int) (global::haxe.lang.Runtime.toInt(@value)));
						return @value;
					}
					
					
					case 1614780307:
					{
						this.offset =
							((int) (global::haxe.lang.Runtime.toInt(@value)));
						return @value;
					}
					
					
					case 5744812:
					{
						this.stm = ((global::System.IO.FileStream) (@value));
						return @value;
					}
					
					
					case 1246881189:
					{
						this.path = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value,
							handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// For a method name, returns a Closure bound to this instance; for a field name, returns
		/// the field's current value.
		/// </summary>
		public override object __hx_getField(string field, int hash,
				bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 5047484:
					{
						return new Closure(this, "eof", 5047484);
					}
					
					
					case 459152924:
					{
						return new Closure(this, "getLength", 459152924);
					}
					
					
					case 179047623:
					{
						return new Closure(this, "readString", 179047623);
					}
					
					
					case 1763375486:
					{
						return new Closure(this, "readByte", 1763375486);
					}
					
					
					case 401708611:
					{
						return new Closure(this, "peekByte", 401708611);
					}
					
					
					case 1704402195:
					{
						return new Closure(this, "seekTo", 1704402195);
					}
					
					
					case 589600414:
					{
						return new Closure(this, "getPos", 589600414);
					}
					
					
					case 994869407:
					{
						return new Closure(this, "dispose", 994869407);
					}
					
					
					case 1300290942:
					{
						return new Closure(this, "readAndDispose",
							1300290942);
					}
					
					
					case 363848603:
					{
						return new Closure(this, "setOffsetLength",
							363848603);
					}
					
					
					case 1185733759:
					{
						return this.tempBuf;
					}
					
					
					case 520590566:
					{
						return this.length;
					}
					
					
					case 1614780307:
					{
						return this.offset;
					}
					
					
					case 5744812:
					{
						return this.stm;
					}
					
					
					case 1246881189:
					{
						return this.path;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors,
							isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash,
				bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 520590566:
					{
						return this.length;
					}
					
					
					case 1614780307:
					{
						return this.offset;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors,
							handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls the method chosen by hash with arguments unpacked from dynargs. Void methods break
		/// out of the switch and yield null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash,
				global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 5047484:
					{
						return this.eof();
					}
					
					
					case 459152924:
					{
						return this.getLength();
					}
					
					
					case 179047623:
					{
						return this.readString(
							global::haxe.lang.Runtime.toInt(
							dynargs[0]));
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
						this.seekTo(
							global::haxe.lang.Runtime.toInt(
							dynargs[0]));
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
					
					
					case 1300290942:
					{
						return
							this.readAndDispose();
					}
					
					
					case 363848603:
					{
						this.setOffsetLength(
							global::haxe.lang.Runtime.toInt(
							dynargs[0]),
							global::haxe.lang.Runtime.toInt(
							dynargs[1]));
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
		/// Appends this class's field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object>
				baseArr) {
			unchecked {
				baseArr.push("tempBuf");
				baseArr.push("length");
				baseArr.push("offset");
				baseArr.push("stm");
				baseArr.push("path");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// File opened by the constructor and read again in full by readAndDispose.
		/// </summary>
		public string path;
		
		/// <summary>
		/// Holds the single read position shared by every read, peek and seek; null after dispose.
		/// </summary>
		public FileStream stm;
		
		/// <summary>
		/// Absolute byte where the window starts; every position callers see is relative to it.
		/// </summary>
		public int offset;
		
		/// <summary>
		/// Window size in bytes; eof compares the relative position against it.
		/// </summary>
		public int length;
		
		public byte[] tempBuf;
	}
}
