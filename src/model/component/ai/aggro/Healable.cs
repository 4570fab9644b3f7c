/*
 * Filters another evaluator's candidates down to those whose entity has a hitpoints component
 * below its maximum. next pulls from source until it finds such a candidate or source returns
 * null. Skipped candidates are used up in source and are not offered again until reset, which
 * passes straight through to source. healable applies the same hitpoints test to one component
 * without touching source. The remaining members expose source, healable, next and reset for
 * dynamic access by hash.
 */
using haxe.lang;
using System;

namespace model.component.ai.aggro
{
	public class Healable : HxObject, IAggroEvaluator
	{
		public Healable(EmptyObject empty) : base()
		{
		}
		
		
		public Healable(global::model.component.ai.aggro.IAggroEvaluator source) : base()
		{
			global::model.component.ai.aggro.Healable.__hx_ctor_model_component_ai_aggro_Healable(this, source);
		}
		
		
		public static void __hx_ctor_model_component_ai_aggro_Healable(global::model.component.ai.aggro.Healable __temp_me402, global::model.component.ai.aggro.IAggroEvaluator source)
		{
			__temp_me402.source = source;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.component.ai.aggro.Healable(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.ai.aggro.Healable(((global::model.component.ai.aggro.IAggroEvaluator) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Upstream evaluator. It must be non-null, since reset and next call it without a check.
		/// </summary>
		public global::model.component.ai.aggro.IAggroEvaluator source;
		
		public virtual void reset()
		{
			this.source.reset();
		}
		
		
		public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
		{
			global::model.component.physics.PhysicsComponent elem = default(global::model.component.physics.PhysicsComponent);
			// Rejected candidates are dropped, not buffered. For example, if source yields A at
			// 100 of 100 and then B at 40 of 100, one call returns B, and A is gone for the rest
			// of the pass.
			while (( ( elem = this.source.next(ai, ability) ) != default(global::model.component.physics.PhysicsComponent) ))
			{
				global::model.entity.ModelEntity entity = elem.entity;
				global::System.Type componentType = typeof(global::model.component.ai.HitpointsComponent);
				global::model.component.ai.HitpointsComponent hitpoints = null;
				// Reads the entity's type map directly when the HitpointsComponent type is
				// registered there, and otherwise falls back to getComponent_. Either way the
				// result is the component or null.
				if (entity.m_componentTypeMap.exists(componentType)) {
					hitpoints = ((global::model.component.ai.HitpointsComponent) ((object) ((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(componentType).value) )) );
				}
				else
				{
					hitpoints = ((global::model.component.ai.HitpointsComponent) (((global::model.component.ai.HitpointsComponent) (entity.getComponent_<object>(componentType)) )) );
				}
				// An entity with no hitpoints component, or with hitpoints not below maxHitpoints,
				// is skipped and the loop asks source for the next candidate.
				if (( ( ( hitpoints != default(global::model.component.ai.HitpointsComponent) ) ) && ( ( hitpoints.hitpoints < hitpoints.maxHitpoints ) ) ))
				{
					return elem;
				}
			}
			return default(global::model.component.physics.PhysicsComponent);
		}
		
		
		/// <summary>
		/// The same test as the filter in next, for a single component. elem and its entity must be
		/// non-null, because the entity's type map is read without a check.
		/// </summary>
		public bool healable(global::model.component.physics.PhysicsComponent elem)
		{
			global::model.entity.ModelEntity entity = elem.entity;
			global::System.Type componentType = typeof(global::model.component.ai.HitpointsComponent);
			global::model.component.ai.HitpointsComponent component = null;
			if (entity.m_componentTypeMap.exists(componentType)) {
				component = ((global::model.component.ai.HitpointsComponent) ((object) ((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(componentType).value) )) );
			}
			else
			{
				component = ((global::model.component.ai.HitpointsComponent) (((global::model.component.ai.HitpointsComponent) (entity.getComponent_<object>(componentType)) )) );
			}
			global::model.component.ai.HitpointsComponent hitpoints = component;
			return ( ( ( hitpoints != default(global::model.component.ai.HitpointsComponent) ) ) && ( ( hitpoints.hitpoints < hitpoints.maxHitpoints ) ) );
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 842117339:
				{
					this.source = ((global::model.component.ai.aggro.IAggroEvaluator) (value) );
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
			switch (hash)
			{
				case 842117339:
				{
					return this.source;
				}
				
				
				case 1556302530:
				{
					return new global::haxe.lang.Closure(this, "healable", 1556302530);
				}
				
				
				case 1224901875:
				{
					return new global::haxe.lang.Closure(this, "next", 1224901875);
				}
				
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1556302530:
				{
					return this.healable(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ));
				}
				
				
				case 1224901875:
				{
					return this.next(((global::model.component.ai.MobAIComponent) (dynargs[0]) ), ((global::model.component.ai.ability.AbilityComponent) (dynargs[1]) ));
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
			// reset has no result, so its dynamic call falls through to this null.
			return default(object);
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("source");
			base.__hx_getFields(baseArr);
		}
		
	}
}
