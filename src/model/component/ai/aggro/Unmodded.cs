/*
 * Filters another evaluator's candidates, keeping only entities that have no applied mod in the
 * configured equivalence class. For each candidate the entity's ModdableComponent is checked
 * first. Only when that component is missing or lacks the mod are the mob AI's abilities checked.
 * Calling reset forwards to source, and next pulls from source until an unmodded candidate turns
 * up, consuming the rejected ones. hasModApplied runs the same two-step test on one component and
 * returns its result.
 */
using System;
using haxe.lang;

namespace model.component.ai.aggro
{
	public class Unmodded : HxObject, IAggroEvaluator
	{
		public Unmodded(EmptyObject empty)
		{
		}

		/// <summary>
		/// source must be non-null, because reset and next call it directly.
		/// </summary>
		public Unmodded(string equivalenceClass, model.component.ai.aggro.IAggroEvaluator source)
		{
			model.component.ai.aggro.Unmodded.__hx_ctor_model_component_ai_aggro_Unmodded(this, equivalenceClass, source);
		}

		public static void __hx_ctor_model_component_ai_aggro_Unmodded(model.component.ai.aggro.Unmodded __temp_me420, string equivalenceClass, model.component.ai.aggro.IAggroEvaluator source)
		{
			__temp_me420.equivalenceClass = equivalenceClass;
			__temp_me420.source = source;
		}

		public static new object __hx_createEmpty()
		{
			return new model.component.ai.aggro.Unmodded(((EmptyObject) (EmptyObject.EMPTY) ));
		}

		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new model.component.ai.aggro.Unmodded(global::haxe.lang.Runtime.toString(arr[0]), ( ((model.component.ai.aggro.IAggroEvaluator) (arr[1]) ) ));
		}

		/// <summary>
		/// Key passed to both ModdableComponent.hasAppliedMod and
		/// MobAIComponent.abilitiesHaveAppliedMod.
		/// </summary>
		public string equivalenceClass;

		public global::model.component.ai.aggro.IAggroEvaluator source;

		public virtual void reset()
		{
			// The filter has no state of its own to clear.
			this.source.reset();
		}

		/// <summary>
		/// Example: source yields P1 (Moddable with the mod), P2 (no Moddable, but AI abilities
		/// with the mod) and P3 (neither component). One call consumes P1 and P2 and returns P3.
		/// </summary>
		public virtual model.component.physics.PhysicsComponent next(model.component.ai.MobAIComponent ai, model.component.ai.ability.AbilityComponent ability)
		{
			model.component.physics.PhysicsComponent candidate = default(global::model.component.physics.PhysicsComponent);
			while (( ( candidate = this.source.next(ai, ability) ) != default(global::model.component.physics.PhysicsComponent) )) {
				bool hasMod = false;
				bool modApplied = false;
				model.component.property.ModdableComponent moddable = default(global::model.component.property.ModdableComponent);
				System.Type type = typeof(global::model.component.property.ModdableComponent);
				// Each candidate must have a non-null entity.
				model.entity.ModelEntity moddableEntity = candidate.entity;
				global::model.component.property.ModdableComponent result = default(global::model.component.property.ModdableComponent);
				global::System.Type lookupType = type;
				// The type-keyed map is tried first, and getComponent_ is the fallback when the
				// type has no entry.
				if (moddableEntity.m_componentTypeMap.exists(lookupType)) {
					result = ( ((model.component.property.ModdableComponent) (((model.component.ModelComponent) (moddableEntity.m_componentTypeMap.get(lookupType).value) )) ));
				}
				else {
					result = ((model.component.property.ModdableComponent) (moddableEntity.getComponent_<object>(type)) );
				}
				moddable = result;
				// The && short-circuits, so a null moddable never has hasAppliedMod called on it.
				// A moddable without the mod still falls through to the AI check.
				if (( ( moddable != default(global::model.component.property.ModdableComponent) ) && moddable.hasAppliedMod(this.equivalenceClass) )) {
					modApplied = true;
				}
				else {
					global::model.component.ai.MobAIComponent mobAI = default(global::model.component.ai.MobAIComponent);
					System.Type aiType = typeof(global::model.component.ai.MobAIComponent);
					model.entity.ModelEntity aiEntity = candidate.entity;
					global::model.component.ai.MobAIComponent aiResult = default(global::model.component.ai.MobAIComponent);
					global::System.Type aiLookupType = aiType;
					if (aiEntity.m_componentTypeMap.exists(aiLookupType)) {
						aiResult = ( ((model.component.ai.MobAIComponent) (((model.component.ModelComponent) (aiEntity.m_componentTypeMap.get(aiLookupType).value) )) ));
					}
					else {
						aiResult = ((model.component.ai.MobAIComponent) (aiEntity.getComponent_<object>(aiType)) );
					}
					mobAI = aiResult;
					// An entity with neither component keeps modApplied false, counts as unmodded,
					// and is returned.
					if (( mobAI != default(global::model.component.ai.MobAIComponent) )) {
						modApplied = mobAI.abilitiesHaveAppliedMod(this.equivalenceClass);
					}
				}
				hasMod = modApplied;
				// The test is inverted: only candidates without the mod leave the loop.
				if (!(hasMod)) {
					return candidate;
				}
			}
			// Source drained; no unmodded candidate remains in this pass.
			return default(global::model.component.physics.PhysicsComponent);
		}

