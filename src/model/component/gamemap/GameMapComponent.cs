/*
 * Defines a map component that sits on top of a space component and turns a level description
 * (placed entities, squads, lighting, music, timers) into live entities, then watches them during
 * play. Setup runs in a fixed order: onInit starts the intro timer, picks random horde and citizen
 * sets and builds border walls, and populateMap then creates the placed entities, groups them into
 * squads and counts the starting buildings. During play onUpdate advances a lazily created
 * potential field and both timers, addEntity queues quest events, and onHitpointsEvent forwards
 * damage to the mission scoring component. The __hx_* members give name-based get, set and invoke
 * access to the same fields and methods.
 */
using System;
using haxe.root;

namespace model.component.gamemap
{
	/// <summary>
	/// A map is a space component, so the simulator, the physics bounds and the map size used below
	/// all come from the base class.
	/// </summary>
	public class GameMapComponent : model.component.space.SpaceComponent
	{
		/// <summary>
		/// Builds the static metadata object and the list of lighting scenes before any instance
		/// exists.
		/// </summary>
		static GameMapComponent()
		{
			// Filled in below once all of the inner metadata entries exist.
			object __temp_meta7 = null;
			object __temp_meta8 = new haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{});
			object __temp_meta9 = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object __temp_meta10 = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
			object __temp_meta11 = new haxe.lang.DynamicObject(new int[]{122191782, 510570400, 742910010}, new object[3], new int[]{}, new double[]{});
			object __temp_meta12 = new haxe.lang.DynamicObject(new int[]{122191782, 510570400, 742910010}, new object[3], new int[]{}, new double[]{});
			object __temp_meta13 = new haxe.lang.DynamicObject(new int[]{122191782, 510570400, 742910010}, new object[3], new int[]{}, new double[]{});
			object __temp_meta14 = new haxe.lang.DynamicObject(new int[]{122191782, 510570400, 742910010}, new object[3], new int[]{}, new double[]{});
			object __temp_meta15 = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object __temp_meta16 = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object __temp_meta17 = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object __temp_meta18 = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			// The outer metadata object is keyed by the same hashes that the field accessors below
			// use for eleven of the fields, such as lightingScene, placedEntities and
			// placedSquads; every value array holds only nulls.
			__temp_meta7 = new haxe.lang.DynamicObject(new int[]{8757216, 143331614, 274387109, 422142598, 644507801, 656348130, 791596665, 900744680, 1420594382, 1815264839, 1844973078}, new object[]{__temp_meta17, __temp_meta11, __temp_meta10, __temp_meta14, __temp_meta16, __temp_meta18, __temp_meta15, __temp_meta13, __temp_meta8, __temp_meta9, __temp_meta12}, new int[]{}, new double[]{});
			global::model.component.gamemap.GameMapComponent.__meta__ = new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_meta7}, new int[]{}, new double[]{});
			// The accepted values for lightingScene; validate rejects any scene name that is not
			// in this list, and the exact case matters because the comparison is ordinal.
			global::model.component.gamemap.GameMapComponent.LIGHTING_SCENES = new global::haxe.root.Array<object>(new object[]{"Default", "Nightime1", "Nightime2", "Overcast1", "Overcast2", "Sunset1", "Sunset2", "Superdry1", "Superdry2"});
		}
		
		
		/// <summary>
		/// Runs only the base constructor and skips the field defaults; __hx_createEmpty uses it so
		/// that a caller can fill the fields in afterwards.
		/// </summary>
		public GameMapComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// The normal constructor, which applies every field default through the static initializer
		/// below.
		/// </summary>
		public GameMapComponent() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.component.gamemap.GameMapComponent.__hx_ctor_model_component_gamemap_GameMapComponent(this);
		}
		
		
		/// <summary>
		/// Sets the defaults on the instance it is given. The first four fields are assigned before
		/// the base initializer runs and the rest after it. Because introTime starts at -1, onInit
		/// does not start the intro timer unless a level sets a positive value.
		/// </summary>
		public static void __hx_ctor_model_component_gamemap_GameMapComponent(global::model.component.gamemap.GameMapComponent __temp_me470)
		{
			__temp_me470.teamItemIDs = new global::haxe.root.Array<object>(new object[]{});
			// The default number of offense waves; a level can override it through the field
			// setters.
			__temp_me470.numOffenseWavesOverride = 3;
			__temp_me470.introTime = -1;
			// The default limit that startGameTimer passes to gameTimer.
			__temp_me470.missionTime = 180;
			global::model.component.space.SpaceComponent.__hx_ctor_model_component_space_SpaceComponent(__temp_me470);
			__temp_me470.gameTimer = new global::utils.Timer();
			__temp_me470.introTimer = new global::utils.Timer();
			// Stays at zero until populateMap counts the buildings.
			__temp_me470.numStartingBuildings = 0;
			// A value that appears in LIGHTING_SCENES, so a component with default settings passes
			// the scene check in validate.
			__temp_me470.lightingScene = "Default";
		}
		
		
		/// <summary>
		/// Always returns 0.
		/// </summary>
		public static int ___deflatable_version()
		{
			return 0;
		}
		
		
		/// <summary>
		/// Returns an instance whose fields were never given their defaults: the timers and
		/// teamItemIDs are null until something assigns them.
		/// </summary>
		public static object __hx_createEmpty()
		{
			return new global::model.component.gamemap.GameMapComponent(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Ignores arr and returns a fully initialized instance.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.gamemap.GameMapComponent();
		}
		
		
		public static object __meta__;
		
		/// <summary>
		/// Filled in once by the static constructor.
		/// </summary>
		public static global::haxe.root.Array<object> LIGHTING_SCENES;
		
		/// <summary>
		/// Created on first use by get_potentialField; read it through that getter, because code
		/// that reads this field directly sees null until the first call.
		/// </summary>
		public global::model.component.gamemap.PotentialField m_potentialField;
		
		public string roadAtlasReplacement;
		
		public string music;
		
		/// <summary>
		/// Holds EntityCreationInfo records. populateMap consumes them and then sets this field to
		/// null, so a second call does not create the entities again.
		/// </summary>
		public global::haxe.root.Array<object> placedEntities;
		
		/// <summary>
		/// Each element is an array of indices into placedEntities that belong to one squad;
		/// validate checks that every index is in range and that no index appears twice.
		/// </summary>
		public global::haxe.root.Array<object> placedSquads;
		
		public global::haxe.root.Array<object> placedDecorEncounters;
		
		public global::haxe.root.Array<object> placedDecorations;
		
		/// <summary>
		/// Used as the gameTimer limit, and getGameTimeLeft returns it while that timer has not
		/// started.
		/// </summary>
		public int missionTime;
		
		/// <summary>
		/// The intro timer starts in onInit only when this is above zero; getIntroTimeLeft returns
		/// it unchanged, including -1, until the timer runs.
		/// </summary>
		public int introTime;
		
		public string lightingScene;
		
		public int numOffenseWavesOverride;
		
		/// <summary>
		/// A random index into HordeSpawnerComponent.ZOMBIE_DRONES, chosen in onInit.
		/// </summary>
		public int hordeSetIndex;
		
		/// <summary>
		/// A random index into BuildingAI.FLEEING_HUMANS, chosen in onInit.
		/// </summary>
		public int citizenSetIndex;
		
		/// <summary>
		/// The number of bodies in the "human_building" collision group, counted at the end of
		/// populateMap.
		/// </summary>
		public int numStartingBuildings;
		
		/// <summary>
		/// Set by populateMap; addEntity reads it to decide whether to queue the drone quest event.
		/// </summary>
		public global::model.Faction playerFaction;
		
		public global::utils.Timer gameTimer;
		
		public global::utils.Timer introTimer;
		
		public global::haxe.root.Array<object> teamItemIDs;
		
		/// <summary>
		/// Builds the potential field on the first call and returns the same instance on every
		/// later call.
		/// </summary>
		public virtual global::model.component.gamemap.PotentialField get_potentialField()
		{
			if (this.m_potentialField == null)
			{
				// The field is given the "mob_obstacle" collision group in its first list and the
				// "human_building" group in its second and third lists.
				this.m_potentialField = new global::model.component.gamemap.PotentialField(new global::haxe.root.Array<object>(new object[]{"mob_obstacle"}), new global::haxe.root.Array<object>(new object[]{"human_building"}), new global::haxe.root.Array<object>(new object[]{"human_building"}));
				// Initialization receives this map, so the field is tied to this space's geometry.
				this.m_potentialField.initialize(this);
			}
			
			return this.m_potentialField;
		}
		
		
		/// <summary>
		/// Returns null when the map data is consistent, otherwise a one-line error message. It
		/// checks the lighting scene first and then the squad indices, and it stops at the first
		/// problem it finds.
		/// </summary>
		public virtual string validate()
		{
			global::haxe.root.Array<object> scenes = global::model.component.gamemap.GameMapComponent.LIGHTING_SCENES;
			string scene = this.lightingScene;
			// Linear search for lightingScene in LIGHTING_SCENES; a null lightingScene matches
			// nothing.
			int _g = scenes.length;
			bool _WeakSceneFound = default(bool);
			int _g1 = 0;
			while (_g1 < _g)
			{
				int i = _g1++;
				if (string.Equals(global::haxe.lang.Runtime.toString(scenes[i]), scene))
				{
					_WeakSceneFound = true;
					break;
				}
				
			}
			
			bool sceneFound = _WeakSceneFound;
			// For example, a lightingScene of "Sunset3" yields "No lighting scene Sunset3".
			if (! (sceneFound))
			{
				return global::haxe.lang.Runtime.concat("No lighting scene ", this.lightingScene);
			}
			
			// Squads are checked only when at least one is defined; a null or empty placedSquads
			// skips the rest of the method.
			if (( this.placedSquads != null && this.placedSquads.length > 0 ))
			{
				// Squad indices point into placedEntities, so squads without entities are an
				// error.
				if (this.placedEntities == null)
				{
					return "placedSquads defined, but not placedEntities";
				}
				
				global::utils._DynamicBitset._DynamicBitset _g2 = null;
				// One bit for each placed entity, all cleared at the start; a bit is set once an
				// index has been used by any squad.
				global::utils._DynamicBitset._DynamicBitset _g3 = new global::utils._DynamicBitset._DynamicBitset(this.placedEntities.length);
				_g2 = _g3;
				global::utils._DynamicBitset._DynamicBitset _g4 = _g2.setAllZero();
				global::utils._DynamicBitset._DynamicBitset entityUsedMask = _g4;
				int _g5 = 0;
				global::haxe.root.Array<object> _g6 = this.placedSquads;
				// Walks every index of every squad, so an entity that appears in two different
				// squads is reported just like one that repeats within a single squad.
				while (_g5 < _g6.length)
				{
					global::haxe.root.Array<int> squadIndices = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (_g6[_g5])))) );
					 ++ _g5;
					int _g11 = 0;
					while (_g11 < squadIndices.length)
					{
						int entityIdx = squadIndices[_g11];
						 ++ _g11;
						// The range check runs before the bit lookup, so the word index below
						// never goes past the bitset.
						if (( entityIdx < 0 || entityIdx >= this.placedEntities.length ))
						{
							return global::haxe.lang.Runtime.concat("invalid squad index ", global::haxe.lang.Runtime.toString(((object) (entityIdx) )));
						}
						
						bool _hx_tmp;
						// Word and bit for the index: for entityIdx 37 the word is 37>>5 = 1 and
						// the bit is 37 - 32 = 5.
						int _g21 = entityIdx >> 5;
						int _g31 = entityIdx - ( _g21 << 5 );
						_hx_tmp = ! (( (_g2.m_words[_g21] & (1 << _g31)) == 0 ));
						if (_hx_tmp)
						{
							// For example, squads [[0,1],[1,2]] fail here with "squad index
							// repeated: 1".
							return global::haxe.lang.Runtime.concat("squad index repeated: ", global::haxe.lang.Runtime.toString(((object) (entityIdx) )));
						}
						
						int _g22 = entityIdx >> 5;
						int _g32 = entityIdx - ( _g22 << 5 );
						int _g41 = _g22;
						// Marks this entity as used by a squad.
						_g2.m_words[_g41] |= ( 1 << _g32 );
					}
					
				}
				
			}
			
			return default(string);
		}
		
		
		/// <summary>
		/// Declares that a map needs a mission scoring component; onHitpointsEvent forwards events
		/// to that component.
		/// </summary>
		public override global::haxe.root.Array<object> getRequirements()
		{
			return new global::haxe.root.Array<object>(new object[]{typeof(global::model.component.mission.IMissionScoringComponent)});
		}
		
		
		/// <summary>
		/// Adds to deps every resource the map may load. The base dependencies come first, then
		/// those of the "Human_Squad" template that initSquad can create, then the road atlas if
		/// the map names one. The first error stops the method and is passed back.
		/// </summary>
		public override global::model.Result getResourceDependencies(global::utils.StringSet deps)
		{
			global::model.Result _g = base.getResourceDependencies(deps);
			// Result case 0 holds an error message and case 1 holds a success value; this pattern
			// repeats wherever a Result is unpacked in this class.
			switch (_g.index)
			{
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					global::model.Nothing r = ((global::model.Nothing) (_g.@params[0]) );
					global::model.Nothing _g1 = r;
					break;
				}
				
			}
			
			// Needed because initSquad creates "Human_Squad" entities at run time; they are not
			// listed in placedEntities.
			global::model.Result _g2 = global::model.entity.ModelEntity.getResourceDependencies("Human_Squad", default(global::haxe.root.Array<object>), deps);
			switch (_g2.index)
			{
				case 0:
				{
					string error1 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
					return global::model.Result.Error(error1);
				}
				
				
				case 1:
				{
					global::model.Nothing r1 = ((global::model.Nothing) (_g2.@params[0]) );
					global::model.Nothing _g3 = r1;
					break;
				}
				
			}
			
			// Skipped entirely when roadAtlasReplacement is null.
			if (! (global::haxe.lang.Runtime.eq(this.roadAtlasReplacement, default(object))))
			{
				string basename = default(string);
				// Creates the client system singleton if this is the first use.
				if (model.system.ClientSystem.m_instance == null)
				{
					model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
				}
				
				global::model.system.ClientSystem _g4 = model.system.ClientSystem.m_instance;
				// Chooses the variant of the atlas to load: with retina assets the name is used as
				// it is, otherwise "_low" is appended, so "roads" becomes "roads_low".
				bool _g5 = _g4.usingRetinaAssets();
				if (_g5)
				{
					basename = this.roadAtlasReplacement;
				}
				else
				{
					basename = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, this.roadAtlasReplacement), "_low");
				}
				
				// Adds the name to the set through its fields; m_count rises only when the name is
				// new, so repeated names are counted once.
				if (! (deps.m_map.exists(basename)))
				{
					deps.m_count++;
					deps.m_map.@set(basename, 0);
				}
				
			}
			
			global::model.Nothing __temp_retval649 = global::model.Nothing.Success;
			return __temp_retval649;
		}
		
		
		/// <summary>
		/// Runs the base initialization first and returns its error if it fails. It then starts the
		/// intro timer, picks the random sets and builds the map borders.
		/// </summary>
		public override global::model.Result onInit()
		{
			global::model.Result _g = base.onInit();
			switch (_g.index)
			{
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					global::model.Nothing r = ((global::model.Nothing) (_g.@params[0]) );
					global::model.Nothing _g1 = r;
					break;
				}
				
			}
			
			// The default introTime of -1, or zero, leaves the intro timer stopped, and
			// getIntroTimeLeft then reports introTime itself.
			if (this.introTime > 0)
			{
				this.introTimer.start(new global::haxe.lang.Null<double>(this.introTime, true));
			}
			
			// Std.random(n) returns an integer from 0 to n-1, so the stored index always falls
			// inside the current ZOMBIE_DRONES list.
			this.hordeSetIndex = ((int) (global::haxe.root.Std.random(((global::model.component.spawn.HordeSpawnerComponent.ZOMBIE_DRONES).length))) );
			this.citizenSetIndex = ((int) (global::haxe.root.Std.random(((global::model.component.ai.BuildingAI.FLEEING_HUMANS).length))) );
			// Adds the border walls to the simulator.
			this.initializeMap();
			global::model.Nothing __temp_retval620 = global::model.Nothing.Success;
			return __temp_retval620;
		}
		
		
		/// <summary>
		/// After the base resets the space, the borders are built again, because the previous walls
		/// were part of the space that was reset.
		/// </summary>
		public override void reinitializeSpace()
		{
			base.reinitializeSpace();
			this.initializeMap();
		}
		
		
		/// <summary>
		/// Currently does nothing except add the four border walls.
		/// </summary>
		public virtual void initializeMap()
		{
			this.createMapBorders();
		}
		
		
		/// <summary>
		/// Creates the placed entities and squads for the given player faction and stores that
		/// faction for addEntity. It returns the first error it meets. On success the placed lists
		/// have been cleared and numStartingBuildings has been set.
		/// </summary>
		public virtual global::model.Result populateMap(global::model.Faction playerFaction)
		{
			// Stored first, so that addEntity calls made while entities are being created already
			// see the faction.
			this.playerFaction = playerFaction;
			if (this.placedEntities != null)
			{
				global::haxe.root.Array<object> entities = null;
				// entities is indexed like placedEntities; a slot stays empty where a unit could
				// not be placed.
				global::model.Result _g = this.initPlacedEntities();
				switch (_g.index)
				{
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::haxe.root.Array<object> r = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_g.@params[0])))) );
						global::haxe.root.Array<object> _g1 = r;
						entities = _g1;
						break;
					}
					
				}
				
				// Cleared after use, so that calling populateMap again does not create duplicates.
				this.placedEntities = default(global::haxe.root.Array<object>);
				// Squads are set up only when placedEntities was present, because their indices
				// point into that list.
				if (this.placedSquads != null)
				{
					{
						int _g2 = 0;
						global::haxe.root.Array<object> _g3 = this.placedSquads;
						while (_g2 < _g3.length)
						{
							global::haxe.root.Array<int> squadIndices = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (_g3[_g2])))) );
							 ++ _g2;
							// Each squad is set up from its entity indices; the first error aborts
							// the rest of populateMap.
							global::model.Result _g4 = this.initSquad(squadIndices, entities);
							switch (_g4.index)
							{
								case 0:
								{
									string error1 = global::haxe.lang.Runtime.toString(_g4.@params[0]);
									return global::model.Result.Error(error1);
								}
								
								
								case 1:
								{
									global::model.Nothing _ = ((global::model.Nothing) (_g4.@params[0]) );
									break;
								}
								
							}
							
						}
						
					}
					
					// Cleared after the squads are set up, like placedEntities.
					this.placedSquads = default(global::haxe.root.Array<object>);
				}
				
			}
			
			// Counted after every placed entity exists; this count also covers buildings that were
			// placed before this call.
			this.numStartingBuildings = this.objectsInCollisionGroup("human_building").length;
			global::model.Nothing __temp_retval705 = global::model.Nothing.Success;
			return __temp_retval705;
		}
		
		
		/// <summary>
		/// Creates every placed entity in two passes and returns an array in which each entity sits
		/// at the index of its creation record. Templates that have a UnitComponent are held back
		/// and spawned through the combat system only after simulator.populateCells has run. Every
		/// other entity is created directly in the first pass.
		/// </summary>
		public virtual global::model.Result initPlacedEntities()
		{
			// Setting a Haxe Array index beyond its length makes the array grow, so entities can
			// have empty slots where units failed to place.
			global::haxe.root.Array<object> entities = new global::haxe.root.Array<object>(new object[]{});
			global::haxe.root.Array<object> processLast = new global::haxe.root.Array<object>(new object[]{});
			{
				int _g1 = 0;
				int _g = this.placedEntities.length;
				while (_g1 < _g)
				{
					int idx = _g1++;
					global::model.component.space.EntityCreationInfo info = ((global::model.component.space.EntityCreationInfo) (this.placedEntities[idx]) );
					// Looks the template up in the template data store found through the service
					// locator; a missing template ends the method with "Cannot load" followed by
					// the template ID.
					global::model.tpl.ModelEntityTemplate tplInfo = ((global::model.tpl.ITemplateDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.tpl.ITemplateDataStore))) ).getTemplateData(info.templateID);
					if (tplInfo == null)
					{
						string @string = global::haxe.lang.Runtime.concat("Cannot load ", info.templateID);
						return global::model.Result.Error(@string);
					}
					
					bool _g2 = false;
					string this1 = global::haxe.root.Type.getClassName(typeof(global::model.component.unit.UnitComponent));
					// The template is classified by whether its component definitions include the
					// UnitComponent class name.
					_g2 = tplInfo.componentDefinitions.exists(this1);
					if (_g2)
					{
						// Defers the unit as a small record with the fields "info" and "idx", so
						// that its result still lands at the same index.
						global::haxe.lang.DynamicObject _g3 = new global::haxe.lang.DynamicObject(new int[]{1169897582}, new object[]{info}, new int[]{5243965}, new double[]{((double) (idx) )});
						processLast.push(_g3);
					}
					else
					{
						// Non-unit entities are created with their template parameters, position
						// and rotation, and are stored at their own index.
						global::model.Result _g4 = this.createAndAddEntityAt(info.templateID, info.templateParameters, default(string), info.position, info.rotation);
						switch (_g4.index)
						{
							case 0:
							{
								string error = global::haxe.lang.Runtime.toString(_g4.@params[0]);
								return global::model.Result.Error(error);
							}
							
							
							case 1:
							{
								global::model.entity.ModelEntity r = ((global::model.entity.ModelEntity) (_g4.@params[0]) );
								global::model.entity.ModelEntity _g5 = r;
								entities[idx] = _g5;
								break;
							}
							
						}
						
					}
					
				}
				
			}
			
			// Runs between the passes, so every placement check for a deferred unit happens after
			// all non-unit entities have been created.
			this.simulator.populateCells();
			{
				int _g11 = 0;
				while (_g11 < processLast.length)
				{
					object deferredInfo = processLast[_g11];
					 ++ _g11;
					// Reads back the fields of the deferred record by name.
					global::model.component.space.EntityCreationInfo info1 = ((global::model.component.space.EntityCreationInfo) (global::haxe.lang.Runtime.getField(deferredInfo, "info", 1169897582, true)) );
					int idx1 = ((int) (global::haxe.lang.Runtime.getField_f(deferredInfo, "idx", 5243965, true)) );
					global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
					// Gets the template's UnitComponent without placing an entity in this map; a
					// failure here ends the method.
					global::model.Result _g3 = global::model.entity.ModelEntity.getSingletonComponent<object>(info1.templateID, info1.templateParameters, typeof(global::model.component.unit.UnitComponent));
					switch (_g3.index)
					{
						case 0:
						{
							string error1 = global::haxe.lang.Runtime.toString(_g3.@params[0]);
							return global::model.Result.Error(error1);
						}
						
						
						case 1:
						{
							global::model.component.unit.UnitComponent r1 = ((global::model.component.unit.UnitComponent) (_g3.@params[0]) );
							global::model.component.unit.UnitComponent _g4 = r1;
							unitComponent = _g4;
							break;
						}
						
					}
					
					// The generated level and the selected perks come from the template
					// parameters, and either one may be missing.
					global::haxe.lang.Null<int> level = ((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.callField(info1.templateParameters, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"_generatedLevel"})))) );
					global::haxe.root.Array<object> selectedPerks = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.callField(info1.templateParameters, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"_selectedPerks"})))))) );
					global::model.component.unitadvancement.UnitAdvancementComponent unitAdvancementComponent = default(global::model.component.unitadvancement.UnitAdvancementComponent);
					global::System.Type _g5 = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
					// This component lookup appears several times in this class: the entity's
					// component type map is checked first, and getComponent_ is used when the type
					// is not in the map.
					global::model.entity.ModelEntity _g6 = unitComponent.entity;
					global::model.component.unitadvancement.UnitAdvancementComponent this1 = default(global::model.component.unitadvancement.UnitAdvancementComponent);
					global::System.Type id = _g5;
					if (_g6.m_componentTypeMap.exists(id))
					{
						this1 = ((global::model.component.unitadvancement.UnitAdvancementComponent) ((global::model.component.ModelComponent) (_g6.m_componentTypeMap.@get(id).value) ));
					}
					else
					{
						this1 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (_g6.getComponent_<object>(_g5)) );
					}
					
					unitAdvancementComponent = this1;
					// A missing level counts as 1 and missing perks count as an empty list for
					// this lookup. spawnFromUnit below still receives the raw values, which may be
					// null.
					global::haxe.ds.StringMap worldParam = unitAdvancementComponent.getWorldUnitParamsForLevel(( (( ! (level.hasValue) )) ? (((int) (1) )) : ((int) (( (level).value) )) ), ( (( selectedPerks == null )) ? (new global::haxe.root.Array<object>(new object[]{})) : selectedPerks ));
					global::math.Vec2D _g7 = default(global::math.Vec2D);
					// Copies the stored position into a Vec2D taken from the shared pool when one
					// is free, so the placement check works on its own vector and leaves the
					// creation record untouched.
					global::math.Vec2D val = info1.position;
					bool _hx_tmp = false;
					double _hx_tmp1 = val._x;
					double _hx_tmp2 = val._y;
					global::math.Vec2D res = default(global::math.Vec2D);
					global::haxe.root.Array<object> s_pool = default(global::haxe.root.Array<object>);
					if (global::math.Vec2D.s_pool == null)
					{
						global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
					}
					
					s_pool = global::math.Vec2D.s_pool;
					if (( s_pool.length > 0 ))
					{
						res = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
						res._x = _hx_tmp1;
						res._y = _hx_tmp2;
					}
					else
					{
						res = new global::math.Vec2D(_hx_tmp1, _hx_tmp2);
					}
					
					// The copy is never marked weak, so the block that adds it to s_weaks does not
					// run.
					res._weak = _hx_tmp;
					if (_hx_tmp)
					{
						global::haxe.root.Array<object> this2 = default(global::haxe.root.Array<object>);
						if (global::math.Vec2D.s_weaks == null)
						{
							global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
						}
						
						this2 = global::math.Vec2D.s_weaks;
						this2.push(res);
					}
					
					_g7 = res;
					global::math.Vec2D posInMap = _g7;
					// Tests whether the unit's world unit, with the level-based parameters, can
					// stand at this position.
					bool _g8 = this.getValidPlacementForEntity(unitComponent.worldUnitID, worldParam, posInMap, default(global::haxe.lang.Null<bool>));
					if (_g8)
					{
						// Creates the combat system singleton if this is the first use.
						if (model.system.CombatSystem.m_instance == null)
						{
							model.system.CombatSystem.m_instance = new global::model.system.CombatSystem();
						}
						
						global::model.system.CombatSystem combatSystem = model.system.CombatSystem.m_instance;
						// The combat system spawns the unit into this map; the entity it returns
						// takes the deferred record's index.
						global::model.Result _g9 = combatSystem.spawnFromUnit(unitComponent, level, selectedPerks, this, posInMap, info1.rotation);
						switch (_g9.index)
						{
							case 0:
							{
								string error2 = global::haxe.lang.Runtime.toString(_g9.@params[0]);
								return global::model.Result.Error(error2);
							}
							
							
							case 1:
							{
								global::model.entity.ModelEntity r2 = ((global::model.entity.ModelEntity) (_g9.@params[0]) );
								global::model.entity.ModelEntity _g10 = r2;
								entities[idx1] = _g10;
								break;
							}
							
						}
						
					}
					else
					{
						object extra = default(object);
						// A unit that cannot be placed is logged as a warning and skipped; its
						// slot in entities stays empty and populating continues.
						logging.Logging.getLogger(default(string)).log(logging.Level.WARNING, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.root.Std.@string(this)), ": failed to get valid placement for "), unitComponent.worldUnitID), " at position "), global::haxe.root.Std.@string(posInMap)), extra, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"initPlacedEntities", "model.component.gamemap.GameMapComponent", "GameMapComponent.hx"}, new int[]{1981972957}, new double[]{((double) (233) )})) ));
					}
					
				}
				
			}
			
			// The array handed to initSquad; squads look up their members here by index.
			return global::model.Result.Success(entities);
		}
		
		
		/// <summary>
		/// Links the entities at the given indices into one squad and returns the first error. The
		/// spawner is an entity in the squad that carries a HumanSpawnerComponent. When no entity
		/// carries one, a "Human_Squad" entity is created at the first mob's position. Every member
		/// with a MobAIComponent is then handed to that spawner.
		/// </summary>
		public virtual global::model.Result initSquad(global::haxe.root.Array<int> squadIndices, global::haxe.root.Array<object> entities)
		{
			global::model.entity.ModelEntity squadEntity = default(global::model.entity.ModelEntity);
			int _g = 0;
			// First pass: uses the first non-empty member that carries a HumanSpawnerComponent as
			// the spawner, and stops at it.
			while (_g < squadIndices.length)
			{
				int squadIdx = squadIndices[_g];
				 ++ _g;
				// Skips slots left empty by units that failed placement.
				if (( ( (global::model.entity.ModelEntity) (entities[squadIdx]) ) != default(object) ))
				{
					bool _g1 = ((global::model.entity.ModelEntity) (entities[squadIdx]) ).hasComponent(typeof(global::model.component.spawn.HumanSpawnerComponent));
					if (_g1)
					{
						squadEntity = ((global::model.entity.ModelEntity) (entities[squadIdx]) );
						break;
					}
					
				}
				
			}
			
			// Set only when this method creates the spawner itself; the rally point at the end
			// depends on it.
			bool spawnerEntityFound = false;
			{
				int _g2 = 0;
				// Second pass: visits every member again in list order, whether or not it is the
				// spawner.
				while (_g2 < squadIndices.length)
				{
					int squadIdx = squadIndices[_g2];
					 ++ _g2;
					global::model.component.ai.MobAIComponent mobAI = default(global::model.component.ai.MobAIComponent);
					if (( ( (global::model.entity.ModelEntity) (entities[squadIdx]) ) != default(object) ))
					{
						global::model.entity.ModelEntity this1 = ((global::model.entity.ModelEntity) (entities[squadIdx]) );
						global::System.Type _g3 = typeof(global::model.component.ai.MobAIComponent);
						global::model.component.ai.MobAIComponent this2 = default(global::model.component.ai.MobAIComponent);
						global::System.Type id = _g3;
						if (this1.m_componentTypeMap.exists(id))
						{
							this2 = ((global::model.component.ai.MobAIComponent) ((global::model.component.ModelComponent) (this1.m_componentTypeMap.@get(id).value) ));
						}
						else
						{
							this2 = ((global::model.component.ai.MobAIComponent) (this1.getComponent_<object>(_g3)) );
						}
						
						mobAI = this2;
					}
					else
					{
						mobAI = default(global::model.component.ai.MobAIComponent);
					}
					
					// Members without a MobAIComponent, including the spawner entity itself, are
					// not added to the squad.
					if (mobAI != default(object))
					{
						// The first mob met while there is still no spawner decides where the new
						// "Human_Squad" entity is placed: it takes that mob's current position,
						// with rotation 0.
						if (( squadEntity == default(object) ))
						{
							global::model.component.position.IPositionComponent posComp = default(global::model.component.position.IPositionComponent);
							global::model.entity.ModelEntity positionEntity = ((global::model.entity.ModelEntity) (entities[squadIdx]) );
							global::System.Type _g4 = typeof(global::model.component.position.IPositionComponent);
							global::model.component.position.IPositionComponent positionComponent = default(global::model.component.position.IPositionComponent);
							global::System.Type positionID = _g4;
							if (positionEntity.m_componentTypeMap.exists(positionID))
							{
								positionComponent = ((global::model.component.position.IPositionComponent) ((global::model.component.ModelComponent) (positionEntity.m_componentTypeMap.@get(positionID).value) ));
							}
							else
							{
								positionComponent = ((global::model.component.position.IPositionComponent) (positionEntity.getComponent_<object>(_g4)) );
							}
							
							posComp = positionComponent;
							// If this creation fails, the error is returned and the squad stays
							// partly set up.
							global::model.Result _g5 = this.createAndAddEntityAt("Human_Squad", default(global::haxe.ds.StringMap), default(string), posComp.get_position(), 0.0);
							switch (_g5.index)
							{
								case 0:
								{
									string error = global::haxe.lang.Runtime.toString(_g5.@params[0]);
									return global::model.Result.Error(error);
								}
								
								
								case 1:
								{
									global::model.entity.ModelEntity r = ((global::model.entity.ModelEntity) (_g5.@params[0]) );
									global::model.entity.ModelEntity _g6 = r;
									squadEntity = _g6;
									break;
								}
								
							}
							
							spawnerEntityFound = true;
						}
						
						global::model.entity.ModelEntity this3 = squadEntity;
						global::System.Type _g7 = typeof(global::model.component.spawn.HumanSpawnerComponent);
						global::model.component.spawn.HumanSpawnerComponent this4 = default(global::model.component.spawn.HumanSpawnerComponent);
						global::System.Type id1 = _g7;
						if (this3.m_componentTypeMap.exists(id1))
						{
							this4 = ((global::model.component.spawn.HumanSpawnerComponent) ((global::model.component.ModelComponent) (this3.m_componentTypeMap.@get(id1).value) ));
						}
						else
						{
							this4 = ((global::model.component.spawn.HumanSpawnerComponent) (this3.getComponent_<object>(_g7)) );
						}
						
						global::model.component.spawn.HumanSpawnerComponent spawner = this4;
						// Registers the mob with the spawner.
						spawner.onSpawn(mobAI);
					}
					
				}
				
			}
			
			// For a newly created squad, the rally point becomes the position of the physics body
			// of the squad leader. A squad whose spawner was already in the list keeps the rally
			// point it has.
			if (spawnerEntityFound)
			{
				global::model.entity.ModelEntity this5 = squadEntity;
				global::System.Type _g8 = typeof(global::model.component.spawn.HumanSpawnerComponent);
				global::model.component.spawn.HumanSpawnerComponent this6 = default(global::model.component.spawn.HumanSpawnerComponent);
				global::System.Type id2 = _g8;
				if (this5.m_componentTypeMap.exists(id2))
				{
					this6 = ((global::model.component.spawn.HumanSpawnerComponent) ((global::model.component.ModelComponent) (this5.m_componentTypeMap.@get(id2).value) ));
				}
				else
				{
					this6 = ((global::model.component.spawn.HumanSpawnerComponent) (this5.getComponent_<object>(_g8)) );
				}
				
				global::model.component.spawn.HumanSpawnerComponent spawner1 = this6;
				spawner1.setRallyPoint(( ( ( ( spawner1.squad.leader != default(object) ) ) ? (((global::model.component.ai.MobAIComponent) ((object) (spawner1.squad.leader.component) )) ) : (((global::model.component.ai.MobAIComponent) (default(object))) ) )).physics.body.position);
			}
			
			global::model.Nothing __temp_retval802 = global::model.Nothing.Success;
			return __temp_retval802;
		}
		
		
		/// <summary>
		/// Forwards a hitpoints event to the mission scoring component on this entity, if one is
		/// found, and always succeeds.
		/// </summary>
		public virtual global::model.Result onHitpointsEvent(global::model.entity.ModelEntity source, global::model.component.ai.HitpointsEvent @event)
		{
			global::model.component.mission.IMissionScoringComponent missionComponent = default(global::model.component.mission.IMissionScoringComponent);
			global::model.entity.ModelEntity this1 = this.entity;
			global::System.Type _g = typeof(global::model.component.mission.IMissionScoringComponent);
			global::model.component.mission.IMissionScoringComponent this2 = default(global::model.component.mission.IMissionScoringComponent);
			global::System.Type id = _g;
			if (this1.m_componentTypeMap.exists(id))
			{
				this2 = ((global::model.component.mission.IMissionScoringComponent) ((global::model.component.ModelComponent) (this1.m_componentTypeMap.@get(id).value) ));
			}
			else
			{
				this2 = ((global::model.component.mission.IMissionScoringComponent) (this1.getComponent_<object>(_g)) );
			}
			
			missionComponent = this2;
			if (( missionComponent != default(object) ))
			{
				missionComponent.onMissionHitpointsEvent(source, @event);
			}
			
			global::model.Nothing __temp_retval817 = global::model.Nothing.Success;
			return __temp_retval817;
		}
		
		
		/// <summary>
		/// Starts the mission timer and stops any running intro. A missing offset counts as 0. A
		/// second call while gameTimer runs only resets the intro timer again, so the mission timer
		/// is neither restarted nor shifted.
		/// </summary>
		public virtual void startGameTimer(global::haxe.lang.Null<double> offset)
		{
			double _g = ( (( ! (offset.hasValue) )) ? (((double) (0) )) : ((double) (( (offset).value) )) );
			if (this.introTimer.isRunning)
			{
				this.introTimer.reset();
			}
			
			if (! (this.gameTimer.isRunning))
			{
				// Starts with a limit of missionTime and then advances it by the offset. With
				// missionTime 180 and an offset of 2.5, the timer has already run for 2.5 when it
				// starts.
				this.gameTimer.start(new global::haxe.lang.Null<double>(((double) (this.missionTime) ), true));
				this.gameTimer.update(_g);
				global::model.entity.ModelEntity _g1 = this.entity;
				// Queues a MissionTimerStartedEvent on the owner entity, stamped with its current
				// update stamp.
				global::model.entity.ModelEntityEvent timerEvent = new MissionTimerStartedEvent();
				timerEvent.stamp = _g1.updateStamp;
				timerEvent.next = null;
				// The entity's events form a linked list with head and tail pointers; an empty
				// list has a null tail, and in that case the event becomes both head and tail.
				if (_g1.m_eventsTail == null)
				{
					_g1.m_eventsHead = _g1.m_eventsTail = timerEvent;
				}
				else
				{
					_g1.m_eventsTail.next = timerEvent;
					_g1.m_eventsTail = timerEvent;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// A finished timer reports 0, a timer that has not started reports the full missionTime,
		/// and a running timer reports the time that remains on it.
		/// </summary>
		public virtual double getGameTimeLeft()
		{
			if (this.gameTimer.limitReached)
			{
				return 0.0;
			}
			
			if (! (this.gameTimer.isRunning))
			{
				return ((double) (this.missionTime) );
			}
			
			return this.gameTimer.get_timeLeft();
		}
		
		
		/// <summary>
		/// Works like getGameTimeLeft but for the intro. With the default introTime of -1 and the
		/// timer never started, it returns -1.
		/// </summary>
		public virtual double getIntroTimeLeft()
		{
			if (this.introTimer.limitReached)
			{
				return 0.0;
			}
			
			if (! (this.introTimer.isRunning))
			{
				return ((double) (this.introTime) );
			}
			
			return this.introTimer.get_timeLeft();
		}
		
		
		/// <summary>
		/// Adds four static walls along the edges of the physics bounds. They belong to the mob,
		/// line-of-sight and bullet obstacle groups and are set to collide with any group. The wall
		/// thickness is 0.2.
		/// </summary>
		public virtual void createMapBorders()
		{
			double borderSize = 0.2;
			long mask_1 = model.component.physics.PhysicsCollisionBits.getMask(new global::haxe.root.Array<object>(new object[]{"mob_obstacle", "los_obstacle", "bullet_obstacle"}));
			// The top wall spans the full width: for a width of 40 the box is given 20 and 0.1,
			// and it is centred at x = 20, y = min.y + 0.2.
			global::model.component.space.body.BoxBody top = new global::model.component.space.body.BoxBody(global::model.component.space.body.BodyType.Static, ((double) (( this.widthMeters / 2.0 )) ), ((double) (( borderSize / 2.0 )) ));
			top.collisionGroup = mask_1;
			top.collisionIncludes = global::model.component.physics.PhysicsCollisionBits.ANY;
			// The position vector is changed in place, which moves the body without assigning a
			// new vector.
			global::math.Vec2D top_position = top.position;
			top_position._x = ( this.widthMeters * 0.5 );
			top_position._y = ( borderSize + this.physicsBounds.min._y );
			global::math.Vec2D top_position1 = top_position;
			this.simulator.addBody(top);
			// The bottom wall is placed 0.2 inside max.y.
			global::model.component.space.body.BoxBody bottom = new global::model.component.space.body.BoxBody(global::model.component.space.body.BodyType.Static, ((double) (( this.widthMeters / 2.0 )) ), ((double) (( borderSize / 2.0 )) ));
			bottom.collisionGroup = mask_1;
			bottom.collisionIncludes = global::model.component.physics.PhysicsCollisionBits.ANY;
			global::math.Vec2D bottom_position = bottom.position;
			bottom_position._x = ( this.widthMeters * 0.5 );
			bottom_position._y = ( this.physicsBounds.max._y - borderSize );
			global::math.Vec2D bottom_position1 = bottom_position;
			this.simulator.addBody(bottom);
			// The side walls span the full height and are placed 0.2 inside min.x and max.x.
			global::model.component.space.body.BoxBody left = new global::model.component.space.body.BoxBody(global::model.component.space.body.BodyType.Static, ((double) (( borderSize / 2.0 )) ), ((double) (( this.heightMeters / 2.0 )) ));
			left.collisionGroup = mask_1;
			left.collisionIncludes = global::model.component.physics.PhysicsCollisionBits.ANY;
			global::math.Vec2D left_position = left.position;
			left_position._x = ( borderSize + this.physicsBounds.min._x );
			left_position._y = ( this.heightMeters * 0.5 );
			global::math.Vec2D left_position1 = left_position;
			this.simulator.addBody(left);
			global::model.component.space.body.BoxBody right = new global::model.component.space.body.BoxBody(global::model.component.space.body.BodyType.Static, ((double) (( borderSize / 2.0 )) ), ((double) (( this.heightMeters / 2.0 )) ));
			right.collisionGroup = mask_1;
			right.collisionIncludes = global::model.component.physics.PhysicsCollisionBits.ANY;
			global::math.Vec2D right_position = right.position;
			right_position._x = ( this.physicsBounds.max._x - borderSize );
			right_position._y = ( this.heightMeters * 0.5 );
			global::math.Vec2D right_position1 = right_position;
			this.simulator.addBody(right);
		}
		
		
		/// <summary>
		/// Casts a segment from start to the position of the target's body, checking only the
		/// blockers in visionBlockerMask. If nothing is hit, the target is visible. Otherwise the
		/// result is true only when the first body hit has the target as its entity.
		/// </summary>
		public bool checkVisionLOS(global::math.Vec2D start, global::model.component.physics.PhysicsComponent target, long visionBlockerMask, long blockerExcludeMask)
		{
			global::model.component.space.RaycastResult visionResult = this.simulator.castSegment(start, target.body.position, visionBlockerMask, blockerExcludeMask, default(global::model.component.space.body.Body), default(global::math.Vec2D));
			if (visionResult != null)
			{
				global::model.component.space.body.Body body = visionResult.body;
				// The hit body is read first; the raycast result is then cleared and returned to
				// the shared free list for reuse, so it must not be used after this point.
				visionResult.body = default(global::model.component.space.body.Body);
				global::model.component.space.RaycastResult.s_freelist.push(visionResult);
				return ((object) (body.entity) ) == ((object) (target) );
			}
			else
			{
				return true;
			}
		}
		
		
		/// <summary>
		/// Adds a goal with the given position, radius and intensity to the potential field,
		/// creating the field first if needed, and returns the ID that the field assigns. That ID
		/// is the key for the move and remove methods.
		/// </summary>
		public string addGoalToPotentialField(global::math.Vec2D position, double radius, double intensity)
		{
			global::model.component.gamemap.PotentialField pf = this.get_potentialField();
			global::model.component.gamemap.PotentialFieldGoal goal = new global::model.component.gamemap.PotentialFieldGoal(position, radius, intensity);
			return pf.addGoal(goal);
		}
		
		
		/// <summary>
		/// Moves a goal by overwriting its position vector in place.
		/// </summary>
		public void moveGoalInPotentialField(string id, global::math.Vec2D pos)
		{
			global::model.component.gamemap.PotentialField pf = this.get_potentialField();
			global::model.component.gamemap.PotentialFieldGoal goal = ((global::model.component.gamemap.PotentialFieldGoal) (pf.m_goalsByID.@get(id).value) );
			// Nothing happens when the ID maps to no goal.
			if (( goal != default(object) ))
			{
				global::math.Vec2D goal_position = goal.position;
				goal_position._x = pos._x;
				goal_position._y = pos._y;
				global::math.Vec2D goal_position1 = goal_position;
			}
			
		}
		
		
		/// <summary>
		/// Removes the goal from both the goal list and the ID map, so the two stay consistent.
		/// </summary>
		public void removeGoalFromPotentialField(string id)
		{
			global::model.component.gamemap.PotentialField pf = this.get_potentialField();
			global::model.component.gamemap.PotentialFieldGoal goal = ((global::model.component.gamemap.PotentialFieldGoal) (pf.m_goalsByID.@get(id).value) );
			if (( goal != default(object) ))
			{
				pf.m_goals.@remove(goal);
				pf.m_goalsByID.@remove(id);
			}
			
		}
		
		
		/// <summary>
		/// Each tick runs the base update first, then updates the potential field, then advances
		/// the intro timer and then the game timer by the same deltaTime.
		/// </summary>
		public override void onUpdate(double deltaTime)
		{
			base.onUpdate(deltaTime);
			global::model.component.gamemap.PotentialField pf = this.get_potentialField();
			pf.update();
			this.introTimer.update(deltaTime);
			this.gameTimer.update(deltaTime);
		}
		
		
		/// <summary>
		/// Adds the entity through the base class and then queues a spawn-drone quest event for it
		/// when the player faction is Zombie and the entity's physics body is in the "drone"
		/// collision group. A base failure is passed back unchanged.
		/// </summary>
		public override global::model.Result addEntity(global::model.entity.ModelEntity entity)
		{
			global::model.Result _g = base.addEntity(entity);
			global::model.entity.ModelEntity mapEntity = default(global::model.entity.ModelEntity);
			switch (_g.index)
			{
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity r = ((global::model.entity.ModelEntity) (_g.@params[0]) );
					global::model.entity.ModelEntity _g1 = r;
					mapEntity = _g1;
					break;
				}
				
			}
			
			global::model.component.physics.PhysicsComponent placingPhysicsComponent = default(global::model.component.physics.PhysicsComponent);
			global::model.entity.ModelEntity this1 = mapEntity;
			global::System.Type _g2 = typeof(global::model.component.physics.PhysicsComponent);
			global::model.component.physics.PhysicsComponent this2 = default(global::model.component.physics.PhysicsComponent);
			global::System.Type id = _g2;
			if (this1.m_componentTypeMap.exists(id))
			{
				this2 = ((global::model.component.physics.PhysicsComponent) ((global::model.component.ModelComponent) (this1.m_componentTypeMap.@get(id).value) ));
			}
			else
			{
				this2 = ((global::model.component.physics.PhysicsComponent) (this1.getComponent_<object>(_g2)) );
			}
			
			placingPhysicsComponent = this2;
			// Entities without a physics component or without a body queue no event.
			if (( placingPhysicsComponent != default(object) && placingPhysicsComponent.body != default(object) ))
			{
				global::model.Faction _g3 = ((global::model.Faction) (((global::model.Faction) (this.playerFaction) )) );
				switch (_g3)
				{
					case global::model.Faction.Zombie:
					{
						bool _hx_tmp = false;
						long mask_1 = model.component.physics.PhysicsCollisionBits.getMask(new global::haxe.root.Array<object>(new object[]{"drone"}));
						// The bitwise test is true when the body's collision group shares any bit
						// with the "drone" mask.
						_hx_tmp = ! (( ( placingPhysicsComponent.body.collisionGroup & mask_1 ) == 0 ));
						if (_hx_tmp)
						{
							global::model.entity.ModelEntity owner = this.entity;
							// Counts one drone spawn for the daily quest progress.
							global::model.entity.ModelEntityEvent questEvent = new model.component.dailyquest.DailyQuestProgressEvent(model.component.dailyquest.DailyQuestType.SpawnDrone, 1);
							questEvent.stamp = owner.updateStamp;
							questEvent.next = null;
							if (owner.m_eventsTail == null)
							{
								owner.m_eventsHead = owner.m_eventsTail = questEvent;
							}
							else
							{
								owner.m_eventsTail.next = questEvent;
								owner.m_eventsTail = questEvent;
							}
							
						}
						
						break;
					}
					
					
					// The Human faction and every other faction add no extra behaviour here.
					case global::model.Faction.Human:
					{
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
			global::model.Result __temp_retval923 = global::model.Result.Success(mapEntity);
			return __temp_retval923;
		}
		
		
		/// <summary>
		/// Writes the map as a text template under the given name: its storage type, size, bounds,
		/// navmesh radii and the placed entities, decor encounters and squads. For a map named m,
		/// the second line is "concrete m".
		/// </summary>
		public virtual string toTemplateString(string name)
		{
			global::System.Text.StringBuilder s = new global::System.Text.StringBuilder();
			s.Append("import model.component.physics.PhysicsShape\n\n");
			s.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("concrete ", name), "\n")));
			s.Append("  +gamemap.GameMap\n");
			s.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("    storageType : ", global::haxe.root.Std.@string(((object) (this.storageType) ))), "\n")));
			s.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("    widthMeters : ", global::haxe.lang.Runtime.toString(((object) (this.widthMeters) ))), "\n")));
			s.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("    heightMeters : ", global::haxe.lang.Runtime.toString(((object) (this.heightMeters) ))), "\n")));
			// The bounds are written as minimum x, minimum y, width and height. Bounds from (0,0)
			// to (40,30) produce "AABB(0, 0, 40, 30)".
			string bounds = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("    physicsBounds: AABB(", global::haxe.lang.Runtime.toString(((object) (this.physicsBounds.min._x) ))), ", "), global::haxe.lang.Runtime.toString(((object) (this.physicsBounds.min._y) ))), ", ");
			double boundsWidth = ( this.physicsBounds.max._x - this.physicsBounds.min._x );
			bounds = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(bounds, global::haxe.lang.Runtime.toString(((object) (boundsWidth) ))), ", ");
			double boundsHeight = ( this.physicsBounds.max._y - this.physicsBounds.min._y );
			bounds = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(bounds, global::haxe.lang.Runtime.toString(((object) (boundsHeight) ))), ")\n");
			s.Append(global::haxe.root.Std.@string(bounds));
			s.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("    navMeshRadii : ", global::haxe.root.Std.@string(this.navMeshRadii)), "\n")));
			global::haxe.root.Array<object> entityStrings = null;
			global::haxe.root.Array<object> _g = new global::haxe.root.Array<object>(new object[]{});
			int _g1 = 0;
			global::haxe.root.Array<object> _g2 = this.placedEntities;
			// Each entity is written in its own editor form; the entries are joined with a comma
			// followed by a newline and an indent.
			while (_g1 < _g2.length)
			{
				global::model.component.space.EntityCreationInfo info = ((global::model.component.space.EntityCreationInfo) (_g2[_g1]) );
				 ++ _g1;
				_g.push(info.toEditorString());
			}
			
			entityStrings = _g;
			string str = entityStrings.join(",\n      ");
			s.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("    placedEntities : [", str), "]\n")));
			global::haxe.root.Array<object> encounterStrings = null;
			global::haxe.root.Array<object> _g3 = new global::haxe.root.Array<object>(new object[]{});
			int _g4 = 0;
			global::haxe.root.Array<object> _g5 = this.placedDecorEncounters;
			while (_g4 < _g5.length)
			{
				global::model.component.gamemap.PlacedEncounter encounter = ((global::model.component.gamemap.PlacedEncounter) (_g5[_g4]) );
				 ++ _g4;
				_g3.push(encounter.toEditorString());
			}
			
			encounterStrings = _g3;
			string str1 = encounterStrings.join(",\n      ");
			s.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("    placedDecorEncounters : [", str1), "]\n")));
			global::haxe.root.Array<object> squadStrings = null;
			global::haxe.root.Array<object> _g6 = new global::haxe.root.Array<object>(new object[]{});
			int _g7 = 0;
			global::haxe.root.Array<object> _g8 = this.placedSquads;
			// Each squad is written as its index list, for example "[0,1,2]", so the indices keep
			// their positions in placedEntities.
			while (_g7 < _g8.length)
			{
				global::haxe.root.Array<int> squad = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (_g8[_g7])))) );
				 ++ _g7;
				_g6.push(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", squad.join(",")), "]"));
			}
			
			squadStrings = _g6;
			string str2 = squadStrings.join(",\n      ");
			s.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("    placedSquads : [", str2), "]\n")));
			return s.ToString();
		}
		
		
		/// <summary>
		/// Writes a numeric field by its name hash; fractional values are truncated to int. Any
		/// other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1801608313:
				{
					this.numStartingBuildings = ((int) (value) );
					return value;
				}
				
				
				case 439948504:
				{
					this.citizenSetIndex = ((int) (value) );
					return value;
				}
				
				
				case 932136956:
				{
					this.hordeSetIndex = ((int) (value) );
					return value;
				}
				
				
				case 656348130:
				{
					this.numOffenseWavesOverride = ((int) (value) );
					return value;
				}
				
				
				case 644507801:
				{
					this.introTime = ((int) (value) );
					return value;
				}
				
				
				case 791596665:
				{
					this.missionTime = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Writes a field by its name hash, converting the value to the field's type. Any other
		/// hash goes to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 920548840:
				{
					this.teamItemIDs = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
					return value;
				}
				
				
				case 1991318969:
				{
					this.introTimer = ((global::utils.Timer) (value) );
					return value;
				}
				
				
				case 1162915443:
				{
					this.gameTimer = ((global::utils.Timer) (value) );
					return value;
				}
				
				
				case 525100859:
				{
					// The faction is stored as its integer value and converted back to the enum
					// here.
					this.playerFaction = ((global::model.Faction) (((int) (value) )) );
					return value;
				}
				
				
				case 1801608313:
				{
					this.numStartingBuildings = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 439948504:
				{
					this.citizenSetIndex = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 932136956:
				{
					this.hordeSetIndex = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 656348130:
				{
					this.numOffenseWavesOverride = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 8757216:
				{
					this.lightingScene = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 644507801:
				{
					this.introTime = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 791596665:
				{
					this.missionTime = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 422142598:
				{
					this.placedDecorations = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
					return value;
				}
				
				
				case 900744680:
				{
					this.placedDecorEncounters = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
					return value;
				}
				
				
				case 1844973078:
				{
					this.placedSquads = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
					return value;
				}
				
				
				case 143331614:
				{
					this.placedEntities = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
					return value;
				}
				
				
				case 274387109:
				{
					this.music = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1815264839:
				{
					this.roadAtlasReplacement = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1420594382:
				{
					// Writing this field replaces the lazily created potential field outright.
					this.m_potentialField = ((global::model.component.gamemap.PotentialField) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads by name hash: method names return closures bound to this instance, and field names
		/// return the current values. Any other hash goes to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1175054214:
				{
					return new global::haxe.lang.Closure(this, "toTemplateString", 1175054214);
				}
				
				
				case 1027622948:
				{
					return new global::haxe.lang.Closure(this, "addEntity", 1027622948);
				}
				
				
				case 1722973320:
				{
					return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 504754781:
				{
					return new global::haxe.lang.Closure(this, "removeGoalFromPotentialField", 504754781);
				}
				
				
				case 82866597:
				{
					return new global::haxe.lang.Closure(this, "moveGoalInPotentialField", 82866597);
				}
				
				
				case 1360973003:
				{
					return new global::haxe.lang.Closure(this, "addGoalToPotentialField", 1360973003);
				}
				
				
				case 1941253024:
				{
					return new global::haxe.lang.Closure(this, "checkVisionLOS", 1941253024);
				}
				
				
				case 145189095:
				{
					return new global::haxe.lang.Closure(this, "createMapBorders", 145189095);
				}
				
				
				case 79103690:
				{
					return new global::haxe.lang.Closure(this, "getIntroTimeLeft", 79103690);
				}
				
				
				case 1173148284:
				{
					return new global::haxe.lang.Closure(this, "getGameTimeLeft", 1173148284);
				}
				
				
				case 1686863281:
				{
					return new global::haxe.lang.Closure(this, "startGameTimer", 1686863281);
				}
				
				
				case 1064409347:
				{
					return new global::haxe.lang.Closure(this, "onHitpointsEvent", 1064409347);
				}
				
				
				case 498141578:
				{
					return new global::haxe.lang.Closure(this, "initSquad", 498141578);
				}
				
				
				case 929504334:
				{
					return new global::haxe.lang.Closure(this, "initPlacedEntities", 929504334);
				}
				
				
				case 275362258:
				{
					return new global::haxe.lang.Closure(this, "populateMap", 275362258);
				}
				
				
				case 313869100:
				{
					return new global::haxe.lang.Closure(this, "initializeMap", 313869100);
				}
				
				
				case 29869827:
				{
					return new global::haxe.lang.Closure(this, "reinitializeSpace", 29869827);
				}
				
				
				case 1749369807:
				{
					return new global::haxe.lang.Closure(this, "onInit", 1749369807);
				}
				
				
				case 23229837:
				{
					return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
				}
				
				
				case 1831609670:
				{
					return new global::haxe.lang.Closure(this, "getRequirements", 1831609670);
				}
				
				
				case 82038934:
				{
					return new global::haxe.lang.Closure(this, "validate", 82038934);
				}
				
				
				case 1466213061:
				{
					return new global::haxe.lang.Closure(this, "get_potentialField", 1466213061);
				}
				
				
				case 920548840:
				{
					return this.teamItemIDs;
				}
				
				
				case 1991318969:
				{
					return this.introTimer;
				}
				
				
				case 1162915443:
				{
					return this.gameTimer;
				}
				
				
				case 525100859:
				{
					return this.playerFaction;
				}
				
				
				case 1801608313:
				{
					return this.numStartingBuildings;
				}
				
				
				case 439948504:
				{
					return this.citizenSetIndex;
				}
				
				
				case 932136956:
				{
					return this.hordeSetIndex;
				}
				
				
				// Reading potentialField goes through the getter and creates the field if it is
				// missing, while m_potentialField below returns the raw reference, which may be
				// null.
				case 1003143676:
				{
					return this.get_potentialField();
				}
				
				
				case 656348130:
				{
					return this.numOffenseWavesOverride;
				}
				
				
				case 8757216:
				{
					return this.lightingScene;
				}
				
				
				case 644507801:
				{
					return this.introTime;
				}
				
				
				case 791596665:
				{
					return this.missionTime;
				}
				
				
				case 422142598:
				{
					return this.placedDecorations;
				}
				
				
				case 900744680:
				{
					return this.placedDecorEncounters;
				}
				
				
				case 1844973078:
				{
					return this.placedSquads;
				}
				
				
				case 143331614:
				{
					return this.placedEntities;
				}
				
				
				case 274387109:
				{
					return this.music;
				}
				
				
				case 1815264839:
				{
					return this.roadAtlasReplacement;
				}
				
				
				case 1420594382:
				{
					return this.m_potentialField;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns the numeric fields as doubles for numeric access.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1801608313:
				{
					return ((double) (this.numStartingBuildings) );
				}
				
				
				case 439948504:
				{
					return ((double) (this.citizenSetIndex) );
				}
				
				
				case 932136956:
				{
					return ((double) (this.hordeSetIndex) );
				}
				
				
				case 656348130:
				{
					return ((double) (this.numOffenseWavesOverride) );
				}
				
				
				case 644507801:
				{
					return ((double) (this.introTime) );
				}
				
				
				case 791596665:
				{
					return ((double) (this.missionTime) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by its name hash, unpacking and converting the arguments from dynargs.
		/// Methods that return nothing fall through to a null result.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				// The six overridden methods (getResourceDependencies, reinitializeSpace,
				// addEntity, onUpdate, onInit and getRequirements) are sent to the runtime's slow
				// call path and are not dispatched directly here.
				case 23229837:
				case 29869827:
				case 1027622948:
				case 1722973320:
				case 1749369807:
				case 1831609670:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1175054214:
				{
					return this.toTemplateString(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 504754781:
				{
					this.removeGoalFromPotentialField(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 82866597:
				{
					this.moveGoalInPotentialField(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::math.Vec2D) (dynargs[1]) ));
					break;
				}
				
				
				case 1360973003:
				{
					return this.addGoalToPotentialField(((global::math.Vec2D) (dynargs[0]) ), global::haxe.lang.Runtime.toDouble(dynargs[1]), global::haxe.lang.Runtime.toDouble(dynargs[2]));
				}
				
				
				case 1941253024:
				{
					return this.checkVisionLOS(((global::math.Vec2D) (dynargs[0]) ), ((global::model.component.physics.PhysicsComponent) (dynargs[1]) ), ((long) (dynargs[2]) ), ((long) (dynargs[3]) ));
				}
				
				
				case 145189095:
				{
					this.createMapBorders();
					break;
				}
				
				
				case 79103690:
				{
					return this.getIntroTimeLeft();
				}
				
				
				case 1173148284:
				{
					return this.getGameTimeLeft();
				}
				
				
				case 1686863281:
				{
					// The argument may be null, which startGameTimer treats as a zero offset.
					this.startGameTimer(global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[0]));
					break;
				}
				
				
				case 1064409347:
				{
					return this.onHitpointsEvent(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.component.ai.HitpointsEvent) (dynargs[1]) ));
				}
				
				
				case 498141578:
				{
					return this.initSquad(((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (dynargs[0])))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[1])))) ));
				}
				
				
				case 929504334:
				{
					return this.initPlacedEntities();
				}
				
				
				case 275362258:
				{
					// The faction arrives as an integer and is converted to the enum.
					return this.populateMap(((global::model.Faction) (((int) (dynargs[0]) )) ));
				}
				
				
				case 313869100:
				{
					this.initializeMap();
					break;
				}
				
				
				case 82038934:
				{
					return this.validate();
				}
				
				
				case 1466213061:
				{
					return this.get_potentialField();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names and then the base class names; both the potentialField
		/// property and its backing field m_potentialField are listed.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("teamItemIDs");
			baseArr.push("introTimer");
			baseArr.push("gameTimer");
			baseArr.push("playerFaction");
			baseArr.push("numStartingBuildings");
			baseArr.push("citizenSetIndex");
			baseArr.push("hordeSetIndex");
			baseArr.push("potentialField");
			baseArr.push("numOffenseWavesOverride");
			baseArr.push("lightingScene");
			baseArr.push("introTime");
			baseArr.push("missionTime");
			baseArr.push("placedDecorations");
			baseArr.push("placedDecorEncounters");
			baseArr.push("placedSquads");
			baseArr.push("placedEntities");
			baseArr.push("music");
			baseArr.push("roadAtlasReplacement");
			baseArr.push("m_potentialField");
			base.__hx_getFields(baseArr);
		}
		
	}
}
