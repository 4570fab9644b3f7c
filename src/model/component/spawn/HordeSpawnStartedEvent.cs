/*
 * Defines the entity event that records which wave a horde spawn has started, and gives it the
 * runtime's dynamic field protocol. The int constructor goes through a static initializer that
 * runs the base event setup with the event name and then stores wave. The empty constructor and
 * __hx_createEmpty skip that step, so wave stays 0. Reflective reads and writes are routed by an
 * integer hash: the one matching case handles wave, and any other hash is passed to
 * ModelEntityEvent.
 */
namespace model.component.spawn {
	public sealed class HordeSpawnStartedEvent : model.entity.ModelEntityEvent {
		public HordeSpawnStartedEvent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public HordeSpawnStartedEvent(int w) : base(haxe.lang.EmptyObject.EMPTY) {
			model.component.spawn.HordeSpawnStartedEvent.__hx_ctor_model_component_spawn_HordeSpawnStartedEvent(this, w);
		}
		
		
		/// <summary>
		/// The base setup runs first, with the name "HordeSpawnStartedEvent", and only then is wave
		/// assigned. Instances built through the EmptyObject constructor get neither step unless
		/// this is called on them.
		/// </summary>
		public static void __hx_ctor_model_component_spawn_HordeSpawnStartedEvent(model.component.spawn.HordeSpawnStartedEvent __temp_me647, int w) {
			model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me647, "HordeSpawnStartedEvent");
			__temp_me647.wave = w;
		}
		
		
		public static object __hx_createEmpty() {
			return new model.component.spawn.HordeSpawnStartedEvent(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			// The wave comes from arr[0], converted with Runtime.toInt.
			return new model.component.spawn.HordeSpawnStartedEvent(haxe.lang.Runtime.toInt(arr[0]));
		}
		
		
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			{
				double __temp_stmt1229 = 0.0;
				switch (hash) {
					case 1324508601:
					{
						// The cast truncates toward zero. For example, 3.7 stores 3 in wave, yet
						// the method still returns 3.7, the value it was given.
						this.wave = (int)value;
						__temp_stmt1229 = value;
						break;
					}
					
					
					default:
					{
						// The base result is kept and returned after the switch, which matches the
						// direct return used in the other accessors.
						__temp_stmt1229 = base.__hx_setField_f(@field, hash, value, handleProperties);
						break;
					}
					
				}
				
				return __temp_stmt1229;
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			{
				object __temp_stmt1230 = null;
				switch (hash) {
					case 1324508601:
					{
						this.wave = haxe.lang.Runtime.toInt(value);
						__temp_stmt1230 = value;
						break;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
				return __temp_stmt1230;
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			{
				object __temp_stmt1231 = null;
				switch (hash) {
					case 1324508601:
					{
						__temp_stmt1231 = ( this.wave );
						break;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
				return __temp_stmt1231;
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			{
				double __temp_stmt1232 = 0.0;
				switch (hash) {
					case 1324508601:
					{
						__temp_stmt1232 = ( this.wave );
						break;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
				return __temp_stmt1232;
			}
		}
		
		
		/// <summary>
		/// "wave" is pushed before the base names, so this class's field comes first in the list.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("wave");
			base.__hx_getFields(baseArr);
		}
		
		
		public int wave;
		
	}
}
