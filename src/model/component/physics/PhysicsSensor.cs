/*
 * Tracks which physics components lie within range of a parent component and, optionally, which of
 * those are in line of sight, raising enter and leave callbacks on the parent. Each update first
 * runs updateContainment, then updateLineOfSight. updateContainment swaps double buffers of
 * entities and SensorEntry records and uses a shared static stamp counter to tell returning
 * entities from new ones. updateLineOfSight rechecks sight on a countdown kept in each entry. The
 * query methods read only the first m_numInRange slots of the current buffers. The parent must be
 * set through set_parent before any update, and the remaining members expose fields and methods to
 * dynamic access by name and hash.
 */
namespace model.component.physics {
	using System;
	public sealed class PhysicsSensor : haxe.lang.HxObject, haxe.lang.IHxObject, haxe.lang.IGenericObject, utils.QueryF<object>, utils.QueryF {
		
		/// <summary>
		/// Leaves every field at its default, including null buffers, so update and the query
		/// methods cannot run until the fields are assigned.
		/// </summary>
		public PhysicsSensor(haxe.lang.EmptyObject empty) {
		}
		
		
		public PhysicsSensor(string name, object @params) {
			unchecked {
				#line 7 "code/model/component/physics/PhysicsSensor.hx"
				model.component.physics.PhysicsSensor.__hx_ctor_model_component_physics_PhysicsSensor(this, name, @params);
				#line default
			}
		}
		
		
		/// <summary>
		/// Sets the shared default interval and resets the stamp counter. It then builds the two
		/// static scratch vectors, each popped from Vec2D's pool and zeroed when one is available
		/// or newly allocated otherwise, with _weak cleared either way. The pool is created first
		/// if null, so length and pop are never called on null.
		/// </summary>
		static PhysicsSensor() {
			unchecked {
				model.component.physics.PhysicsSensor.DEFAULT_LOS_INTERVAL = 0.5;
				model.component.physics.PhysicsSensor.s_stamp = 0;
				if (math.Vec2D.s_pool == default(haxe.root.Array<object>)) {
					math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{});
				}
				
				math.Vec2D closestPoint = default(math.Vec2D);
				if (math.Vec2D.s_pool.length > 0) {
					closestPoint = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
					closestPoint._x = 0.0;
					closestPoint._y = 0.0;
				}
				else {
					closestPoint = new math.Vec2D(0.0, 0.0);
				}
				
				closestPoint._weak = false;
				model.component.physics.PhysicsSensor.s_closestPoint = closestPoint;
				math.Vec2D targetPos = default(math.Vec2D);
				if (math.Vec2D.s_pool.length > 0) {
					targetPos = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
					targetPos._x = 0.0;
					targetPos._y = 0.0;
				}
				else {
					targetPos = new math.Vec2D(0.0, 0.0);
				}
				
				targetPos._weak = false;
				model.component.physics.PhysicsSensor.s_targetPos = targetPos;
			}
		}
		
		
		/// <summary>
		/// Copies options out of the dynamic params object; every option except range falls back to
		/// a default when absent. For example, params holding only a range of 5 give a sensor that
		/// skips line of sight, would recheck every 0.5 if sight were enabled, accepts any
		/// collision group, excludes none and has no offset.
		/// </summary>
		public static void __hx_ctor_model_component_physics_PhysicsSensor(model.component.physics.PhysicsSensor __temp_me535, string name, object @params) {
			unchecked {
				#line 34 "code/model/component/physics/PhysicsSensor.hx"
				__temp_me535.range = haxe.lang.Runtime.getField_f(@params, "range", 1679795645, true);
				#line 36 "code/model/component/physics/PhysicsSensor.hx"
				// A present value of either truth is used as given; only a missing value falls
				// back to false.
				if (haxe.lang.Null<object>.ofDynamic<bool>(haxe.lang.Runtime.getField(@params, "checkLineOfSight", 1398912586, true)).hasValue) {
					#line 37 "code/model/component/physics/PhysicsSensor.hx"
					__temp_me535.checkLineOfSight = haxe.lang.Runtime.toBool(haxe.lang.Runtime.getField(@params, "checkLineOfSight", 1398912586, true));
				}
				else {
					#line 37 "code/model/component/physics/PhysicsSensor.hx"
					__temp_me535.checkLineOfSight = false;
				}
				
				#line 41 "code/model/component/physics/PhysicsSensor.hx"
				__temp_me535.lineOfSightFilter = ((haxe.lang.Function) (haxe.lang.Runtime.getField(@params, "lineOfSightFilter", 1351964554, true)) );
				#line 44 "code/model/component/physics/PhysicsSensor.hx"
				// The interval is the countdown, in the same units as deltaTime, between
				// line-of-sight rechecks for each in-range entity.
				if (haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(@params, "lineOfSightInterval", 909625751, true)).hasValue) {
					#line 45 "code/model/component/physics/PhysicsSensor.hx"
					__temp_me535.lineOfSightInterval = haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(@params, "lineOfSightInterval", 909625751, true));
				}
				else {
					#line 45 "code/model/component/physics/PhysicsSensor.hx"
					__temp_me535.lineOfSightInterval = model.component.physics.PhysicsSensor.DEFAULT_LOS_INTERVAL;
				}
				
