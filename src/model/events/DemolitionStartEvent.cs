/*
 * A pooled entity event named "DemolitionStartEvent" that carries one value, demolitionTime. alloc
 * pops a recycled instance from the static s_pool when one is available, or constructs a new one
 * otherwise, and in both cases sets demolitionTime. free pushes the instance back for a later
 * alloc to reuse. The other members give the Haxe runtime access by name hash to read, write and
 * call demolitionTime and free.
 */
using System;
using haxe.lang;
using model.entity;
using haxe.root;

namespace model.events{
	public sealed class DemolitionStartEvent : global::model.entity.ModelEntityEvent {
		/// <summary>
		/// Does not run __hx_ctor_model_events_DemolitionStartEvent, so the event name is never
		/// passed to the base initializer for an instance from __hx_createEmpty.
		/// </summary>
		public DemolitionStartEvent(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
		}
		public DemolitionStartEvent(): base(haxe.lang.EmptyObject.EMPTY){
			unchecked {
				#line 13 "Hax++/model/events/DemolitionStartEvent.hx"
				global::model.events.DemolitionStartEvent.__hx_ctor_model_events_DemolitionStartEvent(this);
			}
			#line default
		}
		
		
		/// <summary>
		/// Creates the empty pool so that the length check in alloc never reads null.
		/// </summary>
		static DemolitionStartEvent(){
			unchecked {
				#line 10 "Hax++/model/events/DemolitionStartEvent.hx"
				global::model.events.DemolitionStartEvent.s_pool = new global::haxe.root.Array<object>();
			}
			#line default
		}
		
		
		/// <summary>
		/// Only passes the event name to the base initializer; demolitionTime keeps its default of
		/// 0 until alloc sets it.
		/// </summary>
		public static   void __hx_ctor_model_events_DemolitionStartEvent(model.events.DemolitionStartEvent __temp_me723){
			unchecked {
				#line 14 "Hax++/model/events/DemolitionStartEvent.hx"
				global::model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me723, "DemolitionStartEvent");
			}
			#line default
		}
		
		
		/// <summary>
		/// Example: on an empty pool, alloc(2.5) constructs an event with demolitionTime 2.5. After
		/// free, the next alloc(4.0) returns that same object with demolitionTime 4.0.
		/// </summary>
		public static   global::model.events.DemolitionStartEvent alloc(double demolitionTime){
			unchecked {
				#line 17 "Hax++/model/events/DemolitionStartEvent.hx"
				global::model.events.DemolitionStartEvent event_ = default(global::model.events.DemolitionStartEvent);
				#line 18 "Hax++/model/events/DemolitionStartEvent.hx"
				// Only the object is reused; demolitionTime, the one field declared here, is
				// overwritten below.
				if (( global::model.events.DemolitionStartEvent.s_pool.length > 0 )) {
					#line 19 "Hax++/model/events/DemolitionStartEvent.hx"
					event_ = ((global::model.events.DemolitionStartEvent) (global::model.events.DemolitionStartEvent.s_pool.pop().value) );
				}
				else {
					#line 22 "Hax++/model/events/DemolitionStartEvent.hx"
					event_ = new global::model.events.DemolitionStartEvent();
				}
				#line 23 "Hax++/model/events/DemolitionStartEvent.hx"
				event_.demolitionTime = demolitionTime;
				#line 24 "Hax++/model/events/DemolitionStartEvent.hx"
				return event_;
			}
			#line default
		}
		
		
		public static new   object __hx_createEmpty(){
			unchecked {
				#line 13 "Hax++/model/events/DemolitionStartEvent.hx"
				return new global::model.events.DemolitionStartEvent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Ignores arr and returns a fully constructed event with demolitionTime 0.
		/// </summary>
		public static new   object __hx_create(global::haxe.root.Array arr){
			unchecked {
				#line 13 "Hax++/model/events/DemolitionStartEvent.hx"
				return new global::model.events.DemolitionStartEvent();
			}
			#line default
		}
		
		
		/// <summary>
		/// Puts the event back without resetting it; the caller must stop using it, because a later
		/// alloc hands the same object out again.
		/// </summary>
		public   void free(){
			unchecked {
				#line 29 "Hax++/model/events/DemolitionStartEvent.hx"
				global::model.events.DemolitionStartEvent.s_pool.push(this);
			}
			#line default
		}
		
		
		/// <summary>
		/// Float write path: the double is stored into demolitionTime as it is.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			unchecked {
				#line 13 "Hax++/model/events/DemolitionStartEvent.hx"
				switch (hash) {
					case 2092377697:
					{
						this.demolitionTime = value;
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked {
				#line 13 "Hax++/model/events/DemolitionStartEvent.hx"
				switch (hash) {
					case 2092377697:
					{
						this.demolitionTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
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
		/// Returns demolitionTime boxed, or a Closure bound to this for free; other hashes go to
		/// the base.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				#line 13 "Hax++/model/events/DemolitionStartEvent.hx"
				switch (hash) {
					case 2092377697:
					{
						return this.demolitionTime;
					}
					
					
					case 1136827564:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "free", 1136827564)) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			unchecked {
				#line 13 "Hax++/model/events/DemolitionStartEvent.hx"
				switch (hash) {
					case 2092377697:
					{
						return this.demolitionTime;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		/// <summary>
		/// free through a dynamic call returns null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			unchecked {
				#line 13 "Hax++/model/events/DemolitionStartEvent.hx"
				switch (hash) {
					case 1136827564:
					{
						this.free();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#line default
				return default(object);
			}
			#line default
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unchecked {
				#line 13 "Hax++/model/events/DemolitionStartEvent.hx"
				baseArr.push("demolitionTime");
				#line 13 "Hax++/model/events/DemolitionStartEvent.hx"
				base.__hx_getFields(baseArr);
			}
			#line default
		}
		
		
		/// <summary>
		/// Holds freed events for every instance, last in first out.
		/// </summary>
		public static new    haxe.root.Array<object> s_pool;
		
		public  double demolitionTime;
	}
}
