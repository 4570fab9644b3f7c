/*
 * Closure objects used by PhysicalEntityController. Three of them draw editor gizmos, one delays
 * creating a decal, and one records a looping sound from an asynchronous result. Each closure
 * stores what it captured in public fields and does its work when the runtime invokes it: through
 * __hx_invoke0_o when there is no argument, or __hx_invoke1_o when there is one. The two cursor
 * closures share a single-element int array, so together they act as one iterator over a sensor's
 * entity buffer.
 */
using UnityEngine;

/// <summary>
/// The hasNext half of the sensor iterator.
/// </summary>
public class PhysicalEntityController_OnDrawGizmos_289__Fun_0 : global::haxe.lang.Function {
	
	/// <summary>
	/// Single-element array, so this closure and the next closure read and advance the same cursor.
	/// </summary>
	public int[] i;
	
	public global::model.component.physics.PhysicsSensor _g3;
	
	public PhysicalEntityController_OnDrawGizmos_289__Fun_0(int[] i, global::model.component.physics.PhysicsSensor _g3) : base(0, 0) {
		this.i = i;
		this._g3 = _g3;
	}
	
	public override object __hx_invoke0_o() {
		// Returns true until the shared cursor equals the in-range count. With m_numInRange 3 it
		// is true at cursor 0, 1 and 2 and false at 3.
		return !(( i[0] == _g3.m_numInRange ));
	}
	
}

/// <summary>
/// The next half of the sensor iterator.
/// </summary>
public class PhysicalEntityController_OnDrawGizmos_289__Fun : global::haxe.lang.Function {
	
	public int[] i;
	
	public global::model.component.physics.PhysicsSensor _g3;
	
	public PhysicalEntityController_OnDrawGizmos_289__Fun(int[] i, global::model.component.physics.PhysicsSensor _g3) : base(0, 0) {
		this.i = i;
		this._g3 = _g3;
	}
	
	public override object __hx_invoke0_o() {
		// Returns the buffer entry at the cursor, then advances the cursor. Calls alternating with
		// the hasNext closure visit indices 0 to m_numInRange - 1 once each.
		return ((global::model.component.physics.PhysicsComponent)(_g3.m_entityBuf[i[0]++]));
	}
	
}

/// <summary>
/// Draws a sensor's range circle in red. It then draws each in-range entity that has a controller,
/// with a line from this controller to it.
/// </summary>
public class PhysicalEntityController_OnDrawGizmos_286__Fun : global::haxe.lang.Function {
	
	public global::model.component.physics.PhysicsSensor sensor;
	
	public global::haxe.root.PhysicalEntityController _g2;
	
	public PhysicalEntityController_OnDrawGizmos_286__Fun(global::model.component.physics.PhysicsSensor sensor, global::haxe.root.PhysicalEntityController _g2) : base(0, 0) {
		this.sensor = sensor;
		this._g2 = _g2;
	}
	
