/*
 * Runs an ability that needs no target and restarts itself whenever it goes idle, so it keeps
 * running without the usual readiness check. Construction runs the base ability constructor and
 * then clears requiresTarget. readyToStart always refuses, which leaves onUpdate as the only start
 * path. After the base update, onUpdate checks for the Inactive state, refills m_repeatsLeft from
 * repeatCount and calls start_.
 */
namespace model.component.ai.ability {
	public class AuraAbilityComponent : model.component.ai.ability.AbilityComponent {
		public AuraAbilityComponent( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public AuraAbilityComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::model.component.ai.ability.AuraAbilityComponent.__hx_ctor_model_component_ai_ability_AuraAbilityComponent(this);
			}
		}
		
		
		/// <summary>
		/// The base constructor runs first, so setting requiresTarget to false here overrides any
		/// default the base assigns.
		/// </summary>
		public static void __hx_ctor_model_component_ai_ability_AuraAbilityComponent(global::model.component.ai.ability.AuraAbilityComponent __temp_me382){
			unchecked {
				global::model.component.ai.ability.AbilityComponent.__hx_ctor_model_component_ai_ability_AbilityComponent(__temp_me382);
				__temp_me382.requiresTarget = false;
			}
		}
		
		
		public static new int ___deflatable_version() {
			unchecked {
				return 0;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.component.ai.ability.AuraAbilityComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.ai.ability.AuraAbilityComponent();
			}
		}
		
		
		/// <summary>
		/// Always false, so the shared readiness-based start never launches this ability; only the
		/// restart in onUpdate does.
		/// </summary>
		public override bool readyToStart(global::haxe.lang.Null<bool> repeating) {
			unchecked {
				return false;
			}
		}
		
		
		public override void onUpdate(double deltaTime) {
			unchecked {
				base.onUpdate(deltaTime);
				// The check comes after base.onUpdate, so it sees the state exactly as this
				// frame's base update left it.
				if (( global::model.component.ai.ability.AbilityState.Inactive.Equals(this.state) )) {
					// m_repeatsLeft is reset before start_, so each restart gets the full
					// repeatCount.
					this.m_repeatsLeft = this.repeatCount;
					this.start_();
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic lookup by field hash: each overridden method comes back as a closure bound to
		/// this instance, and any other hash goes to the base lookup.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1722973320:
					{
						return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
					}
					
					
					case 138177220:
					{
						return new global::haxe.lang.Closure(this, "readyToStart", 138177220);
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
	}
}
