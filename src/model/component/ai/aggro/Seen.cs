/*
 * Walks the AI's seenTargets list one entry per call, returning each entry's component as a
 * PhysicsComponent. m_index is the cursor: reset rewinds it to zero and next advances it. next
 * returns null once the cursor reaches the list's end. The list is read live on every call, so
 * entries added during a pass are reached if the cursor has not yet passed their position. The
 * other members expose the field and both methods to the haxe runtime by name hash.
 */
namespace model.component.ai.aggro {
using System;

public class Seen : global::haxe.lang.HxObject, IAggroEvaluator
{
	public static object __meta__;
	/// <summary>
	/// Index of the next seenTargets entry; 0 by C# default after either constructor.
	/// </summary>
	public int m_index;
	
	public Seen(global::haxe.lang.EmptyObject empty)  {
	}
	
	
	public Seen()  {
		global::model.component.ai.aggro.Seen.__hx_ctor_model_component_ai_aggro_Seen(this);
	}
	
	
	/// <summary>
	/// Stores a nested DynamicObject in __meta__, keyed by the same hash the field switches use for
	/// m_index.
	/// </summary>
	static Seen()  {
		object __temp_meta403 = default(object);
		object __temp_arrayFields_obj787 = default(object);
		__temp_arrayFields_obj787 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
		object __temp_obj789 = default(object);
		__temp_obj789 = new global::haxe.lang.DynamicObject(new int[]{1855943296}, new object[]{__temp_arrayFields_obj787}, new int[]{}, new double[]{});
		__temp_meta403 = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_obj789}, new int[]{}, new double[]{});
		global::model.component.ai.aggro.Seen.__meta__ = __temp_meta403;
	}
	
	
	public static void __hx_ctor_model_component_ai_aggro_Seen(global::model.component.ai.aggro.Seen __temp_me412)
	{
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::model.component.ai.aggro.Seen(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static object __hx_create(global::haxe.root.Array arr)
	{
		return new global::model.component.ai.aggro.Seen();
	}
	
	
	public virtual void reset()
	{
		this.m_index = 0;
	}
	
	
	/// <summary>
	/// Example: with two seen targets, next after reset returns entry 0, then entry 1. Every later
	/// call returns null and leaves m_index at 2. The ability argument is not read.
	/// </summary>
	public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
	{
		if (( this.m_index < ai.seenTargets.m_array.length )) {
			// Post-increment: the entry at the old index is returned and the cursor moves past it.
			int __temp_postfix_incr_int95 = this.m_index++;
			return ((global::model.component.physics.PhysicsComponent) (((global::model.entity.ModelComponentRef) (ai.seenTargets.m_array[__temp_postfix_incr_int95]) ).component) );
		}
		
		return default(global::model.component.physics.PhysicsComponent);
	}
	
	
	/// <summary>
	/// Stores the double truncated to int.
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
	/// reset falls through to the final return of null.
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
