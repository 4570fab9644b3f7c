/*
 * Walks the corpses list of the AI's squad one entry per call, returning each corpse's physics
 * component. m_index is the cursor: reset rewinds it to zero and next advances it. Each corpses
 * entry is taken as a ModelComponentRef whose component is a CorpseAI, and that CorpseAI's physics
 * field is what is returned. An AI with no squad gets null on every call and the cursor does not
 * move, so if the AI later joins a squad the pass resumes from the stored index.
 */
namespace model.component.ai.aggro {
using System;

public class SquadCorpses : global::haxe.lang.HxObject, IAggroEvaluator
{
	public static object __meta__;
	/// <summary>
	/// Index into ai.squad.corpses of the next corpse to return.
	/// </summary>
	public int m_index;
	
	public SquadCorpses(global::haxe.lang.EmptyObject empty)  {
	}
	
	
	public SquadCorpses()  {
		global::model.component.ai.aggro.SquadCorpses.__hx_ctor_model_component_ai_aggro_SquadCorpses(this);
	}
	
	
	static SquadCorpses()  {
		object __temp_meta399 = default(object);
		object __temp_arrayFields_obj774 = default(object);
		__temp_arrayFields_obj774 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
		object __temp_obj776 = default(object);
		__temp_obj776 = new global::haxe.lang.DynamicObject(new int[]{1855943296}, new object[]{__temp_arrayFields_obj774}, new int[]{}, new double[]{});
		__temp_meta399 = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_obj776}, new int[]{}, new double[]{});
		global::model.component.ai.aggro.SquadCorpses.__meta__ = __temp_meta399;
	}
	
	
	public static void __hx_ctor_model_component_ai_aggro_SquadCorpses(global::model.component.ai.aggro.SquadCorpses __temp_me414)
	{
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::model.component.ai.aggro.SquadCorpses(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static object __hx_create(global::haxe.root.Array arr)
	{
		return new global::model.component.ai.aggro.SquadCorpses();
	}
	
	
	public virtual void reset()
	{
		this.m_index = 0;
	}
	
	
	public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
	{
		// Checked before the index, so a squadless AI never reads corpses.
		if (( ai.squad == null )) {
			return default(global::model.component.physics.PhysicsComponent);
		}
		
		// Example: three corpses give corpse 0, 1 and 2 on successive calls, then null with
		// m_index at 3. The ability argument is not read.
		if (( this.m_index < ai.squad.corpses.length )) {
			// The index is bumped in the same expression, so the corpse at the old index is used.
			global::model.entity.ModelComponentRef _this = ((global::model.entity.ModelComponentRef) (ai.squad.corpses[this.m_index++]) );
			global::model.component.ai.CorpseAI corpse = ((global::model.component.ai.CorpseAI) (_this.component) );
			// Returned as stored; a null physics here returns null just as the end of the list
			// does.
			return corpse.@physics;
		}
		
		return default(global::model.component.physics.PhysicsComponent);
	}
	
	
	/// <summary>
	/// Truncates the double to int before storing it as the cursor.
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
	/// reset yields null through the final return.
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
