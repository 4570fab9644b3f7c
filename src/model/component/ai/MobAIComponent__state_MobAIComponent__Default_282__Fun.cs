/*
 * Picks the next state for a mob in its default behaviour by testing conditions in a fixed
 * priority order. The order is: being melee-attacked, needing to retreat, having a live pursue
 * target while aggressive, having an ability that wants to perch, and being able to rally. The
 * first match wins and at most one gotoState call is made. If nothing matches, the mob stays in
 * its current state.
 */
using System;

namespace model.component.ai {
	using model.component.ai.ability;
	using model.component.player;
	using model.component.steering;
	using model.component.space.body;
	using model.component.space;
	using model.component.physics;
	using model.component.visual;
	using model.component;
	using model.entity;
	using model.events;
	using model.component.ui;
	using haxe.root;

	public class MobAIComponent__state_MobAIComponent__Default_282__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__Default_282__Fun(global::model.component.ai.MobAIComponent self) : base(0, 0) {
			this.self = self;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		public override object __hx_invoke0_o() {
			// Melee attackers take priority. A mob with any attacker goes to InMelee without the
			// retreat or rally checks being made.
			if (( this.self.mobsMeleeAttackingMe.m_array.length != 0 )) {
				this.self.gotoState("InMelee", default(global::haxe.lang.Null<bool>));
			}
			
			else {
				if (this.self.shouldRetreat()) {
					this.self.gotoState("Retreating", default(global::haxe.lang.Null<bool>));
				}
				
				else {
					bool value = this.self.shouldAggro;
					bool value1 = default(bool);
					if (value) {
						global::model.component.physics.PhysicsRef c = this.self.currentPursueTarget;
						// A pursue target counts only while its reference still holds a component
						// that is attached to an entity.
						value1 = ( ( c.m_obj.component != null ) && ( c.m_obj.component.entity != null ) );
					}
					
					bool value2 = ( value && value1 );
					if (value2) {
						this.self.gotoState("PursuingMob", default(global::haxe.lang.Null<bool>));
					}
					
					else {
						bool value3 = this.self.shouldAggro;
						bool value4 = default(bool);
						if (value3) {
							bool value5 = default(bool);
							{
								bool found = default(bool);
								int _g = 0;
								global::haxe.root.Array<object> _g1 = this.self.m_abilityInstances;
								// Walks the ability instances in order and stops at the first one
								// whose ability exists and reports shouldEnterPerch.
								while (( _g < _g1.length )) {
									AbilityInstance ai = ((AbilityInstance) (_g1[_g]) );
									_g = (_g + 1);
									if (( ( ai.ability != default(global::model.component.ai.ability.AbilityComponent) ) && ((bool)(ai.ability.shouldEnterPerch())) )) {
										found = true;
										break;
									}
									
								}
								
								value5 = found;
							}
							
							value4 = value5;
						}
						
						bool value6 = ( value3 && value4 );
						if (value6) {
							// A positive perchSetupTime goes through StartPerching first. A value
							// of zero or less goes straight to Perching.
							if (( this.self.perchSetupTime > 0.0 )) {
								this.self.gotoState("StartPerching", default(global::haxe.lang.Null<bool>));
							}
							
							else {
								this.self.gotoState("Perching", default(global::haxe.lang.Null<bool>));
							}
							
						}
						
						else {
							// Rallying needs canRally and a squad, plus either a homeTether of 0.0
							// or no initial rally yet. Once m_didInitialRally is set, a tethered
							// mob is no longer sent to Rallying from here.
							if (( ( this.self.canRally && ( this.self.squad != default(global::model.component.ai.Squad) ) ) && ( ( this.self.homeTether == 0.0 ) || ( !this.self.m_didInitialRally ) ) )) {
								this.self.gotoState("Rallying", default(global::haxe.lang.Null<bool>));
							}
							
						}
						
					}
					
				}
				
			}
			
			return default(object);
		}
		

	}
}
