/*
 * Picks the single squad member most in need of healing, counting heals already headed its way. It
 * collects every member from the SquadMembers base and sums the heal amounts of members whose AI
 * is pursuing a live target into a per-target total. It then chooses the member whose hitpoint
 * ratio plus that incoming heal is lowest and below 1.25. m_reset makes the answer one-shot: next
 * gives a result only on the first call after reset, and null after that.
 */
using haxe.ds;

using haxe.root;

namespace model.component.ai.aggro
{
	public class BestSquadHealTarget : global::model.component.ai.aggro.SquadMembers
	{
		
		public BestSquadHealTarget(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		
		public BestSquadHealTarget() : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			global::model.component.ai.aggro.BestSquadHealTarget.__hx_ctor_model_component_ai_aggro_BestSquadHealTarget(this);
		}
		
		
		public static void __hx_ctor_model_component_ai_aggro_BestSquadHealTarget(global::model.component.ai.aggro.BestSquadHealTarget __temp_me395)
		{
			// Set before the base constructor runs, so a new instance yields nothing until reset
			// is called.
			__temp_me395.m_reset = ((bool) (false) );
			global::model.component.ai.aggro.SquadMembers.__hx_ctor_model_component_ai_aggro_SquadMembers(__temp_me395);
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.component.ai.aggro.BestSquadHealTarget(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.ai.aggro.BestSquadHealTarget();
		}
		
		
		/// <summary>
		/// Arms the one-shot flag before resetting the base enumeration that next drains.
		/// </summary>
		public override void reset()
		{
			this.m_reset = ((bool) (true) );
			base.reset();
		}
		
		
		public override global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
		{
			// Returns null on repeat calls and when the AI has no squad, without touching the base
			// enumeration.
			if (( ! (this.m_reset) || ( ai.squad == null ) ))
			{
				return null;
			}
			
			this.m_reset = ((bool) (false) );
			global::haxe.root.Array<object> members = new global::haxe.root.Array<object>(new object[]{});
			global::model.component.physics.PhysicsComponent aggro = null;
			// Drains the base evaluator into a list because both passes below walk the members.
			while (( ( aggro = base.next(ai, ability) ) != null ))
			{
				members.push(((object) (aggro) ));
			}
			
			// Created on the first healer found, so it stays null when no member heals; it is
			// keyed by the healer's target physics component and holds the summed heal for that
			// target.
			global::haxe.ds.ObjectMap<object, int> potentialHealth = null;
			{
				int _g = 0;
				while (( _g < members.length ))
				{
					global::model.component.physics.PhysicsComponent aggro1 = ((global::model.component.physics.PhysicsComponent) (members[_g]) );
					 ++ _g;
					global::model.component.ai.MobAIComponent activeAI = null;
					global::System.Type key = typeof(global::model.component.ai.MobAIComponent);
					global::model.component.ai.MobAIComponent value = null;
					global::model.entity.ModelEntity aggro2 = aggro1.entity;
					// Component lookups try the entity's type map first and fall back to
					// getComponent_ when the type is absent.
					if (aggro2.m_componentTypeMap.exists(key))
					{
						value = ((global::model.component.ai.MobAIComponent) (((object) (aggro2.m_componentTypeMap.@get(key).value) )) );
					}
					else
					{
						value = ((global::model.component.ai.MobAIComponent) (aggro2.getComponent_<object>(key)) );
					}
					
					activeAI = value;
					global::model.component.physics.PhysicsComponent physics = ((global::model.component.physics.PhysicsComponent) (null) );
					bool haveScript = ((bool) ((((global::model.component.ai.MobAIComponent) (activeAI) ) != null)) );
					bool targetAlive = ((bool) (false) );
					if (haveScript)
					{
						global::model.component.physics.PhysicsComponent target = ((global::model.component.physics.PhysicsComponent) (null) );
						global::model.component.physics.PhysicsRef this1 = activeAI.currentPursueTarget;
						// The target counts only if the reference still holds a component that is
						// attached to an entity.
						if (( ( this1.m_obj.component != null ) && ( this1.m_obj.component.entity != null ) ))
						{
							target = ((global::model.component.physics.PhysicsComponent) (((object) (this1.m_obj.component) )) );
						}
						
						physics = ((global::model.component.physics.PhysicsComponent) (target) );
						targetAlive = ((bool) (( target != null )) );
					}
					
					if (( (bool) ((( haveScript && targetAlive ))) ))
					{
						global::model.component.ai.HitApplicationComponent healAmount = null;
						global::System.Type key1 = typeof(global::model.component.ai.HitApplicationComponent);
						global::model.component.ai.HitApplicationComponent value2 = null;
						global::model.entity.ModelEntity aggro3 = aggro1.entity;
						if (aggro3.m_componentTypeMap.exists(key1))
						{
							value2 = ((global::model.component.ai.HitApplicationComponent) (((object) (aggro3.m_componentTypeMap.@get(key1).value) )) );
						}
						else
						{
							value2 = ((global::model.component.ai.HitApplicationComponent) (aggro3.getComponent_<object>(key1)) );
						}
						
						healAmount = value2;
						// Members with no HitApplicationComponent, or with a heal of zero or less,
						// add nothing. Two healers of 30 on one target give it 60.
						if (( ( healAmount != null ) && ( healAmount.heal > 0 ) ))
						{
							if (( potentialHealth == null ))
							{
								potentialHealth = new global::haxe.ds.ObjectMap<object, int>();
							}
							
							if (potentialHealth.exists(physics))
							{
								int this3 = ((int) (potentialHealth.@get(physics).value) );
								int value3 = ((int) (( this3 + healAmount.heal )) );
								potentialHealth.@set(physics, value3);
							}
							else
							{
								int value4 = healAmount.heal;
								potentialHealth.@set(physics, value4);
							}
							
						}
						
					}
					
				}
				
			}
			
			global::model.component.physics.PhysicsComponent bestTarget = null;
			// The threshold sits above full health, so a member can still be chosen when incoming
			// heals would overshoot its maximum by less than a quarter.
			double bestHealth = 1.25;
			{
				int _g1 = 0;
				while (( _g1 < members.length ))
				{
					global::model.component.physics.PhysicsComponent aggro1 = ((global::model.component.physics.PhysicsComponent) (members[_g1]) );
					 ++ _g1;
					global::model.component.ai.HitpointsComponent hitpoints = null;
					global::System.Type key = typeof(global::model.component.ai.HitpointsComponent);
					global::model.component.ai.HitpointsComponent value = null;
					global::model.entity.ModelEntity aggro2 = aggro1.entity;
					if (aggro2.m_componentTypeMap.exists(key))
					{
						value = ((global::model.component.ai.HitpointsComponent) (((object) (aggro2.m_componentTypeMap.@get(key).value) )) );
					}
					else
					{
						value = ((global::model.component.ai.HitpointsComponent) (aggro2.getComponent_<object>(key)) );
					}
					
					hitpoints = value;
					if (( hitpoints != null ))
					{
						// Hitpoints are divided as doubles. A zero maximum gives infinity or NaN,
						// which fails the < 1 test and skips the member.
						double htRatio = ((double) (( ((double) (hitpoints.hitpoints) ) / ((double) (hitpoints.maxHitpoints) ) )) );
						// Members already at or above full health are never chosen, whatever heals
						// target them.
						if (( htRatio < 1 ))
						{
							if (( bool) (( potentialHealth != null && potentialHealth.exists(aggro1) )) )
							{
								// Worked example: 40/100 hitpoints is 0.4; with 60 incoming heal
								// it becomes 1.0 and stays eligible, while 90 incoming makes 1.3
								// and drops it. A member at 90/100 with nothing incoming scores
								// 0.9 and beats the 1.0 case.
								htRatio += ( ((double) (( (global::haxe.ds.ObjectMap<object, int>) (potentialHealth) ).@get(aggro1).value) ) / ((double) (hitpoints.maxHitpoints) ) );
							}
							
							// The strict < keeps the earlier member on a tie.
							if (( ( hitpoints != null ) && ( htRatio < bestHealth ) ))
							{
								bestTarget = ((global::model.component.physics.PhysicsComponent) (aggro1) );
								bestHealth = ((double) (htRatio) );
							}
							
						}
						
					}
					
				}
				
			}
			
			return bestTarget;
		}
		
		
		/// <summary>
		/// One-shot flag, set by reset and cleared by the first next.
		/// </summary>
		public bool m_reset;
		
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 391323965:
				{
					this.m_reset = ((bool) (global::haxe.lang.Runtime.toBool(@value)) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1224901875:
				{
					return new global::haxe.lang.Closure(this, "next", 1224901875);
				}
				
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				
				case 391323965:
				{
					return this.m_reset;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_reset");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
