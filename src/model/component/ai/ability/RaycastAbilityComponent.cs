/*
 * A ranged ability that fires one or more straight rays from the shooter and turns what they hit
 * into a list of target entities. getTargets picks one random aim offset and fans numShots rays
 * around it. Each ray goes through raycastToTarget, which casts toward the target position and
 * records where the ray ended. Those end points are kept in m_hitPositions for optional area
 * damage and for onExecute, which draws a trail to each and then clears the list, so getTargets
 * must run before each onExecute. All instances share the static s_multicastResults buffer and the
 * pooled Vec2D lists.
 */
using System;
using haxe.lang;
using math;
using model.component.physics;
using model.component.space.body;
using utils;
 namespace model.component.ai.ability{
	public sealed class RaycastAbilityComponent : global::model.component.ai.ability.RangedAbilityComponent {
		/// <summary>
		/// Skips the field defaults; used by __hx_createEmpty.
		/// </summary>
		public RaycastAbilityComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public RaycastAbilityComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.ai.ability.RaycastAbilityComponent.__hx_ctor_model_component_ai_ability_RaycastAbilityComponent(this);
		}
		
		
		/// <summary>
		/// Sets this class's tunable defaults (one shot, one target, no spread or drift) before
		/// running the base class's initialisation.
		/// </summary>
		public static void __hx_ctor_model_component_ai_ability_RaycastAbilityComponent(global::model.component.ai.ability.RaycastAbilityComponent __temp_me388) {
			__temp_me388.ignoreOtherEnemies = false;
			__temp_me388.targetsPerShot = 1;
			__temp_me388.shotSpread = ((double) (0) );
			__temp_me388.numShots = 1;
			__temp_me388.aimDrift = ((double) (0) );
			global::model.component.ai.ability.RangedAbilityComponent.__hx_ctor_model_component_ai_ability_RangedAbilityComponent(__temp_me388);
		}
		
		
		public static int ___deflatable_version() {
			return 0;
		}
		
		
		/// <summary>
		/// Makes an instance whose fields are left at their zero values, because the EmptyObject
		/// constructor never calls the default-setting helper.
		/// </summary>
		public static object __hx_createEmpty() {
			return new global::model.component.ai.ability.RaycastAbilityComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The argument array is ignored; the instance always gets the defaults from the normal
		/// constructor.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.ai.ability.RaycastAbilityComponent();
		}
		
		
		/// <summary>
		/// Builds the __meta__ table, keyed by hashed names, with one metadata object per
		/// serialized field, and allocates the one results buffer shared by every instance.
		/// </summary>
		static RaycastAbilityComponent() {
			object fieldsMeta = null;
			object aimDriftMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object numShotsMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object shotSpreadMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object targetsPerShotMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object ignoreOtherEnemiesMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object hitPositionsMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
			fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{624828565, 809960205, 959945235, 1077148648, 1111167588, 1797045545}, new object[]{targetsPerShotMeta, shotSpreadMeta, numShotsMeta, ignoreOtherEnemiesMeta, aimDriftMeta, hitPositionsMeta}, new int[0], new double[0]);
			global::model.component.ai.ability.RaycastAbilityComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[0], new double[0]);
			global::model.component.ai.ability.RaycastAbilityComponent.s_multicastResults = new global::haxe.root.Array<object>();
		}
		
		
		public static object __meta__;
		
		/// <summary>
		/// Largest random deviation of the whole volley, in degrees, applied equally in either
		/// direction.
		/// </summary>
		public double aimDrift;
		
		/// <summary>
		/// Rays fired per getTargets call; validate rejects values below 1.
		/// </summary>
		public int numShots;
		
		/// <summary>
		/// Total angle in degrees from the first ray to the last; unused when numShots is 1.
		/// </summary>
		public double shotSpread;
		
		/// <summary>
		/// Most entities one ray may add; any value above 1 switches raycastToTarget to its
		/// multicast path.
		/// </summary>
		public int targetsPerShot;
		
		/// <summary>
		/// When set and a target is given, bodies hit before that target are passed over instead of
		/// stopping the ray.
		/// </summary>
		public bool ignoreOtherEnemies;
		
		/// <summary>
		/// Filled by getTargets with one end point per ray, in firing order; onExecute reads it and
		/// then sets it to null.
		/// </summary>
		public global::haxe.root.Array<object> m_hitPositions;
		
		/// <summary>
		/// Shared scratch list that multicastSegment fills. Its entries are only valid until the
		/// end of the raycastToTarget call that read them.
		/// </summary>
		public static global::haxe.root.Array<object> s_multicastResults;
		
		/// <summary>
		/// Returns the message for the first failing check; when both counts are at least 1, the
		/// base class decides.
		/// </summary>
		public override string validate() {
			if ((this.numShots < 1)) {
				return ( "numShots was " + global::haxe.lang.Runtime.toString(this.numShots) ) + ", must be at least 1";
			}
			
			if ((this.targetsPerShot < 1)) {
				return ( "targetsPerShot was " + global::haxe.lang.Runtime.toString(this.targetsPerShot) ) + ", a shot should be able to hit at least one target";
			}
			
			return base.validate();
		}
		
		
		/// <summary>
		/// Collects targets from every ray into one list. The list is built with concat, so an
		/// entity hit by two rays appears twice.
		/// </summary>
		public override global::haxe.root.Array<object> getTargets(global::model.component.physics.PhysicsComponent target, global::math.Vec2D targetPosition) {
			// Replaced on every call, so end points from an earlier volley that onExecute never
			// consumed are dropped here.
			this.m_hitPositions = new global::haxe.root.Array<object>(new object[]{});
			global::haxe.root.Array<object> targets = new global::haxe.root.Array<object>(new object[]{});
			double x = ((double) (0) );
			double this1 = ( - (this.aimDrift) );
			// Random value scaled into the range from -aimDrift to +aimDrift; with aimDrift 5 and
			// a random value of 0.25 this gives -5 + 0.25·10 = -2.5.
			x = ( (( this1 + (this.m_parentPhysics.space.rng.random() * (this.aimDrift - this1)) )) );
			{
				int _g1 = 0;
				int _g = this.numShots;
				while ((_g1 < _g)) {
					int shotNum = _g1++;
					double angle = x;
					// With one shot, the ray uses the drift angle alone, which also keeps numShots
					// - 1 from being a zero divisor.
					if ((this.numShots > 1)) {
						// Spreads the rays evenly and centres them on the drift. With 3 shots and
						// a 30° spread, shots 0, 1 and 2 get (0/2 - 0.5)·30 = -15, 0 and +15
						// degrees.
						angle += (( ((shotNum / ((double) ((this.numShots - 1)) ))) - ((double) (0.5) ) )) * this.shotSpread;
					}
					
					double angleInRads = ( angle * global::utils.MathUtils.TO_RAD );
					global::math.Vec2D hitPos = null;
					if ((global::math.Vec2D.s_pool == null)) {
						global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
					}
					
					if ((global::math.Vec2D.s_pool.length > 0)) {
						hitPos = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
						hitPos._x = 0.0;
						hitPos._y = 0.0;
					}
					else {
						hitPos = new global::math.Vec2D(0.0, 0.0);
					}
					
					// The end point is marked non-weak and kept out of s_weaks, unlike the scratch
					// vectors in raycastToTarget, because it has to outlive this call in
					// m_hitPositions.
					hitPos._weak = false;
					global::haxe.root.Array<object> shotTargets = this.raycastToTarget(target, targetPosition, angleInRads, hitPos);
					targets = targets.concat(shotTargets);
					this.m_hitPositions.push(hitPos);
				}
				
			}
			
			// Area damage is gathered around every ray's end point, including rays that hit
			// nothing and ended at the far end of the ray.
			if ((this.aoeRadius > ((double) (0) ))) {
				{
					int _g11 = 0;
					global::haxe.root.Array<object> _g2 = this.m_hitPositions;
					while ((_g11 < _g2.length)) {
						global::math.Vec2D pos = ((global::math.Vec2D) (_g2[_g11]) );
						++_g11;
						this.addAOETargets(pos, targets);
					}
					
				}
				
			}
			
			return targets;
		}
		
		
		/// <summary>
		/// Casts one ray from the shooter's body position in the direction of targetPosition,
		/// turned by angleOffset radians. It returns the entities the ray counts as hit and writes
		/// the ray's end point into o_hitPos, which the caller must supply.
		/// </summary>
		public global::haxe.root.Array<object> raycastToTarget(global::model.component.physics.PhysicsComponent target, global::math.Vec2D targetPosition, double angleOffset, global::math.Vec2D o_hitPos) {
			double toTargetRawAngle = ((double) (0) );
			double x = ((double) (0) );
			global::math.Vec2D toTarget = default(global::math.Vec2D);
			math.Vec2D tmp = default(math.Vec2D);
			double x1 = targetPosition._x;
			double y = targetPosition._y;
			math.Vec2D tmp1 = null;
			if ((global::math.Vec2D.s_pool == null)) {
				global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			if ((global::math.Vec2D.s_pool.length > 0)) {
				tmp1 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
				tmp1._x = x1;
				tmp1._y = y;
			}
			else {
				tmp1 = new math.Vec2D(x1, y);
			}
			
			tmp1._weak = true;
			if ((global::math.Vec2D.s_weaks == null)) {
				global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
			}
			
			global::math.Vec2D.s_weaks.push(tmp1);
			tmp = tmp1;
			math.Vec2D value = this.m_parentPhysics.body.position;
			tmp._x -= value._x;
			tmp._y -= value._y;
			toTarget = tmp;
			// A target exactly on the shooter's position gives angle 0, so the ray then points
			// along +x before the offset is added.
			x = ( (( (( toTarget._x == toTarget._y && toTarget._x == ((double) (0) ) )) ? (((double) (0) )) : (global::System.Math.Atan2(toTarget._y, toTarget._x)) )) );
			toTargetRawAngle = ( x + angleOffset );
			global::math.Vec2D tmp2 = default(global::math.Vec2D);
			math.Vec2D tmp3 = null;
			if ((global::math.Vec2D.s_pool == null)) {
				global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			if ((global::math.Vec2D.s_pool.length > 0)) {
				tmp3 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
				tmp3._x = 0.0;
				tmp3._y = 0.0;
			}
			else {
				tmp3 = new math.Vec2D(0.0, 0.0);
			}
			
			tmp3._weak = true;
			if ((global::math.Vec2D.s_weaks == null)) {
				global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
			}
			
			global::math.Vec2D.s_weaks.push(tmp3);
			// targetPos ends up as the point on the shooter's own radius in the firing direction,
			// body.position + radius·(cos, sin). It is later used as the base when pushing hit
			// points outward.
			double r = this.m_parentPhysics.radius;
			double x2 = ( r * global::System.Math.Cos(toTargetRawAngle) );
			double y1 = ( r * global::System.Math.Sin(toTargetRawAngle) );
			tmp3._x = x2;
			tmp3._y = y1;
			math.Vec2D value1 = this.m_parentPhysics.body.position;
			tmp3._x += value1._x;
			tmp3._y += value1._y;
			tmp2 = tmp3;
			// A point 1e9 units out along the firing angle, so in practice the ray is unbounded
			// within the space.
			math.Vec2D call = global::math.Vec2D.fromPolar(((double) (1000000000) ), toTargetRawAngle, ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(true, true)) ));
			math.Vec2D value2 = this.m_parentPhysics.body.position;
			call._x += value2._x;
			call._y += value2._y;
			global::math.Vec2D targetPos = ( tmp2 );
			global::math.Vec2D rayCastEnd = ( call );
			// Rays collide with line-of-sight blockers and enemy groups. Without a parent AI all
			// three masks stay 0, so no hit can be inserted as a target.
			long mask = ((long) (0) );
			long visionMask = 0L;
			long enemyMask = 0L;
			if ((this.m_parentAI != null)) {
				visionMask = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(this.m_parentAI.visionLineOfSightBlockers)) );
				mask |= visionMask;
				enemyMask = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(this.m_parentAI.enemyCollisionGroups)) );
				mask |= enemyMask;
			}
			
			long exclusionMask = ((long) (0) );
			if ((( (this.m_parentAI != null) ) && (this.m_parentAI.enemyExcludes != null))) {
				long excludes = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(this.m_parentAI.enemyExcludes)) );
				exclusionMask |= excludes;
			}
			
			// The nearest-hit cast can return only one body, so multicast is needed either to pass
			// over bodies in front of the target or to collect more than one entity.
			bool multicast = (( (this.ignoreOtherEnemies && ( target != null )) ) || (this.targetsPerShot > 1));
			global::haxe.root.Array<object> targets = new global::haxe.root.Array<object>(new object[]{});
			if (multicast) {
				// Default end point in case no acceptable hit is found.
				o_hitPos._x = rayCastEnd._x;
				o_hitPos._y = rayCastEnd._y;
				int insertedTargets = this.targetsPerShot;
				bool foundTarget = false;
				// num is the count of results written into s_multicastResults; only that many
				// entries are read and later released.
				int num = this.m_parentPhysics.space.simulator.multicastSegment(this.m_parentPhysics.body.position, rayCastEnd, mask, global::model.component.ai.ability.RaycastAbilityComponent.s_multicastResults);
				{
					int _g1 = 0;
					int _g = num;
					while ((_g1 < _g)) {
						int i = _g1++;
						global::model.component.space.RaycastResult result = ((global::model.component.space.RaycastResult) (global::model.component.ai.ability.RaycastAbilityComponent.s_multicastResults[i]) );
						global::model.component.space.body.Body hitBody = result.body;
						// Bodies with no entity, or whose group is in the exclusion mask, are
						// skipped without moving the end point or ending the scan.
						if (( ( ( (hitBody != null) && ( hitBody.entity != null ) ) ) && (((long) (hitBody.collisionGroup) ) & exclusionMask) == 0 )) {
							o_hitPos._x = result.pos._x;
							o_hitPos._y = result.pos._y;
							bool insert = false;
							bool shouldStop = false;
							// The loop breaks when shouldStop is false, so true means keep
							// scanning. Example with targetsPerShot 2: a non-target enemy is
							// passed over, the target is inserted (1 slot left, keep going), the
							// next enemy is inserted (0 left), and the scan breaks.
							if (( this.ignoreOtherEnemies && ( target != null ) && !foundTarget )) {
								if ( ReferenceEquals(hitBody.entity,target) ) {
									foundTarget = true;
									insert = true;
									-- insertedTargets;
									shouldStop = insertedTargets > ((double) (0) );
								}
				else 
				{
									// A non-target body before the target is not inserted, and the
									// scan keeps going past it.
									insert = false;
									shouldStop = true;
								}
				
							}
			else 
			{
								insert = true;
								-- insertedTargets;
								shouldStop = insertedTargets > ((double) (0) );
							}
			
							// A line-of-sight blocker always ends the scan, so the end point stays
							// on it and nothing behind it is collected.
							if (( ((long) (hitBody.collisionGroup) ) & visionMask ) != 0) {
								shouldStop = false;
							}
			
							// Bodies outside the enemy groups are never inserted. The slot counter
							// has already been decremented by then.
							if (( ((long) (hitBody.collisionGroup) ) & enemyMask ) == 0) {
								insert = false;
							}
			
							if (insert) {
								double x3 = o_hitPos._x;
								double y3 = o_hitPos._y;
								math.Vec2D dir = null;
								if ((global::math.Vec2D.s_pool == null)) {
									global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
								}
								
								if ((global::math.Vec2D.s_pool.length > 0)) {
									dir = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
									dir._x = x3;
									dir._y = y3;
								}
								else {
									dir = new math.Vec2D(x3, y3);
								}
								
								dir._weak = true;
								if ((global::math.Vec2D.s_weaks == null)) {
									global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
								}
								
								global::math.Vec2D.s_weaks.push(dir);
								// Pushes the end point one hit-entity radius further along the
								// ray, away from the shooter's edge point. With the edge at (0,0),
								// a hit at (10,0) and radius 2, the end point becomes (12,0).
								dir._x -= targetPos._x;
								dir._y -= targetPos._y;
								double r1 = ((double) (hitBody.entity.radius) );
								double invLen = ( r1 / global::System.Math.Sqrt(( ( dir._x * dir._x ) + ( dir._y * dir._y ) )) );
								dir._x *= invLen;
								dir._y *= invLen;
								o_hitPos._x += dir._x;
								o_hitPos._y += dir._y;
								targets.push(result.body.entity);
							}
			
							// Only the last accepted hit's position survives in o_hitPos, whether
							// or not that body was inserted.
							if ( ! (shouldStop) ) {
								break;
							}
			
						}
			
					}
					
				}
				
				{
					// Releases every one of the num results, including those after an early break,
					// clearing each body reference before putting the result on the RaycastResult
					// freelist.
					int _g11 = 0;
					int _g2 = num;
					while ((_g11 < _g2)) {
						int i1 = _g11++;
						global::model.component.space.RaycastResult result1 = ((global::model.component.space.RaycastResult) (global::model.component.ai.ability.RaycastAbilityComponent.s_multicastResults[i1]) );
						result1.body = null;
						global::model.component.space.RaycastResult.s_freelist.push(result1);
					}
					
				}
				
			}
			else {
				// Nearest-hit cast that passes the exclusion mask and the shooter's own body; at
				// most one entity can come back.
				global::model.component.space.RaycastResult result2 = this.m_parentPhysics.space.simulator.castSegment(this.m_parentPhysics.body.position, rayCastEnd, mask, exclusionMask, this.m_parentPhysics.body, null);
				if ((result2 != null)) {
					o_hitPos._x = result2.pos._x;
					o_hitPos._y = result2.pos._y;
					if (( ( result2.body != null ) && ( result2.body.entity != null ) )) {
						// A hit on a non-enemy body, such as a wall, still sets the end point but
						// adds no target.
						if (( ((long) (result2.body.collisionGroup) ) & enemyMask ) != 0) {
							double x4 = o_hitPos._x;
							double y4 = o_hitPos._y;
							math.Vec2D dir1 = null;
							if ((global::math.Vec2D.s_pool == null)) {
								global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
							}
							
							if ((global::math.Vec2D.s_pool.length > 0)) {
								dir1 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
								dir1._x = x4;
								dir1._y = y4;
							}
							else {
								dir1 = new math.Vec2D(x4, y4);
							}
							
							dir1._weak = true;
							if ((global::math.Vec2D.s_weaks == null)) {
								global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
							}
							
							global::math.Vec2D.s_weaks.push(dir1);
							dir1._x -= targetPos._x;
							dir1._y -= targetPos._y;
							double r2 = ((double) (result2.body.entity.radius) );
							double invLen1 = ( r2 / global::System.Math.Sqrt(( ( dir1._x * dir1._x ) + ( dir1._y * dir1._y ) )) );
							dir1._x *= invLen1;
							dir1._y *= invLen1;
							o_hitPos._x += dir1._x;
							o_hitPos._y += dir1._y;
							targets.push(result2.body.entity);
						}
			
					}
			
				}
				else {
					// A miss leaves the end point at the far end of the ray.
					o_hitPos._x = rayCastEnd._x;
					o_hitPos._y = rayCastEnd._y;
				}
			
			}
			
			return targets;
		}
		
		
		/// <summary>
		/// Draws a trail from offset to each end point recorded by the preceding getTargets. The
		/// targets argument is not read here. Because the list is nulled at the end, calling this
		/// again without a new getTargets would dereference null.
		/// </summary>
		public override void onExecute(global::haxe.root.Array<object> targets, global::math.Vec2D offset) {
			{
				int _g1 = 0;
				global::haxe.root.Array<object> _g = this.m_hitPositions;
				while ((_g1 < _g.length)) {
					global::math.Vec2D hitPos = ((global::math.Vec2D) (_g[_g1]) );
					++_g1;
					this.drawTrailTo(offset, hitPos);
				}
				
			}
			
			this.m_hitPositions = null;
		}
		
		
		/// <summary>
		/// Numeric setter by field-name hash. Int fields are truncated by the cast, so 2.7 stored
		/// into numShots becomes 2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 624828565:
				{
					this.targetsPerShot = ((int) (value) );
					return value;
				}
				
				
				case 809960205:
				{
					this.shotSpread = value;
					return value;
				}
				
				
				case 959945235:
				{
					this.numShots = ((int) (value) );
					return value;
				}
				
				
				case 1111167588:
				{
					this.aimDrift = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Generic setter for every field of this class, including m_hitPositions; values go
		/// through runtime conversions, and unknown hashes pass to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1797045545:
				{
					this.m_hitPositions = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1077148648:
				{
					this.ignoreOtherEnemies = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 624828565:
				{
					this.targetsPerShot = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 809960205:
				{
					this.shotSpread = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 959945235:
				{
					this.numShots = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1111167588:
				{
					this.aimDrift = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a closure bound to this instance, field hashes return the current
		/// value, and anything else goes to the base lookup.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 599245526:
				{
					return new global::haxe.lang.Closure(this, "onExecute", 599245526);
				}
				
				
				case 1404557813:
				{
					return new global::haxe.lang.Closure(this, "raycastToTarget", 1404557813);
				}
				
				
				case 1472821772:
				{
					return new global::haxe.lang.Closure(this, "getTargets", 1472821772);
				}
				
				
				case 82038934:
				{
					return new global::haxe.lang.Closure(this, "validate", 82038934);
				}
				
				
				case 1797045545:
				{
					return this.m_hitPositions;
				}
				
				
				case 1077148648:
				{
					return this.ignoreOtherEnemies;
				}
				
				
				case 624828565:
				{
					return this.targetsPerShot;
				}
				
				
				case 809960205:
				{
					return this.shotSpread;
				}
				
				
				case 959945235:
				{
					return this.numShots;
				}
				
				
				case 1111167588:
				{
					return this.aimDrift;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric-only getter; the int fields are widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 624828565:
				{
					return ((double) (this.targetsPerShot) );
				}
				
				
				case 809960205:
				{
					return this.shotSpread;
				}
				
				
				case 959945235:
				{
					return ((double) (this.numShots) );
				}
				
				
				case 1111167588:
				{
					return this.aimDrift;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// raycastToTarget is called directly with its four arguments converted from the dynamic
		/// array, while the three overridden methods go through the runtime's slower generic call.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 82038934:
				case 599245526:
				case 1472821772:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1404557813:
				{
					return this.raycastToTarget(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ), ((global::math.Vec2D) (dynargs[1]) ), global::haxe.lang.Runtime.toDouble(dynargs[2]), ((global::math.Vec2D) (dynargs[3]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_hitPositions");
			baseArr.push("ignoreOtherEnemies");
			baseArr.push("targetsPerShot");
			baseArr.push("shotSpread");
			baseArr.push("numShots");
			baseArr.push("aimDrift");
			base.__hx_getFields(baseArr);
		}
		
	}
}
