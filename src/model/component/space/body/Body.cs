/*
 * Models one collision body for the space simulation: a numeric id from a shared static counter, a
 * type, position, velocity and force vectors, bit masks that decide which bodies collide or push
 * each other elastically, and four integer stamps. Bodies come from the BodyType constructor, from
 * initFromEntity, which picks CircleBody or BoxBody from a PhysicsComponent's shape and copies its
 * settings, or from an empty instance filled by hxUnserialize. Shape queries are virtual with
 * neutral base results. The remaining members let the Haxe runtime read, write and call members by
 * a precomputed name hash.
 */
using System;

namespace model.component.space.body
{
	public class Body : global::haxe.lang.HxObject, global::haxe.lang.IHxObject, global::serialization.Deflatable
	{
		static Body()
		{
			// Counting starts at 0: the first body built with a type gets id 0, the second 1, and
			// so on.
			global::model.component.space.body.Body.s_id = 0;
		}
		
		
		/// <summary>
		/// *  Base sequenced ID
		/// </summary>
		public static int s_id;
		
		/// <summary>
		/// *  Unique ID of this body
		/// </summary>
		public int id;
		
		/// <summary>
		/// *  Not dynamic!
		/// </summary>
		public global::model.component.space.body.BodyType type;
		
		/// <summary>
		/// *  Current world position 
		/// * $type Vec2D
		/// </summary>
		public global::math.Vec2D position;
		
		/// <summary>
		/// *  $type Vec2D - Public for performance
		/// </summary>
		public global::math.Vec2D velocity;
		/// <summary>
		/// Set to 1000.0 on construction; stored and restored as a double by hxSerialize and
		/// hxUnserialize.
		/// </summary>
		public double maxVelocity;
		
		/// <summary>
		/// *  $type Vec2D - Public for performance
		/// </summary>
		public global::math.Vec2D force;
		
		/// <summary>
		/// *  Binary collision group/mask for inclusion
		/// </summary>
		public long collisionGroup;
		
		/// <summary>
		/// *  Binary collision group/mask for inclusion
		/// </summary>
		public long collisionIncludes;
		
		/// <summary>
		/// *  Binary collision group/mask for exclusion
		/// </summary>
		public long collisionExcludes;
		
		/// <summary>
		/// *  Binary collision group/mask for inclusion - used to determine whether this object is affected by the elastic forces of another object
		/// </summary>
		public long elasticForceIncludes;
		
		/// <summary>
		/// *  Binary collision group/mask for exclusion - used to determine whether this object is affected by the elastic forces of another object
		/// </summary>
		public long elasticForceExcludes;
		
		/// <summary>
		/// True on construction; initFromEntity replaces it with the component's allowMovement.
		/// </summary>
		public bool allowMovement;
		
		/// <summary>
		/// *  Proximity is disabled in certain cases so as to not fire false-positives
		/// </summary>
		public bool trackProximity;
		
		/// <summary>
		/// * $type Entity
		/// </summary>
		public global::model.component.physics.PhysicsComponent entity;
		
		/// <summary>
		/// * $type Manifold
		/// </summary>
		public global::model.component.space.Manifold manifolds;
		
		/// <summary>
		/// *  IDs
		/// </summary>
		public int castStamp;
		/// <summary>
		/// Like castStamp, these start at -1 on construction and are reset to -1 by hxUnserialize,
		/// so stamp values are never carried through the stream.
		/// </summary>
		public int broadphaseStamp;
		public int collisionStamp;
		public int movementStamp;
		
