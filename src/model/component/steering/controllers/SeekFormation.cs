/*
 * Moves a squad member to its slot in a formation, mixing nav-mesh path following with direct
 * seeking. Each update asks the formation for the slot's position and rotation, keeps a cached
 * valid target, and finds the nav-mesh leaf holding that target. If the body stands in that same
 * leaf, it seeks straight at the target through the inherited seek behaviour. Otherwise it plans a
 * path through the physics space and lets the FollowPath base follow it, falling back to the
 * formation origin when planning fails. Within minDistance it turns to the slot rotation and
 * reports arrival.
 */
using System;
using haxe.root;

namespace model.component.steering.controllers
{
	
	/// <summary>
	/// Builds on FollowPath: it uses the inherited path, setPath, update and m_seekBehavior.
	/// reachedDesiredPosition and pathPlanFailed are public status flags that update refreshes.
	/// </summary>
	public class SeekFormation : global::model.component.steering.controllers.FollowPath
	{
		
		/// <summary>
		/// Passes EMPTY to the base as well, so neither level runs its field setup.
		/// </summary>
		public SeekFormation(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		public SeekFormation(double priority, object @params) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			model.component.steering.controllers.SeekFormation.__hx_ctor_model_component_steering_controllers_SeekFormation(this, priority, @params);
		}
		
