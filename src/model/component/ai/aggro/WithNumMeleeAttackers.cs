/*
 * Filters the targets yielded by another aggro evaluator by how many mobs are already
 * melee-attacking each one. next pulls candidates from source in order and returns the first that
 * has a MobAIComponent and either already counts the calling mob among its melee attackers or has
 * an attacker count that satisfies comparison. Candidates that fail are consumed from source, and
 * null comes back once source is exhausted. passesComparison applies the same test to a single
 * candidate without pulling from source.
 */
using System;
using haxe.lang;
namespace model.component.ai.aggro{
	public class WithNumMeleeAttackers : haxe.lang.HxObject, haxe.lang.IHxObject, IAggroEvaluator
	{
		/// <summary>
		/// Leaves comparison and source unset until they are filled through field setting.
		/// </summary>
		public    WithNumMeleeAttackers(haxe.lang.EmptyObject empty)
		{
		}
		
		public    WithNumMeleeAttackers(IntComparison comparison, IAggroEvaluator source)
		{
			unchecked 
			{
				model.component.ai.aggro.WithNumMeleeAttackers.__hx_ctor_model_component_ai_aggro_WithNumMeleeAttackers(this, comparison, source);
			}
		}
		
		
		public static void __hx_ctor_model_component_ai_aggro_WithNumMeleeAttackers(model.component.ai.aggro.WithNumMeleeAttackers __temp_me423, IntComparison comparison, IAggroEvaluator source)
		{
			unchecked 
			{
				__temp_me423.comparison = comparison;
				__temp_me423.source = source;
			}
		}
		
		/// <summary>
		/// Its index selects the test: 0 for equal to, 1 for fewer than, 2 for more than its first
		/// parameter; any other index fails every target the caller is not already attacking.
		/// </summary>
		public     IntComparison comparison;
		
		public     IAggroEvaluator source;
		
