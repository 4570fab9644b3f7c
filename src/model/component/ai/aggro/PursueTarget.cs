/*
 * Yields the AI's current pursue target at most once per pass. reset arms the m_reset flag, and
 * the first next after it clears the flag and returns the target's PhysicsComponent. Every later
 * next returns null until reset is called again. A target whose component, or whose component's
 * entity, is null yields null, and the flag is cleared in that case too. The ability argument is
 * never read.
 */
namespace model.component.ai.aggro {
using System;

public class PursueTarget : global::haxe.lang.HxObject, IAggroEvaluator
{
	public static object __meta__;
	/// <summary>
	/// Armed by reset and disarmed by the first next.
	/// </summary>
	public bool m_reset;
	
	public PursueTarget(global::haxe.lang.EmptyObject empty)  {
	}
	
	
	public PursueTarget()  {
		global::model.component.ai.aggro.PursueTarget.__hx_ctor_model_component_ai_aggro_PursueTarget(this);
	}
	
	
	static PursueTarget()  {
		object __temp_meta405 = default(object);
		object __temp_arrayFields_obj793 = default(object);
		__temp_arrayFields_obj793 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
		object __temp_obj795 = default(object);
		__temp_obj795 = new global::haxe.lang.DynamicObject(new int[]{391323965}, new object[]{__temp_arrayFields_obj793}, new int[]{}, new double[]{});
		__temp_meta405 = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_obj795}, new int[]{}, new double[]{});
		global::model.component.ai.aggro.PursueTarget.__meta__ = __temp_meta405;
	}
	
	
	public static void __hx_ctor_model_component_ai_aggro_PursueTarget(global::model.component.ai.aggro.PursueTarget __temp_me411)
	{
		// Starts disarmed, so a fresh instance yields nothing until reset.
		__temp_me411.m_reset = false;
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::model.component.ai.aggro.PursueTarget(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static object __hx_create(global::haxe.root.Array arr)
	{
		return new global::model.component.ai.aggro.PursueTarget();
	}
	
	
	public virtual void reset()
	{
		this.m_reset = true;
	}
	
	
	/// <summary>
	/// The flag is cleared before the checks, so a failed lookup also spends the single turn.
	/// Example: reset, then next on a target whose entity is null, returns null. The call after
	/// that also returns null because the flag is already false.
	/// </summary>
	public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
	{
		if (( this.m_reset )) {
			this.m_reset = false;
			// target.m_obj is cast to ModelComponentRef; the check reads its component and then
			// that component's entity.
			global::model.component.physics.PhysicsRef target = ai.currentPursueTarget;
			if (( ( ((global::model.entity.ModelComponentRef) (target.m_obj) ).component == null ) || ( ((global::model.component.physics.PhysicsComponent) (((global::model.entity.ModelComponentRef) (target.m_obj) ).component) ).entity == null ) )) {
				return default(global::model.component.physics.PhysicsComponent);
			}
			
			return ((global::model.component.physics.PhysicsComponent) (((global::model.entity.ModelComponentRef) (target.m_obj) ).component) );
		}
		
		return default(global::model.component.physics.PhysicsComponent);
	}
	
	
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		if (( ( hash == 391323965 ) )) {
			// Converts the dynamic value with Runtime.toBool rather than a cast.
			this.m_reset = global::haxe.lang.Runtime.toBool(value);
			return value;
		}
		
		
		return base.__hx_setField(field, hash, value, handleProperties);
	}
	
	
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 391323965:
			{
				return ((object) (this.m_reset) );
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
		baseArr.push("m_reset");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}


}
