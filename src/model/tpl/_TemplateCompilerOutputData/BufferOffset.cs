/*
 * Small record of one template payload's position, measured from the end of the bundle header, and
 * its byte length. TemplateCompilerOutputData.readHeader creates these, filling pos with a running
 * sum of earlier lengths, and getStreamForID reads both fields to seek and copy the bytes. The
 * remaining members map the two integer fields for Haxe reflection, in both numeric and object
 * form.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace model.tpl._TemplateCompilerOutputData {
	public class BufferOffset : haxe.lang.HxObject {
		/// <summary>
		/// Leaves pos and length at zero, for use by the reflection factory.
		/// </summary>
		public BufferOffset(haxe.lang.EmptyObject empty) {
		}
		
		/// <summary>
		/// No checks are made here: negative or overlapping values are stored as given.
		/// </summary>
		public BufferOffset(int pos, int length) {
			unchecked {
				#line 5 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				global::model.tpl._TemplateCompilerOutputData.BufferOffset.__hx_ctor_model_tpl__TemplateCompilerOutputData_BufferOffset(this, pos, length);
			}
		}
		
		/// <summary>
		/// Shared constructor body that assigns the two fields in order.
		/// </summary>
		public static void __hx_ctor_model_tpl__TemplateCompilerOutputData_BufferOffset(global::model.tpl._TemplateCompilerOutputData.BufferOffset __temp_me1020, int pos, int length) {
			unchecked {
				#line 7 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				__temp_me1020.pos = pos;
				#line 8 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				__temp_me1020.length = length;
			}
		}
		
		public static object __hx_createEmpty() {
			unchecked {
				#line 4 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				return new global::model.tpl._TemplateCompilerOutputData.BufferOffset(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		/// <summary>
		/// Reflection factory that converts the first two array elements with Runtime.toInt, so
		/// boxed numbers of any numeric type work.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 4 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				return new global::model.tpl._TemplateCompilerOutputData.BufferOffset(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ));
			}
		}
		
		/// <summary>
		/// Offset from TemplateCompilerOutputData.m_baseOffset to the first payload byte.
		/// </summary>
		public int pos;
		
		/// <summary>
		/// Number of bytes that getStreamForID copies for this template.
		/// </summary>
		public int length;
		
		/// <summary>
		/// Numeric reflection setter. Both fields truncate the double to int.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 520590566:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						this.length = ((int) (value) );
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return value;
					}
					
					
					case 5594516:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						this.pos = ((int) (value) );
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
		/// Object reflection setter that converts through Runtime.toInt before storing.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 520590566:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						this.length = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return value;
					}
					
					
					case 5594516:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						this.pos = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
		/// Reflection getter that returns the integer fields boxed.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 520590566:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return this.length;
					}
					
					
					case 5594516:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return this.pos;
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
		/// Numeric reflection getter that widens both fields to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 520590566:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return ((double) (this.length) );
					}
					
					
					case 5594516:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
						return ((double) (this.pos) );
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
		/// Lists length and pos before the base class adds its names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				baseArr.push("length");
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				baseArr.push("pos");
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputData.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}




#pragma warning restore 109, 114, 219, 429, 168, 162
