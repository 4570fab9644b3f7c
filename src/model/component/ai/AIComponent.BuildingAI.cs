/*
 * Runs a building entity through a two-state machine with the states Default and Dead. In Default,
 * the building can publish a potential-field goal whose strength is scent, and it keeps that goal
 * on its body position on each update. It also takes percentage damage from mobs that collide with
 * it, and it switches to Dead once its hitpoints read exactly 0. Entering Dead sends a destroy
 * trigger, spawns the destroyed template, an optional player spawn point and a random number of
 * fleeing citizens, then destroys the entity. getResourceDependencies declares those same
 * templates in advance, and the reflection overrides expose the configurable fields by name hash.
 */
using haxe.lang;
using haxe.root;

namespace model.component.ai
{

/// <summary>
/// Minimal AI component that only runs the ModelComponent construction chain and adds no fields or
/// behaviour.
/// </summary>
public class AIComponent_Base : ModelComponent
{
	/// <summary>
	/// The EmptyObject constructor skips all field setup; __hx_createEmpty uses it to build a blank
	/// instance that is filled in afterwards.
	/// </summary>
	public AIComponent_Base(EmptyObject empty) : base(EmptyObject.EMPTY)
	{
	}

	/// <summary>
	/// The parameterless constructor runs the static __hx_ctor chain, so base-class initialisation
	/// happens in that static method rather than in C# constructor bodies.
	/// </summary>
	public AIComponent_Base() : base(EmptyObject.EMPTY)
	{
		AIComponent_Base.__hx_ctor_model_component_ai_AIComponent_Base(this);
	}
	
	
	public static void __hx_ctor_model_component_ai_AIComponent_Base(AIComponent_Base __temp_me299)
	{
		ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me299);
	}
	
	
	/// <summary>
	/// Reports format version 0 for serialised instances of this class.
	/// </summary>
	public static new int ___deflatable_version()
	{
		return 0;
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new AIComponent_Base(((EmptyObject) (EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Ignores arr and builds a fully initialised instance through the parameterless constructor.
	/// </summary>
	public static new object __hx_create(Array arr)
	{
		return new AIComponent_Base();
	}
}

/// <summary>
/// One-argument filter over field names of the captured AIComponent, answering whether a named
/// field holds a physics reference.
/// </summary>
public class AIComponent_getPhysicsRefPropertiesForEditor_130__Fun : Function
{
	public AIComponent _g;
	
	public AIComponent_getPhysicsRefPropertiesForEditor_130__Fun(AIComponent _g) : base(1, 0)
	{
		this._g = _g;
	}
	
	
	/// <summary>
	/// Returns true only when the named field is not a Function and its value is a PhysicsRefSet or
	/// a PhysicsRef; a method name or any other value type yields false.
	/// </summary>
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		// Dynamic calls pass either a boxed value or a float; when the dynamic slot is undefined,
		// the float is turned into the field name instead.
		string field = ( (((object) (__fn_dyn1) == Runtime.undefined)) ? (Runtime.toString(((object) (__fn_float1)))) : (Runtime.toString(((object) (__fn_dyn1)))) );
		bool isFunction = false;
		// Reflection looks the field up on the captured component each time, so the result follows
		// the component's current values.
		object value = Reflect.field(this._g, field);
		isFunction = ((value is Function));
		bool result = ( (isFunction) ? (false) : (((( ( ((object) (Reflect.field(this._g, field))) is model.component.physics.PhysicsRefSet) ) || ( ((object) (Reflect.field(this._g, field))) is model.component.physics.PhysicsRef)) || false)) );
		return ( (!isFunction) && (result) );
	}
}

/// <summary>
/// One-argument callback that receives a Result; __hx_current is a static slot of the same type.
/// </summary>
public class AIComponent_destroyEntity_358__Fun : Function
{
	new public static AIComponent_destroyEntity_358__Fun __hx_current;
	
	public AIComponent_destroyEntity_358__Fun() : base(1, 0)
	{
		
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		// The argument is taken from the float slot when the dynamic slot is undefined, and is
		// then treated as a Result.
		Result __temp_arg127 = ( (((object) (__fn_dyn1) == Runtime.undefined)) ? (((Result) ((object) (((object) (__fn_float1)))))) : (((Result) (__fn_dyn1))) );
		// Index 0 carries an error message in params[0]; every path through this switch returns
		// null.
		switch (__temp_arg127.index)
		{
			case (int) 0:
			{
				string message = Runtime.toString(__temp_arg127.@params[0]);
				break;
			}
			
			
			default:
			{
				return null;
			}
			
		}
		
		
		return null;
	}
}

/// <summary>
/// State object for AI components, built around an AIComponent and a state name; subclasses fill
/// its startResponses, updates and triggers lists.
/// </summary>
public class AIComponentState : global::statemachine.StateMState
{
	public AIComponentState(EmptyObject empty) : base(EmptyObject.EMPTY)
	{
	}
	
	
	/// <summary>
	/// Takes the owning AIComponent and the state name and passes both to the StateMState
	/// construction chain.
	/// </summary>
	public AIComponentState(model.component.ai.AIComponent stateM, string name) : base(global::haxe.lang.EmptyObject.EMPTY)
	{
		model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(this, stateM, name);
	}
	
	
	public static void __hx_ctor_model_component_ai_AIComponentState(global::model.component.ai.AIComponentState __temp_me307, model.component.ai.AIComponent stateM, string name)
	{
		global::statemachine.StateMState.__hx_ctor_statemachine_StateMState(__temp_me307, stateM, name);
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new global::model.component.ai.AIComponentState(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Rebuilds a state from arr, where arr[0] must be the owning AIComponent and arr[1] is
	/// converted to the state name.
	/// </summary>
	public static new object __hx_create(Array arr)
	{
		return new global::model.component.ai.AIComponentState(((global::model.component.ai.AIComponent) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
	}
	
	
	public void log(string str)
	{
		
	}
	
	
	/// <summary>
	/// Each call returns a new CollisionStart predicate, so every trigger that uses it gets its own
	/// instance.
	/// </summary>
	public virtual global::statemachine.StateMTriggerPredicate<object> collision_start()
	{
		return new global::statemachine.predicates.CollisionStart();
	}
	
	
	public virtual global::statemachine.StateMTriggerPredicate<object> collision_stop()
	{
		return new global::statemachine.predicates.CollisionStop();
	}
	
	
	/// <summary>
	/// Creates a SensorEntered predicate bound to the given sensor; it is cast through object to
	/// fit the generic predicate type.
	/// </summary>
	public virtual global::statemachine.StateMTriggerPredicate<object> sensor_entered(model.component.physics.PhysicsSensor sensor)
	{
		return ((global::statemachine.StateMTriggerPredicate<object>) (((object) (new global::statemachine.predicates.SensorEntered(sensor))) ));
	}
	
	
	public virtual global::statemachine.StateMTriggerPredicate<object> sensor_left(model.component.physics.PhysicsSensor sensor)
	{
		return ((global::statemachine.StateMTriggerPredicate<object>) (((object) (new global::statemachine.predicates.SensorLeft(sensor))) ));
	}
	
	
	/// <summary>
	/// Resolves a method by its name hash into a Closure bound to this state, so dynamic code can
	/// read methods as values; unknown hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 770613100:
			{
				return new global::haxe.lang.Closure(this, "sensor_left", 770613100);
			}
			
			
			case 390762802:
			{
				return new global::haxe.lang.Closure(this, "sensor_entered", 390762802);
			}
			
			
			case 994084399:
			{
				return new global::haxe.lang.Closure(this, "collision_stop", 994084399);
			}
			
			
			case 489309589:
			{
				return new global::haxe.lang.Closure(this, "collision_start", 489309589);
			}
			
			
			case 5395588:
			{
				return new global::haxe.lang.Closure(this, "log", 5395588);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by name hash with dynargs; the predicate methods return their new predicate,
	/// while log returns null after the switch.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		switch (hash)
		{
			case 770613100:
			{
				return this.sensor_left(((model.component.physics.PhysicsSensor) (dynargs[0]) ));
			}
			
			
			case 390762802:
			{
				return this.sensor_entered(((model.component.physics.PhysicsSensor) (dynargs[0]) ));
			}
			
			
			case 994084399:
			{
				return this.collision_stop();
			}
			
			
			case 489309589:
			{
				return this.collision_start();
			}
			
			
			case 5395588:
			{
				this.log(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return null;
	}
}


/// <summary>
/// AI component for a building; the Haxe reflection overrides below let the fields be set by name,
/// for example from entity templates.
/// </summary>
public class BuildingAI : model.component.ai.AIComponent, IResourceDependency, global::continuation.Async
{
	public static object __meta__;
	
	
	/// <summary>
	/// Builds the class metadata, a per-field table keyed by the same hashes that the setters below
	/// use for the fields and the state methods. It also fills FLEEING_HUMANS with three sets of
	/// three citizen template names.
	/// </summary>
	static BuildingAI()
	{
		object minCitizensMeta = new DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
		object maxCitizensMeta = new DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
		object scentMeta = new DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
		object destroyedTemplateMeta = new DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
		object collisionGroupsMeta = new DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
		object spawnPointMeta = new DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
		object hitpointsMeta = new DynamicObject(new int[]{1586834690}, new object[1], new int[0], new double[0]);
		object defaultStateMeta = new DynamicObject(new int[]{67859985}, new object[1], new int[0], new double[0]);
		object deadStateMeta = new DynamicObject(new int[]{67859985}, new object[1], new int[0], new double[0]);
		object fieldsMeta = new DynamicObject(new int[]{228020363, 465842375, 822181668, 1122973123, 1377888862, 1670593925, 1932673265, 2027018587, 2122188640}, new object[]{spawnPointMeta, destroyedTemplateMeta, hitpointsMeta, minCitizensMeta, collisionGroupsMeta, defaultStateMeta, maxCitizensMeta, scentMeta, deadStateMeta}, new int[0], new double[0]);
		model.component.ai.BuildingAI.__meta__ = new DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[0], new double[0]);
		// The outer index is a map's citizenSetIndex. Both getResourceDependencies and the Dead
		// state index this table with it, so the two must agree on which set is used.
		FLEEING_HUMANS = new Array<object>(new object[]{new Array<object>(new object[]{"world_unit_h_citizen_0", "world_unit_h_citizen_6", "world_unit_h_citizen_8"}), new Array<object>(new object[]{"world_unit_h_citizen_1", "world_unit_h_citizen_3", "world_unit_h_citizen_9"}), new Array<object>(new object[]{"world_unit_h_citizen_2", "world_unit_h_citizen_4", "world_unit_h_citizen_7"})});
	}
	
	
	/// <summary>
	/// Fills the Default state: a start response that publishes the scent goal, a per-update step,
	/// and a collision trigger. The trigger is added only when removeUnitCollisionGroups is set,
	/// which is the same condition onAwaken uses to enable collision events.
	/// </summary>
	public static void _state_BuildingAI__Default(model.component.ai.AIComponentState __state, model.component.ai.BuildingAI self)
	{
		__state.startResponses.push(new model.component.ai.BuildingAI__state_BuildingAI__Default_278__Fun(self));
		__state.updates.push(new model.component.ai.BuildingAI__state_BuildingAI__Default_282__Fun(self));
		if (self.removeUnitCollisionGroups != null)
		{
			global::statemachine.StateMTriggerPredicate<object> predicate = __state.collision_start();
			__state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (predicate) ), ((global::haxe.lang.Function) (new model.component.ai.BuildingAI__state_BuildingAI__Default_292__Fun(((global::model.component.ai.BuildingAI) (self) ))) )));
		}
		
	}
	
	
	/// <summary>
	/// The Dead state has only a start response, which tears the building down as soon as the state
	/// is entered.
	/// </summary>
	public static void _state_BuildingAI__Dead(model.component.ai.AIComponentState __state, model.component.ai.BuildingAI self)
	{
		__state.startResponses.push(new model.component.ai.BuildingAI__state_BuildingAI__Dead_278__Fun(self));
	}
	
	
	/// <summary>
	/// Sets the instance defaults (no spawn point, no collision groups) before running the
	/// AIComponent construction chain.
	/// </summary>
	public static void __hx_ctor_model_component_ai_BuildingAI(global::model.component.ai.BuildingAI __temp_me308)
	{
		__temp_me308.shouldBeSpawnPoint = false;
		__temp_me308.removeUnitCollisionGroups = default(Array<object>);
		model.component.ai.AIComponent.__hx_ctor_model_component_ai_AIComponent(__temp_me308);
	}
	
	
	public static Array<object> FLEEING_HUMANS;

	/// <summary>
	/// Lower bound, inclusive, for the number of citizens spawned on death.
	/// </summary>
	public int minCitizensToSpawn;

	/// <summary>
	/// Upper bound, inclusive, for the number of citizens spawned on death; a value of 0 or less
	/// also stops getResourceDependencies from declaring citizen templates.
	/// </summary>
	public int maxCitizensToSpawn;

	/// <summary>
	/// Strength of the potential-field goal; a value above 0 makes the Default state publish a goal
	/// at the building.
	/// </summary>
	public double scent;

	/// <summary>
	/// Template spawned when the building dies; when it is null, no dependency is declared for it.
	/// </summary>
	public string destroyedBuildingTemplate;

	/// <summary>
	/// Collision groups that raise collision events against this building; when it is null, both
	/// event setup and the damage trigger are skipped.
	/// </summary>
	public Array<object> removeUnitCollisionGroups;

	/// <summary>
	/// When true, a zombie_spawnpoint_player entity is declared as a dependency and spawned on
	/// death.
	/// </summary>
	public bool shouldBeSpawnPoint;

	/// <summary>
	/// Cached sibling HitpointsComponent, set by initializeSiblingReferences and cleared by
	/// releaseSiblingReferences; the Default update reads it.
	/// </summary>
	public HitpointsComponent m_hitpoints;

	/// <summary>
	/// ID of the goal added to the map's potential field; it is null while no goal is registered.
	/// </summary>
	public string m_goalID;

	public BuildingAI(EmptyObject empty) : base(EmptyObject.EMPTY)
	{
	}
	
	
	public BuildingAI() : base(EmptyObject.EMPTY)
	{
		global::model.component.ai.BuildingAI.__hx_ctor_model_component_ai_BuildingAI(this);
	}
	
	
	public static new int ___deflatable_version()
	{
		return 0;
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new BuildingAI(((EmptyObject) (EmptyObject.EMPTY) ));
	}
	
	
	public static new object __hx_create(Array arr)
	{
		return new BuildingAI();
	}
	
	
	/// <summary>
	/// After a successful base init, appends a HospitalWidgetEvent to the entity's event list.
	/// </summary>
	public override Result onInit()
	{
		Result __temp_result123 = base.onInit();
		// An error from the base (index 0) is passed on as a new Error with the same message, and
		// init stops there; index 1 means success and processing goes on.
		switch (__temp_result123.index)
		{
			case (int) 0:
			{
				string m = Runtime.toString(__temp_result123.@params[0]);
				return Result.Error(m);
			}
			
			
			case (int) 1:
			{
				Nothing n = ((Nothing) (__temp_result123.@params[0]) );
				Nothing __temp_n124 = n;
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
		
		
		model.entity.ModelEntity entity = this.entity;
		model.entity.ModelEntityEvent ev = new model.component.ai.HospitalWidgetEvent();
		ev.stamp = entity.updateStamp;
		ev.next = default(global::model.entity.ModelEntityEvent);
		// The entity's events form a singly linked list with head and tail pointers. An empty tail
		// means the list is empty, so the new event becomes both head and tail; otherwise it is
		// linked after the tail.
		if (entity.m_eventsTail == default(global::model.entity.ModelEntityEvent))
		{
			entity.m_eventsHead = entity.m_eventsTail = ev;
		}
		else
		{
			entity.m_eventsTail.next = ev;
			entity.m_eventsTail = ev;
		}
		
		return Nothing.Success;
	}
	
	
	/// <summary>
	/// After a successful base awaken, copies removeUnitCollisionGroups onto the physics component
	/// and sets the matching bit mask, so collisions with those groups raise events.
	/// </summary>
	public override Result onAwaken()
	{
		Result __temp_result125 = base.onAwaken();
		switch (__temp_result125.index)
		{
			case (int) 0:
			{
				string m = Runtime.toString(__temp_result125.@params[0]);
				return Result.Error(m);
			}
			
			
			case (int) 1:
			{
				Nothing n = ((Nothing) (__temp_result125.@params[0]) );
				Nothing __temp_n126 = n;
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
		
		
		if (this.removeUnitCollisionGroups != null)
		{
			model.component.physics.PhysicsComponent physics = this.physics;
			Array<object> copy = this.removeUnitCollisionGroups;
			// The physics component gets a copy of the array, while the mask is computed from the
			// component's own array.
			physics.collisionEventGroups = copy.copy();
			physics.collisionEventGroupBits = model.component.physics.PhysicsCollisionBits.getMask(copy);
		}
		
		return Nothing.Success;
	}
	
	
	/// <summary>
	/// Adds every template this building may spawn to deps. It stops at the first failing lookup
	/// and returns that error message.
	/// </summary>
	public override Result getResourceDependencies(utils.StringSet deps)
	{
		Result __temp_result127 = base.getResourceDependencies(deps);
		switch (__temp_result127.index)
		{
			case (int) 0:
			{
				string m = Runtime.toString(__temp_result127.@params[0]);
				return Result.Error(m);
			}
			
			
			case (int) 1:
			{
				Nothing n = ((Nothing) (__temp_result127.@params[0]) );
				Nothing __temp_n128 = n;
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
		
		
		// Checked by reference against null, so a template name of any other value is still looked
		// up.
		if (!object.ReferenceEquals(this.destroyedBuildingTemplate, null))
		{
			Result __temp_result129 = model.entity.ModelEntity.getResourceDependencies(this.destroyedBuildingTemplate, default(string), deps);
			switch (__temp_result129.index)
			{
				case (int) 0:
				{
					string m2 = Runtime.toString(__temp_result129.@params[0]);
					return Result.Error(m2);
				}
				
				
				case (int) 1:
				{
					Nothing n2 = ((Nothing) (__temp_result129.@params[0]) );
					Nothing __temp_n130 = n2;
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		if (this.shouldBeSpawnPoint)
		{
			Result __temp_result131 = model.entity.ModelEntity.getResourceDependencies("zombie_spawnpoint_player", default(string), deps);
			switch (__temp_result131.index)
			{
				case (int) 0:
				{
					string m3 = Runtime.toString(__temp_result131.@params[0]);
					return Result.Error(m3);
				}
				
				
				case (int) 1:
				{
					Nothing n3 = ((Nothing) (__temp_result131.@params[0]) );
					Nothing __temp_n132 = n3;
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		// Citizen templates are declared only when at least one citizen can spawn and physics has
		// a space; only the set chosen by that map's citizenSetIndex is declared.
		if (this.maxCitizensToSpawn > 0)
		{
			model.component.gamemap.GameMapComponent space = default(global::model.component.gamemap.GameMapComponent);
			space = ((model.component.gamemap.GameMapComponent) ((object) (this.physics.space)) );
			if (space != default(global::model.component.gamemap.GameMapComponent))
			{
				int index = 0;
				
				{
					int citizenSetIndex = space.citizenSetIndex;
					// For a citizenSetIndex of 1, this is the second set of three names, and each
					// of them is resolved in turn.
					Array<object> humans = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (model.component.ai.BuildingAI.FLEEING_HUMANS[citizenSetIndex]) ))) );
					while (index < humans.length)
					{
						string item = Runtime.toString(humans[index]);
						++ index;
						Result __temp_result133 = model.entity.ModelEntity.getResourceDependencies(item, default(string), deps);
						switch (__temp_result133.index)
						{
							case (int) 0:
							{
								string m4 = Runtime.toString(__temp_result133.@params[0]);
								return Result.Error(m4);
							}
							
							
							case (int) 1:
							{
								Nothing n4 = ((Nothing) (__temp_result133.@params[0]) );
								Nothing __temp_n134 = n4;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
		
		return Nothing.Success;
	}
	
	
	/// <summary>
	/// Empty hook named after the Default state; dynamic calls by name reach it through
	/// __hx_invokeField.
	/// </summary>
	public virtual void BuildingAI__Default()
	{
		
	}
	
	
	public virtual void BuildingAI__Dead()
	{
		
	}
	
	
	/// <summary>
	/// Before destroying the entity, removes this building's goal from the potential field's goal
	/// list and from its ID map.
	/// </summary>
	public override void destroyEntity()
	{
		if (!object.ReferenceEquals(this.m_goalID, null))
		{
			model.component.gamemap.GameMapComponent space = default(global::model.component.gamemap.GameMapComponent);
			// Assumes physics.space is a GameMapComponent whenever a goal ID exists; the Default
			// start response only sets that ID when it added the goal to such a space.
			space = ((model.component.gamemap.GameMapComponent) ((object) (this.physics.space)) );
			string goalID = this.m_goalID;
			model.component.gamemap.PotentialField potentialField = space.get_potentialField();
			model.component.gamemap.PotentialFieldGoal goal = ((model.component.gamemap.PotentialFieldGoal) (potentialField.m_goalsByID.get(goalID).value) );
			// The goal may already be absent from the map; in that case only the ID is cleared.
			if (goal != default(global::model.component.gamemap.PotentialFieldGoal))
			{
				potentialField.m_goals.remove(goal);
				potentialField.m_goalsByID.remove(goalID);
			}
			
			// Clearing the ID stops the update step from looking up a removed goal, and it makes a
			// second destroyEntity call skip the removal.
			this.m_goalID = default(string);
		}
		
		base.destroyEntity();
	}
	
	
	/// <summary>
	/// Caches the sibling HitpointsComponent after the base has set up its own references. The
	/// entity's type map is tried first, and getComponent_ is the fallback when the type is not
	/// keyed there.
	/// </summary>
	public override void initializeSiblingReferences()
	{
		base.initializeSiblingReferences();
		model.entity.ModelEntity entity = this.entity;
		global::System.Type type = typeof(HitpointsComponent);
		HitpointsComponent hitpoints = null;
		System.Type k = type;
		if (entity.m_componentTypeMap.exists(k))
		{
			hitpoints = ((HitpointsComponent) ((object) ((ModelComponent) (entity.m_componentTypeMap.get(k).value) )) );
		}
		else
		{
			hitpoints = ((HitpointsComponent) (entity.getComponent_<object>(type)) );
		}
		
		this.m_hitpoints = hitpoints;
	}
	
	
	/// <summary>
	/// Clears the cached hitpoints after the base release, so the component no longer refers to its
	/// sibling.
	/// </summary>
	public override void releaseSiblingReferences()
	{
		base.releaseSiblingReferences();
		this.m_hitpoints = default(HitpointsComponent);
	}
	
	
	/// <summary>
	/// Maps the state names used by gotoState to class names; constructing those classes runs the
	/// matching _state_BuildingAI functions that fill in each state.
	/// </summary>
	public override void registerStates()
	{
		base.registerStates();
		this.stateClasses.set("Default", "model.component.ai.BuildingAI_state_Default");
		this.stateClasses.set("Dead", "model.component.ai.BuildingAI_state_Dead");
	}
	
	
	/// <summary>
	/// Float setter by name hash; the citizen counts are truncated to int, so a value of 3.7 stores
	/// 3.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 2027018587:
			{
				this.scent = ((double) (value) );
				return value;
			}
			
			
			case 1932673265:
			{
				this.maxCitizensToSpawn = ((int) (value) );
				return value;
			}
			
			
			case 1122973123:
			{
				this.minCitizensToSpawn = ((int) (value) );
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic setter by name hash. Values are converted with the runtime helpers, and
	/// removeUnitCollisionGroups is cast to an Array of objects; any other hash goes to the base
	/// class.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 564010112:
			{
				this.m_goalID = global::haxe.lang.Runtime.toString(((object) (value) ));
				return value;
			}
			
			
			case 822181668:
			{
				this.m_hitpoints = ((HitpointsComponent) (value) );
				return value;
			}
			
			
			case 228020363:
			{
				this.shouldBeSpawnPoint = global::haxe.lang.Runtime.toBool(value);
				return value;
			}
			
			
			case 1377888862:
			{
				this.removeUnitCollisionGroups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
				return value;
			}
			
			
			case 465842375:
			{
				this.destroyedBuildingTemplate = global::haxe.lang.Runtime.toString(((object) (value) ));
				return value;
			}
			
			
			case 2027018587:
			{
				this.scent = global::haxe.lang.Runtime.toDouble(value);
				return value;
			}
			
			
			case 1932673265:
			{
				this.maxCitizensToSpawn = global::haxe.lang.Runtime.toInt(value);
				return value;
			}
			
			
			case 1122973123:
			{
				this.minCitizensToSpawn = global::haxe.lang.Runtime.toInt(value);
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Getter by name hash: methods come back as closures bound to this instance and fields as
	/// their current values; any other hash goes to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 1279090693:
			{
				return new global::haxe.lang.Closure(this, "registerStates", 1279090693);
			}
			
			
			case 310402083:
			{
				return new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083);
			}
			
			
			case 1910394:
			{
				return new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394);
			}
			
			
			case 1393929149:
			{
				return new global::haxe.lang.Closure(this, "destroyEntity", 1393929149);
			}
			
			
			case 2122188640:
			{
				return new global::haxe.lang.Closure(this, "BuildingAI__Dead", 2122188640);
			}
			
			
			case 1670593925:
			{
				return new global::haxe.lang.Closure(this, "BuildingAI__Default", 1670593925);
			}
			
			
			case 23229837:
			{
				return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
			}
			
			
			case 1835612744:
			{
				return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
			}
			
			
			case 1749369807:
			{
				return new global::haxe.lang.Closure(this, "onInit", 1749369807);
			}
			
			
			case 564010112:
			{
				return this.m_goalID;
			}
			
			
			case 822181668:
			{
				return this.m_hitpoints;
			}
			
			
			case 228020363:
			{
				return this.shouldBeSpawnPoint;
			}
			
			
			case 1377888862:
			{
				return this.removeUnitCollisionGroups;
			}
			
			
			case 465842375:
			{
				return this.destroyedBuildingTemplate;
			}
			
			
			case 2027018587:
			{
				return this.scent;
			}
			
			
			case 1932673265:
			{
				return this.maxCitizensToSpawn;
			}
			
			
			case 1122973123:
			{
				return this.minCitizensToSpawn;
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Float getter for the numeric fields; the int counts are widened to double.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 2027018587:
			{
				return this.scent;
			}
			
			
			case 1932673265:
			{
				return ((double) (this.maxCitizensToSpawn) );
			}
			
			
			case 1122973123:
			{
				return ((double) (this.minCitizensToSpawn) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls methods by name hash. The lifecycle overrides go through Runtime.slowCallField, the
	/// two state hooks are called directly and return null, and any other hash goes to the base
	/// class.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		switch (hash)
		{
			case 1910394:
			case 23229837:
			case 310402083:
			case 1279090693:
			case 1393929149:
			case 1749369807:
			case 1835612744:
			{
				return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
			}
			
			
			case 2122188640:
			{
				this.BuildingAI__Dead();
				break;
			}
			
			
			case 1670593925:
			{
				this.BuildingAI__Default();
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Adds this class's field names first and then lets the base append its own, so the list runs
	/// from the subclass down to the base.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("m_goalID");
		baseArr.push("m_hitpoints");
		baseArr.push("shouldBeSpawnPoint");
		baseArr.push("removeUnitCollisionGroups");
		baseArr.push("destroyedBuildingTemplate");
		baseArr.push("scent");
		baseArr.push("maxCitizensToSpawn");
		baseArr.push("minCitizensToSpawn");
		base.__hx_getFields(baseArr);
	}
}


/// <summary>
/// State class registered for "Default"; its constructor fills itself by calling
/// BuildingAI._state_BuildingAI__Default.
/// </summary>
public class BuildingAI_state_Default : model.component.ai.AIComponentState
{
	public BuildingAI_state_Default(EmptyObject empty) : base(EmptyObject.EMPTY)
	{
	}
	
	
	public BuildingAI_state_Default(model.component.ai.BuildingAI self, string name) : base(global::haxe.lang.EmptyObject.EMPTY)
	{
		model.component.ai.BuildingAI_state_Default.__hx_ctor_model_component_ai_BuildingAI_state_Default(this, self, name);
	}
	
	
	/// <summary>
	/// The base state has to be set up first, because _state_BuildingAI__Default pushes onto the
	/// lists that the base constructor creates.
	/// </summary>
	public static void __hx_ctor_model_component_ai_BuildingAI_state_Default(global::model.component.ai.BuildingAI_state_Default __temp_me312, model.component.ai.BuildingAI self, string name)
	{
		model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me312, self, name);
		model.component.ai.BuildingAI._state_BuildingAI__Default(__temp_me312, self);
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new global::model.component.ai.BuildingAI_state_Default(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static new object __hx_create(Array arr)
	{
		return new global::model.component.ai.BuildingAI_state_Default(((global::model.component.ai.BuildingAI) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
	}
}


/// <summary>
/// State class registered for "Dead"; its constructor adds the death start response through
/// BuildingAI._state_BuildingAI__Dead.
/// </summary>
public class BuildingAI_state_Dead : model.component.ai.AIComponentState
{
	public BuildingAI_state_Dead(EmptyObject empty) : base(EmptyObject.EMPTY)
	{
	}
	
	
	public BuildingAI_state_Dead(model.component.ai.BuildingAI self, string name) : base(global::haxe.lang.EmptyObject.EMPTY)
	{
		model.component.ai.BuildingAI_state_Dead.__hx_ctor_model_component_ai_BuildingAI_state_Dead(this, self, name);
	}
	
	
	public static void __hx_ctor_model_component_ai_BuildingAI_state_Dead(global::model.component.ai.BuildingAI_state_Dead __temp_me311, model.component.ai.BuildingAI self, string name)
	{
		model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me311, self, name);
		model.component.ai.BuildingAI._state_BuildingAI__Dead(__temp_me311, self);
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new global::model.component.ai.BuildingAI_state_Dead(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static new object __hx_create(Array arr)
	{
		return new global::model.component.ai.BuildingAI_state_Dead(((global::model.component.ai.BuildingAI) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
	}
}


/// <summary>
/// Default start response: publishes the building's scent goal when the state is entered.
/// </summary>
public class BuildingAI__state_BuildingAI__Default_278__Fun : Function
{
	public BuildingAI self;
	
	public BuildingAI__state_BuildingAI__Default_278__Fun(BuildingAI self) : base(0, 0)
	{
		this.self = self;
	}
	
	
	public override object __hx_invoke0_o()
	{
		// With a scent of 0 or below, no goal is added and m_goalID stays null, so both the update
		// step and destroyEntity skip goal handling.
		if (this.self.scent > 0)
		{
			model.component.gamemap.GameMapComponent space = default(global::model.component.gamemap.GameMapComponent);
			space = ((model.component.gamemap.GameMapComponent) ((object) (this.self.physics.space)) );
			// The goal starts at the body's position, uses the physics radius and has strength
			// scent; addGoal returns the ID that is stored for later lookup and removal.
			this.self.m_goalID = space.get_potentialField().addGoal(new model.component.gamemap.PotentialFieldGoal(this.self.physics.body.position, this.self.physics.radius, this.self.scent));
		}
		
		return default(object);
	}
}


/// <summary>
/// Default update: keeps the goal on the building's position and watches the hitpoints.
/// </summary>
public class BuildingAI__state_BuildingAI__Default_282__Fun : Function
{
	public BuildingAI self;
	
	public BuildingAI__state_BuildingAI__Default_282__Fun(BuildingAI self) : base(0, 0)
	{
		this.self = self;
	}
	
	
	public override object __hx_invoke0_o()
	{
		if (!object.ReferenceEquals(this.self.m_goalID, null))
		{
			model.component.gamemap.GameMapComponent space = default(global::model.component.gamemap.GameMapComponent);
			space = ((model.component.gamemap.GameMapComponent) ((object) (this.self.physics.space)) );
			global::math.Vec2D bodyPos = this.self.physics.body.position;
			model.component.gamemap.PotentialField potentialField = space.get_potentialField();
			model.component.gamemap.PotentialFieldGoal goal = ((model.component.gamemap.PotentialFieldGoal) (potentialField.m_goalsByID.get(this.self.m_goalID).value) );
			if (goal != null)
			{
				// Writes the coordinates into the goal's own position vector instead of replacing
				// it, so anything that holds that vector sees the move.
				global::math.Vec2D goalPos = goal.position;
				goalPos._x = bodyPos._x;
				goalPos._y = bodyPos._y;
			}
		}
		
		// Only an exact value of 0 switches to Dead. This needs m_hitpoints to have been cached by
		// initializeSiblingReferences.
		if (this.self.m_hitpoints.hitpoints == 0)
		{
			this.self.gotoState("Dead", default(global::haxe.lang.Null<bool>));
		}
		
		return default(object);
	}
}


/// <summary>
/// Default collision trigger: when a mob with a damage percentage touches the building, it applies
/// that damage, removes the mob and queues a damage event on the building.
/// </summary>
public class BuildingAI__state_BuildingAI__Default_292__Fun : Function
{
	public BuildingAI self;
	
	public BuildingAI__state_BuildingAI__Default_292__Fun(BuildingAI self) : base(1, 0)
	{
		this.self = self;
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		// The argument is the other body's PhysicsComponent; its entity is searched for a
		// MobAIComponent, first in the type map and then through getComponent_.
		model.component.physics.PhysicsComponent other = ( (((object) (__fn_dyn1) == Runtime.undefined)) ? (((model.component.physics.PhysicsComponent) ((object) (((object) (__fn_float1)))))) : (((model.component.physics.PhysicsComponent) (__fn_dyn1))) );
		MobAIComponent other_ai = null;
		global::System.Type type = typeof(MobAIComponent);
		model.entity.ModelEntity entity = other.entity;
		MobAIComponent mobAI = null;
		global::System.Type k = type;
		if (entity.m_componentTypeMap.exists(k))
		{
			mobAI = ((MobAIComponent) ((object) ((ModelComponent) (entity.m_componentTypeMap.get(k).value) )) );
		}
		else
		{
			mobAI = ((MobAIComponent) (entity.getComponent_<object>(type)) );
		}
		
		other_ai = mobAI;
		// Colliders without a MobAIComponent, or with an objectivePercentDamage of 0 or less,
		// leave the building unchanged.
		if (other_ai != null && other_ai.objectivePercentDamage > 0)
		{
			HitpointsComponent hitpoints = null;
			global::System.Type type1 = typeof(HitpointsComponent);
			model.entity.ModelEntity entity1 = this.self.entity;
			HitpointsComponent foundHitpoints = null;
			global::System.Type k1 = type1;
			// Hitpoints are looked up again here instead of reading the cached m_hitpoints.
			if (entity1.m_componentTypeMap.exists(k1))
			{
				foundHitpoints = ((HitpointsComponent) ((object) ((ModelComponent) (entity1.m_componentTypeMap.get(k1).value) )) );
			}
			else
			{
				foundHitpoints = ((HitpointsComponent) (entity1.getComponent_<object>(type1)) );
			}
			
			hitpoints = foundHitpoints;
			int damage = default(int);
			// Damage is the percentage of maximum hitpoints rounded up: 0.1 × 250 = 25, and 0.03 ×
			// 250 = 7.5 gives 8.
			double d = global::System.Math.Ceiling(other_ai.objectivePercentDamage * hitpoints.maxHitpoints);
			damage = (int) d;
			hitpoints.takeDamage(damage, other_ai.entity, null, false, default(global::haxe.lang.Null<bool>), DamageType.Normal);
			// The mob's entity is destroyed after it deals its damage, so each mob hits the
			// building at most once.
			other_ai.destroyEntity();
			string ev = default(string);
			// A percentage above 0.05 queues ObjectiveDamageLarge; 0.05 itself or anything below
			// queues ObjectiveDamageSmall.
			if (other_ai.objectivePercentDamage > 0.05)
			{
				ev = "ObjectiveDamageLarge";
			}
			else
			{
				ev = "ObjectiveDamageSmall";
			}
			
			model.entity.ModelEntity entity2 = this.self.entity;
			model.entity.ModelEntityEvent ev1 = new global::model.entity.ModelEntityEvent(ev);
			ev1.stamp = entity2.updateStamp;
			ev1.next = default(global::model.entity.ModelEntityEvent);
			// Appended to the entity's event list in the same way as in onInit.
			if (entity2.m_eventsTail == default(global::model.entity.ModelEntityEvent))
			{
				entity2.m_eventsHead = entity2.m_eventsTail = ev1;
			}
			else
			{
				entity2.m_eventsTail.next = ev1;
				entity2.m_eventsTail = ev1;
			}
			
		}
		
		return default(object);
	}
}


/// <summary>
/// Dead start response: spawns the ruins and citizens, then destroys the building entity.
/// </summary>
public class BuildingAI__state_BuildingAI__Dead_278__Fun : Function
{
	public BuildingAI self;
	
	public BuildingAI__state_BuildingAI__Dead_278__Fun(BuildingAI self) : base(0, 0)
	{
		this.self = self;
	}
	
	
	public override object __hx_invoke0_o()
	{
		this.self.sendTrigger(new Array<object>(new object[]{"destroy"}));
		// Spawns the destroyed template at the building; the returned Result is not checked.
		this.self.spawnEntity(this.self.destroyedBuildingTemplate, default(global::haxe.ds.StringMap), null, null, default(global::haxe.lang.Null<double>), new global::haxe.lang.Null<bool>(false, true));
		if (this.self.shouldBeSpawnPoint)
		{
			this.self.spawnEntity("zombie_spawnpoint_player", default(global::haxe.ds.StringMap), null, null, default(global::haxe.lang.Null<double>), new global::haxe.lang.Null<bool>(false, true));
		}
		
		int citizenSetIndex = default(int);
		// When the space is not a GameMapComponent, the first citizen set (index 0) is used.
		if (( ( ((object) (this.self.physics.space)) is model.component.gamemap.GameMapComponent) ))
		{
			citizenSetIndex = ((model.component.gamemap.GameMapComponent) ((object) (this.self.physics.space)) ).citizenSetIndex;
		}
		else
		{
			citizenSetIndex = 0;
		}
		
		int count = 0;
		int min = this.self.minCitizensToSpawn;
		// The count is min plus the truncated product random() × (max − min + 1). With min 2, max
		// 4 and a random value of 0.5, delta is 3, 1.5 truncates to 1, and 3 citizens spawn.
		int delta = this.self.maxCitizensToSpawn - min + 1;
		int loc = 0;
		double value = this.self.physics.space.rng.random() * delta;
		loc = (int) value;
		count = min + loc;
		for (int index = 0; index < count; ++ index)
		{
			global::math.Vec2D bodyPosition = this.self.physics.body.position;
			double x = bodyPosition._x;
			double y = bodyPosition._y;
			global::math.Vec2D position = null;
			// Takes a Vec2D from the shared pool when one is available and otherwise allocates
			// one, then marks it weak and records it in s_weaks.
			if (global::math.Vec2D.s_pool == null)
			{
				global::math.Vec2D.s_pool = new Array<object>(new object[0]);
			}
			
			Array<object> pool = global::math.Vec2D.s_pool;
			if (pool.length > 0)
			{
				position = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
				position._x = x;
				position._y = y;
			}
			else
			{
				position = new global::math.Vec2D(x, y);
			}
			
			position._weak = true;
			if (global::math.Vec2D.s_weaks == null)
			{
				global::math.Vec2D.s_weaks = new Array<object>(new object[0]);
			}
			
			global::math.Vec2D.s_weaks.push(position);
			// Each axis gets an offset of −3 + random() × 6; a random value of 0.25 gives −1.5.
			position._x = position._x + ( -3 + this.self.physics.space.rng.random() * 6 );
			position._y = position._y + ( -3 + this.self.physics.space.rng.random() * 6 );
			Array<object> fleeingHumans = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (model.component.ai.BuildingAI.FLEEING_HUMANS[citizenSetIndex]) ))) );
			int humanIndex = 0;
			// Picks a template from the chosen set by truncating random() × length; with three
			// names, a random value of 0.7 gives 2.1, which is index 2.
			double value1 = this.self.physics.space.rng.random() * fleeingHumans.length;
			humanIndex = (int) value1;
			Result __temp_odecl189 = this.self.spawnEntity(global::haxe.lang.Runtime.toString(((object) (fleeingHumans[humanIndex]) )), default(global::haxe.ds.StringMap), null, position, default(global::haxe.lang.Null<double>), new global::haxe.lang.Null<bool>(false, true));
			switch (__temp_odecl189.index)
			{
				// A failed spawn is logged as a warning that includes the error text, and the loop
				// goes on with the next citizen.
				case (int) 0:
				{
					string e = Runtime.toString(__temp_odecl189.@params[0]);
					string message = global::haxe.lang.Runtime.concat("Error creating human: ", e);
					object data = default(object);
					global::logging.Logging.getLogger(default(string)).log(global::logging.Level.WARNING, message, data, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"_state_BuildingAI__Dead", "model.component.ai.BuildingAI", "BuildingAI.hx"}, new int[]{1981972957}, new double[]{152}));
					break;
				}
				
				
				case (int) 1:
				{
					model.entity.ModelEntity human = ((model.entity.ModelEntity) (__temp_odecl189.@params[0]) );
					model.component.ai.AIComponent aiComponent = null;
					global::System.Type type = typeof(global::model.component.ai.AIComponent);
					model.component.ai.AIComponent foundAI = null;
					System.Type k = type;
					if (human.m_componentTypeMap.exists(k))
					{
						foundAI = ((model.component.ai.AIComponent) ((object) ((ModelComponent) (human.m_componentTypeMap.get(k).value) )) );
					}
					else
					{
						foundAI = ((model.component.ai.AIComponent) (human.getComponent_<object>(type)) );
					}
					
					aiComponent = foundAI;
					// A spawned human that has an AIComponent receives a "scare" signal with this
					// building as its source.
					if (aiComponent != null)
					{
						aiComponent.postEvent(new global::statemachine.StateMSignalEvent("scare", ((object) (this.self) ), default(object)));
					}
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		
		// Destroying the entity last also removes the scent goal through the destroyEntity
		// override.
		this.self.destroyEntity();
		return default(object);
	}
}


/// <summary>
/// Event appended to a building's entity event list by onInit.
/// </summary>
public sealed class HospitalWidgetEvent : global::model.entity.ModelEntityEvent
{
	public HospitalWidgetEvent(EmptyObject empty) : base(EmptyObject.EMPTY)
	{
	}
	
	
	public HospitalWidgetEvent() : base(global::haxe.lang.EmptyObject.EMPTY)
	{
		global::model.component.ai.HospitalWidgetEvent.__hx_ctor_model_component_ai_HospitalWidgetEvent(this);
	}
	
	
	public static void __hx_ctor_model_component_ai_HospitalWidgetEvent(global::model.component.ai.HospitalWidgetEvent __temp_me310)
	{
		// The event's name is the fixed string "HospitalWidgetEvent".
		model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me310, "HospitalWidgetEvent");
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new global::model.component.ai.HospitalWidgetEvent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static new object __hx_create(Array arr)
	{
		return new global::model.component.ai.HospitalWidgetEvent();
	}
}


}
