/*
 * Walks the AI's allMeleeParticipants list one entry per call and hands back each entry's
 * component as a PhysicsComponent. reset rewinds the cursor m_index to zero and next advances it;
 * next returns null once the cursor reaches the list length. The cursor is kept between calls, so
 * a caller starts each fresh pass with reset. The remaining members let the haxe runtime create
 * the object and read, write or invoke its field and methods by name hash.
 */
namespace model.component.ai.aggro {
using System;

public class MeleeAttackers : global::haxe.lang.HxObject, IAggroEvaluator
{
	public static object __meta__;
	/// <summary>
	/// Position of the next entry to return. It is 0 by C# default because the constructor body
	/// sets nothing. After a pass ends it stays at the list length until reset.
	/// </summary>
	public int m_index;
	
	/// <summary>
	/// Used by __hx_createEmpty to make an instance without running the constructor body; m_index
	/// is still 0.
	/// </summary>
	public MeleeAttackers(global::haxe.lang.EmptyObject empty)  {
	}
	
	
	public MeleeAttackers()  {
		global::model.component.ai.aggro.MeleeAttackers.__hx_ctor_model_component_ai_aggro_MeleeAttackers(this);
	}
	
	
	/// <summary>
	/// Builds the nested DynamicObject held in __meta__. Its inner key is the same hash that the
	/// field switches below map to m_index.
	/// </summary>
	static MeleeAttackers()  {
		object __temp_meta402 = default(object);
		object __temp_arrayFields_obj781 = default(object);
		__temp_arrayFields_obj781 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
		object __temp_obj783 = default(object);
		__temp_obj783 = new global::haxe.lang.DynamicObject(new int[]{1855943296}, new object[]{__temp_arrayFields_obj781}, new int[]{}, new double[]{});
		__temp_meta402 = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_obj783}, new int[]{}, new double[]{});
		global::model.component.ai.aggro.MeleeAttackers.__meta__ = __temp_meta402;
	}
	
	
	public static void __hx_ctor_model_component_ai_aggro_MeleeAttackers(global::model.component.ai.aggro.MeleeAttackers __temp_me408)
	{
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::model.component.ai.aggro.MeleeAttackers(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static object __hx_create(global::haxe.root.Array arr)
	{
		return new global::model.component.ai.aggro.MeleeAttackers();
	}
	
	
	public virtual void reset()
	{
		this.m_index = 0;
	}
	
	
	/// <summary>
	/// Example: with three participants, calls after reset return entries 0, 1 and 2 and leave
	/// m_index at 3. The fourth and later calls return null without moving it. The ability argument
	/// is not read, and the list is read live on every call.
	/// </summary>
	public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
	{
		if (( this.m_index < ai.allMeleeParticipants.m_array.length )) {
			int __temp_postfix_incr_int94 = this.m_index++;
			return ((global::model.component.physics.PhysicsComponent) (((global::model.entity.ModelComponentRef) (ai.allMeleeParticipants.m_array[__temp_postfix_incr_int94]) ).component) );
		}
		
		return default(global::model.component.physics.PhysicsComponent);
	}
	
	
	/// <summary>
	/// Truncates the incoming double to int, so 2.9 is stored as 2.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		if (( ( hash == 1855943296 ) )) {
			this.m_index = ((int) (((int) (value) )) );
			return value;
		}
		
		
		return base.__hx_setField_f(field, hash, value, handleProperties);
	}
	
	
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		if (( ( hash == 1855943296 ) )) {
			this.m_index = global::haxe.lang.Runtime.toInt(value);
			return value;
		}
		
		
		return base.__hx_setField(field, hash, value, handleProperties);
	}
	
	
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 1855943296:
			{
				return ((object) (((int) (this.m_index) )) );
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
		if (( ( hash == 1855943296 ) )) {
			return ((double) (((int) (this.m_index) )) );
		}
		
		
		return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
	}
	
	
	/// <summary>
	/// reset breaks out to the final return and so yields null; next returns its own result.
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
		baseArr.push("m_index");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}


}
