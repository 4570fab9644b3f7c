/*
 * Connects an entity to a body in a space's simulator. It stores collision group names, sensors
 * and movement flags, writes matching bitmasks to the body, and passes collision and sensor events
 * on to registered listeners. addToSpace creates a body or fetches the existing one, then notifies
 * sensors and listeners. removeFromSpace undoes this and saves the last position and heading.
 * Listener changes go through the event sink, so additions and removals made during a dispatch
 * wait until the outermost dispatch has finished. postUpdate runs one proximity query, and every
 * sensor of the component reads its results.
 */
using model.component.ai;
using model.component.physics;
using model.component.position;
using model.component.property;
using model.component.space;
using model.component.steering;
using model.entity;
using math;
using utils;
using haxe.root;
using System;
using model.component.space.body;

namespace model.component.physics
{

public sealed class PhysicsComponent : ModelComponent, IPositionComponent {

	/// <summary>
	/// A single shared array that is the starting collisionGroups of every instance;
	/// set_collisionGroups replaces this reference with a copy.
	/// </summary>
	public static Array<object> DEFAULT_COLLISION_GROUPS = new Array<object>( new object[] { "default" } );

	public BodyType bodyType;
	public string logicalGrouping;
	public bool drawPhysicsRep;
	public PhysicsShape shape;
	public Array<object> collisionGroups		= DEFAULT_COLLISION_GROUPS;
	public Array<object> collisionIncludes;
	public Array<object> collisionExcludes;
	public Array<object> elasticForceExcludes;
	public Array<object> elasticForceIncludes;
	public bool isBullet;
	public bool allowMovement;
	public bool allowRotation;
	public double elasticity;
	public bool trackProximity;
	public double pathingCost;
	public Vec2D placementPosition;
	public double placementHeading;
	public Array<object> sensors;
	public int sensorStamp;
	public int sensorIndex;
	public Array<object> collisionEventGroups;
	public SpaceComponent space;
	public Vec3D debugColor;
	public double radius;
	/// <summary>
	/// Bitmask form of collisionEventGroups. onCollisionEvent dispatches only for colliders whose
	/// collisionGroup shares at least one bit with it, so the constructor's value of 0 means no
	/// collision events are dispatched.
	/// </summary>
	public long collisionEventGroupBits;

	public AIComponent ai;
	public SteeringComponent steering;
	public Body body;

	/// <summary>
	/// Simulator id of the body, or -1 when no body is registered. addToSpace builds a new body
	/// only when this is -1; otherwise it looks up the existing body by this id.
	/// </summary>
	public int m_bodyId;
	public double m_rotation;
	public EventSink<object, object> m_eventSink;
	/// <summary>
	/// Static scratch array shared by all instances. postUpdate fills it with the proximity query
	/// result and passes it straight to the sensors, so its contents only mean something during
	/// that call.
	/// </summary>
	public static Array<object> s_bodiesInSensors = new Array<object>( new object[0] );

	public PhysicsComponent() : base()
	{
		m_bodyId = -1;
		m_rotation = 0;
		m_eventSink = new EventSink<object, object>( this );
		Array<object> groups = new Array<object>( new object[0] );
		collisionEventGroups = groups.copy();
		collisionEventGroupBits = PhysicsCollisionBits.getMask( groups );
		collisionEventGroupBits = 0;
		collisionIncludes = new Array<object>( new object[] { "*" } );
		collisionExcludes = new Array<object>( new object[0] );
		elasticForceIncludes = new Array<object>( new object[] { "*" } );
		elasticForceExcludes = new Array<object>( new object[0] );
		pathingCost = 1;
		isBullet = false;
		if (body != null)
			body.allowMovement = true;
		allowMovement = true;
		allowRotation = true;
		trackProximity = false;
		if (body is CircleBody) {
			CircleBody circ;
			circ = (CircleBody)body;
			circ.elasticity = 50;
		}
		elasticity = 50;
		radius = 0;
		logicalGrouping = null;
		sensorStamp = -1;
		drawPhysicsRep = false;
		sensors = new Array<object>( new object[0] );
		debugColor = null;
	}

