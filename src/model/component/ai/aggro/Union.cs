/*
 * Merges several evaluators into one stream that yields each distinct candidate once. next drains
 * the sources in list order and skips any candidate already recorded in m_uniques. Calling reset
 * resets every source and starts a fresh m_uniques; since that list is only created there, reset
 * must run before next. The haxe runtime can reach the fields and methods by name hash.
 */
using System;
using haxe.lang;

namespace model.component.ai.aggro
{
	public class Union : HxObject, IAggroEvaluator
	{
		public static object __meta__;

		static Union()
		{
			object fieldMeta = null;
			object uniquesMeta = new DynamicObject(new int[]{ 1139550208 }, new object[]{ null }, new int[]{  }, new double[]{  });
			fieldMeta = new DynamicObject(new int[]{ 1194339120 }, new object[]{ uniquesMeta }, new int[]{  }, new double[]{  });
			Union.__meta__ = new DynamicObject(new int[]{ 9342585 }, new object[]{ fieldMeta }, new int[]{  }, new double[]{  });
		}

		public Union(EmptyObject empty)
		{
		}

		public Union(global::haxe.root.Array<object> sources)
		{
			model.component.ai.aggro.Union.__hx_ctor_model_component_ai_aggro_Union(this, sources);
		}

		public static void __hx_ctor_model_component_ai_aggro_Union(model.component.ai.aggro.Union __temp_me419, global::haxe.root.Array<object> sources)
		{
			__temp_me419.sources = sources;
		}

		public static new object __hx_createEmpty()
		{
			return new model.component.ai.aggro.Union(((EmptyObject) (EmptyObject.EMPTY) ));
		}

		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new model.component.ai.aggro.Union(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) ));
		}

		/// <summary>
		/// Evaluators to merge. Their order sets precedence, so candidates from earlier sources
		/// come out first.
		/// </summary>
		public global::haxe.root.Array<object> sources;

		/// <summary>
		/// Candidates returned since the last reset. They are compared by reference, so a candidate
		/// offered by two sources appears once.
		/// </summary>
		public global::haxe.root.Array<object> m_uniques;

		/// <summary>
		/// Every source is rewound as well as the seen-list, so the whole merged pass restarts
		/// together.
		/// </summary>
		public virtual void reset()
		{
			global::haxe.root.Array<object> sourceList = this.sources;
			int sourceIndex = 0;
			while (( sourceIndex < sourceList.length )) {
				global::model.component.ai.aggro.IAggroEvaluator source = ((model.component.ai.aggro.IAggroEvaluator) (sourceList[sourceIndex]) );
				sourceIndex++;
				source.reset();
			}
			this.m_uniques = new global::haxe.root.Array<object>(new object[]{});
		}

		/// <summary>
		/// Each call restarts at the first source and relies on drained sources continuing to
		/// return null until reset. Example: S1 yields A then B, and S2 yields B then C. Successive
		/// calls return A, B and C, because S2's B is skipped as already seen. Any further call
		/// returns null.
		/// </summary>
		public virtual model.component.physics.PhysicsComponent next(model.component.ai.MobAIComponent ai, model.component.ai.ability.AbilityComponent ability)
		{
			global::haxe.root.Array<object> sourceList = this.sources;
			int sourceIndex = 0;
			while (( sourceIndex < sourceList.length )) {
				global::model.component.ai.aggro.IAggroEvaluator source = ((model.component.ai.aggro.IAggroEvaluator) (sourceList[sourceIndex]) );
				sourceIndex++;
				model.component.physics.PhysicsComponent candidate = default(global::model.component.physics.PhysicsComponent);
				// Drains this source until it offers an unseen candidate. Duplicates consumed here
				// are lost to the source for the rest of the pass.
				while (( ( candidate = source.next(ai, ability) ) != default(global::model.component.physics.PhysicsComponent) )) {
					bool alreadyTaken = false;
					global::haxe.root.Array<object> uniques = this.m_uniques;
					int count = uniques.length;
					bool found = false;
					int index = 0;
					// Linear scan; the cost grows with the number of candidates already returned.
					while (( index < count )) {
						int i = index++;
						if (( ((model.component.physics.PhysicsComponent) (uniques[i]) ) == candidate )) {
							found = true;
							break;
						}
					}
					alreadyTaken = found;
					if (!(alreadyTaken)) {
						// The candidate is recorded before it is returned, so later sources cannot
						// repeat it.
						this.m_uniques.push(candidate);
						return candidate;
					}
				}
			}
			// Every source returned null on this call, which ends the merged stream.
			return default(global::model.component.physics.PhysicsComponent);
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 1194339120:
				{
					this.m_uniques = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				case 961089336:
				{
					this.sources = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 1194339120:
				{
					return ((object) (this.m_uniques) );
				}
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				case 961089336:
				{
					return ((object) (this.sources) );
				}
				
				case 1224901875:
				{
					return new global::haxe.lang.Closure(this, "next", 1224901875);
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}

		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash) {
				case 1724402127:
				{
					this.reset();
					break;
				}
				
				case 1224901875:
				{
					return this.next(((model.component.ai.MobAIComponent) (dynargs[0]) ), ((model.component.ai.ability.AbilityComponent) (dynargs[1]) ));
				}
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			// Reached only after reset.
			return default(object);
		}

		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_uniques");
			baseArr.push("sources");
			{
				base.__hx_getFields(baseArr);
			}
		}

		
	}
}
