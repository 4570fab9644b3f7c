/*
 * Holds an ability that needs no target and is flagged for use upon death. Executing it only sets
 * exploded to true, a flag other code can read or write through the dynamic field accessors. The
 * constructor clears exploded, runs the base ability constructor, and then sets useUponDeath and
 * requiresTarget, so these two values override whatever the base assigns.
 */
using System;


namespace model.component.ai.ability {
	public sealed class DeathExplosionAbilityComponent : model.component.ai.ability.AbilityComponent {
		public DeathExplosionAbilityComponent( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public DeathExplosionAbilityComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::model.component.ai.ability.DeathExplosionAbilityComponent.__hx_ctor_model_component_ai_ability_DeathExplosionAbilityComponent(this);
			}
		}
		
		
		public static void __hx_ctor_model_component_ai_ability_DeathExplosionAbilityComponent(global::model.component.ai.ability.DeathExplosionAbilityComponent __temp_me385){
			unchecked {
				{
					// exploded is cleared before the base constructor runs; useUponDeath and
					// requiresTarget are set afterwards so that the base cannot overwrite them.
					__temp_me385.exploded = false;
					global::model.component.ai.ability.AbilityComponent.__hx_ctor_model_component_ai_ability_AbilityComponent(__temp_me385);
					__temp_me385.useUponDeath = true;
					__temp_me385.requiresTarget = false;
				}
			}
		}
		
		
		public static new int ___deflatable_version() {
			unchecked {
				return 0;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.component.ai.ability.DeathExplosionAbilityComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.ai.ability.DeathExplosionAbilityComponent();
			}
		}
		
		
		/// <summary>
		/// Ignores targets and offset entirely. Repeated execution just leaves the flag true.
		/// </summary>
		public override void onExecute(global::haxe.root.Array<object> targets, global::math.Vec2D offset) {
			unchecked {
				this.exploded = true;
			}
		}
		
		
		/// <summary>
		/// The exploded hash converts the value with Runtime.toBool; other hashes are handled by
		/// the base ability.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				int __temp_hash130 = hash;
				if (( __temp_hash130 == 1340123491 )) {
					this.exploded = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				else {
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// onExecute comes back as a bound closure and exploded as a boxed bool; other hashes fall
		/// through to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 599245526:
					{
						return new global::haxe.lang.Closure(this, "onExecute", 599245526);
					}
					
					
					case 1340123491:
					{
						return this.exploded;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// exploded is listed before the base fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("exploded");
				base.__hx_getFields(baseArr);
			}
		}

		
		/// <summary>
		/// Stays false from construction until the first onExecute; nothing in this class sets it
		/// back to false.
		/// </summary>
		public bool exploded;
	}
}