		/// <summary>
		/// Leaves every field at its C# default (id 0, vectors null, stamps 0 rather than -1) and
		/// takes no id from s_id; __hx_createEmpty builds bodies this way.
		/// </summary>
		public Body(global::haxe.lang.EmptyObject empty) : base(empty)
		{
		}
		
		
		/// <summary>
		/// Takes the next id and sets every default; __hx_create calls this with the type read from
		/// arr[0].
		/// </summary>
		public Body(global::model.component.space.body.BodyType type) : this(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			global::model.component.space.body.Body.__hx_ctor_model_component_space_body_Body(this, type);
		}
		
		
		public static void __hx_ctor_model_component_space_body_Body(global::model.component.space.body.Body __temp_me637, global::model.component.space.body.BodyType type)
		{
			// Ids come from one static counter that grows for every body built this way; a restored
			// body moves it past its own id (hxUnserialize), so no later body gets the same id.
			__temp_me637.id = global::model.component.space.body.Body.s_id++;
			__temp_me637.type = type;
			// weak is false in all three vector blocks, so no vector here is pushed onto
			// Vec2D.s_weaks.
			bool weak = false;
			global::math.Vec2D instance = null;
			global::haxe.root.Array<object> pool = null;
			// Vec2D.s_pool is created on first need; a vector popped from it is zeroed so it
			// starts like a new Vec2D(0, 0), whichever path is taken.
			if (global::math.Vec2D.s_pool == null)
			{
				global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			pool = global::math.Vec2D.s_pool;
			if (pool.length > 0)
			{
				instance = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
				instance._x = 0;
				instance._y = 0;
			}
			else
			{
				instance = new global::math.Vec2D(0, 0);
			}
			
			instance._weak = weak;
			if (weak)
			{
				global::haxe.root.Array<object> weaks = null;
				if (global::math.Vec2D.s_weaks == null)
				{
					global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
				}
				
				weaks = global::math.Vec2D.s_weaks;
				weaks.push(instance);
			}
			
			// position, velocity and force each get their own instance, since each block pops or
			// creates a separate vector.
			__temp_me637.position = instance;
			bool weak1 = false;
			global::math.Vec2D instance1 = null;
			global::haxe.root.Array<object> pool1 = null;
			if (global::math.Vec2D.s_pool == null)
			{
				global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			pool1 = global::math.Vec2D.s_pool;
			if (pool1.length > 0)
			{
				instance1 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
				instance1._x = 0;
				instance1._y = 0;
			}
			else
			{
				instance1 = new global::math.Vec2D(0, 0);
			}
			
			instance1._weak = weak1;
			if (weak1)
			{
				global::haxe.root.Array<object> weaks1 = null;
				if (global::math.Vec2D.s_weaks == null)
				{
					global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
				}
				
				weaks1 = global::math.Vec2D.s_weaks;
				weaks1.push(instance1);
			}
			
			__temp_me637.velocity = instance1;
			__temp_me637.maxVelocity = 1000.0;
			bool weak2 = false;
			global::math.Vec2D instance2 = null;
			global::haxe.root.Array<object> pool2 = null;
			if (global::math.Vec2D.s_pool == null)
			{
				global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			pool2 = global::math.Vec2D.s_pool;
			if (pool2.length > 0)
			{
				instance2 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
				instance2._x = 0;
				instance2._y = 0;
			}
			else
			{
				instance2 = new global::math.Vec2D(0, 0);
			}
			
			instance2._weak = weak2;
			if (weak2)
			{
				global::haxe.root.Array<object> weaks2 = null;
				if (global::math.Vec2D.s_weaks == null)
				{
					global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
				}
				
				weaks2 = global::math.Vec2D.s_weaks;
				weaks2.push(instance2);
			}
			
			__temp_me637.force = instance2;
			__temp_me637.entity = null;
			// Default masks: group 1, includes ANY, excludes 0; the elastic-force masks below get
			// the same ANY and 0.
			__temp_me637.collisionGroup = ((long) (1) );
			__temp_me637.collisionIncludes = global::model.component.physics.PhysicsCollisionBits.ANY;
			__temp_me637.collisionExcludes = ((long) (0) );
			__temp_me637.manifolds = null;
			__temp_me637.castStamp = -1;
			__temp_me637.broadphaseStamp = -1;
			__temp_me637.collisionStamp = -1;
			__temp_me637.movementStamp = -1;
			// allowMovement and trackProximity both start true; initFromEntity and
			// initImmutableFromEntity overwrite them from the component.
			__temp_me637.allowMovement = true;
			__temp_me637.elasticForceIncludes = global::model.component.physics.PhysicsCollisionBits.ANY;
			__temp_me637.elasticForceExcludes = ((long) (0) );
			__temp_me637.trackProximity = true;
		}
		
		
		/// <summary>
		/// The shape's enum index picks the subclass (0 CircleBody, 1 BoxBody); then
		/// initImmutableFromEntity links the component, position is set, and the three collision
		/// masks are rebuilt from the component's values with getMask. orientation only affects
		/// boxes: it picks the half extents and rotates the offset.
		/// </summary>
		public static global::model.component.space.body.Body initFromEntity(global::model.component.physics.PhysicsComponent p, global::math.Vec2D position, double orientation)
		{
			global::model.component.space.body.Body body = null;
			global::model.component.physics.PhysicsShape _g = p.shape;
			switch (_g.index)
			{
				case 0:
				{
					// params[0] and params[1] are passed to CircleBody in that order, followed by
					// isBullet and elasticity.
					double _g1 = ((double) (global::haxe.lang.Runtime.toDouble(_g.@params[1])) );
					double _g2 = ((double) (global::haxe.lang.Runtime.toDouble(_g.@params[0])) );
					body = new global::model.component.space.body.CircleBody(p.bodyType, _g2, _g1, p.isBullet, p.elasticity);
					break;
				}
				
				
				case 1:
				{
					// params[2] holds the offset and may be null; params[1] is read as width and
					// params[0] as height.
					global::math.Vec2D offset = ((global::math.Vec2D) (_g.@params[2]) );
					double width = ((double) (global::haxe.lang.Runtime.toDouble(_g.@params[1])) );
					double height = ((double) (global::haxe.lang.Runtime.toDouble(_g.@params[0])) );
					double a = 0.0;
					double b = ((double) (System.Math.Cos(orientation)) );
					a = ((double) (System.Math.Abs(((double) (b) ))) );
					double _hx_halfWidth = 0.0;
					double _hx_halfHeight = 0.0;
					// With |cos(orientation)| below 0.5, meaning the angle lies within 30 degrees
					// of the vertical axis, width and height map straight to the half extents;
					// otherwise they are swapped. Example with width 4, height 2: at orientation
					// 0, |cos| is 1, so halfWidth 1 and halfHeight 2; at pi/2, |cos| is about 0,
					// so halfWidth 2 and halfHeight 1.
					if (((bool) ((((double) (a) ) < 0.5)) ))
					{
						_hx_halfWidth = ((double) (width / 2.0) );
						_hx_halfHeight = ((double) (height / 2.0) );
					}
					else
					{
						_hx_halfWidth = ((double) (height / 2.0) );
						_hx_halfHeight = ((double) (width / 2.0) );
					}
					
					// BoxBody receives the half extents chosen above, not the full width and
					// height.
					global::model.component.space.body.BoxBody _hx_body = new global::model.component.space.body.BoxBody(p.bodyType, _hx_halfWidth, _hx_halfHeight);
					// The component's offset is only read: it is copied into the box's own offset
					// vector, and that copy (this1 and rhs are the same object) is rotated in
					// place by orientation with x' = x cos - y sin, y' = x sin + y cos. Example:
					// offset (2, 0) at orientation pi/2 becomes about (0, 2).
					if (((bool) ((offset != null)) ))
					{
						global::math.Vec2D this1 = _hx_body.offset;
						this1._x = offset._x;
						this1._y = offset._y;
						global::math.Vec2D rhs = ((global::math.Vec2D) (this1) );
						double x = ((double) (rhs._x) );
						double y = ((double) (rhs._y) );
						double x1 = ((double) (System.Math.Cos(orientation)) );
						double y1 = ((double) (System.Math.Sin(orientation)) );
						rhs._x = x * x1 - y * y1;
						rhs._y = x * y1 + y * x1;
					}
					
					body = _hx_body;
					break;
				}
				
			}
			
			body.initImmutableFromEntity(p);
			// Replaces the zero vector the constructor assigned to position.
			body.position = position;
			// The component's include, exclude and group values go through getMask into long
			// masks, replacing the constructor defaults ANY, 0 and 1.
			long includes = global::model.component.physics.PhysicsCollisionBits.getMask(p.collisionIncludes);
			body.collisionIncludes = includes;
			long excludes = global::model.component.physics.PhysicsCollisionBits.getMask(p.collisionExcludes);
			body.collisionExcludes = excludes;
			long groups = global::model.component.physics.PhysicsCollisionBits.getMask(p.collisionGroups);
			body.collisionGroup = groups;
			body.allowMovement = p.allowMovement;
			return body;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.component.space.body.Body(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// arr[0] must box an int, since it is unboxed to int before the cast to BodyType; the body
		/// is then built through the full constructor, taking a fresh id.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.space.body.Body(((global::model.component.space.body.BodyType) (((int) (arr[0]) )) ));
		}
		
		
		/// <summary>
		/// The set_ methods only assign and return the new value, so the field accessors give the
		/// same result whether handleProperties routes through them or not.
		/// </summary>
		public double set_maxVelocity(double f)
		{
			return this.maxVelocity = f;
		}
		
		
		public long set_collisionGroup(long i)
		{
			return this.collisionGroup = i;
		}
		
		
		public long set_collisionIncludes(long i)
		{
			return this.collisionIncludes = i;
		}
		
		
		public long set_collisionExcludes(long i)
		{
			return this.collisionExcludes = i;
		}
		
		
		public bool set_allowMovement(bool b)
		{
			return this.allowMovement = b;
		}
		
		
		/// <summary>
		/// Links the body to its component and copies proximity tracking and both elastic-force
		/// masks via getMask; initFromEntity calls it before setting position and collision masks.
		/// </summary>
		public virtual void initImmutableFromEntity(global::model.component.physics.PhysicsComponent p)
		{
			this.entity = p;
			this.trackProximity = p.trackProximity;
			this.elasticForceIncludes = global::model.component.physics.PhysicsCollisionBits.getMask(p.elasticForceIncludes);
			this.elasticForceExcludes = global::model.component.physics.PhysicsCollisionBits.getMask(p.elasticForceExcludes);
		}
		
		
		public static int ___deflatable_version()
		{
			return 0;
		}
		
		
		/// <summary>
		/// Base result 0.0; the base shape queries below likewise return false, -1.0 or nothing and
		/// leave their io_ arguments as passed.
		/// </summary>
		public virtual double computeRadius()
		{
			return 0.0;
		}
		
		
		public virtual void getClosestEdgeTo(global::math.Vec2D point, double radius, global::math.Vec2D ourWorldPos, global::math.Vec2D io_edgePt1, global::math.Vec2D io_edgePt2)
		{
		}
		
		
		public virtual void getClosestPointTo(global::math.Vec2D point, double radius, global::math.Vec2D ourWorldPos, global::math.Vec2D io_result)
		{
		}
		
		
		public virtual bool versusCircle(global::model.component.space.body.CircleBody circle)
		{
			return false;
		}
		
		
		public virtual bool versusBox(global::model.component.space.body.BoxBody box)
		{
			return false;
		}
		
		
		/// <summary>
		/// Returns -1.0 and leaves io_norm untouched; versusMovingCircle does the same.
		/// </summary>
		public virtual double versusRay(global::math.Vec2D start, global::math.Vec2D dir, global::math.Vec2D io_norm)
		{
			return -1.0;
		}
		
		
		public virtual double versusMovingCircle(global::model.component.space.body.CircleBody circle, global::math.Vec2D delta, global::math.Vec2D io_norm)
		{
			return -1.0;
		}
		
		
		public virtual bool getCirclePenetration(global::math.Vec2D position, double radius, global::math.Vec2D io_penetration)
		{
			return false;
		}
		
		
		/// <summary>
		/// Writes nothing into io_min or io_max, so callers see whatever values they passed in.
		/// </summary>
		public virtual void getAABB(global::math.Vec2D io_min, global::math.Vec2D io_max)
		{
		}
		
		
		/// <summary>
		/// Writes thirteen values in a fixed order that hxUnserialize reads back one for one;
		/// adding, removing or reordering a value here must be matched there. The stamps, entity
		/// and manifolds are not written.
		/// </summary>
		public virtual void hxSerialize(global::serialization.Deflater s)
		{
			s.serialize(((object) (this.id) ));
			s.serialize(((object) (this.type) ));
			s.serialize(((object) (this.position) ));
			s.serialize(((object) (this.velocity) ));
			s.serialize(((object) (this.maxVelocity) ));
			s.serialize(((object) (this.force) ));
			s.serialize(((object) (this.allowMovement) ));
			// Masks are written as the result of lookupNames rather than raw bits, and
			// hxUnserialize turns each back into a mask with getMask.
			s.serialize(((object) (global::model.component.physics.PhysicsCollisionBits.lookupNames(this.collisionGroup)) ));
			s.serialize(((object) (global::model.component.physics.PhysicsCollisionBits.lookupNames(this.collisionIncludes)) ));
			s.serialize(((object) (global::model.component.physics.PhysicsCollisionBits.lookupNames(this.collisionExcludes)) ));
			s.serialize(((object) (global::model.component.physics.PhysicsCollisionBits.lookupNames(this.elasticForceIncludes)) ));
			s.serialize(((object) (global::model.component.physics.PhysicsCollisionBits.lookupNames(this.elasticForceExcludes)) ));
			s.serialize(((object) (this.trackProximity) ));
		}
		
		
		public virtual void hxUnserialize(global::serialization.Inflater s, int instanceClassIndex)
		{
			this.id = global::haxe.lang.Runtime.toInt(s.unserialize());
			// A body read from another process (a map the server sent) keeps its id: a body built
			// here later takes the next one, or the simulator would drop it as already there.
			if (( global::model.component.space.body.Body.s_id <= this.id )) global::model.component.space.body.Body.s_id = ( this.id + 1 );
			// type comes back as a boxed int, so anything else in that slot throws on the unbox.
			this.type = ((global::model.component.space.body.BodyType) (((int) (s.unserialize()) )) );
			this.position = ((global::math.Vec2D) (s.unserialize()) );
			this.velocity = ((global::math.Vec2D) (s.unserialize()) );
			double maxVelocity = ((double) (global::haxe.lang.Runtime.toDouble(s.unserialize())) );
			this.maxVelocity = maxVelocity;
			this.force = ((global::math.Vec2D) (s.unserialize()) );
			bool allowMovement = ((bool) (global::haxe.lang.Runtime.toBool(s.unserialize())) );
			this.allowMovement = allowMovement;
			// The five mask slots each unserialize to a haxe.root.Array, retyped to Array<object>
			// for getMask.
			long collisionGroup = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (s.unserialize()) ))) ))) );
			this.collisionGroup = collisionGroup;
			long collisionIncludes = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (s.unserialize()) ))) ))) );
			this.collisionIncludes = collisionIncludes;
			long collisionExcludes = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (s.unserialize()) ))) ))) );
			this.collisionExcludes = collisionExcludes;
			this.elasticForceIncludes = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (s.unserialize()) ))) ))) );
			this.elasticForceExcludes = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (s.unserialize()) ))) ))) );
			this.trackProximity = ((bool) (global::haxe.lang.Runtime.toBool(s.unserialize())) );
			// Stamps restart at -1 as in the constructor; entity and manifolds are not in the
			// stream and are not set here.
			this.castStamp = -1;
			this.broadphaseStamp = -1;
			this.collisionStamp = -1;
			this.movementStamp = -1;
		}
		
		
		/// <summary>
		/// Returns the fixed text Body; ToString forwards to this virtual method, so .NET string
		/// formatting shows the same text.
		/// </summary>
		public virtual string toString()
		{
			return "Body";
		}
		
		
		/// <summary>
		/// Numeric fast path: the hash picks the field, and the four stamps and id take the double
		/// truncated toward zero by the int cast, so 3.9 stores 3 and -2.7 stores -2. Hashes for
		/// non-numeric fields fall to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 828715092:
				{
					this.movementStamp = ((int) (value) );
					return value;
				}
				
				
				case 1393318449:
				{
					this.collisionStamp = ((int) (value) );
					return value;
				}
				
				
				case 1586504586:
				{
					this.broadphaseStamp = ((int) (value) );
					return value;
				}
				
				
				case 1715203268:
				{
					this.castStamp = ((int) (value) );
					return value;
				}
				
				
				case 348392673:
				{
					if (handleProperties)
					{
						this.set_maxVelocity(value);
						return value;
					}
					else
					{
						this.maxVelocity = value;
						return value;
					}
					
				}
				
				
				case 23515:
				{
					this.id = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Boxed counterpart: int and bool fields convert through Runtime.toInt and toBool,
		/// vectors, entity and manifolds are cast, and each long mask is unboxed with a (long)
		/// cast, so the value must box a long exactly; a boxed int there throws
		/// InvalidCastException.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 828715092:
				{
					this.movementStamp = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1393318449:
				{
					this.collisionStamp = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1586504586:
				{
					this.broadphaseStamp = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1715203268:
				{
					this.castStamp = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1529414243:
				{
					this.manifolds = ((global::model.component.space.Manifold) (value) );
					return value;
				}
				
				
				case 85725987:
				{
					this.entity = ((global::model.component.physics.PhysicsComponent) (value) );
					return value;
				}
				
				
				case 149319988:
				{
					this.trackProximity = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1358042840:
				{
					if (handleProperties)
					{
						this.set_allowMovement(global::haxe.lang.Runtime.toBool(value));
						return value;
					}
					else
					{
						this.allowMovement = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
				}
				
				
				case 21765711:
				{
					this.elasticForceExcludes = ((long) (value) );
					return value;
				}
				
				
				case 1178551105:
				{
					this.elasticForceIncludes = ((long) (value) );
					return value;
				}
				
				
				case 2089379563:
				{
					if (handleProperties)
					{
						this.set_collisionExcludes(((long) (value) ));
						return value;
					}
					else
					{
						this.collisionExcludes = ((long) (value) );
						return value;
					}
					
				}
				
				
				case 1098681309:
				{
					if (handleProperties)
					{
						this.set_collisionIncludes(((long) (value) ));
						return value;
					}
					else
					{
						this.collisionIncludes = ((long) (value) );
						return value;
					}
					
				}
				
				
				case 1760927085:
				{
					if (handleProperties)
					{
						this.set_collisionGroup(((long) (value) ));
						return value;
					}
					else
					{
						this.collisionGroup = ((long) (value) );
						return value;
					}
					
				}
				
				
				case 76853739:
				{
					this.force = ((global::math.Vec2D) (value) );
					return value;
				}
				
				
				case 348392673:
				{
					if (handleProperties)
					{
						this.set_maxVelocity(global::haxe.lang.Runtime.toDouble(value));
						return value;
					}
					else
					{
						this.maxVelocity = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
				}
				
				
				case 519963165:
				{
					this.velocity = ((global::math.Vec2D) (value) );
					return value;
				}
				
				
				case 1257939113:
				{
					this.position = ((global::math.Vec2D) (value) );
					return value;
				}
				
				
				// type is unboxed as int before the enum cast, so value must box an int.
				case 1292432058:
				{
					this.type = ((global::model.component.space.body.BodyType) (((int) (value) )) );
					return value;
				}
				
				
				case 23515:
				{
					this.id = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method names yield a new Closure bound to this body and the method's hash, field names
		/// yield the current value boxed; any other hash goes to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 946786476:
				{
					return new global::haxe.lang.Closure(this, "toString", 946786476);
				}
				
				
				case 112843575:
				{
					return new global::haxe.lang.Closure(this, "hxUnserialize", 112843575);
				}
				
				
				case 336134320:
				{
					return new global::haxe.lang.Closure(this, "hxSerialize", 336134320);
				}
				
				
				case 315747894:
				{
					return new global::haxe.lang.Closure(this, "getAABB", 315747894);
				}
				
				
				case 1746458341:
				{
					return new global::haxe.lang.Closure(this, "getCirclePenetration", 1746458341);
				}
				
				
				case 993658732:
				{
					return new global::haxe.lang.Closure(this, "versusMovingCircle", 993658732);
				}
				
				
				case 1978319740:
				{
					return new global::haxe.lang.Closure(this, "versusRay", 1978319740);
				}
				
				
				case 1977527197:
				{
					return new global::haxe.lang.Closure(this, "versusBox", 1977527197);
				}
				
				
				case 1718406078:
				{
					return new global::haxe.lang.Closure(this, "versusCircle", 1718406078);
				}
				
				
				case 935107528:
				{
					return new global::haxe.lang.Closure(this, "getClosestPointTo", 935107528);
				}
				
				
				case 334306267:
				{
					return new global::haxe.lang.Closure(this, "getClosestEdgeTo", 334306267);
				}
				
				
				case 460128041:
				{
					return new global::haxe.lang.Closure(this, "computeRadius", 460128041);
				}
				
				
				case 275730911:
				{
					return new global::haxe.lang.Closure(this, "initImmutableFromEntity", 275730911);
				}
				
				
				case 2060450363:
				{
					return new global::haxe.lang.Closure(this, "set_allowMovement", 2060450363);
				}
				
				
				case 1329608654:
				{
					return new global::haxe.lang.Closure(this, "set_collisionExcludes", 1329608654);
				}
				
				
				case 338910400:
				{
					return new global::haxe.lang.Closure(this, "set_collisionIncludes", 338910400);
				}
				
				
				case 1631498410:
				{
					return new global::haxe.lang.Closure(this, "set_collisionGroup", 1631498410);
				}
				
				
				case 1366376836:
				{
					return new global::haxe.lang.Closure(this, "set_maxVelocity", 1366376836);
				}
				
				
				case 828715092:
				{
					return this.movementStamp;
				}
				
				
				case 1393318449:
				{
					return this.collisionStamp;
				}
				
				
				case 1586504586:
				{
					return this.broadphaseStamp;
				}
				
				
				case 1715203268:
				{
					return this.castStamp;
				}
				
				
				case 1529414243:
				{
					return this.manifolds;
				}
				
				
				case 85725987:
				{
					return this.entity;
				}
				
				
				case 149319988:
				{
					return this.trackProximity;
				}
				
				
				case 1358042840:
				{
					return this.allowMovement;
				}
				
				
				case 21765711:
				{
					return this.elasticForceExcludes;
				}
				
				
				case 1178551105:
				{
					return this.elasticForceIncludes;
				}
				
				
				case 2089379563:
				{
					return this.collisionExcludes;
				}
				
				
				case 1098681309:
				{
					return this.collisionIncludes;
				}
				
				
				case 1760927085:
				{
					return this.collisionGroup;
				}
				
				
				case 76853739:
				{
					return this.force;
				}
				
				
				case 348392673:
				{
					return this.maxVelocity;
				}
				
				
				case 519963165:
				{
					return this.velocity;
				}
				
				
				case 1257939113:
				{
					return this.position;
				}
				
				
				case 1292432058:
				{
					return this.type;
				}
				
				
				case 23515:
				{
					return this.id;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only the int and double fields answer here, each widened to double; for example an id of
		/// 7 returns 7.0.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 828715092:
				{
					return this.movementStamp;
				}
				
				
				case 1393318449:
				{
					return this.collisionStamp;
				}
				
				
				case 1586504586:
				{
					return this.broadphaseStamp;
				}
				
				
				case 1715203268:
				{
					return this.castStamp;
				}
				
				
				case 348392673:
				{
					return this.maxVelocity;
				}
				
				
				case 23515:
				{
					return this.id;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Unpacks dynargs by position and calls the matching method; methods that return void
		/// break out of the switch and the call yields null from the final return.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 946786476:
				{
					return this.toString();
				}
				
				
				case 112843575:
				{
					this.hxUnserialize(((global::serialization.Inflater) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 336134320:
				{
					this.hxSerialize(((global::serialization.Deflater) (dynargs[0]) ));
					break;
				}
				
				
				case 315747894:
				{
					this.getAABB(((global::math.Vec2D) (dynargs[0]) ), ((global::math.Vec2D) (dynargs[1]) ));
					break;
				}
				
				
				case 1746458341:
				{
					return this.getCirclePenetration(((global::math.Vec2D) (dynargs[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((global::math.Vec2D) (dynargs[2]) ));
				}
				
				
				case 993658732:
				{
					return this.versusMovingCircle(((global::model.component.space.body.CircleBody) (dynargs[0]) ), ((global::math.Vec2D) (dynargs[1]) ), ((global::math.Vec2D) (dynargs[2]) ));
				}
				
				
				case 1978319740:
				{
					return this.versusRay(((global::math.Vec2D) (dynargs[0]) ), ((global::math.Vec2D) (dynargs[1]) ), ((global::math.Vec2D) (dynargs[2]) ));
				}
				
				
				case 1977527197:
				{
					return this.versusBox(((global::model.component.space.body.BoxBody) (dynargs[0]) ));
				}
				
				
				case 1718406078:
				{
					return this.versusCircle(((global::model.component.space.body.CircleBody) (dynargs[0]) ));
				}
				
				
				case 935107528:
				{
					this.getClosestPointTo(((global::math.Vec2D) (dynargs[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((global::math.Vec2D) (dynargs[2]) ), ((global::math.Vec2D) (dynargs[3]) ));
					break;
				}
				
				
				case 334306267:
				{
					this.getClosestEdgeTo(((global::math.Vec2D) (dynargs[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((global::math.Vec2D) (dynargs[2]) ), ((global::math.Vec2D) (dynargs[3]) ), ((global::math.Vec2D) (dynargs[4]) ));
					break;
				}
				
				
				case 460128041:
				{
					return this.computeRadius();
				}
				
				
				case 275730911:
				{
					this.initImmutableFromEntity(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ));
					break;
				}
				
				
				case 2060450363:
				{
					return this.set_allowMovement(global::haxe.lang.Runtime.toBool(dynargs[0]));
				}
				
				
				// These three setters unbox dynargs[0] straight to long, unlike set_allowMovement
				// and set_maxVelocity, which convert through Runtime.
				case 1329608654:
				{
					return this.set_collisionExcludes(((long) (dynargs[0]) ));
				}
				
				
				case 338910400:
				{
					return this.set_collisionIncludes(((long) (dynargs[0]) ));
				}
				
				
				case 1631498410:
				{
					return this.set_collisionGroup(((long) (dynargs[0]) ));
				}
				
				
				case 1366376836:
				{
					return this.set_maxVelocity(global::haxe.lang.Runtime.toDouble(dynargs[0]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Pushes this class's nineteen field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("movementStamp");
			baseArr.push("collisionStamp");
			baseArr.push("broadphaseStamp");
			baseArr.push("castStamp");
			baseArr.push("manifolds");
			baseArr.push("entity");
			baseArr.push("trackProximity");
			baseArr.push("allowMovement");
			baseArr.push("elasticForceExcludes");
			baseArr.push("elasticForceIncludes");
			baseArr.push("collisionExcludes");
			baseArr.push("collisionIncludes");
			baseArr.push("collisionGroup");
			baseArr.push("force");
			baseArr.push("maxVelocity");
			baseArr.push("velocity");
			baseArr.push("position");
			baseArr.push("type");
			baseArr.push("id");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public override string ToString()
		{
			return this.toString();
		}
		
		
	}
}
