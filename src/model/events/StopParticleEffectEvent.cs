/*
 * A pooled event that carries an entity and a prefab name, the same pair ParticleEffectEvent
 * carries. alloc reuses an instance from the static s_pool or creates one and sets both fields.
 * free clears them and returns the instance, and the overrides expose both fields and free to
 * by-name access.
 */
using model.entity;
using math;
using haxe.lang;
using haxe.root;
using model.events;

namespace model.events{
	public class StopParticleEffectEvent : ModelEntityEvent{
		public StopParticleEffectEvent(EmptyObject empty) : base(EmptyObject.EMPTY){
		}
		
		
		public StopParticleEffectEvent() : base(EmptyObject.EMPTY){
			StopParticleEffectEvent.__hx_ctor_model_events_StopParticleEffectEvent(this);
		}
		
		
		public static new object __hx_createEmpty(){
			return new StopParticleEffectEvent(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(Array arr){
			return new StopParticleEffectEvent();
		}
		
		
		/// <summary>
		/// Both arguments are stored as given, null included; neither is checked.
		/// </summary>
		public static StopParticleEffectEvent alloc(ModelEntity attachedObject, string prefab){
			StopParticleEffectEvent a = default(StopParticleEffectEvent);
			if (( StopParticleEffectEvent.s_pool.length > 0 )) {
				a = ( (StopParticleEffectEvent) ( StopParticleEffectEvent.s_pool.pop().value ) );
			}
			else {
				a = new StopParticleEffectEvent();
			}
			
			a.attachedObject = attachedObject;
			a.prefab = prefab;
			return a;
		}
		
		
		public virtual void free(){
			// Clearing both references keeps a pooled instance from holding the entity or the
			// string, and alloc sets them again on reuse. Do not use the instance after this call.
			this.attachedObject = null;
			this.prefab = null;
			global::model.events.StopParticleEffectEvent.s_pool.push(this);
		}
		
		
		public static Array<object> s_pool;
		
		public ModelEntity attachedObject;
		
		public string prefab;
		
		
		static StopParticleEffectEvent(){
			StopParticleEffectEvent.s_pool = new Array<object>();
		}
		
		
		public static void __hx_ctor_model_events_StopParticleEffectEvent(StopParticleEffectEvent __temp_me733){
			// No field needs a starting value: both are references that start as null and alloc
			// assigns them.
			ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me733, "StopParticleEffect");
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 635839811:
				{
					this.attachedObject = ((ModelEntity) (value) );
					return value;
				}
				
				
				case 783733380:
				{
					this.prefab = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 635839811:
				{
					return this.attachedObject;
				}
				
				
				case 783733380:
				{
					return this.prefab;
				}
				
				
				case 1136827564:
				{
					// Reading free by name returns a Closure bound to this instance. Calling it
					// goes through __hx_invokeField, which runs free and returns null.
					return new Closure(this, "free", 1136827564);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, Array dynargs){
			if (( hash == 1136827564 )) {
				this.free();
			}
			else {
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(Array<object> baseArr){
			baseArr.push("prefab");
			baseArr.push("attachedObject");
			base.__hx_getFields(baseArr);
		}
	}
}
