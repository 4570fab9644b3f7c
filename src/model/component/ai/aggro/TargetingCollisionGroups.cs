/*
 * Filters another evaluator's candidates, passing through only those whose entity has a
 * MobAIComponent that reports targeting the configured collision groups. It keeps no cursor of its
 * own. Calling reset forwards to source, and next keeps pulling from source until a candidate
 * matches or source returns null. A rejected candidate is therefore consumed and will not come
 * back until source is reset. isTargeting applies the same test to a single component without
 * touching source.
 */
using System;
using haxe.lang;

namespace model.component.ai.aggro
{
	public class TargetingCollisionGroups : HxObject, IAggroEvaluator
	{
		public TargetingCollisionGroups(EmptyObject empty)
		{
		}

		/// <summary>
		/// Both arguments are stored as given. source must be non-null, because reset and next call
		/// it directly.
		/// </summary>
		public TargetingCollisionGroups(global::haxe.root.Array<object> groups, model.component.ai.aggro.IAggroEvaluator source)
		{
			model.component.ai.aggro.TargetingCollisionGroups.__hx_ctor_model_component_ai_aggro_TargetingCollisionGroups(this, groups, source);
		}

		public static void __hx_ctor_model_component_ai_aggro_TargetingCollisionGroups(model.component.ai.aggro.TargetingCollisionGroups __temp_me418, global::haxe.root.Array<object> groups, model.component.ai.aggro.IAggroEvaluator source)
		{
			__temp_me418.groups = groups;
			__temp_me418.source = source;
		}

		public static new object __hx_createEmpty()
		{
			return new model.component.ai.aggro.TargetingCollisionGroups(((EmptyObject) (EmptyObject.EMPTY) ));
		}

		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new model.component.ai.aggro.TargetingCollisionGroups(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) ), ( ((model.component.ai.aggro.IAggroEvaluator) (arr[1]) ) ));
		}

		/// <summary>
		/// Passed unchanged to MobAIComponent.targetingCollisionGroups, which decides what counts
		/// as a match.
		/// </summary>
		public global::haxe.root.Array<object> groups;

		/// <summary>
		/// Upstream evaluator whose candidates are filtered; its cursor state is what next
		/// advances.
		/// </summary>
		public global::model.component.ai.aggro.IAggroEvaluator source;

		public virtual void reset()
		{
			// This filter has no state, so resetting the source is all that restarting a pass
			// needs.
			this.source.reset();
		}

		/// <summary>
		/// Example: source yields P1 (entity without a MobAIComponent), P2 (AI not targeting
		/// groups) and P3 (AI targeting groups). One call consumes P1 and P2 and returns P3. The
		/// next call resumes from whatever source yields after P3.
		/// </summary>
		public virtual model.component.physics.PhysicsComponent next(model.component.ai.MobAIComponent ai, model.component.ai.ability.AbilityComponent ability)
		{
			model.component.physics.PhysicsComponent candidate = default(global::model.component.physics.PhysicsComponent);
			while (( ( candidate = this.source.next(ai, ability) ) != default(global::model.component.physics.PhysicsComponent) )) {
				bool isMatch = false;
				bool targeting = false;
				global::model.component.ai.MobAIComponent mobAI = default(global::model.component.ai.MobAIComponent);
				// Each candidate must have a non-null entity, since its component map is read
				// directly.
				model.entity.ModelEntity entity = candidate.entity;
				System.Type type = typeof(global::model.component.ai.MobAIComponent);
				global::model.component.ai.MobAIComponent result = default(global::model.component.ai.MobAIComponent);
				global::System.Type lookupType = type;
				// The entity's type-keyed map is tried first, and getComponent_ is the fallback
				// when the type has no entry. A null result means no AI, and the candidate is
				// rejected.
				if (entity.m_componentTypeMap.exists(lookupType)) {
					result = ( ((model.component.ai.MobAIComponent) (((model.component.ModelComponent) (entity.m_componentTypeMap.get(lookupType).value) )) ));
				}
				else {
					result = ((model.component.ai.MobAIComponent) (entity.getComponent_<object>(type)) );
				}
				mobAI = result;
				if (( mobAI != default(global::model.component.ai.MobAIComponent) )) {
					targeting = mobAI.targetingCollisionGroups(this.groups);
				}
				isMatch = targeting;
				if (isMatch) {
					return candidate;
				}
			}
			// Reached once source is drained; the caller sees the same null end-of-stream as from
			// source.
			return default(global::model.component.physics.PhysicsComponent);
		}

		/// <summary>
		/// Same test as one iteration of next, for callers that already hold a candidate. It
		/// returns false when the entity has no MobAIComponent.
		/// </summary>
		public bool isTargeting(model.component.physics.PhysicsComponent potential)
		{
			bool targeting = false;
			global::model.component.ai.MobAIComponent mobAI = default(global::model.component.ai.MobAIComponent);
			model.entity.ModelEntity entity = potential.entity;
			System.Type type = typeof(global::model.component.ai.MobAIComponent);
			global::model.component.ai.MobAIComponent result = default(global::model.component.ai.MobAIComponent);
			global::System.Type lookupType = type;
			if (entity.m_componentTypeMap.exists(lookupType)) {
				result = ( ((model.component.ai.MobAIComponent) (((model.component.ModelComponent) (entity.m_componentTypeMap.get(lookupType).value) )) ));
			}
			else {
				result = ((model.component.ai.MobAIComponent) (entity.getComponent_<object>(type)) );
			}
			mobAI = result;
			if (( mobAI != default(global::model.component.ai.MobAIComponent) )) {
				targeting = mobAI.targetingCollisionGroups(this.groups);
			}
			return targeting;
		}

		/// <summary>
		/// Only the two stored fields are writable; methods fall through to the base lookup.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 472392788:
				{
					this.groups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				case 842117339:
				{
					this.source = ((model.component.ai.aggro.IAggroEvaluator) (value) );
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
				case 472392788:
				{
					return ((object) (this.groups) );
				}
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				case 1224901875:
				{
					return new global::haxe.lang.Closure(this, "next", 1224901875);
				}
				
				case 1204287719:
				{
					return new global::haxe.lang.Closure(this, "isTargeting", 1204287719);
				}
				
				case 842117339:
				{
					return ((object) (this.source) );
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
				
				case 1204287719:
				{
					return this.isTargeting(((model.component.physics.PhysicsComponent) (dynargs[0]) ));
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
			baseArr.push("source");
			baseArr.push("groups");
			{
				base.__hx_getFields(baseArr);
			}
		}

		
	}
}
