/*
 * Gates another evaluator on the exact size of the AI's squad. next forwards to source only while
 * the squad exists and its members list has exactly m_count entries; otherwise it returns null
 * without touching source. reset is passed straight through, so source alone holds the cursor
 * state. The size is checked on every call, so a squad that gains or loses a member mid-pass cuts
 * the pass short. The source resumes where it stopped if the size matches again.
 */
namespace model.component.ai.aggro {
using System;

public class SquadMemberCount : global::haxe.lang.HxObject, IAggroEvaluator
{
	/// <summary>
	/// Required member count. It is compared for equality, so it is neither a minimum nor a
	/// maximum.
	/// </summary>
	public int m_count;
	/// <summary>
	/// The wrapped evaluator; its targets are returned unchanged when the gate is open.
	/// </summary>
	public global::model.component.ai.aggro.IAggroEvaluator source;
	
	public SquadMemberCount(global::haxe.lang.EmptyObject empty)  {
	}
	
	
	/// <summary>
	/// count is stored as given, with no range check; a negative count never matches a list length.
	/// </summary>
	public SquadMemberCount(int count, global::model.component.ai.aggro.IAggroEvaluator source)  {
		global::model.component.ai.aggro.SquadMemberCount.__hx_ctor_model_component_ai_aggro_SquadMemberCount(this, count, source);
	}
	
	
	public static void __hx_ctor_model_component_ai_aggro_SquadMemberCount(global::model.component.ai.aggro.SquadMemberCount __temp_me416, int count, global::model.component.ai.aggro.IAggroEvaluator source)
	{
		__temp_me416.m_count = count;
		__temp_me416.source = source;
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::model.component.ai.aggro.SquadMemberCount(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static object __hx_create(global::haxe.root.Array arr)
	{
		// arr[0] goes through Runtime.toInt and arr[1] is cast to the evaluator type.
		return new global::model.component.ai.aggro.SquadMemberCount(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((global::model.component.ai.aggro.IAggroEvaluator) (arr[1]) ));
	}
	
	
	public virtual void reset()
	{
		this.source.reset();
	}
	
	
	public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
	{
		// Example: with m_count 3, a squad of 3 members passes source's result through, while a
		// squad of 2 or 4, or no squad, returns null. The squad test comes first, so members is
		// never read on a null squad.
		if (( ( ai.squad != null ) && ( ai.squad.members.length == this.m_count ) )) {
			return this.source.next(((global::model.component.ai.MobAIComponent) (ai) ), ((global::model.component.ai.ability.AbilityComponent) (ability) ));
		}
		
		return default(global::model.component.physics.PhysicsComponent);
	}
	
	
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		if (( ( hash == 2062425149 ) )) {
			// Truncates the double to int before storing it.
			this.m_count = ((int) (((int) (value) )) );
			return value;
		}
		
		
		return base.__hx_setField_f(field, hash, value, handleProperties);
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
			
			
			case 2062425149:
			{
				this.m_count = global::haxe.lang.Runtime.toInt(value);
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
				return ((object) (this.source) );
			}
			
			
			case 2062425149:
			{
				return ((object) (this.m_count) );
			}
			
			
			case 1724402127:
			{
				return new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("reset") ), ((int) (1724402127) ));
			}
			
			
			case 1224901875:
			{
				return new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("next") ), ((int) (1224901875) ));
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		if (( ( hash == 2062425149 ) )) {
			return ((double) (((int) (this.m_count) )) );
		}
		
		
		return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
	}
	
	
	public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
	{
		switch (hash)
		{
			case 1724402127:
			{
				this.reset();
				break;
			}
			
			
			case 1224901875:
			{
				return this.next(((global::model.component.ai.MobAIComponent) (dynargs[0]) ), ((global::model.component.ai.ability.AbilityComponent) (dynargs[1]) ));
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	
	
	public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
	{
		baseArr.push("source");
		baseArr.push("m_count");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}


}