	public override object __hx_invoke0_o() {
		global::UnityEngine.Gizmos.color = global::UnityEngine.Color.red;
		_g2.drawGizmoFromPhysicsShape(global::model.component.physics.PhysicsShape.Circle(sensor.range, sensor.range), _g2.m_transform.position);
		int[] position = new int[]{0};
		// Anonymous iterator that pairs the two cursor closures with the hashes the loop below
		// uses for hasNext and next. Both closures start at index 0 through the shared position
		// array.
		object it = new global::haxe.lang.DynamicObject(new int[]{407283053, 1224901875}, new object[]{new PhysicalEntityController_OnDrawGizmos_289__Fun_0(position, sensor), new PhysicalEntityController_OnDrawGizmos_289__Fun(position, sensor)}, new int[]{}, new double[]{});
		while(global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(it, "hasNext", 407283053, ((global::haxe.root.Array)(null))))) {
			global::model.component.physics.PhysicsComponent entity = ((global::model.component.physics.PhysicsComponent)(global::haxe.lang.Runtime.callField(it, "next", 1224901875, ((global::haxe.root.Array)(null)))));
			// An entity whose userData holds no entityController is skipped, so nothing is drawn
			// for it.
			global::haxe.root.EntityController go1 = ((global::haxe.root.EntityController)(global::haxe.lang.Runtime.getField(entity.entity.userData, "entityController", 468326815, true)));
			if(go1 != null) {
				global::model.entity.ModelEntity owner = go1.m_entity;
				System.Type componentType = typeof(global::model.component.physics.PhysicsComponent);
				global::model.component.physics.PhysicsComponent body = null;
				// The owner's component type map is checked first. getComponent_ is called only on
				// a miss.
				if(owner.m_componentTypeMap.exists(componentType)) {
					body = ((global::model.component.physics.PhysicsComponent)(owner.m_componentTypeMap.@get(componentType).value));
				}
				else {
					body = ((global::model.component.physics.PhysicsComponent)(owner.getComponent_<object>(componentType)));
				}
				global::UnityEngine.Color color = default(global::UnityEngine.Color);
				{
					bool foundSensedInRange = default(bool);
					bool _g1 = false;
					{
						int _g = 0;
						int count = sensor.m_numInRange;
						// Linear search for an index that holds this entity and whose sensor entry
						// is marked sensed. Finding the entity at an unsensed index does not stop
						// the search.
						while(_g < count) {
							int i1 = _g++;
							global::model.component.physics.PhysicsComponent e = ((global::model.component.physics.PhysicsComponent)(sensor.m_entityBuf[i1]));
							if(e == entity && ((global::model.component.physics._PhysicsSensor.SensorEntry)(sensor.m_sensorBuf[i1])).sensed) {
								_g1 = true;
								break;
							}
						}
					}
					
					foundSensedInRange = _g1;
					// Yellow marks an entity the sensor currently senses. Red marks one that is in
					// the buffer but not sensed.
					if(foundSensedInRange) {
						color = global::UnityEngine.Color.yellow;
					}
					else {
						color = global::UnityEngine.Color.red;
					}
				}
				
				global::UnityEngine.Gizmos.color = color;
				_g2.drawGizmoFromPhysicsShape(body.shape, go1.transform.position);
				global::UnityEngine.Gizmos.DrawLine(_g2.m_transform.position, go1.transform.position);
			}
		}
		
		return null;
	}
	
}

public class PhysicalEntityController_handleEvent_370__Fun : global::haxe.lang.Function {
	
	public global::utils.ResourceDomain resourceDomain;
	
	public string prefab;
	
	public global::UnityEngine.Vector3 origin;
	
	public global::UnityEngine.Vector3 dir;
	
	public PhysicalEntityController_handleEvent_370__Fun(global::utils.ResourceDomain resourceDomain, string prefab, global::UnityEngine.Vector3 origin, global::UnityEngine.Vector3 dir) : base(0, 0) {
		this.resourceDomain = resourceDomain;
		this.prefab = prefab;
		this.origin = origin;
		this.dir = dir;
	}
	
	public override object __hx_invoke0_o() {
		// The loaded-resources check runs when the closure is invoked, not when it is built. A
		// domain with no loaded resources at that moment gets no decal.
		if(resourceDomain.m_loadedResources != null) {
			global::utils.ClientFXUtils.createDecal(prefab, origin, dir, resourceDomain);
		}
		return null;
	}
	
}

public class PhysicalEntityController_handleTrigger_422__Fun : global::haxe.lang.Function {
	
	public global::sound.PlaySoundState[] loopingSound;
	
	public global::haxe.root.PhysicalEntityController _g;
	
	public PhysicalEntityController_handleTrigger_422__Fun(global::sound.PlaySoundState[] loopingSound, global::haxe.root.PhysicalEntityController _g) : base(1, 0) {
		this.loopingSound = loopingSound;
		this._g = _g;
	}
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		// The result arrives in the object slot. When that slot holds the runtime's undefined
		// marker, it is read from the double slot instead.
		global::model.Result result = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result)((object)(__fn_float1))) : ((global::model.Result)(__fn_dyn1)) );
		switch(result.index) {
			case 0:
			{
				break;
			}
			
			case 1:
			{
				// Index 1 stores the first parameter as the sound state in the caller's shared
				// single-element array. Index 0 leaves the slot as it was.
				loopingSound[0] = ((global::sound.PlaySoundState)(result.@params[0]));
				break;
			}
		}
		
		// The push happens whenever the slot is non-null, including when the value was already
		// there before this result.
		if(loopingSound[0] != null) {
			_g.m_refCountLoops.push(loopingSound[0]);
		}
		return null;
	}
	
}
