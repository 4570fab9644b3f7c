/*
 * Callback, bound to one AbilityComponent, that reacts to animation trigger data: when the trigger
 * type has index 4 and its first parameter is "attack", it picks the position matching the parent
 * sprite's current facing and runs the ability's execute there. Other triggers are ignored.
 */
using System;
 using haxe.lang;
namespace model.component.ai.ability{
	public class AbilityComponent_start__319__Fun : haxe.lang.Function {
		
		public AbilityComponent _g1;
		
		/// <summary>
		/// Arity 1 and type 0 for the haxe Function base.
		/// </summary>
		public AbilityComponent_start__319__Fun(AbilityComponent _g1) : base(1, 0) {
			this._g1 = _g1;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The single argument arrives as the object or, when undefined, as the float.
			model.component.anim.AnimationTriggerData _g = ((model.component.anim.AnimationTriggerData) (global::haxe.lang.Runtime.undefined == __fn_dyn1?(object) __fn_float1:__fn_dyn1) );
			model.component.trigger.TriggerType _g2 = _g.type;
			int __temp_switch1 = _g2.index;
			switch (__temp_switch1) {
				case 4:
				{
					string __temp_switch2 = (( global::haxe.lang.Runtime.toString(_g2.@params[0])));
					int __temp_switch3;
					if (System.String.Equals(__temp_switch2, "attack")) {
						__temp_switch3 = 0;
					}
					else {
						__temp_switch3 = -1;
					}
					
					switch (__temp_switch3) {
						case 0:
						{
							int dir = 0;
							{
								model.component.visual.SpriteComponent _this = this._g1.m_parentSprite;
								// Without current oriented data, the direction falls back to 0.
								dir = ( (( _this.animator.currentData.data != default(model.component.anim.OrientedAnimationData) )) ?(_this.animator.currentData.data.direction) : (0) );
							}
							
							// The positions list must hold an entry at that direction index.
							this._g1.execute(((math.Vec2D) (_g.positions[dir]) ));
							break;
						}
					
					}
					
					break;
				}
			
			}
			
			// No result is produced, so this returns null.
			return default(object);
		}
		
		
	}
}
