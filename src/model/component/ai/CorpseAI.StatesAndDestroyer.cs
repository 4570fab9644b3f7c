/*
 * Defines three CorpseAI state objects, a component that turns a destroyed corpse into new drone
 * entities, and IgnitionParameters, a holder of fire-damage settings. Each state object runs the
 * base AIComponentState setup and then hands itself to a matching CorpseAI routine that configures
 * that state. CorpseDestroyerComponent caches the owner's PhysicsComponent in
 * initializeSiblingReferences, and both getResourceDependencies and onCorpseDestroyed read that
 * cache, so they must run only after it and before releaseSiblingReferences. When a
 * "_Player_Horde" entity exists in that space, onCorpseDestroyed first splits a capped pool
 * between raising the horde spawner's limit and spawning drones directly. Every class also exposes
 * its fields and methods by integer hash through switch-based accessors used by the haxe.lang
 * runtime.
 */
using System;
using haxe.lang;
using utils;
using model.entity;
using model.component;
using model.component.physics;
using model.component.unitadvancement;
using model.component.gamemap;
using model.component.spawn;
using logging;
using math;
using Type = System.Type;

namespace model.component.ai
{
	/// <summary>
	/// State object for a CorpseAI whose behavior is attached by CorpseAI._state_CorpseAI__Default
	/// while it is being constructed.
	/// </summary>
	public class CorpseAI_state_Default : AIComponentState
	{
		/// <summary>
		/// Leaves the object unconfigured, with no owner or name; in this class only
		/// __hx_createEmpty uses this overload.
		/// </summary>
		public CorpseAI_state_Default( EmptyObject empty ) : base(EmptyObject.EMPTY)
		{
		}
		
		
		public CorpseAI_state_Default( CorpseAI self, string name ) : base(EmptyObject.EMPTY)
		{
			global::model.component.ai.CorpseAI_state_Default.__hx_ctor_model_component_ai_CorpseAI_state_Default(this, self, name);
		}
		
		
		/// <summary>
		/// The base constructor runs first so the named state already exists when the CorpseAI
		/// routine configures it; swapping the two calls would hand CorpseAI a state with no owner
		/// or name.
		/// </summary>
		public static   void __hx_ctor_model_component_ai_CorpseAI_state_Default( global::model.component.ai.CorpseAI_state_Default __temp_me319, global::model.component.ai.CorpseAI self, string name )
		{
			global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me319, self, name);
			global::model.component.ai.CorpseAI._state_CorpseAI__Default(((global::model.component.ai.CorpseAI_state_Default) (__temp_me319) ), ((global::model.component.ai.CorpseAI) (self) ));
		}
		