		/// <summary>
		/// Returns true when the entity's ModdableComponent or its AI abilities report the mod. It
		/// is the negation of what next accepts and does not touch source.
		/// </summary>
		public bool hasModApplied(model.component.physics.PhysicsComponent element)
		{
			bool hasMod = false;
			model.component.property.ModdableComponent moddable = default(global::model.component.property.ModdableComponent);
			System.Type type = typeof(global::model.component.property.ModdableComponent);
			model.entity.ModelEntity moddableEntity = element.entity;
			global::model.component.property.ModdableComponent result = default(global::model.component.property.ModdableComponent);
			global::System.Type lookupType = type;
			if (moddableEntity.m_componentTypeMap.exists(lookupType)) {
				result = ( ((model.component.property.ModdableComponent) (((model.component.ModelComponent) (moddableEntity.m_componentTypeMap.get(lookupType).value) )) ));
			}
			else {
				result = ((model.component.property.ModdableComponent) (moddableEntity.getComponent_<object>(type)) );
			}
			moddable = result;
			if (( ( moddable != default(global::model.component.property.ModdableComponent) ) && moddable.hasAppliedMod(this.equivalenceClass) )) {
				hasMod = true;
			}
			else {
				global::model.component.ai.MobAIComponent mobAI = default(global::model.component.ai.MobAIComponent);
				System.Type aiType = typeof(global::model.component.ai.MobAIComponent);
				model.entity.ModelEntity aiEntity = element.entity;
				global::model.component.ai.MobAIComponent aiResult = default(global::model.component.ai.MobAIComponent);
				global::System.Type aiLookupType = aiType;
				if (aiEntity.m_componentTypeMap.exists(aiLookupType)) {
					aiResult = ( ((model.component.ai.MobAIComponent) (((model.component.ModelComponent) (aiEntity.m_componentTypeMap.get(aiLookupType).value) )) ));
				}
				else {
					aiResult = ((model.component.ai.MobAIComponent) (aiEntity.getComponent_<object>(aiType)) );
				}
				mobAI = aiResult;
				if (( mobAI != default(global::model.component.ai.MobAIComponent) )) {
					// Without a Moddable hit, the answer rests entirely on the AI's abilities;
					// with no AI it stays false.
					hasMod = mobAI.abilitiesHaveAppliedMod(this.equivalenceClass);
				}
			}
			return hasMod;
		}

		/// <summary>
		/// Only equivalenceClass and source are writable here.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 1332988844:
				{
					this.equivalenceClass = global::haxe.lang.Runtime.toString(value);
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
				case 1332988844:
				{
					return this.equivalenceClass;
				}
				
				case 1676441237:
				{
					return new global::haxe.lang.Closure(this, "hasModApplied", 1676441237);
				}
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				case 842117339:
				{
					return ((object) (this.source) );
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
				
				case 1676441237:
				{
					return this.hasModApplied(((model.component.physics.PhysicsComponent) (dynargs[0]) ));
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
			baseArr.push("equivalenceClass");
			{
				base.__hx_getFields(baseArr);
			}
		}

		
	}
}
