/*
 * Reads a string table in MO layout from an inflate stream and answers lookups by numeric ID. The
 * constructor stores the stream and calls readHeader. readHeader checks the signature and
 * revision, reads two tables of (length, position) pairs, then hashes each original string with
 * FNVUtils.fnvHash and maps that hash to the position of its translation. getStringForID later
 * seeks the same stream to read a translation on demand, so the stream must stay open and seekable
 * for as long as this object is used.
 */
using System;

namespace model.service.translation {
	public class StringTableData : global::haxe.lang.HxObject {
		/// <summary>
		/// Empty-object constructor used by the Haxe runtime; stream and offsets stay unset until
		/// assigned and readHeader runs.
		/// </summary>
		public StringTableData(haxe.lang.EmptyObject empty) {
		}
		
		
		public StringTableData(serialization.stream.IInflateStream stream) {
			global::model.service.translation.StringTableData.__hx_ctor_model_service_translation_StringTableData(this, stream);
		}
		
		
		public static void __hx_ctor_model_service_translation_StringTableData(global::model.service.translation.StringTableData __temp_me946, serialization.stream.IInflateStream stream) {
			__temp_me946.stream = stream;
			// The stream must be assigned first, because readHeader reads through this.stream.
			__temp_me946.readHeader();
		}
		
		
		public static object __hx_createEmpty() {
			return new global::model.service.translation.StringTableData(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.service.translation.StringTableData(((global::serialization.stream.IInflateStream) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Maps the hash of each original string to the BufferOffset of its translation in the
		/// stream.
		/// </summary>
		public global::haxe.ds.IntMap<object> offsets;
		
		/// <summary>
		/// Kept open after construction, since every lookup seeks and reads from it.
		/// </summary>
		public global::serialization.stream.IInflateStream stream;
		
		public virtual void readHeader() {
			// A fresh map is built on each call, so calling readHeader again discards earlier
			// entries.
			this.offsets = new global::haxe.ds.IntMap<object>();
			int magicNumber = 0;
			{
				int b1 = this.stream.readByte();
				int b2 = this.stream.readByte();
				int b3 = this.stream.readByte();
				int b4 = this.stream.readByte();
				// Each 32-bit field is little-endian: bytes 2, 1, 0, 0 give 2 | (1 << 8) = 258.
				magicNumber = ((int) (((((b4 << 24) | (b3 << 16)) | (b2 << 8)) | b1)) );
			}
			
			// The first word must equal a fixed signature value; anything else aborts before any
			// table is read.
			if ((magicNumber != -1794895138)) {
				throw haxe.lang.HaxeException.wrap("Not a MO binary");
			}
			
			int revision = default(int);
			{
				int b1 = this.stream.readByte();
				int b2 = this.stream.readByte();
				int b3 = this.stream.readByte();
				int b4 = this.stream.readByte();
				revision = ((int) (((((b4 << 24) | (b3 << 16)) | (b2 << 8)) | b1)) );
			}
			
			// Only revision 0 is accepted.
			if ((revision != 0)) {
				throw haxe.lang.HaxeException.wrap("Incorrect MO version");
			}
			
			int count = default(int);
			{
				int b1 = this.stream.readByte();
				int b2 = this.stream.readByte();
				int b3 = this.stream.readByte();
				int b4 = this.stream.readByte();
				// Number of string pairs. Both tables below hold this many entries, and zero
				// leaves the map empty.
				count = ((int) (((((b4 << 24) | (b3 << 16)) | (b2 << 8)) | b1)) );
			}
			
			int originalOffset = default(int);
			{
				int b1 = this.stream.readByte();
				int b2 = this.stream.readByte();
				int b3 = this.stream.readByte();
				int b4 = this.stream.readByte();
				originalOffset = ((int) (((((b4 << 24) | (b3 << 16)) | (b2 << 8)) | b1)) );
			}
			
			int translatedOffset = default(int);
			{
				int b1 = this.stream.readByte();
				int b2 = this.stream.readByte();
				int b3 = this.stream.readByte();
				int b4 = this.stream.readByte();
				translatedOffset = ((int) (((((b4 << 24) | (b3 << 16)) | (b2 << 8)) | b1)) );
			}
			
			// Total stream length, used to reject entries that point past the end.
			int fileSize = this.stream.getLength();
			global::haxe.root.Array<object> originalStringsOffset = default(global::haxe.root.Array<object>);
			// Jumps to the original-strings table, where each entry is a length word followed by a
			// position word.
			this.stream.seekTo(originalOffset);
			originalStringsOffset = new global::haxe.root.Array<object>(new object[]{});
			{
				int _g = 0;
				while ((_g < count)) {
					int i = _g++;
					global::model.service.translation._StringTableData.BufferOffset value = default(global::model.service.translation._StringTableData.BufferOffset);
					int length = default(int);
					{
						int b1 = this.stream.readByte();
						int b2 = this.stream.readByte();
						int b3 = this.stream.readByte();
						int b4 = this.stream.readByte();
						length = ((int) (((((b4 << 24) | (b3 << 16)) | (b2 << 8)) | b1)) );
					}
					
					int pos = default(int);
					{
						int b1 = this.stream.readByte();
						int b2 = this.stream.readByte();
						int b3 = this.stream.readByte();
						int b4 = this.stream.readByte();
						pos = ((int) (((((b4 << 24) | (b3 << 16)) | (b2 << 8)) | b1)) );
					}
					
					global::model.service.translation._StringTableData.BufferOffset bufferInfo = new global::model.service.translation._StringTableData.BufferOffset(pos, length);
					// Bounds check: pos 100 with length 20 in a 110-byte stream ends at 120 and
					// throws, naming the entry and the size.
					if ((((pos + length) > fileSize))) {
						throw haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("File length is truncated ", global::haxe.root.Std.@string(((object) (bufferInfo) ))), " greater than "), global::haxe.lang.Runtime.toString(((object) (fileSize) ))));
					}
					
					value = bufferInfo;
					originalStringsOffset.push(value);
				}
				
			}
			
			global::haxe.root.Array<object> translationStringsOffset = default(global::haxe.root.Array<object>);
			// Second table with the same layout, giving where each translation lies; entry i pairs
			// with original entry i.
			this.stream.seekTo(translatedOffset);
			translationStringsOffset = new global::haxe.root.Array<object>(new object[]{});
			{
				int _g1 = 0;
				while ((_g1 < count)) {
					int i1 = _g1++;
					global::model.service.translation._StringTableData.BufferOffset value1 = default(global::model.service.translation._StringTableData.BufferOffset);
					int length1 = default(int);
					{
						int b1 = this.stream.readByte();
						int b2 = this.stream.readByte();
						int b3 = this.stream.readByte();
						int b4 = this.stream.readByte();
						length1 = ((int) (((((b4 << 24) | (b3 << 16)) | (b2 << 8)) | b1)) );
					}
					
					int pos1 = default(int);
					{
						int b1 = this.stream.readByte();
						int b2 = this.stream.readByte();
						int b3 = this.stream.readByte();
						int b4 = this.stream.readByte();
						pos1 = ((int) (((((b4 << 24) | (b3 << 16)) | (b2 << 8)) | b1)) );
					}
					
					global::model.service.translation._StringTableData.BufferOffset bufferInfo1 = new global::model.service.translation._StringTableData.BufferOffset(pos1, length1);
					if ((((pos1 + length1) > fileSize))) {
						throw haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("File length is truncated ", global::haxe.root.Std.@string(((object) (bufferInfo1) ))), " greater than "), global::haxe.lang.Runtime.toString(((object) (fileSize) ))));
					}
					
