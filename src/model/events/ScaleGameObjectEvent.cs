/*
 * Provides a pooled model entity event named "ScaleGameObjectEvent" that carries a target scale
 * and a duration. When pooling is on and the static s_pool has entries, alloc pops an instance
 * from it; otherwise alloc constructs one. Either way it then writes both fields. free pushes the
 * instance back so a later alloc can reuse it. The __hx_ members let the Haxe runtime reach both
 * fields, and free as a closure or a direct call, by field-name hash.
 */
using System;
namespace model.events{
	public sealed class ScaleGameObjectEvent : model.entity.ModelEntityEvent {
		/// <summary>
		/// Creates the shared pool once for the type, so it exists before alloc or free can use it.
		/// </summary>
		static ScaleGameObjectEvent() {
			unchecked {
				model.events.ScaleGameObjectEvent.s_pool = new haxe.root.Array<object>();
			}
		}
		
		
		public ScaleGameObjectEvent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public ScaleGameObjectEvent() : base(haxe.lang.EmptyObject.EMPTY) {
			model.events.ScaleGameObjectEvent.__hx_ctor_model_events_ScaleGameObjectEvent(this);
		}
		
		
		public static  void __hx_ctor_model_events_ScaleGameObjectEvent(model.events.ScaleGameObjectEvent __temp_me737){
			model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(((model.entity.ModelEntityEvent) (__temp_me737) ), "ScaleGameObjectEvent");
		}
		
		
		public static new haxe.root.Array<object> s_pool;
		
		/// <summary>
		/// A usePool with no value counts as true. Example: alloc(2.0, 0.5, no value) with one
		/// pooled event pops that event and sets targetScale 2.0 and duration 0.5. With usePool
		/// false it always constructs a new event and leaves the pool untouched. A reused event
		/// keeps any other state from its earlier use, because only these two fields are written.
		/// </summary>
		public static  model.events.ScaleGameObjectEvent alloc(double targetScale, double duration, haxe.lang.Null<bool> usePool) {
			unchecked {
				bool pool = ( ((  (usePool.hasValue) )) ? (((bool) (usePool.@value) )) : (true) );
				model.events.ScaleGameObjectEvent evt = null;
				if (( pool && ( global::model.events.ScaleGameObjectEvent.s_pool.length > 0 ) )) {
					evt = ((model.events.ScaleGameObjectEvent) (global::model.events.ScaleGameObjectEvent.s_pool.pop().value) );
				}
				else {
					evt = new model.events.ScaleGameObjectEvent();
				}
				
				evt.targetScale = targetScale;
				evt.duration = duration;
				return evt;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			return new model.events.ScaleGameObjectEvent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Ignores arr, so an event built here has targetScale and duration of 0 until they are
		/// set.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr) {
			return new model.events.ScaleGameObjectEvent();
		}
		
		
		/// <summary>
		/// Each call adds one pool entry without checking whether the instance is already there. An
		/// instance freed twice is returned by two later alloc calls. One still referenced after
		/// free can have its fields overwritten by the next alloc.
		/// </summary>
		public void free() {
			global::model.events.ScaleGameObjectEvent.s_pool.push(((object) (this) ));
		}
		
		
		public double targetScale;
		
		public double duration;
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 153527673:{
					this.targetScale = ((double) (value) );
					return value;
				}
				
				
				case 344854356:{
					this.duration = ((double) (value) );
					return value;
				}
				
				
				default:{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 153527673:{
					this.targetScale = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 344854356:{
					this.duration = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				default:{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 153527673:{
					return this.targetScale;
				}
				
				
				case 344854356:{
					return this.duration;
				}
				
				
				// Asking for free as a field yields a closure bound to this instance rather than
				// calling it.
				case 1136827564:{
					return new haxe.lang.Closure(this, "free", 1136827564);
				}
				
				
				default:{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 153527673:{
					return this.targetScale;
				}
				
				
				case 344854356:{
					return this.duration;
				}
				
				
				default:{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Invoking free by hash returns the instance to the pool and yields null. dynargs is not
		/// read.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			switch (hash) {
				case 1136827564:{
					this.free();
					break;
				}
				
				
				default:{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return null;
		}
		
		
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("duration");
			baseArr.push("targetScale");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