	public override Array<object> getDependencies() {
		return new Array<object>( new object[] { typeof( ModdableComponent ) } );
	}

	public Vec2D get_position() {
		return body.position;
	}

	public double get_mass() {
		return 1;
	}

	public long get_collisionGroupBits() {
		return body.collisionGroup;
	}

	public double get_rotation() {
		return m_rotation;
	}

	/// <summary>
	/// The value is ignored when allowRotation is false. The method returns the rotation actually
	/// stored, so a caller can tell whether the change took effect.
	/// </summary>
	public double set_rotation( double r ) {
		if (allowRotation) {
			m_rotation = r;
		}
		return m_rotation;
	}

	public RNG get_rng() {
		return space.rng;
	}

	public Vec2D get_velocity() {
		return body.velocity;
	}

	/// <summary>
	/// Copies the components into the body's existing velocity vector instead of replacing it, so
	/// code that holds body.velocity sees the new values.
	/// </summary>
	public Vec2D set_velocity( Vec2D v ) {
		body.velocity._x = v._x;
		body.velocity._y = v._y;
		return body.velocity;
	}

	/// <summary>
	/// While a dispatch is running (m_dispatching above zero), the listener is queued instead of
	/// added, and any pending removal of it is cancelled. removeListener does the mirror image, so
	/// if both are called during one dispatch, the later call wins.
	/// </summary>
	public void addListener( IPhysicsCallbacks listener ) {
		if (m_eventSink.m_dispatching == 0) {
			m_eventSink.listeners.push( listener );
		} else {
			m_eventSink.m_toAdd.push( listener );
			m_eventSink.m_toRemove.@remove( listener );
		}
	}

	public void removeListener( IPhysicsCallbacks listener ) {
		if (m_eventSink.m_dispatching == 0) {
			m_eventSink.listeners.@remove( listener );
		} else {
			m_eventSink.m_toRemove.push( listener );
			m_eventSink.m_toAdd.@remove( listener );
		}
	}

	/// <summary>
	/// m_dispatching is a counter, so a callback may start a nested dispatch. Only when the
	/// outermost dispatch returns are the queued additions applied, followed by the queued
	/// removals.
	/// </summary>
	private void dispatch( Action<IPhysicsCallbacks> action ) {
		m_eventSink.m_dispatching++;
		Array<object> listeners = m_eventSink.listeners;
		for (int i = 0; i < listeners.length; i++) {
			action( (IPhysicsCallbacks)listeners[i] );
		}
		m_eventSink.m_dispatching--;
		if (m_eventSink.m_dispatching == 0) {
			while (m_eventSink.m_toAdd.length > 0) {
				m_eventSink.listeners.push( (IPhysicsCallbacks)m_eventSink.m_toAdd.pop().value );
			}
			while (m_eventSink.m_toRemove.length > 0) {
				m_eventSink.listeners.@remove( (IPhysicsCallbacks)m_eventSink.m_toRemove.pop().value );
			}
		}
	}

	/// <summary>
	/// Checks the entity's component type map first and falls back to getComponent_ when the type
	/// has no entry.
	/// </summary>
	private static ModelComponent findComponent( ModelEntity entity, System.Type type ) {
		if (entity.m_componentTypeMap.exists( type )) {
			return (ModelComponent)entity.m_componentTypeMap.@get( type ).value;
		}
		return (ModelComponent)entity.getComponent_<object>( type );
	}

	/// <summary>
	/// True only when the body has every bit of mask; an empty mask gives true. Example: with
	/// collisionGroup 0b0110, mask 0b0100 gives true and mask 0b1100 gives false.
	/// </summary>
	public bool bitwiseInAllCollisionGroups( long mask ) {
		return ( body.collisionGroup & mask ) == mask;
	}

	public bool inAllCollisionGroups( Array<object> groups ) {
		long mask = PhysicsCollisionBits.getMask( groups );
		return ( body.collisionGroup & mask ) == mask;
	}

