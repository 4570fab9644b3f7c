/*
 * Walks the melee participant lists of every squad member as one joined sequence, returning each
 * distinct PhysicsComponent once per pass. m_index is a position in that sequence, and m_uniques
 * holds every participant already returned. reset clears both and must run before the first next,
 * because m_uniques is only created there or set through the field setter. Each call re-walks the
 * squad from its first member to find the list m_index falls in, then scans m_uniques linearly.
 * Cost therefore grows with squad size and with the number of targets already returned.
 */
namespace model.component.ai.aggro {
using System;

public class SquadMeleeAttackers : global::haxe.lang.HxObject, IAggroEvaluator
{
	public static object __meta__;
	/// <summary>
	/// Position across all members' lists joined in squad order, counting the duplicates that were
	/// skipped.
	/// </summary>
	public int m_index;
	/// <summary>
	/// Participants already returned in this pass, compared by reference.
	/// </summary>
	public global::haxe.root.Array<object> m_uniques;
	
	public SquadMeleeAttackers(global::haxe.lang.EmptyObject empty)  {
	}
	
	
	public SquadMeleeAttackers()  {
		global::model.component.ai.aggro.SquadMeleeAttackers.__hx_ctor_model_component_ai_aggro_SquadMeleeAttackers(this);
	}
	
	
	static SquadMeleeAttackers()  {
		object __temp_meta404 = default(object);
		object __temp_arrayFields_obj790 = default(object);
		object __temp_arrayFields_obj785 = default(object);
		__temp_arrayFields_obj785 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
		object __temp_arrayFields_obj786 = default(object);
		__temp_arrayFields_obj786 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
		__temp_arrayFields_obj790 = new global::haxe.lang.DynamicObject(new int[]{1194339120, 1855943296}, new object[]{__temp_arrayFields_obj786, __temp_arrayFields_obj785}, new int[]{}, new double[]{});
		__temp_meta404 = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_arrayFields_obj790}, new int[]{}, new double[]{});
		global::model.component.ai.aggro.SquadMeleeAttackers.__meta__ = __temp_meta404;
	}
	
	
	public static void __hx_ctor_model_component_ai_aggro_SquadMeleeAttackers(global::model.component.ai.aggro.SquadMeleeAttackers __temp_me415)
	{
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::model.component.ai.aggro.SquadMeleeAttackers(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static object __hx_create(global::haxe.root.Array arr)
	{
		return new global::model.component.ai.aggro.SquadMeleeAttackers();
	}
	
	
	public virtual void reset()
	{
		this.m_index = 0;
		this.m_uniques = new global::haxe.root.Array<object>(new object[]{});
	}
	
	
	public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
	{
		// A squadless AI returns null without touching m_index or m_uniques.
		if (( ai.squad == null )) {
			return default(global::model.component.physics.PhysicsComponent);
		}
		
		// count is the starting position of the current member's list within the joined sequence.
		int count = default(int);
		count = 0;
		global::haxe.root.Array<object> _g = ai.squad.members;
		int _g1 = 0;

		
		while (( _g1 < _g.length )) {
			global::model.entity.ModelComponentRef member = ((global::model.entity.ModelComponentRef) (_g[_g1]) );
			_g1 = ( _g1 + 1 );
			global::model.component.ai.MobAIComponent mobAIComponent = ((global::model.component.ai.MobAIComponent) (member.component) );
			{
				// Only the member whose range [count, count + length) contains m_index enters this
				// loop. Earlier members are skipped because m_index is already past their end.
				while (( this.m_index < ( count + mobAIComponent.allMeleeParticipants.m_array.length ) )) {
					// m_index - count turns the overall position into an index inside this
					// member's list.
					global::model.component.physics.PhysicsComponent meleeParticipant = ((global::model.component.physics.PhysicsComponent) (((global::model.entity.ModelComponentRef) (mobAIComponent.allMeleeParticipants.m_array[( this.m_index - count )]) ).component) );
					this.m_index++;
					bool found = false;
					global::haxe.root.Array<object> _g2 = this.m_uniques;
					int _g11 = _g2.length;
					bool _g21 = false;
					int _g3 = 0;

					
					// Linear search of m_uniques by reference equality.
					while (( _g3 < _g11 )) {
						int i = _g3++;
						if (( ((global::model.component.physics.PhysicsComponent) (_g2[i]) ) == meleeParticipant )) {
							_g21 = true;
							break;
						}
						
					}

					
					found = _g21;
					// Example: member A has [p, q] and member B has [q, r]. After reset, calls
					// return p, q and then r: on the third call B's q at position 2 is already in
					// m_uniques, so m_index moves to 3 and r is returned. The fourth call returns
					// null with m_index at 4.
					if (( !found )) {
						this.m_uniques.push(((object) (meleeParticipant) ));
						return meleeParticipant;
					}
					
				}
				
			}
			
			// Adds this member's list length so the next member's range begins where this one
			// ended. If a member's list changes size between calls, the positions shift.
			count = ( count + mobAIComponent.allMeleeParticipants.m_array.length );
		}

		
		return default(global::model.component.physics.PhysicsComponent);
	}
	
	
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
		switch (hash)
		{
			case 1194339120:
			{
				this.m_uniques = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
				return value;
			}
			
			
			case 1855943296:
			{
				this.m_index = global::haxe.lang.Runtime.toInt(value);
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
			case 1194339120:
			{
				return ((object) (this.m_uniques) );
			}
			
			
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
		baseArr.push("m_uniques");
		baseArr.push("m_index");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}


}
