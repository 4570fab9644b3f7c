/*
 * A non-pooled entity event named "HordeDeployEvent" that holds one flag, started, set when it is
 * constructed. Beside the constructor, the code only lets the Haxe runtime build the event from an
 * argument array and read or write started by name hash.
 */
using System;
using haxe.lang;
using model.entity;
using haxe.root;

namespace model.events{
	public sealed class HordeDeployEvent : global::model.entity.ModelEntityEvent {
		/// <summary>
		/// Skips the constructor body, so started stays false and the event name is not passed to
		/// the base initializer.
		/// </summary>
		public HordeDeployEvent(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
		}
		/// <summary>
		/// s becomes started; this class has no pool or alloc, so each event is a new object made
		/// with new.
		/// </summary>
		public HordeDeployEvent(bool s): base(haxe.lang.EmptyObject.EMPTY){
			unchecked {
				#line 12 "Hax++/model/events/HordeDeployEvent.hx"
				global::model.events.HordeDeployEvent.__hx_ctor_model_events_HordeDeployEvent(this, s);
			}
			#line default
		}
		
		
		public static   void __hx_ctor_model_events_HordeDeployEvent(model.events.HordeDeployEvent __temp_me725, bool s){
			unchecked {
				#line 13 "Hax++/model/events/HordeDeployEvent.hx"
				// The base initializer receives the event name before the flag is stored.
				global::model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me725, "HordeDeployEvent");
				#line 14 "Hax++/model/events/HordeDeployEvent.hx"
				__temp_me725.started = s;
			}
			#line default
		}
		
		
		public static new   object __hx_createEmpty(){
			unchecked {
				#line 12 "Hax++/model/events/HordeDeployEvent.hx"
				return new global::model.events.HordeDeployEvent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Takes started from arr[0] through Runtime.toBool, so a non-bool element is coerced, not
		/// cast.
		/// </summary>
		public static new   object __hx_create(global::haxe.root.Array arr){
			unchecked {
				#line 12 "Hax++/model/events/HordeDeployEvent.hx"
				return new global::model.events.HordeDeployEvent(((bool) (global::haxe.lang.Runtime.toBool(arr[0])) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Converts the incoming value with Runtime.toBool before storing it, but returns the
		/// original value, not the converted bool.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked {
				#line 12 "Hax++/model/events/HordeDeployEvent.hx"
				switch (hash) {
					case 890972481:
					{
						this.started = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		/// <summary>
		/// Returns started boxed; other hashes go to the base.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				#line 12 "Hax++/model/events/HordeDeployEvent.hx"
				switch (hash) {
					case 890972481:
					{
						return this.started;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		/// <summary>
		/// Adds started to the field list ahead of the base class's fields.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unchecked {
				#line 12 "Hax++/model/events/HordeDeployEvent.hx"
				baseArr.push("started");
				#line 12 "Hax++/model/events/HordeDeployEvent.hx"
				base.__hx_getFields(baseArr);
			}
			#line default
		}
		
		
		public  bool started;
	}
}