					value1 = bufferInfo1;
					translationStringsOffset.push(value1);
				}
				
			}
			
			{
				int _g11 = 0;
				while ((_g11 < count)) {
					int i2 = _g11++;
					string original = default(string);
					global::model.service.translation._StringTableData.BufferOffset bufferInfo2 = ((global::model.service.translation._StringTableData.BufferOffset) (originalStringsOffset[i2]) );
					// The original text is read only to hash it; the stored value is the
					// translation's offset, not the text.
					this.stream.seekTo(bufferInfo2.pos);
					original = this.stream.readString(bufferInfo2.length);
					int hash = global::utils.FNVUtils.fnvHash(original);
					global::model.service.translation._StringTableData.BufferOffset value2 = ((global::model.service.translation._StringTableData.BufferOffset) (translationStringsOffset[i2]) );
					// Two originals with the same hash keep only the later translation, since set
					// overwrites.
					this.offsets.@set(hash, ((object) (value2) ));
				}
				
			}
			
		}
		
		
		public virtual string getStringForID(int id) {
			// The id is expected to be the same hash used as the key in readHeader; a missing key
			// yields null here.
			global::model.service.translation._StringTableData.BufferOffset offsetInfo = ((global::model.service.translation._StringTableData.BufferOffset) (this.offsets.@get(id).@value) );
			if ((offsetInfo != null)) {
				// Seeks on every call, so each read moves the shared stream position.
				this.stream.seekTo(offsetInfo.pos);
				return this.stream.readString(offsetInfo.length);
			}
			
			object ex = null;
			object ex1 = ex;
			global::logging.ILogger logger = global::logging.Logging.getLogger(null);
			// On a miss, logs a warning with the id and caller details, then returns null instead
			// of throwing.
			logger.log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat("Missing entry for StringID ", global::haxe.lang.Runtime.toString(id)), ex1, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getStringForID", "model.service.translation.StringTableData", "StringTableData.hx"}, new int[]{1981972957}, new double[]{((double) (103) )})) ));
			return null;
		}
		
		
		/// <summary>
		/// Haxe runtime reflection hooks. Fields and methods are looked up by a hash of the name,
		/// falling back to the base class for any other hash.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 288167040:
				{
					this.stream = ((global::serialization.stream.IInflateStream) (@value) );
					return @value;
				}
				
				
				case 1466239360:
				{
					this.offsets = ((global::haxe.ds.IntMap<object>) (global::haxe.ds.IntMap<object>.__hx_cast<object>(((global::haxe.ds.IntMap) (@value) ))) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 389390237:
				{
					// A method name returns a Closure bound to this instance rather than a value.
					return new global::haxe.lang.Closure(this, "getStringForID", 389390237);
				}
				
				
				case 1987833219:
				{
					return new global::haxe.lang.Closure(this, "readHeader", 1987833219);
				}
				
				
				case 288167040:
				{
					return this.stream;
				}
				
				
				case 1466239360:
				{
					return this.offsets;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 389390237:
				{
					return this.getStringForID(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 1987833219:
				{
					// readHeader has no result, so this case breaks and the method returns null.
					this.readHeader();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			// Adds this class's field names before the base class adds its own.
			baseArr.push("stream");
			baseArr.push("offsets");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
