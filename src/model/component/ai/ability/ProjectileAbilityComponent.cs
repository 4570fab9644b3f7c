/*
 * Fires a projectile entity instead of returning direct targets. getTargets spawns the entity
 * named by projectile, with projectileParameters, at the caster's position and rotated toward the
 * aim point. It gives that entity's BulletAI this ability's hit application and links the bullet's
 * source reference to the owner's physics. Finally it returns a shared empty array, so the caller
 * sees no direct targets. getResourceDependencies extends the ranged dependency set with
 * everything the projectile entity itself depends on. A spawn that returns an error leaves nothing
 * wired and still returns the empty array.
 */
using System;


namespace model.component.ai.ability {
	public sealed class ProjectileAbilityComponent : model.component.ai.ability.RangedAbilityComponent {
		public ProjectileAbilityComponent( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public ProjectileAbilityComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::model.component.ai.ability.ProjectileAbilityComponent.__hx_ctor_model_component_ai_ability_ProjectileAbilityComponent(this);
			}
		}
		
		/// <summary>
		/// The static constructor builds __meta__ for projectileParameters and projectile and
		/// allocates the single s_emptyArray that every getTargets call returns.
		/// </summary>
		static ProjectileAbilityComponent() {
			unchecked {
				{
					object o = null;
					object __temp_arrayinit109 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
					object __temp_arrayinit108 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
					o = new global::haxe.lang.DynamicObject(new int[]{547562995, 1149994473}, new object[]{__temp_arrayinit109, __temp_arrayinit108}, new int[]{}, new double[]{});
					global::model.component.ai.ability.ProjectileAbilityComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{o}, new int[]{}, new double[]{});
					global::model.component.ai.ability.ProjectileAbilityComponent.s_emptyArray = new global::haxe.root.Array<object>();
				}
			}
		}
		public static void __hx_ctor_model_component_ai_ability_ProjectileAbilityComponent(global::model.component.ai.ability.ProjectileAbilityComponent __temp_me387){
			unchecked {
				global::model.component.ai.ability.RangedAbilityComponent.__hx_ctor_model_component_ai_ability_RangedAbilityComponent(__temp_me387);
			}
		}
		
		
		public static new int ___deflatable_version() {
			unchecked {
				return 0;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.component.ai.ability.ProjectileAbilityComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.ai.ability.ProjectileAbilityComponent();
			}
		}
		
		
		/// <summary>
		/// Result index 0 carries an error message and index 1 a Nothing payload. The base result
		/// is checked first, and its error is returned before the projectile's dependencies are
		/// gathered.
		/// </summary>
		public override global::model.Result getResourceDependencies(global::utils.StringSet deps) {
			unchecked {
				{
					global::model.Result _g = base.getResourceDependencies(deps);
					switch (_g.index) {
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
							{
								return global::model.Result.Error(msg);
							}
							
						}
						
						
						case 1:
						{
							global::model.Nothing _g3 = ((global::model.Nothing) (_g.@params[0]) );
							global::model.Nothing ignored = _g3;
							break;
						}
						
						
					}
					
				}
				// A null projectile name contributes no dependencies, and the method then succeeds
				// on the base result alone.
				if (( ! (string.Equals(this.projectile, default(string))) )) {
					global::model.Result _g1 = global::model.entity.ModelEntity.getResourceDependencies(this.projectile, this.projectileParameters, deps);
					switch (_g1.index) {
						case 0:
						{
							string msg1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
							{
								return global::model.Result.Error(msg1);
							}
							
						}
						
						
						case 1:
						{
							global::model.Nothing _g2 = ((global::model.Nothing) (_g1.@params[0]) );
							global::model.Nothing ignored1 = _g2;
							break;
						}
						
						
					}
				}
				return global::model.Nothing.Success;
			}
		}
		
		
		public override global::haxe.root.Array<object> getTargets(global::model.component.physics.PhysicsComponent target, global::math.Vec2D targetPosition) {
			unchecked {
				// The offset from the caster to the aim point is built from a pooled, weak Vec2D,
				// the same way as in the cone ability.
				global::math.Vec2D result = default(global::math.Vec2D);
				global::math.Vec2D result1 = default(global::math.Vec2D);
				{
					double x = targetPosition._x;
					double y = targetPosition._y;
					global::math.Vec2D result2 = default(global::math.Vec2D);
					global::haxe.root.Array<object> s_pool = global::math.Vec2D.s_pool;
					if (( global::math.Vec2D.s_pool is null )) {
						global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(((object[]) (new object[]{}) ));
						s_pool = global::math.Vec2D.s_pool;
					}
					if (( ( s_pool.length > 0.0 ) )) {
						result2 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
						result2._x = x;
						result2._y = y;
					}
					else {
						result2 = new global::math.Vec2D(x, y);
					}
					result2._weak = true;
					global::haxe.root.Array<object> s_weaks = global::math.Vec2D.s_weaks;
					if (( global::math.Vec2D.s_weaks is null )) {
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(((object[]) (new object[]{}) ));
						s_weaks = global::math.Vec2D.s_weaks;
					}
					s_weaks.push(result2);
					result1 = result2;
				}
				result1._x -= this.m_parentPhysics.body.position._x;
				result1._y -= this.m_parentPhysics.body.position._y;
				result = result1;
				// Spawns at the caster's body position with an Atan2 heading along the offset, or
				// 0 when the aim point is the caster's own position. The third argument is passed
				// as null.
				global::model.Result result3 = this.m_parentPhysics.space.createAndAddEntityAt(this.projectile, this.projectileParameters, default(string), this.m_parentPhysics.body.position, ( ( ( ( ( result._y == result._x ) && ( result._x == 0 ) ) )) ? (0.0) : (global::System.Math.Atan2(((double) (result._y) ), ((double) (result._x) ))) ));
				switch (result3.index) {
					case 0:
					{
						// On a spawn error the message is read but not used, and execution falls
						// through to return the empty array.
						string msg = global::haxe.lang.Runtime.toString(result3.@params[0]);
						break;
					}
					
					
					case 1:
					{
						// The spawned entity is expected to carry a BulletAI: the result of the
						// lookup is dereferenced without a null check.
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result3.@params[0]) );
						global::model.component.ai.BulletAI bullet = default(global::model.component.ai.BulletAI);
						if (entity.m_componentTypeMap.exists(typeof(global::model.component.ai.BulletAI))) {
							bullet = ((global::model.component.ai.BulletAI) ((object) (entity.m_componentTypeMap.@get(typeof(global::model.component.ai.BulletAI)).value)) );
						}
						else {
							bullet = ((global::model.component.ai.BulletAI) (entity.getComponent_<object>(typeof(global::model.component.ai.BulletAI))) );
						}
						// The bullet carries this ability's hit application.
						bullet.hitCom = this.m_hitApplication;
						global::model.component.physics.PhysicsComponent bulletSource = default(global::model.component.physics.PhysicsComponent);
						global::model.entity.ModelEntity owner = this.entity.parent;
						if (owner.m_componentTypeMap.exists(typeof(global::model.component.physics.PhysicsComponent))) {
							bulletSource = ((global::model.component.physics.PhysicsComponent) ((object) (owner.m_componentTypeMap.@get(typeof(global::model.component.physics.PhysicsComponent)).value)) );
						}
						else {
							bulletSource = ((global::model.component.physics.PhysicsComponent) (owner.getComponent_<object>(typeof(global::model.component.physics.PhysicsComponent))) );
						}
						// The reference is relinked only when the owner's physics differs from the
						// bullet's current source. The old link is dropped first. If the owner has
						// no physics or that physics is not in a space, the reference stays
						// unlinked.
						if (( ! (object.ReferenceEquals(((global::model.component.physics.PhysicsComponent) (bulletSource) ), ((global::model.component.physics.PhysicsComponent) (bullet.sourceEntity.@m_obj.component) ))) )) {
							bullet.sourceEntity.unlink();
							if ( ! ((((bulletSource is null)) || (((bulletSource.space is null))))) )  {
								bullet.sourceEntity.@m_obj.component = ((global::model.component.physics.PhysicsComponent) (bulletSource) );
								{
									// While the owner's event sink is dispatching, adding the
									// reference to listeners directly would change the list
									// mid-dispatch. The reference is therefore queued in m_toAdd,
									// and any pending removal of it in m_toRemove is cancelled.
									if (( bulletSource.@m_eventSink.@m_dispatching == 0 )) {
										{
											var _g_val = bullet.sourceEntity;
											bulletSource.@m_eventSink.listeners.push(_g_val);
										}
									}
									else {
										{
											var _g_val1 = bullet.sourceEntity;
											bulletSource.@m_eventSink.@m_toAdd.push(_g_val1);
											bulletSource.@m_eventSink.@m_toRemove.remove(_g_val1);
										}
									}
								}
							}
						}
						break;
					}
					
					
				}
				// Every call returns the same array instance, so a caller that adds to it would
				// change what all later calls return.
				return global::model.component.ai.ability.ProjectileAbilityComponent.s_emptyArray;
			}
		}
		
		
		/// <summary>
		/// projectileParameters is cast to StringMap and projectile converted with
		/// Runtime.toString; other hashes go to the ranged base.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				int __temp_hash149 = hash;
				switch (__temp_hash149) {
					case 547562995:
					{
						this.projectileParameters = ((global::haxe.ds.StringMap) (value) );
						return value;
					}
					
					
					case 1149994473:
					{
						this.projectile = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// getTargets and getResourceDependencies come back as bound closures; projectileParameters
		/// and projectile are returned as stored.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1472821772:
					{
						return new global::haxe.lang.Closure(this, "getTargets", 1472821772);
					}
					
					
					case 23229837:
					{
						return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
					}
					
					
					case 547562995:
					{
						return this.projectileParameters;
					}
					
					
					case 1149994473:
					{
						return this.projectile;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Both projectile fields are listed before the ranged base's fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("projectileParameters");
				baseArr.push("projectile");
				base.__hx_getFields(baseArr);
			}
		}
		public static object __meta__;
		/// <summary>
		/// Shared empty result of getTargets; created once in the static constructor.
		/// </summary>
		public static global::haxe.root.Array<object> s_emptyArray;

		
		/// <summary>
		/// Entity name passed to createAndAddEntityAt and ModelEntity.getResourceDependencies.
		/// While it is null, no projectile dependencies are collected.
		/// </summary>
		public string projectile;
		public global::haxe.ds.StringMap projectileParameters;
	}
}
