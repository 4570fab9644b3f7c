/*
 * Defines the event queued for an entity when a trigger matches, carrying a TriggerType and a time
 * offset. Instances are recycled through a static pool. alloc reuses a pooled event when one
 * exists and otherwise constructs one, and free returns an event to the pool. Dynamic accessors
 * expose triggerType and timeOffset by hash and expose free as a callable closure.
 */
namespace model.component.trigger {
	sealed public class TriggerEvent : model.entity.ModelEntityEvent {
		
		public TriggerEvent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public TriggerEvent() : base(haxe.lang.EmptyObject.EMPTY) {
			unsafe {
				model.component.trigger.TriggerEvent.__hx_ctor_model_component_trigger_TriggerEvent(this);
			}
		}
		
		
		/// <summary>
		/// The pool starts empty, so the first allocations always construct new events.
		/// </summary>
		static TriggerEvent() {
			unchecked {
				unsafe {
					model.component.trigger.TriggerEvent.s_pool = new haxe.root.Array<object>();
				}
			}
		}
		
		
		/// <summary>
		/// Passes the fixed type name "TriggerEvent" to the base event setup.
		/// </summary>
		public static void __hx_ctor_model_component_trigger_TriggerEvent(model.component.trigger.TriggerEvent __temp_me680) {
			unchecked {
				unsafe {
					model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me680, "TriggerEvent");
				}
			}
		}
		
		
		/// <summary>
		/// Pops the most recently freed event if the pool is non-empty and otherwise builds a new
		/// one. Only timeOffset and triggerType are overwritten, so other fields of a reused event
		/// keep their previous values until the caller sets them.
		/// </summary>
		public static model.component.trigger.TriggerEvent alloc(double timeOffset, model.component.trigger.TriggerType triggerType) {
			unchecked {
				unsafe {
					model.component.trigger.TriggerEvent result = default(model.component.trigger.TriggerEvent);
					if (( model.component.trigger.TriggerEvent.s_pool.length > 0 )) {
						result = ((model.component.trigger.TriggerEvent) (model.component.trigger.TriggerEvent.s_pool.pop().value) );
					}
					else {
						result = new model.component.trigger.TriggerEvent();
					}
					
					result.timeOffset = timeOffset;
					result.triggerType = triggerType;
					return result;
				}
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				unsafe {
					return new model.component.trigger.TriggerEvent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
				}
			}
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			unchecked {
				unsafe {
					return new model.component.trigger.TriggerEvent();
				}
			}
		}
		
		
		/// <summary>
		/// Pushes this event back for reuse by a later alloc. Nothing is cleared here; alloc and
		/// its caller overwrite the fields they need.
		/// </summary>
		public void free() {
			unchecked {
				unsafe {
					model.component.trigger.TriggerEvent.s_pool.push(this);
				}
			}
		}
		
		
		/// <summary>
		/// Numeric setter for the one double field; other hashes go to the base event.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				unsafe {
					if (( hash == 2114510720 )) {
						this.timeOffset = value;
						return value;
					}
					else {
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				unsafe {
					switch (hash) {
						case 117469202:
						{
							this.triggerType = ((model.component.trigger.TriggerType) (value) );
							return value;
						}
						
						
						case 2114510720:
						{
							this.timeOffset = global::haxe.lang.Runtime.toDouble(value);
							return value;
						}
						
						
						default:
						{
							return base.__hx_setField(field, hash, value, handleProperties);
						}
						
					}
				}
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				unsafe {
					switch (hash) {
						case 1136827564:
						{
							return ((haxe.lang.Function) (new haxe.lang.Closure(this, "free", 1136827564)) );
						}
						
						
						case 117469202:
						{
							return this.triggerType;
						}
						
						
						case 2114510720:
						{
							return this.timeOffset;
						}
						
						
						default:
						{
							return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
						}
						
					}
				}
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				unsafe {
					if (( hash == 2114510720 )) {
						return this.timeOffset;
					}
					else {
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// free is the only method dispatched here, and it returns null because it produces no
		/// value.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			unchecked {
				unsafe {
					if (( hash == 1136827564 )) {
						this.free();
					}
					else {
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
					return default(object);
				}
			}
		}
		
		
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			unchecked {
				unsafe {
					baseArr.push("triggerType");
					baseArr.push("timeOffset");
					base.__hx_getFields(baseArr);
				}
			}
		}
		
		
		/// <summary>
		/// Shared by all TriggerEvents; its length is the number of events available for reuse.
		/// </summary>
		public static haxe.root.Array<object> s_pool;
		
		public double timeOffset;
		
		public model.component.trigger.TriggerType triggerType;
		
	}
}
