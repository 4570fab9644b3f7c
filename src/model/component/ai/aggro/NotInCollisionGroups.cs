/*
 * Filters another evaluator's targets by physics collision group. The group list given at
 * construction is turned into a bit mask with PhysicsCollisionBits.getMask, and next pulls from
 * source until it finds a body whose collisionGroup shares no bit with that mask. reset only
 * rewinds source, since this wrapper has no cursor of its own. Every target it skips is consumed
 * from source and is not offered again until the next reset. The mask must be recomputed whenever
 * groups changes, which postUnserialize does.
 */
namespace model.component.ai.aggro {
using System;

public class NotInCollisionGroups : global::haxe.lang.HxObject, IAggroEvaluator
{
	public static object __meta__;
	public global::haxe.root.Array<object> groups;
	/// <summary>
	/// Cached mask derived from groups. next reads only this, never groups, so the two must be kept
	/// in step.
	/// </summary>
	public long m_collisionGroupBits;
	public global::model.component.ai.aggro.IAggroEvaluator source;
	
	/// <summary>
	/// Leaves groups, source and the mask unset. postUnserialize must run after groups is filled
	/// in; with the mask left at 0, every body would pass the filter.
	/// </summary>
	public NotInCollisionGroups(global::haxe.lang.EmptyObject empty)  {
	}
	
	
	public NotInCollisionGroups(global::haxe.root.Array<object> groups, global::model.component.ai.aggro.IAggroEvaluator source)  {
		global::model.component.ai.aggro.NotInCollisionGroups.__hx_ctor_model_component_ai_aggro_NotInCollisionGroups(this, groups, source);
	}
	
	
	static NotInCollisionGroups()  {
		object __temp_meta401 = default(object);
		object __temp_arrayFields_obj778 = default(object);
		__temp_arrayFields_obj778 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
		object __temp_obj780 = default(object);
		__temp_obj780 = new global::haxe.lang.DynamicObject(new int[]{1473911525}, new object[]{__temp_arrayFields_obj778}, new int[]{}, new double[]{});
		__temp_meta401 = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_obj780}, new int[]{}, new double[]{});
		global::model.component.ai.aggro.NotInCollisionGroups.__meta__ = __temp_meta401;
	}
	
	
	/// <summary>
	/// The mask is computed after groups is stored because getMask is given the stored field.
	/// </summary>
	public static void __hx_ctor_model_component_ai_aggro_NotInCollisionGroups(global::model.component.ai.aggro.NotInCollisionGroups __temp_me409, global::haxe.root.Array<object> groups, global::model.component.ai.aggro.IAggroEvaluator source)
	{
		__temp_me409.groups = groups;
		__temp_me409.source = source;
		__temp_me409.m_collisionGroupBits = global::model.component.physics.PhysicsCollisionBits.getMask(__temp_me409.groups);
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::model.component.ai.aggro.NotInCollisionGroups(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static object __hx_create(global::haxe.root.Array arr)
	{
		return new global::model.component.ai.aggro.NotInCollisionGroups(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) ), ((global::model.component.ai.aggro.IAggroEvaluator) (arr[1]) ));
	}
	
	
	/// <summary>
	/// Rebuilds the mask from the current groups. This is needed for instances filled in through
	/// __hx_createEmpty and the field setters, which bypass the constructor.
	/// </summary>
	public virtual void postUnserialize()
	{
		this.m_collisionGroupBits = global::model.component.physics.PhysicsCollisionBits.getMask(this.groups);
	}
	
	
	public virtual void reset()
	{
		this.source.reset();
	}
	
	
	/// <summary>
	/// Example: with mask 0b0110, a body whose collisionGroup is 0b0100 gives 0b0100 and is
	/// skipped, while one with 0b1001 gives 0 and is returned. Returns null once source returns
	/// null.
	/// </summary>
	public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
	{

		
		global::model.component.physics.PhysicsComponent _g = default(global::model.component.physics.PhysicsComponent);

		while (( ((_g = this.source.next(((global::model.component.ai.MobAIComponent) (ai) ), ((global::model.component.ai.ability.AbilityComponent) (ability) ))) != null) )) {
			if (( ( ((global::model.component.physics.PhysicsComponent) (_g) ).body.collisionGroup & this.m_collisionGroupBits ) == 0 )) {
				return _g;
			}
			
		}

		
		
		return default(global::model.component.physics.PhysicsComponent);
	}
	
	
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 472392788:
			{
				// Replacing groups here does not update m_collisionGroupBits; call postUnserialize
				// afterwards.
				this.groups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
				return value;
			}
			
			
			case 1473911525:
			{
				// Unboxes the value directly as long, so it must arrive as a boxed long.
				this.m_collisionGroupBits = ((long) (value) );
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
			case 472392788:
			{
				return ((object) (this.groups) );
			}
			
			
			case 1473911525:
			{
				return ((object) (this.m_collisionGroupBits) );
			}
			
			
			case 842117339:
			{
				return ((object) (this.source) );
			}
			
			
			case 1724402127:
			{
				return new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("reset") ), ((int) (1724402127) ));
			}
			
			
			case 1224901875:
			{
				return new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("next") ), ((int) (1224901875) ));
			}
			
			
			case 373199847:
			{
				return new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("postUnserialize") ), ((int) (373199847) ));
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
			
			
			case 373199847:
			{
				this.postUnserialize();
				break;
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
		baseArr.push("m_collisionGroupBits");
		baseArr.push("source");
		baseArr.push("groups");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}


}
