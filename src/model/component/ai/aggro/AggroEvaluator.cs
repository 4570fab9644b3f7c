/*
 * Combines a list of IAggroEvaluator objects into target choices for an ability. evaluate returns
 * the first target from the first evaluator that yields one, so list order sets priority.
 * evaluateAll drains every evaluator into a set without duplicates. Both reset each evaluator
 * before its first next, and an empty list gives null or an empty set.
 */
using System;


namespace model.component.ai.aggro {
	public class AggroEvaluator : global::haxe.lang.HxObject {
		public AggroEvaluator(global::haxe.lang.EmptyObject empty) {
		}
		
		public AggroEvaluator() {
			global::model.component.ai.aggro.AggroEvaluator.__hx_ctor_model_component_ai_aggro_AggroEvaluator(this);
		}
		
		public static void __hx_ctor_model_component_ai_aggro_AggroEvaluator(global::model.component.ai.aggro.AggroEvaluator __temp_me392) {
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 512 "src/model/component/ai/aggro/AggroEvaluator.hx"
				return new global::model.component.ai.aggro.AggroEvaluator(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 512 "src/model/component/ai/aggro/AggroEvaluator.hx"
				return new global::model.component.ai.aggro.AggroEvaluator();
			}
		}
		
		
		/// <summary>
		/// Each evaluator gets one reset and one next, and later evaluators are not called once a
		/// target is found. Example: with [A, B], where A yields null and B yields X, the result is
		/// X.
		/// </summary>
		public static global::model.component.physics.PhysicsComponent evaluate(global::haxe.root.Array<object> evaluators, global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability) {
			unchecked {
				#line 516 "src/model/component/ai/aggro/AggroEvaluator.hx"
				{
					int _g = ((int) (0) );
					while (( _g < ((int) (evaluators.length) ) )) {
						global::model.component.ai.aggro.IAggroEvaluator evaluator = ((global::model.component.ai.aggro.IAggroEvaluator) (evaluators[_g]) );
						 ++ _g;
						evaluator.reset();
						global::model.component.physics.PhysicsComponent target = ((global::model.component.physics.PhysicsComponent) (((global::model.component.physics.PhysicsComponent) (evaluator.next(ai, ((global::model.component.ai.ability.AbilityComponent) (ability) ))) )) );
						#line 518 "src/model/component/ai/aggro/AggroEvaluator.hx"
						if ( ! (( target == default(global::model.component.physics.PhysicsComponent) )) ) {
							#line 518 "src/model/component/ai/aggro/AggroEvaluator.hx"
							return target;
						}
						
					}
					
				}
				
				#line 521 "src/model/component/ai/aggro/AggroEvaluator.hx"
				return default(global::model.component.physics.PhysicsComponent);
			}
		}
		
		
		/// <summary>
		/// Each evaluator is reset once and polled until next returns null, so an evaluator that
		/// never returns null keeps this loop running.
		/// </summary>
		public static global::utils.ObjectSet<object> evaluateAll(global::haxe.root.Array<object> evaluators, global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability) {
			unchecked {
				#line 526 "src/model/component/ai/aggro/AggroEvaluator.hx"
				global::utils.ObjectSet<object> result = ((global::utils.ObjectSet<object>) (new global::utils.ObjectSet<object>()) );
				#line 527 "src/model/component/ai/aggro/AggroEvaluator.hx"
				{
					int _g = ((int) (0) );
					while (( _g < ((int) (evaluators.length) ) )) {
						global::model.component.ai.aggro.IAggroEvaluator evaluator = ((global::model.component.ai.aggro.IAggroEvaluator) (evaluators[_g]) );
						 ++ _g;
						evaluator.reset();
						global::model.component.physics.PhysicsComponent target = ((global::model.component.physics.PhysicsComponent) (((global::model.component.physics.PhysicsComponent) (evaluator.next(ai, ((global::model.component.ai.ability.AbilityComponent) (ability) ))) )) );
						#line 528 "src/model/component/ai/aggro/AggroEvaluator.hx"
						while (( target != default(global::model.component.physics.PhysicsComponent) )) {
							#line 529 "src/model/component/ai/aggro/AggroEvaluator.hx"
							// A target already added by an earlier evaluator is skipped, so
							// m_count counts distinct targets.
							if ( ! (result.m_map.exists(((global::model.component.physics.PhysicsComponent) (target) ))) ) {
								#line 530 "src/model/component/ai/aggro/AggroEvaluator.hx"
								{
									int _obj = ((int) (result.m_count) );
									result.m_count = ((int) (( _obj + ((int) (1) ) )) );
								}
								
								#line 530 "src/model/component/ai/aggro/AggroEvaluator.hx"
								// The stored value is 0; only the key's presence matters.
								result.m_map.@set(((global::model.component.physics.PhysicsComponent) (target) ), ((int) (0) ));
							}
							
							#line 528 "src/model/component/ai/aggro/AggroEvaluator.hx"
							target = ((global::model.component.physics.PhysicsComponent) (((global::model.component.physics.PhysicsComponent) (evaluator.next(ai, ((global::model.component.ai.ability.AbilityComponent) (ability) ))) )) );
						}
						
					}
					
				}
				
				#line 534 "src/model/component/ai/aggro/AggroEvaluator.hx"
				return ((global::utils.ObjectSet<object>) (result) );
			}
		}
		
	}
}