		[System.Diagnostics.DebuggerHidden]
		public static new object __hx_createEmpty()
		{
			#line default
			return new global::model.component.ai.CorpseAI_state_Default(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Expects arr[0] to be the owning CorpseAI and arr[1] the state name; a non-null arr[0] of
		/// another type makes the explicit cast throw InvalidCastException.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			#line default
			return new global::model.component.ai.CorpseAI_state_Default(((global::model.component.ai.CorpseAI) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
		}
		
		
	}
}
namespace model.component.ai
{
	/// <summary>
	/// State object whose behavior is set up by CorpseAI._state_CorpseAI__Mutating during
	/// construction, following the same two-step pattern as the Default state.
	/// </summary>
	public class CorpseAI_state_Mutating : AIComponentState
	{
		public CorpseAI_state_Mutating( EmptyObject empty ) : base(EmptyObject.EMPTY)
		{
		}
		
		
		public CorpseAI_state_Mutating( CorpseAI self, string name ) : base(EmptyObject.EMPTY)
		{
			global::model.component.ai.CorpseAI_state_Mutating.__hx_ctor_model_component_ai_CorpseAI_state_Mutating(this, self, name);
		}
		
		
		/// <summary>
		/// Base setup must come before the CorpseAI routine, which receives the already named
		/// state.
		/// </summary>
		public static   void __hx_ctor_model_component_ai_CorpseAI_state_Mutating( global::model.component.ai.CorpseAI_state_Mutating __temp_me320, global::model.component.ai.CorpseAI self, string name )
		{
			global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me320, self, name);
			global::model.component.ai.CorpseAI._state_CorpseAI__Mutating(((global::model.component.ai.CorpseAI_state_Mutating) (__temp_me320) ), ((global::model.component.ai.CorpseAI) (self) ));
		}
		
		[System.Diagnostics.DebuggerHidden]
		public static new object __hx_createEmpty()
		{
			#line default
			return new global::model.component.ai.CorpseAI_state_Mutating(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			#line default
			return new global::model.component.ai.CorpseAI_state_Mutating(((global::model.component.ai.CorpseAI) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
		}
		
		
	}
}
namespace model.component.ai
{
	/// <summary>
	/// State object whose behavior is set up by CorpseAI._state_CorpseAI__Reviving during
	/// construction, following the same two-step pattern as the other states.
	/// </summary>
	public class CorpseAI_state_Reviving : AIComponentState
	{
		public CorpseAI_state_Reviving( EmptyObject empty ) : base(EmptyObject.EMPTY)
		{
		}
		
		
		public CorpseAI_state_Reviving( CorpseAI self, string name ) : base(EmptyObject.EMPTY)
		{
			global::model.component.ai.CorpseAI_state_Reviving.__hx_ctor_model_component_ai_CorpseAI_state_Reviving(this, self, name);
		}
		
		
		/// <summary>
		/// Base setup must come before the CorpseAI routine, which receives the already named
		/// state.
		/// </summary>
		public static   void __hx_ctor_model_component_ai_CorpseAI_state_Reviving( global::model.component.ai.CorpseAI_state_Reviving __temp_me321, global::model.component.ai.CorpseAI self, string name )
		{
			global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me321, self, name);
			global::model.component.ai.CorpseAI._state_CorpseAI__Reviving(((global::model.component.ai.CorpseAI_state_Reviving) (__temp_me321) ), ((global::model.component.ai.CorpseAI) (self) ));
		}
		
		[System.Diagnostics.DebuggerHidden]
		public static new object __hx_createEmpty()
		{
			#line default
			return new global::model.component.ai.CorpseAI_state_Reviving(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			#line default
			return new global::model.component.ai.CorpseAI_state_Reviving(((global::model.component.ai.CorpseAI) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
		}
		
		
	}
}
namespace model.component.ai
{
	/// <summary>
	/// Component on an entity with physics that reacts to a corpse being destroyed by spawning
	/// drone templates chosen from the map's horde set, optionally enlarging the player horde's
	/// spawn limit first.
	/// </summary>
	public class CorpseDestroyerComponent : global::model.component.ModelComponent
	{
		public    CorpseDestroyerComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public    CorpseDestroyerComponent() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.component.ai.CorpseDestroyerComponent.__hx_ctor_model_component_ai_CorpseDestroyerComponent(this);
		}
		
		
		/// <summary>
		/// Defaults are assigned before the ModelComponent constructor runs; with them, spawnLevel
		/// is 1 and both per-corpse counts are 0, so a destroyed corpse spawns nothing and raises
		/// no limit until the counts are set.
		/// </summary>
		public static    void __hx_ctor_model_component_ai_CorpseDestroyerComponent( global::model.component.ai.CorpseDestroyerComponent __temp_me322 )
		{
			__temp_me322.mutateParticleOverride = default(string);
			__temp_me322.spawnLevel = 1;
			__temp_me322.spawnItem = default(string);
			__temp_me322.dronesSpawnedPerCorpse = 0;
			__temp_me322.hordeIncreasePerCorpse = 0;
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(((global::model.component.ModelComponent) (__temp_me322) ));
		}
		
		/// <summary>
		/// Version number reported for this type; it is 0 here.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		public static new int ___deflatable_version()
		{
			#line default
			return 0;
		}
		
		
		[System.Diagnostics.DebuggerHidden]
		public static new object __hx_createEmpty()
		{
			#line default
			return new global::model.component.ai.CorpseDestroyerComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Ignores the argument array and builds the component with its default field values.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			#line default
			return new global::model.component.ai.CorpseDestroyerComponent();
		}
		
		
		/// <summary>
		/// Metadata object built in the static constructor; its inner keys are the same integers
		/// the field accessors below switch on for the six instance fields, each mapped to an
		/// object whose two entries are null except for one single-entry object.
		/// </summary>
		public static object __meta__;
		
		static CorpseDestroyerComponent()
		{
			{
				global::haxe.lang.DynamicObject temp_obj443 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
				global::haxe.lang.DynamicObject temp_obj444 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
				global::haxe.lang.DynamicObject temp_obj445 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
				global::haxe.lang.DynamicObject temp_obj446 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
				global::haxe.lang.DynamicObject temp_obj447 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
				global::haxe.lang.DynamicObject temp_obj448 = new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[]{null}, new int[]{}, new double[]{});
				global::haxe.lang.DynamicObject temp_obj449 = new global::haxe.lang.DynamicObject(new int[]{149952427, 453754490, 625658094, 746287433, 1219918973, 1602981464}, new object[]{temp_obj443, temp_obj444, temp_obj445, temp_obj446, temp_obj448, temp_obj447}, new int[]{}, new double[]{});
				global::model.component.ai.CorpseDestroyerComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{temp_obj449}, new int[]{}, new double[]{});
			}
			// HORDE_LIMIT_FACTOR is set to 2 here, so onCorpseDestroyed lets the total horde reach
			// twice the spawner's initial limit.
			global::model.component.ai.CorpseDestroyerComponent.HORDE_LIMIT_FACTOR = 2;
		}
		
		
		/// <summary>
		/// Adds into deps every resource needed by each drone template of the current map's horde
		/// set, using the parameters for spawnLevel. If getDroneTemplateParameters fails, the error
		/// is swallowed and null parameters are passed instead. m_physCom and its space must be
		/// non-null.
		/// </summary>
		public virtual   void getResourceDependencies(global::utils.StringSet deps)
		{
			global::haxe.ds.StringMap max_level_params = default(global::haxe.ds.StringMap);
			global::model.Result _g = this.getDroneTemplateParameters();
			// Result index 0 carries an error message in params[0] and index 1 carries the success
			// value, as the other switches in this class read them.
			switch (_g.index)
			{
				case 0:
				{
					max_level_params = default(global::haxe.ds.StringMap);
					
					break;
				}
			
				
				case 1:
				{
					global::haxe.ds.StringMap _g1 = ((global::haxe.ds.StringMap) (_g.@params[0]) );
					max_level_params = _g1;
					
					break;
				}
			
				
			}
			
			global::model.component.gamemap.GameMapComponent space = default(global::model.component.gamemap.GameMapComponent);
			space = ((global::model.component.gamemap.GameMapComponent) (((object) (this.m_physCom.@space) )) );
			
			int _g2 = 0;
			// ZOMBIE_DRONES is indexed by the map's hordeSetIndex, and each entry is a list of
			// template names converted to strings one by one.
			global::haxe.root.Array<object> _g3 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (model.component.spawn.HordeSpawnerComponent.ZOMBIE_DRONES[space.@hordeSetIndex]) ))) );
			while (( _g2 < _g3.length ))
			{
				string template = global::haxe.lang.Runtime.toString(_g3[_g2]);
				_g2++;
				global::model.entity.ModelEntity.getResourceDependencies(template, max_level_params, deps);
			}
		}
		
		
		/// <summary>
		/// Declares PhysicsComponent as required, which is the sibling initializeSiblingReferences
		/// looks up and caches.
		/// </summary>
		public override   global::haxe.root.Array<object> getRequirements()
		{
			return ((global::haxe.root.Array<object>) (new global::haxe.root.Array<object>(new object[]{typeof(global::model.component.physics.PhysicsComponent)})) );
		}
		
		
		/// <summary>
		/// Spawns up to dronesSpawnedPerCorpse drones at the destroyed corpse. Errors from the
		/// horde lookup or the parameter lookup are returned. Failures of single spawns are only
		/// logged, so the method can return Success with fewer drones spawned than requested.
		/// </summary>
		public virtual   global::model.Result onCorpseDestroyed(global::model.component.ai.CorpseAI corpse)
		{
			global::model.component.gamemap.GameMapComponent otherSpace = default(global::model.component.gamemap.GameMapComponent);
			global::model.component.gamemap.GameMapComponent _g = ((global::model.component.gamemap.GameMapComponent) (((object) (corpse.@physics.@space) )) );
			otherSpace = _g;
			
			// A corpse that is not in any space spawns nothing and counts as success, and the
			// horde is left untouched.
			if (( _g == default(global::model.component.gamemap.GameMapComponent) ))
			{
				return global::model.Nothing.Success;
			}
			
			// numSpawns begins at the configured count and is capped only inside the horde branch;
			// without a horde the full count is spawned.
			int numSpawns = this.dronesSpawnedPerCorpse;
			bool _g1 = false;
			// The horde is looked up in this component's own space, while the drone count and the
			// spawns below use the corpse's space.
			global::model.Result _g2 = this.m_physCom.@space.hasEntityInstanceID(((string) ("_Player_Horde") ));
			switch (_g2.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g2.@params[0]);
					return global::model.Result.Error(((string) (msg) ));
				}
			
				
				case 1:
				{
					bool b = global::haxe.lang.Runtime.toBool(_g2.@params[0]);
					_g1 = b;
					
					break;
				}
			
				
				
			}
			
			if (_g1)
			{
				global::model.entity.ModelEntity horde = default(global::model.entity.ModelEntity);
				global::model.Result _g3 = this.m_physCom.@space.getEntityByInstanceID(((string) ("_Player_Horde") ));
				switch (_g3.index)
				{
					case 0:
					{
						string msg1 = global::haxe.lang.Runtime.toString(_g3.@params[0]);
						return global::model.Result.Error(((string) (msg1) ));
					}
				
					
					case 1:
					{
						global::model.entity.ModelEntity e = ((global::model.entity.ModelEntity) (_g3.@params[0]) );
						horde = e;
						
						break;
					}
				
					
					
				}
				
				global::model.component.spawn.HordeSpawnerComponent horde_spawner = default(global::model.component.spawn.HordeSpawnerComponent);
				System.Type _g4 = typeof(global::model.component.spawn.HordeSpawnerComponent);
				System.Type typeId = _g4;
				global::model.component.spawn.HordeSpawnerComponent _g5 = default(global::model.component.spawn.HordeSpawnerComponent);
				// Reads the spawner from the horde's type map when it is cached there, and
				// otherwise falls back to getComponent_.
				if (horde.@m_componentTypeMap.exists(((System.Type) (typeId) )))
				{
					haxe.lang.Null<object> _g6 = horde.@m_componentTypeMap.get(((System.Type) (typeId) ));
					_g5 = ((global::model.component.spawn.HordeSpawnerComponent) (((global::model.component.ModelComponent) (_g6.@value) )) );
					
				}
				else
				{
					_g5 = ((global::model.component.spawn.HordeSpawnerComponent) (horde.getComponent_<object>(((System.Type) (_g4) ))) );
				}
				
				horde_spawner = ((global::model.component.spawn.HordeSpawnerComponent) (_g5) );
				
				int currLimit = 0;
				// The cap on the whole horde is the spawner's initial limit times
				// HORDE_LIMIT_FACTOR, truncated by the int cast; an initial limit of 10 gives 20.
				double _g7 = ( horde_spawner.getInitialHordeLimit() * global::model.component.ai.CorpseDestroyerComponent.HORDE_LIMIT_FACTOR );
				currLimit = ((int) (_g7) );
				
				// Drones already present in the corpse's space, counted by the "drone" collision
				// group.
				int n = otherSpace.objectsInCollisionGroup(((string) ("drone") )).length;
				int poolRemainder = 0;
				int dronesRemaining = 0;
				int _g8 = currLimit;
				int _g9 = n;
				// Drones the spawner is still allowed to create count against the pool; if
				// hordeLimit is 0 or less, none are counted.
				int _g10 = ( horde_spawner.@hordeLimit > 0 ? ( horde_spawner.@hordeLimit - horde_spawner.@m_numSpawned ) : 0 );
				// Example: a cap of 20, 12 drones present, hordeLimit 8 and m_numSpawned 5 give 20
				// - 12 - 3 = 5; a negative result is clamped to 0 just below.
				dronesRemaining = ( ( _g8 - _g9 ) - _g10 );
				if (( 0 > dronesRemaining ))
				{
					poolRemainder = 0;
				}
				else
				{
					poolRemainder = ((int) (dronesRemaining) );
				}
				
				int increaseHordeLimitBy = 0;
				int _g11 = this.hordeIncreasePerCorpse;
				// The limit raise is min(hordeIncreasePerCorpse, pool); with an increase of 2 and
				// a pool of 5 the limit rises by 2.
				if (( _g11 < poolRemainder ))
				{
					increaseHordeLimitBy = ((int) (_g11) );
				}
				else
				{
					increaseHordeLimitBy = ((int) (poolRemainder) );
				}
				
				horde_spawner.increaseHordeLimit(((int) (increaseHordeLimitBy) ));
				
				global::model.entity.ModelEntity _g12 = corpse.@entity;
				// Appends a "DronesTurnedEvent" to the corpse entity's singly linked event queue,
				// stamped with the entity's updateStamp. When the queue is empty, head and tail
				// both point to the new event. This happens even when the raise is 0.
				global::model.entity.ModelEntityEvent e1 = new global::model.entity.ModelEntityEvent(((string) ("DronesTurnedEvent") ));
				e1.@stamp = _g12.@updateStamp;
				e1.@next = default(global::model.entity.ModelEntityEvent);
				if (( _g12.@m_eventsTail == default(global::model.entity.ModelEntityEvent) ))
				{
					_g12.@m_eventsHead = _g12.@m_eventsTail = e1;
				}
				else
				{
					_g12.@m_eventsTail.@next = e1;
					_g12.@m_eventsTail = e1;
				}
				
				// What the raise used is taken out of the pool, so direct spawns are
				// min(dronesSpawnedPerCorpse, pool - raise); continuing the example, 5 - 2 leaves
				// 3, so a configured count of 4 becomes 3. Raise plus spawns never exceed the
				// pool.
				poolRemainder = ( poolRemainder - increaseHordeLimitBy );
				
				if (( poolRemainder < numSpawns ))
				{
					numSpawns = ((int) (poolRemainder) );
				}
				else
				{
					numSpawns = ((int) (numSpawns) );
				}
				
				
			}
			
			global::haxe.ds.StringMap template_params = default(global::haxe.ds.StringMap);
			// An error here returns before any drone spawns, but the horde limit raise and the
			// queued event have already been applied by this point.
			global::model.Result _g13 = this.getDroneTemplateParameters();
			switch (_g13.index)
			{
				case 0:
				{
					string msg2 = global::haxe.lang.Runtime.toString(_g13.@params[0]);
					return global::model.Result.Error(((string) (msg2) ));
				}
			
				
				case 1:
				{
					global::haxe.ds.StringMap @params = ((global::haxe.ds.StringMap) (_g13.@params[0]) );
					template_params = @params;
					
					break;
				}
			
				
				
			}
			
			int _g14 = 0;
			int _g15 = numSpawns;
			// Runs numSpawns times; a count of 0 or less spawns nothing.
			while (( _g14 < _g15 ))
			{
				int i = _g14++;
				string spawn_template = default(string);
				int i1 = otherSpace.@hordeSetIndex;
				global::haxe.root.Array<object> _g16 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (model.component.spawn.HordeSpawnerComponent.ZOMBIE_DRONES[i1]) ))) );
				int i2 = 0;
				// The template index is random() times the list length, truncated by the int cast;
				// 0.7 with three templates gives 2.1, so index 2.
				double _g17 = ( corpse.@physics.@space.@rng.@random() * ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (model.component.spawn.HordeSpawnerComponent.ZOMBIE_DRONES[i1]) ))) ).length );
				i2 = ((int) (_g17) );
				
				spawn_template = global::haxe.lang.Runtime.toString(_g16[i2]);
				
				global::math.Vec2D spawnPos = default(global::math.Vec2D);
				global::math.Vec2D _g18 = corpse.@physics.@body.@position;
				double _g19 = _g18._x;
				double x = _g19;
				double _g20 = _g18._y;
				double y = _g20;
				global::math.Vec2D _g21 = default(global::math.Vec2D);
				// Lazily creates the shared Vec2D pool, then reuses a pooled vector when one is
				// available and allocates a new one otherwise.
				if (( global::math.Vec2D.@s_pool == default(global::haxe.root.Array<object>) ))
				{
					global::math.Vec2D.@s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				global::haxe.root.Array<object> tmp = global::math.Vec2D.@s_pool;
				if (( tmp.length > 0 ))
				{
					global::math.Vec2D _g22 = ((global::math.Vec2D) (((global::math.Vec2D) (global::math.Vec2D.@s_pool.pop().@value) )) );
					_g22._x = ((double) (x) );
					_g22._y = ((double) (y) );
					_g21 = _g22;
				}
				else
				{
					_g21 = new global::math.Vec2D(((double) (x) ), ((double) (y) ));
				}
				
				global::math.Vec2D _g23 = _g21;
				// The vector is flagged weak and pushed onto the shared s_weaks list, which is
				// also created on first use.
				_g23.@_weak = true;
				
				global::haxe.root.Array<object> tmp1 = default(global::haxe.root.Array<object>);
				if (( global::math.Vec2D.@s_weaks == default(global::haxe.root.Array<object>) ))
				{
					global::math.Vec2D.@s_weaks = new global::haxe.root.Array<object>(new object[]{});
				}
				
				tmp1 = global::math.Vec2D.@s_weaks;
				tmp1.push(((global::math.Vec2D) (_g23) ));
				spawnPos = _g23;
				
				// A single spawn sits exactly on the corpse; with several, each axis is moved by
				// -2 + random() * 4, so a draw of 0.25 shifts that axis by -1.
				if (( numSpawns > 1 ))
				{
					global::math.Vec2D _g24 = spawnPos;
					global::math.Vec2D _g25 = _g24;
					double _g26 = _g24._x;
					double _g27 = ( _g26 + ( -2.0 + ( corpse.@physics.@space.@rng.@random() * 4.0 ) ) );
					_g25._x = ((double) (_g27) );
					double _g28 = _g27;
					
					global::math.Vec2D _g29 = spawnPos;
					global::math.Vec2D _g30 = _g29;
					double _g31 = _g29._y;
					double _g32 = ( _g31 + ( -2.0 + ( corpse.@physics.@space.@rng.@random() * 4.0 ) ) );
					_g30._y = ((double) (_g32) );
					double _g33 = _g32;
					
				}
				
				// Spawns through the corpse with the shared template parameters, no instance id,
				// and the corpse's current rotation.
				global::model.Result spawn_result = corpse.spawnEntity(((string) (spawn_template) ), ((global::haxe.ds.StringMap) (template_params) ), default(string), ((global::math.Vec2D) (spawnPos) ), new global::haxe.lang.Null<double>(corpse.@physics.@m_rotation, true), default(global::haxe.lang.Null<bool>));
				// A failed spawn is logged at ERROR with this method's name and class, and the
				// loop carries on with the next drone.
				switch (spawn_result.index)
				{
					case 0:
					{
						string msg3 = global::haxe.lang.Runtime.toString(spawn_result.@params[0]);
						global::logging.Logging.getLogger(default(string)).log(global::logging.Level.ERROR, ((string) (msg3) ), default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{((string) ("onCorpseDestroyed") ), ((string) ("model.component.ai.CorpseDestroyerComponent") ), ((string) ("CorpseDestroyerComponent.hx") )}, new int[]{1981972957}, new double[]{((double) (84) )}));
						break;
					}
				
					
					case 1:
					{
						break;
					}
				
					
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Looks up the singleton UnitAdvancementComponent of the spawnItem template and returns,
		/// wrapped in Success, its world unit parameters for spawnLevel, passing an empty array as
		/// the second argument. A failed lookup is returned as an Error with the same message.
		/// </summary>
		public virtual   global::model.Result getDroneTemplateParameters()
		{
			global::model.component.unitadvancement.UnitAdvancementComponent unit_advancements = default(global::model.component.unitadvancement.UnitAdvancementComponent);
			global::model.Result _g = model.entity.ModelEntity.getSingletonComponent<object>(((string) (this.spawnItem) ), default(global::haxe.ds.StringMap), ((global::System.Type) (typeof(global::model.component.unitadvancement.UnitAdvancementComponent)) ));
			switch (_g.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return global::model.Result.Error(((string) (msg) ));
				}
			
				
				case 1:
				{
					global::model.component.unitadvancement.UnitAdvancementComponent _g1 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (_g.@params[0]) );
					unit_advancements = _g1;
					
					break;
				}
			
				
				
			}
			
			return global::model.Result.Success(unit_advancements.getWorldUnitParamsForLevel(((int) (this.spawnLevel) ), new global::haxe.root.Array<object>(new object[]{})));
		}
		
		
		/// <summary>
		/// Multiplier on the spawner's initial horde limit that sets the cap on total drones in
		/// onCorpseDestroyed.
		/// </summary>
		public static  int HORDE_LIMIT_FACTOR;
		
		/// <summary>
		/// Largest amount by which one destroyed corpse may raise the horde spawner's limit.
		/// </summary>
		public  int hordeIncreasePerCorpse;
		
		/// <summary>
		/// Drones requested per destroyed corpse before the pool cap is applied.
		/// </summary>
		public  int dronesSpawnedPerCorpse;
		
		/// <summary>
		/// Template name whose UnitAdvancementComponent supplies the drone parameters.
		/// </summary>
		public  string spawnItem;
		
		/// <summary>
		/// Level passed to getWorldUnitParamsForLevel; it is 1 by default.
		/// </summary>
		public  int spawnLevel;
		
		/// <summary>
		/// Only stored and exposed through the reflective accessors in this class.
		/// </summary>
		public  string mutateParticleOverride;
		
		/// <summary>
		/// Cached sibling physics component; it is null before initializeSiblingReferences runs and
		/// after releaseSiblingReferences.
		/// </summary>
		public  global::model.component.physics.PhysicsComponent m_physCom;
		
		/// <summary>
		/// Calls the base first, then resolves the owner's PhysicsComponent through the type map or
		/// getComponent_ and caches it.
		/// </summary>
		public  override   void initializeSiblingReferences()
		{
			base.initializeSiblingReferences();
			global::model.entity.ModelEntity owner = this.entity;
			global::System.Type typeId = typeof(global::model.component.physics.PhysicsComponent);
			global::model.component.physics.PhysicsComponent physCom = default(global::model.component.physics.PhysicsComponent);
			if (owner.@m_componentTypeMap.exists(((global::System.Type) (typeId) )))
			{
				physCom = ((global::model.component.physics.PhysicsComponent) (((global::model.component.ModelComponent) (owner.@m_componentTypeMap.get(((global::System.Type) (typeId) )).@value) )) );
			}
			else
			{
				physCom = ((global::model.component.physics.PhysicsComponent) (owner.getComponent_<object>(((global::System.Type) (typeId) ))) );
			}
			
			this.m_physCom = physCom;
		}
		
		
		/// <summary>
		/// Clears the cache after the base release, so calls that read m_physCom must not run
		/// afterwards.
		/// </summary>
		public  override   void releaseSiblingReferences()
		{
			base.releaseSiblingReferences();
			this.m_physCom = default(global::model.component.physics.PhysicsComponent);
		}
		
		
		/// <summary>
		/// Numeric setter for the three int fields; the double is truncated, so 2.9 stores 2. The
		/// original double is returned rather than the stored value.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 746287433:
				{
					this.spawnLevel = ((int) (value) );
					return value;
				}
			
				
				case 453754490:
				{
					this.dronesSpawnedPerCorpse = ((int) (value) );
					return value;
				}
			
				
				case 149952427:
				{
					this.hordeIncreasePerCorpse = ((int) (value) );
					return value;
				}
			
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			
			}
			
		}
		
		
		/// <summary>
		/// Object setter that converts through Runtime.toInt or Runtime.toString and returns the
		/// value as passed in. Unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1219918973:
				{
					this.m_physCom = ((global::model.component.physics.PhysicsComponent) (value) );
					return value;
				}
			
				
				case 1602981464:
				{
					this.mutateParticleOverride = global::haxe.lang.Runtime.toString(value);
					return value;
				}
			
				
				case 746287433:
				{
					this.spawnLevel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
			
				
				case 625658094:
				{
					this.spawnItem = global::haxe.lang.Runtime.toString(value);
					return value;
				}
			
				
				case 453754490:
				{
					this.dronesSpawnedPerCorpse = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
			
				
				case 149952427:
				{
					this.hordeIncreasePerCorpse = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
			
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			
			}
			
		}
		
		
		/// <summary>
		/// Returns field values, or a Closure bound to this instance for each method hash;
		/// unmatched hashes are passed to the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1219918973:
				{
					return this.m_physCom;
				}
			
				
				case 1602981464:
				{
					return this.mutateParticleOverride;
				}
			
				
				case 746287433:
				{
					return this.spawnLevel;
				}
			
				
				case 625658094:
				{
					return this.spawnItem;
				}
			
				
				case 453754490:
				{
					return this.dronesSpawnedPerCorpse;
				}
			
				
				case 149952427:
				{
					return this.hordeIncreasePerCorpse;
				}
			
				
				case 23229837:
				{
					return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
				}
			
				
				case 1831609670:
				{
					return new global::haxe.lang.Closure(this, "getRequirements", 1831609670);
				}
			
				
				case 1881741662:
				{
					return new global::haxe.lang.Closure(this, "onCorpseDestroyed", 1881741662);
				}
			
				
				case 1318095686:
				{
					return new global::haxe.lang.Closure(this, "getDroneTemplateParameters", 1318095686);
				}
			
				
				case 1910394:
				{
					return new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394);
				}
			
				
				case 310402083:
				{
					return new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083);
				}
			
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			
			}
			
		}
		
		
		/// <summary>
		/// Double getter for the three int fields, so each comes back widened to double.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 746287433:
				{
					return this.spawnLevel;
				}
			
				
				case 453754490:
				{
					return this.dronesSpawnedPerCorpse;
				}
			
				
				case 149952427:
				{
					return this.hordeIncreasePerCorpse;
				}
			
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			
			}
			
		}
		
		
		/// <summary>
		/// getResourceDependencies returns nothing, so its case breaks out and the trailing return
		/// yields null. The two sibling-reference methods go through Runtime.slowCallField.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 23229837:
				{
					this.getResourceDependencies(((global::utils.StringSet) (dynargs[0]) ));
					break;
				}
			
				
				case 1831609670:
				{
					return this.getRequirements();
				}
			
				
				case 1881741662:
				{
					return this.onCorpseDestroyed(((global::model.component.ai.CorpseAI) (dynargs[0]) ));
				}
			
				
				case 1318095686:
				{
					return this.getDroneTemplateParameters();
				}
			
				
				case 1910394:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
			
				
				case 310402083:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
			
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
			
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Pushes this class's field names before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push(((string) ("m_physCom") ));
			baseArr.push(((string) ("mutateParticleOverride") ));
			baseArr.push(((string) ("spawnLevel") ));
			baseArr.push(((string) ("spawnItem") ));
			baseArr.push(((string) ("dronesSpawnedPerCorpse") ));
			baseArr.push(((string) ("hordeIncreasePerCorpse") ));
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
namespace model.component.ai
{
	/// <summary>
	/// Plain holder of the settings for an ignition effect: damage per second, damage type, timing
	/// values, a proc chance, a visual effect name, and the collision groups to include or exclude.
	/// Nothing in this class checks the ranges of these values.
	/// </summary>
	public class IgnitionParameters : haxe.lang.HxObject
	{
		public    IgnitionParameters(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Stores all nine arguments as given.
		/// </summary>
		public    IgnitionParameters(double dps, global::model.component.ai.DamageType damageType, double duration, double timeBeforeSpread, double immunityPeriod, double procChance, string vfxName, global::haxe.root.Array<object> igniteCollisionGroups, global::haxe.root.Array<object> igniteCollisionExcludes)
		{
			global::model.component.ai.IgnitionParameters.__hx_ctor_model_component_ai_IgnitionParameters(this, dps, damageType, duration, timeBeforeSpread, immunityPeriod, procChance, vfxName, igniteCollisionGroups, igniteCollisionExcludes);
		}
		
		
		public static    void __hx_ctor_model_component_ai_IgnitionParameters( global::model.component.ai.IgnitionParameters __temp_me323, double dps, global::model.component.ai.DamageType damageType, double duration, double timeBeforeSpread, double immunityPeriod, double procChance, string vfxName, global::haxe.root.Array<object> igniteCollisionGroups, global::haxe.root.Array<object> igniteCollisionExcludes )
		{
			__temp_me323.dps = dps;
			__temp_me323.damageType = damageType;
			__temp_me323.duration = duration;
			__temp_me323.timeBeforeSpread = timeBeforeSpread;
			__temp_me323.immunityPeriod = immunityPeriod;
			__temp_me323.procChance = procChance;
			__temp_me323.vfxName = vfxName;
			__temp_me323.igniteCollisionGroups = igniteCollisionGroups;
			__temp_me323.igniteCollisionExcludes = igniteCollisionExcludes;
		}
		
		[System.Diagnostics.DebuggerHidden]
		public static object __hx_createEmpty()
		{
			#line default
			return new global::model.component.ai.IgnitionParameters(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Expects the nine constructor arguments in order in arr. arr[1] is unboxed to int before
		/// becoming a DamageType, so anything other than a boxed int there throws
		/// InvalidCastException.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			#line default
			return new global::model.component.ai.IgnitionParameters(global::haxe.lang.Runtime.toDouble(arr[0]), ((global::model.component.ai.DamageType) ((int) (arr[1]) )), global::haxe.lang.Runtime.toDouble(arr[2]), global::haxe.lang.Runtime.toDouble(arr[3]), global::haxe.lang.Runtime.toDouble(arr[4]), global::haxe.lang.Runtime.toDouble(arr[5]), global::haxe.lang.Runtime.toString(arr[6]), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[7]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[8]) ))) ));
		}
		
		
		public double dps;
		public model.component.ai.DamageType damageType;
		public double duration;
		public double timeBeforeSpread;
		public double immunityPeriod;
		public double procChance;
		public string vfxName;
		public haxe.root.Array<object> igniteCollisionGroups;
		public haxe.root.Array<object> igniteCollisionExcludes;
		
		/// <summary>
		/// Double setter covering only the five double fields; other hashes go to the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1573428778:
				{
					this.procChance = ((double) (value) );
					return value;
				}
			
				
				case 392794861:
				{
					this.immunityPeriod = ((double) (value) );
					return value;
				}
			
				
				case 2110647295:
				{
					this.timeBeforeSpread = ((double) (value) );
					return value;
				}
			
				
				case 344854356:
				{
					this.duration = ((double) (value) );
					return value;
				}
			
				
				case 4997991:
				{
					this.dps = ((double) (value) );
					return value;
				}
			
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			
			}
			
		}
		
		
		/// <summary>
		/// damageType is unboxed with an int cast, unlike the other fields, which are converted
		/// through Runtime helpers.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 279668289:
				{
					this.igniteCollisionExcludes = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
			
				
				case 56787004:
				{
					this.igniteCollisionGroups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
			
				
				case 1060750771:
				{
					this.vfxName = global::haxe.lang.Runtime.toString(value);
					return value;
				}
			
				
				case 1573428778:
				{
					this.procChance = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
			
				
				case 392794861:
				{
					this.immunityPeriod = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
			
				
				case 2110647295:
				{
					this.timeBeforeSpread = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
			
				
				case 344854356:
				{
					this.duration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
			
				
				case 885592777:
				{
					this.damageType = ((global::model.component.ai.DamageType) ((int) (value) ));
					return value;
				}
			
				
				case 4997991:
				{
					this.dps = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
			
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			
			}
			
		}
		
		
		/// <summary>
		/// Returns any of the nine fields by hash, and unmatched hashes are passed to the base
		/// class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 279668289:
				{
					return this.igniteCollisionExcludes;
				}
			
				
				case 56787004:
				{
					return this.igniteCollisionGroups;
				}
			
				
				case 1060750771:
				{
					return this.vfxName;
				}
			
				
				case 1573428778:
				{
					return this.procChance;
				}
			
				
				case 392794861:
				{
					return this.immunityPeriod;
				}
			
				
				case 2110647295:
				{
					return this.timeBeforeSpread;
				}
			
				
				case 344854356:
				{
					return this.duration;
				}
			
				
				case 885592777:
				{
					return this.damageType;
				}
			
				
				case 4997991:
				{
					return this.dps;
				}
			
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			
			}
			
		}
		
		
		/// <summary>
		/// Double getter for the five numeric fields.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1573428778:
				{
					return this.procChance;
				}
			
				
				case 392794861:
				{
					return this.immunityPeriod;
				}
			
				
				case 2110647295:
				{
					return this.timeBeforeSpread;
				}
			
				
				case 344854356:
				{
					return this.duration;
				}
			
				
				case 4997991:
				{
					return this.dps;
				}
			
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			
			}
			
		}
		
		
		/// <summary>
		/// Pushes all nine field names before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push(((string) ("igniteCollisionExcludes") ));
			baseArr.push(((string) ("igniteCollisionGroups") ));
			baseArr.push(((string) ("vfxName") ));
			baseArr.push(((string) ("procChance") ));
			baseArr.push(((string) ("immunityPeriod") ));
			baseArr.push(((string) ("timeBeforeSpread") ));
			baseArr.push(((string) ("duration") ));
			baseArr.push(((string) ("damageType") ));
			baseArr.push(((string) ("dps") ));
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
