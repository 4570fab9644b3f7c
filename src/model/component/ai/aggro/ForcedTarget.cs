/*
 * Yields the AI's forced target at most once per reset. reset arms a flag, and the next call to
 * next clears it and returns the physics component held by ai.forcedTarget, but only if that
 * component and its entity are both non-null; otherwise it returns null. Every later call returns
 * null until reset runs again, so a caller that loops on next until null sees at most one
 * candidate per pass. The remaining members route dynamic reads, writes and calls by hash to
 * m_reset, next and reset.
 */
using haxe.lang;
using System;

namespace model.component.ai.aggro
{
	public class ForcedTarget : HxObject, IAggroEvaluator
	{
		public ForcedTarget(EmptyObject empty) : base()
		{
		}
		
		
		public ForcedTarget() : base()
		{
			global::model.component.ai.aggro.ForcedTarget.__hx_ctor_model_component_ai_aggro_ForcedTarget(this);
		}
		
		
		public static void __hx_ctor_model_component_ai_aggro_ForcedTarget(global::model.component.ai.aggro.ForcedTarget __temp_me401)
		{
			// Starts disarmed, so a next call made before the first reset returns null without
			// reading ai.
			__temp_me401.m_reset = false;
		}
		
		
		public static object __meta__;
		public static global::haxe.root.Array<object> EMPTY_ARRAY;
		public static object __hx_createEmpty()
		{
			return new global::model.component.ai.aggro.ForcedTarget(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.ai.aggro.ForcedTarget();
		}
		
		
		static ForcedTarget()
		{
			object fieldMeta = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{})) );
			object fieldsMeta = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{391323965}, new object[]{fieldMeta}, new int[]{}, new double[]{})) );
			global::model.component.ai.aggro.ForcedTarget.__meta__ = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{})) );
			global::model.component.ai.aggro.ForcedTarget.EMPTY_ARRAY = new global::haxe.root.Array<object>();
		}
		
		
		/// <summary>
		/// True between a reset and the next call to next; it records whether the forced target is
		/// still to be handed out in the current pass.
		/// </summary>
		public bool m_reset;
		
		public virtual void reset()
		{
			this.m_reset = true;
		}
		
		
		public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
		{
			if (this.m_reset)
			{
				// Cleared before the lookup, so the target is offered once even when it resolves
				// to null; a second call in the same pass takes the else branch.
				this.m_reset = false;
				global::model.component.physics.PhysicsRef forcedTarget = ai.forcedTarget;
				global::model.component.physics.PhysicsComponent target = null;
				// A component that is present but has no entity counts as no target, the same as a
				// missing component.
				if (( forcedTarget.m_obj.component != default(global::model.component.physics.PhysicsComponent) ))
				{
					if (( ( forcedTarget.m_obj.component.entity != default(global::model.entity.ModelEntity) ) ))
					{
						target = ((global::model.component.physics.PhysicsComponent) ((object) (forcedTarget.m_obj.component)) );
					}
					else
					{
						target = ((global::model.component.physics.PhysicsComponent) (default(global::model.component.physics.PhysicsComponent)) );
					}
				}
				else
				{
					target = ((global::model.component.physics.PhysicsComponent) (default(global::model.component.physics.PhysicsComponent)) );
				}
				return target;
			}
			else
			{
				return default(global::model.component.physics.PhysicsComponent);
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 391323965:
				{
					// Setting this field dynamically to a true value arms the evaluator just as
					// reset does.
					this.m_reset = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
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
				case 391323965:
				{
					return this.m_reset;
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
			// reset returns nothing, so its dynamic invocation breaks out of the switch and yields
			// null.
			return default(object);
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_reset");
			base.__hx_getFields(baseArr);
		}
		
	}
}
