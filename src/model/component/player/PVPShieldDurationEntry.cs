/*
 * Extends PVPDurationEntry with two ints, requiredAttackCount and requiredAttackTimeInHours, both
 * 0 after construction. Construction runs down a chain of helpers: this helper calls
 * PVPDurationEntry's, which calls PVPArenaPointBasedDataEntry's. The reflective overrides match
 * their own two hashes first and pass every other hash upward, so value and arenaPointThreshold
 * stay reachable by name.
 */
namespace model.component.player {
	public class PVPShieldDurationEntry : global::model.component.player.PVPDurationEntry {
		public PVPShieldDurationEntry(haxe.lang.EmptyObject empty) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// EMPTY keeps every base constructor inert; the helper call below runs each level's
		/// initialization exactly once.
		/// </summary>
		public PVPShieldDurationEntry() : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
			unchecked {
				global::model.component.player.PVPShieldDurationEntry.__hx_ctor_model_component_player_PVPShieldDurationEntry(this);
			}
		}
		
		
		public static void __hx_ctor_model_component_player_PVPShieldDurationEntry(global::model.component.player.PVPShieldDurationEntry __temp_me560) {
			unchecked {
				global::model.component.player.PVPDurationEntry.__hx_ctor_model_component_player_PVPDurationEntry(((global::model.component.player.PVPDurationEntry) (__temp_me560) ));
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.component.player.PVPShieldDurationEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.player.PVPShieldDurationEntry();
			}
		}
		
		
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1195933910:
					{
						// Truncating cast: 1.9 stores 1, and the incoming 1.9 is what is returned.
						this.requiredAttackTimeInHours = ((int) (value) );
						return value;
					}
					
					
					case 776231112:
					{
						this.requiredAttackCount = ((int) (value) );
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
					case 1195933910:
					{
						// Boxed input is converted by Runtime.toInt; the original object is
						// returned unchanged.
						this.requiredAttackTimeInHours = global::haxe.lang.Runtime.toInt(value);
						
						return value;
					}
					
					
					case 776231112:
					{
						this.requiredAttackCount = global::haxe.lang.Runtime.toInt(value);
						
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
					case 1195933910:
					{
						return this.requiredAttackTimeInHours;
					}
					
					
					case 776231112:
					{
						return this.requiredAttackCount;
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
					case 1195933910:
					{
						// Exact int-to-double widening, as in the base class getters.
						return ((double) (this.requiredAttackTimeInHours) );
					}
					
					
					case 776231112:
					{
						return ((double) (this.requiredAttackCount) );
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
				// Full reported order: requiredAttackTimeInHours, requiredAttackCount,
				// durationInHours, value, arenaPointThreshold.
				baseArr.push("requiredAttackTimeInHours");
				
				baseArr.push("requiredAttackCount");
				
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Default 0 until set; it is reachable only through the public field or the reflective
		/// setters.
		/// </summary>
		public int requiredAttackCount;
		
		public int requiredAttackTimeInHours;
	}
}
