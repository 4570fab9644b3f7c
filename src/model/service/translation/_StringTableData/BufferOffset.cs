/*
 * Holds one string table entry as a start position and byte length in the stream. StringTableData
 * creates one per table entry while reading its header and checks pos + length against the stream
 * size. It later seeks to pos and reads length bytes to fetch a string. The other members are Haxe
 * runtime reflection hooks that read and write pos and length by name hash.
 */
using System;

namespace model.service.translation._StringTableData {
	public class BufferOffset : global::haxe.lang.HxObject {
		public BufferOffset(haxe.lang.EmptyObject empty) {
		}
		
		
		public BufferOffset(int pos, int length) {
			global::model.service.translation._StringTableData.BufferOffset.__hx_ctor_model_service_translation__StringTableData_BufferOffset(this, pos, length);
		}
		
		
		/// <summary>
		/// Stores the values as given; no range check happens here, because readHeader does it
		/// after construction.
		/// </summary>
		public static void __hx_ctor_model_service_translation__StringTableData_BufferOffset(global::model.service.translation._StringTableData.BufferOffset __temp_me945, int pos, int length) {
			__temp_me945.pos = pos;
			__temp_me945.length = length;
		}
		
		
		public static object __hx_createEmpty() {
			return new global::model.service.translation._StringTableData.BufferOffset(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.service.translation._StringTableData.BufferOffset(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ));
		}
		
		
		/// <summary>
		/// Absolute offset from the start of the stream, used directly with seekTo.
		/// </summary>
		public int pos;
		
		/// <summary>
		/// Number of bytes passed to readString.
		/// </summary>
		public int length;
		
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
			switch (hash) {
				case 520590566:
				{
					// Numeric setter path: the double is truncated toward zero, so 3.9 becomes 3.
					this.length = ((int) (@value) );
					return @value;
				}
				
				
				case 5594516:
				{
					this.pos = ((int) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 520590566:
				{
					// The object path converts through Runtime.toInt instead of using a direct
					// cast.
					this.length = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 5594516:
				{
					this.pos = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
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
				case 520590566:
				{
					return this.length;
				}
				
				
				case 5594516:
				{
					return this.pos;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 520590566:
				{
					// The numeric getter returns the int widened to a double.
					return ((double) (this.length) );
				}
				
				
				case 5594516:
				{
					return ((double) (this.pos) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			// Lists both field names for runtime reflection.
			baseArr.push("length");
			baseArr.push("pos");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
