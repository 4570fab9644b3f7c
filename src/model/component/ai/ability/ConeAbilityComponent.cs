/*
 * Picks the targets of a cone-shaped ranged ability: each enemy body within maxRange whose bearing
 * from the caster is no more than half of the scaled coneAngle away from the bearing toward the
 * aim position. getTargets finds the aim bearing with Atan2 and asks the physics space for bodies
 * in a circle, filtered by the parent AI's enemy and exclude collision groups. It then keeps the
 * bodies whose wrapped angular difference fits the cone. Range, perch and trail behaviour come
 * from RangedAbilityComponent; the dynamic get/set overrides here only add coneAngle. Temporary
 * vectors come from Vec2D's shared pool.
 */
using System;


namespace model.component.ai.ability {
	public sealed class ConeAbilityComponent : model.component.ai.ability.RangedAbilityComponent {
		public ConeAbilityComponent( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public ConeAbilityComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::model.component.ai.ability.ConeAbilityComponent.__hx_ctor_model_component_ai_ability_ConeAbilityComponent(this);
			}
		}
		
		/// <summary>
		/// The static constructor fills __meta__ with metadata keyed by the coneAngle field hash;
		/// it touches no instance state.
		/// </summary>
		static ConeAbilityComponent() {
			unchecked {
				{
					object o = null;
					object __temp_arrayinit106 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
					o = new global::haxe.lang.DynamicObject(new int[]{1452229360}, new object[]{__temp_arrayinit106}, new int[]{}, new double[]{});
					global::model.component.ai.ability.ConeAbilityComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{o}, new int[]{}, new double[]{});
				}
			}
		}
		public static void __hx_ctor_model_component_ai_ability_ConeAbilityComponent(global::model.component.ai.ability.ConeAbilityComponent __temp_me384){
			unchecked {
				global::model.component.ai.ability.RangedAbilityComponent.__hx_ctor_model_component_ai_ability_RangedAbilityComponent(__temp_me384);
			}
		}

		
		public static new int ___deflatable_version() {
			unchecked {
				return 0;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.component.ai.ability.ConeAbilityComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.ai.ability.ConeAbilityComponent();
			}
		}
		
		
		/// <summary>
		/// Returns a new array on every call; it is empty when no body inside the circle falls
		/// within the cone.
		/// </summary>
		public override global::haxe.root.Array<object> getTargets(global::model.component.physics.PhysicsComponent target, global::math.Vec2D targetPosition) {
			unchecked {
				global::haxe.root.Array<object> targets = new global::haxe.root.Array<object>(new object[]{});
				global::model.component.physics.PhysicsComponent myPhysics = this.m_parentAI.physics;
				double rotation = ((double) (0.0) );
				{
					// Takes a temporary vector: it pops one from Vec2D.s_pool when the pool is
					// non-empty and allocates one otherwise. The pool itself is created lazily if
					// it is still null.
					double x1 = targetPosition._x;
					double y1 = targetPosition._y;
					global::math.Vec2D result = default(global::math.Vec2D);
					global::math.Vec2D result1 = default(global::math.Vec2D);
					global::math.Vec2D result2 = default(global::math.Vec2D);
					unchecked {
						unchecked {
							result2 = default(global::math.Vec2D);
							global::haxe.root.Array<object> s_pool = global::math.Vec2D.s_pool;
							if (( global::math.Vec2D.s_pool is null )) {
								global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(((object[]) (new object[]{}) ));
								s_pool = global::math.Vec2D.s_pool;
							}
							if (( ( s_pool.length > 0.0 ) )) {
								result2 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
								result2._x = x1;
								result2._y = y1;
							}
							else {
								result2 = new global::math.Vec2D(x1, y1);
							}
						}
						// The vector is flagged weak and recorded in Vec2D.s_weaks, which the code
						// does for every temporary vector; s_weaks is also created lazily.
						result2._weak = true;
						global::haxe.root.Array<object> s_weaks = global::math.Vec2D.s_weaks;
						if (( global::math.Vec2D.s_weaks is null )) {
							global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(((object[]) (new object[]{}) ));
							s_weaks = global::math.Vec2D.s_weaks;
						}
						s_weaks.push(result2);
						result1 = result2;
					}
					// Subtracting the caster's body position turns the absolute aim point into an
					// offset from the caster.
					result1._x -= myPhysics.body.position._x;
					result1._y -= myPhysics.body.position._y;
					result = result1;
					// An aim point exactly on the caster gives a zero offset, and rotation is then
					// 0, so the cone faces along +x.
					if (( ( result._y == result._x ) && ( result._x == 0.0 ) )) {
						rotation = ((double) (0.0) );
					}
					else {
						rotation = global::System.Math.Atan2(((double) (result._y) ), ((double) (result._x) ));
					}
				}
				// Half-width of the cone: coneAngle is scaled by TO_RAD and halved, because the
				// test below compares an absolute deviation on one side. For example, if
				// coneAngle*TO_RAD is 1.2, bodies up to 0.6 off the aim bearing on either side
				// pass.
				double desiredAngle = ( ( ( ( ( ( this.coneAngle * global::utils.MathUtils.TO_RAD ) )/ (((double) (2.0) )) ) )) );
				// The enemy groups become the target mask. A null enemyExcludes list becomes mask
				// 0 instead of being passed to getMask.
				long targetMask = global::model.component.physics.PhysicsCollisionBits.getMask(this.m_parentAI.enemyCollisionGroups);
				long excludeMask = ((long) (0) );
				if (( ( this.m_parentAI.enemyExcludes is null ) )) {
					excludeMask = ((long) (0) );
				}
				else {
					excludeMask = global::model.component.physics.PhysicsCollisionBits.getMask(this.m_parentAI.enemyExcludes);
				}
				// Only bodies inside a circle of radius maxRange around the caster are candidates;
				// the cone test then narrows them down.
				global::haxe.root.Array<object> bodies = myPhysics.space.getBodiesInCircle(myPhysics.body.position, this.maxRange, targetMask, excludeMask);
				{
					int _g = 0;
					while (( _g < bodies.length )) {
						global::model.component.physics.PhysicsComponent body = ((global::model.component.physics.PhysicsComponent) (bodies[_g]) );
						 ++ _g;
						// Bearing from the caster to this body, computed the same way as the aim
						// bearing and 0 for a body at the caster's exact position.
						double rotation1 = ((double) (0.0) );
						{
							double x2 = body.body.position._x;
							double y2 = body.body.position._y;
							global::math.Vec2D result3 = default(global::math.Vec2D);
							global::math.Vec2D result4 = default(global::math.Vec2D);
							global::math.Vec2D result5 = default(global::math.Vec2D);
							unchecked {
								unchecked {
									result5 = default(global::math.Vec2D);
									global::haxe.root.Array<object> s_pool1 = global::math.Vec2D.s_pool;
									if (( global::math.Vec2D.s_pool is null )) {
										global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(((object[]) (new object[]{}) ));
										s_pool1 = global::math.Vec2D.s_pool;
									}
									if (( ( s_pool1.length > 0.0 ) )) {
										result5 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
										result5._x = x2;
										result5._y = y2;
									}
									else {
										result5 = new global::math.Vec2D(x2, y2);
									}
								}
								result5._weak = true;
								global::haxe.root.Array<object> s_weaks1 = global::math.Vec2D.s_weaks;
								if (( global::math.Vec2D.s_weaks is null )) {
									global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(((object[]) (new object[]{}) ));
									s_weaks1 = global::math.Vec2D.s_weaks;
								}
								s_weaks1.push(result5);
								result4 = result5;
							}
							result4._x -= myPhysics.body.position._x;
							result4._y -= myPhysics.body.position._y;
							result3 = result4;
							if (( ( result3._y == result3._x ) && ( result3._x == 0.0 ) )) {
								rotation1 = ((double) (0.0) );
							}
							else {
								rotation1 = global::System.Math.Atan2(((double) (result3._y) ), ((double) (result3._x) ));
							}
						}
						double abs = ((double) (0.0) );
						double shorter = ((double) (0.0) );
						// Wraps the raw bearing difference into one turn centred on zero. The code
						// shifts it by PI, divides by PI2, drops whole turns with Floor and maps
						// the rest back. If PI2 is a full turn, rotation 3.0 and rotation1 -3.0
						// give a raw 6.0, then (6.0+π)/2π≈1.455, floor 1, and 0.455·2π−π≈−0.283.
						// The bodies are thus 0.283 apart, not 6.0.
						double dirDelta = ( rotation - rotation1 );
						dirDelta = ( ( ( ( ( dirDelta + global::haxe.root.Math.PI ) )/ (global::utils.MathUtils.PI2) )) );
						double f = ((double) (global::System.Math.Floor(((double) (dirDelta) ))) );
						int rounds = ((int) (f) );
						dirDelta = ( ( ( ( ( dirDelta - rounds ) )) * global::utils.MathUtils.PI2 ) - global::haxe.root.Math.PI );
						shorter = dirDelta;
						abs = ( ( ( shorter > 0.0 ) )) ? (shorter) : (( -(shorter)) );
						// The comparison is inclusive, so a body exactly on the cone edge is a
						// target. With coneAngle left at 0, only bodies exactly on the aim bearing
						// pass.
						if (( abs <= desiredAngle )) {
							targets.push(body);
						}
					}
				}
				return targets;
			}
		}
		
		
		/// <summary>
		/// Typed double write: the coneAngle hash stores the value, and every other hash goes to
		/// the ranged base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				int __temp_hash121 = hash;
				if (( ( ( ( ( __temp_hash121 == 1452229360 ) )) ) )) {
					this.coneAngle = ((double) (value) );
					return value;
				}
				else {
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				int __temp_hash122 = hash;
				if (( ( ( ( ( __temp_hash122 == 1452229360 ) )) ) )) {
					this.coneAngle = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				else {
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// getTargets comes back as a bound closure and coneAngle as a boxed double; other names go
		/// to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1472821772:
					{
						return new global::haxe.lang.Closure(this, "getTargets", 1472821772);
					}
					
					
					case 1452229360:
					{
						return ((object) (this.coneAngle) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				int __temp_hash123 = hash;
				if (( ( ( ( ( __temp_hash123 == 1452229360 ) )) ) )) {
					return ((double) (this.coneAngle) );
				}
				else {
					return ((double) (base.__hx_getField_f(field, hash, throwErrors, handleProperties)) );
				}
			}
		}
		
		
		/// <summary>
		/// coneAngle is pushed before the base adds its own names, so the list runs from subclass
		/// fields to base fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("coneAngle");
				base.__hx_getFields(baseArr);
			}
		}
		public static object __meta__;

		/// <summary>
		/// Full cone width before scaling and halving in getTargets; no constructor sets it, so it
		/// stays 0 until configured.
		/// </summary>
		public double coneAngle;
	}
}