		public static object __hx_createEmpty()
		{
			unchecked 
			{
				return new model.component.ai.aggro.WithNumMeleeAttackers(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(haxe.root.Array arr)
		{
			unchecked 
			{
				return new model.component.ai.aggro.WithNumMeleeAttackers(((IntComparison) (arr[0]) ), ((model.component.ai.aggro.IAggroEvaluator) (arr[1]) ));
			}
		}
		
		
		/// <summary>
		/// Only the wrapped evaluator is reset, because this class keeps no state of its own
		/// between calls.
		/// </summary>
		public virtual   void reset()
		{
			unchecked 
			{
				this.source.reset();
			}
		}
		
		
		public virtual   model.component.physics.PhysicsComponent next(MobAIComponent ai, model.component.ai.ability.AbilityComponent ability)
		{
			unchecked 
			{
				model.component.physics.PhysicsComponent result = default(model.component.physics.PhysicsComponent);
				while (( (result = this.source.next(ai, ability)) != null )) 
				{
					model.entity.ModelEntity entity = result.entity;
					System.Type componentType = typeof(MobAIComponent);
					MobAIComponent other = default(MobAIComponent);
					// Looks the component up in the entity's type map first, and falls back to
					// getComponent_ only when the map has no entry for MobAIComponent.
					if (entity.m_componentTypeMap.exists(componentType)) 
					{
						other = ((MobAIComponent) ((object) ((ModelComponent) (entity.m_componentTypeMap.get(componentType).value) )) );
					}
					else 
					{
						other = ((MobAIComponent) (entity.getComponent_<object>(componentType)) );
					}
					
					bool predicate2 = false;
					// A target without a MobAIComponent never passes, whatever the comparison.
					if (( other == null )) 
					{
						predicate2 = false;
					}
					else if (other.mobsMeleeAttackingMe.m_set.m_map.exists(ai.physics)) 
					{
						predicate2 = true;
					}
					else 
					{
						switch (this.comparison.index)
						{
							// Example: with index 1 and parameter 3, a target with 2 melee
							// attackers gives 2 < 3 and passes; with 3 attackers it fails unless
							// the caller is one of them.
							case 0:
							{
								predicate2 = ( other.mobsMeleeAttackingMe.m_array.length == global::haxe.lang.Runtime.toInt(this.comparison.@params[0]) );
								break;
							}
							
							
							case 1:
							{
								predicate2 = ( other.mobsMeleeAttackingMe.m_array.length < global::haxe.lang.Runtime.toInt(this.comparison.@params[0]) );
								break;
							}
							
							
							case 2:
							{
								predicate2 = ( other.mobsMeleeAttackingMe.m_array.length > global::haxe.lang.Runtime.toInt(this.comparison.@params[0]) );
								break;
							}
							
						}
						
					}
					
					if (predicate2) 
					{
						return result;
					}
					
				}
				
				return default(model.component.physics.PhysicsComponent);
			}
		}
		
		
		/// <summary>
		/// Performs the same test as the loop body of next for one candidate, checking
		/// caller.physics against the target's attacker set, and takes nothing from source.
		/// </summary>
		public   bool passesComparison(MobAIComponent caller, model.component.physics.PhysicsComponent potential)
		{
			unchecked 
			{
				model.entity.ModelEntity entity = potential.entity;
				System.Type componentType = typeof(MobAIComponent);
				MobAIComponent other = default(MobAIComponent);
				if (entity.m_componentTypeMap.exists(componentType)) 
				{
					other = ((MobAIComponent) ((object) ((ModelComponent) (entity.m_componentTypeMap.get(componentType).value) )) );
				}
				else 
				{
					other = ((MobAIComponent) (entity.getComponent_<object>(componentType)) );
				}
				
				bool passes = false;
				if (( other == null )) 
				{
					passes = false;
				}
				else if (other.mobsMeleeAttackingMe.m_set.m_map.exists(caller.physics)) 
				{
					passes = true;
				}
				else 
				{
					switch (this.comparison.index)
					{
						case 0:
						{
							passes = ( other.mobsMeleeAttackingMe.m_array.length == global::haxe.lang.Runtime.toInt(this.comparison.@params[0]) );
							break;
						}
						
						
						case 1:
						{
							passes = ( other.mobsMeleeAttackingMe.m_array.length < global::haxe.lang.Runtime.toInt(this.comparison.@params[0]) );
							break;
						}
						
						
						case 2:
						{
							passes = ( other.mobsMeleeAttackingMe.m_array.length > global::haxe.lang.Runtime.toInt(this.comparison.@params[0]) );
							break;
						}
						
					}
					
				}
				
				return passes;
			}
		}
		
		
		/// <summary>
		/// Dispatches on the hash of the field name, and unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 842117339:
					{
						this.source = ((model.component.ai.aggro.IAggroEvaluator) (value) );
						return value;
					}
					
					
					case 291674953:
					{
						this.comparison = ((IntComparison) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Method names yield closures bound to this instance, and field names yield the current
		/// values.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1044539304:
					{
						return new global::haxe.lang.Closure(this, "passesComparison", 1044539304);
					}
					
					
					case 1224901875:
					{
						return new global::haxe.lang.Closure(this, "next", 1224901875);
					}
					
					
					case 1724402127:
					{
						return new global::haxe.lang.Closure(this, "reset", 1724402127);
					}
					
					
					case 842117339:
					{
						return this.source;
					}
					
					
					case 291674953:
					{
						return this.comparison;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by the hash of its name; reset returns null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1044539304:
					{
						return this.passesComparison(((MobAIComponent) (dynargs[0]) ), ((model.component.physics.PhysicsComponent) (dynargs[1]) ));
					}
					
					
					case 1224901875:
					{
						return this.next(((MobAIComponent) (dynargs[0]) ), ((model.component.ai.ability.AbilityComponent) (dynargs[1]) ));
					}
					
					
					case 1724402127:
					{
						this.reset();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Pushes this class's field names first and then the base class's.
		/// </summary>
		public override   void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			unchecked 
			{
				baseArr.push("source");
				baseArr.push("comparison");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
	}
}