		/// <summary>
		/// Sets up the class metadata and the shared s_fixedPoint integer vector. The vector is
		/// taken from the IVec2D pool or created, zeroed, and marked non-weak, so it is never added
		/// to IVec2D.s_weaks.
		/// </summary>
		static SeekFormation()
		{
			global::model.component.steering.controllers.SeekFormation.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{new global::haxe.lang.DynamicObject(new int[]{529353698, 776536151}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
			bool w = false;
			global::math.IVec2D _tmp = default(global::math.IVec2D);
			global::haxe.root.Array<object> _g = default(global::haxe.root.Array<object>);
			if (( global::math.IVec2D.s_pool == null )) {
				global::math.IVec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			_g = global::math.IVec2D.s_pool;
			if (_g.length > 0) {
				_tmp = ((global::math.IVec2D) (global::math.IVec2D.s_pool.pop().value) );
			}
			 else {
				_tmp = new global::math.IVec2D(0, 0);
			}
			
			global::math.IVec2D this1 = _tmp;
			this1._x = 0;
			this1._y = 0;
			this1._weak = w;
			if (w) {
				global::haxe.root.Array<object> _g1 = default(global::haxe.root.Array<object>);
				if (( global::math.IVec2D.s_weaks == null )) {
					global::math.IVec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
				}
				
				_g1 = global::math.IVec2D.s_weaks;
				_g1.push(this1);
			}
			
			global::model.component.steering.controllers.SeekFormation.s_fixedPoint = this1;
		}
		
		public static void __hx_ctor_model_component_steering_controllers_SeekFormation(global::model.component.steering.controllers.SeekFormation __temp_me663, double priority, object @params)
		{
			// FollowPath's setup has to run first, because it supplies the priority, path state
			// and seek behaviour that update relies on. navMeshIndex, formationProvider and
			// minDistance are read without defaults. The exclusion mask falls back to 0 when no
			// exclude groups are given, and reevaluationInterval defaults to 2.
			global::model.component.steering.controllers.FollowPath.__hx_ctor_model_component_steering_controllers_FollowPath(__temp_me663, priority, @params);
			__temp_me663.navMeshIndex = ((int) (global::haxe.lang.Runtime.getField_f(@params, "navMeshIndex", 1323467906, true)) );
			__temp_me663.formationProvider = ((global::model.component.ai.formation.IFormationProvider) (global::haxe.lang.Runtime.getField(@params, "formationProvider", 1538859330, true)) );
			// The collision groups are turned into a bitmask once here. Both the slot path request
			// and the fallback path request in update pass it to pathTo.
			__temp_me663.obstacleMask = global::model.component.physics.PhysicsCollisionBits.getMask(global::haxe.root.Array< object >.@__hx_cast< object >(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(@params, "obstacleCollisionGroups", 462303447, true)) )));
			if (global::haxe.root.Array< object >.@__hx_cast< object >(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(@params, "obstacleExcludeGroups", 827709183, true)) )) != default(global::haxe.root.Array<object>)) {
				__temp_me663.obstacleExcludes = global::model.component.physics.PhysicsCollisionBits.getMask(global::haxe.root.Array< object >.@__hx_cast< object >(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(@params, "obstacleExcludeGroups", 827709183, true)) )));
			}
			 else {
				__temp_me663.obstacleExcludes = 0L;
			}
			
			__temp_me663.minDistance = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(@params, "minDistance", 648364775, true));
			if (global::haxe.lang.Null< object >.ofDynamic< double >(global::haxe.lang.Runtime.getField(@params, "reevaluationInterval", 461566100, true)).hasValue) {
				__temp_me663.reevaluationInterval = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(@params, "reevaluationInterval", 461566100, true));
			}
			 else {
				__temp_me663.reevaluationInterval = 2;
			}
			
			__temp_me663.pathPlanFailed = false;
			__temp_me663.reachedDesiredPosition = false;
			// Left null so that the first update can tell there is no cached target yet and
			// creates one.
			__temp_me663.m_cachedTargetPosition = default(global::math.Vec2D);
			// m_lastPathDestination is taken from the Vec2D pool or created, zeroed and marked
			// non-weak. update only copies coordinates into it and never replaces it, so it has to
			// exist from the start.
			bool w = false;
			global::math.Vec2D _tmp = default(global::math.Vec2D);
			global::haxe.root.Array<object> _g = default(global::haxe.root.Array<object>);
			if (( global::math.Vec2D.s_pool == null )) {
				global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			_g = global::math.Vec2D.s_pool;
			if (_g.length > 0) {
				_tmp = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
				_tmp._x = 0;
				_tmp._y = 0;
			}
			 else {
				_tmp = new global::math.Vec2D(0, 0);
			}
			
			global::math.Vec2D this1 = _tmp;
			this1._weak = w;
			if (w) {
				global::haxe.root.Array<object> _g1 = default(global::haxe.root.Array<object>);
				if (( global::math.Vec2D.s_weaks == null )) {
					global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
				}
				
				_g1 = global::math.Vec2D.s_weaks;
				_g1.push(this1);
			}
			
			__temp_me663.m_lastPathDestination = this1;
			__temp_me663.m_immediatePursuit = false;
		}
		
		public static new object __hx_createEmpty()
		{
			return new global::model.component.steering.controllers.SeekFormation(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.steering.controllers.SeekFormation(global::haxe.lang.Runtime.toDouble(arr[0]), ((object) (arr[1]) ));
		}
		
		/// <summary>
		/// Static scratch vector shared by all instances. update overwrites it with cell
		/// coordinates just before each containment test, so each test reads the values written
		/// right before it.
		/// </summary>
		public static global::math.IVec2D s_fixedPoint;
		
		public static object __meta__;
		
		public int navMeshIndex;
		
		public global::model.component.ai.formation.IFormationProvider formationProvider;
		
		public double minDistance;
		
		/// <summary>
		/// Collision bitmask passed to every pathTo call, together with obstacleExcludes.
		/// </summary>
		public long obstacleMask;
		
		public long obstacleExcludes;
		
		public double reevaluationInterval;
		
		/// <summary>
		/// Set when both the slot path and the fallback path fail. It is cleared by a successful
		/// fallback plan or by direct pursuit.
		/// </summary>
		public bool pathPlanFailed;
		
		/// <summary>
		/// True only after an update in which the body was within minDistance and aligned with the
		/// slot rotation. It is reset to false near the end of every update.
		/// </summary>
		public bool reachedDesiredPosition;
		
		/// <summary>
		/// The target that is actually sought. It lags the formation's desired position until that
		/// position moves past the threshold, and it may be replaced by the formation origin.
		/// </summary>
		public global::math.Vec2D m_cachedTargetPosition;
		
		/// <summary>
		/// Copy of the position most recently passed to pathTo; coordinates are copied into the
		/// same object each time.
		/// </summary>
		public global::math.Vec2D m_lastPathDestination;
		
		/// <summary>
		/// Slot rotation from the last formation query, used by the arrival check.
		/// </summary>
		public double m_desiredRotation;
		
		/// <summary>
		/// uniqueID of the nav mesh that m_lastTargetLeaf came from. A different ID makes the
		/// cached leaf invalid.
		/// </summary>
		public int m_lastNavMeshID;
		
		/// <summary>
		/// True when body and target share a leaf and the target is sought directly instead of
		/// through a path.
		/// </summary>
		public bool m_immediatePursuit;
		
		/// <summary>
		/// End leaf of the current path, or null after a failed plan. It is compared with the
		/// target's leaf to decide when to replan.
		/// </summary>
		public global::math.AABBNode m_pathEndLeaf;
		
		/// <summary>
		/// Cached nav-mesh leaf holding the target, reused while the target stays inside it.
		/// </summary>
		public global::math.AABBNode m_lastTargetLeaf;
		
		public override void update(double deltaTime, global::model.component.physics.PhysicsComponent physics, global::model.component.steering.ISteeringVisualizer viz, global::model.component.steering.SteeringControllerOutput output)
		{
			bool insideTargetLeaf = false;
			// Gets a scratch Transform2D for the formation to fill: from the pool or newly
			// created, with position and rotation reset to zero. It is marked weak and pushed onto
			// Transform2D.s_weaks, so it is registered as temporary rather than kept by this
			// controller.
			global::math.Transform2D pooledTransform = default(global::math.Transform2D);
			global::haxe.root.Array<object> transformPool = default(global::haxe.root.Array<object>);
			if (( global::math.Transform2D.s_pool == null )) {
				global::math.Transform2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			transformPool = global::math.Transform2D.s_pool;
			if (transformPool.length > 0) {
				global::haxe.root.Array<object> poolToPop = default(global::haxe.root.Array<object>);
				if (( global::math.Transform2D.s_pool == null )) {
					global::math.Transform2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				poolToPop = global::math.Transform2D.s_pool;
				global::haxe.lang.Null< object > popped = poolToPop.pop();
				pooledTransform = ((global::math.Transform2D) (popped.value) );
			}
			 else {
				pooledTransform = new global::math.Transform2D();
			}
			
			global::math.Transform2D this1 = pooledTransform;
			global::math.Vec2D _this = this1.m_position;
			_this._x = ((double) (0d) );
			_this._y = ((double) (0d) );
			this1.m_rotation = 0d;
			this1._weak = true;
			global::haxe.root.Array<object> transformWeaks = default(global::haxe.root.Array<object>);
			if (( global::math.Transform2D.s_weaks == null )) {
				global::math.Transform2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
			}
			
			transformWeaks = global::math.Transform2D.s_weaks;
			transformWeaks.push(this1);
			global::math.Transform2D destination = this1;
			// Read through dynamic field access. A null formation makes the body target its own
			// position, which the arrival check then treats as distance 0.
			global::model.component.ai.formation.SquadFormation formation = ((global::model.component.ai.formation.SquadFormation) (global::haxe.lang.Runtime.getField(this.formationProvider, "formation", 425695985, true)) );
			bool cachedTargetUndefined = false;
			// On the first call, a cache vector is created; the flag forces it to be filled from
			// the formation below.
			if (( this.m_cachedTargetPosition == default(global::math.Vec2D) )) {
				cachedTargetUndefined = true;
				global::math.Vec2D pooledVec = default(global::math.Vec2D);
				global::haxe.root.Array<object> vecPool = default(global::haxe.root.Array<object>);
				if (( global::math.Vec2D.s_pool == null )) {
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				vecPool = global::math.Vec2D.s_pool;
				if (vecPool.length > 0) {
					pooledVec = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
					pooledVec._x = ((double) (0d) );
					pooledVec._y = ((double) (0d) );
				}
				 else {
					pooledVec = new global::math.Vec2D(0, 0);
				}
				
				global::math.Vec2D this2 = pooledVec;
				this2._weak = false;
				global::math.Vec2D _this2 = this2;
				this.m_cachedTargetPosition = _this2;
			}
			 else {
				cachedTargetUndefined = false;
			}
			
			global::model.component.ai.formation.SquadFormation formation1 = formation;
			if (( formation1 == default(global::model.component.ai.formation.SquadFormation) )) {
				global::math.Vec2D _this3 = this.m_cachedTargetPosition;
				global::math.Vec2D _this4 = physics.body.position;
				_this3._x = ((double) (_this4._x) );
				_this3._y = ((double) (_this4._y) );
			}
			 else {
				// Fills destination with the slot's position and rotation. Only the rotation is
				// kept directly; the position goes through the moved-check.
				formation1.getDesiredPosition(physics, destination);
				this.m_desiredRotation = ((double) (destination.m_rotation) );
				bool targetMoved = false;
				if (!( cachedTargetUndefined )) {
					global::math.Vec2D this3 = this.m_cachedTargetPosition;
					global::math.Vec2D this4 = destination.m_position;
					double dx = ((double) (( this3._x - this4._x )) );
					double dy = ((double) (( this3._y - this4._y )) );
					// Squared-distance test with a threshold of 0.1. Example: cached (0,0) and
					// desired (0.3,0.1) give 0.1, which does not count as moved, so the cache
					// stays and no replan follows. Desired (0.3,0.2) gives 0.13, and the cache is
					// updated. Small slot jitter therefore does not move the target.
					targetMoved = !( ( ( ( dx * dx ) + ( dy * dy ) ) <= 0.1 ) );
				}
				
				bool updateCache = ( cachedTargetUndefined || targetMoved );
				if (updateCache) {
					global::math.Vec2D _this6 = this.m_cachedTargetPosition;
					global::math.Vec2D _this7 = destination.m_position;
					_this6._x = ((double) (_this7._x) );
					_this6._y = ((double) (_this7._y) );
					// If the slot is not a valid placement for this body, the formation origin is
					// targeted instead.
					if (!( physics.space.getValidPlacementForInstance(physics, this.m_cachedTargetPosition, default(global::haxe.lang.Null< bool >)) )) {
						global::math.Vec2D _this10 = this.m_cachedTargetPosition;
						global::math.Vec2D _this11 = formation1.m_origin.m_position;
						_this10._x = ((double) (_this11._x) );
						_this10._y = ((double) (_this11._y) );
					}
					
				}
				
				// Blue marks the raw desired slot, and white marks the cached target actually
				// used.
				if (( viz != default(global::model.component.steering.ISteeringVisualizer) )) {
					viz.setColor(new global::math.Vec3D(((double) (0d) ), ((double) (0d) ), ((double) (1d) )));
					viz.drawCircle(0.2, destination.m_position);
					viz.setColor(new global::math.Vec3D(((double) (1d) ), ((double) (1d) ), ((double) (1d) )));
					viz.drawCircle(0.2, this.m_cachedTargetPosition);
				}
				
			}
			
			global::math.AABBNode pathToLeaf = default(global::math.AABBNode);
			global::math.Vec2D pp = this.m_cachedTargetPosition;
			global::math.IVec2D s_fixedPoint = global::model.component.steering.controllers.SeekFormation.s_fixedPoint;
			// Converts the target into integer cells 0.2 units wide, truncating toward zero; these
			// are the units compared with the leaf bounds. Example: (1.05, -0.3) becomes (5, -1).
			s_fixedPoint._x = ((int) (( pp._x / 0.2 )) );
			s_fixedPoint._y = ((int) (( pp._y / 0.2 )) );
			// Drops the cached leaf when the nav mesh has a different uniqueID or the target's
			// cell has left the leaf. The bounds are half-open: left and top are included, right
			// and bottom are not.
			if (( this.m_lastTargetLeaf != default(global::math.AABBNode) )) {
				global::math.NavMesh navMesh = physics.space.getNavMesh(this.navMeshIndex);
				bool navMeshChanged = !( ( navMesh.uniqueID == this.m_lastNavMeshID ) );
				bool leftTargetLeaf = false;
				if (!( navMeshChanged )) {
					global::math.AABBNode boundingBox = this.m_lastTargetLeaf;
					global::math.IVec2D fixedPoint = global::model.component.steering.controllers.SeekFormation.s_fixedPoint;
					bool isInclusive = false;
					bool insideLeaf = ( ( ( fixedPoint._x >= boundingBox.left ) && ( fixedPoint._y >= boundingBox.top ) ) && ( ( isInclusive && ( fixedPoint._x <= boundingBox.right ) && ( fixedPoint._y <= boundingBox.bottom ) ) || ( ! ( isInclusive ) && ( fixedPoint._x < boundingBox.right ) && ( fixedPoint._y < boundingBox.bottom ) ) ) );
					leftTargetLeaf = !( insideLeaf );
				}
				
				if (( navMeshChanged || leftTargetLeaf )) {
					this.m_lastTargetLeaf = default(global::math.AABBNode);
				}
				
			}
			
			// The leaf is looked up only when none is cached, and the ID of its nav mesh is
			// recorded with it. If the lookup gives null, pursuit is never direct and the path
			// branch decides the movement.
			if (( this.m_lastTargetLeaf == default(global::math.AABBNode) )) {
				this.m_lastTargetLeaf = physics.space.getNavMesh(this.navMeshIndex).getLeafAtPoint(pp, default(global::math.AABBNode));
				this.m_lastNavMeshID = physics.space.getNavMesh(this.navMeshIndex).uniqueID;
			}
			
			pathToLeaf = this.m_lastTargetLeaf;
			global::math.Vec2D pp1 = physics.body.position;
			global::math.IVec2D s_fixedPoint2 = global::model.component.steering.controllers.SeekFormation.s_fixedPoint;
			// The same cell conversion for the body. It overwrites s_fixedPoint, which the target
			// test has already finished using.
			s_fixedPoint2._x = ((int) (( pp1._x / 0.2 )) );
			s_fixedPoint2._y = ((int) (( pp1._y / 0.2 )) );
			if (( pathToLeaf != default(global::math.AABBNode) )) {
				global::math.IVec2D this5 = global::model.component.steering.controllers.SeekFormation.s_fixedPoint;
				bool isInclusive2 = false;
				insideTargetLeaf = ( ( ( this5._x >= pathToLeaf.left ) && ( this5._y >= pathToLeaf.top ) ) && ( ( isInclusive2 && ( this5._x <= pathToLeaf.right ) && ( this5._y <= pathToLeaf.bottom ) ) || ( ! ( isInclusive2 ) && ( this5._x < pathToLeaf.right ) && ( this5._y < pathToLeaf.bottom ) ) ) );
			}
			 else {
				insideTargetLeaf = false;
			}
			
			// Pursuit is direct when the body and the target share a non-null leaf, and path
			// planning is skipped in that case.
			this.m_immediatePursuit = ( ( pathToLeaf != default(global::math.AABBNode) ) && insideTargetLeaf );
			if (this.m_immediatePursuit) {
				this.pathPlanFailed = false;
			}
			 else if (( ( ( this.path == default(global::math.PathSegment) ) && ! ( this.pathPlanFailed ) ) || ( this.m_pathEndLeaf != pathToLeaf ) )) {
				global::math.Vec2D targetPosition = this.m_cachedTargetPosition;
				global::math.Vec2D lastDestination = this.m_lastPathDestination;
				// Records the requested destination before planning, whether or not the plan
				// succeeds.
				lastDestination._x = ((double) (targetPosition._x) );
				lastDestination._y = ((double) (targetPosition._y) );
				global::math.PathResult result = physics.space.pathTo(physics.body.position, targetPosition, this.navMeshIndex, this.obstacleMask, this.obstacleExcludes);
				if (result.validPath) {
					this.setPath(result.firstSegment, default(global::haxe.lang.Function));
					this.m_pathEndLeaf = result.endLeaf;
				}
				 else {
					this.setPath(default(global::math.PathSegment), default(global::haxe.lang.Function));
					this.m_pathEndLeaf = default(global::math.AABBNode);
				}
				
				// Freed only after firstSegment and endLeaf have been taken from it.
				result.free(false);
				bool hasPath = ( this.path != default(global::math.PathSegment) );
				if (!( hasPath )) {
					// Fallback: retarget the cached position to the formation origin (left
					// unchanged when there is no formation) and plan again. The next update's
					// moved-check compares the slot against this origin, so the slot is tried
					// again once the two differ by more than the threshold.
					this.pathPlanFailed = true;
					global::math.Vec2D cachedTarget = this.m_cachedTargetPosition;
					global::math.Vec2D origin = ( ( formation1 != default(global::model.component.ai.formation.SquadFormation) ) ? formation1.m_origin.m_position : this.m_cachedTargetPosition );
					cachedTarget._x = ((double) (origin._x) );
					cachedTarget._y = ((double) (origin._y) );
					global::math.Vec2D fallbackPosition = this.m_cachedTargetPosition;
					global::math.Vec2D fallbackDestination = this.m_lastPathDestination;
					fallbackDestination._x = ((double) (fallbackPosition._x) );
					fallbackDestination._y = ((double) (fallbackPosition._y) );
					global::math.PathResult result5 = physics.space.pathTo(physics.body.position, fallbackPosition, this.navMeshIndex, this.obstacleMask, this.obstacleExcludes);
					if (result5.validPath) {
						this.setPath(result5.firstSegment, default(global::haxe.lang.Function));
						this.m_pathEndLeaf = result5.endLeaf;
					}
					 else {
						this.setPath(default(global::math.PathSegment), default(global::haxe.lang.Function));
						this.m_pathEndLeaf = default(global::math.AABBNode);
					}
					
					result5.free(false);
					if (( this.path != default(global::math.PathSegment) )) {
						this.pathPlanFailed = false;
					}
					
				}
				
			}
			
			// Passes this controller's radius to the inherited seek behaviour before either branch
			// uses it, so slowing near the target matches the arrival radius below.
			this.m_seekBehavior.minDistance = this.minDistance;
			if (this.m_immediatePursuit) {
				this.m_seekBehavior.seekTo(this.m_cachedTargetPosition, deltaTime, physics, viz, output);
			}
			 else {
				// Follows the planned path through the base class. If planning failed, this runs
				// with whatever path setPath left, possibly none.
				base.update(deltaTime, physics, viz, output);
			}
			
			// Arrival test on squared distances, which avoids a square root; a minDistance of 0
			// only matches a body exactly on the target.
			double sqrMinDistance = ( this.minDistance * this.minDistance );
			double sqrDistToDestination = ((double) (0.0) );
			global::math.Vec2D destination1 = physics.body.position;
			global::math.Vec2D s = this.m_cachedTargetPosition;
			double dx1 = ((double) (( destination1._x - s._x )) );
			double dy1 = ((double) (( destination1._y - s._y )) );
			sqrDistToDestination = ( ( dx1 * dx1 ) + ( dy1 * dy1 ) );
			this.reachedDesiredPosition = false;
			if (( sqrDistToDestination <= sqrMinDistance )) {
				double angleToProcess = this.m_desiredRotation;
				// Wraps the rotation error into the range [-PI, PI2 - PI): it shifts by PI,
				// divides by PI2, keeps the fractional part, scales back and undoes the shift.
				// This lets the error be measured the short way round whatever the raw angles are.
				double rotationAngle = ( ( ( angleToProcess - physics.m_rotation ) + global::haxe.root.Math.PI ) / global::utils.MathUtils.PI2 );
				int wraps = 0;
				double x = global::System.Math.Floor(rotationAngle);
				wraps = ((int) (x) );
				rotationAngle = ( rotationAngle - wraps ) * global::utils.MathUtils.PI2;
				rotationAngle = ( rotationAngle - global::haxe.root.Math.PI );
				angleToProcess = rotationAngle;
				// Within range, the slot rotation replaces whatever heading the seek or follow
				// step produced; the impulse from that step is kept.
				output.desiredHeading = this.m_desiredRotation;
				// Once the error is within 1e-8 radians the controller reports priority 0 and
				// flags arrival. Otherwise it keeps full priority so the turn can finish.
				if (( ( angleToProcess > 0 ) ? angleToProcess : -(angleToProcess) ) <= 1e-08) {
					output.priority = ((double) (0) );
					this.reachedDesiredPosition = true;
				}
				 else {
					output.priority = ((double) (this.priority) );
					this.reachedDesiredPosition = false;
				}
				
			}
			
		}
		
		/// <summary>
		/// Dynamic setter for numeric fields. navMeshIndex and m_lastNavMeshID are truncated from
		/// the incoming double.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1672543363:
					{
						this.m_lastNavMeshID = ((int) (value) );
						return value;
					}
					
					
					case 55204774:
					{
						this.m_desiredRotation = ((double) (value) );
						return value;
					}
					
					
					case 461566100:
					{
						this.reevaluationInterval = ((double) (value) );
						return value;
					}
					
					
					case 648364775:
					{
						this.minDistance = ((double) (value) );
						return value;
					}
					
					
					case 1323467906:
					{
						this.navMeshIndex = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic setter for object values. Replacing obstacleMask or obstacleExcludes here
		/// changes the masks passed to later pathTo calls.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 776536151:
					{
						this.m_lastTargetLeaf = ((global::math.AABBNode) (value) );
						return value;
					}
					
					
					case 529353698:
					{
						this.m_pathEndLeaf = ((global::math.AABBNode) (value) );
						return value;
					}
					
					
					case 984449467:
					{
						this.m_immediatePursuit = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1672543363:
					{
						this.m_lastNavMeshID = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 55204774:
					{
						this.m_desiredRotation = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1837748001:
					{
						this.m_lastPathDestination = ((global::math.Vec2D) (value) );
						return value;
					}
					
					
					case 634026222:
					{
						this.m_cachedTargetPosition = ((global::math.Vec2D) (value) );
						return value;
					}
					
					
					case 786682801:
					{
						this.reachedDesiredPosition = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 2061797003:
					{
						this.pathPlanFailed = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 461566100:
					{
						this.reevaluationInterval = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 140856776:
					{
						this.obstacleExcludes = ((long) (value) );
						return value;
					}
					
					
					case 404368091:
					{
						this.obstacleMask = ((long) (value) );
						return value;
					}
					
					
					case 648364775:
					{
						this.minDistance = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1538859330:
					{
						this.formationProvider = ((global::model.component.ai.formation.IFormationProvider) (value) );
						return value;
					}
					
					
					case 1323467906:
					{
						this.navMeshIndex = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic getter: update comes back as a bound closure and fields as their current values;
		/// anything else goes to FollowPath.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 117802505:
					{
						return new global::haxe.lang.Closure(this, "update", 117802505);
					}
					
					
					case 776536151:
					{
						return this.m_lastTargetLeaf;
					}
					
					
					case 529353698:
					{
						return this.m_pathEndLeaf;
					}
					
					
					case 984449467:
					{
						return this.m_immediatePursuit;
					}
					
					
					case 1672543363:
					{
						return this.m_lastNavMeshID;
					}
					
					
					case 55204774:
					{
						return this.m_desiredRotation;
					}
					
					
					case 1837748001:
					{
						return this.m_lastPathDestination;
					}
					
					
					case 634026222:
					{
						return this.m_cachedTargetPosition;
					}
					
					
					case 786682801:
					{
						return this.reachedDesiredPosition;
					}
					
					
					case 2061797003:
					{
						return this.pathPlanFailed;
					}
					
					
					case 461566100:
					{
						return this.reevaluationInterval;
					}
					
					
					case 140856776:
					{
						return this.obstacleExcludes;
					}
					
					
					case 404368091:
					{
						return this.obstacleMask;
					}
					
					
					case 648364775:
					{
						return this.minDistance;
					}
					
					
					case 1538859330:
					{
						return this.formationProvider;
					}
					
					
					case 1323467906:
					{
						return this.navMeshIndex;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric getter. The two int fields are widened to double.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1672543363:
					{
						return ((double) (this.m_lastNavMeshID) );
					}
					
					
					case 55204774:
					{
						return this.m_desiredRotation;
					}
					
					
					case 461566100:
					{
						return this.reevaluationInterval;
					}
					
					
					case 648364775:
					{
						return this.minDistance;
					}
					
					
					case 1323467906:
					{
						return ((double) (this.navMeshIndex) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names before FollowPath appends its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_lastTargetLeaf");
			baseArr.push("m_pathEndLeaf");
			baseArr.push("m_immediatePursuit");
			baseArr.push("m_lastNavMeshID");
			baseArr.push("m_desiredRotation");
			baseArr.push("m_lastPathDestination");
			baseArr.push("m_cachedTargetPosition");
			baseArr.push("reachedDesiredPosition");
			baseArr.push("pathPlanFailed");
			baseArr.push("reevaluationInterval");
			baseArr.push("obstacleExcludes");
			baseArr.push("obstacleMask");
			baseArr.push("minDistance");
			baseArr.push("formationProvider");
			baseArr.push("navMeshIndex");
			base.__hx_getFields(baseArr);
		}
		
	}
}
