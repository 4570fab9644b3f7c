/*
 * Plants timed demolition charges on walls. onExecute looks up a WallAI component on each target's
 * entity. Where it finds one, it passes the wall this ability's hit application, the physics
 * component of the entity that owns this ability, and demolitionTimer. Targets whose entity has no
 * WallAI are skipped. The constructor turns off m_useHitApplicationOnExecute after the base
 * constructor runs, and demolitionTimer gets its value only through configuration via the dynamic
 * setters.
 */
using System;


namespace model.component.ai.ability {
	public sealed class DemolitionAbilityComponent : model.component.ai.ability.AbilityComponent {
		public DemolitionAbilityComponent( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public DemolitionAbilityComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::model.component.ai.ability.DemolitionAbilityComponent.__hx_ctor_model_component_ai_ability_DemolitionAbilityComponent(this);
			}
		}
		
		/// <summary>
		/// The static constructor builds __meta__ with metadata keyed by the demolitionTimer field
		/// hash.
		/// </summary>
		static DemolitionAbilityComponent() {
			unchecked {
				{
					object o = null;
					object __temp_arrayinit110 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
					o = new global::haxe.lang.DynamicObject(new int[]{596274929}, new object[]{__temp_arrayinit110}, new int[]{}, new double[]{});
					global::model.component.ai.ability.DemolitionAbilityComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{o}, new int[]{}, new double[]{});
				}
			}
		}
		public static void __hx_ctor_model_component_ai_ability_DemolitionAbilityComponent(global::model.component.ai.ability.DemolitionAbilityComponent __temp_me386){
			unchecked {
				global::model.component.ai.ability.AbilityComponent.__hx_ctor_model_component_ai_ability_AbilityComponent(__temp_me386);
				// This assignment comes after the base constructor call, so false wins over any
				// value the base sets for this flag.
				__temp_me386.m_useHitApplicationOnExecute = false;
			}
		}
		
		
		public static new int ___deflatable_version() {
			unchecked {
				return 0;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.component.ai.ability.DemolitionAbilityComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.ai.ability.DemolitionAbilityComponent();
			}
		}
		
		
		/// <summary>
		/// Each target is cast to PhysicsComponent, and this.entity.parent is taken as the owner.
		/// The owner must exist and is dereferenced without a check.
		/// </summary>
		public override void onExecute(global::haxe.root.Array<object> targets, global::math.Vec2D offset) {
			unchecked {
				{
					int _g = 0;
					while (( _g < targets.length )) {
						global::model.component.physics.PhysicsComponent target = ((global::model.component.physics.PhysicsComponent) (targets[_g]) );
						 ++ _g;
						global::model.component.ai.WallAI wall = default(global::model.component.ai.WallAI);
						global::model.entity.ModelEntity targetEntity = target.entity;
						// Two-step component lookup: it reads the entity's m_componentTypeMap
						// directly when the type is registered and otherwise calls getComponent_.
						// The check below skips any entity for which neither lookup yields a
						// WallAI.
						if (targetEntity.m_componentTypeMap.exists(typeof(global::model.component.ai.WallAI))) {
							wall = ((global::model.component.ai.WallAI) ((object) (targetEntity.m_componentTypeMap.@get(typeof(global::model.component.ai.WallAI)).value)) );
						}
						else {
							wall = ((global::model.component.ai.WallAI) (targetEntity.getComponent_<object>(typeof(global::model.component.ai.WallAI))) );
						}
						if (( wall != default(global::model.component.ai.WallAI) )) {
							global::model.component.physics.PhysicsComponent ownerPhysics = default(global::model.component.physics.PhysicsComponent);
							// The owner's physics is resolved again for each wall, using the same
							// map-then-getComponent_ lookup; it is not cached across the loop.
							global::model.entity.ModelEntity owner = this.entity.parent;
							if (owner.m_componentTypeMap.exists(typeof(global::model.component.physics.PhysicsComponent))) {
								ownerPhysics = ((global::model.component.physics.PhysicsComponent) ((object) (owner.m_componentTypeMap.@get(typeof(global::model.component.physics.PhysicsComponent)).value)) );
							}
							else {
								ownerPhysics = ((global::model.component.physics.PhysicsComponent) (owner.getComponent_<object>(typeof(global::model.component.physics.PhysicsComponent))) );
							}
							// demolitionTimer is passed as configured, so an unset timer passes 0.
							wall.setDemolitionCharge(this.m_hitApplication, ownerPhysics, this.demolitionTimer);
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Typed double write: only the demolitionTimer hash is stored here, and everything else
		/// goes to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				int __temp_hash138 = hash;
				if (( __temp_hash138 == 596274929 )) {
					this.demolitionTimer = ((double) (value) );
					return value;
				}
				else {
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				int __temp_hash139 = hash;
				if (( __temp_hash139 == 596274929 )) {
					this.demolitionTimer = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				else {
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// onExecute comes back as a bound closure and demolitionTimer as a boxed double.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 599245526:
					{
						return new global::haxe.lang.Closure(this, "onExecute", 599245526);
					}
					
					
					case 596274929:
					{
						return ((object) (this.demolitionTimer) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Typed read returns demolitionTimer without boxing and defers every other hash to the
		/// base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				int __temp_hash140 = hash;
				if (( __temp_hash140 == 596274929 )) {
					return ((double) (this.demolitionTimer) );
				}
				else {
					return ((double) (base.__hx_getField_f(field, hash, throwErrors, handleProperties)) );
				}
			}
		}
		
		
		/// <summary>
		/// demolitionTimer is listed ahead of the base ability's fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("demolitionTimer");
				base.__hx_getFields(baseArr);
			}
		}
		public static object __meta__;

		
		/// <summary>
		/// Delay handed to WallAI.setDemolitionCharge; it defaults to 0 because no constructor sets
		/// it.
		/// </summary>
		public double demolitionTimer;
	}
}
