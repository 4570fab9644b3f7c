/*
 * Defines the event that warns of an upcoming horde spawn. It carries a duration as a double and
 * mutationTypes, a string-to-int map. Building with values runs the static initializer: base setup
 * under the name "HordeSpawnWarningEvent", then both fields are assigned. The EmptyObject path
 * leaves duration at 0.0 and mutationTypes null. The numeric accessors only handle duration, so a
 * numeric read or write of mutationTypes falls through to ModelEntityEvent. The object accessors
 * handle both fields.
 */
namespace model.component.spawn {
	public sealed class HordeSpawnWarningEvent : model.entity.ModelEntityEvent {
		public HordeSpawnWarningEvent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public HordeSpawnWarningEvent(double duration, haxe.ds.StringMap<int> mutationTypes) : base(haxe.lang.EmptyObject.EMPTY) {
			model.component.spawn.HordeSpawnWarningEvent.__hx_ctor_model_component_spawn_HordeSpawnWarningEvent(this, duration, mutationTypes);
		}
		
		
		/// <summary>
		/// Both fields are assigned after the base setup, and the map is stored as passed,
		/// including null.
		/// </summary>
		public static void __hx_ctor_model_component_spawn_HordeSpawnWarningEvent(model.component.spawn.HordeSpawnWarningEvent __temp_me646, double duration, haxe.ds.StringMap<int> mutationTypes) {
			model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me646, "HordeSpawnWarningEvent");
			__temp_me646.duration = duration;
			__temp_me646.mutationTypes = mutationTypes;
		}
		
		
		public static object __hx_createEmpty() {
			return new model.component.spawn.HordeSpawnWarningEvent(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			// The map in arr[1] is first cast to the untyped StringMap and then converted with
			// __hx_cast<int>. A non-null arr[1] of any other type fails that C# cast with
			// InvalidCastException.
			return new model.component.spawn.HordeSpawnWarningEvent(haxe.lang.Runtime.toDouble(arr[0]), (haxe.ds.StringMap<int>)haxe.ds.StringMap<object>.__hx_cast<int>((haxe.ds.StringMap)arr[1]));
		}
		
		
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			{
				double __temp_stmt491 = 0.0;
				switch (hash) {
					case 344854356:
					{
						// Duration is stored without truncation, unlike the int fields of the
						// sibling events, so 1.5 stays 1.5.
						this.duration = value;
						__temp_stmt491 = value;
						break;
					}
					
					
					default:
					{
						// The mutationTypes hash has no case here, so a numeric write to it is
						// decided by the base class.
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
				return __temp_stmt491;
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			{
				object __temp_stmt492 = null;
				switch (hash) {
					case 344854356:
					{
						this.duration = haxe.lang.Runtime.toDouble(value);
						__temp_stmt492 = value;
						break;
					}
					
					
					case 1016070288:
					{
						// This uses the same two-step cast as __hx_create. The returned value is
						// the original object passed in, not the converted map.
						this.mutationTypes = (haxe.ds.StringMap<int>)haxe.ds.StringMap<object>.__hx_cast<int>((haxe.ds.StringMap)value);
						__temp_stmt492 = value;
						break;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
				return __temp_stmt492;
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			{
				object __temp_stmt493 = null;
				switch (hash) {
					case 344854356:
					{
						__temp_stmt493 = ( this.duration );
						break;
					}
					
					
					case 1016070288:
					{
						// The map is returned as the stored object. A null map yields null.
						__temp_stmt493 = ( this.mutationTypes );
						break;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
				return __temp_stmt493;
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			{
				double __temp_stmt494 = 0.0;
				switch (hash) {
					case 344854356:
					{
						__temp_stmt494 = this.duration;
						break;
					}
					
					
					// mutationTypes is not numeric, so it is resolved by the base class like any
					// unknown hash.
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
				return __temp_stmt494;
			}
		}
		
		
		/// <summary>
		/// The names are pushed as mutationTypes then duration, both ahead of the base fields.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("mutationTypes");
			baseArr.push("duration");
			base.__hx_getFields(baseArr);
		}
		
		
		public double duration;
		
		public haxe.ds.StringMap<int> mutationTypes;
		
	}
}
