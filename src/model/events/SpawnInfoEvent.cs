/*
 * Carries a list of units plus show and firstWave flags as a model entity event named
 * "SpawnInfoEvent". The typed constructor runs the base helper first and then stores the three
 * values. __hx_create builds the same event from a positional array. The __hx_ overrides let the
 * Haxe runtime get, set and list the fields by name hash. There are no double-typed overrides
 * because none of the fields is a double.
 */
using System;
namespace model.events{
	public class SpawnInfoEvent : model.entity.ModelEntityEvent {
		public SpawnInfoEvent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public SpawnInfoEvent(haxe.root.Array<object> units, bool show, bool firstWave) : base(haxe.lang.EmptyObject.EMPTY) {
			model.events.SpawnInfoEvent.__hx_ctor_model_events_SpawnInfoEvent(this, units, show, firstWave);
		}
		
		
		/// <summary>
		/// The base helper runs before the fields are assigned, the reverse of the display event.
		/// units keeps the reference it is given, so later changes to that array are visible
		/// through the event.
		/// </summary>
		public static  void __hx_ctor_model_events_SpawnInfoEvent(model.events.SpawnInfoEvent __temp_me738, haxe.root.Array<object> units, bool show, bool firstWave){
			model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(((model.entity.ModelEntityEvent) (__temp_me738) ), "SpawnInfoEvent");
			__temp_me738.units = units;
			__temp_me738.show = show;
			__temp_me738.firstWave = firstWave;
		}
		
		
		public static new object __hx_createEmpty() {
			return new model.events.SpawnInfoEvent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(haxe.root.Array arr) {
			// arr[0] must be a runtime Array and is cast to an object array. arr[1] and arr[2] are
			// converted to show and firstWave.
			return new model.events.SpawnInfoEvent(((haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[0]) ))) ), ((bool) (global::haxe.lang.Runtime.toBool(arr[1])) ), ((bool) (global::haxe.lang.Runtime.toBool(arr[2])) ));
		}
		
		
		public haxe.root.Array<object> units;
		
		public bool show;
		
		public bool firstWave;
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 652700015:{
					// The incoming value is cast to Array first and then converted to
					// Array<object> through the runtime.
					this.units = ((haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1280496893:{
					this.show = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 96526857:{
					this.firstWave = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				default:{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 652700015:{
					return this.units;
				}
				
				
				case 1280496893:{
					return this.show;
				}
				
				
				case 96526857:{
					return this.firstWave;
				}
				
				
				default:{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("firstWave");
			baseArr.push("show");
			baseArr.push("units");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
