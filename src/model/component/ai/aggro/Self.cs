/*
 * Yields the AI's own PhysicsComponent once per pass, which makes the AI's own body a candidate.
 * reset arms m_reset, and the next call to next clears it and returns ai.physics. Further calls
 * return null until reset runs again. The ability argument is never read.
 */
namespace model.component.ai.aggro {
using System;

public class Self : global::haxe.lang.HxObject, IAggroEvaluator
{
	public static object __meta__;
	/// <summary>
	/// One-shot flag; it is false after the public constructor, so next returns null until the
	/// first reset.
	/// </summary>
	public bool m_reset;
	
	/// <summary>
	/// Skips the constructor body; m_reset is still false by C# default.
	/// </summary>
	public Self(global::haxe.lang.EmptyObject empty)  {
	}
	
	
	public Self()  {
		global::model.component.ai.aggro.Self.__hx_ctor_model_component_ai_aggro_Self(this);
	}
	
	
	static Self()  {
		object __temp_meta406 = default(object);
		object __temp_arrayFields_obj797 = default(object);
		__temp_arrayFields_obj797 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
		object __temp_obj799 = default(object);
		__temp_obj799 = new global::haxe.lang.DynamicObject(new int[]{391323965}, new object[]{__temp_arrayFields_obj797}, new int[]{}, new double[]{});
		__temp_meta406 = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_obj799}, new int[]{}, new double[]{});
		global::model.component.ai.aggro.Self.__meta__ = __temp_meta406;
	}
	
	
	public static void __hx_ctor_model_component_ai_aggro_Self(global::model.component.ai.aggro.Self __temp_me413)
	{
		__temp_me413.m_reset = false;
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::model.component.ai.aggro.Self(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static object __hx_create(global::haxe.root.Array arr)
	{
		return new global::model.component.ai.aggro.Self();
	}
	
	
	public virtual void reset()
	{
		this.m_reset = true;
	}
	
	
	/// <summary>
	/// Example: reset, next, next returns ai.physics and then null. Whatever ai.physics holds is
	/// returned as is, including null.
	/// </summary>
	public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
	{
		if (( this.m_reset )) {
			this.m_reset = false;
			return ai.@physics;
		}
		
		return default(global::model.component.physics.PhysicsComponent);
	}
	
	
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		if (( ( hash == 391323965 ) )) {
			// Runtime.toBool converts the dynamic value; writing true here arms the flag just as
			// reset does.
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
	
	
	/// <summary>
	/// reset ends at the closing return and yields null.
	/// </summary>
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
