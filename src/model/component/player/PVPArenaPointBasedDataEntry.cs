/*
 * Holds two ints, value and arenaPointThreshold, that are shared by the arena-point entry
 * subclasses. Both constructors leave the fields at 0 because the constructor helper has an empty
 * body, so the fields are filled through the reflective setters. The getters and setters convert
 * between the int fields and the double or boxed values used by the dynamic runtime. Hashes that
 * don't match are passed up to HxObject.
 */
namespace model.component.player {
	public class PVPArenaPointBasedDataEntry : haxe.lang.HxObject {
		public PVPArenaPointBasedDataEntry(haxe.lang.EmptyObject empty) {
			unchecked {
			}
		}
		
		
		public PVPArenaPointBasedDataEntry() {
			unchecked {
				global::model.component.player.PVPArenaPointBasedDataEntry.__hx_ctor_model_component_player_PVPArenaPointBasedDataEntry(this);
			}
		}
		
		
		/// <summary>
		/// Subclass helpers call this one, so anything added here runs for every subclass.
		/// </summary>
		public static void __hx_ctor_model_component_player_PVPArenaPointBasedDataEntry(global::model.component.player.PVPArenaPointBasedDataEntry __temp_me558) {
			unchecked {
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.component.player.PVPArenaPointBasedDataEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.player.PVPArenaPointBasedDataEntry();
			}
		}
		
		
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 834174833:
					{
						// The cast truncates toward zero, so 2.7 stores 2; under unchecked, a
						// double outside the int range gives an unspecified result instead of
						// throwing.
						this.value = ((int) (value) );
						// Returns the incoming double (2.7 in the example), not the stored int.
						return value;
					}
					
					
					case 849056546:
					{
						this.arenaPointThreshold = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 834174833:
					{
						// Boxed values go through Runtime.toInt rather than a cast, so a boxed
						// double is converted instead of failing the unboxing.
						this.value = global::haxe.lang.Runtime.toInt(value);
						
						return value;
					}
					
					
					case 849056546:
					{
						this.arenaPointThreshold = global::haxe.lang.Runtime.toInt(value);
						
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 834174833:
					{
						return this.value;
					}
					
					
					case 849056546:
					{
						return this.arenaPointThreshold;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 834174833:
					{
						// Widening an int to double is exact, so reads reproduce the stored int
						// value.
						return ((double) (this.value) );
					}
					
					
					case 849056546:
					{
						return ((double) (this.arenaPointThreshold) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				// Reported order is value, then arenaPointThreshold, then whatever the base adds.
				baseArr.push("value");
				
				baseArr.push("arenaPointThreshold");
				
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public int arenaPointThreshold;
		
		public int value;
	}
}
