/*
 * Runs the combat-mission side of the model. initializeEntitiesForMission prepares the map and,
 * for the Zombie faction, the player's horde spawner. The spawn and getDeploymentEntity methods
 * place units next to the nearest deployment body. startWaves and the check methods decide wave
 * start, level completion and scoring. The tap and press handlers all pass through
 * processSpaceMessage, and each result reaches the caller through a __return function given (0,
 * Result). In every model.Result, index 0 carries an error message and index 1 the success
 * payload, and each step returns the error as soon as it appears. The class keeps one shared
 * instance in m_instance and reads PlayerSystem, InventorySystem and MissionSystem singletons,
 * creating each one on first use.
 */
namespace model.system
{
/// <summary>
/// Fields and methods can also be reached by name through the hashed switch tables in
/// __hx_getField, __hx_setField and __hx_invokeField at the end of the class; each hash there must
/// match the member it dispatches to.
/// </summary>
public class CombatSystem : global::model.system.System, global::continuation.Async, global::haxe.lang.IHxObject
{
	/// <summary>
	/// Builds an instance without running __hx_ctor_model_system_CombatSystem, so signaler stays
	/// null until something sets it, for example through __hx_setField; __hx_createEmpty uses this
	/// path.
	/// </summary>
	public CombatSystem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
	{
	}
	
	
	/// <summary>
	/// The normal constructor delegates to the static __hx_ctor helper, which is the only place in
	/// this class that creates the signaler.
	/// </summary>
	public CombatSystem()
	{
		global::model.system.CombatSystem.__hx_ctor_model_system_CombatSystem(this);
	}
	
	
	/// <summary>
	/// Builds __meta__ as three nested DynamicObjects. The middle layer is keyed by 2029987433, the
	/// same hash the field switches use for spawnFromUnit, and holds one more object whose single
	/// field is null.
	/// </summary>
	static CombatSystem()
	{
		object spawnFromUnitMeta = null;
		object argMeta = new global::haxe.lang.DynamicObject(new int[]{1564288279}, new object[]{null}, new int[]{}, new double[]{});
		spawnFromUnitMeta = new global::haxe.lang.DynamicObject(new int[]{2029987433}, new object[]{argMeta}, new int[]{}, new double[]{});
		global::model.system.CombatSystem.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{spawnFromUnitMeta}, new int[]{}, new double[]{});
	}
	
	
	/// <summary>
	/// Gives the new instance its DirectSignaler, with the instance itself as the signaler's target
	/// and no value for the optional bool argument.
	/// </summary>
	public static   void __hx_ctor_model_system_CombatSystem(global::model.system.CombatSystem __temp_me959)
	{
		__temp_me959.signaler = new global::hsl.DirectSignaler<object>(((object) (__temp_me959) ), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Drops the shared instance; the next getInstance call builds a fresh CombatSystem with a new
	/// signaler instead of reusing the old one.
	/// </summary>
	public static     void reset()
	{
		global::model.system.CombatSystem.m_instance = null;
	}
	
	
	/// <summary>
	/// Creates an instance through the empty constructor, skipping the signaler setup.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		return new global::model.system.CombatSystem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Ignores arr and always runs the full constructor, so the instance it returns has a signaler.
	/// </summary>
	public static new object __hx_create(global::haxe.root.Array arr)
	{
		return new global::model.system.CombatSystem();
	}
	
	
	/// <summary>
	/// Metadata object filled in once by the static constructor.
	/// </summary>
	public static object __meta__;
	
	/// <summary>
	/// Public so code can read or clear it directly; reset sets it to null and getInstance fills it
	/// again.
	/// </summary>
	public static global::model.system.CombatSystem m_instance;

	/// <summary>
	/// The shared instance, created on first use like every m_instance read does.
	/// </summary>
	public static global::model.system.CombatSystem getInstance() {
		if (( global::model.system.CombatSystem.m_instance == null )) {
			global::model.system.CombatSystem.m_instance = new global::model.system.CombatSystem();
		}
		
		return global::model.system.CombatSystem.m_instance;
	}
	
	/// <summary>
	/// Also reachable by name through the 87879893 hash in __hx_getField and __hx_setField.
	/// </summary>
	public global::hsl.Signaler<object> signaler;
	
	/// <summary>
	/// Prepares a mission map for a player. It populates the map for the player's faction, records
	/// the template IDs of the player's team items on the map, and for the Zombie faction adds a
	/// "_Player_Horde" spawner whose level and initial limit come from the player's advancement.
	/// Each failing step returns its error at once, and whatever earlier steps changed stays in
	/// place.
	/// </summary>
	public virtual   global::model.Result initializeEntitiesForMission(global::model.entity.ModelEntity map, global::model.entity.ModelEntity player)
	{
		global::model.component.player.PlayerComponent playerComp = default(global::model.component.player.PlayerComponent);
		global::System.Type playerType = ((global::System.Type) (typeof(global::model.component.player.PlayerComponent)) );
		global::model.component.player.PlayerComponent try__return_value_comp = default(global::model.component.player.PlayerComponent);
		global::System.Type key = ((global::System.Type) (playerType) );
		// Looks in the entity's cached type map first and falls back to getComponent_ only when
		// the type is not cached; the same two-step lookup recurs for every component read this
		// way below.
		if (((bool) (player.m_componentTypeMap.exists(key)) ))
		{
			try__return_value_comp = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(key).value) )) );
		}
		else
		{
			try__return_value_comp = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(((global::System.Type) (playerType) ))) );
		}
		
		playerComp = try__return_value_comp;
		
		global::model.component.gamemap.GameMapComponent mapComp = default(global::model.component.gamemap.GameMapComponent);
		global::System.Type mapType = ((global::System.Type) (typeof(global::model.component.gamemap.GameMapComponent)) );
		global::model.component.gamemap.GameMapComponent try__return_value_comp1 = default(global::model.component.gamemap.GameMapComponent);
		global::System.Type key1 = ((global::System.Type) (mapType) );
		if (((bool) (map.m_componentTypeMap.exists(key1)) ))
		{
			try__return_value_comp1 = ((global::model.component.gamemap.GameMapComponent) (((global::model.component.ModelComponent) (map.m_componentTypeMap.@get(key1).value) )) );
		}
		else
		{
			try__return_value_comp1 = ((global::model.component.gamemap.GameMapComponent) (map.getComponent_<object>(((global::System.Type) (mapType) ))) );
		}
		
		mapComp = try__return_value_comp1;
		
		{
			// Runs first, so a failure here returns before the team or the horde is touched. A
			// failure in any later step leaves the populated map as it is.
			global::model.Result _g = mapComp.populateMap(((global::model.Faction) (playerComp.faction) ));
			// index 0 is the error case and its first param is the message; index 1 is success,
			// which here carries only Nothing and lets the method go on.
			switch (((int) (_g.index) ))
			{
				case 0:
				{
					string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
					return global::model.Result.Error(((string) (message) ));
				}
				
				
				case 1:
				{
					global::model.Nothing s = ((global::model.Nothing) (_g.@params[0]) );
					global::model.Nothing try__var_value = ((global::model.Nothing) (s) );
					break;
				}
				
				
				default:
				{
					break;
				};
			}
			
		}
		
		
		global::haxe.root.Array<object> playerTeam = default(global::haxe.root.Array<object>);
		{
			if (((bool) ((global::model.system.PlayerSystem.m_instance == null)) ))
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem psys = ((global::model.system.PlayerSystem) (global::model.system.PlayerSystem.m_instance) );
			
			// A null optional bool is passed, so getTeam applies its own default for that
			// argument.
			global::model.Result _g1 = psys.getTeam(default(global::haxe.lang.Null<bool>));
			switch (((int) (_g1.index) ))
			{
				case 0:
				{
					string message1 = ((string) (global::haxe.lang.Runtime.toString(_g1.@params[0])) );
					return global::model.Result.Error(((string) (message1) ));
				}
				
				
				case 1:
				{
					global::haxe.root.Array<object> team = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_g1.@params[0]) ))) );
					global::haxe.root.Array<object> try__var_value1 = ((global::haxe.root.Array<object>) (team) );
					playerTeam = ((global::haxe.root.Array<object>) (try__var_value1) );
					break;
				}
				
				
				default:
				{
					break;
				};
			}
			
		}
		
		
		// Collects one template ID per team entry, in team order.
		global::haxe.root.Array<object> tempIDs = new global::haxe.root.Array<object>(new object[]{});
		{
			int _g11 = 0;
			
			while (_g11 < playerTeam.length)
			{
				// Each team entry is read as an item instance ID through Runtime.toString.
				string itemInstanceID = ((string) (global::haxe.lang.Runtime.toString(playerTeam[_g11])) );
				_g11++;
				{
					global::model.entity.ModelEntity itemInstance = default(global::model.entity.ModelEntity);
					{
						if (((bool) ((global::model.system.InventorySystem.m_instance == null)) ))
						{
							global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
						}
						
						global::model.system.InventorySystem isys = ((global::model.system.InventorySystem) (global::model.system.InventorySystem.m_instance) );
						
						// A lookup error for any one item ends the whole initialization before
						// teamItemIDs is assigned, so the map keeps its previous list.
						global::model.Result _g2 = isys.getItemByInstanceID(((string) (itemInstanceID) ), null);
						switch (((int) (_g2.index) ))
						{
							case 0:
							{
								string message2 = ((string) (global::haxe.lang.Runtime.toString(_g2.@params[0])) );
								return global::model.Result.Error(((string) (message2) ));
							}
							
							
							case 1:
							{
								global::model.entity.ModelEntity item_i = ((global::model.entity.ModelEntity) (_g2.@params[0]) );
								global::model.entity.ModelEntity try__var_value2 = ((global::model.entity.ModelEntity) (item_i) );
								itemInstance = ((global::model.entity.ModelEntity) (try__var_value2) );
								break;
							}
							
							
							default:
							{
								break;
							};
						}
						
					}
					
					
					// Stores the item's templateID, not its instance ID, so two items of the same
					// template give repeated entries: instances "a" and "b" that both have
					// template "x" produce ["x", "x"].
					tempIDs.push(((string) (((global::model.entity.ModelEntity) (itemInstance) ).templateID) ));
				}
				
			}
			
		}
		
		
		// Replaces the map's whole list instead of adding to it, so running this again for the
		// same map drops the old IDs.
		mapComp.teamItemIDs = ((global::haxe.root.Array<object>) (tempIDs) );
		// Only the Zombie faction gets a player horde spawner; any other faction goes straight to
		// the final success.
		if (((bool) ((playerComp.faction == global::model.Faction.Zombie)) ))
		{
			global::model.entity.ModelEntity horde = default(global::model.entity.ModelEntity);
			{
				global::math.Vec2D pos = default(global::math.Vec2D);
				{
					global::math.Vec2D ref_value = default(global::math.Vec2D);
					// Takes a Vec2D from the shared pool when one is there and resets it to (0,
					// 0), otherwise allocates one. The vector is then marked weak and registered
					// in s_weaks. spawnZombie repeats the same steps.
					if (((bool) ((global::math.Vec2D.s_pool == null)) ))
					{
						global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
					}
					
					if (((global::math.Vec2D.s_pool.length > 0)) )
					{
						ref_value = ((global::math.Vec2D) (((global::math.Vec2D) (((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) )) )) );
						ref_value._x = ((double) (0) );
						ref_value._y = ((double) (0) );
					}
					else
					{
						ref_value = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
					}
					
					ref_value._weak = ((bool) (true) );
					if (((bool) ((global::math.Vec2D.s_weaks == null)) ))
					{
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
					}
					
					global::math.Vec2D.s_weaks.push(((object) (ref_value) ));
					pos = ((global::math.Vec2D) (ref_value) );
					
					// Creates the spawner from template "zombie_spawn_player" at the origin with
					// heading 0 and no binding map. It uses the fixed instance ID "_Player_Horde",
					// which getPlayerSpawner looks up later, so the two strings must stay the
					// same.
					global::model.Result _g3 = mapComp.createAndAddEntityAt(((string) ("zombie_spawn_player") ), default(global::haxe.ds.StringMap), ((string) ("_Player_Horde") ), ((global::math.Vec2D) (pos) ), ((double) (0) ));
					switch (((int) (_g3.index) ))
					{
						case 0:
						{
							string message3 = ((string) (global::haxe.lang.Runtime.toString(_g3.@params[0])) );
							return global::model.Result.Error(((string) (message3) ));
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity spawner = ((global::model.entity.ModelEntity) (_g3.@params[0]) );
							global::model.entity.ModelEntity try__var_value3 = ((global::model.entity.ModelEntity) (spawner) );
							horde = ((global::model.entity.ModelEntity) (try__var_value3) );
							break;
						}
						
						
						default:
						{
							break;
						};
					}
					
				}
				
			}
			
			
			global::model.component.advancement.AdvancementComponent playerAdvancement = default(global::model.component.advancement.AdvancementComponent);
			
			global::model.entity.ModelEntity playerEntity = ((global::model.entity.ModelEntity) (playerComp.entity) );
			global::System.Type advancementType = ((global::System.Type) (typeof(global::model.component.advancement.AdvancementComponent)) );
			global::model.component.advancement.AdvancementComponent try__return_value_comp2 = default(global::model.component.advancement.AdvancementComponent);
			global::System.Type key2 = ((global::System.Type) (advancementType) );
			if (((bool) (playerEntity.m_componentTypeMap.exists(key2)) ))
			{
				try__return_value_comp2 = ((global::model.component.advancement.AdvancementComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.@get(key2).value) )) );
			}
			else
			{
				try__return_value_comp2 = ((global::model.component.advancement.AdvancementComponent) (playerEntity.getComponent_<object>(((global::System.Type) (advancementType) ))) );
			}
			
			playerAdvancement = ((global::model.component.advancement.AdvancementComponent) (try__return_value_comp2) );
			// Starts from the player's advancement level; the next block lowers it to the map's
			// maxUnitLevel when a procedural map sets a smaller cap.
			int maxLevel = ((int) (playerAdvancement.getLevel()) );
			{
				global::model.component.gamemap.ProceduralGameMapComponent pmapComp = default(global::model.component.gamemap.ProceduralGameMapComponent);
				global::System.Type proceduralType = ((global::System.Type) (typeof(global::model.component.gamemap.ProceduralGameMapComponent)) );
				global::model.component.gamemap.ProceduralGameMapComponent try__return_value_comp3 = default(global::model.component.gamemap.ProceduralGameMapComponent);
				global::System.Type key3 = ((global::System.Type) (proceduralType) );
				if (((bool) (map.m_componentTypeMap.exists(key3)) ))
				{
					try__return_value_comp3 = ((global::model.component.gamemap.ProceduralGameMapComponent) (((global::model.component.ModelComponent) (map.m_componentTypeMap.@get(key3).value) )) );
				}
				else
				{
					try__return_value_comp3 = ((global::model.component.gamemap.ProceduralGameMapComponent) (map.getComponent_<object>(((global::System.Type) (proceduralType) ))) );
				}
				
				pmapComp = ((global::model.component.gamemap.ProceduralGameMapComponent) (try__return_value_comp3) );
				// A map without a ProceduralGameMapComponent leaves the level uncapped. For
				// example, player level 7 with maxUnitLevel 5 gives 5, and player level 3 with cap
				// 5 stays 3.
				if (((bool) (((pmapComp != null) && (pmapComp.maxUnitLevel < maxLevel))) ))
				{
					maxLevel = ((int) (pmapComp.maxUnitLevel) );
				}
				
			}
			
			
			global::model.component.spawn.HordeSpawnerComponent spawnerComp = default(global::model.component.spawn.HordeSpawnerComponent);
			
			global::model.entity.ModelEntity hordeEntity = ((global::model.entity.ModelEntity) (horde) );
			global::System.Type spawnerType = ((global::System.Type) (typeof(global::model.component.spawn.HordeSpawnerComponent)) );
			global::model.component.spawn.HordeSpawnerComponent try__return_value_comp4 = default(global::model.component.spawn.HordeSpawnerComponent);
			global::System.Type key4 = ((global::System.Type) (spawnerType) );
			if (((bool) (hordeEntity.m_componentTypeMap.exists(key4)) ))
			{
				try__return_value_comp4 = ((global::model.component.spawn.HordeSpawnerComponent) (((global::model.component.ModelComponent) (hordeEntity.m_componentTypeMap.@get(key4).value) )) );
			}
			else
			{
				try__return_value_comp4 = ((global::model.component.spawn.HordeSpawnerComponent) (hordeEntity.getComponent_<object>(((global::System.Type) (spawnerType) ))) );
			}
			
			spawnerComp = ((global::model.component.spawn.HordeSpawnerComponent) (try__return_value_comp4) );
			// unitLevel and the initial limit are both set before updateHordeParams runs, and the
			// horde size is computed from the capped level, not the raw player level.
			spawnerComp.unitLevel = ((int) (maxLevel) );
			int hordeSize = ((int) (this.getHordeSizeForLevel(((global::model.entity.ModelEntity) (playerComp.entity) ), ((int) (maxLevel) ))) );
			// The size comes from getHordeSizeForLevel, which walks the player's level entries
			// down from the capped level.
			spawnerComp.setInitialHordeLimit(((int) (hordeSize) ));
			// An error from updateHordeParams is returned to the caller, but the level and limit
			// set just above stay on the spawner.
			global::model.Result _g4 = spawnerComp.updateHordeParams();
			switch (((int) (_g4.index) ))
			{
				case 0:
				{
					string message4 = ((string) (global::haxe.lang.Runtime.toString(_g4.@params[0])) );
					return global::model.Result.Error(((string) (message4) ));
				}
				
				
				case 1:
				{
					global::model.Nothing s1 = ((global::model.Nothing) (_g4.@params[0]) );
					global::model.Nothing try__var_value4 = ((global::model.Nothing) (s1) );
					break;
				}
				
				
				default:
				{
					break;
				};
			}
			
		}
		
		
		// Nothing.Success is the Result returned when every step succeeded.
		return global::model.Nothing.Success;
	}
	
	
	/// <summary>
	/// Returns the horde size that applies at a given level. It starts from
	/// PlayerComponent.hordeSize and scans levelEntries from index level-1 down to 0. The first
	/// entry, counting from the highest, with a player mod that targets PlayerComponent's
	/// "hordeSize" property supplies the value. A level of 0 or less skips the scan and returns the
	/// base size.
	/// </summary>
	public virtual   int getHordeSizeForLevel(global::model.entity.ModelEntity player, int level)
	{
		global::model.component.advancement.AdvancementComponent playerAdvancement = default(global::model.component.advancement.AdvancementComponent);
		
		global::model.entity.ModelEntity playerEntity = ((global::model.entity.ModelEntity) (player) );
		global::System.Type advancementType = ((global::System.Type) (typeof(global::model.component.advancement.AdvancementComponent)) );
		global::model.component.advancement.AdvancementComponent try__return_value_comp = default(global::model.component.advancement.AdvancementComponent);
		global::System.Type key = ((global::System.Type) (advancementType) );
		if (((bool) (playerEntity.m_componentTypeMap.exists(key)) ))
		{
			try__return_value_comp = ((global::model.component.advancement.AdvancementComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.@get(key).value) )) );
		}
		else
		{
			try__return_value_comp = ((global::model.component.advancement.AdvancementComponent) (playerEntity.getComponent_<object>(((global::System.Type) (advancementType) ))) );
		}
		
		playerAdvancement = ((global::model.component.advancement.AdvancementComponent) (try__return_value_comp) );
		int hordeSize = 0;
		
		// Unlike the advancement lookup above, PlayerComponent is fetched straight through
		// getComponent_ without checking the cached type map.
		global::model.component.player.PlayerComponent playerComp = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(((global::System.Type) (typeof(global::model.component.player.PlayerComponent)) ))) );
		hordeSize = playerComp.hordeSize;
		{
			int _g = level;
			
			// The post-decrement compares before lowering the counter, so level 3 visits indices
			// 2, 1 and 0 in that order.
			while ((_g-- > 0))
			{
				global::model.component.advancement.LevelEntry levelEntry = ((global::model.component.advancement.LevelEntry) (playerAdvancement.levelEntries[_g]) );
				bool foundLevelEntry = false;
				{
					int _g1 = 0;
					global::haxe.root.Array<object> _g2 = levelEntry.playerMods;
					
					while (_g1 < _g2.length)
					{
						global::model.component.property.PropertyMod mod = ((global::model.component.property.PropertyMod) (_g2[_g1]) );
						_g1++;
						// A mod counts only when its path names both the PlayerComponent class and
						// the property name "hordeSize"; mods for other classes or properties are
						// passed over.
						if (((bool) (global::haxe.lang.Runtime.refEq(mod.path.get_classType(), typeof(global::model.component.player.PlayerComponent))) ))
						{
							if (((bool) (string.Equals(((string) (mod.path.propName) ), ((string) ("hordeSize") ))) ))
							{
								// The mod value is read as a double and truncated toward zero:
								// 12.7 becomes 12.
								double level_value = ((double) (global::haxe.lang.Runtime.toDouble(mod.getValue())) );
								hordeSize = ((int) (((int) (level_value) )) );
								foundLevelEntry = true;
								break;
							}
							
						}
						
					}
					
				}
				
				
				// Stops at the highest level entry that sets the size, so lower entries never
				// override it. For example, with level 3, if entry 2 has no such mod and entry 1
				// sets 12, the result is 12 even when entry 0 sets another value.
				if (((bool) (foundLevelEntry) ))
				{
					break;
				}
				
			}
			
		}
		
		
		return hordeSize;
	}
	
	
	/// <summary>
	/// The maximum score is the mission's maxVictoryPoints as it is, with no further scaling.
	/// </summary>
	public virtual   int getMissionMaxScore(global::model.component.mission.MissionComponent mission)
	{
		return mission.maxVictoryPoints;
	}
	
	
	/// <summary>
	/// Creates a world entity for a unit inside the given space. The binding map comes from the
	/// unit's advancement at an explicit level and perks, or at the unit's own level and selected
	/// perks when level has no value. The unit's item rarity is added to that map before the entity
	/// is created. The new entity's userData then records the unit template ID and the level used.
	/// </summary>
	public virtual   global::model.Result spawnFromUnit(global::model.component.unit.UnitComponent unit, global::haxe.lang.Null<int> level, global::haxe.root.Array<object> perks, global::model.component.space.SpaceComponent space, global::math.Vec2D position, double heading)
	{
		global::haxe.ds.StringMap bindingMap = default(global::haxe.ds.StringMap);
		global::model.component.unitadvancement.UnitAdvancementComponent advancementComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (unit.entity.getComponent_<object>(((global::System.Type) (typeof(global::model.component.unitadvancement.UnitAdvancementComponent)) ))) );
		// Without a UnitAdvancementComponent, bindingMap stays null and level keeps whatever the
		// caller passed.
		if (((bool) ((advancementComponent != null)) ))
		{
			if (((bool) (level.hasValue) ))
			{
				// A null perks array is replaced by an empty one, so an explicit level never
				// passes null perks on.
				bindingMap = ((global::haxe.ds.StringMap) (advancementComponent.getWorldUnitParamsForLevel(((int) (level.value) ), ((global::haxe.root.Array<object>) (((perks != null) ? ((global::haxe.root.Array<object>) (perks) ) : new global::haxe.root.Array<object>(new object[]{}))) ))) );
			}
			else
			{
				// m_levelIndex is zero-based, so index 0 asks for level 1 params. level is then
				// filled from getLevel() so that generatedLevel below records a value.
				bindingMap = ((global::haxe.ds.StringMap) (advancementComponent.getWorldUnitParamsForLevel(((int) (advancementComponent.m_levelIndex + 1) ), ((global::haxe.root.Array<object>) (advancementComponent.m_selectedPerks) ))) );
				level = ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(advancementComponent.getLevel(), true)) );
			}
			
		}
		
		
		string entityID = ((string) (unit.worldUnitID) );
		object rarity = ((global::model.component.item.ItemComponent) (unit.entity.getComponent_<object>(((global::System.Type) (typeof(global::model.component.item.ItemComponent)) ))) ).rarity;
		// The rarity comes from the unit entity's ItemComponent and is set on the binding map
		// through a dynamic "set" call under the key "rarity".
		global::haxe.lang.Runtime.callField(((object) (bindingMap) ), ((string) ("set") ), ((int) (5741474) ), ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{"rarity", rarity})) ));
		global::model.entity.ModelEntity ent = default(global::model.entity.ModelEntity);
		
		{
			// The template is the unit's worldUnitID and no instance ID is passed, unlike the
			// fixed ID used for the player horde.
			global::model.Result _g = space.createAndAddEntityAt(((string) (entityID) ), ((global::haxe.ds.StringMap) (bindingMap) ), default(string), ((global::math.Vec2D) (position) ), ((double) (heading) ));
			switch (((int) (_g.index) ))
			{
				case 0:
				{
					string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
					return global::model.Result.Error(((string) (message) ));
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity entity1 = ((global::model.entity.ModelEntity) (_g.@params[0]) );
					global::model.entity.ModelEntity try__var_value = ((global::model.entity.ModelEntity) (entity1) );
					ent = ((global::model.entity.ModelEntity) (try__var_value) );
					break;
				}
				
				
				default:
				{
					break;
				};
			}
			
		}
		
		
		// userData fields are set by name through the runtime; unitTemplateID is the template of
		// the unit entity, not of the spawned world entity.
		global::haxe.lang.Runtime.setField(((object) (ent.userData) ), ((string) ("unitTemplateID") ), ((int) (19449401) ), ((object) (unit.entity.templateID) ));
		// generatedLevel is the explicit level, or the unit's own level when none was given; it is
		// null only when level had no value and the unit has no advancement component.
		global::haxe.lang.Runtime.setField(((object) (ent.userData) ), ((string) ("generatedLevel") ), ((int) (1399181173) ), ((object) (level.toDynamic()) ));
		return global::model.Result.Success(((object) (ent) ));
	}
	
	
	/// <summary>
	/// Deploys a human unit at the tapped position. It first finds the nearest deployment entity,
	/// then checks placement and whether that spawner can spawn. Only then does it create the unit
	/// and tell the spawner. Refusals are returned as Success carrying DeployedUnitInfo(false,
	/// ...); only errors from the called methods come back as Error.
	/// </summary>
	public virtual   global::model.Result spawnHuman(global::model.component.unit.UnitComponent unit, global::model.component.space.SpaceComponent space, global::math.Vec2D position)
	{
		global::model.entity.ModelEntity entity = default(global::model.entity.ModelEntity);
		
		// ignoreFull is true here, so getDeploymentEntity passes allowFullBarricade = true to its
		// human filter.
		global::model.Result _g = this.getDeploymentEntity(((global::math.Vec2D) (position) ), ((global::model.component.space.SpaceComponent) (space) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(true, true)) ));
		switch (((int) (_g.index) ))
		{
			case 0:
			{
				string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
				return global::model.Result.Error(((string) (message) ));
			}
			
			
			case 1:
			{
				global::model.entity.ModelEntity deploy_entity = ((global::model.entity.ModelEntity) (_g.@params[0]) );
				global::model.entity.ModelEntity try__var_value = ((global::model.entity.ModelEntity) (deploy_entity) );
				entity = ((global::model.entity.ModelEntity) (try__var_value) );
				break;
			}
			
			
			default:
			{
				break;
			};
		}
		
		
		// No deployment entity within range gives a refusal with both IDs null.
		if (((bool) ((entity == default(global::model.entity.ModelEntity))) ))
		{
			return global::model.Result.Success(((object) (new global::model.system.DeployedUnitInfo(((bool) (false) ), ((string) (default(string)) ), ((string) (default(string)) ))) ));
		}
		
		
		global::model.component.unitadvancement.UnitAdvancementComponent unitAdvancementComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (unit.entity.getComponent_<object>(((global::System.Type) (typeof(global::model.component.unitadvancement.UnitAdvancementComponent)) ))) );
		// Placement is checked with the unit's own level params, the same ones spawnFromUnit uses
		// when it gets no explicit level.
		bool canPlaceUnit = ((bool) (space.getValidPlacementForEntity(((string) (unit.worldUnitID) ), ((global::haxe.ds.StringMap) (unitAdvancementComponent.getWorldUnitParamsForLevel(((int) (unitAdvancementComponent.m_levelIndex + 1) ), ((global::haxe.root.Array<object>) (unitAdvancementComponent.m_selectedPerks) ))) ), ((global::math.Vec2D) (position) ), default(global::haxe.lang.Null<bool>))) );
		if (((bool) (! (canPlaceUnit)) ))
		{
			return global::model.Result.Success(((object) (new global::model.system.DeployedUnitInfo(((bool) (false) ), ((string) (default(string)) ), ((string) (default(string)) ))) ));
		}
		
		
		// The HumanSpawnerComponent is read from the deployment entity that was found; when it
		// cannot spawn, the refusal still reports that spawner's instance ID.
		global::model.component.spawn.HumanSpawnerComponent hSpawnComp = ((global::model.component.spawn.HumanSpawnerComponent) (entity.getComponent_<object>(((global::System.Type) (typeof(global::model.component.spawn.HumanSpawnerComponent)) ))) );
		if (((bool) (! (hSpawnComp.canSpawn())) ))
		{
			return global::model.Result.Success(((object) (new global::model.system.DeployedUnitInfo(((bool) (false) ), ((string) (hSpawnComp.entity.instanceID) ), ((string) (default(string)) ))) ));
		}
		
		
		global::model.entity.ModelEntity unitEntity = default(global::model.entity.ModelEntity);
		
		{
			// Passes no level and no perks, so spawnFromUnit uses the unit's own advancement; the
			// unit keeps the tapped position and heading 0.
			global::model.Result _g1 = this.spawnFromUnit(((global::model.component.unit.UnitComponent) (unit) ), default(global::haxe.lang.Null<int>), default(global::haxe.root.Array<object>), ((global::model.component.space.SpaceComponent) (space) ), ((global::math.Vec2D) (position) ), ((double) (0) ));
			switch (((int) (_g1.index) ))
			{
				case 0:
				{
					string message1 = ((string) (global::haxe.lang.Runtime.toString(_g1.@params[0])) );
					return global::model.Result.Error(((string) (message1) ));
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity unitEntityResult = ((global::model.entity.ModelEntity) (_g1.@params[0]) );
					global::model.entity.ModelEntity try__var_value1 = ((global::model.entity.ModelEntity) (unitEntityResult) );
					unitEntity = ((global::model.entity.ModelEntity) (try__var_value1) );
					break;
				}
				
				
				default:
				{
					break;
				};
			}
			
		}
		
		
		global::model.component.ai.MobAIComponent mobAIComp = ((global::model.component.ai.MobAIComponent) (unitEntity.getComponent_<object>(((global::System.Type) (typeof(global::model.component.ai.MobAIComponent)) ))) );
		// The spawner is told of the spawn only after the unit entity exists, and it is given the
		// new unit's MobAIComponent.
		hSpawnComp.onSpawn(((global::model.component.ai.MobAIComponent) (mobAIComp) ));
		return global::model.Result.Success(((object) (new global::model.system.DeployedUnitInfo(((bool) (true) ), ((string) (hSpawnComp.entity.instanceID) ), ((string) (unitEntity.instanceID) ))) ));
	}
	
	
	/// <summary>
	/// Deploys a zombie unit by taking the place of the nearest deployer mob. The unit is created
	/// at the deployer's body position and rotation instead of the tapped point. The deployer is
	/// then destroyed through its MobAIComponent, and refusals come back as Success with
	/// DeployedUnitInfo(false, null, null).
	/// </summary>
	public virtual   global::model.Result spawnZombie(global::model.component.unit.UnitComponent unit, global::model.component.space.SpaceComponent space, global::math.Vec2D position)
	{
		global::model.entity.ModelEntity entity = default(global::model.entity.ModelEntity);
		
		// With ignoreFull left null, getDeploymentEntity treats it as false.
		global::model.Result _g = this.getDeploymentEntity(((global::math.Vec2D) (position) ), ((global::model.component.space.SpaceComponent) (space) ), default(global::haxe.lang.Null<bool>));
		switch (((int) (_g.index) ))
		{
			case 0:
			{
				string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
				return global::model.Result.Error(((string) (message) ));
			}
			
			
			case 1:
			{
				global::model.entity.ModelEntity deploy_entity = ((global::model.entity.ModelEntity) (_g.@params[0]) );
				global::model.entity.ModelEntity try__var_value = ((global::model.entity.ModelEntity) (deploy_entity) );
				entity = ((global::model.entity.ModelEntity) (try__var_value) );
				break;
			}
			
			
			default:
			{
				break;
			};
		}
		
		
		if (((bool) ((entity == default(global::model.entity.ModelEntity))) ))
		{
			return global::model.Result.Success(((object) (new global::model.system.DeployedUnitInfo(((bool) (false) ), ((string) (default(string)) ), ((string) (default(string)) ))) ));
		}
		
		
		global::model.component.physics.PhysicsComponent physicsComp = ((global::model.component.physics.PhysicsComponent) (entity.getComponent_<object>(((global::System.Type) (typeof(global::model.component.physics.PhysicsComponent)) ))) );
		// The new unit faces the same way as the deployer, using its m_rotation.
		double heading = ((double) (physicsComp.m_rotation) );
		{
			global::math.Vec2D ref_value = default(global::math.Vec2D);
			// Pool-or-allocate as in initializeEntitiesForMission, but seeded with the deployer
			// body's coordinates.
			if (((bool) ((global::math.Vec2D.s_pool == null)) ))
			{
				global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			if (((global::math.Vec2D.s_pool.length > 0)) )
			{
				ref_value = ((global::math.Vec2D) (((global::math.Vec2D) (((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) )) )) );
				ref_value._x = ((double) (physicsComp.body.position._x) );
				ref_value._y = ((double) (physicsComp.body.position._y) );
			}
			else
			{
				ref_value = new global::math.Vec2D(((double) (physicsComp.body.position._x) ), ((double) (physicsComp.body.position._y) ));
			}
			
			ref_value._weak = ((bool) (true) );
			if (((bool) ((global::math.Vec2D.s_weaks == null)) ))
			{
				global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
			}
			
			global::math.Vec2D.s_weaks.push(((object) (ref_value) ));
			// Only the local parameter is reassigned, so the caller's tapped vector is not
			// modified.
			position = ((global::math.Vec2D) (ref_value) );
		}
		
		global::model.component.unitadvancement.UnitAdvancementComponent unitAdvancementComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (unit.entity.getComponent_<object>(((global::System.Type) (typeof(global::model.component.unitadvancement.UnitAdvancementComponent)) ))) );
		// Placement is tested at the deployer's position, not at the tap.
		bool canPlaceUnit = ((bool) (space.getValidPlacementForEntity(((string) (unit.worldUnitID) ), ((global::haxe.ds.StringMap) (unitAdvancementComponent.getWorldUnitParamsForLevel(((int) (unitAdvancementComponent.m_levelIndex + 1) ), ((global::haxe.root.Array<object>) (unitAdvancementComponent.m_selectedPerks) ))) ), ((global::math.Vec2D) (position) ), default(global::haxe.lang.Null<bool>))) );
		if (((bool) (! (canPlaceUnit)) ))
		{
			return global::model.Result.Success(((object) (new global::model.system.DeployedUnitInfo(((bool) (false) ), ((string) (default(string)) ), ((string) (default(string)) ))) ));
		}
		
		
		global::model.entity.ModelEntity unitEntity = default(global::model.entity.ModelEntity);
		
		{
			// The new unit takes the deployer's heading; a spawn error returns before the deployer
			// is destroyed.
			global::model.Result _g1 = this.spawnFromUnit(((global::model.component.unit.UnitComponent) (unit) ), default(global::haxe.lang.Null<int>), default(global::haxe.root.Array<object>), ((global::model.component.space.SpaceComponent) (space) ), ((global::math.Vec2D) (position) ), ((double) (heading) ));
			switch (((int) (_g1.index) ))
			{
				case 0:
				{
					string message1 = ((string) (global::haxe.lang.Runtime.toString(_g1.@params[0])) );
					return global::model.Result.Error(((string) (message1) ));
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity unitEntityResult = ((global::model.entity.ModelEntity) (_g1.@params[0]) );
					global::model.entity.ModelEntity try__var_value1 = ((global::model.entity.ModelEntity) (unitEntityResult) );
					unitEntity = ((global::model.entity.ModelEntity) (try__var_value1) );
					break;
				}
				
				
				default:
				{
					break;
				};
			}
			
		}
		
		
		// The deployer's instance ID is read before destroyEntity so the result can still report
		// it.
		string deployerInstanceID = ((string) (physicsComp.entity.instanceID) );
		global::model.component.ai.MobAIComponent mobAIComp = ((global::model.component.ai.MobAIComponent) (physicsComp.entity.getComponent_<object>(((global::System.Type) (typeof(global::model.component.ai.MobAIComponent)) ))) );
		mobAIComp.destroyEntity();
		return global::model.Result.Success(((object) (new global::model.system.DeployedUnitInfo(((bool) (true) ), ((string) (deployerInstanceID) ), ((string) (unitEntity.instanceID) ))) ));
	}
	
	
	/// <summary>
	/// Sends the spawn to spawnHuman or spawnZombie by faction. Any other faction value returns
	/// null instead of a Result.
	/// </summary>
	public virtual   global::model.Result spawnEntity(global::model.component.unit.UnitComponent unit, global::model.Faction faction, global::model.component.space.SpaceComponent space, global::math.Vec2D position, global::model.system.DeployedUnitInfo clientIDs)
	{
		{
			switch (faction)
			{
				case global::model.Faction.Human:
				{
					return this.spawnHuman(((global::model.component.unit.UnitComponent) (unit) ), ((global::model.component.space.SpaceComponent) (space) ), ((global::math.Vec2D) (position) ));
				}
				
				
				case global::model.Faction.Zombie:
				{
					return this.spawnZombie(((global::model.component.unit.UnitComponent) (unit) ), ((global::model.component.space.SpaceComponent) (space) ), ((global::math.Vec2D) (position) ));
				}
				
				
				default:
				{
					return default(global::model.Result);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Builds the map instance ID from the player ID and fetches that entity asynchronously. For
	/// example, player ID "42" gives "wz:{player:id:42}:map". The one-slot newish array is a
	/// mutable cell shared with the callback object, which continues with the player and __return.
	/// dispatchStartEvent builds the same ID format, so the two must stay in step.
	/// </summary>
	public virtual   void getMapFromPlayer(global::model.component.player.PlayerComponent player, global::haxe.lang.Function __return)
	{
		string mapIID = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) (string.Empty) ), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) (string.Empty) ), ((string) ("wz") )), ((string) (":{player:id:") )), player.playerID), ((string) ("}") ))), ((string) (":map") ))) );
		{
			global::model.entity.ModelEntity[] newish = new global::model.entity.ModelEntity[]{default(global::model.entity.ModelEntity)};
			// The lock flag passed to ModelEntity.get is taken from the player entity's
			// isLocked().
			global::model.entity.ModelEntity.@get(mapIID, ((bool) (player.entity.isLocked()) ), ((global::haxe.lang.Function) (new global::model.system.CombatSystem_getMapFromPlayer_792__Fun(((global::model.component.player.PlayerComponent) (player) ), ((global::model.entity.ModelEntity[]) (newish) ), ((global::haxe.lang.Function) (__return) ))) ));
		}
		
	}
	
	
	/// <summary>
	/// Common gate for every tap and press handler. When simulation is off, or when the mission's
	/// gameStartTime is zero or more, it reports Success at once. When gameStartTime is negative,
	/// it loads the player's map and hands control to a callback that carries the space message,
	/// the mission and __return. Lookup errors are reported through __return as Error results.
	/// </summary>
	public virtual   void processSpaceMessage(global::model.component.space.SpaceComponentMessage space, global::haxe.lang.Function __return)
	{
		{
			// get_shouldSimulate is static, so the decision does not depend on the space argument.
			bool shouldSimulate = ((bool) (global::model.component.space.SpaceComponentMessage.get_shouldSimulate()) );
			if (! (((bool) (shouldSimulate) )))
			{
				// Reports success without looking at the player or the mission.
				__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Nothing.Success) ));
				return;
			}
			
		}
		
		{
			global::model.component.player.PlayerComponent player = default(global::model.component.player.PlayerComponent);
			{
				if (((bool) ((global::model.system.MissionSystem.m_instance == null)) ))
				{
					global::model.system.MissionSystem.m_instance = new global::model.system.MissionSystem();
				}
				
				global::model.system.MissionSystem missionSystem = ((global::model.system.MissionSystem) (global::model.system.MissionSystem.m_instance) );
				
				// The player comes from MissionSystem; an error is passed to __return and the
				// method ends there.
				global::model.Result _g = missionSystem.getPlayer();
				switch (((int) (_g.index) ))
				{
					case 0:
					{
						string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
						__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) (message) )));
						break;
					}
					
					
					case 1:
					{
						global::model.component.player.PlayerComponent ___player = ((global::model.component.player.PlayerComponent) (_g.@params[0]) );
						global::model.component.player.PlayerComponent try__var_value = ((global::model.component.player.PlayerComponent) (___player) );
						player = ((global::model.component.player.PlayerComponent) (try__var_value) );
						global::model.component.mission.MissionComponent missionComp = default(global::model.component.mission.MissionComponent);
						{
							if (((bool) ((global::model.system.MissionSystem.m_instance == null)) ))
							{
								global::model.system.MissionSystem.m_instance = new global::model.system.MissionSystem();
							}
							
							global::model.system.MissionSystem missionSystem1 = ((global::model.system.MissionSystem) (global::model.system.MissionSystem.m_instance) );
							
							// The mission is resolved from the player just found, with
							// MissionSystem created first if it is missing.
							global::model.Result _g1 = missionSystem1.getMissionFromPlayer(((global::model.component.player.PlayerComponent) (player) ));
							switch (((int) (_g1.index) ))
							{
								case 0:
								{
									string message1 = ((string) (global::haxe.lang.Runtime.toString(_g1.@params[0])) );
									__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) (message1) )));
									break;
								}
								
								
								case 1:
								{
									global::model.component.mission.MissionComponent ___missionComp = ((global::model.component.mission.MissionComponent) (_g1.@params[0]) );
									global::model.component.mission.MissionComponent try__var_value1 = ((global::model.component.mission.MissionComponent) (___missionComp) );
									missionComp = ((global::model.component.mission.MissionComponent) (try__var_value1) );
									// Only a negative gameStartTime leads on to the map load; any
									// other value finishes with Success right away.
									if (((bool) ((missionComp.gameStartTime < 0)) ))
									{
										// A one-slot cell the callback can fill with the loaded
										// map component.
										global::model.component.gamemap.GameMapComponent[] newish1 = new global::model.component.gamemap.GameMapComponent[]{default(global::model.component.gamemap.GameMapComponent)};
										this.getMapFromPlayer(((global::model.component.player.PlayerComponent) (player) ), ((global::haxe.lang.Function) (new global::model.system.CombatSystem_processSpaceMessage_813__Fun(((global::model.component.space.SpaceComponentMessage) (space) ), ((global::model.component.mission.MissionComponent) (missionComp) ), ((global::model.component.gamemap.GameMapComponent[]) (newish1) ), ((global::haxe.lang.Function) (__return) ))) ));
									}
									else
									{
										__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Nothing.Success) ));
									}
									
									break;
								}
								
								
								default:
								{
									break;
								};
							}
							
						}
						
						break;
					}
					
					
					default:
					{
						break;
					};
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Loads the player's map and continues in a callback that holds the space message, a one-slot
	/// GameMapComponent cell and __return; this method returns nothing itself.
	/// </summary>
	public virtual   void updateMapFromPlayer(global::model.component.player.PlayerComponent player, global::model.component.space.SpaceComponentMessage space, global::haxe.lang.Function __return)
	{
		global::model.component.gamemap.GameMapComponent[] newish = new global::model.component.gamemap.GameMapComponent[]{default(global::model.component.gamemap.GameMapComponent)};
		this.getMapFromPlayer(((global::model.component.player.PlayerComponent) (player) ), ((global::haxe.lang.Function) (new global::model.system.CombatSystem_updateMapFromPlayer_823__Fun(((global::model.component.space.SpaceComponentMessage) (space) ), ((global::model.component.gamemap.GameMapComponent[]) (newish) ), ((global::haxe.lang.Function) (__return) ))) ));
	}
	
	
	/// <summary>
	/// Finds the deployment entity nearest to a point for the player's current faction. It collects
	/// bodies within radius 8 of the point from faction-specific collision groups and filters them.
	/// It then returns the owning entity of the closest remaining body, or Success(null) when none
	/// is left. ignoreFull is forwarded only to the human filter.
	/// </summary>
	public virtual   global::model.Result getDeploymentEntity(global::math.Vec2D position, global::model.component.space.SpaceComponent space, global::haxe.lang.Null<bool> ignoreFull)
	{
		// A missing ignoreFull counts as false.
		bool allowFullBarricade = ((bool) ((ignoreFull.hasValue ? ignoreFull.value : false)) );
		global::model.Faction faction = ((global::model.Faction) (global::model.Faction.Human) );
		
		{
			if (((bool) ((global::model.system.PlayerSystem.m_instance == null)) ))
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem playerSys = ((global::model.system.PlayerSystem) (global::model.system.PlayerSystem.m_instance) );
			
			// The faction starts as Human and is replaced by PlayerSystem's answer; an error from
			// getFaction is returned at once.
			global::model.Result _g = playerSys.getFaction();
			switch (((int) (_g.index) ))
			{
				case 0:
				{
					string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
					return global::model.Result.Error(((string) (message) ));
				}
				
				
				case 1:
				{
					global::model.Faction ___faction = ((global::model.Faction) (((global::model.Faction) (global::haxe.lang.Runtime.toInt(_g.@params[0])) )) );
					global::model.Faction try__var_value = ((global::model.Faction) (___faction) );
					faction = ((global::model.Faction) (try__var_value) );
					break;
				}
				
				
				default:
				{
					break;
				};
			}
			
		}
		
		
		global::haxe.root.Array<object> entities = new global::haxe.root.Array<object>(new object[]{});
		switch (faction)
		{
			case global::model.Faction.Zombie:
			{
				// For zombies, the search mask combines the "zombie" and "mob" groups.
				long targetCollisionGroup = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(new global::haxe.root.Array<object>(new object[]{"zombie", "mob"}))) );
				// Fills entities with the bodies found in the circle around position, using the
				// mask built just above and PhysicsCollisionBits.ANY.
				space.simulator.bodiesInCircle(((global::math.Vec2D) (position) ), ((double) (8) ), ((bool) (true) ), ((long) (targetCollisionGroup) ), ((long) (global::model.component.physics.PhysicsCollisionBits.ANY) ), ((long) (0) ), ((global::haxe.root.Array<object>) (entities) ));
				// The zombie filter captures nothing, so one instance is kept in __hx_current and
				// reused on every call.
				global::model.system.CombatSystem_getDeploymentEntity_840__Fun zombieFilter = default(global::model.system.CombatSystem_getDeploymentEntity_840__Fun);
				if (((bool) ((global::model.system.CombatSystem_getDeploymentEntity_840__Fun.__hx_current != null)) ))
				{
					zombieFilter = global::model.system.CombatSystem_getDeploymentEntity_840__Fun.__hx_current;
				}
				else
				{
					zombieFilter = new global::model.system.CombatSystem_getDeploymentEntity_840__Fun();
					global::model.system.CombatSystem_getDeploymentEntity_840__Fun.__hx_current = zombieFilter;
				}
				
				entities = ((global::haxe.root.Array<object>) (entities.filter(((global::haxe.lang.Function) (zombieFilter) ))) );
				break;
			}
			
			
			case global::model.Faction.Human:
			{
				// For humans, the mask combines the "human" and "spawner" groups.
				long targetCollisionGroup1 = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(new global::haxe.root.Array<object>(new object[]{"human", "spawner"}))) );
				space.simulator.bodiesInCircle(((global::math.Vec2D) (position) ), ((double) (8) ), ((bool) (true) ), ((long) (targetCollisionGroup1) ), ((long) (global::model.component.physics.PhysicsCollisionBits.ANY) ), ((long) (0) ), ((global::haxe.root.Array<object>) (entities) ));
				// The human filter captures the mask and allowFullBarricade, so a new one is built
				// for each call.
				entities = ((global::haxe.root.Array<object>) (entities.filter(((global::haxe.lang.Function) (new global::model.system.CombatSystem_getDeploymentEntity_844__Fun(((long) (targetCollisionGroup1) ), ((bool) (allowFullBarricade) ))) ))) );
				break;
			}
			
			
			default:
			{
				break;
			};
		}
		
		
		global::model.component.space.body.Body closestFreeDeployBody = default(global::model.component.space.body.Body);
		{
			// Starts at infinity so that any body found beats it; an empty list leaves the result
			// null.
			double closestFreeDeployBodySqDist = ((double) (global::haxe.root.Math.POSITIVE_INFINITY) );
			
			{
				int _g1 = 0;
				global::haxe.root.Array<object> _g2 = entities;
				
				while (_g1 < _g2.length)
				{
					global::model.component.space.body.Body currBody = ((global::model.component.space.body.Body) (_g2[_g1]) );
					_g1++;
					double sqDist = ((double) (((double) (0) )) );
					{
						double x1 = ((double) (currBody.position._x) );
						double y1 = ((double) (currBody.position._y) );
						double x2 = ((double) (position._x) );
						double y2 = ((double) (position._y) );
						double diff1 = ((double) (x1 - x2) );
						double diff2 = ((double) (y1 - y2) );
						// Squared distance gives the same ordering as true distance without a
						// square root. For example, bodies at distances 3 and 5 compare as 9 and
						// 25.
						sqDist = ((double) (((diff1 * diff1) + (diff2 * diff2))) );
					}
					
					// Strict less-than keeps the first body found when two are exactly tied.
					if (((bool) ((sqDist < closestFreeDeployBodySqDist)) ))
					{
						closestFreeDeployBodySqDist = ((double) (sqDist) );
						closestFreeDeployBody = ((global::model.component.space.body.Body) (currBody) );
					}
					
				}
				
			}
			
		}
		
		
		// Goes from the body to its owner component and then to that component's ModelEntity; with
		// no body the success payload is null, which callers test for.
		return global::model.Result.Success(((object) (((closestFreeDeployBody != null) ? ((global::model.entity.ModelEntity) (closestFreeDeployBody.entity.entity) ) : default(global::model.entity.ModelEntity))) ));
	}
	
	
	/// <summary>
	/// Forwards a deploy tap through processSpaceMessage; the callback receives the unit ID, space,
	/// position, client info, this instance and __return and does the work there.
	/// </summary>
	public virtual   void handleDeployTap(string unitID, global::math.Vec2D pos2D, global::model.system.DeployedUnitInfo client, global::model.component.space.SpaceComponentMessage space, global::haxe.lang.Function __return)
	{
		global::model.system.CombatSystem _gthis = this;
		this.processSpaceMessage(((global::model.component.space.SpaceComponentMessage) (space) ), ((global::haxe.lang.Function) (new global::model.system.CombatSystem_handleDeployTap_877__Fun(((string) (unitID) ), ((global::model.component.space.SpaceComponentMessage) (space) ), ((global::math.Vec2D) (pos2D) ), ((global::model.system.DeployedUnitInfo) (client) ), ((global::model.system.CombatSystem) (_gthis) ), ((global::haxe.lang.Function) (__return) ))) ));
	}
	
	
	public virtual   void handleRallyTap(string spawnerIID, global::math.Vec2D pos2D, global::model.component.space.SpaceComponentMessage space, global::haxe.lang.Function __return)
	{
		global::model.system.CombatSystem _gthis = this;
		// The position is wrapped in a one-slot array so the callback can replace it.
		global::math.Vec2D[] pos2D1 = new global::math.Vec2D[]{((global::math.Vec2D) (pos2D) )};
		// Forwards a rally tap through processSpaceMessage with the spawner instance ID and that
		// position cell.
		this.processSpaceMessage(((global::model.component.space.SpaceComponentMessage) (space) ), ((global::haxe.lang.Function) (new global::model.system.CombatSystem_handleRallyTap_937__Fun(((string) (spawnerIID) ), ((global::model.component.space.SpaceComponentMessage) (space) ), ((global::math.Vec2D[]) (pos2D1) ), ((global::model.system.CombatSystem) (_gthis) ), ((global::haxe.lang.Function) (__return) ))) ));
	}
	
	
	public virtual   void handleStartWaves(global::model.component.space.SpaceComponentMessage space, global::haxe.lang.Function __return)
	{
		global::model.system.CombatSystem _gthis = this;
		// Forwards a start-waves request through processSpaceMessage; the callback holds the
		// space, this instance and __return.
		this.processSpaceMessage(((global::model.component.space.SpaceComponentMessage) (space) ), ((global::haxe.lang.Function) (new global::model.system.CombatSystem_handleStartWaves_997__Fun(((global::model.component.space.SpaceComponentMessage) (space) ), ((global::model.system.CombatSystem) (_gthis) ), ((global::haxe.lang.Function) (__return) ))) ));
	}
	
	
	/// <summary>
	/// Activates every object that sits in both the "zombie" and "spawner" collision groups. It
	/// returns an error as soon as it reaches a spawner that has already activated. Activation and
	/// the check run in the same loop, so spawners earlier in the list stay activated when a later
	/// one triggers the error.
	/// </summary>
	public virtual   global::model.Result startWaves(global::model.component.gamemap.GameMapComponent mapComponent)
	{
		global::haxe.root.Array<object> spawners = mapComponent.objectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{"zombie", "spawner"}));
		{
			int _g = 0;
			
			while (_g < spawners.length)
			{
				global::model.component.physics.PhysicsComponent physicsComp = ((global::model.component.physics.PhysicsComponent) (spawners[_g]) );
				_g++;
				global::model.component.spawn.HordeSpawnerComponent hordeComp = default(global::model.component.spawn.HordeSpawnerComponent);
				
				global::model.entity.ModelEntity spawnerEntity = ((global::model.entity.ModelEntity) (physicsComp.entity) );
				global::System.Type hordeType = ((global::System.Type) (typeof(global::model.component.spawn.HordeSpawnerComponent)) );
				global::model.component.spawn.HordeSpawnerComponent try__return_value_comp = default(global::model.component.spawn.HordeSpawnerComponent);
				global::System.Type key = ((global::System.Type) (hordeType) );
				if (((bool) (spawnerEntity.m_componentTypeMap.exists(key)) ))
				{
					try__return_value_comp = ((global::model.component.spawn.HordeSpawnerComponent) (((global::model.component.ModelComponent) (spawnerEntity.m_componentTypeMap.@get(key).value) )) );
				}
				else
				{
					try__return_value_comp = ((global::model.component.spawn.HordeSpawnerComponent) (spawnerEntity.getComponent_<object>(((global::System.Type) (hordeType) ))) );
				}
				
				hordeComp = ((global::model.component.spawn.HordeSpawnerComponent) (try__return_value_comp) );
				if (((bool) (hordeComp.hasActivated) ))
				{
					return global::model.Result.Error(((string) ("Zombie wave already started") ));
				}
				
				// The spawner that gets activated is fetched again through getComponent_ on the
				// horde component's entity, without the cached type-map lookup.
				global::model.component.spawn.HordeSpawnerComponent activeSpawner = ((global::model.component.spawn.HordeSpawnerComponent) (hordeComp.entity.getComponent_<object>(((global::System.Type) (typeof(global::model.component.spawn.HordeSpawnerComponent)) ))) );
				// A null optional bool is passed, so activate uses its own default for that
				// argument.
				activeSpawner.activate(default(global::haxe.lang.Null<bool>));
			}
			
		}
		
		
		return global::model.Nothing.Success;
	}
	
	
	/// <summary>
	/// Returns the HordeSpawnerComponent of the "_Player_Horde" entity that
	/// initializeEntitiesForMission creates for the Zombie faction; a failed lookup by that ID is
	/// returned as an error.
	/// </summary>
	public virtual   global::model.Result getPlayerSpawner(global::model.component.gamemap.GameMapComponent map)
	{
		global::model.entity.ModelEntity horde = default(global::model.entity.ModelEntity);
		
		global::model.Result _g = map.getEntityByInstanceID(((string) ("_Player_Horde") ));
		switch (((int) (_g.index) ))
		{
			case 0:
			{
				string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
				return global::model.Result.Error(((string) (message) ));
			}
			
			
			case 1:
			{
				global::model.entity.ModelEntity try__var_value = ((global::model.entity.ModelEntity) (((global::model.entity.ModelEntity) (_g.@params[0]) )) );
				horde = ((global::model.entity.ModelEntity) (try__var_value) );
				break;
			}
			
			
			default:
			{
				break;
			};
		}
		
		
		global::model.component.spawn.HordeSpawnerComponent spawnerComp = default(global::model.component.spawn.HordeSpawnerComponent);
		
		global::model.entity.ModelEntity hordeEntity = ((global::model.entity.ModelEntity) (horde) );
		global::System.Type spawnerType = ((global::System.Type) (typeof(global::model.component.spawn.HordeSpawnerComponent)) );
		global::model.component.spawn.HordeSpawnerComponent try__return_value_comp = default(global::model.component.spawn.HordeSpawnerComponent);
		global::System.Type key = ((global::System.Type) (spawnerType) );
		if (((bool) (hordeEntity.m_componentTypeMap.exists(key)) ))
		{
			try__return_value_comp = ((global::model.component.spawn.HordeSpawnerComponent) (((global::model.component.ModelComponent) (hordeEntity.m_componentTypeMap.@get(key).value) )) );
		}
		else
		{
			try__return_value_comp = ((global::model.component.spawn.HordeSpawnerComponent) (hordeEntity.getComponent_<object>(((global::System.Type) (spawnerType) ))) );
		}
		
		spawnerComp = ((global::model.component.spawn.HordeSpawnerComponent) (try__return_value_comp) );
		return global::model.Result.Success(((object) (spawnerComp) ));
	}
	
	
	public virtual   void handleLongPress(global::math.Vec2D pos2d, global::model.system.DeployedHordeInfo client, global::model.component.space.SpaceComponentMessage space, global::haxe.lang.Function __return)
	{
		global::model.system.CombatSystem _gthis = this;
		// Forwards a long press through processSpaceMessage; the callback receives the space, the
		// position, this instance and __return.
		this.processSpaceMessage(((global::model.component.space.SpaceComponentMessage) (space) ), ((global::haxe.lang.Function) (new global::model.system.CombatSystem_handleLongPress_1053__Fun(((global::model.component.space.SpaceComponentMessage) (space) ), ((global::math.Vec2D) (pos2d) ), ((global::model.system.CombatSystem) (_gthis) ), ((global::haxe.lang.Function) (__return) ))) ));
	}
	
	
	public virtual   void handleLongPressEnd(global::model.component.space.SpaceComponentMessage space, global::haxe.lang.Function __return)
	{
		global::model.system.CombatSystem _gthis = this;
		// Forwards the end of a long press through processSpaceMessage with only the space, this
		// instance and __return.
		this.processSpaceMessage(((global::model.component.space.SpaceComponentMessage) (space) ), ((global::haxe.lang.Function) (new global::model.system.CombatSystem_handleLongPressEnd_1098__Fun(((global::model.component.space.SpaceComponentMessage) (space) ), ((global::model.system.CombatSystem) (_gthis) ), ((global::haxe.lang.Function) (__return) ))) ));
	}
	
	
	public virtual   void handleSendWaveEarly(string spawnerIID, global::model.component.space.SpaceComponentMessage space, global::haxe.lang.Function __return)
	{
		global::model.system.CombatSystem _gthis = this;
		// Forwards an early wave request for one spawner, identified by instance ID, through
		// processSpaceMessage.
		this.processSpaceMessage(((global::model.component.space.SpaceComponentMessage) (space) ), ((global::haxe.lang.Function) (new global::model.system.CombatSystem_handleSendWaveEarly_1133__Fun(((string) (spawnerIID) ), ((global::model.component.space.SpaceComponentMessage) (space) ), ((global::model.system.CombatSystem) (_gthis) ), ((global::haxe.lang.Function) (__return) ))) ));
	}
	
	
	public virtual   void handleSpawnerTap(string spawnerIID, global::math.Vec2D pos2d, global::model.system.DeployedHordeInfo client, global::model.component.space.SpaceComponentMessage space, global::haxe.lang.Function __return)
	{
		global::model.system.CombatSystem _gthis = this;
		// Forwards a spawner tap through processSpaceMessage with the spawner instance ID and
		// position.
		this.processSpaceMessage(((global::model.component.space.SpaceComponentMessage) (space) ), ((global::haxe.lang.Function) (new global::model.system.CombatSystem_handleSpawnerTap_1181__Fun(((string) (spawnerIID) ), ((global::model.component.space.SpaceComponentMessage) (space) ), ((global::math.Vec2D) (pos2d) ), ((global::model.system.CombatSystem) (_gthis) ), ((global::haxe.lang.Function) (__return) ))) ));
	}
	
	
	/// <summary>
	/// Tells whether a skill may target a point; the answer is a bool payload, never an error.
	/// Points on or beyond any edge of physicsBounds are refused. So are points touching a
	/// "human_building", "wall" or "mob_obstacle" body. Every other point is allowed.
	/// </summary>
	public virtual   global::model.Result canUseSkillAtPosition(global::math.Vec2D pos2d, string skillID, global::model.component.space.SpaceComponent space)
	{
		{
			// Edges count as outside: with min x 0 and max x 100, x = 100 or x = 0 is refused. The
			// y test runs only when x is inside.
			bool tmp = ( pos2d._x <= space.physicsBounds.min._x ? true : pos2d._x >= space.physicsBounds.max._x );
			if (! (tmp))
			{
				tmp = ( pos2d._y <= space.physicsBounds.min._y ? true : pos2d._y >= space.physicsBounds.max._y );
			}
			
			if (((bool) (tmp) ))
			{
				return global::model.Result.Success(((object) (false) ));
			}
			
		}
		
		long blockingMask = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(new global::haxe.root.Array<object>(new object[]{"human_building", "wall", "mob_obstacle"}))) );
		// A radius of 0 asks only what covers the point itself.
		global::haxe.root.Array<object> collisions = space.getBodiesInCircle(((global::math.Vec2D) (pos2d) ), ((double) (0) ), ((long) (blockingMask) ), ((long) (0) ));
		if (((bool) ((collisions.length > 0)) ))
		{
			return global::model.Result.Success(((object) (false) ));
		}
		
		
		return global::model.Result.Success(((object) (true) ));
	}
	
	
	public virtual   void handleSkillTap(global::math.Vec2D pos2d, string skillID, global::model.component.space.SpaceComponentMessage space, global::haxe.lang.Function __return)
	{
		global::model.system.CombatSystem _gthis = this;
		// Forwards a skill tap through processSpaceMessage with the space, skill ID, position,
		// this instance and __return.
		this.processSpaceMessage(((global::model.component.space.SpaceComponentMessage) (space) ), ((global::haxe.lang.Function) (new global::model.system.CombatSystem_handleSkillTap_1245__Fun(((global::model.component.space.SpaceComponentMessage) (space) ), ((string) (skillID) ), ((global::math.Vec2D) (pos2d) ), ((global::model.system.CombatSystem) (_gthis) ), ((global::haxe.lang.Function) (__return) ))) ));
	}
	
	
	/// <summary>
	/// Tells whether the player's horde is used up. The spawner must have nothing left to spawn,
	/// and no object may remain in both the "zombie" and "mob" groups.
	/// </summary>
	public virtual   global::model.Result checkPlayerZombiesExhausted(global::model.component.gamemap.GameMapComponent mapComponent)
	{
		global::model.Result _g = this.getPlayerSpawner(((global::model.component.gamemap.GameMapComponent) (mapComponent) ));
		switch (((int) (_g.index) ))
		{
			case 0:
			{
				string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
				return global::model.Result.Error(((string) (message) ));
			}
			
			
			case 1:
			{
				global::model.component.spawn.HordeSpawnerComponent spawnerComp = ((global::model.component.spawn.HordeSpawnerComponent) (_g.@params[0]) );
				bool result = default(bool);
				
				// Remaining spawns are hordeLimit - m_numSpawned when hordeLimit > 0, else 0. For
				// example, limit 10 with 10 spawned leaves 0, so the horde is exhausted once the
				// last zombie mob is gone. Limit 0 also counts as 0 remaining. Limit 10 with 11
				// spawned leaves -1, which is not exhausted.
				result = ((bool) ((((spawnerComp.hordeLimit > 0 ? spawnerComp.hordeLimit - spawnerComp.m_numSpawned : 0) == 0) && ! (mapComponent.hasObjectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{"zombie", "mob"}))))) );
				return global::model.Result.Success(((object) (result) ));
			}
			
			
			default:
			{
				// Any Result that is neither index 0 nor 1 gives null.
				return default(global::model.Result);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Tells whether the zombie waves are over. That needs no zombie mob on the map and no
	/// unfinished horde spawner among the "spawner" group objects. A spawner counts only when its
	/// body carries every bit of the "zombie" and "spawner" groups.
	/// </summary>
	public virtual   bool checkZombieWavesComplete(global::model.component.gamemap.GameMapComponent mapComponent)
	{
		// Any living zombie mob ends the check at once, before the spawners are examined.
		if (((bool) (mapComponent.hasObjectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{"zombie", "mob"}))) ))
		{
			return false;
		}
		
		global::haxe.root.Array<object> allSpawners = mapComponent.objectsInCollisionGroup("spawner");
		long zombieSpawnerMask = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(new global::haxe.root.Array<object>(new object[]{"zombie", "spawner"}))) );
		{
			int _g = 0;
			
			while (_g < allSpawners.length)
			{
				global::model.component.physics.PhysicsComponent spawner = ((global::model.component.physics.PhysicsComponent) (allSpawners[_g]) );
				_g++;
				// The mask test needs all bits of both groups, not just one of them; null spawners
				// or spawners without an entity are skipped.
				bool wasCollidingZombieSpawner = ((bool) (((spawner != null) && (spawner.entity != null) && ((spawner.body.collisionGroup & zombieSpawnerMask) == zombieSpawnerMask))) );
				bool wasCollidingHordeSpawner = ((bool) ((wasCollidingZombieSpawner && spawner.entity.hasComponent(typeof(global::model.component.spawn.HordeSpawnerComponent)))) );
				bool isCollidingActiveHordeSpawner = ((bool) ((wasCollidingHordeSpawner && ! (((global::model.component.spawn.HordeSpawnerComponent) (spawner.entity.getComponent_<object>(((global::System.Type) (typeof(global::model.component.spawn.HordeSpawnerComponent)) ))) ).isComplete))) );
				// Each flag already requires the ones before it, so this equals
				// isCollidingActiveHordeSpawner on its own.
				bool stillActiveSpawner = ((bool) ((wasCollidingZombieSpawner && wasCollidingHordeSpawner && isCollidingActiveHordeSpawner)) );
				if (((bool) (stillActiveSpawner) ))
				{
					return false;
				}
				
			}
			
		}
		
		
		return true;
	}
	
	
	/// <summary>
	/// The intro counts as complete only when the game timer has neither started nor reached its
	/// limit and the intro timer has reached its limit; once the game timer runs or ends, the
	/// answer is false.
	/// </summary>
	public virtual   global::model.Result checkIntroComplete(global::model.component.gamemap.GameMapComponent mapComponent)
	{
		return global::model.Result.Success(((object) ((((! mapComponent.gameTimer.isRunning) && ! (mapComponent.gameTimer.limitReached)) ? ((bool) (mapComponent.introTimer.limitReached) ) : ((bool) (false) ))) ));
	}
	
	
	/// <summary>
	/// Decides whether the level has ended and why, then applies the minimum-score rule and returns
	/// the status together with the current scores. For faction value 0, a finished objective, a
	/// timeout or completed zombie waves gives a Won status. Other factions win on objective,
	/// timeout or horde exhaustion.
	/// </summary>
	public virtual   global::model.Result checkLevelComplete(global::model.component.gamemap.GameMapComponent mapComponent, global::model.Faction faction)
	{
		int numStartingBuildings = mapComponent.numStartingBuildings;
		bool timeLimitReached = mapComponent.gameTimer.limitReached;
		bool anyHumanBuildingsLeft = mapComponent.objectsInCollisionGroup("human_building").length > 0;
		global::haxe.root.Array<object> humanBuildingsLeft = mapComponent.objectsInCollisionGroup("human_building");
		int numHumanBuildingsLeft = humanBuildingsLeft.length;
		// Counts only objects that are in both the "human" and "mob" groups.
		bool anyHuntmansLeft = ((bool) (mapComponent.hasObjectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{"human", "mob"}))) );
		global::model.component.mission.IMissionScoringComponent scoreComponent = ((global::model.component.mission.IMissionScoringComponent) (mapComponent.entity.getComponent_<object>(((global::System.Type) (typeof(global::model.component.mission.IMissionScoringComponent)) ))) );
		global::model.system.CompletionStatus completionStatus = global::model.system.CompletionStatus.Incomplete;
		// For faction value 0 the checks run in order: buildings gone, then time limit, then
		// waves. If the last building falls on the same check as the timeout, the reason is
		// ObjectiveLost, not Timeout.
		if (((int) (faction) ) == 0)
		{
			if (((bool) ((numHumanBuildingsLeft == 0)) ))
			{
				completionStatus = ((global::model.system.CompletionStatus) (global::model.system.CompletionStatus.Won(((global::model.system.CombatEndReason) (global::model.system.CombatEndReason.ObjectiveLost) ))) );
			}
			else
			{
				if (((bool) (timeLimitReached) ))
				{
					completionStatus = ((global::model.system.CompletionStatus) (global::model.system.CompletionStatus.Won(((global::model.system.CombatEndReason) (global::model.system.CombatEndReason.Timeout) ))) );
				}
				else
				{
					if (((bool) (this.checkZombieWavesComplete(((global::model.component.gamemap.GameMapComponent) (mapComponent) ))) ))
					{
						completionStatus = ((global::model.system.CompletionStatus) (global::model.system.CompletionStatus.Won(((global::model.system.CombatEndReason) (global::model.system.CombatEndReason.ObjectiveComplete) ))) );
					}
					
				}
				
			}
			
		}
		else
		{
			bool playerHordeExhausted = default(bool);
			
			{
				// Exhaustion is computed before the other checks, so an error from
				// getPlayerSpawner aborts the check even when buildings or the timer would already
				// decide it.
				global::model.Result _g = this.checkPlayerZombiesExhausted(((global::model.component.gamemap.GameMapComponent) (mapComponent) ));
				switch (((int) (_g.index) ))
				{
					case 0:
					{
						string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						bool exhausted = ((bool) (global::haxe.lang.Runtime.toBool(_g.@params[0])) );
						playerHordeExhausted = ((bool) (exhausted) );
						break;
					}
					
					
					default:
					{
						break;
					};
				}
				
			}
			
			// In this branch, clearing every human building and every human mob takes priority
			// over the timeout, which in turn takes priority over exhaustion.
			if (((bool) ((! (anyHumanBuildingsLeft) && ! (anyHuntmansLeft))) ))
			{
				completionStatus = ((global::model.system.CompletionStatus) (global::model.system.CompletionStatus.Won(((global::model.system.CombatEndReason) (global::model.system.CombatEndReason.ObjectiveComplete) ))) );
			}
			else
			{
				if (((bool) (timeLimitReached) ))
				{
					completionStatus = ((global::model.system.CompletionStatus) (global::model.system.CompletionStatus.Won(((global::model.system.CombatEndReason) (global::model.system.CombatEndReason.Timeout) ))) );
				}
				else
				{
					if (((bool) (playerHordeExhausted) ))
					{
						completionStatus = ((global::model.system.CompletionStatus) (global::model.system.CompletionStatus.Won(((global::model.system.CombatEndReason) (global::model.system.CombatEndReason.ObjectiveLost) ))) );
					}
					
				}
				
			}
			
		}
		
		
		// Compared by reference with the shared Incomplete value; any Won(...) set above counts as
		// an end.
		if (((bool) (((object) (completionStatus) != ((object) (global::model.system.CompletionStatus.Incomplete) ))) ))
		{
			// Each call that finds an ended level runs onMissionEnd on the scoring component, and
			// an error from it is returned in place of the completion info.
			global::model.Result _g1 = scoreComponent.onMissionEnd();
			switch (((int) (_g1.index) ))
			{
				case 0:
				{
					string message1 = ((string) (global::haxe.lang.Runtime.toString(_g1.@params[0])) );
					return global::model.Result.Error(((string) (message1) ));
				}
				
				
				case 1:
				{
					global::model.Nothing s = ((global::model.Nothing) (_g1.@params[0]) );
					global::model.Nothing try__var_value = ((global::model.Nothing) (s) );
					break;
				}
				
				
				default:
				{
					break;
				};
			}
			
			// A minimum of 0 turns the check off. Otherwise a total below it turns any Won status
			// into Lost: minimum 100 with total 80 gives Lost.
			if (((bool) (((scoreComponent.getMinimumScore() > 0) && (scoreComponent.getScores().total() < scoreComponent.getMinimumScore()))) ))
			{
				completionStatus = ((global::model.system.CompletionStatus) (global::model.system.CompletionStatus.Lost) );
			}
			
		}
		
		
		// Scores are read after onMissionEnd has run, so they include whatever that call recorded.
		return global::model.Result.Success(((object) (new global::model.system.CombatCompletionInfo(((global::model.system.CompletionStatus) (completionStatus) ), scoreComponent.getScores())) ));
	}
	
	
	/// <summary>
	/// Starts a mission for the session's player and reports the outcome through __return. It
	/// attaches the mission entity to the player, then prepares the world map. For a generated map
	/// result, it creates the map from the mission's mapTemplate, initializes it from the generator
	/// result, then sets up mission entities. For a ready map entity, it sets up mission entities
	/// directly. Either path saves the map with createBlob before a callback continues.
	/// </summary>
	public virtual   void dispatchStartEvent(global::model.entity.ModelEntity mission, global::model.network.MapReturn mapMsg, global::haxe.lang.Function __return)
	{
		global::model.system.CombatSystem _gthis = this;
		{
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			
			// The PlayerSystem singleton is created if it is missing, although the player itself
			// comes from ISessionService.
			if (((bool) ((global::model.system.PlayerSystem.m_instance == null)) ))
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(((global::System.Type) (typeof(global::model.service.session.ISessionService)) ))) ).getPlayer();
			switch (((int) (_g.index) ))
			{
				case 0:
				{
					string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
					__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(((string) (message) ))) ));
					break;
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity playerEnt = ((global::model.entity.ModelEntity) (_g.@params[0]) );
					global::model.entity.ModelEntity try__var_value = ((global::model.entity.ModelEntity) (playerEnt) );
					player = ((global::model.entity.ModelEntity) (try__var_value) );
					global::model.component.player.PlayerComponent playerComp = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(((global::System.Type) (typeof(global::model.component.player.PlayerComponent)) ))) );
					global::model.component.mission.MissionComponent missionComp = ((global::model.component.mission.MissionComponent) (mission.getComponent_<object>(((global::System.Type) (typeof(global::model.component.mission.MissionComponent)) ))) );
					// The mission is added to the player before any map work, and a later failure
					// does not remove it.
					global::model.Result _g1 = playerComp.addEntity(((global::model.entity.ModelEntity) (mission) ));
					switch (((int) (_g1.index) ))
					{
						case 0:
						{
							string message1 = ((string) (global::haxe.lang.Runtime.toString(_g1.@params[0])) );
							__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(((string) (message1) ))) ));
							break;
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity success = ((global::model.entity.ModelEntity) (_g1.@params[0]) );
							global::model.entity.ModelEntity try__var_value1 = ((global::model.entity.ModelEntity) (success) );
							{
								global::model.network.MapReturn _g2 = mapMsg;
								// mapMsg index 0 carries a MapGeneratorResult and index 1 a
								// finished map entity.
								switch (((int) (mapMsg.index) ))
								{
									case 0:
									{
										global::model.mapgen.MapGeneratorResult mapgenResult = ((global::model.mapgen.MapGeneratorResult) (_g2.@params[0]) );
										// Same map ID format as getMapFromPlayer, so that method
										// can later find the map created here.
										string mapIID = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) (string.Empty) ), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) (string.Empty) ), ((string) ("wz") )), ((string) (":{player:id:") )), playerComp.playerID), ((string) ("}") ))), ((string) (":map") ))) );
										global::model.entity.ModelEntity worldMap = default(global::model.entity.ModelEntity);
										// The map entity is created from the mission's mapTemplate
										// with the player-specific instance ID.
										global::model.Result _g11 = global::model.entity.ModelEntity.createByID(((string) (missionComp.mapTemplate) ), null, ((string) (mapIID) ));
										switch (((int) (_g11.index) ))
										{
											case 0:
											{
												string message2 = ((string) (global::haxe.lang.Runtime.toString(_g11.@params[0])) );
												__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(((string) (message2) ))) ));
												break;
											}
											
											
											case 1:
											{
												global::model.entity.ModelEntity try__var_value2 = ((global::model.entity.ModelEntity) (((global::model.entity.ModelEntity) (_g11.@params[0]) )) );
												worldMap = ((global::model.entity.ModelEntity) (try__var_value2) );
												global::model.component.gamemap.ProceduralGameMapComponent mapComponent = default(global::model.component.gamemap.ProceduralGameMapComponent);
												
												global::model.entity.ModelEntity mapEntity = ((global::model.entity.ModelEntity) (worldMap) );
												global::System.Type proceduralType = ((global::System.Type) (typeof(global::model.component.gamemap.ProceduralGameMapComponent)) );
												global::model.component.gamemap.ProceduralGameMapComponent try__return_value_comp = default(global::model.component.gamemap.ProceduralGameMapComponent);
												global::System.Type key = ((global::System.Type) (proceduralType) );
												if (((bool) (mapEntity.m_componentTypeMap.exists(key)) ))
												{
													try__return_value_comp = ((global::model.component.gamemap.ProceduralGameMapComponent) (((global::model.component.ModelComponent) (mapEntity.m_componentTypeMap.@get(key).value) )) );
												}
												else
												{
													try__return_value_comp = ((global::model.component.gamemap.ProceduralGameMapComponent) (mapEntity.getComponent_<object>(((global::System.Type) (proceduralType) ))) );
												}
												
												mapComponent = ((global::model.component.gamemap.ProceduralGameMapComponent) (try__return_value_comp) );
												// The procedural component is filled from the
												// generator result before
												// initializeEntitiesForMission populates the same
												// map.
												mapComponent.initializeFromMapServer(((global::model.mapgen.MapGeneratorResult) (mapgenResult) ));
												global::model.Result _g12 = _gthis.initializeEntitiesForMission(((global::model.entity.ModelEntity) (worldMap) ), ((global::model.entity.ModelEntity) (player) ));
												switch (((int) (_g12.index) ))
												{
													case 0:
													{
														string message3 = ((string) (global::haxe.lang.Runtime.toString(_g12.@params[0])) );
														__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(((string) (message3) ))) ));
														break;
													}
													
													
													case 1:
													{
														global::model.Nothing s = ((global::model.Nothing) (_g12.@params[0]) );
														// On success, the map is saved under its own
														// instance ID; the callback carries the player,
														// mission component, mission entity, map, this
														// instance and __return.
														global::model.Nothing try__var_value3 = ((global::model.Nothing) (s) );
														((global::model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(((global::System.Type) (typeof(global::model.db.IDataStore)) ))) ).createBlob(((string) (worldMap.instanceID) ), ((global::model.entity.ModelEntity) (worldMap) ), new global::model.system.CombatSystem_dispatchStartEvent_1460__Fun(((global::model.component.player.PlayerComponent) (playerComp) ), ((global::model.component.mission.MissionComponent) (missionComp) ), ((global::model.entity.ModelEntity) (mission) ), ((global::model.entity.ModelEntity) (worldMap) ), ((global::model.system.CombatSystem) (_gthis) ), ((global::haxe.lang.Function) (__return) )));
														break;
													}
													
													
													default:
													{
														break;
													};
												}
												
												break;
											}
											
											
											default:
											{
												break;
											};
										}
										
										break;
									}
									
									
									case 1:
									{
										global::model.entity.ModelEntity worldMap1 = ((global::model.entity.ModelEntity) (_g2.@params[0]) );
										// A map that arrives as an entity skips the procedural
										// step and is initialized for the mission directly.
										global::model.Result _g13 = _gthis.initializeEntitiesForMission(((global::model.entity.ModelEntity) (worldMap1) ), ((global::model.entity.ModelEntity) (player) ));
										switch (((int) (_g13.index) ))
										{
											case 0:
											{
												string message4 = ((string) (global::haxe.lang.Runtime.toString(_g13.@params[0])) );
												__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(((string) (message4) ))) ));
												break;
											}
											
											
											case 1:
											{
												global::model.Nothing s1 = ((global::model.Nothing) (_g13.@params[0]) );
												// Saves the supplied map the same way, with a
												// parallel callback that takes the same values.
												global::model.Nothing try__var_value4 = ((global::model.Nothing) (s1) );
												((global::model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(((global::System.Type) (typeof(global::model.db.IDataStore)) ))) ).createBlob(((string) (worldMap1.instanceID) ), ((global::model.entity.ModelEntity) (worldMap1) ), new global::model.system.CombatSystem_dispatchStartEvent_1460__Fun_0(((global::model.component.player.PlayerComponent) (playerComp) ), ((global::model.component.mission.MissionComponent) (missionComp) ), ((global::model.entity.ModelEntity) (mission) ), ((global::model.entity.ModelEntity) (worldMap1) ), ((global::model.system.CombatSystem) (_gthis) ), ((global::haxe.lang.Function) (__return) )));
												break;
											}
											
											
											default:
											{
												break;
											};
										}
										
										break;
									}
									
									
									default:
									{
										break;
									};
								}
								
							}
							
							break;
						}
						
						
						default:
						{
							break;
						};
					}
					
					break;
				}
				
				
				default:
				{
					break;
				};
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Ends the mission for the player returned by MissionSystem. It removes the entity named by
	/// the player's current mission ID, passing false for the optional flag. A callback then
	/// carries the victory points, the success flag, the player, the mission, this instance and
	/// __return.
	/// </summary>
	public virtual   void dispatchEndEvent(global::model.entity.ModelEntity mission, int vps, bool success, global::haxe.lang.Function __return)
	{
		global::model.system.CombatSystem _gthis = this;
		global::model.component.player.PlayerComponent playerComp = default(global::model.component.player.PlayerComponent);
		{
			if (((bool) ((global::model.system.MissionSystem.m_instance == null)) ))
			{
				global::model.system.MissionSystem.m_instance = new global::model.system.MissionSystem();
			}
			
			global::model.system.MissionSystem missionSystem = ((global::model.system.MissionSystem) (global::model.system.MissionSystem.m_instance) );
			
			global::model.Result _g = missionSystem.getPlayer();
			switch (((int) (_g.index) ))
			{
				case 0:
				{
					string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
					__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(((string) (message) ))) ));
					break;
				}
				
				
				case 1:
				{
					global::model.component.player.PlayerComponent ___playerComp = ((global::model.component.player.PlayerComponent) (_g.@params[0]) );
					global::model.component.player.PlayerComponent try__var_value = ((global::model.component.player.PlayerComponent) (___playerComp) );
					playerComp = ((global::model.component.player.PlayerComponent) (try__var_value) );
					playerComp.removeEntity(((string) (playerComp.get_currentMissionID()) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true)) ), new global::model.system.CombatSystem_dispatchEndEvent_1476__Fun(((int) (vps) ), ((bool) (success) ), ((global::model.component.player.PlayerComponent) (playerComp) ), ((global::model.entity.ModelEntity) (mission) ), ((global::model.system.CombatSystem) (_gthis) ), ((global::haxe.lang.Function) (__return) )));
					break;
				}
				
				
				default:
				{
					break;
				};
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Only signaler is settable here, matched by its hash; every other name goes to the base
	/// class.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 87879893:
			{
				this.signaler = ((global::hsl.Signaler<object>) (global::hsl.Signaler__Statics_.__hx_cast<object>(((global::hsl.Signaler) (value) ))) );
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Method names return a Closure bound to this instance under the same hash, and signaler
	/// returns the field itself; unknown hashes fall through to the base class.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 213659417:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("dispatchEndEvent") ), ((int) (213659417) ));
			}
			
			
			case 1016586162:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("dispatchStartEvent") ), ((int) (1016586162) ));
			}
			
			
			case 576180341:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("checkLevelComplete") ), ((int) (576180341) ));
			}
			
			
			case 1538305373:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("checkIntroComplete") ), ((int) (1538305373) ));
			}
			
			
			case 1307778053:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("checkZombieWavesComplete") ), ((int) (1307778053) ));
			}
			
			
			case 95802661:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("checkPlayerZombiesExhausted") ), ((int) (95802661) ));
			}
			
			
			case 1398519066:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("handleSkillTap") ), ((int) (1398519066) ));
			}
			
			
			case 558470486:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("canUseSkillAtPosition") ), ((int) (558470486) ));
			}
			
			
			case 1774490019:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("handleSpawnerTap") ), ((int) (1774490019) ));
			}
			
			
			case 806740218:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("handleSendWaveEarly") ), ((int) (806740218) ));
			}
			
			
			case 874063228:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("handleLongPressEnd") ), ((int) (874063228) ));
			}
			
			
			case 30696351:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("handleLongPress") ), ((int) (30696351) ));
			}
			
			
			case 9486225:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("getPlayerSpawner") ), ((int) (9486225) ));
			}
			
			
			case 1631417560:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("startWaves") ), ((int) (1631417560) ));
			}
			
			
			case 822353568:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("handleStartWaves") ), ((int) (822353568) ));
			}
			
			
			case 905738913:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("handleRallyTap") ), ((int) (905738913) ));
			}
			
			
			case 1598285236:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("handleDeployTap") ), ((int) (1598285236) ));
			}
			
			
			case 309460222:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("getDeploymentEntity") ), ((int) (309460222) ));
			}
			
			
			case 50451038:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("updateMapFromPlayer") ), ((int) (50451038) ));
			}
			
			
			case 1617424048:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("processSpaceMessage") ), ((int) (1617424048) ));
			}
			
			
			case 1503364017:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("getMapFromPlayer") ), ((int) (1503364017) ));
			}
			
			
			case 542376894:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("spawnEntity") ), ((int) (542376894) ));
			}
			
			
			case 345199681:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("spawnZombie") ), ((int) (345199681) ));
			}
			
			
			case 1768796530:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("spawnHuman") ), ((int) (1768796530) ));
			}
			
			
			case 2029987433:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("spawnFromUnit") ), ((int) (2029987433) ));
			}
			
			
			case 895356548:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("getMissionMaxScore") ), ((int) (895356548) ));
			}
			
			
			case 1878459410:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("getHordeSizeForLevel") ), ((int) (1878459410) ));
			}
			
			
			case 242238292:
			{
				return new global::haxe.lang.Closure(((object) (this) ), ((string) ("initializeEntitiesForMission") ), ((int) (242238292) ));
			}
			
			
			// The only field read here; everything else in this switch is a method closure.
			case 87879893:
			{
				return ((global::hsl.Signaler<object>) (this.signaler) );
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
	{
		switch (hash)
		{
			case 213659417:
			{
				this.dispatchEndEvent(((global::model.entity.ModelEntity) (((global::model.entity.ModelEntity) (dynargs[0]) )) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((bool) (global::haxe.lang.Runtime.toBool(dynargs[2])) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[3]) )) ));
				break;
			}
			
			
			case 1016586162:
			{
				this.dispatchStartEvent(((global::model.entity.ModelEntity) (((global::model.entity.ModelEntity) (dynargs[0]) )) ), ((global::model.network.MapReturn) (((global::model.network.MapReturn) (dynargs[1]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[2]) )) ));
				break;
			}
			
			
			case 576180341:
			{
				return this.checkLevelComplete(((global::model.component.gamemap.GameMapComponent) (((global::model.component.gamemap.GameMapComponent) (dynargs[0]) )) ), ((global::model.Faction) (((global::model.Faction) (global::haxe.lang.Runtime.toInt(dynargs[1])) )) ));
			}
			
			
			case 1538305373:
			{
				return this.checkIntroComplete(((global::model.component.gamemap.GameMapComponent) (((global::model.component.gamemap.GameMapComponent) (dynargs[0]) )) ));
			}
			
			
			case 1307778053:
			{
				return this.checkZombieWavesComplete(((global::model.component.gamemap.GameMapComponent) (((global::model.component.gamemap.GameMapComponent) (dynargs[0]) )) ));
			}
			
			
			case 95802661:
			{
				return this.checkPlayerZombiesExhausted(((global::model.component.gamemap.GameMapComponent) (((global::model.component.gamemap.GameMapComponent) (dynargs[0]) )) ));
			}
			
			
			case 1398519066:
			{
				this.handleSkillTap(((global::math.Vec2D) (((global::math.Vec2D) (dynargs[0]) )) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ), ((global::model.component.space.SpaceComponentMessage) (((global::model.component.space.SpaceComponentMessage) (dynargs[2]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[3]) )) ));
				break;
			}
			
			
			case 558470486:
			{
				return this.canUseSkillAtPosition(((global::math.Vec2D) (((global::math.Vec2D) (dynargs[0]) )) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ), ((global::model.component.space.SpaceComponent) (((global::model.component.space.SpaceComponent) (dynargs[2]) )) ));
			}
			
			
			case 1774490019:
			{
				this.handleSpawnerTap(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((global::math.Vec2D) (((global::math.Vec2D) (dynargs[1]) )) ), ((global::model.system.DeployedHordeInfo) (((global::model.system.DeployedHordeInfo) (dynargs[2]) )) ), ((global::model.component.space.SpaceComponentMessage) (((global::model.component.space.SpaceComponentMessage) (dynargs[3]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[4]) )) ));
				break;
			}
			
			
			case 806740218:
			{
				this.handleSendWaveEarly(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((global::model.component.space.SpaceComponentMessage) (((global::model.component.space.SpaceComponentMessage) (dynargs[1]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[2]) )) ));
				break;
			}
			
			
			case 874063228:
			{
				this.handleLongPressEnd(((global::model.component.space.SpaceComponentMessage) (((global::model.component.space.SpaceComponentMessage) (dynargs[0]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[1]) )) ));
				break;
			}
			
			
			case 30696351:
			{
				this.handleLongPress(((global::math.Vec2D) (((global::math.Vec2D) (dynargs[0]) )) ), ((global::model.system.DeployedHordeInfo) (((global::model.system.DeployedHordeInfo) (dynargs[1]) )) ), ((global::model.component.space.SpaceComponentMessage) (((global::model.component.space.SpaceComponentMessage) (dynargs[2]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[3]) )) ));
				break;
			}
			
			
			case 9486225:
			{
				return this.getPlayerSpawner(((global::model.component.gamemap.GameMapComponent) (((global::model.component.gamemap.GameMapComponent) (dynargs[0]) )) ));
			}
			
			
			case 1631417560:
			{
				return this.startWaves(((global::model.component.gamemap.GameMapComponent) (((global::model.component.gamemap.GameMapComponent) (dynargs[0]) )) ));
			}
			
			
			case 822353568:
			{
				this.handleStartWaves(((global::model.component.space.SpaceComponentMessage) (((global::model.component.space.SpaceComponentMessage) (dynargs[0]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[1]) )) ));
				break;
			}
			
			
			case 905738913:
			{
				this.handleRallyTap(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((global::math.Vec2D) (((global::math.Vec2D) (dynargs[1]) )) ), ((global::model.component.space.SpaceComponentMessage) (((global::model.component.space.SpaceComponentMessage) (dynargs[2]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[3]) )) ));
				break;
			}
			
			
			case 1598285236:
			{
				this.handleDeployTap(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((global::math.Vec2D) (((global::math.Vec2D) (dynargs[1]) )) ), ((global::model.system.DeployedUnitInfo) (((global::model.system.DeployedUnitInfo) (dynargs[2]) )) ), ((global::model.component.space.SpaceComponentMessage) (((global::model.component.space.SpaceComponentMessage) (dynargs[3]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[4]) )) ));
				break;
			}
			
			
			case 309460222:
			{
				// The optional ignoreFull is rebuilt from a dynamic value with Null.ofDynamic, so
				// a null argument stays "no value".
				return this.getDeploymentEntity(((global::math.Vec2D) (((global::math.Vec2D) (dynargs[0]) )) ), ((global::model.component.space.SpaceComponent) (((global::model.component.space.SpaceComponent) (dynargs[1]) )) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
			}
			
			
			case 50451038:
			{
				this.updateMapFromPlayer(((global::model.component.player.PlayerComponent) (((global::model.component.player.PlayerComponent) (dynargs[0]) )) ), ((global::model.component.space.SpaceComponentMessage) (((global::model.component.space.SpaceComponentMessage) (dynargs[1]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[2]) )) ));
				break;
			}
			
			
			case 1617424048:
			{
				this.processSpaceMessage(((global::model.component.space.SpaceComponentMessage) (((global::model.component.space.SpaceComponentMessage) (dynargs[0]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[1]) )) ));
				break;
			}
			
			
			case 1503364017:
			{
				this.getMapFromPlayer(((global::model.component.player.PlayerComponent) (((global::model.component.player.PlayerComponent) (dynargs[0]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[1]) )) ));
				break;
			}
			
			
			case 542376894:
			{
				return this.spawnEntity(((global::model.component.unit.UnitComponent) (((global::model.component.unit.UnitComponent) (dynargs[0]) )) ), ((global::model.Faction) (((global::model.Faction) (global::haxe.lang.Runtime.toInt(dynargs[1])) )) ), ((global::model.component.space.SpaceComponent) (((global::model.component.space.SpaceComponent) (dynargs[2]) )) ), ((global::math.Vec2D) (((global::math.Vec2D) (dynargs[3]) )) ), ((global::model.system.DeployedUnitInfo) (((global::model.system.DeployedUnitInfo) (dynargs[4]) )) ));
			}
			
			
			case 345199681:
			{
				return this.spawnZombie(((global::model.component.unit.UnitComponent) (((global::model.component.unit.UnitComponent) (dynargs[0]) )) ), ((global::model.component.space.SpaceComponent) (((global::model.component.space.SpaceComponent) (dynargs[1]) )) ), ((global::math.Vec2D) (((global::math.Vec2D) (dynargs[2]) )) ));
			}
			
			
			case 1768796530:
			{
				return this.spawnHuman(((global::model.component.unit.UnitComponent) (((global::model.component.unit.UnitComponent) (dynargs[0]) )) ), ((global::model.component.space.SpaceComponent) (((global::model.component.space.SpaceComponent) (dynargs[1]) )) ), ((global::math.Vec2D) (((global::math.Vec2D) (dynargs[2]) )) ));
			}
			
			
			case 2029987433:
			{
				// The optional level is rebuilt from a dynamic value with Null.ofDynamic, and the
				// perks are cast back to a typed array.
				return this.spawnFromUnit(((global::model.component.unit.UnitComponent) (((global::model.component.unit.UnitComponent) (dynargs[0]) )) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[2]) ))) ), ((global::model.component.space.SpaceComponent) (((global::model.component.space.SpaceComponent) (dynargs[3]) )) ), ((global::math.Vec2D) (((global::math.Vec2D) (dynargs[4]) )) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[5])) ));
			}
			
			
			case 895356548:
			{
				return this.getMissionMaxScore(((global::model.component.mission.MissionComponent) (((global::model.component.mission.MissionComponent) (dynargs[0]) )) ));
			}
			
			
			case 1878459410:
			{
				return this.getHordeSizeForLevel(((global::model.entity.ModelEntity) (((global::model.entity.ModelEntity) (dynargs[0]) )) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
			}
			
			
			case 242238292:
			{
				return this.initializeEntitiesForMission(((global::model.entity.ModelEntity) (((global::model.entity.ModelEntity) (dynargs[0]) )) ), ((global::model.entity.ModelEntity) (((global::model.entity.ModelEntity) (dynargs[1]) )) ));
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		// Reached only by the cases for void methods, which give null.
		return default(object);
	}
	
	
	public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
	{
		// Adds this class's one field before the base class adds its own.
		baseArr.push(((object) ("signaler") ));
		base.__hx_getFields(baseArr);
	}
	
	
}

}
