/*
 * Pools event objects that carry one integer, timeLeft, and exposes that field and the free method
 * to the Haxe runtime's reflection, which looks up fields by hash. alloc takes the most recently
 * freed instance from the static s_pool, or builds a new one if the pool is empty, then overwrites
 * timeLeft. free pushes the instance back for a later alloc. Reuse is last-in first-out and only
 * alloc sets timeLeft, so a caller must stop using an event once it has called free, because the
 * next alloc may hand out the same object with a new value.
 */
using System;
using haxe.lang;
using haxe.root;

namespace model.events{
	public sealed class WallDestroyedEvent : model.entity.ModelEntityEvent {
		
		/// <summary>
		/// One pool for the whole class. Freed events are appended in order and alloc removes from
		/// the end.
		/// </summary>
		public static Array<object> s_pool;
		
		public int timeLeft;
		
		static WallDestroyedEvent() {
			global::model.events.WallDestroyedEvent.s_pool = new global::haxe.root.Array<object>();
		}
		
		
		/// <summary>
		/// Skips the named constructor step, so the base event name is not set. __hx_createEmpty
		/// uses this constructor.
		/// </summary>
		public WallDestroyedEvent(EmptyObject empty) : base(EmptyObject.EMPTY) {
		}
		
		public WallDestroyedEvent() : base(EmptyObject.EMPTY) {
			unchecked {
				global::model.events.WallDestroyedEvent.__hx_ctor_model_events_WallDestroyedEvent(this);
			}
		}
		
		
		public static void __hx_ctor_model_events_WallDestroyedEvent(global::model.events.WallDestroyedEvent __temp_me740){
			unchecked {
				// Passes the literal "WallDestroyedEvent" as the name to the base constructor
				// step.
				global::model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me740, "WallDestroyedEvent");
			}
		}
		
		
		public static global::model.events.WallDestroyedEvent alloc(int timeLeft) {
			unchecked {
				global::model.events.WallDestroyedEvent a = default(global::model.events.WallDestroyedEvent);
				// pop is attempted only on a non-empty pool. For example, after two frees the
				// length is 2, and alloc returns the second freed event and leaves one in the
				// pool.
				if (( global::model.events.WallDestroyedEvent.s_pool.length > 0 )) {
					a = ((global::model.events.WallDestroyedEvent) (global::model.events.WallDestroyedEvent.s_pool.pop().value) );
				}
				else {
					a = new global::model.events.WallDestroyedEvent();
				}
				
				// Set on every alloc, because a pooled instance still holds the value from its
				// previous use.
				a.timeLeft = timeLeft;
				return a;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.events.WallDestroyedEvent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.events.WallDestroyedEvent();
			}
		}
		
		
		public  void free() {
			unchecked {
				global::model.events.WallDestroyedEvent.s_pool.push(this);
			}
		}
		
		
		/// <summary>
		/// A double arriving for timeLeft is truncated by the int cast, so 2.9 is stored as 2. Any
		/// other hash goes to the base class.
		/// </summary>
		public override  double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				int field1 = hash;
				if (( field1 == 1745980084 )) {
					this.timeLeft = ((int) (value) );
					return value;
				}
				else {
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			}
		}
		
		
		public override  object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				int field1 = hash;
				if (( field1 == 1745980084 )) {
					this.timeLeft = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				else {
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}
		
		
		public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1136827564:
					{
						// The closure is bound to this instance, so calling it later frees this
						// particular event.
						return new global::haxe.lang.Closure(this, "free", 1136827564);
					}
					
					
					case 1745980084:
					{
						return this.timeLeft;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override  double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				int field1 = hash;
				if (( field1 == 1745980084 )) {
					return ((double) (this.timeLeft) );
				}
				else {
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}
		
		
		public override  object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				int field1 = hash;
				if (( field1 == 1136827564 )) {
					// free returns nothing, so this branch falls through to return null.
					this.free();
				}
				else {
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
			
			return null;
		}
		
		
		public override  void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				// The own field is pushed before the base class appends its fields.
				baseArr.push("timeLeft");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
	}
}
