/*
 * Provides a pooled model entity event named "UnitHitEvent" that records which Faction a hit unit
 * belongs to. alloc takes an event from the static s_pool whenever it has entries, and constructs
 * a new one only when the pool is empty. free pushes the event back into the pool. The remaining
 * overrides let the Haxe runtime reach unitFaction and free by field-name hash.
 */
using System;
namespace model.events{
	public sealed class UnitHitEvent : model.entity.ModelEntityEvent {
		static UnitHitEvent() {
			unchecked {
				model.events.UnitHitEvent.s_pool = new haxe.root.Array<object>();
			}
		}
		
		
		public UnitHitEvent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public UnitHitEvent() : base(haxe.lang.EmptyObject.EMPTY) {
			model.events.UnitHitEvent.__hx_ctor_model_events_UnitHitEvent(this);
		}
		
		
		public static  void __hx_ctor_model_events_UnitHitEvent(model.events.UnitHitEvent __temp_me739){
			model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(((model.entity.ModelEntityEvent) (__temp_me739) ), "UnitHitEvent");
		}
		
		
		public static new haxe.root.Array<object> s_pool;
		
		/// <summary>
		/// Unlike the scale event, there is no option to bypass the pool. Only unitFaction is
		/// written, so a reused event keeps any other state it carried before it was freed.
		/// </summary>
		public static  model.events.UnitHitEvent alloc(Faction unitFaction) {
			unchecked {
				model.events.UnitHitEvent evt = null;
				if (( global::model.events.UnitHitEvent.s_pool.length > 0 )) {
					evt = ((model.events.UnitHitEvent) (global::model.events.UnitHitEvent.s_pool.pop().value) );
				}
				else {
					evt = new model.events.UnitHitEvent();
				}
				
				evt.unitFaction = unitFaction;
				return evt;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			return new model.events.UnitHitEvent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(haxe.root.Array arr) {
			// Ignores arr, so unitFaction stays at its default Faction value until it is set.
			return new model.events.UnitHitEvent();
		}
		
		
		/// <summary>
		/// Adds this instance to the pool without checking for an existing entry. After this call,
		/// any later alloc may hand the same object out with a new faction.
		/// </summary>
		public void free() {
			global::model.events.UnitHitEvent.s_pool.push(((object) (this) ));
		}
		
		
		public Faction unitFaction;
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1789592184:{
					// The value is unboxed as int and then converted to Faction. A value that
					// cannot be unboxed to int throws at this cast.
					this.unitFaction = ((Faction) (((int) (value) )) );
					return value;
				}
				
				
				default:{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1789592184:{
					return this.unitFaction;
				}
				
				
				// Asking for free as a field returns a closure bound to this instance instead of
				// pooling it.
				case 1136827564:{
					return new haxe.lang.Closure(this, "free", 1136827564);
				}
				
				
				default:{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Invoking free by hash pools the instance and yields null, without reading dynargs.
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
			baseArr.push("unitFaction");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