	/// <summary>
	/// True when the body shares any bit with mask; an empty mask gives false.
	/// </summary>
	public bool bitwiseInCollisionGroups( long mask ) {
		return ( body.collisionGroup & mask ) != 0;
	}

	public bool inCollisionGroups( Array<object> groups ) {
		long mask = PhysicsCollisionBits.getMask( groups );
		return ( body.collisionGroup & mask ) != 0;
	}

	public bool inCollisionGroup( string group ) {
		long cgroup = 0;
		long bits = PhysicsCollisionBits.getBit( group );
		cgroup = body.collisionGroup & bits;
		return cgroup != 0;
	}

	/// <summary>
	/// Calling this while already in a space first removes the component from the old one. Sensors
	/// are activated only after the body and radius are set. Listeners are notified last, once the
	/// body and sensors are ready.
	/// </summary>
	public void addToSpace( SpaceComponent space, Vec2D position, double orientation ) {
		if (this.space != null) {
			removeFromSpace();
		}
		this.space = space;
		// With no registered body, a new one is built from this component and added to the
		// simulator, and the orientation becomes the rotation. Otherwise the body stored under
		// m_bodyId is fetched and pointed back at this component.
		if (m_bodyId == -1) {
			body = Body.initFromEntity(this, position, orientation);
			this.space.simulator.addBody( body );
			m_rotation = orientation;
			m_bodyId = body.id;

		} else {
			body = space.simulator.getBody( m_bodyId );
			body.entity = this;
		}
		radius = body.computeRadius();


		for (int i = 0; i < sensors.length; i++) {
			PhysicsSensor sens = (PhysicsSensor)sensors[i];
			sens.onAddedToSpace();
		}

		// Components with sensors are also registered with the space as dynamic bodies.
		if ( sensors.length > 0 ) {
			this.space.addDynamicBody( this );
		}
		dispatch( entry => entry.onAddedToSpace( this ) );
	}

	/// <summary>
	/// Listeners are notified first, while the body and space are still set. Position and heading
	/// are saved into the placement fields before the body is dropped.
	/// </summary>
	public void removeFromSpace() {
		if ( this.space != null ) {
			dispatch( entry => entry.onRemovedFromSpace( this ) );
			placementPosition = body.position;
			placementHeading = m_rotation;
			bool isWorldSensor = false;
			for (int i = 0; i < sensors.length; i++) {
				PhysicsSensor sens = (PhysicsSensor)sensors[i];
				sens.onRemovedFromSpace();
				isWorldSensor = true;
			}

			// When the space is disposing, the body stays in the simulator and m_bodyId is kept;
			// only the space reference is cleared.
			if (! this.space.disposing ) {
				if ( bodyType != BodyType.Static || isWorldSensor ) {
					this.space.removeDynamicBody( this );
				}
				this.space.simulator.removeBody( body );
				m_bodyId = -1;
			}
			this.space = null;
		}
	}

	/// <summary>
	/// A sensor added while the component is in a space is activated at once; otherwise addToSpace
	/// activates it later.
	/// </summary>
	public PhysicsSensor addSensor( PhysicsSensor sensor ) {
		sensor.m_parent = this;
		this.sensors.push( sensor );
		if (this.space != null) {
			sensor.onAddedToSpace();
		}
		return sensor;
	}

	public void removeSensor( PhysicsSensor sensor ) {
		if (this.space != null) {
			sensor.onRemovedFromSpace();
		}
		sensor.m_parent = null;
		this.sensors.@remove( sensor );
	}

	/// <summary>
	/// Adds to body.force rather than to velocity, so repeated calls add up. Nothing happens when
	/// allowMovement is false.
	/// </summary>
	public void applyImpulse( Vec2D impulse ) {
		if (allowMovement) {
			body.force._x += impulse._x;
			body.force._y += impulse._y;
		}
	}

