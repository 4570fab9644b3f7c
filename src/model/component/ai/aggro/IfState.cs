/*
 * Gates another evaluator on the AI's current state name. next forwards to source only when the
 * name of ai.m_currentState equals state; otherwise it returns null without pulling from source,
 * so source keeps its position. With no current state, the empty string is compared. reset always
 * passes through to source, whatever the state. The remaining members give dynamic access to
 * state, source, next and reset by hash.
 */
using haxe.lang;
using System;

namespace model.component.ai.aggro
{
	public class IfState : HxObject, IAggroEvaluator
	{
		public IfState(EmptyObject empty) : base()
		{
		}
		
		
		public IfState(string state, global::model.component.ai.aggro.IAggroEvaluator source) : base()
		{
			global::model.component.ai.aggro.IfState.__hx_ctor_model_component_ai_aggro_IfState(this, state, source);
		}
		
		
		public static void __hx_ctor_model_component_ai_aggro_IfState(global::model.component.ai.aggro.IfState __temp_me403, string state, global::model.component.ai.aggro.IAggroEvaluator source)
		{
			__temp_me403.state = state;
			__temp_me403.source = source;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.component.ai.aggro.IfState(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.ai.aggro.IfState(global::haxe.lang.Runtime.toString(arr[0]), ((global::model.component.ai.aggro.IAggroEvaluator) (arr[1]) ));
		}
		
		
		public static global::haxe.root.Array<object> s_emptyArray;
		static IfState()
		{
			global::model.component.ai.aggro.IfState.s_emptyArray = new global::haxe.root.Array<object>();
		}
		
		
		/// <summary>
		/// Gated evaluator. reset and next call it without a null check, so it must be set.
		/// </summary>
		public global::model.component.ai.aggro.IAggroEvaluator source;
		
		/// <summary>
		/// Compared with an ordinal, case-sensitive string equality against the current state's
		/// name.
		/// </summary>
		public string state;
		
		public virtual void reset()
		{
			this.source.reset();
		}
		
		
		public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
		{
			// Example: with state "Attack", an AI in state "Attack" gets source's next candidate.
			// One in state "Idle" gets null, and source is not advanced, so a later call in
			// "Attack" resumes where it left off.
			if (string.Equals(( ( ( ai.m_currentState != default(global::model.component.ai.AIComponentState) ) ) ? (ai.m_currentState.name) : (string.Empty) ), this.state))
			{
				return this.source.next(ai, ability);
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
				case 67859985:
				{
					this.state = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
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
				case 67859985:
				{
					return this.state;
				}
				
				
				case 842117339:
				{
					return this.source;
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
			// reset returns nothing, so its dynamic invocation ends here with null.
			return default(object);
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("state");
			baseArr.push("source");
			base.__hx_getFields(baseArr);
		}
		
	}
}
