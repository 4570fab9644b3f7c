/*
 * Supplies an aggro evaluator that yields the ability's current aim target as a single result.
 * reset arms it, and each call to next disarms it, so one reset yields at most one target.
 * AggroEvaluator.evaluate and evaluateAll both reset before calling next, which ends evaluateAll's
 * loop on the second call. The target is returned only when its physics reference still holds a
 * component with an entity.
 */
using System;


namespace model.component.ai.aggro {
	public class AbilityAimTarget : global::haxe.lang.HxObject, global::haxe.lang.IHxObject, global::model.component.ai.aggro.IAggroEvaluator {
		/// <summary>
		/// Leaves m_reset at its C# default of false without running the initializer.
		/// </summary>
		public AbilityAimTarget(global::haxe.lang.EmptyObject empty) {
		}
		
		public AbilityAimTarget() {
			global::model.component.ai.aggro.AbilityAimTarget.__hx_ctor_model_component_ai_aggro_AbilityAimTarget(this);
		}
		
		/// <summary>
		/// Builds __meta__ with the metadata for m_reset and creates the shared s_emptyArray.
		/// </summary>
		static AbilityAimTarget() {
			object resetMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{});
			object fieldMeta = new global::haxe.lang.DynamicObject(new int[]{391323965}, new object[]{resetMeta}, new int[]{}, new double[]{});
			global::model.component.ai.aggro.AbilityAimTarget.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldMeta}, new int[]{}, new double[]{});
			global::model.component.ai.aggro.AbilityAimTarget.s_emptyArray = new global::haxe.root.Array<object>();
		}
		
		public static void __hx_ctor_model_component_ai_aggro_AbilityAimTarget(global::model.component.ai.aggro.AbilityAimTarget __temp_me391) {
			unchecked {
				__temp_me391.m_reset = ((bool) (false) );
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.component.ai.aggro.AbilityAimTarget(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.ai.aggro.AbilityAimTarget();
			}
		}
		
		
		public static object __meta__;
		
		public static global::haxe.root.Array<object> s_emptyArray;
		
		/// <summary>
		/// True after reset until the next call to next.
		/// </summary>
		public bool m_reset;
		
		public virtual void reset() {
			unchecked {
				this.m_reset = ((bool) (true) );
			}
		}
		
		
		public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability) {
			unchecked {
				// Without a reset since the last call, next yields null, so repeated calls give at
				// most one target.
				if ( ! (this.m_reset) ) {
					return default(global::model.component.physics.PhysicsComponent);
				}
				
				this.m_reset = ((bool) (false) );
				{
					global::model.component.physics.PhysicsRef aimTarget = ability.aimTarget;
					// A ref counts as live only when it holds a component that still has an
					// entity; otherwise the result is null.
					if (( ( aimTarget.m_obj.component != null ) && ( aimTarget.m_obj.component.entity != null ) )) {
						return ((global::model.component.physics.PhysicsComponent) (((object) (aimTarget.m_obj.component) )) );
					}
					
				}
				
				return default(global::model.component.physics.PhysicsComponent);
			}
		}
		
		
		/// <summary>
		/// Reflection setter for m_reset; other hashes go to the base.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 391323965:
				{
					this.m_reset = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1224901875:
				{
					return new global::haxe.lang.Closure(this, "next", 1224901875);
				}
				
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				
				case 391323965:
				{
					return this.m_reset;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// next returns its target, while reset returns null after running.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 1224901875:
				{
					return this.next(((global::model.component.ai.MobAIComponent) (((global::model.component.ai.MobAIComponent) (dynargs[0]) )) ), ((global::model.component.ai.ability.AbilityComponent) (((global::model.component.ai.ability.AbilityComponent) (dynargs[1]) )) ));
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
			
			return default(object);
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_reset");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
