/*
 * Stores the visual settings used as ProcDef.fx: a Vec3D color, an additive flag, pulse, scale and
 * duration numbers, and a trigger array. The haxe runtime can create it and read or write each
 * field by name. The class only holds these values; nothing here interprets or validates them.
 */
using System;

namespace model.component.ai {
	public class ProcFX : haxe.lang.HxObject {
		/// <summary>
		/// Leaves color and trigger null and the numbers at zero; __hx_createEmpty uses this path.
		/// </summary>
		public ProcFX(haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Parameters arrive as color, additive, pulse, scale, duration, trigger, and __hx_create
		/// reads arr in that same order.
		/// </summary>
		public ProcFX(global::math.Vec3D color, bool additive, double pulse, double scale, double duration, global::haxe.root.Array<object> trigger) {
			unchecked {
				global::model.component.ai.ProcFX.__hx_ctor_model_component_ai_ProcFX(this, color, additive, pulse, scale, duration, trigger);
			}
		}
		
		
		/// <summary>
		/// Stores the arguments as given. The trigger array is a reference type, so it is shared
		/// with the caller rather than copied.
		/// </summary>
		public static   void __hx_ctor_model_component_ai_ProcFX(model.component.ai.ProcFX __temp_me326, global::math.Vec3D color, bool additive, double pulse, double scale, double duration, global::haxe.root.Array<object> trigger){
			unchecked {
				__temp_me326.color = color;
				__temp_me326.additive = additive;
				__temp_me326.pulse = pulse;
				__temp_me326.scale = scale;
				__temp_me326.duration = duration;
				__temp_me326.trigger = trigger;
			}
		}
		
		
		public global::math.Vec3D color;
		
		public bool additive;
		
		public double pulse;
		
		public double scale;
		
		public double duration;
		
		public global::haxe.root.Array<object> trigger;
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::model.component.ai.ProcFX(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.ai.ProcFX(((global::math.Vec3D) (arr[0]) ), ((bool) (global::haxe.lang.Runtime.toBool(arr[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[3])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[4])) ), ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[5]) )))) ) ));
			}
		}
		
		
		#pragma warning disable 1591
		/// <summary>
		/// Unboxed writes exist only for pulse, scale and duration, the three double fields; other
		/// hashes go to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 344854356:
					{
						#line 26 "src/model/component/ai/ProcFX.hx"
						this.duration = ((double) (value) );
						#line 26 "src/model/component/ai/ProcFX.hx"
						return value;
					}
					
					
					case 2026819210:
					{
						#line 25 "src/model/component/ai/ProcFX.hx"
						this.scale = ((double) (value) );
						#line 25 "src/model/component/ai/ProcFX.hx"
						return value;
					}
					
					
					case 1250510617:
					{
						#line 24 "src/model/component/ai/ProcFX.hx"
						this.pulse = ((double) (value) );
						#line 24 "src/model/component/ai/ProcFX.hx"
						return value;
					}
					
					
					default:
					{
						#line 21 "src/model/component/ai/ProcFX.hx"
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		/// <summary>
		/// additive goes through Runtime.toBool, and trigger through the same Array conversion as
		/// __hx_create. color is cast directly, so a value of another type throws
		/// InvalidCastException.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 635393336:
					{
						#line 27 "src/model/component/ai/ProcFX.hx"
						this.trigger = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) )))) ) );
						#line 27 "src/model/component/ai/ProcFX.hx"
						return value;
					}
					
					
					case 344854356:
					{
						#line 26 "src/model/component/ai/ProcFX.hx"
						this.duration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 26 "src/model/component/ai/ProcFX.hx"
						return value;
					}
					
					
					case 2026819210:
					{
						#line 25 "src/model/component/ai/ProcFX.hx"
						this.scale = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 25 "src/model/component/ai/ProcFX.hx"
						return value;
					}
					
					
					case 1250510617:
					{
						#line 24 "src/model/component/ai/ProcFX.hx"
						this.pulse = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 24 "src/model/component/ai/ProcFX.hx"
						return value;
					}
					
					
					case 675246860:
					{
						#line 23 "src/model/component/ai/ProcFX.hx"
						this.additive = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						#line 23 "src/model/component/ai/ProcFX.hx"
						return value;
					}
					
					
					case 1247572323:
					{
						#line 22 "src/model/component/ai/ProcFX.hx"
						this.color = ((global::math.Vec3D) (value) );
						#line 22 "src/model/component/ai/ProcFX.hx"
						return value;
					}
					
					
					default:
					{
						#line 21 "src/model/component/ai/ProcFX.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		/// <summary>
		/// Returns each of the six fields boxed, with unknown hashes deferred to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 635393336:
					{
						#line 27 "src/model/component/ai/ProcFX.hx"
						return ((global::haxe.root.Array<object>) (this.trigger) );
					}
					
					
					case 344854356:
					{
						#line 26 "src/model/component/ai/ProcFX.hx"
						return this.duration;
					}
					
					
					case 2026819210:
					{
						#line 25 "src/model/component/ai/ProcFX.hx"
						return this.scale;
					}
					
					
					case 1250510617:
					{
						#line 24 "src/model/component/ai/ProcFX.hx"
						return this.pulse;
					}
					
					
					case 675246860:
					{
						#line 23 "src/model/component/ai/ProcFX.hx"
						return ((bool) (this.additive) );
					}
					
					
					case 1247572323:
					{
						#line 22 "src/model/component/ai/ProcFX.hx"
						return ((global::math.Vec3D) (this.color) );
					}
					
					
					default:
					{
						#line 21 "src/model/component/ai/ProcFX.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		/// <summary>
		/// Unboxed read limited to pulse, scale and duration.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 344854356:
					{
						#line 26 "src/model/component/ai/ProcFX.hx"
						return this.duration;
					}
					
					
					case 2026819210:
					{
						#line 25 "src/model/component/ai/ProcFX.hx"
						return this.scale;
					}
					
					
					case 1250510617:
					{
						#line 24 "src/model/component/ai/ProcFX.hx"
						return this.pulse;
					}
					
					
					default:
					{
						#line 21 "src/model/component/ai/ProcFX.hx"
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		/// <summary>
		/// Lists the six own field names before the base appends its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 21 "src/model/component/ai/ProcFX.hx"
				baseArr.push("trigger");
				#line 21 "src/model/component/ai/ProcFX.hx"
				baseArr.push("duration");
				#line 21 "src/model/component/ai/ProcFX.hx"
				baseArr.push("scale");
				#line 21 "src/model/component/ai/ProcFX.hx"
				baseArr.push("pulse");
				#line 21 "src/model/component/ai/ProcFX.hx"
				baseArr.push("additive");
				#line 21 "src/model/component/ai/ProcFX.hx"
				baseArr.push("color");
				#line 21 "src/model/component/ai/ProcFX.hx"
				base.__hx_getFields(baseArr);
			}
		}
		#pragma warning restore 1591
	}
}
