/*
 * Holds one proc definition, for the haxe runtime to create and read by field name: an id, a
 * string-keyed params map, a ProcFX effect description, and separate chances for critical and
 * non-critical hits. Nothing here reads or checks these values.
 */
using System;

namespace model.component.ai {
	public class ProcDef : haxe.lang.HxObject {
		/// <summary>
		/// Leaves every field null or zero; __hx_createEmpty uses this path.
		/// </summary>
		public ProcDef(haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Parameters arrive as chanceOnNonCrit, chanceOnCrit, id, params, fx, and __hx_create
		/// reads arr in that same order.
		/// </summary>
		public ProcDef(double chanceOnNonCrit, double chanceOnCrit, string id, global::haxe.ds.StringMap @params, global::model.component.ai.ProcFX fx) {
			unchecked {
				global::model.component.ai.ProcDef.__hx_ctor_model_component_ai_ProcDef(this, chanceOnNonCrit, chanceOnCrit, id, @params, fx);
			}
		}
		
		
		/// <summary>
		/// Stores the arguments as given, with no range check on either chance. params and fx are
		/// reference types, so the caller's map and ProcFX are shared with this object rather than
		/// copied.
		/// </summary>
		public static   void __hx_ctor_model_component_ai_ProcDef(model.component.ai.ProcDef __temp_me327, double chanceOnNonCrit, double chanceOnCrit, string id, global::haxe.ds.StringMap @params, global::model.component.ai.ProcFX fx){
			unchecked {
				__temp_me327.id = id;
				__temp_me327.@params = @params;
				__temp_me327.fx = fx;
				__temp_me327.chanceOnCrit = chanceOnCrit;
				__temp_me327.chanceOnNonCrit = chanceOnNonCrit;
			}
		}
		
		
		public string id;
		
		public global::haxe.ds.StringMap @params;
		
		public global::model.component.ai.ProcFX fx;
		
		public double chanceOnCrit;
		
		public double chanceOnNonCrit;
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::model.component.ai.ProcDef(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.ai.ProcDef(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ), ((string) (global::haxe.lang.Runtime.toString(arr[2])) ), ((global::haxe.ds.StringMap) (arr[3]) ), ((global::model.component.ai.ProcFX) (arr[4]) ));
			}
		}
		
		
		#pragma warning disable 1591
		/// <summary>
		/// Only the two chances are doubles, so only they have unboxed set paths; other hashes go
		/// to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1364572180:
					{
						#line 28 "src/model/component/ai/ProcDef.hx"
						this.chanceOnNonCrit = ((double) (value) );
						#line 28 "src/model/component/ai/ProcDef.hx"
						return value;
					}
					
					
					case 1723135533:
					{
						#line 27 "src/model/component/ai/ProcDef.hx"
						this.chanceOnCrit = ((double) (value) );
						#line 27 "src/model/component/ai/ProcDef.hx"
						return value;
					}
					
					
					default:
					{
						#line 26 "src/model/component/ai/ProcDef.hx"
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1364572180:
					{
						#line 28 "src/model/component/ai/ProcDef.hx"
						this.chanceOnNonCrit = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 28 "src/model/component/ai/ProcDef.hx"
						return value;
					}
					
					
					case 1723135533:
					{
						#line 27 "src/model/component/ai/ProcDef.hx"
						this.chanceOnCrit = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 27 "src/model/component/ai/ProcDef.hx"
						return value;
					}
					
					
					case 22866:
					{
						#line 25 "src/model/component/ai/ProcDef.hx"
						this.fx = ((global::model.component.ai.ProcFX) (value) );
						#line 25 "src/model/component/ai/ProcDef.hx"
						return value;
					}
					
					
					case 1836776262:
					{
						#line 24 "src/model/component/ai/ProcDef.hx"
						this.@params = ((global::haxe.ds.StringMap) (value) );
						#line 24 "src/model/component/ai/ProcDef.hx"
						return value;
					}
					
					
					case 23515:
					{
						#line 23 "src/model/component/ai/ProcDef.hx"
						this.id = global::haxe.lang.Runtime.toString(value);
						#line 23 "src/model/component/ai/ProcDef.hx"
						return value;
					}
					
					
					default:
					{
						#line 26 "src/model/component/ai/ProcDef.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		/// <summary>
		/// Returns each field boxed; unknown hashes go to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1364572180:
					{
						#line 28 "src/model/component/ai/ProcDef.hx"
						return this.chanceOnNonCrit;
					}
					
					
					case 1723135533:
					{
						#line 27 "src/model/component/ai/ProcDef.hx"
						return this.chanceOnCrit;
					}
					
					
					case 22866:
					{
						#line 25 "src/model/component/ai/ProcDef.hx"
						return ((global::model.component.ai.ProcFX) (this.fx) );
					}
					
					
					case 1836776262:
					{
						#line 24 "src/model/component/ai/ProcDef.hx"
						return ((global::haxe.ds.StringMap) (this.@params) );
					}
					
					
					case 23515:
					{
						#line 23 "src/model/component/ai/ProcDef.hx"
						return this.id;
					}
					
					
					default:
					{
						#line 26 "src/model/component/ai/ProcDef.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		/// <summary>
		/// Unboxed read limited to the two chance fields.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1364572180:
					{
						#line 28 "src/model/component/ai/ProcDef.hx"
						return this.chanceOnNonCrit;
					}
					
					
					case 1723135533:
					{
						#line 27 "src/model/component/ai/ProcDef.hx"
						return this.chanceOnCrit;
					}
					
					
					default:
					{
						#line 26 "src/model/component/ai/ProcDef.hx"
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		/// <summary>
		/// Lists the five own field names before the base appends its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 26 "src/model/component/ai/ProcDef.hx"
				baseArr.push("chanceOnNonCrit");
				#line 26 "src/model/component/ai/ProcDef.hx"
				baseArr.push("chanceOnCrit");
				#line 26 "src/model/component/ai/ProcDef.hx"
				baseArr.push("fx");
				#line 26 "src/model/component/ai/ProcDef.hx"
				baseArr.push("params");
				#line 26 "src/model/component/ai/ProcDef.hx"
				baseArr.push("id");
				#line 26 "src/model/component/ai/ProcDef.hx"
				base.__hx_getFields(baseArr);
			}
		}
		#pragma warning restore 1591
	}
}
