/*
 * Filters another evaluator's targets down to those whose entity is currently burning. next pulls
 * from source and returns the first PhysicsComponent whose entity has a FlammableComponent in the
 * OnFire state. The component is looked up first in the entity's m_componentTypeMap and only
 * otherwise through getComponent_. An entity without one counts as not burning. onFire performs
 * the same test for a single component, but next repeats the test inline rather than calling it,
 * so a change to the rule must be made in both places.
 */
namespace model.component.ai.aggro {
using System;

public class OnFire : global::haxe.lang.HxObject, IAggroEvaluator
{
	/// <summary>
	/// The wrapped evaluator. Every candidate comes from it, and each rejected one is consumed;
	/// reset only forwards to it.
	/// </summary>
	public global::model.component.ai.aggro.IAggroEvaluator source;
	
	/// <summary>
	/// Skips the constructor body, leaving source null. source must be set through __hx_setField
	/// before reset or next is called.
	/// </summary>
	public OnFire(global::haxe.lang.EmptyObject empty)  {
	}
	
	
	public OnFire(global::model.component.ai.aggro.IAggroEvaluator source)  {
		global::model.component.ai.aggro.OnFire.__hx_ctor_model_component_ai_aggro_OnFire(this, source);
	}
	
	
	public static void __hx_ctor_model_component_ai_aggro_OnFire(global::model.component.ai.aggro.OnFire __temp_me410, global::model.component.ai.aggro.IAggroEvaluator source)
	{
		__temp_me410.source = source;
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::model.component.ai.aggro.OnFire(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static object __hx_create(global::haxe.root.Array arr)
	{
		return new global::model.component.ai.aggro.OnFire(((global::model.component.ai.aggro.IAggroEvaluator) (arr[0]) ));
	}
	
	
	public virtual void reset()
	{
		this.source.reset();
	}
	
	
	public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
	{

		
		global::model.component.physics.PhysicsComponent _g = default(global::model.component.physics.PhysicsComponent);

		// Loops until a burning target is found or source returns null, which ends the pass.
		while (( ((_g = this.source.next(((global::model.component.ai.MobAIComponent) (ai) ), ((global::model.component.ai.ability.AbilityComponent) (ability) ))) != null) )) {
			
			bool fire = false;
			global::model.entity.ModelEntity _this = ((global::model.component.physics.PhysicsComponent) (_g) ).entity;
			FlammableComponent fire1 = default(FlammableComponent);
			global::System.Type type1 = typeof(FlammableComponent);
			// Checks the cached type map first; the getComponent_ fallback covers entities whose
			// map lacks the type.
			if (_this.m_componentTypeMap.exists(type1)) {
				fire1 = ((FlammableComponent) (((object) (_this.m_componentTypeMap.@get(type1).value) )) );
			}
			else {
				fire1 = ((FlammableComponent) (_this.getComponent_<object>(((global::System.Type) (type1) ))) );
			}
			
			// A missing FlammableComponent yields false rather than an error.
			fire = ( ( fire1 != null ) && ( ((FlammableComponent) (fire1) ).currentFlammableState == FlammableState.OnFire ) );
			bool fire1_1 = fire;
			if (fire1_1) {
				return _g;
			}
			
		}

		
		
		return default(global::model.component.physics.PhysicsComponent);
	}
	
	
	/// <summary>
	/// Standalone form of the test in next, also reachable through __hx_invokeField. No
	/// FlammableComponent, or any state other than OnFire, returns false.
	/// </summary>
	public bool onFire(global::model.component.physics.PhysicsComponent elem)
	{

		
		bool fire = false;
		global::model.entity.ModelEntity _this = elem.entity;
		FlammableComponent fire1 = default(FlammableComponent);
		global::System.Type type1 = typeof(FlammableComponent);
		if (_this.m_componentTypeMap.exists(type1)) {
			fire1 = ((FlammableComponent) (((object) (_this.m_componentTypeMap.@get(type1).value) )) );
		}
		else {
			fire1 = ((FlammableComponent) (_this.getComponent_<object>(((global::System.Type) (type1) ))) );
		}
		
		fire = ( ( fire1 != null ) && ( ((FlammableComponent) (fire1) ).currentFlammableState == FlammableState.OnFire ) );
		return fire;
	}
	
	
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		if (( ( hash == 842117339 ) )) {
			this.source = ((global::model.component.ai.aggro.IAggroEvaluator) (value) );
			return value;
		}
		
		
		return base.__hx_setField(field, hash, value, handleProperties);
	}
	
	
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 842117339:
			{
				return ((object) (this.source) );
			}
			
			
			case 1715854453:
			{
				return new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("onFire") ), ((int) (1715854453) ));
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
			case 1715854453:
			{
				// Boxes the bool result so the dynamic call returns an object.
				return ((object) (this.onFire(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ))) );
			}
			
			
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
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}


}
