/*
 * Parses the header of a binary template bundle and keeps the bundle stream open so that each
 * template's bytes can be cut out later on request. The constructor stores the stream and calls
 * readHeader. readHeader checks a four-character tag and turns a zero-terminated type-info string
 * into an Inflater, whose radix tree maps 32-bit IDs to string keys. It then fills priorityMap
 * from a list of IDs and fills templateIDs and offsets from a table of (ID, length) pairs. Payload
 * positions are relative, and m_baseOffset records where the header ends. getStreamForID adds the
 * two and moves the shared stream's cursor, so any other reader of that stream sees a changed
 * position. The remaining members expose fields and methods to Haxe dynamic reflection.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace model.tpl {
	public class TemplateCompilerOutputData : haxe.lang.HxObject {
		/// <summary>
		/// Runs no initialization at all. __hx_createEmpty uses it, so every field stays null or
		/// zero and readHeader has not run.
		/// </summary>
		public TemplateCompilerOutputData(haxe.lang.EmptyObject empty) {
		}
		
		/// <summary>
		/// The whole header is read eagerly here, so a wrong tag or an ID missing from the type
		/// info throws during construction. The stream must be positioned at the first byte of the
		/// bundle.
		/// </summary>
		public TemplateCompilerOutputData(global::serialization.stream.IInflateStream stream) {
			unchecked {
				#line 23 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				global::model.tpl.TemplateCompilerOutputData.__hx_ctor_model_tpl_TemplateCompilerOutputData(this, stream);
			}
		}
		
		/// <summary>
		/// Shared body of the real constructor. The stream must be assigned before readHeader,
		/// because readHeader reads only through this.stream and not through the parameter.
		/// </summary>
		public static void __hx_ctor_model_tpl_TemplateCompilerOutputData(global::model.tpl.TemplateCompilerOutputData __temp_me1021, global::serialization.stream.IInflateStream stream) {
			unchecked {
				#line 25 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				__temp_me1021.stream = stream;
				#line 26 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				__temp_me1021.readHeader();
			}
		}
		
		/// <summary>
		/// Reflection factory that skips parsing. offsets stays null until readHeader runs on the
		/// instance.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				#line 17 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				return new global::model.tpl.TemplateCompilerOutputData(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		/// <summary>
		/// Reflection factory whose argument array must hold the inflate stream at index 0. The C#
		/// cast throws InvalidCastException for any other type, and a valid stream is parsed at
		/// once like a normal construction.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 17 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				return new global::model.tpl.TemplateCompilerOutputData(((global::serialization.stream.IInflateStream) (arr[0]) ));
			}
		}
		
		/// <summary>
		/// Type information decoded from the header. Its rtree resolves every ID in the priority
		/// list and offset table to a string key. The iterator and data store pass this same object
		/// as an option to each per-template Inflater.
		/// </summary>
		public global::serialization.Inflater templateTypeInfo;
		
		/// <summary>
		/// Maps a resolved key to its index in the priority list, so the first listed ID gets 0. If
		/// a key appears twice, set overwrites it and the later index wins.
		/// </summary>
		public global::haxe.ds.StringMap<int> priorityMap;
		
		/// <summary>
		/// Template IDs in the order the offset table lists them. A repeated ID is pushed again
		/// here, while offsets keeps only its last entry.
		/// </summary>
		public global::haxe.root.Array<object> templateIDs;
		
		/// <summary>
		/// Maps a template ID to a BufferOffset holding its position relative to m_baseOffset and
		/// its byte length.
		/// </summary>
		public global::haxe.ds.StringMap<object> offsets;
		
		/// <summary>
		/// The bundle stream that getStreamForID reads template bytes from. Its cursor is left
		/// wherever the last read stopped.
		/// </summary>
		public global::serialization.stream.IInflateStream stream;
		
		/// <summary>
		/// Absolute stream position just after the offset table. All BufferOffset.pos values are
		/// added to it.
		/// </summary>
		public int m_baseOffset;
		
		/// <summary>
		/// Reads the header in this order: four tag bytes, a zero-terminated type-info string, a
		/// big-endian count followed by that many big-endian IDs, and a big-endian count followed
		/// by that many (ID, length) pairs. It stops at the first payload byte, and the payloads
		/// follow back to back.
		/// </summary>
		public virtual void readHeader() {
			unchecked {
				#line 32 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				// All three containers are recreated on each call. Running readHeader again
				// therefore discards earlier results instead of merging, and it reads from the
				// current cursor, not from the start.
				this.templateIDs = new global::haxe.root.Array<object>(new object[]{});
				#line 33 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				this.offsets = new global::haxe.ds.StringMap<object>();
				#line 34 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				this.priorityMap = new global::haxe.ds.StringMap<int>();
				#line 36 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				string magicNumber = this.stream.readString(4);
				#line 38 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				// String.Equals is an exact ordinal comparison, so the four bytes read must match
				// the tag exactly, including case.
				if (( !global::System.String.Equals(((string) (magicNumber) ), "TPLC") )) {
					#line 39 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
					throw global::haxe.lang.HaxeException.wrap("Not a TPLC binary");
				}
				
				#line 42 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				string typeInfoStr = default(string);
				#line 44 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				global::serialization.stream.IInflateStream this1 = this.stream;
				#line 44 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				int len = 0;
				#line 44 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				// Measures a zero-terminated string. It remembers the position, counts bytes until
				// a zero byte, seeks back, reads exactly that many bytes and then consumes the
				// terminator. For example, the bytes 'a','b',0 give len 2 and readString(2)
				// returns "ab".
				int pos = this1.getPos();
				#line 44 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				int b = this1.readByte();
				#line 44 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				while (( ((uint) (b) ) != 0 )) {
					#line 44 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
					b = this1.readByte();
					#line 44 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
					len++;
				}
				
				#line 44 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				// The counting loop has already consumed the string and its terminator, so without
				// this seek readString would start past the text.
				this1.seekTo(pos);
				#line 44 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				string str = this1.readString(len);
				#line 44 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				// Discards the zero terminator so that the next read starts at the priority-list
				// count.
				this1.readByte();
				#line 42 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				typeInfoStr = str;
				#line 46 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				// The type-info text gets its own string stream, so inflateTypeInfo parses it
				// without touching the bundle stream's cursor.
				global::serialization.stream.StringInflateStream typeInfoStream = new global::serialization.stream.StringInflateStream(typeInfoStr, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
				#line 47 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				this.templateTypeInfo = global::serialization.Inflater.inflateTypeInfo(((global::serialization.stream.IInflateStream) (typeInfoStream) ));
				#line 49 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				// The temporary stream is disposed once inflateTypeInfo has returned. Only the
				// resulting Inflater is kept.
				typeInfoStream.dispose();
				#line 51 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				int numTemplateIDs = default(int);
				#line 52 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				global::serialization.stream.IInflateStream this2 = this.stream;
				#line 52 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				int b1 = this2.readByte();
				#line 52 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				int b2 = this2.readByte();
				#line 52 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				int b3 = this2.readByte();
				#line 52 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				int b4 = this2.readByte();
				#line 52 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				// Assembles a big-endian 32-bit count, for example bytes 00 00 01 02 give 258. If
				// the top byte is 0x80 or more, the unchecked shift makes the count negative and
				// the loop below runs zero times.
				numTemplateIDs = b1 << 24 | b2 << 16 | b3 << 8 | b4;
				#line 54 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				{
					#line 54 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
					int _g = 0;
					#line 54 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
					while (( _g < numTemplateIDs )) {
						#line 54 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						// The loop index itself becomes the priority value stored for this entry.
						int i = _g++;
						#line 56 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						int flatID = default(int);
						#line 57 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						global::serialization.stream.IInflateStream this3 = this.stream;
						#line 57 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						int b11 = this3.readByte();
						#line 57 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						int b21 = this3.readByte();
						#line 57 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						int b31 = this3.readByte();
						#line 57 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						int b41 = this3.readByte();
						#line 57 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						flatID = b11 << 24 | b21 << 16 | b31 << 8 | b41;
						#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						string path = default(string);
						#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						global::serialization.@internal.RadixTree this4 = this.templateTypeInfo.rtree;
						#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						// Looks up the radix node for this ID in the type info's map.
						global::serialization.@internal._RadixTree.RadixNode n = ((global::serialization.@internal._RadixTree.RadixNode) (((object) (this4.m_map[flatID])) ));
						#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						// An ID that the type info does not know aborts the whole header with an
						// exception naming that ID. No partial header is kept usable.
						if (( n == default(global::serialization.@internal._RadixTree.RadixNode) )) {
							#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
							throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("invalid radix node: ", global::haxe.lang.Runtime.toString(flatID)));
						}
						
						#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						// Converts the node back into its string key through the tree's uptree,
						// and that key is what priorityMap is keyed by.
						path = this4.uptree(n);
						#line 61 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						this.priorityMap.set(path, i);
					}
					
				}
				
				#line 65 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				int length = this.stream.getLength();
				#line 66 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				int templateCount = default(int);
				#line 67 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				global::serialization.stream.IInflateStream this5 = this.stream;
				#line 67 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				int b12 = this5.readByte();
				#line 67 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				int b22 = this5.readByte();
				#line 67 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				int b32 = this5.readByte();
				#line 67 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				int b42 = this5.readByte();
				#line 67 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				// Reads the big-endian count of (ID, length) pairs that make up the offset table.
				templateCount = b12 << 24 | b22 << 16 | b32 << 8 | b42;
				#line 68 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				// Payloads sit back to back, so each template's relative position is the sum of
				// all earlier lengths. Lengths 10, 25 and 7 give positions 0, 10 and 35.
				int accOffset = 0;
				#line 70 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				{
					#line 70 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
					int _g1 = 0;
					#line 70 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
					while (( _g1 < templateCount )) {
						#line 70 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						int _ = _g1++;
						#line 71 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						int flatID1 = default(int);
						#line 72 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						global::serialization.stream.IInflateStream this6 = this.stream;
						#line 72 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						int b13 = this6.readByte();
						#line 72 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						int b23 = this6.readByte();
						#line 72 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						int b33 = this6.readByte();
						#line 72 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						int b43 = this6.readByte();
						#line 72 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						flatID1 = b13 << 24 | b23 << 16 | b33 << 8 | b43;
						#line 74 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						string id = default(string);
						#line 74 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						global::serialization.@internal.RadixTree this7 = this.templateTypeInfo.rtree;
						#line 74 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						global::serialization.@internal._RadixTree.RadixNode n1 = ((global::serialization.@internal._RadixTree.RadixNode) (((object) (this7.m_map[flatID1])) ));
						#line 74 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						if (( n1 == default(global::serialization.@internal._RadixTree.RadixNode) )) {
							#line 74 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
							throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("invalid radix node: ", global::haxe.lang.Runtime.toString(flatID1)));
						}
						
						#line 74 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						// Resolves the template ID through the same radix tree and with the same
						// error as the priority list.
						id = this7.uptree(n1);
						#line 76 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						int length1 = default(int);
						#line 77 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						global::serialization.stream.IInflateStream this8 = this.stream;
						#line 77 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						int b14 = this8.readByte();
						#line 77 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						int b24 = this8.readByte();
						#line 77 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						int b34 = this8.readByte();
						#line 77 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						int b44 = this8.readByte();
						#line 77 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						// Big-endian payload length of this template, read right after its ID.
						length1 = b14 << 24 | b24 << 16 | b34 << 8 | b44;
						#line 78 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						this.templateIDs.push(id);
						#line 79 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						global::model.tpl._TemplateCompilerOutputData.BufferOffset offset = new global::model.tpl._TemplateCompilerOutputData.BufferOffset(accOffset, length1);
						#line 80 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						// A repeated ID overwrites its earlier entry here. accOffset still
						// advances past the earlier payload, so those bytes can no longer be
						// reached by ID.
						this.offsets.set(id, offset);
						#line 81 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						global::model.tpl._TemplateCompilerOutputData.BufferOffset _this = offset;
						#line 81 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						// Advances by the length stored in the new offset, which equals length1.
						accOffset += _this.length;
					}
					
				}
				
				#line 84 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				// After the table the cursor is on the first payload byte. If the header ends at
				// 120, a template at relative position 10 is read from 130.
				this.m_baseOffset = this.stream.getPos();
			}
		}
		
		
		/// <summary>
		/// Returns a new string stream holding a copy of one template's bytes, or null for an ID
		/// not in offsets. The callers in this document dispose the returned stream after
		/// unserializing it.
		/// </summary>
		public virtual global::serialization.stream.IInflateStream getStreamForID(string templateID) {
			unchecked {
				#line 87 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				// StringMap.get wraps the result, and .value is null when the ID is absent. That
				// null is what the check below relies on.
				global::model.tpl._TemplateCompilerOutputData.BufferOffset offset = ((global::model.tpl._TemplateCompilerOutputData.BufferOffset) (this.offsets.get(templateID).value) );
				#line 88 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				if (( offset != default(global::model.tpl._TemplateCompilerOutputData.BufferOffset) )) {
					#line 89 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
					// Seeks the shared bundle stream and does not restore its cursor afterwards.
					this.stream.seekTo(this.m_baseOffset + offset.pos);
					#line 90 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
					// readString copies exactly offset.length bytes. The returned stream does not
					// depend on the bundle cursor once it is created.
					return ((global::serialization.stream.IInflateStream) (new global::serialization.stream.StringInflateStream(this.stream.readString(offset.length), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
				}
				
				#line 93 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				// An unknown template ID gives null rather than an exception.
				return default(global::serialization.stream.IInflateStream);
			}
		}
		
		
		/// <summary>
		/// Numeric reflection setter. Among this class's fields only m_baseOffset is handled here,
		/// and the C# double-to-int cast truncates, so 12.9 becomes 12. Other hashes go to the base
		/// class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 159076438:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						this.m_baseOffset = ((int) (value) );
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return value;
					}
					
					
					default:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Object reflection setter that casts the value to each field's type, where a wrong type
		/// throws InvalidCastException. Assigning stream here does not re-run readHeader, so
		/// offsets and m_baseOffset still describe the old stream.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 159076438:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						this.m_baseOffset = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return value;
					}
					
					
					case 288167040:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						this.stream = ((global::serialization.stream.IInflateStream) (value) );
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return value;
					}
					
					
					case 1466239360:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						this.offsets = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return value;
					}
					
					
					case 2049382462:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						this.templateIDs = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return value;
					}
					
					
					case 1863613848:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						this.priorityMap = ((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (value) ))) );
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return value;
					}
					
					
					case 1767484066:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						this.templateTypeInfo = ((global::serialization.Inflater) (value) );
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return value;
					}
					
					
					default:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection getter. Method names return a Closure bound to this instance, fields return
		/// their current value, and unknown hashes fall through to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2079914382:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return ((object) (((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getStreamForID", 2079914382)) )) );
					}
					
					
					case 1987833219:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return ((object) (((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "readHeader", 1987833219)) )) );
					}
					
					
					case 159076438:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return this.m_baseOffset;
					}
					
					
					case 288167040:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return this.stream;
					}
					
					
					case 1466239360:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return ((object) (((global::haxe.ds.StringMap<object>) (this.offsets) )) );
					}
					
					
					case 2049382462:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return ((object) (((global::haxe.root.Array<object>) (this.templateIDs) )) );
					}
					
					
					case 1863613848:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return ((object) (((global::haxe.ds.StringMap<int>) (this.priorityMap) )) );
					}
					
					
					case 1767484066:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return this.templateTypeInfo;
					}
					
					
					default:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric reflection getter that widens m_baseOffset to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 159076438:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return ((double) (this.m_baseOffset) );
					}
					
					
					default:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection invoker. getStreamForID converts its first argument with Runtime.toString,
		/// and readHeader breaks out of the switch so the call returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 2079914382:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return this.getStreamForID(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1987833219:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						this.readHeader();
					}
					break;
					
					
					default:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Appends this class's field names before asking the base class to add its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				baseArr.push("m_baseOffset");
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				baseArr.push("stream");
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				baseArr.push("offsets");
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				baseArr.push("templateIDs");
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				baseArr.push("priorityMap");
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				baseArr.push("templateTypeInfo");
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}




#pragma warning restore 109, 114, 219, 429, 168, 162
