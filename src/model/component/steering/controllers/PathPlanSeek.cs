/*
 * Steers an entity toward a possibly moving target over a navigation mesh. Each `update` resolves
 * the target's position, checks whether the target has moved to another mesh polygon or the agent
 * has drifted off its route, and asks the physics space for a path when a replan is due, retrying
 * at a fixed interval while no valid path exists. A valid path is handed to a `FollowPath`
 * behaviour. When the agent is inside the box of the target's polygon, or no path exists and
 * movement is allowed, a `Seek` behaviour drives straight at the target. The remaining members
 * read and write fields and call methods by hash for the Haxe runtime.
 */
using System;
using haxe.lang;
using haxe.root;
namespace model.component.steering.controllers{
	/// <summary>
	/// A steering controller built from two inner behaviours, a `FollowPath` for planned routes and
	/// a `Seek` for direct pursuit; this class decides each frame which of them writes the output.
	/// </summary>
	public class PathPlanSeek : haxe.lang.HxObject, ISteeringController{
		/// <summary>
		/// Bare constructor for the runtime's empty-instance creation; it sets no fields.
		/// </summary>
		public PathPlanSeek(haxe.lang.EmptyObject empty) {
		}
		
		/// <summary>
		/// Every field setup is done in the static constructor helper below, so `__hx_create` and
		/// this constructor share one path.
		/// </summary>
		public PathPlanSeek(double priority, object @params)
			: base() {
			model.component.steering.controllers.PathPlanSeek.__hx_ctor_model_component_steering_controllers_PathPlanSeek(this, priority, @params);
		}
		
		
		/// <summary>
		/// Reads configuration from the dynamic `params` object and fills in defaults for optional
		/// entries. `target`, `navMeshIndex`, `pathCollisionGroups` and `obstacleCollisionGroups`
		/// are read without a default.
		/// </summary>
		public static void __hx_ctor_model_component_steering_controllers_PathPlanSeek(model.component.steering.controllers.PathPlanSeek __temp_me662, double priority, object @params) {
			__temp_me662.priority = priority;
			__temp_me662.target = ((model.component.physics.PhysicsTarget) (haxe.lang.Runtime.getField(@params, "target", 116192081, true)) );
			__temp_me662.navMeshIndex = ((int) (haxe.lang.Runtime.getField_f(@params, "navMeshIndex", 1323467906, true)) );
			// An optional boolean is read twice, once to test for presence and once to convert;
			// absent means false.
			if (haxe.lang.Null<object>.ofDynamic<bool>(((object) (haxe.lang.Runtime.getField(@params, "tankSteering", 573435003, true)) )).hasValue) {
				__temp_me662.tankSteering = haxe.lang.Runtime.toBool(haxe.lang.Runtime.getField(@params, "tankSteering", 573435003, true));
			}
			else {
				__temp_me662.tankSteering = false;
			}
			
			// Collision group arrays are converted once here into bit masks, which are then passed
			// to every path query.
			__temp_me662.pathCollisionMask = model.component.physics.PhysicsCollisionBits.getMask(((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (haxe.lang.Runtime.getField(@params, "pathCollisionGroups", 1042441793, true)) ))) ));
			// With no exclude groups the mask is 0, so the path query receives an empty exclude
			// mask.
			if (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (haxe.lang.Runtime.getField(@params, "pathExcludeGroups", 1763900905, true)) )) != null) {
				__temp_me662.pathExcludeMask = model.component.physics.PhysicsCollisionBits.getMask(((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (haxe.lang.Runtime.getField(@params, "pathExcludeGroups", 1763900905, true)) ))) ));
			}
			else {
				__temp_me662.pathExcludeMask = ((long) (0L) );
			}
			
			// Seconds to wait before retrying a path query that produced no usable path; the
			// default is 2.
			if (haxe.lang.Null<object>.ofDynamic<double>(((object) (haxe.lang.Runtime.getField(@params, "reevaluationInterval", 461566100, true)) )).hasValue) {
				__temp_me662.reevaluationInterval = haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(@params, "reevaluationInterval", 461566100, true));
			}
			else {
				__temp_me662.reevaluationInterval = ((double) (2) );
			}
			
			__temp_me662.obstacleCollisionGroups = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (haxe.lang.Runtime.getField(@params, "obstacleCollisionGroups", 462303447, true)) ))) );
			if (haxe.lang.Null<object>.ofDynamic<bool>(((object) (haxe.lang.Runtime.getField(@params, "noMovementIfNoPath", 757453043, true)) )).hasValue) {
				__temp_me662.noMovementIfNoPath = haxe.lang.Runtime.toBool(haxe.lang.Runtime.getField(@params, "noMovementIfNoPath", 757453043, true));
			}
			else {
				__temp_me662.noMovementIfNoPath = false;
			}
			
			// NaN stands for "no length limit"; `validPath` tests for it with `IsNaN` before
			// trimming a path.
			if (haxe.lang.Null<object>.ofDynamic<double>(((object) (haxe.lang.Runtime.getField(@params, "maximumPathDistance", 1214197242, true)) )).hasValue) {
				__temp_me662.maximumPathDistance = haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(@params, "maximumPathDistance", 1214197242, true));
			}
			else {
				__temp_me662.maximumPathDistance = global::System.Double.NaN;
			}
			
			__temp_me662.pathSignal = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(@params, "pathSignal", 1186714093, true));
			// Starting with a replan pending and a zero countdown makes the first `update` with a
			// resolvable target query a path at once.
			__temp_me662.m_needNewPlan = true;
			__temp_me662.m_timeTilNextPathFind = ((double) (0) );
			// The `Seek` behaviour gets the same target, obstacle groups and tank steering flag,
			// plus an optional `minDistance` taken from params.
			object __temp_odecl661 = ((object) (new haxe.lang.DynamicObject(new int[]{116192081, 462303447, 573435003, 648364775}, new object[]{__temp_me662.target, __temp_me662.obstacleCollisionGroups, __temp_me662.tankSteering, haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(@params, "minDistance", 648364775, true)).toDynamic()}, new int[]{}, new double[]{})) );
			__temp_me662.m_seekBehavior = new global::model.component.steering.controllers.Seek(__temp_me662.priority, __temp_odecl661);
			// The `FollowPath` behaviour is configured from tank steering, an optional
			// `pathPredictionTime` and a required `maxVelocity` number.
			object __temp_odecl663 = ((object) (new haxe.lang.DynamicObject(new int[]{573435003, 1569425404}, new object[]{__temp_me662.tankSteering, haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(@params, "pathPredictionTime", 2047326337, true)).toDynamic()}, new int[]{348392673}, new double[]{((double) (haxe.lang.Runtime.getField_f(@params, "maxVelocity", 348392673, true)) )})) );
			__temp_me662.m_pathBehavior = new global::model.component.steering.controllers.FollowPath(__temp_me662.priority, __temp_odecl663);
		}
		
		/// <summary>
		/// Returns true when the agent's position lies inside the bounding box of the polygon under
		/// the target, which `update` takes to mean the target is close enough to chase without a
		/// path. A null polygon returns false.
		/// </summary>
		public virtual bool checkImmediatePursuit(double dt, global::model.component.physics.PhysicsComponent physics, global::math.NavMeshPolygon targetPoly) {
			if (targetPoly == default(global::math.NavMeshPolygon)) {
				return false;
			}
			
			global::math.Vec2D posXY = physics.body.position;
			global::math.IVec2D posNav = global::model.component.steering.controllers.PathPlanSeek.s_fixedPoint;
			// World coordinates become integer mesh units by dividing by 0.2 and truncating. For
			// example x = 1.05 gives 5.25 and then 5, and x = -0.3 gives -1.5 and then -1, since
			// the int cast rounds toward zero.
			posNav._x = ((int) (((int) (((double) (posXY._x) / ((double) (0.2)) )) )) );
			posNav._y = ((int) (((int) (((double) (posXY._y) / ((double) (0.2)) )) )) );
			global::math.AABBNode box = targetPoly.aabb;
			// `vec` and `posNav` are the same shared static instance, so the test reads the
			// coordinates just written.
			global::math.IVec2D vec = global::model.component.steering.controllers.PathPlanSeek.s_fixedPoint;
			bool inclusive = false;
			// With `inclusive` false the test is half-open: left <= x < right and top <= y <
			// bottom. A point on the right or bottom edge counts as outside.
			if (! (! ((vec._x >= box.left && vec._y >= box.top && (((inclusive && vec._x <= box.right && vec._y <= box.bottom) || (((((! (inclusive)) && vec._x < box.right)) && vec._y < box.bottom)))))))) {
				return true;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Forces a fresh path query on the next `update` by setting the pending flag and clearing
		/// the countdown.
		/// </summary>
		public virtual void reset() {
			this.m_needNewPlan = true;
			this.m_timeTilNextPathFind = ((double) (0) );
		}
		
		
		/// <summary>
		/// Order matters here. The polygon under the target is refreshed before the pursuit check
		/// reads it, and the replan flags are updated before the planning block uses them. All
		/// output comes from exactly one of the zeroing branch, direct seek, face-only, or the path
		/// follower.
		/// </summary>
		public virtual void update(double deltaTime, global::model.component.physics.PhysicsComponent physics, global::model.component.steering.ISteeringVisualizer viz, global::model.component.steering.SteeringControllerOutput output) {
			global::math.Vec2D targetPos = global::model.component.physics.PhysicsTargeting.resolve(this.target);
			// An unresolvable target makes this controller give up the frame: zero priority and
			// impulse, and the heading stays on the body's current rotation.
			if (targetPos == default(global::math.Vec2D)) {
				output.priority = ((double) (0) );
				global::math.Vec2D vec = output.impulse;
				vec._x = ((double) (0) );
				vec._y = ((double) (0) );
				output.desiredHeading = physics.m_rotation;
				return;
			}
			
			this.reevaluatePathDestination(physics, targetPos);
			global::math.Vec2D posXY = physics.body.position;
			// In direct pursuit the path is dropped, so on the next frame
			// `reevaluatePathDestination` sees no path and marks a replan as pending.
			if (this.checkImmediatePursuit(deltaTime, physics, this.m_polygonUnderTarget)) {
				this.m_pathBehavior.setPath(default(global::math.PathSegment), default(global::haxe.lang.Function));
				this.directSeek(targetPos, deltaTime, physics, viz, output);
				return;
			}
			
			global::model.component.steering.controllers.PathPlanSeek _gthis = this;
			// Planning runs only while a replan is pending. The countdown is spent one frame at a
			// time, and the query runs on the first frame it is zero or below.
			if (this.m_needNewPlan) {
				if (this.m_timeTilNextPathFind > ((double) (0) )) {
					this.m_timeTilNextPathFind = ((double) (this.m_timeTilNextPathFind - deltaTime) );
				}
				else {
					// The query runs from the current body position to the resolved target on the
					// configured mesh, using the collision and exclude masks built in the
					// constructor.
					global::math.PathResult result = physics.space.pathTo(posXY, targetPos, this.navMeshIndex, this.pathCollisionMask, this.pathExcludeMask);
					if (this.validPath(physics.body.position, targetPos, result)) {
						// The callback passed with the path clears the path and calls `reset`, so
						// when `FollowPath` invokes it the next `update` plans again without
						// waiting.
						this.m_pathBehavior.setPath(result.firstSegment, ((haxe.lang.Function) (new global::model.component.steering.controllers.PathPlanSeek_update_145__Fun(_gthis)) ));
						// When a signal name is configured, a successful plan posts a signal event
						// carrying the first path segment to the entity's AI component. The cached
						// component map is checked first, and `getComponent_` is used only on a
						// miss.
						if (! (string.Equals(this.pathSignal, default(string)))) {
							global::model.entity.ModelEntity entity = physics.entity;
							global::System.Type componentType = typeof(global::model.component.ai.AIComponent);
							global::model.component.ai.AIComponent ai = default(global::model.component.ai.AIComponent);
							if (entity.m_componentTypeMap.exists(componentType)) {
								ai = ((global::model.component.ai.AIComponent) (((object) (entity.m_componentTypeMap.@get(componentType).value)) ));
							}
							else {
								ai = ((global::model.component.ai.AIComponent) (entity.getComponent_<object>(componentType)) );
							}
							
							ai.postEvent(((global::statemachine.StateMEvent) (new global::statemachine.StateMSignalEvent(this.pathSignal, ((object) (ai) ), ((object) (result.firstSegment) ))) ));
						}
						
					}
					else {
						this.m_pathBehavior.setPath(default(global::math.PathSegment), default(global::haxe.lang.Function));
					}
					
					// The query result is released after its first segment has been passed on.
					result.free(false);
					// The planning loop stops only once the follower really holds a path. A
					// rejected or empty result keeps the replan pending and waits
					// `reevaluationInterval` seconds before the next query.
					bool doBreak = ! (! ((this.m_pathBehavior.path != default(global::math.PathSegment))));
					if (doBreak) {
						this.m_timeTilNextPathFind = ((double) (0) );
						this.m_needNewPlan = false;
					}
					else {
						this.m_timeTilNextPathFind = this.reevaluationInterval;
					}
					
				}
				
			}
			
			// Debug drawing shows red when no path is held and white when following one, and
			// always draws a line from the agent to the target.
			if (viz != default(global::model.component.steering.ISteeringVisualizer)) {
				if (this.m_pathBehavior.path == default(global::math.PathSegment)) {
					viz.setColor(new global::math.Vec3D(((double) (1) ), ((double) (0) ), ((double) (0) )));
				}
				else {
					viz.setColor(new global::math.Vec3D(((double) (1) ), ((double) (1) ), ((double) (1) )));
				}
				
				viz.drawLine(posXY, targetPos);
			}
			
			if (this.m_pathBehavior.path == default(global::math.PathSegment)) {
				// With `noMovementIfNoPath`, the agent stands still but still turns to face the
				// target.
				if (this.noMovementIfNoPath) {
					output.priority = ((double) (0) );
					global::math.Vec2D vec1 = output.impulse;
					vec1._x = ((double) (0) );
					vec1._y = ((double) (0) );
					// A pooled vector is taken or allocated, marked weak and registered in
					// `Vec2D.s_weaks`, then overwritten in place with the offset target minus
					// position.
					global::math.Vec2D this2 = default(global::math.Vec2D);
					double x = ((double) (targetPos._x) );
					double y = ((double) (targetPos._y) );
					global::math.Vec2D vec_002421 = default(global::math.Vec2D);
					global::haxe.root.Array<object> vec_002422 = default(global::haxe.root.Array<object>);
					if (global::math.Vec2D.s_pool == default(global::haxe.root.Array)) {
						global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
					}
					
					vec_002422 = global::math.Vec2D.s_pool;
					if (((int) (vec_002422.length) ) > 0) {
						vec_002421 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
						vec_002421._x = x;
						vec_002421._y = y;
					}
					else {
						vec_002421 = new global::math.Vec2D(x, y);
					}
					
					vec_002421._weak = true;
					global::haxe.root.Array<object> vec_002423 = default(global::haxe.root.Array<object>);
					if (global::math.Vec2D.s_weaks == default(global::haxe.root.Array)) {
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
					}
					
					vec_002423 = global::math.Vec2D.s_weaks;
					vec_002423.push(vec_002421);
					this2 = vec_002421;
					global::math.Vec2D vec3 = physics.body.position;
					this2._x -= ((double) (vec3._x) );
					this2._y -= ((double) (vec3._y) );
					global::math.Vec2D posNav = this2;
					global::math.Vec2D target = posNav;
					// A zero offset has no direction, so the heading falls back to 0. Otherwise
					// atan2 gives the angle, for example an offset of (0, 1) gives π/2.
					if ( target._x == target._y && target._x == ((double) (0) )) {
						output.desiredHeading = ((double) (0) );
					}
					else {
						output.desiredHeading = global::System.Math.Atan2(target._y, target._x);
					}
					
				}
				else {
					this.directSeek(targetPos, deltaTime, physics, viz, output);
				}
				
			}
			else {
				// Priority and tank steering are copied into the follower each frame, so changes
				// made to this controller's fields take effect right away.
				this.m_pathBehavior.priority = this.priority;
				this.m_pathBehavior.tankSteering = this.tankSteering;
				this.m_pathBehavior.update(deltaTime, physics, viz, output);
			}
			
		}
		
		
		/// <summary>
		/// Builds a two-node path from the current position to `target` and stores it in
		/// `m_immediatePath`, then lets `Seek` produce the output. The stored chain is kept until
		/// the next call frees it.
		/// </summary>
		public virtual void directSeek(global::math.Vec2D target, double dt, global::model.component.physics.PhysicsComponent physics, global::model.component.steering.ISteeringVisualizer viz, global::model.component.steering.SteeringControllerOutput output) {
			// The previous direct chain is returned to the segment pool before a new one is built,
			// so repeated calls reuse nodes.
			if (this.m_immediatePath != default(global::math.PathSegment)) {
				global::math.PathSegment.freeAll(this.m_immediatePath);
			}
			
			global::math.Vec2D posXY = physics.body.position;
			// Segments come from the shared `PathSegment.s_pool` when it is non-empty. A popped
			// node has its point, radius, link and distance overwritten, so no stale values
			// remain.
			if (global::math.PathSegment.s_pool == default(global::haxe.root.Array)) {
				global::math.PathSegment.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			global::math.PathSegment this2 = default(global::math.PathSegment);
			if (((int) (global::math.PathSegment.s_pool.length) ) > 0) {
				this2 = ((global::math.PathSegment) (global::math.PathSegment.s_pool.pop().value) );
			}
			else {
				this2 = new global::math.PathSegment();
			}
			
			global::math.Vec2D p = this2.pt;
			double x = ((double) (posXY._x) );
			double y = ((double) (posXY._y) );
			p._x = x;
			p._y = y;
			this2.radius = ((double) (0) );
			this2.next = default(global::math.PathSegment);
			this2.distance = ((double) (0) );
			this.m_immediatePath = this2;
			if (global::math.PathSegment.s_pool == default(global::haxe.root.Array)) {
				global::math.PathSegment.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			global::math.PathSegment this21 = default(global::math.PathSegment);
			if (((int) (global::math.PathSegment.s_pool.length) ) > 0) {
				this21 = ((global::math.PathSegment) (global::math.PathSegment.s_pool.pop().value) );
			}
			else {
				this21 = new global::math.PathSegment();
			}
			
			global::math.Vec2D p1 = this21.pt;
			double x1 = ((double) (target._x) );
			double y1 = ((double) (target._y) );
			p1._x = x1;
			p1._y = y1;
			this21.radius = ((double) (0) );
			this21.next = default(global::math.PathSegment);
			this21.distance = ((double) (0) );
			global::math.PathSegment to = this21;
			// The start node is linked to the target node through `addNext`.
			this.m_immediatePath.addNext(to);
			this.m_seekBehavior.priority = this.priority;
			this.m_seekBehavior.tankSteering = this.tankSteering;
			// The pursuit itself is done by `Seek`, after this controller's current priority and
			// tank steering have been copied onto it.
			this.m_seekBehavior.seekTo(target, dt, physics, viz, output);
		}
		
		
		/// <summary>
		/// Decides whether a replan is needed and how urgently. A target in a different polygon, or
		/// drift of more than 3 units from the current path, triggers an immediate replan. Holding
		/// no path only marks a replan as pending and leaves any retry countdown running.
		/// </summary>
		public virtual void reevaluatePathDestination(global::model.component.physics.PhysicsComponent physics, global::math.Vec2D targetPos) {
			// The previously recorded polygon is passed along to the mesh lookup together with the
			// target position.
			global::math.NavMeshPolygon targetPoly = physics.space.getNavMesh(this.navMeshIndex).getPolyAtPoint(targetPos, this.m_polygonUnderTarget);
			if (targetPoly != this.m_polygonUnderTarget) {
				this.m_polygonUnderTarget = targetPoly;
				this.m_needNewPlan = true;
				this.m_timeTilNextPathFind = ((double) (0) );
			}
			else if (( ((this.m_pathBehavior.path != default(global::math.PathSegment))) && ((this.m_pathBehavior.distanceFromPath > ((double) (3) )))) ) {
				this.m_needNewPlan = true;
				this.m_timeTilNextPathFind = ((double) (0) );
			}
			else if (this.m_pathBehavior.path == default(global::math.PathSegment)) {
				this.m_needNewPlan = true;
			}
			
		}
		
		
		/// <summary>
		/// Accepts a query result if it is valid and, when a length cap is set, trims a path that
		/// is too long. A trimmed path is kept only if its new end is nearer the target than the
		/// start position was.
		/// </summary>
		public virtual bool validPath(global::math.Vec2D startPosition, global::math.Vec2D endPosition, global::math.PathResult result) {
			if (result.validPath) {
				if (! (double.IsNaN(this.maximumPathDistance))) {
					if (result.distance > this.maximumPathDistance) {
						// The loop walks until `cur` is the first segment whose cumulative
						// distance exceeds the cap, leaving `prev` as the last one within it.
						global::math.PathSegment prev = result.firstSegment;
						global::math.PathSegment cur = prev.next;
						while (( ((cur != default(global::math.PathSegment))) && ((cur.distance <= this.maximumPathDistance))) ) {
							prev = cur;
							cur = cur.next;
						}
						
						// `t` is the fraction of the `prev`→`cur` leg that fits under the cap. For
						// example prev.distance 10, cur.distance 20 and a cap of 14 give t = 0.4.
						double t = ((double) ((((double) (this.maximumPathDistance - prev.distance) ) / ((double) (cur.distance - prev.distance) ))) );
						cur.distance = ((double) (this.maximumPathDistance) );
						// `cur.pt` is changed in place to prev.pt + t·(cur.pt − prev.pt), which
						// moves the end point back onto the leg at exactly the cap distance.
						global::math.Vec2D this1 = cur.pt;
						global::math.Vec2D to = prev.pt;
						this1._x -= ((double) (to._x) );
						this1._y -= ((double) (to._y) );
						global::math.Vec2D posOnSegment = this1;
						posOnSegment._x *= t;
						posOnSegment._y *= t;
						global::math.Vec2D vec2 = posOnSegment;
						global::math.Vec2D to1 = prev.pt;
						vec2._x += ((double) (to1._x) );
						vec2._y += ((double) (to1._y) );
						// Everything past the new end is returned to the pool and unlinked, so the
						// path ends at `cur`.
						if (cur.next != default(global::math.PathSegment)) {
							global::math.PathSegment.freeAll(cur.next);
							cur.removeNext();
						}
						
						double newDistSq = ((double) (0) );
						global::math.Vec2D posOnSegment1 = cur.pt;
						double dx = ((double) (posOnSegment1._x - endPosition._x) );
						double dy = ((double) (posOnSegment1._y - endPosition._y) );
						newDistSq = ((double) (((double) (dx * dx) ) + ((double) (dy * dy) )) );
						double d = ((double) (0) );
						double dx1 = ((double) (startPosition._x - endPosition._x) );
						double dy1 = ((double) (startPosition._y - endPosition._y) );
						d = ((double) (((double) (dx1 * dx1) ) + ((double) (dy1 * dy1) )) );
						// Squared distances are compared, which gives the same order as the real
						// distances without square roots. A trimmed path that gets no closer to
						// the target than the agent already is gets rejected.
						return newDistSq < d;
					}
					
				}
				
				// Paths within the cap, or any valid path when the cap is NaN, are accepted
				// unchanged.
				return true;
			}
			
			return false;
		}
		
		
		public static object __meta__;
		/// <summary>
		/// Shared scratch integer vector for `checkImmediatePursuit`; every call overwrites it, so
		/// it holds a meaningful value only during that call.
		/// </summary>
		public static global::math.IVec2D s_fixedPoint;
		public double priority;
		public int navMeshIndex;
		public global::model.component.physics.PhysicsTarget target;
		public bool tankSteering;
		public long pathCollisionMask;
		public long pathExcludeMask;
		public global::haxe.root.Array<object> obstacleCollisionGroups;
		/// <summary>
		/// Seconds between retries after a query yields no usable path.
		/// </summary>
		public double reevaluationInterval;
		public bool noMovementIfNoPath;
		public string pathSignal;
		/// <summary>
		/// Maximum path length kept by `validPath`; NaN disables trimming.
		/// </summary>
		public double maximumPathDistance;
		public global::model.component.steering.controllers.Seek m_seekBehavior;
		public global::model.component.steering.controllers.FollowPath m_pathBehavior;
		/// <summary>
		/// Two-node chain built by `directSeek`, kept so it can be returned to the pool on the next
		/// call.
		/// </summary>
		public global::math.PathSegment m_immediatePath;
		/// <summary>
		/// Countdown in seconds until the next path query is allowed; a value of 0 or less means
		/// the query runs on the next planning frame.
		/// </summary>
		public double m_timeTilNextPathFind;
		public bool m_needNewPlan;
		/// <summary>
		/// Mesh polygon containing the target as of the last `reevaluatePathDestination`;
		/// `checkImmediatePursuit` tests the agent against its box.
		/// </summary>
		public global::math.NavMeshPolygon m_polygonUnderTarget;
		/// <summary>
		/// Sets up the reflection metadata and takes the shared scratch vector from the `IVec2D`
		/// pool, or allocates one.
		/// </summary>
		static PathPlanSeek() {
			object __temp_dynamicObject660 = ((object) (new haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{})) );
			object __temp_dynamicObject664 = ((object) (new haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{})) );
			object __temp_dynamicObject665 = ((object) (new haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{})) );
			global::model.component.steering.controllers.PathPlanSeek.__meta__ = ((object) (new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{((object) (new haxe.lang.DynamicObject(new int[]{643262185, 777880225, 855017985}, new object[]{__temp_dynamicObject660, __temp_dynamicObject664, __temp_dynamicObject665}, new int[]{}, new double[]{})) )}, new int[]{}, new double[]{})) );
			bool weak = false;
			global::math.IVec2D instance = default(global::math.IVec2D);
			if (global::math.IVec2D.s_pool == default(global::haxe.root.Array)) {
				global::math.IVec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			global::haxe.root.Array<object> vec_002428 = default(global::haxe.root.Array<object>);
			vec_002428 = global::math.IVec2D.s_pool;
			if (((int) (vec_002428.length) ) > 0) {
				instance = ((global::math.IVec2D) (global::math.IVec2D.s_pool.pop().value) );
			}
			else {
				instance = new global::math.IVec2D(0, 0);
			}
			
			// The scratch vector is zeroed and not marked weak, so it is never added to
			// `IVec2D.s_weaks`.
			instance._x = ((int) (0) );
			instance._y = ((int) (0) );
			instance._weak = weak;
			if (weak) {
				global::haxe.root.Array<object> vec_002429 = default(global::haxe.root.Array<object>);
				if (global::math.IVec2D.s_weaks == default(global::haxe.root.Array)) {
					global::math.IVec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
				}
				
				vec_002429 = global::math.IVec2D.s_weaks;
				vec_002429.push(instance);
			}
			
			global::model.component.steering.controllers.PathPlanSeek.s_fixedPoint = instance;
		}
		
		
		/// <summary>
		/// Runtime entry for building an instance without running the field setup.
		/// </summary>
		public static new object __hx_createEmpty() {
			return new global::model.component.steering.controllers.PathPlanSeek(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Runtime entry taking constructor arguments as an array: priority first, then the params
		/// object.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.steering.controllers.PathPlanSeek(haxe.lang.Runtime.toDouble(arr[0]), ((object) (arr[1]) ));
		}
		
		
		/// <summary>
		/// Sets numeric fields by hash without boxing. Unmatched hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			switch (hash) {
				case 643262185:
				{
					this.m_timeTilNextPathFind = ((double) (@value) );
					return @value;
				}
				
				case 1214197242:
				{
					this.maximumPathDistance = ((double) (@value) );
					return @value;
				}
				
				case 461566100:
				{
					this.reevaluationInterval = ((double) (@value) );
					return @value;
				}
				
				case 1323467906:
				{
					this.navMeshIndex = ((int) (@value) );
					return @value;
				}
				
				case 993950564:
				{
					this.priority = ((double) (@value) );
					return @value;
				}
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Sets any field by hash, converting the boxed value with runtime helpers. Unmatched
		/// hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 855017985:
				{
					this.m_polygonUnderTarget = ((global::math.NavMeshPolygon) (@value) );
					return @value;
				}
				
				case 777880225:
				{
					this.m_needNewPlan = haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				case 643262185:
				{
					this.m_timeTilNextPathFind = haxe.lang.Runtime.toDouble(@value);
					return @value;
				}
				
				case 1604872100:
				{
					this.m_immediatePath = ((global::math.PathSegment) (@value) );
					return @value;
				}
				
				case 374796713:
				{
					this.m_pathBehavior = ((global::model.component.steering.controllers.FollowPath) (@value) );
					return @value;
				}
				
				case 327556220:
				{
					this.m_seekBehavior = ((global::model.component.steering.controllers.Seek) (@value) );
					return @value;
				}
				
				case 1214197242:
				{
					this.maximumPathDistance = haxe.lang.Runtime.toDouble(@value);
					return @value;
				}
				
				case 1186714093:
				{
					this.pathSignal = haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				case 757453043:
				{
					this.noMovementIfNoPath = haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				case 461566100:
				{
					this.reevaluationInterval = haxe.lang.Runtime.toDouble(@value);
					return @value;
				}
				
				case 462303447:
				{
					this.obstacleCollisionGroups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
					return @value;
				}
				
				case 770054977:
				{
					this.pathExcludeMask = ((long) (@value) );
					return @value;
				}
				
				case 1289108889:
				{
					this.pathCollisionMask = ((long) (@value) );
					return @value;
				}
				
				case 573435003:
				{
					this.tankSteering = haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				case 116192081:
				{
					this.target = ((global::model.component.physics.PhysicsTarget) (@value) );
					return @value;
				}
				
				case 1323467906:
				{
					this.navMeshIndex = haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				case 993950564:
				{
					this.priority = haxe.lang.Runtime.toDouble(@value);
					return @value;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// For a method hash this returns a closure bound to this instance; for a field hash it
		/// returns the field's current value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 925349057:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(this, "validPath", 925349057)) );
				}
				
				case 1519430461:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(this, "reevaluatePathDestination", 1519430461)) );
				}
				
				case 428033345:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(this, "directSeek", 428033345)) );
				}
				
				case 117802505:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(this, "update", 117802505)) );
				}
				
				case 1724402127:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(this, "reset", 1724402127)) );
				}
				
				case 209937233:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(this, "checkImmediatePursuit", 209937233)) );
				}
				
				case 855017985:
				{
					return this.m_polygonUnderTarget;
				}
				
				case 777880225:
				{
					return this.m_needNewPlan;
				}
				
				case 643262185:
				{
					return this.m_timeTilNextPathFind;
				}
				
				case 1604872100:
				{
					return this.m_immediatePath;
				}
				
				case 374796713:
				{
					return this.m_pathBehavior;
				}
				
				case 327556220:
				{
					return this.m_seekBehavior;
				}
				
				case 1214197242:
				{
					return this.maximumPathDistance;
				}
				
				case 1186714093:
				{
					return this.pathSignal;
				}
				
				case 757453043:
				{
					return this.noMovementIfNoPath;
				}
				
				case 461566100:
				{
					return this.reevaluationInterval;
				}
				
				case 462303447:
				{
					return this.obstacleCollisionGroups;
				}
				
				case 770054977:
				{
					return this.pathExcludeMask;
				}
				
				case 1289108889:
				{
					return this.pathCollisionMask;
				}
				
				case 573435003:
				{
					return this.tankSteering;
				}
				
				case 116192081:
				{
					return this.target;
				}
				
				case 1323467906:
				{
					return this.navMeshIndex;
				}
				
				case 993950564:
				{
					return this.priority;
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 643262185:
				{
					return this.m_timeTilNextPathFind;
				}
				
				case 1214197242:
				{
					return this.maximumPathDistance;
				}
				
				case 461566100:
				{
					return this.reevaluationInterval;
				}
				
				case 1323467906:
				{
					return ((double) (this.navMeshIndex) );
				}
				
				case 993950564:
				{
					return this.priority;
				}
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash with its arguments unpacked from `dynargs`. Void methods break
		/// out of the switch and return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 925349057:
				{
					return this.validPath(((global::math.Vec2D) (dynargs[0]) ), ((global::math.Vec2D) (dynargs[1]) ), ((global::math.PathResult) (dynargs[2]) ));
				}
				
				case 1519430461:
				{
					this.reevaluatePathDestination(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ), ((global::math.Vec2D) (dynargs[1]) ));
					break;
				}
				
				case 428033345:
				{
					this.directSeek(((global::math.Vec2D) (dynargs[0]) ), haxe.lang.Runtime.toDouble(dynargs[1]), ((global::model.component.physics.PhysicsComponent) (dynargs[2]) ), ((global::model.component.steering.ISteeringVisualizer) (dynargs[3]) ), ((global::model.component.steering.SteeringControllerOutput) (dynargs[4]) ));
					break;
				}
				
				case 117802505:
				{
					this.update(haxe.lang.Runtime.toDouble(dynargs[0]), ((global::model.component.physics.PhysicsComponent) (dynargs[1]) ), ((global::model.component.steering.ISteeringVisualizer) (dynargs[2]) ), ((global::model.component.steering.SteeringControllerOutput) (dynargs[3]) ));
					break;
				}
				
				case 1724402127:
				{
					this.reset();
					break;
				}
				
				case 209937233:
				{
					return this.checkImmediatePursuit(haxe.lang.Runtime.toDouble(dynargs[0]), ((global::model.component.physics.PhysicsComponent) (dynargs[1]) ), ((global::math.NavMeshPolygon) (dynargs[2]) ));
				}
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds the instance field names to `baseArr` before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_polygonUnderTarget");
			baseArr.push("m_needNewPlan");
			baseArr.push("m_timeTilNextPathFind");
			baseArr.push("m_immediatePath");
			baseArr.push("m_pathBehavior");
			baseArr.push("m_seekBehavior");
			baseArr.push("currentPath");
			baseArr.push("maximumPathDistance");
			baseArr.push("pathSignal");
			baseArr.push("noMovementIfNoPath");
			baseArr.push("reevaluationInterval");
			baseArr.push("obstacleCollisionGroups");
			baseArr.push("pathExcludeMask");
			baseArr.push("pathCollisionMask");
			baseArr.push("tankSteering");
			baseArr.push("target");
			baseArr.push("navMeshIndex");
			baseArr.push("priority");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}


namespace model.component.steering.controllers{
	/// <summary>
	/// Callback given to `FollowPath` with each new path; it keeps a reference to the owning
	/// controller.
	/// </summary>
	public class PathPlanSeek_update_145__Fun : haxe.lang.Function {
		public PathPlanSeek_update_145__Fun(model.component.steering.controllers.PathPlanSeek _g) : base(0, 0) {
			this._g = _g;
		}
		
		
		/// <summary>
		/// Clears the follower's path and resets the controller, so the next `update` requests a
		/// path with no wait. It always returns null.
		/// </summary>
		public override object __hx_invoke0_o() {
			_g.m_pathBehavior.setPath(default(math.PathSegment), default(haxe.lang.Function));
			_g.reset();
			return default(object);
		}
		
		
		public global::model.component.steering.controllers.PathPlanSeek _g;
		
	}
}