	/// <summary>
	/// If the base result is case 0, its first parameter becomes the error text. If the entity has
	/// a parent, the component reconnects to the parent's SpaceComponent and to the body stored
	/// under m_bodyId without creating a new body.
	/// </summary>
	public override Result onAwaken()
	{
		Result result = base.onAwaken();
		switch( result.index ) {
			case 0 :
				return Result.Error( haxe.lang.Runtime.toString( result.@params[0] ) );
			default:
				break;
		}
		if (this.entity.parent != null) {
			this.space = (SpaceComponent)findComponent( this.entity.parent, typeof( SpaceComponent ) );
			body = this.space.simulator.getBody( m_bodyId );
			body.entity = this;
		}
		return Nothing.Success;
	}

	/// <summary>
	/// The sensors' masks are ORed so that one query around the body position serves them all. For
	/// example, masks 0b01 and 0b10 give a query mask of 0b11. Each sensor then receives the shared
	/// results and the count.
	/// </summary>
	public void postUpdate( double deltaTime ) {
		if ( this.sensors.length > 0 ) {
			Vec2D pos = body.position;
			long mask = 0;
			for (int i = 0; i < sensors.length; i++) {
				PhysicsSensor sens = (PhysicsSensor)sensors[i];
				mask |= sens.collisionMask;
			}
			int numBodies = this.space.simulator.bodiesInProximity( pos, mask, s_bodiesInSensors );
			for (int i = 0; i < sensors.length; i++) {
				PhysicsSensor sens = (PhysicsSensor)sensors[i];
				sens.update( deltaTime, s_bodiesInSensors, numBodies );
			}
		}
	}

	/// <summary>
	/// Compares the Euclidean distance with a 1e-08 tolerance, so a target at exactly the given
	/// distance still counts despite rounding.
	/// </summary>
	public bool isWithinDistance( PhysicsTarget pos, double distance ) {
		double dist = 0.0;
		Vec2D p1 = body.position;
		Vec2D p2 = PhysicsTargeting.resolve( pos );
		double dif = 0.0;
		double difx = p1._x - p2._x;
		double dify = p1._y - p2._y;
		dif = difx*difx + dify*dify;
		dist = System.Math.Sqrt( dif );
		return ( dist <= distance + 1e-08 );
	}

	/// <summary>
	/// Takes a vector from Vec2D's shared pool, creating the pool on first use, or allocates a new
	/// vector when the pool is empty. The caller pushes it back when done, as isFacingToward does.
	/// </summary>
	private static Vec2D vecFromPool( double x, double y ) {
		if (Vec2D.s_pool == null) {
			Vec2D.s_pool = new Array<object>( new object[0] );
		}
		Vec2D v;
		if (Vec2D.s_pool.length > 0) {
			v = (Vec2D)Vec2D.s_pool.pop().value;
			v._x = x;
			v._y = y;
		} else {
			v = new Vec2D( x, y );
		}
		v._weak = false;
		return v;
	}

	/// <summary>
	/// Computes the angle from the body to the target with Atan2, using 0 when the target is at the
	/// body's own position. The difference from m_rotation is shifted by PI, reduced with floor
	/// division by MathUtils.PI2 and shifted back. The absolute value in degrees is then compared
	/// with rangeDegrees, which is a half-width on either side of the heading.
	/// </summary>
	public bool isFacingToward( PhysicsTarget pos, double rangeDegrees ) {
		Vec2D lookv;
		Vec2D psn = PhysicsTargeting.resolve( pos );

		lookv = vecFromPool( psn._x, psn._y );
		lookv._x -= body.position._x;
		lookv._y -= body.position._y;
		double range = 0.0;
		double dif2 = 0.0;
		double dif = 0.0;
		double ang = 0.0;
		if ( lookv._x == lookv._y && lookv._x == 0 ) {
			ang = 0;
		} else {
			ang = System.Math.Atan2( lookv._y, lookv._x );
		}
		dif2 = ( m_rotation - ang + System.Math.PI ) / MathUtils.PI2;
		int q = (int)System.Math.Floor(dif2);
		dif2 = ( dif2 - q ) * MathUtils.PI2 - System.Math.PI;
		dif = dif2;
		range = dif * MathUtils.TO_DEG;
		range = System.Math.Abs(range);
		Vec2D.s_pool.push( lookv );
		return range <= rangeDegrees;
	}

