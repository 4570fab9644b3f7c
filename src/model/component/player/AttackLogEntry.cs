/*
 * Records one attack as a pair: who attacked, as an AttackerType value, and a double time. The
 * typed constructor forwards to the static __hx_ctor_ helper, which assigns both fields. The
 * EmptyObject constructor, used by __hx_createEmpty, leaves them at their defaults. The get and
 * set overrides match on the precomputed hash rather than the field string, and pass any hash they
 * don't handle to the base class.
 */
namespace model.component.player {
	public class AttackLogEntry : haxe.lang.HxObject {
		/// <summary>
		/// Leaves attackerType null and time at 0, so the fields must be filled afterwards, for
		/// example through __hx_setField.
		/// </summary>
		public AttackLogEntry(haxe.lang.EmptyObject empty) {
			unchecked {
			}
		}
		
		
		public AttackLogEntry(global::model.component.player.AttackerType attackerType, double time) {
			unchecked {
				global::model.component.player.AttackLogEntry.__hx_ctor_model_component_player_AttackLogEntry(this, attackerType, time);
			}
		}
		
		
		public static void __hx_ctor_model_component_player_AttackLogEntry(global::model.component.player.AttackLogEntry __temp_me562, global::model.component.player.AttackerType attackerType, double time) {
			unchecked {
				__temp_me562.attackerType = attackerType;
				
				__temp_me562.time = time;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.component.player.AttackLogEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.player.AttackLogEntry(((global::model.component.player.AttackerType) (arr[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ));
			}
		}
		
		
		/// <summary>
		/// Double path: only time is numeric, so the attackerType hash is not matched here and goes
		/// to the base.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1291635725:
					{
						return this.time = value;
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
					case 1291635725:
					{
						// Returns the incoming object rather than the converted double that is
						// stored.
						this.time = global::haxe.lang.Runtime.toDouble(value);
						
						return value;
					}
					
					
					case 454996879:
					{
						this.attackerType = ((global::model.component.player.AttackerType) (value) );
						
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
					case 1291635725:
					{
						return this.time;
					}
					
					
					case 454996879:
					{
						return this.attackerType;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Unboxed read path; it covers time only, as in __hx_setField_f.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1291635725:
					{
						return this.time;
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
				// Own names are pushed before the base call, so they come before any inherited
				// names in baseArr.
				baseArr.push("time");
				
				baseArr.push("attackerType");
				
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public global::model.component.player.AttackerType attackerType;
		
		public double time;
	}
}