				#line 48 "code/model/component/physics/PhysicsSensor.hx"
				__temp_me535.collisionFilter = ((haxe.lang.Function) (haxe.lang.Runtime.getField(@params, "collisionFilter", 1459690954, true)) );
				#line 50 "code/model/component/physics/PhysicsSensor.hx"
				// Group lists are turned into bit masks by PhysicsCollisionBits.getMask, and a
				// missing list means the ANY mask. lineOfSightMask is nullable but always gets a
				// value here, which checkLOS relies on when it reads .value.
				if (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (haxe.lang.Runtime.getField(@params, "lineOfSightGroups", 1736989734, true)) )))) != default(haxe.root.Array<object>)) {
					#line 52 "code/model/component/physics/PhysicsSensor.hx"
					__temp_me535.lineOfSightMask = new haxe.lang.Null<long>(model.component.physics.PhysicsCollisionBits.getMask(((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (haxe.lang.Runtime.getField(@params, "lineOfSightGroups", 1736989734, true)) )))) ), true);
				}
				else {
					#line 54 "code/model/component/physics/PhysicsSensor.hx"
					__temp_me535.lineOfSightMask = new haxe.lang.Null<long>(model.component.physics.PhysicsCollisionBits.ANY, true);
				}
				
				#line 57 "code/model/component/physics/PhysicsSensor.hx"
				if (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (haxe.lang.Runtime.getField(@params, "collisionGroups", 1844716134, true)) )))) != default(haxe.root.Array<object>)) {
					#line 59 "code/model/component/physics/PhysicsSensor.hx"
					__temp_me535.collisionMask = model.component.physics.PhysicsCollisionBits.getMask(((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (haxe.lang.Runtime.getField(@params, "collisionGroups", 1844716134, true)) )))) );
				}
				else {
					#line 61 "code/model/component/physics/PhysicsSensor.hx"
					__temp_me535.collisionMask = model.component.physics.PhysicsCollisionBits.ANY;
				}
				
				#line 63 "code/model/component/physics/PhysicsSensor.hx"
				// Excludes default to 0, which makes the exclusion test in filter pass for every
				// collision group.
				if (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (haxe.lang.Runtime.getField(@params, "collisionExcludes", 2089379563, true)) )))) != default(haxe.root.Array<object>)) {
					#line 65 "code/model/component/physics/PhysicsSensor.hx"
					__temp_me535.collisionExcludes = model.component.physics.PhysicsCollisionBits.getMask(((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (haxe.lang.Runtime.getField(@params, "collisionExcludes", 2089379563, true)) )))) );
				}
				else {
					#line 67 "code/model/component/physics/PhysicsSensor.hx"
					__temp_me535.collisionExcludes = 0L;
				}
				
				#line 69 "code/model/component/physics/PhysicsSensor.hx"
				__temp_me535.debugColor = default(math.Vec3D);
				#line 71 "code/model/component/physics/PhysicsSensor.hx"
				__temp_me535.name = name;
				#line 74 "code/model/component/physics/PhysicsSensor.hx"
				// Only a positive offset moves the sensing origin in updateContainment; 0 or a
				// negative value keeps it at the parent's body position.
				if (haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(@params, "offsetDistance", 41497064, true)).hasValue) {
					#line 75 "code/model/component/physics/PhysicsSensor.hx"
					__temp_me535.m_offsetDistance = haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(@params, "offsetDistance", 41497064, true));
				}
				else {
					#line 75 "code/model/component/physics/PhysicsSensor.hx"
					__temp_me535.m_offsetDistance = 0.0;
				}
				
				#line 78 "code/model/component/physics/PhysicsSensor.hx"
				// Two entity buffers and two SensorEntry buffers are swapped on each containment
				// pass; they start empty and grow as slots are written by index.
				__temp_me535.m_entityBuf = new haxe.root.Array<object>(new object[]{});
				#line 79 "code/model/component/physics/PhysicsSensor.hx"
				__temp_me535.m_oldEntityBuf = new haxe.root.Array<object>(new object[]{});
				#line 80 "code/model/component/physics/PhysicsSensor.hx"
				__temp_me535.m_sensorBuf = new haxe.root.Array<object>(new object[]{});
				#line 81 "code/model/component/physics/PhysicsSensor.hx"
				__temp_me535.m_oldSensorBuf = new haxe.root.Array<object>(new object[]{});
				#line 82 "code/model/component/physics/PhysicsSensor.hx"
				__temp_me535.m_numInRange = 0;
				#line default
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				#line 1 "model/component/physics/PhysicsSensor.hx"
				return new model.component.physics.PhysicsSensor(haxe.lang.EmptyObject.EMPTY);
				#line default
			}
		}
		
		
		/// <summary>
		/// Builds an instance from a two-element argument array: arr[0] becomes the name string and
		/// arr[1] the params object.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr) {
			unchecked {
				#line 1 "model/component/physics/PhysicsSensor.hx"
				return new model.component.physics.PhysicsSensor(global::haxe.lang.Runtime.toString(arr[0]), arr[1]);
				#line default
			}
		}
		
		
		/// <summary>
		/// Fallback for lineOfSightInterval, set to 0.5 in the static constructor.
		/// </summary>
		public static double DEFAULT_LOS_INTERVAL;

		/// <summary>
		/// Counter shared by all sensors. Each containment pass takes two fresh values from it, so
		/// stamps left on components by any earlier pass, of this or another sensor, do not match
		/// the current ones.
		/// </summary>
		public static int s_stamp;

		/// <summary>
		/// Scratch vectors shared by all sensors and overwritten by getClosestPointTo on each use:
		/// s_closestPoint in updateContainment, s_targetPos in checkLOS. Their contents hold only
		/// until the next call.
		/// </summary>
		public static math.Vec2D s_closestPoint;

		public static math.Vec2D s_targetPos;

		public string name;

		public math.Vec3D debugColor;

		public double range;

		public bool checkLineOfSight;

		public haxe.lang.Function lineOfSightFilter;

		/// <summary>
		/// Nullable bit mask passed to the space's line-of-sight query.
		/// </summary>
		public haxe.lang.Null<long> lineOfSightMask;

		public double lineOfSightInterval;

		/// <summary>
		/// Optional predicate. When null, filter decides on the masks alone; otherwise its boolean
		/// result must also be true.
		/// </summary>
		public haxe.lang.Function collisionFilter;

		public long collisionMask;

		public long collisionExcludes;

		public double m_offsetDistance;

		/// <summary>
		/// Owning component: it is never sensed itself, supplies the origin and rotation, and
		/// receives onObjectEnteredSensor and onObjectLeftSensor.
		/// </summary>
		public model.component.physics.PhysicsComponent m_parent;

		/// <summary>
		/// Parallel arrays: slot i of m_entityBuf holds an in-range component and slot i of
		/// m_sensorBuf holds its SensorEntry; only slots below m_numInRange are current.
		/// </summary>
		public haxe.root.Array<object> m_entityBuf;

		/// <summary>
		/// Hold the previous pass's arrays during updateContainment. Afterwards they may keep stale
		/// references and become the write target of the next pass.
		/// </summary>
		public haxe.root.Array<object> m_oldEntityBuf;

		public haxe.root.Array<object> m_sensorBuf;

		public haxe.root.Array<object> m_oldSensorBuf;

		/// <summary>
		/// Count of valid slots in the current buffers; every reader bounds its loop by it.
		/// </summary>
		public int m_numInRange;

		public haxe.root.Array<object> m_entities;

		public object utils_QueryF_cast<T_c>() {
			unchecked {
				#line 212 "utils/QueryF.hx"
				return this;
			}
		}
		
		
		#line default
		
		/// <summary>
		/// Collects the in-range components whose entry is sensed into a new array, in slot order;
		/// components in range but out of sight are left out.
		/// </summary>
		public haxe.root.Array<object> exec() {
			unchecked {
				haxe.root.Array<object> result = new haxe.root.Array<object>(new object[]{});
				int count = this.m_numInRange;
				for (int i = 0; i < count; i++) {
					if (((model.component.physics._PhysicsSensor.SensorEntry) (this.m_sensorBuf[i]) ).sensed) {
						result.push(((model.component.physics.PhysicsComponent) (this.m_entityBuf[i]) ));
					}
				}
				
				return result;
			}
		}
		
		
		/// <summary>
		/// Passes the current buffers by reference, together with the count as it is now.
		/// </summary>
		public model.component.physics._PhysicsSensor.SensorIterator iterator() {
			unchecked {
				return new model.component.physics._PhysicsSensor.SensorIterator(this.m_entityBuf, this.m_sensorBuf, this.m_numInRange);
			}
		}
		
		
		/// <summary>
		/// True when no in-range entry is sensed, so a sensor with components in range but none in
		/// sight still reports empty. The loop stops at the first sensed entry.
		/// </summary>
		public bool empty() {
			unchecked {
				bool isEmpty = true;
				int count = this.m_numInRange;
				for (int i = 0; i < count; i++) {
					if (((model.component.physics._PhysicsSensor.SensorEntry) (this.m_sensorBuf[i]) ).sensed) {
						isEmpty = false;
						break;
					}
				}
				
				return isEmpty;
			}
		}
		
		
		/// <summary>
		/// Returns a dynamic object holding the hasNext and next functions, which share a
		/// one-element int array as their cursor, so each next call advances the index that hasNext
		/// compares. Unlike exec, it visits every in-range slot, sensed or not, and hasNext reads
		/// m_numInRange live on each call.
		/// </summary>
		public object allColliders() {
			unchecked {
				int[] index = new int[]{0};
				haxe.lang.Function hasNext = new model.component.physics.PhysicsSensor_allColliders_193__Fun(index, this);
				haxe.lang.Function next = new model.component.physics.PhysicsSensor_allColliders_194__Fun(index, this);
				return new haxe.lang.DynamicObject(new int[]{407283053, 1224901875}, new object[]{hasNext, next}, new int[]{}, new double[]{});
			}
		}
		
		
		/// <summary>
		/// Linear search by reference over the valid slots. A component that is in range but out of
		/// sight returns false, as does one that is not in range.
		/// </summary>
		public bool isSensed(model.component.physics.PhysicsComponent target) {
			unchecked {
				bool sensed = false;
				int count = this.m_numInRange;
				for (int i = 0; i < count; i++) {
					model.component.physics.PhysicsComponent entity = ((model.component.physics.PhysicsComponent) (this.m_entityBuf[i]) );
					if (( ((object) (entity) ) == ((object) (target) ) ) && ((model.component.physics._PhysicsSensor.SensorEntry) (this.m_sensorBuf[i]) ).sensed) {
						sensed = true;
						break;
					}
				}
				
				return sensed;
			}
		}
		
		
		/// <summary>
		/// Accepts a component other than the parent whose collisionGroup shares at least one bit
		/// with collisionMask and none with collisionExcludes, and only if collisionFilter is null
		/// or returns true. For example, group 4 with mask 6 shares bit 4 and passes, but with
		/// excludes 4 it fails. The callback is evaluated last, so it runs only for components that
		/// pass the mask tests.
		/// </summary>
		public bool filter(model.component.physics.PhysicsComponent @object) {
			unchecked {
				return ( ((object) (@object) ) != ((object) (this.m_parent) ) ) && ( ( @object.body.collisionGroup & this.collisionMask ) != 0L ) && ( ( @object.body.collisionGroup & this.collisionExcludes ) == 0L ) && ( ( this.collisionFilter == default(haxe.lang.Function) ) || haxe.lang.Runtime.toBool(this.collisionFilter.__hx_invoke1_o(0.0, @object)) );
			}
		}
		
		
		/// <summary>
		/// Rebuilds the in-range set from the candidate bodies in the first numPotentials slots of
		/// potentialBuf and raises enter and leave events by comparing it with the previous set.
		/// Previous members are tagged with oldStamp and their old slot, so during the scan a
		/// returning candidate is recognised in constant time, skips filter and keeps its
		/// SensorEntry. Each accepted candidate is then tagged newStamp, and a final pass finds
		/// previous members without it. Requires m_parent and its body to be set.
		/// </summary>
		public void updateContainment(haxe.root.Array<object> potentialBuf, int numPotentials) {
			unchecked {
				math.Vec2D position = this.m_parent.body.position;
				// Moves the sensing origin forward along the parent's rotation by
				// m_offsetDistance. For example, rotation 0, an offset of 2 and the parent at (1,
				// 1) give an origin of (3, 1).
				if (this.m_offsetDistance > 0.0) {
					double rotation = this.m_parent.m_rotation;
					double cos = global::System.Math.Cos(rotation);
					double sin = global::System.Math.Sin(rotation);
					if (math.Vec2D.s_pool == default(haxe.root.Array<object>)) {
						math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{});
					}
					
					math.Vec2D offset = default(math.Vec2D);
					if (math.Vec2D.s_pool.length > 0) {
						offset = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
						offset._x = cos;
						offset._y = sin;
					}
					else {
						offset = new math.Vec2D(cos, sin);
					}
					
					offset._weak = false;
					double distance = this.m_offsetDistance;
					offset._x *= distance;
					offset._y *= distance;
					double x = position._x;
					double y = position._y;
					// Copies the parent position into a separate vector before adding the offset,
					// so the body's own position vector is not changed.
					math.Vec2D offsetPosition = default(math.Vec2D);
					if (math.Vec2D.s_pool.length > 0) {
						offsetPosition = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
						offsetPosition._x = x;
						offsetPosition._y = y;
					}
					else {
						offsetPosition = new math.Vec2D(x, y);
					}
					
					offsetPosition._weak = false;
					position = offsetPosition;
					position._x += offset._x;
					position._y += offset._y;
				}
				
				// Distances are compared squared to avoid a square root. A range of 5 gives 25,
				// and a closest point 3 across and 4 up gives 9 + 16 = 25, which counts as in
				// range.
				double rangeSquared = this.range * this.range;
				// Swaps the buffers: the previous pass's arrays become the old ones to read from,
				// and the arrays from two passes ago are overwritten from slot 0.
				haxe.root.Array<object> entityBuf = this.m_oldEntityBuf;
				this.m_oldEntityBuf = this.m_entityBuf;
				this.m_entityBuf = entityBuf;
				haxe.root.Array<object> sensorBuf = this.m_oldSensorBuf;
				this.m_oldSensorBuf = this.m_sensorBuf;
				this.m_sensorBuf = sensorBuf;
				// Takes two fresh stamps: if s_stamp was 10, oldStamp is 11 and newStamp is 12.
				// sensorIndex records where each previous member's entry sits in m_oldSensorBuf.
				int oldStamp = model.component.physics.PhysicsSensor.s_stamp = model.component.physics.PhysicsSensor.s_stamp + 1;
				int numOld = this.m_numInRange;
				for (int i = 0; i < numOld; i++) {
					model.component.physics.PhysicsComponent old = ((model.component.physics.PhysicsComponent) (this.m_oldEntityBuf[i]) );
					old.sensorStamp = oldStamp;
					old.sensorIndex = i;
				}
				
				int newStamp = model.component.physics.PhysicsSensor.s_stamp = model.component.physics.PhysicsSensor.s_stamp + 1;
				math.Vec2D closestPoint = model.component.physics.PhysicsSensor.s_closestPoint;
				// Reset before the scan, where it also serves as the next write slot.
				this.m_numInRange = 0;
				for (int i = 0; i < numPotentials; i++) {
					model.component.physics.PhysicsComponent entity = ((model.component.space.body.Body) (potentialBuf[i]) ).entity;
					// Candidates without an entity component are ignored, and so is the parent
					// itself.
					if (( entity != default(model.component.physics.PhysicsComponent) ) && ( ((object) (entity) ) != ((object) (this.m_parent) ) )) {
						// Distance is measured to the nearest point of the candidate's body rather
						// than to its centre, and the result goes into the shared scratch vector.
						entity.body.getClosestPointTo(position, 0.0, entity.body.position, closestPoint);
						double dx = closestPoint._x - position._x;
						double dy = closestPoint._y - position._y;
						bool inRange = ( dx * dx + dy * dy ) <= rangeSquared;
						bool accepted = false;
						if (inRange) {
							// A component that was already in range last pass bypasses filter, so
							// filter and mask changes apply only when a component enters.
							accepted = ( entity.sensorStamp == oldStamp ) || this.filter(entity);
						}
						
						if (inRange && accepted) {
							int index = this.m_numInRange++;
							this.m_entityBuf[index] = entity;
							// New arrival: its sight is checked at once and an entry is taken from
							// the SensorEntry pool or allocated. onObjectEnteredSensor fires only
							// if it is sensed; otherwise updateLineOfSight may report it later.
							if (entity.sensorStamp != oldStamp) {
								bool sensed = this.checkLOS(entity);
								if (model.component.physics._PhysicsSensor.SensorEntry.s_pool == default(haxe.root.Array<object>)) {
									model.component.physics._PhysicsSensor.SensorEntry.s_pool = new haxe.root.Array<object>(new object[]{});
								}
								
								model.component.physics._PhysicsSensor.SensorEntry entry = default(model.component.physics._PhysicsSensor.SensorEntry);
								if (model.component.physics._PhysicsSensor.SensorEntry.s_pool.length > 0) {
									entry = ((model.component.physics._PhysicsSensor.SensorEntry) (model.component.physics._PhysicsSensor.SensorEntry.s_pool.pop().value) );
								}
								else {
									entry = new model.component.physics._PhysicsSensor.SensorEntry();
								}
								
								entry.sensed = sensed;
								entry.timeTilNextLOSCheck = this.lineOfSightInterval;
								this.m_sensorBuf[index] = entry;
								if (entry.sensed) {
									this.m_parent.onObjectEnteredSensor(this, entity);
								}
							}
							else {
								// Returning member: its entry moves over from its previous slot,
								// keeping its sensed state and its countdown.
								this.m_sensorBuf[index] = ((model.component.physics._PhysicsSensor.SensorEntry) (this.m_oldSensorBuf[entity.sensorIndex]) );
							}
							
							// Marks the entity as kept so the leave pass skips it. A repeated
							// entry for the same entity later in potentialBuf no longer carries
							// oldStamp, so it is treated as a new arrival.
							entity.sensorStamp = newStamp;
						}
					}
				}
				
				// Leave pass: a previous member without newStamp is out of range or was not among
				// the candidates. onObjectLeftSensor fires only if it was sensed; its entry then
				// returns to the pool and its old slots are cleared.
				for (int i = 0; i < numOld; i++) {
					model.component.physics.PhysicsComponent old = ((model.component.physics.PhysicsComponent) (this.m_oldEntityBuf[i]) );
					if (old.sensorStamp != newStamp) {
						model.component.physics._PhysicsSensor.SensorEntry entry = ((model.component.physics._PhysicsSensor.SensorEntry) (this.m_oldSensorBuf[i]) );
						if (entry.sensed) {
							this.m_parent.onObjectLeftSensor(this, old);
						}
						
						model.component.physics._PhysicsSensor.SensorEntry.s_pool.push(entry);
						this.m_oldSensorBuf[i] = null;
						this.m_oldEntityBuf[i] = null;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Containment runs before line of sight, so an entry created in this pass also has
		/// deltaTime subtracted at once. With an interval of 0.5 and a deltaTime of 0.1, its
		/// countdown is 0.4 after the first update.
		/// </summary>
		public void update(double deltaTime, haxe.root.Array<object> potentialBuf, int numPotentials) {
			unchecked {
				this.updateContainment(potentialBuf, numPotentials);
				this.updateLineOfSight(deltaTime);
			}
		}
		
		
		/// <summary>
		/// Does nothing when line of sight is off, leaving each entry's sensed value as it was set
		/// on entry.
		/// </summary>
		public void updateLineOfSight(double deltaTime) {
			unchecked {
				if (this.checkLineOfSight) {
					int count = this.m_numInRange;
					for (int i = 0; i < count; i++) {
						model.component.physics.PhysicsComponent entity = ((model.component.physics.PhysicsComponent) (this.m_entityBuf[i]) );
						model.component.physics._PhysicsSensor.SensorEntry entry = ((model.component.physics._PhysicsSensor.SensorEntry) (this.m_sensorBuf[i]) );
						// Each entry counts down on its own and, on reaching zero or below,
						// restarts at the full interval, dropping any overshoot. With an interval
						// of 0.5 and a deltaTime of 0.2 the countdown goes 0.3, 0.1, -0.1, so the
						// third update rechecks.
						entry.timeTilNextLOSCheck -= deltaTime;
						if (entry.timeTilNextLOSCheck <= 0.0) {
							entry.timeTilNextLOSCheck = this.lineOfSightInterval;
							bool sensed = this.checkLOS(entity);
							// Events fire only when the state changes, so a repeated result raises
							// nothing.
							if (sensed != entry.sensed) {
								entry.sensed = sensed;
								if (sensed) {
									this.m_parent.onObjectEnteredSensor(this, entity);
								}
								else {
									this.m_parent.onObjectLeftSensor(this, entity);
								}
							}
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// With line of sight off, every component counts as sensed. Otherwise the end point is the
		/// nearest point of the target's body to the parent, computed with the parent's radius. The
		/// ray starts at the parent's body position, without the forward offset used for the range
		/// test.
		/// </summary>
		public bool checkLOS(model.component.physics.PhysicsComponent target) {
			unchecked {
				if (this.checkLineOfSight) {
					math.Vec2D targetPos = model.component.physics.PhysicsSensor.s_targetPos;
					target.body.getClosestPointTo(this.m_parent.body.position, this.m_parent.radius, target.body.position, targetPos);
					return this.m_parent.space.hasLineOfSight(this.m_parent.body.position, targetPos, this.lineOfSightMask.@value, this.lineOfSightFilter, this.m_parent, target);
				}
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Empty hooks: nothing is set up or torn down when the sensor is added to or removed from
		/// a space.
		/// </summary>
		public void onAddedToSpace() {
		}
		
		
		public void onRemovedFromSpace() {
		}
		
		
		public model.component.physics.PhysicsComponent get_parent() {
			unchecked {
				return this.m_parent;
			}
		}
		
		
		/// <summary>
		/// Plain setter; updateContainment, filter and checkLOS all read m_parent, so it must be
		/// assigned before the first update.
		/// </summary>
		public model.component.physics.PhysicsComponent set_parent(model.component.physics.PhysicsComponent p) {
			unchecked {
				this.m_parent = p;
				return p;
			}
		}
		
		
		/// <summary>
		/// Setter for the four numeric fields, matched by the hash paired with each field name.
		/// m_numInRange is truncated from the double toward zero, and unknown hashes go to the base
		/// class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 34091972:
					{
						this.m_numInRange = ((int) (@value) );
						return @value;
					}
					
					case 458947770:
					{
						this.m_offsetDistance = @value;
						return @value;
					}
					
					case 909625751:
					{
						this.lineOfSightInterval = @value;
						return @value;
					}
					
					case 1679795645:
					{
						this.range = @value;
						return @value;
					}
					
					default:
					{
						return base.__hx_setField_f(@field, hash, @value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Setter for boxed values, covering every field. m_parent is written directly, while the
		/// parent property goes through set_parent, and array values pass through __hx_cast before
		/// storing. collisionExcludes and collisionMask are unboxed straight to long, so the value
		/// must be a boxed long.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 971020179:
					{
						this.m_entities = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					case 34091972:
					{
						this.m_numInRange = haxe.lang.Runtime.toInt(@value);
						return @value;
					}
					
					case 1184789956:
					{
						this.m_oldSensorBuf = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					case 469372807:
					{
						this.m_sensorBuf = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					case 532761723:
					{
						this.m_oldEntityBuf = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					case 1964828222:
					{
						this.m_entityBuf = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					case 913288700:
					{
						this.m_parent = ((model.component.physics.PhysicsComponent) (@value) );
						return @value;
					}
					
					case 458947770:
					{
						this.m_offsetDistance = haxe.lang.Runtime.toDouble(@value);
						return @value;
					}
					
					case 2089379563:
					{
						this.collisionExcludes = ((long) (@value) );
						return @value;
					}
					
					case 680277630:
					{
						this.collisionMask = ((long) (@value) );
						return @value;
					}
					
					case 1459690954:
					{
						this.collisionFilter = ((haxe.lang.Function) (@value) );
						return @value;
					}
					
					case 909625751:
					{
						this.lineOfSightInterval = haxe.lang.Runtime.toDouble(@value);
						return @value;
					}
					
					case 648708158:
					{
						this.lineOfSightMask = haxe.lang.Null<object>.ofDynamic<long>(@value);
						return @value;
					}
					
					case 1351964554:
					{
						this.lineOfSightFilter = ((haxe.lang.Function) (@value) );
						return @value;
					}
					
					case 1398912586:
					{
						this.checkLineOfSight = haxe.lang.Runtime.toBool(@value);
						return @value;
					}
					
					case 1679795645:
					{
						this.range = haxe.lang.Runtime.toDouble(@value);
						return @value;
					}
					
					case 1228947984:
					{
						this.debugColor = ((math.Vec3D) (@value) );
						return @value;
					}
					
					case 1224700491:
					{
						this.name = haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					case 1836975402:
					{
						this.set_parent(((model.component.physics.PhysicsComponent) (@value) ));
						return @value;
					}
					
					default:
					{
						return base.__hx_setField(@field, hash, @value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Methods are returned as Closure objects bound to this instance, and fields as their
		/// current values. lineOfSightMask is unwrapped with toDynamic, and the parent property
		/// reads through get_parent.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1635980135:
					{
						return new haxe.lang.Closure(this, "set_parent", 1635980135);
					}
					
					case 1577415923:
					{
						return new haxe.lang.Closure(this, "get_parent", 1577415923);
					}
					
					case 266661499:
					{
						return new haxe.lang.Closure(this, "onRemovedFromSpace", 266661499);
					}
					
					case 866100266:
					{
						return new haxe.lang.Closure(this, "onAddedToSpace", 866100266);
					}
					
					case 753206440:
					{
						return new haxe.lang.Closure(this, "checkLOS", 753206440);
					}
					
					case 48938665:
					{
						return new haxe.lang.Closure(this, "updateLineOfSight", 48938665);
					}
					
					case 117802505:
					{
						return new haxe.lang.Closure(this, "update", 117802505);
					}
					
					case 81128425:
					{
						return new haxe.lang.Closure(this, "updateContainment", 81128425);
					}
					
					case 87367608:
					{
						return new haxe.lang.Closure(this, "filter", 87367608);
					}
					
					case 1140442368:
					{
						return new haxe.lang.Closure(this, "isSensed", 1140442368);
					}
					
					case 1508419934:
					{
						return new haxe.lang.Closure(this, "allColliders", 1508419934);
					}
					
					case 1876572813:
					{
						return new haxe.lang.Closure(this, "empty", 1876572813);
					}
					
					case 328878574:
					{
						return new haxe.lang.Closure(this, "iterator", 328878574);
					}
					
					case 1126036369:
					{
						return new haxe.lang.Closure(this, "exec", 1126036369);
					}
					
					case 971020179:
					{
						return this.m_entities;
					}
					
					case 34091972:
					{
						return this.m_numInRange;
					}
					
					case 1184789956:
					{
						return this.m_oldSensorBuf;
					}
					
					case 469372807:
					{
						return this.m_sensorBuf;
					}
					
					case 532761723:
					{
						return this.m_oldEntityBuf;
					}
					
					case 1964828222:
					{
						return this.m_entityBuf;
					}
					
					case 913288700:
					{
						return this.m_parent;
					}
					
					case 458947770:
					{
						return this.m_offsetDistance;
					}
					
					case 2089379563:
					{
						return this.collisionExcludes;
					}
					
					case 680277630:
					{
						return this.collisionMask;
					}
					
					case 1459690954:
					{
						return this.collisionFilter;
					}
					
					case 909625751:
					{
						return this.lineOfSightInterval;
					}
					
					case 648708158:
					{
						return this.lineOfSightMask.toDynamic();
					}
					
					case 1351964554:
					{
						return this.lineOfSightFilter;
					}
					
					case 1398912586:
					{
						return this.checkLineOfSight;
					}
					
					case 1679795645:
					{
						return this.range;
					}
					
					case 1228947984:
					{
						return this.debugColor;
					}
					
					case 1224700491:
					{
						return this.name;
					}
					
					case 1836975402:
					{
						return this.get_parent();
					}
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Returns the numeric fields as doubles without boxing; other hashes go to the base class.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 34091972:
					{
						return this.m_numInRange;
					}
					
					case 458947770:
					{
						return this.m_offsetDistance;
					}
					
					case 909625751:
					{
						return this.lineOfSightInterval;
					}
					
					case 1679795645:
					{
						return this.range;
					}
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Calls a method by hash with arguments unpacked from dynargs in order. Void methods break
		/// out of the switch, so the call returns null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1635980135:
					{
						return this.set_parent(((model.component.physics.PhysicsComponent) (dynargs[0]) ));
					}
					
					case 1577415923:
					{
						return this.get_parent();
					}
					
					case 266661499:
					{
						this.onRemovedFromSpace();
						break;
					}
					
					case 866100266:
					{
						this.onAddedToSpace();
						break;
					}
					
					case 753206440:
					{
						return this.checkLOS(((model.component.physics.PhysicsComponent) (dynargs[0]) ));
					}
					
					case 48938665:
					{
						this.updateLineOfSight(haxe.lang.Runtime.toDouble(dynargs[0]));
						break;
					}
					
					case 117802505:
					{
						this.update(haxe.lang.Runtime.toDouble(dynargs[0]), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (dynargs[1]) ))) ), haxe.lang.Runtime.toInt(dynargs[2]));
						break;
					}
					
					case 81128425:
					{
						this.updateContainment(((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (dynargs[0]) ))) ), haxe.lang.Runtime.toInt(dynargs[1]));
						break;
					}
					
					case 87367608:
					{
						return this.filter(((model.component.physics.PhysicsComponent) (dynargs[0]) ));
					}
					
					case 1140442368:
					{
						return this.isSensed(((model.component.physics.PhysicsComponent) (dynargs[0]) ));
					}
					
					case 1508419934:
					{
						return this.allColliders();
					}
					
					case 1876572813:
					{
						return this.empty();
					}
					
					case 328878574:
					{
						return this.iterator();
					}
					
					case 1126036369:
					{
						return this.exec();
					}
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Appends this class's field names, listing parent as a property beside m_parent, then
		/// lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("m_entities");
				baseArr.push("m_numInRange");
				baseArr.push("m_oldSensorBuf");
				baseArr.push("m_sensorBuf");
				baseArr.push("m_oldEntityBuf");
				baseArr.push("m_entityBuf");
				baseArr.push("m_parent");
				baseArr.push("m_offsetDistance");
				baseArr.push("collisionExcludes");
				baseArr.push("collisionMask");
				baseArr.push("collisionFilter");
				baseArr.push("lineOfSightInterval");
				baseArr.push("lineOfSightMask");
				baseArr.push("lineOfSightFilter");
				baseArr.push("checkLineOfSight");
				baseArr.push("range");
				baseArr.push("debugColor");
				baseArr.push("name");
				baseArr.push("parent");
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
	
}
