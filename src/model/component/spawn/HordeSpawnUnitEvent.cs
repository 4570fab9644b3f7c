/*
 * Defines the entity event that carries a count of spawned units, exposed through the runtime's
 * dynamic field protocol. Building with an int runs the static initializer, which sets up the base
 * event under the name "HordeSpawnUnitEvent" and then stores the count in numUnitsSpawned. The
 * EmptyObject constructor and __hx_createEmpty leave the count at 0. Each get and set override
 * recognises a single hash for numUnitsSpawned and hands every other hash to ModelEntityEvent.
 */
namespace model.component.spawn {
	public sealed class HordeSpawnUnitEvent : model.entity.ModelEntityEvent {
		public HordeSpawnUnitEvent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public HordeSpawnUnitEvent(int unitsSpawned) : base(haxe.lang.EmptyObject.EMPTY) {
			model.component.spawn.HordeSpawnUnitEvent.__hx_ctor_model_component_spawn_HordeSpawnUnitEvent(this, unitsSpawned);
		}
		
		
		/// <summary>
		/// The base setup must run before numUnitsSpawned is written, because the base initializer
		/// sets up the event's name. The argument is stored as given, with no range check, so a
		/// negative or zero count is kept as is.
		/// </summary>
		public static void __hx_ctor_model_component_spawn_HordeSpawnUnitEvent(model.component.spawn.HordeSpawnUnitEvent __temp_me648, int unitsSpawned) {
			model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me648, "HordeSpawnUnitEvent");
			__temp_me648.numUnitsSpawned = unitsSpawned;
		}
		
		
		public static object __hx_createEmpty() {
			return new model.component.spawn.HordeSpawnUnitEvent(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			// The count is read from arr[0] through Runtime.toInt.
			return new model.component.spawn.HordeSpawnUnitEvent(haxe.lang.Runtime.toInt(arr[0]));
		}
		
		
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			{
				double __temp_stmt1481 = 0.0;
				switch (hash) {
					case 1984762129:
					{
						// The double is cast to int, so 2.9 becomes 2. The return value is still
						// the original 2.9.
						this.numUnitsSpawned = (int)value;
						__temp_stmt1481 = value;
						break;
					}
					
					
					default:
					{
						__temp_stmt1481 = base.__hx_setField_f(@field, hash, value, handleProperties);
						break;
					}
					
				}
				
				return __temp_stmt1481;
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			{
				object __temp_stmt1482 = null;
				switch (hash) {
					case 1984762129:
					{
						// Runtime.toInt converts the boxed value. The untouched object is what
						// gets returned, not the converted int.
						this.numUnitsSpawned = haxe.lang.Runtime.toInt(value);
						__temp_stmt1482 = value;
						break;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
				return __temp_stmt1482;
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			{
				object __temp_stmt1483 = null;
				switch (hash) {
					case 1984762129:
					{
						__temp_stmt1483 = ( this.numUnitsSpawned );
						break;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
				return __temp_stmt1483;
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			{
				double __temp_stmt1484 = 0.0;
				switch (hash) {
					case 1984762129:
					{
						// The int widens to double without loss, so a numeric read of 5 gives 5.0.
						__temp_stmt1484 = ( this.numUnitsSpawned );
						break;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
				return __temp_stmt1484;
			}
		}
		
		
		/// <summary>
		/// "numUnitsSpawned" is added ahead of whatever the base class appends.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("numUnitsSpawned");
			base.__hx_getFields(baseArr);
		}
		
		
		public int numUnitsSpawned;
		
	}
}