	/// <summary>
	/// start selects between the collision start and stop callbacks. Colliders outside
	/// collisionEventGroupBits are ignored.
	/// </summary>
	public void onCollisionEvent( bool start, Body collider ) {
		if ( (collider.collisionGroup & collisionEventGroupBits) != 0 ) {
			if ( start ) {
				dispatch( entry => entry.onCollisionStart( this, collider.entity ) );
			} else {
				dispatch( entry => entry.onCollisionStop( this, collider.entity ) );
			}
		}
	}

	public void onObjectEnteredSensor( PhysicsSensor sensor, PhysicsComponent collider ) {
		dispatch( entry => entry.onSensorEntered( this, sensor, collider ) );
	}

	public void onObjectLeftSensor( PhysicsSensor sensor, PhysicsComponent collider ) {
		dispatch( entry => entry.onSensorLeft( this, sensor, collider ) );
	}

	/// <summary>
	/// Stores a copy so that later changes to the caller's array have no effect, and recomputes the
	/// event mask from the groups passed in.
	/// </summary>
	public Array<object> set_collisionEventGroups( Array<object> groups ) {
		collisionEventGroups = groups.copy();
		collisionEventGroupBits = PhysicsCollisionBits.getMask( groups );
		return collisionEventGroups;
	}

	/// <summary>
	/// The space is told about the old and the new groups before collisionGroups is overwritten.
	/// With no body, only the stored names change.
	/// </summary>
	public Array<object> set_collisionGroups( Array<object> groups ) {
		if ( body != null ) {
			long mask = PhysicsCollisionBits.getMask( groups );
			body.collisionGroup = mask;
		}
		if (this.space != null) {
			this.space.onCollisionGroupsUpdated( this, collisionGroups, groups );
		}
		collisionGroups = groups.copy();
		return collisionGroups;
	}

	public Array<object> set_collisionIncludes( Array<object> mask ) {
		if ( body != null ) {
			long bits = PhysicsCollisionBits.getMask( mask );
			body.collisionIncludes = bits;
		}
		collisionIncludes = mask.copy();
		return collisionIncludes;
	}

	public Array<object> set_collisionExcludes( Array<object> mask ) {
		if ( body != null ) {
			long bits = PhysicsCollisionBits.getMask( mask );
			body.collisionExcludes = bits;
		}
		collisionExcludes = mask.copy();
		return collisionExcludes;
	}

	public double set_elasticity( double f ) {
		if ( body is CircleBody ) {
			CircleBody circ = (CircleBody)body;
			circ.elasticity = f;
		}
		elasticity = f;
		return f;
	}

	public bool set_allowMovement( bool b ) {
		if ( body != null ) {
			body.allowMovement = b;
		}
		return allowMovement = b;
	}

	/// <summary>
	/// Moves the body by writing into its existing position vector. A static component or one with
	/// no body gets an error instead.
	/// </summary>
	public Result setFixedPosition( Vec2D pos ) {
		if ( bodyType == BodyType.Static ) {
			return Result.Error( "Cannot call setFixedPosition on a static physics object" );
		}

		if (body == null ) {
			return Result.Error( "Cannot call setFixedPosition on a physics object with no body" );
		}

		body.position._x = pos._x;
		body.position._y = pos._y;

		return Nothing.Success;
	}

	/// <summary>
	/// Leaves the space before the base sleep handling runs.
	/// </summary>
	public override Result onSleep()
	{
		removeFromSpace();
		return base.onSleep();
	}

	/// <summary>
	/// Caches the AI and steering components of the same entity; releaseSiblingReferences clears
	/// them.
	/// </summary>
	public override void initializeSiblingReferences() {
		base.initializeSiblingReferences();
		ai = (AIComponent)findComponent( this.entity, typeof( AIComponent ) );
		steering = (SteeringComponent)findComponent( this.entity, typeof( SteeringComponent ) );
	}

	public override void releaseSiblingReferences() {
		base.releaseSiblingReferences();
		ai = null;
		steering = null;
	}
}

}
