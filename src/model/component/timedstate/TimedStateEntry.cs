/*
 * Describes one transition from startState to endState after duration seconds; TimedStateComponent
 * treats a duration above zero as timed and any other value as a transition that is only taken by
 * hand. Instances are built either from the three arguments, or empty and then filled through
 * __hx_setField, and the __hx_ members give the runtime access to each field by hash.
 */
using System;
namespace model.component.timedstate{
	public sealed class TimedStateEntry : global::haxe.lang.HxObject {
		/// <summary>
		/// __hx_createEmpty uses this; the states stay null and duration 0 until set dynamically.
		/// </summary>
		public TimedStateEntry(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public TimedStateEntry(global::model.component.timedstate.TimedStateType startState, global::model.component.timedstate.TimedStateType endState, double duration) {
			unchecked {
				global::model.component.timedstate.TimedStateEntry.__hx_ctor_model_component_timedstate_TimedStateEntry(this, startState, endState, duration);
			}
		}
		
		
		public static void __hx_ctor_model_component_timedstate_TimedStateEntry(global::model.component.timedstate.TimedStateEntry __temp_me669, global::model.component.timedstate.TimedStateType startState, global::model.component.timedstate.TimedStateType endState, double duration){
			unchecked {
				__temp_me669.startState = ((global::model.component.timedstate.TimedStateType) (startState) );
				__temp_me669.endState = ((global::model.component.timedstate.TimedStateType) (endState) );
				__temp_me669.duration = ((double) (duration) );
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::model.component.timedstate.TimedStateEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.timedstate.TimedStateEntry(((global::model.component.timedstate.TimedStateType) (arr[0]) ), ((global::model.component.timedstate.TimedStateType) (arr[1]) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ));
			}
		}
		
		public global::model.component.timedstate.TimedStateType startState;
		public global::model.component.timedstate.TimedStateType endState;
		/// <summary>
		/// Seconds; TimedStateComponent compares it against zero to decide whether this transition
		/// fires by itself.
		/// </summary>
		public double duration;
		/// <summary>
		/// Unboxed write path used for duration only; other hashes go to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 344854356:
					{
						this.duration = ((double) (value) );
						return value;
					}
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 344854356:
					{
						this.duration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					case 34146358:
					{
						this.endState = ((global::model.component.timedstate.TimedStateType) (value) );
						return value;
					}
					
					case 539119183:
					{
						this.startState = ((global::model.component.timedstate.TimedStateType) (value) );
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
		/// Returns duration boxed as a double and the two states as their shared enum instances.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 344854356:
					{
						return this.duration;
					}
					
					case 34146358:
					{
						return this.endState;
					}
					
					case 539119183:
					{
						return this.startState;
					}
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 344854356:
					{
						return this.duration;
					}
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds duration, endState and startState before the base's fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("duration");
				baseArr.push("endState");
				baseArr.push("startState");
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
