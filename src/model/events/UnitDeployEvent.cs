/*
 * An entity event named "UnitDeployEvent" that holds one flag, deployed, fixed in the constructor.
 * It has no pool, so each event is a new object. The other members let the Haxe runtime create the
 * event from an argument array and get or set deployed by name hash.
 */
using System;
using haxe.lang;
using model.entity;
using haxe.root;

namespace model.events{
	public sealed class UnitDeployEvent : global::model.entity.ModelEntityEvent {
		/// <summary>
		/// Skips the constructor body, so deployed stays false and the event name is not passed to
		/// the base initializer.
		/// </summary>
		public UnitDeployEvent(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
		}
		public UnitDeployEvent(bool deployed): base(haxe.lang.EmptyObject.EMPTY){
			unchecked {
				#line 13 "Hax++/model/events/UnitDeployEvent.hx"
				global::model.events.UnitDeployEvent.__hx_ctor_model_events_UnitDeployEvent(this, deployed);
			}
			#line default
		}
		
		
		/// <summary>
		/// Runs the base initializer with the event name before deployed is stored.
		/// </summary>
		public static   void __hx_ctor_model_events_UnitDeployEvent(model.events.UnitDeployEvent __temp_me724, bool deployed){
			unchecked {
				#line 14 "Hax++/model/events/UnitDeployEvent.hx"
				global::model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me724, "UnitDeployEvent");
				#line 15 "Hax++/model/events/UnitDeployEvent.hx"
				__temp_me724.deployed = deployed;
			}
			#line default
		}
		
		
		public static new   object __hx_createEmpty(){
			unchecked {
				#line 13 "Hax++/model/events/UnitDeployEvent.hx"
				return new global::model.events.UnitDeployEvent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Reads deployed from arr[0] through Runtime.toBool, so a non-bool element is coerced, not
		/// cast.
		/// </summary>
		public static new   object __hx_create(global::haxe.root.Array arr){
			unchecked {
				#line 13 "Hax++/model/events/UnitDeployEvent.hx"
				return new global::model.events.UnitDeployEvent(((bool) (global::haxe.lang.Runtime.toBool(arr[0])) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Coerces the value with Runtime.toBool before storing it, but returns the unconverted
		/// value.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked {
				#line 13 "Hax++/model/events/UnitDeployEvent.hx"
				switch (hash) {
					case 10901062:
					{
						this.deployed = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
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
		/// Returns deployed boxed; other hashes go to the base.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				#line 13 "Hax++/model/events/UnitDeployEvent.hx"
				switch (hash) {
					case 10901062:
					{
						return this.deployed;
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
		/// Adds deployed to the field list ahead of the base class's fields.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unchecked {
				#line 13 "Hax++/model/events/UnitDeployEvent.hx"
				baseArr.push("deployed");
				#line 13 "Hax++/model/events/UnitDeployEvent.hx"
				base.__hx_getFields(baseArr);
			}
			#line default
		}
		
		
		public  bool deployed;
	}
}
