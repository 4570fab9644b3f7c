/*
 * Runs one combat mission in a Unity scene. The loading methods fetch the mission scene, build
 * seven UI widget pools and preload the resources needed by the chosen units, borrowed units and
 * skills. onModeEnter then sets up the camera, HUD, time scale and tracking and steps the world
 * once. Input handlers turn screen touches into map coordinates and hand world changes to
 * PhysicsThread.whenSynchronized callbacks instead of changing the model inside the event.
 * onUpdate keeps at most one synchronized update pending, levelComplete enters the game-over state
 * once, and onModeLeave tears everything down while hud and worldController still exist.
 */
using haxe.lang;
using ngui.widget;
using UnityEngine;
using haxe.root;

namespace controller.gamemode
{
    public sealed partial class CombatGameMode : global::controller.gamemode.GameMode
    {
        /// <summary>
        /// Leaves every field at its C# default because the static initializer
        /// __hx_ctor_controller_gamemode_CombatGameMode is not run. So m_timeSinceUIUpdate is 0
        /// rather than infinity, m_gestureManager is null and the static faction is untouched.
        /// Fields must then be filled another way, for example through __hx_setField. In this class
        /// only __hx_createEmpty calls it.
        /// </summary>
        public CombatGameMode(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
        {
        }
        
        
        /// <summary>
        /// All real setup happens in the static __hx_ctor_controller_gamemode_CombatGameMode. The
        /// base is constructed with EMPTY, so GameMode's initializer is run from inside that static
        /// method, after this class's flag defaults and before any argument is stored.
        /// </summary>
        public CombatGameMode(global::model.Faction faction, global::model.entity.ModelEntity mission, global::model.entity.ModelEntity map, string worldLocationID, global::model.CombatType combatType, global::haxe.root.Array<object> selectedUnitIDs, global::haxe.root.Array<object> borrowUnits) : base(global::haxe.lang.EmptyObject.EMPTY)
        {
            global::controller.gamemode.CombatGameMode.__hx_ctor_controller_gamemode_CombatGameMode(this, faction, mission, map, worldLocationID, combatType, selectedUnitIDs, borrowUnits);
        }

        /// <summary>
        /// Gives the haxe runtime a bare instance to fill in through the reflective setters. No map
        /// component is resolved, no gesture manager is built and the shared faction is not
        /// changed.
        /// </summary>
        public static new object __hx_createEmpty()
        {
            return new global::controller.gamemode.CombatGameMode(global::haxe.lang.EmptyObject.EMPTY);
        }

        /// <summary>
        /// Rebuilds the constructor call from an untyped argument array in parameter order. Slot 0
        /// is the faction, cast to int and then to the enum. Slots 1 and 2 are the mission and map
        /// entities, slot 3 is the world location ID converted with Runtime.toString, and slot 4 is
        /// the combat type. Slots 5 and 6 are recast to Array&lt;object&gt; for the selected unit
        /// IDs and the borrowed units.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr)
        {
            return new global::controller.gamemode.CombatGameMode(((global::model.Faction) (((int) (arr[0]) )) ), ((global::model.entity.ModelEntity) (arr[1]) ), ((global::model.entity.ModelEntity) (arr[2]) ), global::haxe.lang.Runtime.toString(arr[3]), ((global::model.CombatType) (arr[4]) ), ( (( global::haxe.root.Array<object> )global::haxe.root.Array<object>.__hx_cast<object>(( (global::haxe.root.Array) (arr[5]) )) )), ( (( global::haxe.root.Array<object> )global::haxe.root.Array<object>.__hx_cast<object>(( (global::haxe.root.Array) (arr[6]) )) )));
        }
        
        
        /// <summary>
        /// The seven WIDGET_POOL_* values are positions in widgetManager.m_pools and match the
        /// order in which loadUI pushes its pools: 0 spawner pick, 1 squad pick, 2 healthbar, 3
        /// hospital pick, 4 tooltip, 5 spawner info, 6 demolition timer. Adding, removing or
        /// reordering a push in loadUI shifts every later position, and these constants must then
        /// be changed with it.
        /// </summary>
        public static int WIDGET_POOL_SPAWNER_PICK = 0;
        
        public static int WIDGET_POOL_SQUAD_PICK = 1;
        
        public static int WIDGET_POOL_HEALTHBAR = 2;
        
        public static int WIDGET_POOL_HOSPITAL_PICK = 3;
        
        public static int WIDGET_POOL_TOOLTIP = 4;
        
        /// <summary>
        /// Index 5 points at the pool built from the guitarPick_spawnerInfo_noWaves prefab, so code
        /// that asks for this index gets that widget.
        /// </summary>
        public static int WIDGET_POOL_SPAWN_INFO = 5;
        
        public static int WIDGET_POOL_DEMOLITION_TIMER = 6;
        
        /// <summary>
        /// Passed, together with DRONE_HIGHLIGHT_PULSE_INTERVAL, to
        /// worldController.startHighlightingDrones when a Zombie-faction player starts dragging a
        /// unit. The last component is the alpha, 0.5.
        /// </summary>
        public static global::UnityEngine.Color DRONE_SELECTED_COLOR = new global::UnityEngine.Color(0.8745098f, 0.98039216f, 0.45882353f, 0.5f);
        
        /// <summary>
        /// Second argument of startHighlightingDrones in onDragUnitStart. Only the Zombie branch
        /// reads it.
        /// </summary>
        public static double DRONE_HIGHLIGHT_PULSE_INTERVAL = 0.35;
        
        public static double GAME_OVER_DELAY_MS = 0.5;
        
        /// <summary>
        /// Written to Unity's global Time.timeScale by updateTimeScale while a HUD drag is active,
        /// so the simulation advances 0.3 seconds per real second. It wins over fast-forward for as
        /// long as the drag lasts, but not after game over or while the world controller is paused.
        /// </summary>
        public static double DRAG_TIME_SCALE = 0.3;
        
        /// <summary>
        /// Static, so it is shared by every instance and by code that reads CombatGameMode.faction
        /// without an instance. Each constructor call overwrites it. Human and Zombie take
        /// different branches in loadSelectedUnits, hideSpawnInfoWidgets, onDragUnitStart,
        /// onInvalidTap, onLongPress and onGameStarted.
        /// </summary>
        public static global::model.Faction faction;
        
        /// <summary>
        /// World controller for the map. onModeEnter steps it once, onUpdate and onFixedUpdate
        /// drive it every frame, updateTimeScale may read its paused flag, and onModeLeave disposes
        /// it and sets it to null. It must therefore be in place before onModeEnter and must not be
        /// used after onModeLeave.
        /// </summary>
        public global::haxe.root.GameMapController worldController;
        
        /// <summary>
        /// Map component taken from the map entity in the constructor. It supplies physics bounds,
        /// width and height in meters, timers, collision queries and, for procedural maps, the seed
        /// and the offense wave count. onModeLeave sets it to null.
        /// </summary>
        public global::model.component.gamemap.GameMapComponent gameMap;
        
        public global::model.entity.ModelEntity worldLocation;
        
        /// <summary>
        /// Created in onModeEnter and disposed in onModeLeave. onTap and onLongPress use it to
        /// project screen points onto the ground plane, and onPinch and onDrag forward gestures to
        /// it. These handlers therefore need onModeEnter to have reached the camera step.
        /// </summary>
        public global::controller.gamemode.CombatCameraManager cameraManager;
        
        /// <summary>
        /// Created by loadUI with seven pools, indexed by the WIDGET_POOL_* constants. onModeLeave
        /// disposes it and sets it to null.
        /// </summary>
        public global::ngui.widget.WidgetManager widgetManager;
        
        /// <summary>
        /// Becomes true on the first onHordeSpawned call and is reset to false by onModeEnter. Only
        /// the change from false to true triggers updateSpawnPointHighlight.
        /// </summary>
        public bool hordeSpawned;
        
        /// <summary>
        /// Human-faction latch for onGameStarted. Once true, later calls no longer queue
        /// HumanStartWavesEvent, hide the start-waves tooltip or notify the FTUE controller again.
        /// onModeEnter resets it.
        /// </summary>
        public bool wavesStarted;
        
        /// <summary>
        /// Created in onModeEnter from the mission template ID. The pinch, drag, skill, rally-point
        /// and horde handlers all call into it, and its inLockedTutorial flag blocks camera
        /// gestures.
        /// </summary>
        public global::controller.FTUEController ftueController;
        
        /// <summary>
        /// Built in the constructor from the CombatInput prefab path. Its onModeEnter,
        /// onModeSuspend and onModeResume run right after the base versions, and its onModeLeave is
        /// the last call in this mode's onModeLeave.
        /// </summary>
        public global::controller.gamemode.GameModeGestureManager m_gestureManager;
        
        /// <summary>
        /// showPauseMenu switches on its enum index and hides the select-mission option for indexes
        /// 3 and 4. levelComplete passes it to MissionEnd.
        /// </summary>
        public global::model.CombatType combatType;
        
        /// <summary>
        /// The mission entity's templateID, taken in the constructor. onModeEnter passes it to
        /// FTUEController.create.
        /// </summary>
        public string m_missionType;
        
        /// <summary>
        /// Map seed. It stays 0 unless the map component is a ProceduralGameMapComponent. It is
        /// reported to MissionLoadTracker and returned by getSeed.
        /// </summary>
        public int m_seed;
        
        public global::model.entity.ModelEntity m_mission;
        
        public string m_worldLocationID;
        
        /// <summary>
        /// Set in onModeEnter from the map's IMissionScoringComponent.getMinimumScore.
        /// </summary>
        public int m_objectiveScore;
        
        public global::ngui.HUD hud;
        
        /// <summary>
        /// Seconds since the HUD timer text was last refreshed. Starting at positive infinity makes
        /// the first updateTimeLeft call pass its 1.0 threshold at once. onGameStarted sets it to
        /// infinity again for the same effect.
        /// </summary>
        public double m_timeSinceUIUpdate;
        
        /// <summary>
        /// Only levelComplete sets it true. Otherwise only the constructor and the reflective
        /// setter write it, so within this class the game-over state does not revert. It blocks
        /// taps, long presses, per-frame synchronized updates, back-button handling, drag slow
        /// motion and a second run of levelComplete.
        /// </summary>
        public bool m_isGameOver;
        
        public int m_level;
        
        /// <summary>
        /// Upper limit for updateWaveCount. onModeEnter takes it from numOffenseWaves on procedural
        /// maps and from numOffenseWavesOverride on others.
        /// </summary>
        public int m_maxWaves;
        
        public bool m_hordeSpawnersDisabled;
        
        /// <summary>
        /// ID of the entity a long press is holding. checkReleaseLongPress consumes it once
        /// m_fingerUp is true and sets it back to null. Null means there is nothing to release.
        /// </summary>
        public string m_longPressTarget;
        
        /// <summary>
        /// Set true by onLongPress just before it schedules its synchronized callback. While it is
        /// true, further long presses return early.
        /// </summary>
        public bool m_holdingLongPress;
        
        /// <summary>
        /// Tracks whether the finger has lifted since the last long press. onLongPress clears it
        /// first, even when it then returns early; onFingerUp and levelComplete set it.
        /// </summary>
        public bool m_fingerUp;
        
        /// <summary>
        /// Compared by reference in setUnitSlotDropTarget, so a target that has not changed
        /// schedules no work.
        /// </summary>
        public global::model.entity.ModelEntity m_lastDropTarget;
        
        /// <summary>
        /// Inventory instance IDs. loadSelectedUnits looks each one up through InventorySystem and
        /// collects its instance resource dependencies.
        /// </summary>
        public global::haxe.root.Array<object> m_selectedUnitIDs;
        
        /// <summary>
        /// BorrowableUnit objects. loadSelectedUnits collects resource dependencies from each one's
        /// unitType, with no argument map.
        /// </summary>
        public global::haxe.root.Array<object> m_borrowedUnits;
        
        /// <summary>
        /// The one Human spawner whose rally point and rally area are shown; null hides all of
        /// them. activateRallyPointForHumanSpawner sets it. Skill selection, skill and unit drags
        /// and closeAllRallyPoints clear it, and updateRallyPointVisibility drops it once the
        /// spawner has no entity.
        /// </summary>
        public global::model.component.spawn.HumanSpawnerComponent m_spawnerForSelectedRallyPoint;
        
        /// <summary>
        /// Unity Time.time at which the load began. onModeEnter subtracts it from Time.time to
        /// report the load duration. Within this class it is written only through the reflective
        /// setters.
        /// </summary>
        public double m_missionLoadStartTime;
        
        /// <summary>
        /// Fast-forward switch read by updateTimeScale: true gives a time scale of 2.0 and false
        /// gives 1.0, unless a drag applies DRAG_TIME_SCALE. The constructor, onModeEnter,
        /// onModeLeave, resetSpeed and levelComplete clear it, and toggleFastSpeed flips it.
        /// </summary>
        public bool m_fastForward;
        
        /// <summary>
        /// Root object of the mission scene. onModeEnter looks up its AudioListener child for the
        /// camera manager, and onModeLeave destroys it after the camera manager has been disposed.
        /// </summary>
        public global::UnityEngine.GameObject m_scene;
        
        /// <summary>
        /// Result of PlayerSystem.hasReachedFTUEStep(HeroUnitReceived), read in onModeEnter.
        /// onBackPressed handles the back button only while this is true and the game is not over.
        /// </summary>
        public bool m_outOfSeattle;
        
        /// <summary>
        /// Gate for queueSynchronizedUpdate. While it is true no new synchronized update is
        /// scheduled, so at most one waits on the physics thread. Whatever sets it back to false
        /// decides when the next one can be queued.
        /// </summary>
        public bool m_synchronizedUpdatePending;
        
        /// <summary>
        /// Does the real construction in three phases: flags get their defaults, GameMode's
        /// initializer runs with a default ResourceDomain, then the arguments are stored and the
        /// map component is resolved. mission and map must not be null, because mission.templateID
        /// and map.m_componentTypeMap are read directly.
        /// </summary>
        public static void __hx_ctor_controller_gamemode_CombatGameMode(global::controller.gamemode.CombatGameMode __temp_me78, global::model.Faction faction, global::model.entity.ModelEntity mission, global::model.entity.ModelEntity map, string worldLocationID, global::model.CombatType combatType, global::haxe.root.Array<object> selectedUnitIDs, global::haxe.root.Array<object> borrowUnits)
        {
            __temp_me78.m_synchronizedUpdatePending = false;
            __temp_me78.m_fastForward = false;
            __temp_me78.m_spawnerForSelectedRallyPoint = null;
            __temp_me78.m_lastDropTarget = null;
            __temp_me78.m_fingerUp = false;
            __temp_me78.m_holdingLongPress = false;
            __temp_me78.m_longPressTarget = null;
            __temp_me78.m_hordeSpawnersDisabled = false;
            __temp_me78.m_level = 0;
            __temp_me78.m_isGameOver = false;
            global::controller.gamemode.GameMode.__hx_ctor_controller_gamemode_GameMode(__temp_me78, default(global::utils.ResourceDomain));
            __temp_me78.m_gestureManager = new global::controller.gamemode.GameModeGestureManager("res:Prefab/CombatInput");
            // Writes the shared static, so constructing another CombatGameMode changes the faction
            // that every existing instance sees.
            global::controller.gamemode.CombatGameMode.faction = faction;
            __temp_me78.m_missionType = mission.templateID;
            __temp_me78.m_worldLocationID = worldLocationID;
            __temp_me78.combatType = combatType;
            // Positive infinity, so that in updateTimeLeft infinity plus any delta is at least 1.0
            // and the HUD timer is filled on the first call.
            __temp_me78.m_timeSinceUIUpdate = global::haxe.root.Math.POSITIVE_INFINITY;
            __temp_me78.m_selectedUnitIDs = selectedUnitIDs;
            __temp_me78.m_borrowedUnits = borrowUnits;
            __temp_me78.m_seed = 0;
            __temp_me78.m_mission = mission;
            System.Type new_map__g1 = typeof(global::model.component.gamemap.GameMapComponent);
            global::model.component.gamemap.GameMapComponent new_map__g11;
            System.Type new_map__g3 = new_map__g1;
            // Two-step component lookup used throughout this class. The entity's
            // m_componentTypeMap is checked first; if the type is not cached there, getComponent_
            // is asked instead. get_mission, onModeEnter and levelComplete repeat the same lookup
            // for other component types.
            if (map.m_componentTypeMap.exists(new_map__g3))
            {
                new_map__g11 = ((global::model.component.gamemap.GameMapComponent) (((global::model.component.ModelComponent) (map.m_componentTypeMap.@get(new_map__g3).value) )) );
            }
            else
            {
                new_map__g11 = ((global::model.component.gamemap.GameMapComponent) (map.getComponent_<object>(new_map__g1)) );
            }
            
            global::model.component.gamemap.GameMapComponent new_map = new_map__g11;
            __temp_me78.gameMap = new_map;
            // Only procedural maps carry a seed. For them the debug header is the map template ID,
            // a colon and the seed, so template abc with seed 42 gives abc: 42. Other maps keep
            // seed 0 and set no header.
            if (( new_map is global::model.component.gamemap.ProceduralGameMapComponent ))
            {
                __temp_me78.m_seed = ((global::model.component.gamemap.ProceduralGameMapComponent) (new_map) ).seed;
                string mapId = new_map.entity.templateID;
                global::ui.UIManager.setDebugHeader(( ( "" + global::haxe.lang.Runtime.toString(mapId) ) + ": " ) + global::haxe.lang.Runtime.toString(__temp_me78.m_seed));
            }
        }
        
        
        /// <summary>
        /// Returns the MissionComponent of m_mission using the two-step lookup. It returns null
        /// when m_mission is null, which is the case after onModeLeave. The reflective getter also
        /// serves this value under the property name mission.
        /// </summary>
        public  global::model.component.mission.MissionComponent get_mission()
        {
            if (( this.m_mission != default(object) ))
            {
                global::model.entity.ModelEntity missionEntity = this.m_mission;
                System.Type missionType = typeof(global::model.component.mission.MissionComponent);
                global::model.component.mission.MissionComponent missionComponent = null;
                if (missionEntity.m_componentTypeMap.exists(missionType))
                {
                    missionComponent = ((global::model.component.mission.MissionComponent) (((global::model.component.ModelComponent) (missionEntity.m_componentTypeMap.@get(missionType).value) )) );
                }
                else
                {
                    missionComponent = ((global::model.component.mission.MissionComponent) (missionEntity.getComponent_<object>(missionType)) );
                }
                
                return missionComponent;
            }
            
            return default(global::model.component.mission.MissionComponent);
        }
        
        
        /// <summary>
        /// Starts an asynchronous load of the scenes/mission GameObject through the base resource
        /// domain. Before the request it raises that path's counter in m_loadingResources, so a
        /// missing entry becomes 1 and an entry of 1 becomes 2. Completion passes through two
        /// callback objects: the outer one holds the domain, the inner one holds this mode and the
        /// caller's __return.
        /// </summary>
        public  void loadMissionScene(global::utils.IProgressObject progress, global::haxe.lang.Function __return)
        {
            global::controller.gamemode.CombatGameMode __temp_me351 = this;
            global::utils.ResourceDomain __temp_me352 = base.resourceDomain;
            global::haxe.lang.Function __temp_func353 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_loadMissionScene_198__Fun_0(__temp_me351, __return)) );
            global::utils.ResourceDomain resourceDomain = __temp_me352;
            int __temp_map_value2354 = 0;
            // A missing key counts as 0, so the first request stores 1.
            if (__temp_me352.m_loadingResources.exists(((string) ("scenes/mission") )))
            {
                __temp_map_value2354 = __temp_me352.m_loadingResources.@get(((string) ("scenes/mission") )).value;
            }
            
            int __temp_map_value3355 = __temp_map_value2354 + 1;
            __temp_me352.m_loadingResources.@set(((string) ("scenes/mission") ), __temp_map_value3355);
            resourceDomain.getResource_<object>("scenes/mission", typeof(global::UnityEngine.GameObject), progress, new global::controller.gamemode.CombatGameMode_loadMissionScene_198__Fun(( (global::utils.ResourceDomain)(resourceDomain) ), ( (global::haxe.lang.Function)(__temp_func353) )));
        }
        
        
        /// <summary>
        /// The base preload runs first. This mode's follow-up work lives in the callback object,
        /// which holds progress, this mode and __return, so it starts only after the base reports
        /// back.
        /// </summary>
        public override  void onModePreload(global::utils.IProgressObject progress, global::haxe.lang.Function __return)
        {
            global::controller.gamemode.CombatGameMode __temp_me361 = this;
            base.onModePreload(progress, new global::controller.gamemode.CombatGameMode_onModePreload_203__Fun(progress, __temp_me361, __return));
        }
        
        
        /// <summary>
        /// Sets up play in a fixed order and stops at the first Error. Order: base enter, gesture
        /// manager, camera manager, HUD. Then time scale, input, spawn widgets, rally points, wave
        /// count and highlight; load tracking; camera centring and one world step; FTUE and player
        /// state; objective score. A failing step returns its Error and leaves the earlier steps in
        /// place.
        /// </summary>
        public override  global::model.Result onModeEnter()
        {
            global::model.Result __temp_expr364 = base.onModeEnter();
            // Result is matched by enum index: 0 is Error carrying the message, 1 is success
            // carrying Nothing, and any other index falls through. Every checked call in this
            // method uses the same pattern, returning a fresh Error with the same message.
            switch (__temp_expr364.index)
            {
                case 0:
                {
                    string e = ((string) (__temp_expr364.@params[0]) );
                    return global::model.Result.Error(e);
                }
                
                
                case 1:
                {
                    global::model.Nothing ignore = ((global::model.Nothing) (__temp_expr364.@params[0]) );
                    global::model.Nothing __temp_z_iden366 = ignore;
                    break;
                }
                
                
                default:
                {
                    break;
                }
                
            }
            
            // The gesture manager enters only after the base mode succeeded.
            global::model.Result __temp_expr365 = this.m_gestureManager.onModeEnter();
            switch (__temp_expr365.index)
            {
                case 0:
                {
                    string e1 = ((string) (__temp_expr365.@params[0]) );
                    return global::model.Result.Error(e1);
                }
                
                
                case 1:
                {
                    global::model.Nothing ignore1 = ((global::model.Nothing) (__temp_expr365.@params[0]) );
                    global::model.Nothing __temp_z_iden367 = ignore1;
                    break;
                }
                
                
                default:
                {
                    break;
                }
                
            }
            
            // The camera manager needs Unity's main camera, the AudioListener child of m_scene and
            // the map. The mission scene must therefore be loaded, and m_scene set, before this
            // runs.
            this.cameraManager = new global::controller.gamemode.CombatCameraManager(((global::UnityEngine.Camera) (global::UnityEngine.Camera.main) ), global::utils.UnityUtils.findGameObject(this.m_scene, "AudioListener"), this.gameMap);
            // Initialised with the base resource domain. If it fails, the method returns before
            // the HUD is shown.
            global::model.Result __temp_expr370 = this.cameraManager.initialize(base.resourceDomain);
            switch (__temp_expr370.index)
            {
                case 0:
                {
                    string e2 = ((string) (__temp_expr370.@params[0]) );
                    return global::model.Result.Error(e2);
                }
                
                
                case 1:
                {
                    global::model.Nothing ignore2 = ((global::model.Nothing) (__temp_expr370.@params[0]) );
                    global::model.Nothing __temp_z_iden372 = ignore2;
                    break;
                }
                
                
                default:
                {
                    break;
                }
                
            }
            
            global::ngui.HUDManager __temp_expr371 = null;
            // Lazy singleton access used for every manager and system in this class: the static
            // instance is created on first use and reused afterwards.
            if (( global::ngui.HUDManager.s_instance == default(global::ngui.HUDManager) ))
            {
                global::ngui.HUDManager.s_instance = new global::ngui.HUDManager();
            }
            
            __temp_expr371 = global::ngui.HUDManager.s_instance;
            global::ngui.HUDManager hm = __temp_expr371;
            // Shows this.hud, which must already be set. Later steps such as updateTimeScale and
            // updateWaveCount read it.
            global::model.Result __temp_expr375 = hm.show(this.hud);
            switch (__temp_expr375.index)
            {
                case 0:
                {
                    string e3 = ((string) (__temp_expr375.@params[0]) );
                    return global::model.Result.Error(e3);
                }
                
                
                case 1:
                {
                    global::model.Nothing ignore3 = ((global::model.Nothing) (__temp_expr375.@params[0]) );
                    global::model.Nothing __temp_z_iden377 = ignore3;
                    break;
                }
                
                
                default:
                {
                    break;
                }
                
            }
            
            // Forces normal speed on entry. Because m_isGameOver is false here, updateTimeScale
            // reads hud.dragCounter, so the HUD must already exist.
            this.m_fastForward = false;
            this.updateTimeScale();
            this.registerInput();
            this.setupSpawnInfoWidgets();
            this.updateRallyPointVisibility();
            // Source of the wave limit: a procedural map's numOffenseWaves, otherwise the map's
            // numOffenseWavesOverride.
            if (( this.gameMap is global::model.component.gamemap.ProceduralGameMapComponent ))
            {
                this.m_maxWaves = ((global::model.component.gamemap.ProceduralGameMapComponent) (this.gameMap) ).numOffenseWaves;
            }
            else
            {
                this.m_maxWaves = this.gameMap.numOffenseWavesOverride;
            }
            
            // Shows wave 0 of m_maxWaves. updateWaveCount passes it to the HUD only when 0 is not
            // above m_maxWaves.
            this.updateWaveCount(0);
            this.updateSpawnPointHighlight();
            global::sound.SoundManager __temp_expr376 = null;
            if (( global::sound.SoundManager.m_instance == default(global::sound.SoundManager) ))
            {
                global::sound.SoundManager.m_instance = new global::sound.SoundManager();
            }
            
            __temp_expr376 = global::sound.SoundManager.m_instance;
            global::sound.SoundManager sm = __temp_expr376;
            // Sound effects stay off for the rest of entry. They come back on at the start of the
            // next onUpdate, which sets m_sfxEnabled to true every frame.
            sm.m_sfxEnabled = false;
            int __temp_ternary378 = 0;
            int __temp_ternary379 = default(int);
            // Whole seconds since m_missionLoadStartTime, rounded down: Time.time 12.7 with a
            // start of 3.2 gives 9.5 and so 9.
            double __temp_call380 = ((double) (System.Math.Floor(( global::UnityEngine.Time.time - this.m_missionLoadStartTime ))) );
            __temp_ternary379 = ((int) (__temp_call380) );
            __temp_ternary378 = ((int) (__temp_ternary379) );
            int loadTime = __temp_ternary378;
            // The download total and bundle version are read from AssetBundleLoader's statics as
            // they stand at this moment.
            int downloadSize = global::bundle.AssetBundleLoader.totalSizeDownloaded;
            string appVersion = global::bundle.AssetBundleLoader.bundleVersion;
            // Counts as Wi-Fi only for ReachableViaLocalAreaNetwork; carrier data and no
            // connection both give false.
            bool isWifi = ((global::UnityEngine.NetworkReachability) (global::UnityEngine.Application.internetReachability) ) == ((global::UnityEngine.NetworkReachability) (global::UnityEngine.NetworkReachability.ReachableViaLocalAreaNetwork) );
            // Sends load time, download size, bundle version, connection type, mission and seed to
            // tracking with the ClientOnly filter. The tracker object is not kept.
            new global::model.service.tracking.MissionLoadTracker(((int) (loadTime) ), ((int) (downloadSize) ), ((string) (appVersion) ), ((bool) (isWifi) ), ((global::model.entity.ModelEntity) (this.m_mission) ), ((int) (this.m_seed) )).dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
            global::math.Vec2D org = default(global::math.Vec2D);
            double __temp_ternary381 = 0.0;
            double __temp_binop382 = default(double);
            global::math.AABB __temp_field383 = this.gameMap.physicsBounds;
            // Centre of the map's physics bounds on each axis, min plus half the span: min x 10
            // and max x 30 give cx 20. The same calculation is used for y and again in
            // levelComplete.
            __temp_binop382 = __temp_field383.min._x + ( ( __temp_field383.max._x - __temp_field383.min._x ) / 2.0 );
            __temp_ternary381 = ((double) (__temp_binop382) );
            double cx = __temp_ternary381;
            double __temp_ternary384 = 0.0;
            double __temp_binop385 = default(double);
            global::math.AABB __temp_field386 = this.gameMap.physicsBounds;
            __temp_binop385 = __temp_field386.min._y + ( ( __temp_field386.max._y - __temp_field386.min._y ) / 2.0 );
            __temp_ternary384 = ((double) (__temp_binop385) );
            double cy = __temp_ternary384;
            bool __temp_strict_ternary409 = false;
            global::math.Vec2D __temp_strict_ternary410 = default(global::math.Vec2D);
            // Vec2D pooling used wherever this class needs a vector. s_pool is created if it is
            // null; a pooled vector is popped and overwritten when one exists, otherwise a new one
            // is built. The weak flag is false here, so the vector is not added to s_weaks.
            global::haxe.root.Array<object> pool = ((global::haxe.root.Array<object>) (global::math.Vec2D.s_pool = ((global::haxe.root.Array<object>) (( ((global::haxe.root.Array<object>) (global::math.Vec2D.s_pool)) ?? (new global::haxe.root.Array<object>(new object[]{})) ))) ));
            if (( pool.length > 0 ))
            {
                global::math.Vec2D v = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
                v._x = ((double) (cx) );
                v._y = ((double) (cy) );
                __temp_strict_ternary410 = v;
            }
            else
            {
                __temp_strict_ternary410 = new global::math.Vec2D(cx, cy);
            }
            
            __temp_strict_ternary410._weak = ((bool) (__temp_strict_ternary409) );
            if (__temp_strict_ternary409)
            {
                global::haxe.root.Array<object> weaks = ((global::haxe.root.Array<object>) (global::math.Vec2D.s_weaks = ((global::haxe.root.Array<object>) (( ((global::haxe.root.Array<object>) (global::math.Vec2D.s_weaks)) ?? (new global::haxe.root.Array<object>(new object[]{})) ))) ));
                weaks.push(__temp_strict_ternary410);
            }
            
            org = __temp_strict_ternary410;
            // Focuses on the map centre with no duration. It then advances the camera and the
            // world by 0.01 once each, so both hold a state for the new focus before the first
            // onUpdate.
            this.cameraManager.setFocus(org, default(global::haxe.lang.Null<double>));
            this.cameraManager.update(0.01);
            this.worldController.onFixedUpdate(0.01);
            this.worldController.onUpdate(0.01f);
            // The FTUE controller is chosen by mission template ID and receives this mode. The
            // horde and wave flags it reacts to are reset to false right after it is created.
            this.ftueController = global::controller.FTUEController.create(this.m_missionType, this);
            this.hordeSpawned = false;
            this.wavesStarted = false;
            global::model.system.PlayerSystem __temp_expr390 = null;
            if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) ))
            {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            __temp_expr390 = global::model.system.PlayerSystem.m_instance;
            global::model.system.PlayerSystem ps = __temp_expr390;
            // An Error returns from onModeEnter. Success stores the boolean in m_outOfSeattle,
            // which onBackPressed checks.
            global::model.Result __temp_expr395 = ps.hasReachedFTUEStep(global::model.component.player.FTUEStepType.HeroUnitReceived);
            switch (__temp_expr395.index)
            {
                case 0:
                {
                    string e4 = ((string) (__temp_expr395.@params[0]) );
                    return global::model.Result.Error(e4);
                }
                
                
                case 1:
                {
                    bool b = ((bool) (__temp_expr395.@params[0]) );
                    this.m_outOfSeattle = b;
                    break;
                }
                
                
                default:
                {
                    break;
                }
                
            }
            
            // The map entity must carry an IMissionScoringComponent, found with the same two-step
            // lookup. Its minimum score becomes m_objectiveScore.
            System.Type scoringType = typeof(global::model.component.mission.IMissionScoringComponent);
            global::model.entity.ModelEntity mapEntity = this.gameMap.entity;
            global::model.component.mission.IMissionScoringComponent __temp_expr398 = null;
            if (mapEntity.m_componentTypeMap.exists(scoringType))
            {
                __temp_expr398 = ((global::model.component.mission.IMissionScoringComponent) (((global::model.component.ModelComponent) (mapEntity.m_componentTypeMap.@get(scoringType).value) )) );
            }
            else
            {
                __temp_expr398 = ((global::model.component.mission.IMissionScoringComponent) (mapEntity.getComponent_<object>(scoringType)) );
            }
            
            global::model.component.mission.IMissionScoringComponent scoring = __temp_expr398;
            this.m_objectiveScore = scoring.getMinimumScore();
            // Unity releases assets that are no longer referenced, once loading and setup are
            // done.
            global::UnityEngine.Resources.UnloadUnusedAssets();
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Base first, then the gesture manager.
        /// </summary>
        public override  void onModeSuspend()
        {
            base.onModeSuspend();
            this.m_gestureManager.onModeSuspend();
        }
        
        
        /// <summary>
        /// Same order as suspend: base, then gesture manager.
        /// </summary>
        public override  void onModeResume()
        {
            base.onModeResume();
            this.m_gestureManager.onModeResume();
        }
        
        
        /// <summary>
        /// Creates a new WidgetManager and registers seven pools in the order the WIDGET_POOL_*
        /// constants expect. Each pool gets a prefab name, a count and a factory function object.
        /// All pools are then preloaded. The continuation holds progress, this mode and __return,
        /// so the rest of the UI load runs once preloading reports back.
        /// </summary>
        public  void loadUI(global::utils.IProgressObject progress, global::haxe.lang.Function __return)
        {
            global::controller.gamemode.CombatGameMode __temp_me446 = this;
            // Each call replaces widgetManager with a fresh manager, so loadUI is meant to run
            // once per mode instance.
            this.widgetManager = new global::ngui.widget.WidgetManager();
            string __temp_expr447 = "guitarPick_spawner";
            int __temp_expr448 = 0;
            // Each factory function object is stored in its type's static __hx_current on first
            // use and reused afterwards. Repeated loadUI calls, even from other instances, share
            // one instance per pool type.
            global::haxe.lang.Function __temp_expr449 = ((global::haxe.lang.Function) (global::controller.gamemode.CombatGameMode_loadUI_327__Fun.__hx_current = ((global::controller.gamemode.CombatGameMode_loadUI_327__Fun) (( ((global::controller.gamemode.CombatGameMode_loadUI_327__Fun.__hx_current) == default(global::controller.gamemode.CombatGameMode_loadUI_327__Fun)) ? (new global::controller.gamemode.CombatGameMode_loadUI_327__Fun()) : (global::controller.gamemode.CombatGameMode_loadUI_327__Fun.__hx_current) )) )) );
            global::ngui.widget.IWidgetPool __temp_expr453 = new global::ngui.widget.WidgetPool(__temp_expr447, ((int) (__temp_expr448) ), ((global::haxe.lang.Function) (__temp_expr449) ));
            this.widgetManager.m_pools.push(__temp_expr453);
            string __temp_expr454 = "guitarPick_squad";
            int __temp_expr455 = 0;
            global::haxe.lang.Function __temp_expr456 = ((global::haxe.lang.Function) (global::controller.gamemode.CombatGameMode_loadUI_328__Fun.__hx_current = ((global::controller.gamemode.CombatGameMode_loadUI_328__Fun) (( ((global::controller.gamemode.CombatGameMode_loadUI_328__Fun.__hx_current) == default(global::controller.gamemode.CombatGameMode_loadUI_328__Fun)) ? (new global::controller.gamemode.CombatGameMode_loadUI_328__Fun()) : (global::controller.gamemode.CombatGameMode_loadUI_328__Fun.__hx_current) )) )) );
            global::ngui.widget.IWidgetPool __temp_expr460 = new global::ngui.widget.WidgetPool(__temp_expr454, ((int) (__temp_expr455) ), ((global::haxe.lang.Function) (__temp_expr456) ));
            this.widgetManager.m_pools.push(__temp_expr460);
            string __temp_expr461 = "healthbar";
            // The healthbar pool is the only one given 10, instead of 0, as WidgetPool's second
            // argument.
            int __temp_expr462 = 10;
            global::haxe.lang.Function __temp_expr463 = ((global::haxe.lang.Function) (global::controller.gamemode.CombatGameMode_loadUI_329__Fun.__hx_current = ((global::controller.gamemode.CombatGameMode_loadUI_329__Fun) (( ((global::controller.gamemode.CombatGameMode_loadUI_329__Fun.__hx_current) == default(global::controller.gamemode.CombatGameMode_loadUI_329__Fun)) ? (new global::controller.gamemode.CombatGameMode_loadUI_329__Fun()) : (global::controller.gamemode.CombatGameMode_loadUI_329__Fun.__hx_current) )) )) );
            global::ngui.widget.IWidgetPool __temp_expr467 = new global::ngui.widget.WidgetPool(__temp_expr461, ((int) (__temp_expr462) ), ((global::haxe.lang.Function) (__temp_expr463) ));
            this.widgetManager.m_pools.push(__temp_expr467);
            string __temp_expr468 = "guitarPick_hospital";
            int __temp_expr469 = 0;
            global::haxe.lang.Function __temp_expr470 = ((global::haxe.lang.Function) (global::controller.gamemode.CombatGameMode_loadUI_330__Fun.__hx_current = ((global::controller.gamemode.CombatGameMode_loadUI_330__Fun) (( ((global::controller.gamemode.CombatGameMode_loadUI_330__Fun.__hx_current) == default(global::controller.gamemode.CombatGameMode_loadUI_330__Fun)) ? (new global::controller.gamemode.CombatGameMode_loadUI_330__Fun()) : (global::controller.gamemode.CombatGameMode_loadUI_330__Fun.__hx_current) )) )) );
            global::ngui.widget.IWidgetPool __temp_expr474 = new global::ngui.widget.WidgetPool(__temp_expr468, ((int) (__temp_expr469) ), ((global::haxe.lang.Function) (__temp_expr470) ));
            this.widgetManager.m_pools.push(__temp_expr474);
            string __temp_expr475 = "tooltip";
            int __temp_expr476 = 0;
            global::haxe.lang.Function __temp_expr477 = ((global::haxe.lang.Function) (global::controller.gamemode.CombatGameMode_loadUI_331__Fun.__hx_current = ((global::controller.gamemode.CombatGameMode_loadUI_331__Fun) (( ((global::controller.gamemode.CombatGameMode_loadUI_331__Fun.__hx_current) == default(global::controller.gamemode.CombatGameMode_loadUI_331__Fun)) ? (new global::controller.gamemode.CombatGameMode_loadUI_331__Fun()) : (global::controller.gamemode.CombatGameMode_loadUI_331__Fun.__hx_current) )) )) );
            global::ngui.widget.IWidgetPool __temp_expr481 = new global::ngui.widget.WidgetPool(__temp_expr475, ((int) (__temp_expr476) ), ((global::haxe.lang.Function) (__temp_expr477) ));
            this.widgetManager.m_pools.push(__temp_expr481);
            string __temp_expr482 = "guitarPick_spawnerInfo_noWaves";
            int __temp_expr483 = 0;
            global::haxe.lang.Function __temp_expr484 = ((global::haxe.lang.Function) (global::controller.gamemode.CombatGameMode_loadUI_332__Fun.__hx_current = ((global::controller.gamemode.CombatGameMode_loadUI_332__Fun) (( ((global::controller.gamemode.CombatGameMode_loadUI_332__Fun.__hx_current) == default(global::controller.gamemode.CombatGameMode_loadUI_332__Fun)) ? (new global::controller.gamemode.CombatGameMode_loadUI_332__Fun()) : (global::controller.gamemode.CombatGameMode_loadUI_332__Fun.__hx_current) )) )) );
            global::ngui.widget.IWidgetPool __temp_expr488 = new global::ngui.widget.WidgetPool(__temp_expr482, ((int) (__temp_expr483) ), ((global::haxe.lang.Function) (__temp_expr484) ));
            this.widgetManager.m_pools.push(__temp_expr488);
            string __temp_expr489 = "guitarPick_demolition_timer";
            int __temp_expr490 = 0;
            global::haxe.lang.Function __temp_expr491 = ((global::haxe.lang.Function) (global::controller.gamemode.CombatGameMode_loadUI_333__Fun.__hx_current = ((global::controller.gamemode.CombatGameMode_loadUI_333__Fun) (( ((global::controller.gamemode.CombatGameMode_loadUI_333__Fun.__hx_current) == default(global::controller.gamemode.CombatGameMode_loadUI_333__Fun)) ? (new global::controller.gamemode.CombatGameMode_loadUI_333__Fun()) : (global::controller.gamemode.CombatGameMode_loadUI_333__Fun.__hx_current) )) )) );
            global::ngui.widget.IWidgetPool __temp_expr495 = new global::ngui.widget.WidgetPool(__temp_expr489, ((int) (__temp_expr490) ), ((global::haxe.lang.Function) (__temp_expr491) ));
            this.widgetManager.m_pools.push(__temp_expr495);
            // The preload reports into a PartialProgressObject spanning 0.0 to 0.1 of the caller's
            // progress.
            this.widgetManager.preloadPools(((global::utils.IProgressObject) (new global::utils.PartialProgressObject(((double) (0.0) ), ((double) (0.1) ), ((global::utils.IProgressObject) (progress) ))) ), ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_loadUI_334__Fun(progress, __temp_me446, __return)) ));
        }
        
        
        /// <summary>
        /// Gathers a de-duplicated set of resource paths for the selected units, borrowed units,
        /// available skills and a few fixed effects, then loads them all with
        /// ForkingProgressObject.forkLoad. A failed lookup calls __return with 0.0 and an Error and
        /// ends the method, so no load is started. The load itself begins only inside the
        /// successful skills branch.
        /// </summary>
        public  void loadSelectedUnits(global::utils.IProgressObject progress, global::haxe.lang.Function __return)
        {
            // StringSet used for de-duplication. Entries added by hand below check the map first,
            // so m_count grows only for new paths.
            global::utils.StringSet stringsToCache = new global::utils.StringSet();
            {
                int _g = 0;
                global::haxe.root.Array<object> _g1 = this.m_selectedUnitIDs;
                while (( _g < _g1.length ))
                {
                    string instanceID = ((string) (_g1[_g]) );
                    _g++;
                    global::model.entity.ModelEntity unitItem = default(global::model.entity.ModelEntity);
                    global::model.system.InventorySystem __temp_expr498 = null;
                    if (( global::model.system.InventorySystem.m_instance == default(global::model.system.InventorySystem) ))
                    {
                        global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
                    }
                    
                    __temp_expr498 = global::model.system.InventorySystem.m_instance;
                    global::model.system.InventorySystem inventorySystem = __temp_expr498;
                    // Looks up the instance with the default inventory owner.
                    global::model.Result __temp_expr501 = inventorySystem.getItemByInstanceID(((string) (instanceID) ), default(global::model.system.InventoryOwner));
                    switch (__temp_expr501.index)
                    {
                        case 0:
                        {
                            string e = ((string) (__temp_expr501.@params[0]) );
                            // Errors go back through __return as (0.0, Error) and stop the whole
                            // method, including the later loops.
                            __return.__hx_invoke1_o(0.0, global::model.Result.Error(e));
                            return;
                        }
                        
                        
                        case 1:
                        {
                            global::model.entity.ModelEntity t = ((global::model.entity.ModelEntity) (__temp_expr501.@params[0]) );
                            unitItem = t;
                            break;
                        }
                        
                        
                        default:
                        {
                            break;
                        }
                        
                    }
                    
                    // When lookup fails, the error is returned through __return and the whole load
                    // stops, so unitItem is never null here.
                    unitItem.getInstanceResourceDependencies(((global::utils.StringSet) (stringsToCache) ));
                }
                
            }
            {
                int _g2 = 0;
                global::haxe.root.Array<object> _g11 = this.m_borrowedUnits;
                while (( _g2 < _g11.length ))
                {
                    global::model.component.player.BorrowableUnit unit = ((global::model.component.player.BorrowableUnit) (_g11[_g2]) );
                    _g2++;
                    // Borrowed units are resolved through the static getResourceDependencies,
                    // using their unitType and no argument map, instead of through an inventory
                    // lookup.
                    global::model.Result __temp_expr504 = global::model.entity.ModelEntity.getResourceDependencies(unit.unitType, default(global::haxe.ds.StringMap), ((global::utils.StringSet) (stringsToCache) ));
                    switch (__temp_expr504.index)
                    {
                        case 0:
                        {
                            string e1 = ((string) (__temp_expr504.@params[0]) );
                            __return.__hx_invoke1_o(0.0, global::model.Result.Error(e1));
                            return;
                        }
                        
                        
                        case 1:
                        {
                            global::model.Nothing ignore = ((global::model.Nothing) (__temp_expr504.@params[0]) );
                            global::model.Nothing __temp_z_iden506 = ignore;
                            break;
                        }
                        
                        
                        default:
                        {
                            break;
                        }
                        
                    }
                    
                }
                
            }
            global::haxe.root.Array<object> skills = default(global::haxe.root.Array<object>);
            global::model.system.SkillSystem __temp_expr510 = null;
            if (( global::model.system.SkillSystem.m_instance == default(global::model.system.SkillSystem) ))
            {
                global::model.system.SkillSystem.m_instance = new global::model.system.SkillSystem();
            }
            
            __temp_expr510 = global::model.system.SkillSystem.m_instance;
            // If skills cannot be listed, the Error goes through __return and the switch is left
            // with break. No resources are loaded and no second callback is made.
            global::model.Result __temp_expr512 = __temp_expr510.getAvailableSkills();
            switch (__temp_expr512.index)
            {
                case 0:
                {
                    string e2 = ((string) (__temp_expr512.@params[0]) );
                    __return.__hx_invoke1_o(0.0, global::model.Result.Error(e2));
                    break;
                }
                
                
                case 1:
                {
                    global::haxe.root.Array<object> t1 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(( (global::haxe.root.Array) (__temp_expr512.@params[0]) ))) );
                    skills = t1;
                    {
                        int _g3 = 0;
                        global::haxe.root.Array<object> _g12 = skills;
                        while (( _g3 < _g12.length ))
                        {
                            string skill = ((string) (_g12[_g3]) );
                            _g3++;
                            string skillTemplateId = default(string);
                            global::model.system.SkillSystem __temp_expr514 = null;
                            if (( global::model.system.SkillSystem.m_instance == default(global::model.system.SkillSystem) ))
                            {
                                global::model.system.SkillSystem.m_instance = new global::model.system.SkillSystem();
                            }
                            
                            __temp_expr514 = global::model.system.SkillSystem.m_instance;
                            // Each available skill is turned into its template ID and its
                            // parameter map. Both are passed together to getResourceDependencies.
                            global::model.Result __temp_expr516 = __temp_expr514.getActivatedSkillEntity(((string) (skill) ));
                            switch (__temp_expr516.index)
                            {
                                case 0:
                                {
                                    string e3 = ((string) (__temp_expr516.@params[0]) );
                                    // A failure for any single skill aborts the whole load with
                                    // that Error, even if earlier skills resolved.
                                    __return.__hx_invoke1_o(0.0, global::model.Result.Error(e3));
                                    return;
                                }
                                
                                
                                case 1:
                                {
                                    string s = ((string) (__temp_expr516.@params[0]) );
                                    skillTemplateId = s;
                                    break;
                                }
                                
                                
                                default:
                                {
                                    break;
                                }
                                
                            }
                            
                            global::haxe.ds.StringMap skillArgs = default(global::haxe.ds.StringMap);
                            global::model.system.SkillSystem __temp_expr518 = null;
                            if (( global::model.system.SkillSystem.m_instance == default(global::model.system.SkillSystem) ))
                            {
                                global::model.system.SkillSystem.m_instance = new global::model.system.SkillSystem();
                            }
                            
                            __temp_expr518 = global::model.system.SkillSystem.m_instance;
                            global::model.Result __temp_expr520 = __temp_expr518.getActivatedSkillParams(((string) (skill) ));
                            switch (__temp_expr520.index)
                            {
                                case 0:
                                {
                                    string e4 = ((string) (__temp_expr520.@params[0]) );
                                    __return.__hx_invoke1_o(0.0, global::model.Result.Error(e4));
                                    return;
                                }
                                
                                
                                case 1:
                                {
                                    global::haxe.ds.StringMap ud = ((global::haxe.ds.StringMap) (__temp_expr520.@params[0]) );
                                    skillArgs = ud;
                                    break;
                                }
                                
                                
                                default:
                                {
                                    break;
                                }
                                
                            }
                            
                            global::model.Result __temp_expr522 = global::model.entity.ModelEntity.getResourceDependencies(skillTemplateId, skillArgs, ((global::utils.StringSet) (stringsToCache) ));
                            switch (__temp_expr522.index)
                            {
                                case 0:
                                {
                                    string e5 = ((string) (__temp_expr522.@params[0]) );
                                    __return.__hx_invoke1_o(0.0, global::model.Result.Error(e5));
                                    return;
                                }
                                
                                
                                case 1:
                                {
                                    global::model.Nothing ignore1 = ((global::model.Nothing) (__temp_expr522.@params[0]) );
                                    global::model.Nothing __temp_z_iden525 = ignore1;
                                    break;
                                }
                                
                                
                                default:
                                {
                                    break;
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                    // These two paths are the fxResource values onInvalidTap can pick, so they are
                    // part of the preload.
                    if (( ! ( stringsToCache.m_map.exists("art/3d/fx/misc/fx_invalid_tap") ) ))
                    {
                        stringsToCache.m_count++;
                        stringsToCache.m_map.@set(((string) ("art/3d/fx/misc/fx_invalid_tap") ), ((int) (0) ));
                    }
                    
                    if (( ! ( stringsToCache.m_map.exists("art/3d/env/objects_UI/rally_point_miss") ) ))
                    {
                        stringsToCache.m_count++;
                        stringsToCache.m_map.@set(((string) ("art/3d/env/objects_UI/rally_point_miss") ), ((int) (0) ));
                    }
                    
                    // Only the faction's own pair of VP effects is added: Human gets the human
                    // pair, and any other faction gets the zombie pair.
                    if (( global::controller.gamemode.CombatGameMode.faction == global::model.Faction.Human ))
                    {
                        if (( ! ( stringsToCache.m_map.exists("UI/fx/fx_ui_human_vp_large") ) ))
                        {
                            stringsToCache.m_count++;
                            stringsToCache.m_map.@set(((string) ("UI/fx/fx_ui_human_vp_large") ), ((int) (0) ));
                        }
                        
                        if (( ! ( stringsToCache.m_map.exists("UI/fx/fx_ui_human_vp_small") ) ))
                        {
                            stringsToCache.m_count++;
                            stringsToCache.m_map.@set(((string) ("UI/fx/fx_ui_human_vp_small") ), ((int) (0) ));
                        }
                        
                    }
                    else
                    {
                        if (( ! ( stringsToCache.m_map.exists("UI/fx/fx_ui_zombie_vp_large") ) ))
                        {
                            stringsToCache.m_count++;
                            stringsToCache.m_map.@set(((string) ("UI/fx/fx_ui_zombie_vp_large") ), ((int) (0) ));
                        }
                        
                        if (( ! ( stringsToCache.m_map.exists("UI/fx/fx_ui_zombie_vp_small") ) ))
                        {
                            stringsToCache.m_count++;
                            stringsToCache.m_map.@set(((string) ("UI/fx/fx_ui_zombie_vp_small") ), ((int) (0) ));
                        }
                        
                    }
                    
                    global::haxe.root.Array<object> resourcesToLoad = default(global::haxe.root.Array<object>);
                    global::haxe.root.Array<object> __temp_arr534 = new global::haxe.root.Array<object>(new object[]{});
                    // Walks the set's keys through the runtime's dynamic hasNext and next. Each
                    // path becomes a deferred call to base.resourceDomain.getResource bound to
                    // that path; nothing is requested until forkLoad runs the list.
                    object __temp_map_keys533 = new global::haxe.ds._StringMap.StringMapKeyIterator<int>(stringsToCache.m_map);
                    while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_map_keys533, "hasNext", 407283053, ((global::haxe.root.Array) (null) ))))
                    {
                        string title = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(__temp_map_keys533, "next", 1224901875, ((global::haxe.root.Array) (null) )));
                        global::haxe.lang.Function __temp_func535 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(base.resourceDomain, "getResource", 949231492)) );
                        string __temp_exprLocal536 = ((string) (title) );
                        global::haxe.lang.Function __temp_ternary537 = default(global::haxe.lang.Function);
                        __temp_ternary537 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_loadSelectedUnits_383__Fun_0(__temp_exprLocal536,__temp_func535)) );
                        global::haxe.lang.Function __temp_callRef2536 = ((global::haxe.lang.Function) (__temp_ternary537) );
                        __temp_arr534.push(__temp_callRef2536);
                    }
                    
                    resourcesToLoad = __temp_arr534;
                    // forkLoad spreads the caller's progress across all requests and reports the
                    // result through the callback that holds __return.
                    global::utils.ForkingProgressObject.forkLoad<object>(progress, resourcesToLoad, new global::controller.gamemode.CombatGameMode_loadSelectedUnits_383__Fun(__return));
                    break;
                }
                
                
                default:
                {
                    break;
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Tears the mode down in an order that matters. Sound effects come on, GameObject pools
        /// are destroyed and the time scale is reset while hud and worldController still exist.
        /// Then the world controller is disposed, popups cleared, HUD removed, widgets and camera
        /// disposed and the scene destroyed, with the gesture manager leaving last. The map,
        /// mission, world controller, widgets and camera are nulled here.
        /// </summary>
        public override  void onModeLeave()
        {
            global::sound.SoundManager __temp_expr540 = null;
            if (( global::sound.SoundManager.m_instance == default(global::sound.SoundManager) ))
            {
                global::sound.SoundManager.m_instance = new global::sound.SoundManager();
            }
            
            __temp_expr540 = global::sound.SoundManager.m_instance;
            global::sound.SoundManager __temp_expr541 = __temp_expr540;
            global::sound.SoundManager __temp_expr543 = __temp_expr541;
            __temp_expr543.m_sfxEnabled = true;
            global::utils.GameObjectPool.destroyPools();
            // Time.timeScale is global to Unity and outlives this mode. It is reset here, before
            // worldController, whose paused flag updateTimeScale may read, is disposed.
            this.m_fastForward = false;
            this.updateTimeScale();
            // Disposed only after the time-scale reset above.
            this.worldController.dispose();
            this.worldController = null;
            this.gameMap = null;
            this.m_mission = null;
            global::ngui.PopupManager __temp_expr547 = null;
            if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) ))
            {
                global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
            }
            
            __temp_expr547 = global::ngui.PopupManager.s_instance;
            global::ngui.PopupManager t = __temp_expr547;
            // Popups are cleared before the HUD is removed.
            t.clear();
            global::ngui.HUDManager __temp_expr550 = null;
            if (( global::ngui.HUDManager.s_instance == default(global::ngui.HUDManager) ))
            {
                global::ngui.HUDManager.s_instance = new global::ngui.HUDManager();
            }
            
            __temp_expr550 = global::ngui.HUDManager.s_instance;
            global::ngui.HUDManager hm = __temp_expr550;
            hm.remove();
            this.widgetManager.dispose();
            this.widgetManager = null;
            this.cameraManager.dispose();
            this.cameraManager = null;
            // The scene object is destroyed after the camera manager that used its AudioListener
            // has been disposed.
            global::UnityEngine.Object.Destroy(((global::UnityEngine.Object) (this.m_scene) ));
            this.m_gestureManager.onModeLeave();
        }
        
        
        public  void showUI()
        {
            this.hud.showUI();
        }
        
        
        public  void hideUI()
        {
            this.hud.hideUI();
        }
        
        
        public  int getSeed()
        {
            return this.m_seed;
        }
        
        
        /// <summary>
        /// Flips between 1.0 and 2.0. During a drag, updateTimeScale still applies DRAG_TIME_SCALE,
        /// and the new speed takes effect once the drag ends and the scale is recalculated.
        /// </summary>
        public  void toggleFastSpeed()
        {
            this.m_fastForward = ! ( this.m_fastForward );
            this.updateTimeScale();
        }
        
        
        /// <summary>
        /// Back to normal speed; a drag in progress still keeps DRAG_TIME_SCALE.
        /// </summary>
        public  void resetSpeed()
        {
            this.m_fastForward = false;
            this.updateTimeScale();
        }
        
        
        /// <summary>
        /// The work is deferred to the physics thread's synchronized point through a callback that
        /// holds this mode; nothing has changed yet when this returns. Most handlers below use the
        /// same pattern.
        /// </summary>
        public  void setupSpawnInfoWidgets()
        {
            global::controller.gamemode.CombatGameMode __temp_me552 = this;
            global::haxe.lang.Function __temp_func553 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_setupSpawnInfoWidgets_449__Fun(__temp_me552)) );
            global::scheduler.PhysicsThread __temp_expr556 = null;
            if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) ))
            {
                global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
            }
            
            __temp_expr556 = global::scheduler.PhysicsThread.s_instance;
            global::scheduler.PhysicsThread __temp_expr558 = __temp_expr556;
            __temp_expr558.whenSynchronized(((global::haxe.lang.Function) (__temp_func553) ));
        }
        
        
        /// <summary>
        /// Only the Human faction has spawn info to hide; for other factions nothing is scheduled.
        /// </summary>
        public  void hideSpawnInfoWidgets()
        {
            global::controller.gamemode.CombatGameMode __temp_me560 = this;
            if (( global::controller.gamemode.CombatGameMode.faction == global::model.Faction.Human ))
            {
                global::haxe.lang.Function __temp_func561 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_hideSpawnInfoWidgets_500__Fun(__temp_me560)) );
                global::scheduler.PhysicsThread __temp_expr564 = null;
                if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) ))
                {
                    global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
                }
                
                __temp_expr564 = global::scheduler.PhysicsThread.s_instance;
                global::scheduler.PhysicsThread __temp_expr566 = __temp_expr564;
                __temp_expr566.whenSynchronized(((global::haxe.lang.Function) (__temp_func561) ));
            }
            
        }
        
        
        /// <summary>
        /// Waves above m_maxWaves are ignored and the HUD keeps its last value. With a limit of 5,
        /// wave 5 shows 5 of 5 and wave 6 changes nothing.
        /// </summary>
        public  void updateWaveCount(int wave)
        {
            if (( wave <= this.m_maxWaves ))
            {
                this.hud.updateWaveCount(wave, this.m_maxWaves);
            }
            
        }
        
        
        /// <summary>
        /// Deferred: the highlight is recalculated at the next synchronized point. onModeEnter and
        /// the first onHordeSpawned call it.
        /// </summary>
        public  void updateSpawnPointHighlight()
        {
            global::controller.gamemode.CombatGameMode __temp_me570 = this;
            global::haxe.lang.Function __temp_func571 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_updateSpawnPointHighlight_517__Fun(__temp_me570)) );
            global::scheduler.PhysicsThread __temp_expr574 = null;
            if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) ))
            {
                global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
            }
            
            __temp_expr574 = global::scheduler.PhysicsThread.s_instance;
            global::scheduler.PhysicsThread __temp_expr576 = __temp_expr574;
            __temp_expr576.whenSynchronized(((global::haxe.lang.Function) (__temp_func571) ));
        }
        
        
        /// <summary>
        /// The target spawner is captured in the callback, and the wave is sent at the next
        /// synchronized point.
        /// </summary>
        public  void sendWaveEarly(global::model.entity.ModelEntity targetSpawner)
        {
            global::controller.gamemode.CombatGameMode __temp_me578 = this;
            global::haxe.lang.Function __temp_func579 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_sendWaveEarly_530__Fun(targetSpawner, __temp_me578)) );
            global::scheduler.PhysicsThread __temp_expr582 = null;
            if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) ))
            {
                global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
            }
            
            __temp_expr582 = global::scheduler.PhysicsThread.s_instance;
            global::scheduler.PhysicsThread __temp_expr584 = __temp_expr582;
            __temp_expr584.whenSynchronized(((global::haxe.lang.Function) (__temp_func579) ));
        }
        
        
        /// <summary>
        /// The blur is pushed at once on the calling thread; the rest of ending the level runs
        /// later, at the synchronized point.
        /// </summary>
        public  void endLevel()
        {
            global::controller.gamemode.CombatGameMode __temp_me586 = this;
            global::ui.UIManager __temp_expr589 = null;
            if (( global::ui.UIManager.s_instance == default(global::ui.UIManager) ))
            {
                global::ui.UIManager.s_instance = new global::ui.UIManager();
            }
            
            __temp_expr589 = global::ui.UIManager.s_instance;
            global::ui.UIManager uim = __temp_expr589;
            uim.blur.push();
            global::haxe.lang.Function __temp_func590 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_endLevel_542__Fun(__temp_me586)) );
            global::scheduler.PhysicsThread __temp_expr593 = null;
            if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) ))
            {
                global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
            }
            
            __temp_expr593 = global::scheduler.PhysicsThread.s_instance;
            global::scheduler.PhysicsThread __temp_expr595 = __temp_expr593;
            __temp_expr595.whenSynchronized(((global::haxe.lang.Function) (__temp_func590) ));
        }
        
        
        public  bool isGameOver()
        {
            return this.m_isGameOver;
        }
        
        
        /// <summary>
        /// Ignored during a locked tutorial and while the HUD drag counter is set, so a unit or
        /// skill drag does not also move the camera.
        /// </summary>
        public  void onPinch(global::Gesture g)
        {
            if (( ! ( this.ftueController.inLockedTutorial ) && ! ( this.hud.dragCounter.isSet() ) ))
            {
                this.cameraManager.onPinch(g);
                this.ftueController.onPinch();
            }
            
        }
        
        
        /// <summary>
        /// Same guard as onPinch. When it passes, the camera pans first and the FTUE controller is
        /// notified afterwards.
        /// </summary>
        public  void onDrag(global::Gesture g)
        {
            if (( ! ( this.ftueController.inLockedTutorial ) && ! ( this.hud.dragCounter.isSet() ) ))
            {
                this.cameraManager.onDrag(g);
                this.ftueController.onDrag();
            }
            
        }
        
        
        /// <summary>
        /// Selecting or clearing a skill closes any open rally point first. A null skill tells the
        /// FTUE controller at once. Otherwise a callback runs at the synchronized point; it holds
        /// only this mode, not the skill.
        /// </summary>
        public  void onSkillSelected(string skill)
        {
            global::controller.gamemode.CombatGameMode __temp_me599 = this;
            this.m_spawnerForSelectedRallyPoint = null;
            this.updateRallyPointVisibility();
            if (! (( ((string) (skill) ) == default(string) ))) 
            {
                global::haxe.lang.Function __temp_func600 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_onSkillSelected_576__Fun(__temp_me599)) );
                global::scheduler.PhysicsThread __temp_expr603 = null;
                if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) ))
                {
                    global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
                }
                
                __temp_expr603 = global::scheduler.PhysicsThread.s_instance;
                global::scheduler.PhysicsThread __temp_expr605 = __temp_expr603;
                __temp_expr605.whenSynchronized(((global::haxe.lang.Function) (__temp_func600) ));
            }
            else
            {
                this.ftueController.onUnselectSkill();
            }
            
        }
        
        
        /// <summary>
        /// Closes the rally point and defers the drag-start work. It then recalculates the time
        /// scale from the HUD drag counter as it is at this moment.
        /// </summary>
        public  void onDragSkillStart(string skill)
        {
            global::controller.gamemode.CombatGameMode __temp_me607 = this;
            this.m_spawnerForSelectedRallyPoint = null;
            this.updateRallyPointVisibility();
            global::haxe.lang.Function __temp_func608 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_onDragSkillStart_588__Fun(__temp_me607)) );
            global::scheduler.PhysicsThread __temp_expr611 = null;
            if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) ))
            {
                global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
            }
            
            __temp_expr611 = global::scheduler.PhysicsThread.s_instance;
            global::scheduler.PhysicsThread __temp_expr613 = __temp_expr611;
            __temp_expr613.whenSynchronized(((global::haxe.lang.Function) (__temp_func608) ));
            this.updateTimeScale();
        }
        
        
        /// <summary>
        /// The skill and drop position are captured for the synchronized callback. The time scale
        /// is recalculated at once, before that callback has run.
        /// </summary>
        public  void onDragSkillEnd(string skill, global::math.Vec2D position)
        {
            global::controller.gamemode.CombatGameMode __temp_me615 = this;
            global::haxe.lang.Function __temp_func616 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_onDragSkillEnd_596__Fun(skill, position, __temp_me615)) );
            global::scheduler.PhysicsThread __temp_expr619 = null;
            if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) ))
            {
                global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
            }
            
            __temp_expr619 = global::scheduler.PhysicsThread.s_instance;
            global::scheduler.PhysicsThread __temp_expr621 = __temp_expr619;
            __temp_expr621.whenSynchronized(((global::haxe.lang.Function) (__temp_func616) ));
            this.updateTimeScale();
        }
        
        
        /// <summary>
        /// Builds a space message for the map and hands the tap to CombatSystem.handleSkillTap
        /// together with a callback. success is a one-element array acting as a shared box, so a
        /// value the callback writes is seen by every holder of the array. The callback also holds
        /// this mode and __return.
        /// </summary>
        public  void useSkillAt(string skillID, global::math.Vec2D position, global::haxe.lang.Function __return)
        {
            global::controller.gamemode.CombatGameMode __temp_me623 = this;
            global::model.component.space.SpaceComponentMessage msg = global::model.component.space.SpaceComponentMessage.create(this.gameMap);
            bool[] success = new bool[]{false};
            global::haxe.lang.Function __temp_func624 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_useSkillAt_606__Fun(success, __temp_me623, __return)) );
            global::model.system.CombatSystem __temp_expr627 = null;
            if (( global::model.system.CombatSystem.m_instance == default(global::model.system.CombatSystem) ))
            {
                global::model.system.CombatSystem.m_instance = new global::model.system.CombatSystem();
            }
            
            __temp_expr627 = global::model.system.CombatSystem.m_instance;
            global::model.system.CombatSystem __temp_expr629 = __temp_expr627;
            __temp_expr629.handleSkillTap(position, skillID, ((global::model.component.space.SpaceComponentMessage) (msg) ), ((global::haxe.lang.Function) (__temp_func624) ));
        }
        
        
        /// <summary>
        /// Starting a unit drag closes the rally point. Zombie highlights drones at once on the
        /// calling thread, Human queues its own callback, and any other faction does neither. A
        /// second callback is then queued for every faction, after the Human one, and the time
        /// scale is recalculated.
        /// </summary>
        public  void onDragUnitStart(global::model.entity.ModelEntity unit)
        {
            global::controller.gamemode.CombatGameMode __temp_me631 = this;
            this.m_spawnerForSelectedRallyPoint = null;
            this.updateRallyPointVisibility();
            global::model.Faction __temp_switch633 = default(global::model.Faction);
            __temp_switch633 = ((global::model.Faction) (global::controller.gamemode.CombatGameMode.faction) );
            switch (__temp_switch633)
            {
                case global::model.Faction.Zombie:
                {
                    // Runs at once on the calling thread, not at the synchronized point.
                    __temp_me631.worldController.startHighlightingDrones(global::controller.gamemode.CombatGameMode.DRONE_SELECTED_COLOR, global::controller.gamemode.CombatGameMode.DRONE_HIGHLIGHT_PULSE_INTERVAL);
                    break;
                }
                
                
                case global::model.Faction.Human:
                {
                    global::haxe.lang.Function __temp_func650 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_onDragUnitStart_620__Fun(__temp_me631)) );
                    global::scheduler.PhysicsThread __temp_expr653 = null;
                    if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) ))
                    {
                        global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
                    }
                    
                    __temp_expr653 = global::scheduler.PhysicsThread.s_instance;
                    global::scheduler.PhysicsThread __temp_expr655 = __temp_expr653;
                    __temp_expr655.whenSynchronized(((global::haxe.lang.Function) (__temp_func650) ));
                    break;
                }
                
                
                default:
                {
                    break;
                }
                
            }
            
            // Queued for every faction, after the faction-specific work above.
            global::haxe.lang.Function __temp_func634 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_onDragUnitStart_632__Fun(__temp_me631)) );
            global::scheduler.PhysicsThread __temp_expr637 = null;
            if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) ))
            {
                global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
            }
            
            __temp_expr637 = global::scheduler.PhysicsThread.s_instance;
            global::scheduler.PhysicsThread __temp_expr639 = __temp_expr637;
            __temp_expr639.whenSynchronized(((global::haxe.lang.Function) (__temp_func634) ));
            this.updateTimeScale();
        }
        
        
        /// <summary>
        /// Only a target that differs by reference from m_lastDropTarget schedules a callback, with
        /// that target captured. Repeated calls with the same target do nothing here.
        /// </summary>
        public  void setUnitSlotDropTarget(global::model.entity.ModelEntity target)
        {
            global::controller.gamemode.CombatGameMode __temp_me657 = this;
            if (( ((object) (target) ) != ((object) (this.m_lastDropTarget) ) ))
            {
                global::haxe.lang.Function __temp_func658 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_setUnitSlotDropTarget_640__Fun(target, __temp_me657)) );
                global::scheduler.PhysicsThread __temp_expr661 = null;
                if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) ))
                {
                    global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
                }
                
                __temp_expr661 = global::scheduler.PhysicsThread.s_instance;
                global::scheduler.PhysicsThread __temp_expr663 = __temp_expr661;
                __temp_expr663.whenSynchronized(((global::haxe.lang.Function) (__temp_func658) ));
            }
            
        }
        
        
        /// <summary>
        /// The unit and drop position are captured for the synchronized callback, and the time
        /// scale is recalculated at once.
        /// </summary>
        public  void onDragUnitEnd(global::model.entity.ModelEntity unit, global::math.Vec2D position)
        {
            global::controller.gamemode.CombatGameMode __temp_me677 = this;
            global::haxe.lang.Function __temp_func678 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_onDragUnitEnd_695__Fun(unit, position, __temp_me677)) );
            global::scheduler.PhysicsThread __temp_expr681 = null;
            if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) ))
            {
                global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
            }
            
            __temp_expr681 = global::scheduler.PhysicsThread.s_instance;
            global::scheduler.PhysicsThread __temp_expr683 = __temp_expr681;
            __temp_expr683.whenSynchronized(((global::haxe.lang.Function) (__temp_func678) ));
            this.updateTimeScale();
        }
        
        
        /// <summary>
        /// Turns a tap into map coordinates and defers its handling. Taps after game over are
        /// dropped. The start position is projected onto the ground plane, with world x becoming
        /// map x and world z becoming map y. The callback gets the world point, the map vector, the
        /// gesture and this mode.
        /// </summary>
        public  void onTap(global::Gesture g)
        {
            global::controller.gamemode.CombatGameMode __temp_me685 = this;
            if (this.m_isGameOver)
            {
                return;
            }
            
            global::TapGesture tapGesture = null;
            tapGesture = ((global::TapGesture) (g) );
            global::UnityEngine.Vector3 v = this.cameraManager.screenPointToGroundPlane(((global::Gesture) (tapGesture) ).StartPosition);
            // Accepts the half-open ranges 0 ≤ x < width and 0 ≤ z < height: on a map 100 wide, x
            // 0 is kept and x 100 is dropped. onLongPress uses a stricter test that also drops 0.
            if (( ( ( ( v.x < ((double) (0.0) ) ) || ( v.x >= ((double) (this.gameMap.widthMeters) ) ) ) || ( v.z < ((double) (0.0) ) ) ) || ( v.z >= ((double) (this.gameMap.heightMeters) ) ) ))
            {
                return;
            }
            
            global::math.Vec2D at = default(global::math.Vec2D);
            double cx = ((double) (v.x) );
            double cy = ((double) (v.z) );
            bool __temp_strict_ternary707 = false;
            global::math.Vec2D __temp_strict_ternary708 = default(global::math.Vec2D);
            global::haxe.root.Array<object> pool1 = ((global::haxe.root.Array<object>) (global::math.Vec2D.s_pool = ((global::haxe.root.Array<object>) (( ((global::haxe.root.Array<object>) (global::math.Vec2D.s_pool)) ?? (new global::haxe.root.Array<object>(new object[]{})) ))) ));
            if (( pool1.length > 0 ))
            {
                global::math.Vec2D v1 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
                v1._x = ((double) (cx) );
                v1._y = ((double) (cy) );
                __temp_strict_ternary708 = v1;
            }
            else
            {
                __temp_strict_ternary708 = new global::math.Vec2D(cx, cy);
            }
            
            __temp_strict_ternary708._weak = ((bool) (__temp_strict_ternary707) );
            if (__temp_strict_ternary707)
            {
                global::haxe.root.Array<object> weaks1 = ((global::haxe.root.Array<object>) (global::math.Vec2D.s_weaks = ((global::haxe.root.Array<object>) (( ((global::haxe.root.Array<object>) (global::math.Vec2D.s_weaks)) ?? (new global::haxe.root.Array<object>(new object[]{})) ))) ));
                weaks1.push(__temp_strict_ternary708);
            }
            
            at = __temp_strict_ternary708;
            global::haxe.lang.Function __temp_func709 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_onTap_786__Fun(@v, at, tapGesture, __temp_me685)) );
            global::scheduler.PhysicsThread __temp_expr712 = null;
            if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) ))
            {
                global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
            }
            
            __temp_expr712 = global::scheduler.PhysicsThread.s_instance;
            global::scheduler.PhysicsThread __temp_expr714 = __temp_expr712;
            __temp_expr714.whenSynchronized(((global::haxe.lang.Function) (__temp_func709) ));
        }
        
        
        /// <summary>
        /// Shows feedback for a rejected tap. Human players also get the send-wave-early UI hidden.
        /// With a main camera, the tap is turned into a world point and an effect path is picked by
        /// enum index. A particle effect is played only when the type is Rally.
        /// </summary>
        public  void onInvalidTap(global::TapGesture gesture, global::haxe.lang.Null<global::controller.gamemode.InvalidTapType> tapType)
        {
            if (! (tapType.hasValue) ) 
            {
                // A missing argument becomes Default before use, so the switch and the Rally test
                // below always see a value.
                tapType = new global::haxe.lang.Null<global::controller.gamemode.InvalidTapType>(global::controller.gamemode.InvalidTapType.Default, true);
            }
            
            // This happens even when no main camera exists.
            if (( global::controller.gamemode.CombatGameMode.faction == global::model.Faction.Human ))
            {
                this.hideSendWaveEarlyUI();
            }
            
            // Without a main camera no world point can be computed, so no effect is played.
            if (( ((global::UnityEngine.Object) (global::UnityEngine.Camera.main) ) != default(global::UnityEngine.Object) ))
            {
                // ScreenToWorldPoint reads the z value as a distance from the camera, so the point
                // lies on the tap's ray 0.1 units beyond the near clip plane.
                global::UnityEngine.Vector3 v = global::UnityEngine.Camera.main.ScreenToWorldPoint(new global::UnityEngine.Vector3(((float) (((global::Gesture) (gesture) ).StartPosition.x) ), ((float) (((global::Gesture) (gesture) ).StartPosition.y) ), ((float) (( global::UnityEngine.Camera.main.nearClipPlane + 0.1 )) )));
                global::math.Vec3D tapPosition = new global::math.Vec3D(((double) (((float) (v.x) )) ), ((double) (((float) (v.y) )) ), ((double) (((float) (v.z) )) ));
                string fxResource = default(string);
                // Index 0 picks the invalid-tap effect and index 1 the rally-miss effect;
                // loadSelectedUnits added both to the preload. Other indexes leave fxResource
                // null.
                switch (global::haxe.root.Type.enumIndex(tapType.toDynamic()))
                {
                    case 0:
                    {
                        fxResource = ((string) ("art/3d/fx/misc/fx_invalid_tap") );
                        break;
                    }
                    
                    
                    case 1:
                    {
                        fxResource = ((string) ("art/3d/env/objects_UI/rally_point_miss") );
                        break;
                    }
                    
                    
                    default:
                    {
                        break;
                    }
                    
                }
                
                if (global::haxe.lang.Runtime.eq(tapType.toDynamic(), ((object) (global::controller.gamemode.InvalidTapType.Rally) )))
                {
                    global::model.events.ParticleEffectEvent __temp_expr721 = global::model.events.ParticleEffectEvent.alloc(((global::math.Vec3D) (tapPosition) ), default(global::model.entity.ModelEntity), ((string) (fxResource) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true)) ), default(global::haxe.lang.Null<bool>));
                    // Errors from playing the effect go to ErrorGameMode.onResult.
                    global::utils.ClientFXUtils.playParticleEffect(this.worldController, ((global::model.events.ParticleEffectEvent) (__temp_expr721) ), base.resourceDomain, new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Runs at once on the calling thread. The FTUE controller is notified and the open sound
        /// played; then this spawner replaces any earlier selection, and the visibility refresh
        /// shows only its rally point and area.
        /// </summary>
        public  void activateRallyPointForHumanSpawner(global::model.component.spawn.HumanSpawnerComponent spawner)
        {
            this.ftueController.onRallyPointClicked();
            global::sound.SoundManager __temp_expr724 = null;
            if (( global::sound.SoundManager.m_instance == default(global::sound.SoundManager) ))
            {
                global::sound.SoundManager.m_instance = new global::sound.SoundManager();
            }
            
            __temp_expr724 = global::sound.SoundManager.m_instance;
            global::sound.SoundManager sm = __temp_expr724;
            sm.playSound(null, "sound_ui_rally_point_open", default(global::haxe.lang.Null<double>), null);
            this.m_spawnerForSelectedRallyPoint = spawner;
            this.updateRallyPointVisibility();
        }
        
        
        /// <summary>
        /// Appends a HordeSpawnClearSendEarly event to every entity that
        /// objectsInAllCollisionGroups returns for zombie and spawner. This happens at once on the
        /// calling thread, not through whenSynchronized. Each event is stamped with the entity's
        /// updateStamp.
        /// </summary>
        public  void hideSendWaveEarlyUI()
        {
            global::haxe.root.Array<object> entities = this.gameMap.objectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{"zombie", "spawner"}));
            {
                int _g = 0;
                global::haxe.root.Array<object> _g1 = entities;
                while (( _g < _g1.length ))
                {
                    global::model.component.physics.PhysicsComponent physicsComponent = ((global::model.component.physics.PhysicsComponent) (_g1[_g]) );
                    _g++;
                    global::model.entity.ModelEntity entity = physicsComponent.entity;
                    global::model.entity.ModelEntityEvent entityEvent = new global::model.entity.ModelEntityEvent("HordeSpawnClearSendEarly");
                    entityEvent.stamp = entity.updateStamp;
                    entityEvent.next = default(global::model.entity.ModelEntityEvent);
                    // Appends to the entity's singly linked event queue. An empty queue (null
                    // tail) gets the event as both head and tail; otherwise the event is linked
                    // after the tail and becomes the new tail.
                    if (( entity.m_eventsTail == default(global::model.entity.ModelEntityEvent) ))
                    {
                        entity.m_eventsHead = entity.m_eventsTail = entityEvent;
                    }
                    else
                    {
                        entity.m_eventsTail.next = entityEvent;
                        entity.m_eventsTail = entityEvent;
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Finds a Human spawner within radius 1.5 of pos. A body is kept only when its
        /// collisionGroup has every bit of the human-plus-spawner mask. If human were bit 1 and
        /// spawner bit 4, the mask is 5: group 1 gives 1 and is dropped, group 7 gives 5 and is
        /// kept. Returns the first remaining body's entity, or null.
        /// </summary>
        public  global::model.entity.ModelEntity getHumanSpawnerAt(global::math.Vec2D pos)
        {
            long spawnerBits = global::model.component.physics.PhysicsCollisionBits.getMask(new global::haxe.root.Array<object>(new object[]{"human", "spawner"}));
            // The fourth argument is 0 here; getHumanMobAt passes the corpse mask in that place.
            global::haxe.root.Array<object> spawners = this.gameMap.getBodiesInCircle(((global::math.Vec2D) (pos) ), ((double) (1.5) ), spawnerBits, ((long) (0) ));
            {
                int i = 0;
                while (( i < spawners.length ))
                {
                    global::model.component.physics.PhysicsComponent body = ((global::model.component.physics.PhysicsComponent) (spawners[i]) );
                    if (( ( (long)body.body.collisionGroup & spawnerBits ) != spawnerBits ))
                    {
                        // Swap-remove: the last body is popped into slot i and i is not advanced,
                        // so the moved body is checked next. When i was the last slot, the pop
                        // removes that body and the loop ends because i now equals the length.
                        // Order is not kept.
                        global::model.component.physics.PhysicsComponent __temp_expr728 = ((global::model.component.physics.PhysicsComponent) (spawners.pop().value) );
                        if (( i != spawners.length ))
                        {
                            spawners[i] = __temp_expr728;
                        }
                        
                    }
                    else
                    {
                        i++;
                    }
                    
                }
                
            }
            if (( spawners.length > 0 ))
            {
                // This is the first body left after the swaps, which need not be the first one the
                // query returned.
                return ((global::model.component.physics.PhysicsComponent) (spawners[0]) ).entity;
            }
            
            return default(global::model.entity.ModelEntity);
        }
        
        
        /// <summary>
        /// Same filtering as getHumanSpawnerAt, using the human and mob groups over radius 3.5. The
        /// difference is that the corpse mask goes in as the query's fourth argument, where the
        /// spawner lookups pass 0.
        /// </summary>
        public  global::model.entity.ModelEntity getHumanMobAt(global::math.Vec2D pos)
        {
            long humanBits = global::model.component.physics.PhysicsCollisionBits.getMask(new global::haxe.root.Array<object>(new object[]{"human", "mob"}));
            long corpseBits = global::model.component.physics.PhysicsCollisionBits.getMask(new global::haxe.root.Array<object>(new object[]{"corpse"}));
            global::haxe.root.Array<object> mobs = this.gameMap.getBodiesInCircle(((global::math.Vec2D) (pos) ), ((double) (3.5) ), humanBits, corpseBits);
            {
                int i = 0;
                while (( i < mobs.length ))
                {
                    global::model.component.physics.PhysicsComponent body = ((global::model.component.physics.PhysicsComponent) (mobs[i]) );
                    if (( ( (long)body.body.collisionGroup & humanBits ) != humanBits ))
                    {
                        global::model.component.physics.PhysicsComponent __temp_expr729 = ((global::model.component.physics.PhysicsComponent) (mobs.pop().value) );
                        if (( i != mobs.length ))
                        {
                            mobs[i] = __temp_expr729;
                        }
                        
                    }
                    else
                    {
                        i++;
                    }
                    
                }
                
            }
            if (( mobs.length > 0 ))
            {
                return ((global::model.component.physics.PhysicsComponent) (mobs[0]) ).entity;
            }
            
            return default(global::model.entity.ModelEntity);
        }
        
        
        /// <summary>
        /// Zombie counterpart of getHumanSpawnerAt: radius 1.5, a mask built from zombie and
        /// spawner, and the same all-bits filter and swap-remove.
        /// </summary>
        public  global::model.entity.ModelEntity getZombieSpawnerAt(global::math.Vec2D pos)
        {
            long spawnerBits = global::model.component.physics.PhysicsCollisionBits.getMask(new global::haxe.root.Array<object>(new object[]{"zombie", "spawner"}));
            global::haxe.root.Array<object> spawners = this.gameMap.getBodiesInCircle(((global::math.Vec2D) (pos) ), ((double) (1.5) ), spawnerBits, ((long) (0) ));
            {
                int i = 0;
                while (( i < spawners.length ))
                {
                    global::model.component.physics.PhysicsComponent body = ((global::model.component.physics.PhysicsComponent) (spawners[i]) );
                    if (( ( (long)body.body.collisionGroup & spawnerBits ) != spawnerBits ))
                    {
                        global::model.component.physics.PhysicsComponent __temp_expr730 = ((global::model.component.physics.PhysicsComponent) (spawners.pop().value) );
                        if (( i != spawners.length ))
                        {
                            spawners[i] = __temp_expr730;
                        }
                        
                    }
                    else
                    {
                        i++;
                    }
                    
                }
                
            }
            if (( spawners.length > 0 ))
            {
                return ((global::model.component.physics.PhysicsComponent) (spawners[0]) ).entity;
            }
            
            return default(global::model.entity.ModelEntity);
        }
        
        
        /// <summary>
        /// Starts a long press, for the Zombie faction only. m_fingerUp is cleared before any
        /// check, so a release is tracked from this press on. Game over, another faction or a press
        /// already being held return early. Points on or outside the map edge are dropped;
        /// otherwise m_holdingLongPress is set and the map position goes to a synchronized
        /// callback.
        /// </summary>
        public  void onLongPress(global::Gesture g)
        {
            global::controller.gamemode.CombatGameMode __temp_me731 = this;
            this.m_fingerUp = false;
            if (( ( this.m_isGameOver || ( global::controller.gamemode.CombatGameMode.faction != global::model.Faction.Zombie ) ) || this.m_holdingLongPress ))
            {
                return;
            }
            
            global::LongPressGesture longPressGesture = null;
            longPressGesture = ((global::LongPressGesture) (g) );
            global::UnityEngine.Vector3 v = this.cameraManager.screenPointToGroundPlane(((global::Gesture) (longPressGesture) ).StartPosition);
            global::math.Vec2D pos = default(global::math.Vec2D);
            double cx = ((double) (v.x) );
            double cy = ((double) (v.z) );
            bool __temp_strict_ternary732 = false;
            global::math.Vec2D __temp_strict_ternary733 = default(global::math.Vec2D);
            global::haxe.root.Array<object> pool1 = ((global::haxe.root.Array<object>) (global::math.Vec2D.s_pool = ((global::haxe.root.Array<object>) (( ((global::haxe.root.Array<object>) (global::math.Vec2D.s_pool)) ?? (new global::haxe.root.Array<object>(new object[]{})) ))) ));
            if (( pool1.length > 0 ))
            {
                global::math.Vec2D v1 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
                v1._x = ((double) (cx) );
                v1._y = ((double) (cy) );
                __temp_strict_ternary733 = v1;
            }
            else
            {
                __temp_strict_ternary733 = new global::math.Vec2D(cx, cy);
            }
            
            __temp_strict_ternary733._weak = ((bool) (__temp_strict_ternary732) );
            if (__temp_strict_ternary732)
            {
                global::haxe.root.Array<object> weaks1 = ((global::haxe.root.Array<object>) (global::math.Vec2D.s_weaks = ((global::haxe.root.Array<object>) (( ((global::haxe.root.Array<object>) (global::math.Vec2D.s_weaks)) ?? (new global::haxe.root.Array<object>(new object[]{})) ))) ));
                weaks1.push(__temp_strict_ternary733);
            }
            
            pos = __temp_strict_ternary733;
            // Strict bounds, 0 < x < width and 0 < y < height, so a press exactly at x 0 is
            // dropped here although onTap would accept it.
            if (( ( ( ( pos._x <= ((double) (0.0) ) ) || ( pos._x >= ((double) (this.gameMap.widthMeters) ) ) ) || ( pos._y <= ((double) (0.0) ) ) ) || ( pos._y >= ((double) (this.gameMap.heightMeters) ) ) ))
            {
                return;
            }
            
            // Set before scheduling, so presses that arrive before the callback runs are turned
            // away.
            this.m_holdingLongPress = true;
            global::haxe.lang.Function __temp_func734 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_onLongPress_954__Fun(pos, __temp_me731)) );
            global::scheduler.PhysicsThread __temp_expr737 = null;
            if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) ))
            {
                global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
            }
            
            __temp_expr737 = global::scheduler.PhysicsThread.s_instance;
            global::scheduler.PhysicsThread __temp_expr739 = __temp_expr737;
            __temp_expr739.whenSynchronized(((global::haxe.lang.Function) (__temp_func734) ));
        }
        
        
        /// <summary>
        /// Marks the finger as lifted and tries the release at once; onUpdate retries it every
        /// frame.
        /// </summary>
        public  void onFingerUp(FingerEvent @event)
        {
            this.m_fingerUp = true;
            this.checkReleaseLongPress();
        }
        
        
        /// <summary>
        /// Releases only when the finger is up and a target is held. The target is read and cleared
        /// before the callback is queued, so calls from onFingerUp, onUpdate and levelComplete
        /// schedule the release only once.
        /// </summary>
        public  void checkReleaseLongPress()
        {
            global::controller.gamemode.CombatGameMode __temp_me743 = this;
            if (( this.m_fingerUp && ! (( ((string) (this.m_longPressTarget) ) == default(string) )) ))
            {
                string target = ((string) (this.m_longPressTarget) );
                this.m_longPressTarget = ((string) (default(string)) );
                global::haxe.lang.Function __temp_func744 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_checkReleaseLongPress_995__Fun(target, __temp_me743)) );
                global::scheduler.PhysicsThread __temp_expr747 = null;
                if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) ))
                {
                    global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
                }
                
                __temp_expr747 = global::scheduler.PhysicsThread.s_instance;
                global::scheduler.PhysicsThread __temp_expr749 = __temp_expr747;
                __temp_expr749.whenSynchronized(((global::haxe.lang.Function) (__temp_func744) ));
            }
            
        }
        
        
        /// <summary>
        /// Only the first call flips hordeSpawned and refreshes the highlight; the FTUE controller
        /// hears every call.
        /// </summary>
        public  void onHordeSpawned()
        {
            if (! (this.hordeSpawned) )
            {
                this.hordeSpawned = true;
                this.updateSpawnPointHighlight();
            }
            
            this.ftueController.onHordeSpawned();
        }
        
        
        /// <summary>
        /// For Human, and only the first time, it marks waves as started, turns off the start-waves
        /// tooltip, tells the FTUE controller and queues HumanStartWavesEvent on every human
        /// spawner entity. Every call then hides the spawn info widgets, makes the next
        /// updateTimeLeft refresh at once and tells the HUD.
        /// </summary>
        public  void onGameStarted()
        {
            if (( ( global::controller.gamemode.CombatGameMode.faction == global::model.Faction.Human ) && ! (this.wavesStarted) ))
            {
                this.wavesStarted = true;
                this.hud.setActiveTooltipStartWaves(false);
                this.ftueController.onWavesStarted();
                global::haxe.root.Array<object> spawners = this.gameMap.objectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{"human", "spawner"}));
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = spawners;
                    while (( _g < _g1.length ))
                    {
                        global::model.component.physics.PhysicsComponent physicsComponent = ((global::model.component.physics.PhysicsComponent) (_g1[_g]) );
                        _g++;
                        global::model.entity.ModelEntity entity = physicsComponent.entity;
                        global::model.entity.ModelEntityEvent entityEvent = new global::model.entity.ModelEntityEvent("HumanStartWavesEvent");
                        // Queued straight onto each entity's event list, on the calling thread,
                        // with the same tail append and stamp as hideSendWaveEarlyUI.
                        entityEvent.stamp = entity.updateStamp;
                        entityEvent.next = default(global::model.entity.ModelEntityEvent);
                        if (( entity.m_eventsTail == default(global::model.entity.ModelEntityEvent) ))
                        {
                            entity.m_eventsHead = entity.m_eventsTail = entityEvent;
                        }
                        else
                        {
                            entity.m_eventsTail.next = entityEvent;
                            entity.m_eventsTail = entityEvent;
                        }
                        
                    }
                    
                }
            }
            
            this.hideSpawnInfoWidgets();
            this.m_timeSinceUIUpdate = global::haxe.root.Math.POSITIVE_INFINITY;
            this.hud.onGameStarted();
        }
        
        
        /// <summary>
        /// Runs every frame. Sound effects are switched on. While the game runs and the map still
        /// has an entity, a pending long-press release is checked and one synchronized update is
        /// queued. The camera updates while the map entity exists, the world controller always
        /// updates, and the base result is returned.
        /// </summary>
        public override  bool onUpdate(double deltaTime)
        {
            global::sound.SoundManager __temp_expr752 = null;
            if (( global::sound.SoundManager.m_instance == default(global::sound.SoundManager) ))
            {
                global::sound.SoundManager.m_instance = new global::sound.SoundManager();
            }
            
            __temp_expr752 = global::sound.SoundManager.m_instance;
            global::sound.SoundManager __temp_expr753 = __temp_expr752;
            global::sound.SoundManager __temp_expr755 = __temp_expr753;
            __temp_expr755.m_sfxEnabled = true;
            // Both conditions are needed. After game over, and once the map entity is gone, no
            // long-press release or synchronized update is started from here.
            if (( ! ( this.m_isGameOver ) && ( this.gameMap.entity != default(global::model.entity.ModelEntity) ) ))
            {
                this.checkReleaseLongPress();
                this.queueSynchronizedUpdate();
            }
            
            if (( this.gameMap.entity != default(global::model.entity.ModelEntity) ))
            {
                this.cameraManager.@update(((double) (deltaTime) ));
            }
            
            // Called even after game over and when the map entity is gone.
            this.worldController.onUpdate(((float) (deltaTime) ));
            return ((bool) (base.onUpdate(deltaTime)) );
        }
        
        
        /// <summary>
        /// World controller first, then the base; returns the base result.
        /// </summary>
        public override  bool onFixedUpdate(double deltaTime)
        {
            this.worldController.onFixedUpdate(((double) (deltaTime) ));
            return ((bool) (base.onFixedUpdate(deltaTime)) );
        }
        
        
        /// <summary>
        /// Adds the frame time. Once at least 1.0 has built up, it refreshes the HUD and resets to
        /// 0 without keeping the remainder: 0.6 plus 0.6 gives 1.2, a refresh, and then 0.
        /// </summary>
        public  void updateTimeLeft(double deltaTime)
        {
            this.m_timeSinceUIUpdate += deltaTime;
            if (( this.m_timeSinceUIUpdate >= 1.0 ))
            {
                if (( this.hud != default(global::ngui.HUD) ))
                {
                    // The intro timer has priority, and the game timer is shown only when no intro
                    // runs. With neither running the HUD keeps its text, while the counter still
                    // resets.
                    if (this.gameMap.introTimer.isRunning)
                    {
                        this.hud.setIntroTime(this.gameMap.introTimer.get_timeLeft());
                    }
                    else if (this.gameMap.gameTimer.isRunning)
                    {
                        this.hud.setGameTime(this.gameMap.gameTimer.get_timeLeft());
                    }
                    
                }
                
                this.m_timeSinceUIUpdate = 0.0;
            }
            
        }
        
        
        /// <summary>
        /// Drag slow motion wins over fast-forward. With the game running, a HUD drag active and
        /// the world not paused, the scale is 0.3; otherwise it is 2.0 with fast-forward and 1.0
        /// without. Fast-forward plus a drag gives 0.3, and the scale returns to 2.0 when the drag
        /// ends. After game over, drags no longer slow time.
        /// </summary>
        public  void updateTimeScale()
        {
            if (( ( ! ( this.m_isGameOver ) && this.hud.dragCounter.isSet() ) && ! ( this.worldController.paused ) ))
            {
                global::UnityEngine.Time.timeScale = ((float) (global::controller.gamemode.CombatGameMode.DRAG_TIME_SCALE) );
            }
            else
            {
                double ts = 2.0;
                double ifcond921 = default(double);
                if (this.m_fastForward)
                {
                    ifcond921 = ts;
                }
                else
                {
                    ifcond921 = 1.0;
                }
                
                global::UnityEngine.Time.timeScale = ((float) (ifcond921) );
            }
            
        }
        
        
        public  void closeAllRallyPoints()
        {
            this.m_spawnerForSelectedRallyPoint = null;
            this.updateRallyPointVisibility();
        }
        
        
        /// <summary>
        /// Shows only the selected spawner's rally point and rally area. A selection whose spawner
        /// has lost its entity is dropped. The rally point counts only when its reference holds a
        /// physics component that has an entity. Every controller registered under
        /// human_rally_point or human_rally_area is then shown when its entity is the chosen one
        /// and hidden otherwise.
        /// </summary>
        public  void updateRallyPointVisibility()
        {
            global::model.entity.ModelEntity rallyPoint = default(global::model.entity.ModelEntity);
            global::model.entity.ModelEntity rallyArea = default(global::model.entity.ModelEntity);
            if (( this.m_spawnerForSelectedRallyPoint != default(global::model.component.spawn.HumanSpawnerComponent) ))
            {
                // A spawner component with a null entity clears the selection and leaves both
                // entities null.
                if (( this.m_spawnerForSelectedRallyPoint.entity == default(global::model.entity.ModelEntity) ))
                {
                    this.m_spawnerForSelectedRallyPoint = default(global::model.component.spawn.HumanSpawnerComponent);
                }
                else
                {
                    bool __temp_ternary905 = false;
                    global::model.component.spawn.HumanSpawnerComponent __temp_field906 = this.m_spawnerForSelectedRallyPoint;
                    bool __temp_short_circuit3907 = false;
                    // Both the component and its entity must be non-null. Otherwise rallyPoint
                    // stays null and every rally-point controller that has an entity is hidden.
                    if (( __temp_field906.m_rallyPointRef.m_obj.component != default(global::model.component.physics.PhysicsComponent) ))
                    {
                        __temp_short_circuit3907 = ( __temp_field906.m_rallyPointRef.m_obj.component.entity != default(global::model.entity.ModelEntity) );
                    }
                    
                    
                    __temp_ternary905 = ((bool) (__temp_short_circuit3907) );
                    bool hasValidAnchor = __temp_ternary905;
                    if (hasValidAnchor)
                    {
                        global::model.entity.ModelEntity t = default(global::model.entity.ModelEntity);
                        global::model.component.spawn.HumanSpawnerComponent __temp_field909 = this.m_spawnerForSelectedRallyPoint;
                        global::model.component.physics.PhysicsComponent __temp_ternary910 = default(global::model.component.physics.PhysicsComponent);
                        if (( __temp_field909.m_rallyPointRef.m_obj.component != default(global::model.component.physics.PhysicsComponent) ))
                        {
                            __temp_ternary910 = ((global::model.component.physics.PhysicsComponent) (__temp_field909.m_rallyPointRef.m_obj.component) );
                        }
                        else
                        {
                            __temp_ternary910 = default(global::model.component.physics.PhysicsComponent);
                        }
                        
                        t = __temp_ternary910.entity;
                        rallyPoint = ((global::model.entity.ModelEntity) (t) );
                    }
                    else
                    {
                        rallyPoint = default(global::model.entity.ModelEntity);
                    }
                    
                    // The rally area is read straight from m_rallyAreaRef, even when the rally
                    // point resolved to null.
                    rallyArea = ((global::model.entity.ModelEntity) (this.m_spawnerForSelectedRallyPoint.m_rallyAreaRef.entity) );
                }
                
            }
            
            global::haxe.root.Array<object> controllers = default(global::haxe.root.Array<object>);
            // A template with no registered controllers falls back to the shared empty array, so
            // the loop runs zero times.
            global::controller._PhysicsSpaceController.EntityControllerList __temp_map_value1911 = ((global::controller._PhysicsSpaceController.EntityControllerList) (this.worldController.entitiesByTemplateID.@get(((string) ("human_rally_point") )).value) );
            if (( __temp_map_value1911 != default(global::controller._PhysicsSpaceController.EntityControllerList) ))
            {
                controllers = __temp_map_value1911.list;
            }
            else
            {
                controllers = global::haxe.root.PhysicsSpaceController.s_emptyControllerArray;
            }
            
            if (( controllers != default(global::haxe.root.Array<object>) ))
            {
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = controllers;
                    while (( _g < _g1.length ))
                    {
                        global::haxe.root.PhysicalEntityController ctrl = ((global::haxe.root.PhysicalEntityController) (_g1[_g]) );
                        _g++;
                        global::haxe.root.PhysicalEntityController __temp_call917 = ((global::haxe.root.PhysicalEntityController) (global::hugs.ComponentMethods.getTypedComponent<object>(ctrl, typeof(global::haxe.root.PhysicalEntityController))) );
                        // The comparison is by reference, so with no selection every controller
                        // that has an entity is hidden.
                        __temp_call917.setShowing(( (object)(((global::model.entity.ModelEntity) (rallyPoint) )) == ( (object)(__temp_call917.m_entity) ) ));
                    }
                    
                }
            }
            
            global::haxe.root.Array<object> controllers1 = default(global::haxe.root.Array<object>);
            global::controller._PhysicsSpaceController.EntityControllerList __temp_map_value1918 = ((global::controller._PhysicsSpaceController.EntityControllerList) (this.worldController.entitiesByTemplateID.@get(((string) ("human_rally_area") )).value) );
            if (( __temp_map_value1918 != default(global::controller._PhysicsSpaceController.EntityControllerList) ))
            {
                controllers1 = __temp_map_value1918.list;
            }
            else
            {
                controllers1 = global::haxe.root.PhysicsSpaceController.s_emptyControllerArray;
            }
            
            if (( controllers1 != default(global::haxe.root.Array<object>) ))
            {
                {
                    int _g2 = 0;
                    global::haxe.root.Array<object> _g11 = controllers1;
                    while (( _g2 < _g11.length ))
                    {
                        global::haxe.root.PhysicalEntityController ctrl1 = ((global::haxe.root.PhysicalEntityController) (_g11[_g2]) );
                        _g2++;
                        global::haxe.root.PhysicalEntityController __temp_call924 = ((global::haxe.root.PhysicalEntityController) (global::hugs.ComponentMethods.getTypedComponent<object>(ctrl1, typeof(global::haxe.root.PhysicalEntityController))) );
                        __temp_call924.setShowing(( (object)(((global::model.entity.ModelEntity) (rallyArea) )) == ( (object)(__temp_call924.m_entity) ) ));
                    }
                    
                }
            }
            
        }
        
        
        /// <summary>
        /// Opens the quit dialog as a modal, passing it this mode and the HUD. Combat types with
        /// index 3 or 4 hide the select-mission option and all others show it; the same flag is
        /// also passed to showModal. Closing reports to ErrorGameMode.onResult, and the method
        /// itself always returns Success.
        /// </summary>
        public  global::model.Result showPauseMenu()
        {
            bool showOnSelectMission = false;
            global::model.CombatType __temp_switch927 = default(global::model.CombatType);
            __temp_switch927 = ((global::model.CombatType) (this.combatType) );
            switch (__temp_switch927.index)
            {
                case 3:
                case 4:
                {
                    showOnSelectMission = false;
                    break;
                }
                
                
                default:
                {
                    showOnSelectMission = true;
                    break;
                }
                
            }
            
            global::ngui.QuitDialog quitDialog = new global::ngui.QuitDialog(this, ((global::ngui.HUD) (this.hud) ), showOnSelectMission);
            global::haxe.lang.Function onCloseCallback = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
            global::ngui.PopupManager __temp_expr930 = null;
            if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) ))
            {
                global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
            }
            
            __temp_expr930 = global::ngui.PopupManager.s_instance;
            global::ngui.PopupManager pm = __temp_expr930;
            pm.showModal(quitDialog, new global::haxe.lang.Null<bool>(showOnSelectMission, true), ((global::haxe.lang.Function) (onCloseCallback) ));
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// The pause state is captured and applied at the synchronized point.
        /// </summary>
        public  void pauseMobs(bool pause)
        {
            global::controller.gamemode.CombatGameMode __temp_me932 = this;
            global::haxe.lang.Function __temp_func933 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_pauseMobs_1132__Fun(pause, __temp_me932)) );
            global::scheduler.PhysicsThread __temp_expr936 = null;
            if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) ))
            {
                global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
            }
            
            __temp_expr936 = global::scheduler.PhysicsThread.s_instance;
            global::scheduler.PhysicsThread __temp_expr938 = __temp_expr936;
            __temp_expr938.whenSynchronized(((global::haxe.lang.Function) (__temp_func933) ));
        }
        
        
        /// <summary>
        /// Schedules one synchronized update and sets the pending flag, so onUpdate calling this
        /// every frame does not pile up callbacks.
        /// </summary>
        public  void queueSynchronizedUpdate()
        {
            global::controller.gamemode.CombatGameMode __temp_me940 = this;
            if (! (this.m_synchronizedUpdatePending) )
            {
                // Set before scheduling, so a second call in the same frame finds it true.
                this.m_synchronizedUpdatePending = true;
                global::haxe.lang.Function __temp_func941 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_queueSynchronizedUpdate_1149__Fun(__temp_me940)) );
                global::scheduler.PhysicsThread __temp_expr944 = null;
                if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) ))
                {
                    global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
                }
                
                __temp_expr944 = global::scheduler.PhysicsThread.s_instance;
                global::scheduler.PhysicsThread __temp_expr946 = __temp_expr944;
                __temp_expr946.whenSynchronized(((global::haxe.lang.Function) (__temp_func941) ));
            }
            
        }
        
        
        /// <summary>
        /// Returns Success as soon as the callback is queued. Success means the start is scheduled,
        /// not that waves have begun.
        /// </summary>
        public  global::model.Result startWaves()
        {
            global::controller.gamemode.CombatGameMode __temp_me948 = this;
            global::haxe.lang.Function __temp_func949 = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_startWaves_1207__Fun(__temp_me948)) );
            global::scheduler.PhysicsThread __temp_expr952 = null;
            if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) ))
            {
                global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
            }
            
            __temp_expr952 = global::scheduler.PhysicsThread.s_instance;
            global::scheduler.PhysicsThread __temp_expr954 = __temp_expr952;
            __temp_expr954.whenSynchronized(((global::haxe.lang.Function) (__temp_func949) ));
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Ends combat once; a missing forcingExit means false. The first call releases any held
        /// long press, marks game over, notifies the world and the HUD, and resets the time scale.
        /// It plays music and a win or lose sound, locks the camera and pans it to the map centre,
        /// records each deployed unit's stamina, and queues the MissionEnd popup. Later calls do
        /// only the mission lookup.
        /// </summary>
        public  void levelComplete(global::model.component.mission.MissionScore scores, global::model.system.CompletionStatus status, global::haxe.lang.Null<bool> forcingExit)
        {
            bool forced = ! (forcingExit.hasValue) ? ( false ) : ( forcingExit.@value );
            global::controller.gamemode.CombatGameMode __temp_me955 = this;
            global::model.component.mission.MissionComponent mission = default(global::model.component.mission.MissionComponent);
            if (( this.m_mission != default(global::model.entity.ModelEntity) ))
            {
                global::model.entity.ModelEntity missionEntity = this.m_mission;
                System.Type missionType = typeof(global::model.component.mission.MissionComponent);
                global::model.component.mission.MissionComponent ifcond958 = default(global::model.component.mission.MissionComponent);
                if (missionEntity.m_componentTypeMap.exists(missionType))
                {
                    ifcond958 = ((global::model.component.mission.MissionComponent) (((global::model.component.ModelComponent) (missionEntity.m_componentTypeMap.@get(missionType).value) )) );
                }
                else
                {
                    ifcond958 = ((global::model.component.mission.MissionComponent) (missionEntity.getComponent_<object>(missionType)) );
                }
                
                mission = ((global::model.component.mission.MissionComponent) (ifcond958) );
            }
            else
            {
                mission = default(global::model.component.mission.MissionComponent);
            }
            
            // The guard: a second levelComplete call only repeats the mission lookup above.
            if (! (this.m_isGameOver) )
            {
                // Forcing the finger up lets checkReleaseLongPress release a held target as part
                // of ending the game.
                this.m_fingerUp = true;
                this.checkReleaseLongPress();
                this.m_isGameOver = true;
                this.worldController.setGameOver();
                this.hud.onCombatEnd();
                this.m_fastForward = false;
                // Fast-forward is off and m_isGameOver is now true, so updateTimeScale sets 1.0
                // even if a drag is active.
                this.updateTimeScale();
                global::sound.SoundManager __temp_expr961 = null;
                if (( global::sound.SoundManager.m_instance == default(global::sound.SoundManager) ))
                {
                    global::sound.SoundManager.m_instance = new global::sound.SoundManager();
                }
                
                __temp_expr961 = global::sound.SoundManager.m_instance;
                global::sound.SoundManager sm = __temp_expr961;
                sm.fadeMusicIn("sound/music/results");
                string __temp_switch964 = default(string);
                // Status index 1 plays the win sound; every other status plays the lose sound.
                switch (status.index)
                {
                    case 1:
                    {
                        __temp_switch964 = ((string) ("sound_ui_mission_win") );
                        break;
                    }
                    
                    
                    default:
                    {
                        __temp_switch964 = ((string) ("sound_ui_mission_lose") );
                        break;
                    }
                    
                }
                
                global::sound.SoundManager __temp_expr967 = null;
                if (( global::sound.SoundManager.m_instance == default(global::sound.SoundManager) ))
                {
                    global::sound.SoundManager.m_instance = new global::sound.SoundManager();
                }
                
                __temp_expr967 = global::sound.SoundManager.m_instance;
                global::sound.SoundManager __temp_expr969 = __temp_expr967;
                __temp_expr969.playSound(null, ((string) (__temp_switch964) ), default(global::haxe.lang.Null<double>), null);
                this.cameraManager.lockInput(true);
                global::math.Vec2D center = default(global::math.Vec2D);
                double __temp_ternary971 = 0.0;
                double __temp_binop973 = default(double);
                global::math.AABB __temp_field974 = this.gameMap.physicsBounds;
                __temp_binop973 = __temp_field974.min._x + ( ( __temp_field974.max._x - __temp_field974.min._x ) / 2.0 );
                __temp_ternary971 = ((double) (__temp_binop973) );
                double cx = ((double) (__temp_ternary971) );
                double __temp_ternary976 = 0.0;
                double __temp_binop978 = default(double);
                global::math.AABB __temp_field979 = this.gameMap.physicsBounds;
                __temp_binop978 = __temp_field979.min._y + ( ( __temp_field979.max._y - __temp_field979.min._y ) / 2.0 );
                __temp_ternary976 = ((double) (__temp_binop978) );
                double cy = ((double) (__temp_ternary976) );
                bool __temp_strict_ternary1002 = false;
                global::math.Vec2D __temp_strict_ternary1003 = default(global::math.Vec2D);
                global::haxe.root.Array<object> pool1 = ((global::haxe.root.Array<object>) (global::math.Vec2D.s_pool = ((global::haxe.root.Array<object>) (( ((global::haxe.root.Array<object>) (global::math.Vec2D.s_pool)) ?? (new global::haxe.root.Array<object>(new object[]{})) ))) ));
                if (( pool1.length > 0 ))
                {
                    global::math.Vec2D v = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
                    v._x = ((double) (cx) );
                    v._y = ((double) (cy) );
                    __temp_strict_ternary1003 = v;
                }
                else
                {
                    __temp_strict_ternary1003 = new global::math.Vec2D(cx, cy);
                }
                
                __temp_strict_ternary1003._weak = ((bool) (__temp_strict_ternary1002) );
                if (__temp_strict_ternary1002)
                {
                    global::haxe.root.Array<object> weaks = ((global::haxe.root.Array<object>) (global::math.Vec2D.s_weaks = ((global::haxe.root.Array<object>) (( ((global::haxe.root.Array<object>) (global::math.Vec2D.s_weaks)) ?? (new global::haxe.root.Array<object>(new object[]{})) ))) ));
                    weaks.push(__temp_strict_ternary1003);
                }
                
                center = __temp_strict_ternary1003;
                // After camera input is locked, the camera pans to the map centre with 600.0 as
                // the second argument.
                this.cameraManager.animateFocus(((global::math.Vec2D) (center) ), new global::haxe.lang.Null<double>(600.0, true), null, default(global::haxe.lang.Null<double>));
                // Timestamp taken now and handed to the follow-up command, together with the
                // scores and the status.
                double t = ((double) (global::haxe.Timer.stamp()) );
                global::haxe.ds.StringMap<int> seatedUnits = new global::haxe.ds.StringMap<int>();
                // m_mission must be set, because getDeployedUnits is called on its component. Each
                // deployed unit that is not borrowed has its stamina regenerated, and max(0,
                // stamina − 1) is stored by instance ID: 3 gives 2. Lookup errors are logged as
                // warnings and that unit is skipped. A failed list logs once and leaves the map
                // empty.
                global::model.Result __temp_expr985 = mission.getDeployedUnits(global::model.component.mission.DeployedUnitType.NotBorrowed);
                switch (__temp_expr985.index)
                {
                    case 1:
                    {
                        global::haxe.root.Array<object> instanceIDs = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(( (global::haxe.root.Array) (__temp_expr985.@params[0]) ))) );
                        {
                            int _g = 0;
                            global::haxe.root.Array<object> _g1 = instanceIDs;
                            while (( _g < _g1.length ))
                            {
                                string instanceID = ((string) (_g1[_g]) );
                                _g++;
                                global::model.entity.ModelEntity unitItem = default(global::model.entity.ModelEntity);
                                global::model.system.InventorySystem __temp_expr988 = null;
                                if (( global::model.system.InventorySystem.m_instance == default(global::model.system.InventorySystem) ))
                                {
                                    global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
                                }
                                
                                __temp_expr988 = global::model.system.InventorySystem.m_instance;
                                global::model.system.InventorySystem inventorySystem = __temp_expr988;
                                global::model.Result __temp_expr991 = inventorySystem.getItemByInstanceID(((string) (instanceID) ), default(global::model.system.InventoryOwner));
                                switch (__temp_expr991.index)
                                {
                                    case 0:
                                    {
                                        string e = ((string) (__temp_expr991.@params[0]) );
                                        object err = default(object);
                                        // The warning names the instance ID and the error. The
                                        // loop moves on, and this unit is left out of seatedUnits.
                                        global::logging.Logging.getLogger(default(string)).log(global::logging.Level.WARNING, ( ( ( "Error getting deployed unit " + global::haxe.lang.Runtime.toString(instanceID) ) + ": " ) + global::haxe.lang.Runtime.toString(e) ), err, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"levelComplete", "controller.gamemode.CombatGameMode", "CombatGameMode.hx"}, new int[]{1981972957}, new double[]{1259.0}));
                                        break;
                                    }
                                    
                                    
                                    case 1:
                                    {
                                        global::model.entity.ModelEntity t1 = ((global::model.entity.ModelEntity) (__temp_expr991.@params[0]) );
                                        unitItem = t1;
                                        global::model.component.unit.UnitComponent unit = default(global::model.component.unit.UnitComponent);
                                        System.Type t2 = typeof(global::model.component.unit.UnitComponent);
                                        global::model.component.unit.UnitComponent rx = null;
                                        System.Type key = t2;
                                        if (unitItem.m_componentTypeMap.exists(key))
                                        {
                                            rx = ((global::model.component.unit.UnitComponent) (((global::model.component.ModelComponent) (unitItem.m_componentTypeMap.@get(key).value) )) );
                                        }
                                        else
                                        {
                                            rx = ((global::model.component.unit.UnitComponent) (unitItem.getComponent_<object>(t2)) );
                                        }
                                        
                                        unit = ((global::model.component.unit.UnitComponent) (rx) );
                                        unit.regenStamina();
                                        // With 1 after regeneration the value is 0; with 0 it
                                        // would be −1, so the floor keeps it at 0.
                                        int staminaLeft = unit.m_staminaCurrent - 1;
                                        int overrideStamina = default(int);
                                        if (( 0 > staminaLeft ))
                                        {
                                            overrideStamina = 0;
                                        }
                                        else
                                        {
                                            overrideStamina = staminaLeft;
                                        }
                                        
                                        seatedUnits.@set(instanceID, ((int) (overrideStamina) ));
                                        break;
                                    }
                                    
                                    
                                    default:
                                    {
                                        break;
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        break;
                    }
                    
                    
                    case 0:
                    {
                        string e1 = ((string) (__temp_expr985.@params[0]) );
                        object err1 = default(object);
                        global::logging.Logging.getLogger(default(string)).log(global::logging.Level.WARNING, ( "Error getting deployed units: " + global::haxe.lang.Runtime.toString(e1) ), err1, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"levelComplete", "controller.gamemode.CombatGameMode", "CombatGameMode.hx"}, new int[]{1981972957}, new double[]{1267.0}));
                        break;
                    }
                    
                    
                    default:
                    {
                        break;
                    }
                    
                }
                
                global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
                global::model.system.PlayerSystem __temp_expr1018 = null;
                if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) ))
                {
                    global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                }
                
                __temp_expr1018 = global::model.system.PlayerSystem.m_instance;
                // The player comes from the session service. A failure goes to
                // ErrorGameMode.onResult, and no end popup is queued.
                global::model.Result __temp_expr1021 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
                switch (__temp_expr1021.index)
                {
                    case 0:
                    {
                        string e2 = ((string) (__temp_expr1021.@params[0]) );
                        global::controller.gamemode.ErrorGameMode.onResult(global::model.Result.Error(e2));
                        break;
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity t3 = ((global::model.entity.ModelEntity) (__temp_expr1021.@params[0]) );
                        player = t3;
                        global::model.component.player.PlayerDailyQuestComponent questComponent = default(global::model.component.player.PlayerDailyQuestComponent);
                        global::model.entity.ModelEntity __temp_field1022 = player;
                        global::model.component.player.PlayerDailyQuestComponent ifcond1024 = default(global::model.component.player.PlayerDailyQuestComponent);
                        System.Type t4 = typeof(global::model.component.player.PlayerDailyQuestComponent);
                        global::model.component.player.PlayerDailyQuestComponent rx1 = null;
                        System.Type key1 = t4;
                        if (__temp_field1022.m_componentTypeMap.exists(key1))
                        {
                            rx1 = ((global::model.component.player.PlayerDailyQuestComponent) (((global::model.component.ModelComponent) (__temp_field1022.m_componentTypeMap.@get(key1).value) )) );
                        }
                        else
                        {
                            rx1 = ((global::model.component.player.PlayerDailyQuestComponent) (__temp_field1022.getComponent_<object>(t4)) );
                        }
                        
                        ifcond1024 = ((global::model.component.player.PlayerDailyQuestComponent) (rx1) );
                        questComponent = ((global::model.component.player.PlayerDailyQuestComponent) (ifcond1024) );
                        // Active daily quests are copied into a new array, and the guild quest,
                        // when present, is appended last.
                        global::haxe.root.Array<object> dailyQuests = new global::haxe.root.Array<object>(new object[]{});
                        {
                            int _g2 = 0;
                            global::haxe.root.Array<object> _g11 = questComponent.activeQuests;
                            while (( _g2 < _g11.length ))
                            {
                                global::model.component.player.ActiveDailyQuest quest = ((global::model.component.player.ActiveDailyQuest) (_g11[_g2]) );
                                _g2++;
                                dailyQuests.push(quest);
                            }
                            
                        }
                        if (! (( questComponent.activeGuildQuest == default(global::model.component.player.ActiveDailyQuest) )) ) 
                        {
                            dailyQuests.push(((global::model.component.player.ActiveDailyQuest) (questComponent.activeGuildQuest) ));
                        }
                        
                        // The popup gets the status, the stamina map keyed by instance ID, the
                        // combat type and the quest list.
                        global::ngui.MissionEnd __temp_expr1027 = new global::ngui.MissionEnd(((global::model.system.CompletionStatus) (status) ), ((global::haxe.ds.StringMap<int>) (seatedUnits) ), ((global::model.CombatType) (__temp_me955.combatType) ), ((global::haxe.root.Array<object>) (dailyQuests) ));
                        global::ngui.MissionEnd missionEnd = __temp_expr1027;
                        global::haxe.lang.Function nextPopupCommand = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_levelComplete_1289__Fun(status, t, scores, missionEnd, mission, __temp_me955, forced)) );
                        global::ngui.PopupManager __temp_expr1030 = null;
                        if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) ))
                        {
                            global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
                        }
                        
                        __temp_expr1030 = global::ngui.PopupManager.s_instance;
                        global::ngui.PopupManager pm = __temp_expr1030;
                        // The MissionEnd popup is loaded for later rather than shown here. Its
                        // follow-up command holds the status, timestamp, scores, popup, mission
                        // component, this mode and the forced flag.
                        pm.loadForLater(missionEnd, null, ((global::haxe.lang.Function) (nextPopupCommand) ));
                        break;
                    }
                    
                    
                    default:
                    {
                        break;
                    }
                    
                }
                
            }
            
        }
        
        
        /// <summary>
        /// While the game runs and m_outOfSeattle is true, an open popup handles the back press;
        /// otherwise the pause menu opens and its Result goes to ErrorGameMode.onResult. Returns
        /// true in every case, including after game over.
        /// </summary>
        public override  bool onBackPressed()
        {
            if (( ! ( this.m_isGameOver ) && this.m_outOfSeattle ))
            {
                global::ngui.PopupManager __temp_expr1033 = null;
                if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) ))
                {
                    global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
                }
                
                __temp_expr1033 = global::ngui.PopupManager.s_instance;
                bool isOpen = __temp_expr1033.isPopupOpen();
                if (isOpen)
                {
                    global::ngui.PopupManager __temp_expr1036 = null;
                    if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) ))
                    {
                        global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
                    }
                    
                    __temp_expr1036 = global::ngui.PopupManager.s_instance;
                    global::ngui.PopupManager __temp_expr1039 = __temp_expr1036;
                    __temp_expr1039.onBackPressed();
                }
                else
                {
                    // showPauseMenu always returns Success, so onResult receives Success here.
                    global::controller.gamemode.ErrorGameMode.onResult(this.showPauseMenu());
                }
                
            }
            
            return ((bool) (true) );
        }
        
        
        /// <summary>
        /// Reflective setter for numeric fields, matched by name hash. Int fields are truncated by
        /// the cast, so 3.9 stores 3. Unknown hashes go to the base.
        /// </summary>
        public override  double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
        {
            switch (hash)
            {
                case 137304815:
                {
                    this.m_missionLoadStartTime = value;
                    return value;
                }
                
                
                case 378466472:
                {
                    this.m_maxWaves = ((int) (value) );
                    return value;
                }
                
                
                case 586018034:
                {
                    this.m_level = ((int) (value) );
                    return value;
                }
                
                
                case 1609200984:
                {
                    this.m_timeSinceUIUpdate = value;
                    return value;
                }
                
                
                case 1200914667:
                {
                    this.m_objectiveScore = ((int) (value) );
                    return value;
                }
                
                
                case 340260291:
                {
                    this.m_seed = ((int) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Reflective setter for any value, matched by name hash. Booleans, numbers and strings go
        /// through the Runtime conversions, arrays are recast to Array&lt;object&gt;, and objects
        /// are cast. Fields are written directly, so setting m_fastForward here, for example, does
        /// not call updateTimeScale. Unknown hashes go to the base.
        /// </summary>
        public override  object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 1185863688:
                {
                    this.m_synchronizedUpdatePending = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                    return value;
                }
                
                
                case 916335253:
                {
                    this.m_outOfSeattle = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                    return value;
                }
                
                
                case 693940410:
                {
                    this.m_scene = ((global::UnityEngine.GameObject) (value) );
                    return value;
                }
                
                
                case 775893111:
                {
                    this.m_fastForward = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                    return value;
                }
                
                
                case 137304815:
                {
                    this.m_missionLoadStartTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 880084916:
                {
                    this.m_spawnerForSelectedRallyPoint = ((global::model.component.spawn.HumanSpawnerComponent) (value) );
                    return value;
                }
                
                
                case 305596777:
                {
                    this.m_borrowedUnits = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(( (global::haxe.root.Array) (value) ))) );
                    return value;
                }
                
                
                case 1516485639:
                {
                    this.m_selectedUnitIDs = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(( (global::haxe.root.Array) (value) ))) );
                    return value;
                }
                
                
                case 1388629416:
                {
                    this.m_lastDropTarget = ((global::model.entity.ModelEntity) (value) );
                    return value;
                }
                
                
                case 206763958:
                {
                    this.m_fingerUp = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                    return value;
                }
                
                
                case 1548399158:
                {
                    this.m_holdingLongPress = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                    return value;
                }
                
                
                case 401709062:
                {
                    this.m_longPressTarget = ((string) (global::haxe.lang.Runtime.toString(value)) );
                    return value;
                }
                
                
                case 1596810241:
                {
                    this.m_hordeSpawnersDisabled = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                    return value;
                }
                
                
                case 378466472:
                {
                    this.m_maxWaves = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                    return value;
                }
                
                
                case 586018034:
                {
                    this.m_level = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                    return value;
                }
                
                
                case 26811970:
                {
                    this.m_isGameOver = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                    return value;
                }
                
                
                case 1609200984:
                {
                    this.m_timeSinceUIUpdate = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 5198007:
                {
                    this.hud = ((global::ngui.HUD) (value) );
                    return value;
                }
                
                
                case 1200914667:
                {
                    this.m_objectiveScore = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                    return value;
                }
                
                
                case 121734960:
                {
                    this.m_worldLocationID = ((string) (global::haxe.lang.Runtime.toString(value)) );
                    return value;
                }
                
                
                case 1040633658:
                {
                    this.m_mission = ((global::model.entity.ModelEntity) (value) );
                    return value;
                }
                
                
                case 340260291:
                {
                    this.m_seed = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                    return value;
                }
                
                
                case 1211765524:
                {
                    this.m_missionType = ((string) (global::haxe.lang.Runtime.toString(value)) );
                    return value;
                }
                
                
                case 1680234766:
                {
                    this.combatType = ((global::model.CombatType) (value) );
                    return value;
                }
                
                
                case 584711606:
                {
                    this.m_gestureManager = ((global::controller.gamemode.GameModeGestureManager) (value) );
                    return value;
                }
                
                
                case 200613210:
                {
                    this.ftueController = ((global::controller.FTUEController) (value) );
                    return value;
                }
                
                
                case 1944705991:
                {
                    this.wavesStarted = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                    return value;
                }
                
                
                case 450549998:
                {
                    this.hordeSpawned = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                    return value;
                }
                
                
                case 503532297:
                {
                    this.widgetManager = ((global::ngui.widget.WidgetManager) (value) );
                    return value;
                }
                
                
                case 465486408:
                {
                    this.cameraManager = ((global::controller.gamemode.CombatCameraManager) (value) );
                    return value;
                }
                
                
                case 372662951:
                {
                    this.worldLocation = ((global::model.entity.ModelEntity) (value) );
                    return value;
                }
                
                
                case 158028234:
                {
                    this.gameMap = ((global::model.component.gamemap.GameMapComponent) (value) );
                    return value;
                }
                
                
                case 1223298446:
                {
                    this.worldController = ((global::haxe.root.GameMapController) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Reflective getter. A method name returns a Closure bound to this, carrying that name and
        /// hash; a field name returns the value; the mission property is computed with get_mission.
        /// Unknown hashes go to the base.
        /// </summary>
        public override  object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 384819292:
                {
                    return new global::haxe.lang.Closure(this, "onBackPressed", 384819292);
                }
                
                
                case 2029254237:
                {
                    return new global::haxe.lang.Closure(this, "levelComplete", 2029254237);
                }
                
                
                case 1631417560:
                {
                    return new global::haxe.lang.Closure(this, "startWaves", 1631417560);
                }
                
                
                case 953050670:
                {
                    return new global::haxe.lang.Closure(this, "queueSynchronizedUpdate", 953050670);
                }
                
                
                case 1185863688:
                {
                    return this.m_synchronizedUpdatePending;
                }
                
                
                case 1288144841:
                {
                    return new global::haxe.lang.Closure(this, "pauseMobs", 1288144841);
                }
                
                
                case 1021181688:
                {
                    return new global::haxe.lang.Closure(this, "showPauseMenu", 1021181688);
                }
                
                
                case 1571965025:
                {
                    return new global::haxe.lang.Closure(this, "updateRallyPointVisibility", 1571965025);
                }
                
                
                case 1842308516:
                {
                    return new global::haxe.lang.Closure(this, "closeAllRallyPoints", 1842308516);
                }
                
                
                case 2102031348:
                {
                    return new global::haxe.lang.Closure(this, "updateTimeScale", 2102031348);
                }
                
                
                case 490438109:
                {
                    return new global::haxe.lang.Closure(this, "updateTimeLeft", 490438109);
                }
                
                
                case 102801342:
                {
                    return new global::haxe.lang.Closure(this, "onFixedUpdate", 102801342);
                }
                
                
                case 1722973320:
                {
                    return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
                }
                
                
                case 2092678288:
                {
                    return new global::haxe.lang.Closure(this, "onGameStarted", 2092678288);
                }
                
                
                case 1154103469:
                {
                    return new global::haxe.lang.Closure(this, "onHordeSpawned", 1154103469);
                }
                
                
                case 1605773960:
                {
                    return new global::haxe.lang.Closure(this, "checkReleaseLongPress", 1605773960);
                }
                
                
                case 1119799971:
                {
                    return new global::haxe.lang.Closure(this, "onFingerUp", 1119799971);
                }
                
                
                case 1437310792:
                {
                    return new global::haxe.lang.Closure(this, "onLongPress", 1437310792);
                }
                
                
                case 206411263:
                {
                    return new global::haxe.lang.Closure(this, "getZombieSpawnerAt", 206411263);
                }
                
                
                case 434783004:
                {
                    return new global::haxe.lang.Closure(this, "getHumanMobAt", 434783004);
                }
                
                
                case 909949508:
                {
                    return new global::haxe.lang.Closure(this, "getHumanSpawnerAt", 909949508);
                }
                
                
                case 1984854516:
                {
                    return new global::haxe.lang.Closure(this, "hideSendWaveEarlyUI", 1984854516);
                }
                
                
                case 1742207499:
                {
                    return new global::haxe.lang.Closure(this, "activateRallyPointForHumanSpawner", 1742207499);
                }
                
                
                case 1600376235:
                {
                    return new global::haxe.lang.Closure(this, "onInvalidTap", 1600376235);
                }
                
                
                case 846196356:
                {
                    return new global::haxe.lang.Closure(this, "onTap", 846196356);
                }
                
                
                case 1469094724:
                {
                    return new global::haxe.lang.Closure(this, "onDragUnitEnd", 1469094724);
                }
                
                
                case 1133938276:
                {
                    return new global::haxe.lang.Closure(this, "setUnitSlotDropTarget", 1133938276);
                }
                
                
                case 1693612043:
                {
                    return new global::haxe.lang.Closure(this, "onDragUnitStart", 1693612043);
                }
                
                
                case 902772573:
                {
                    return new global::haxe.lang.Closure(this, "useSkillAt", 902772573);
                }
                
                
                case 1447400093:
                {
                    return new global::haxe.lang.Closure(this, "onDragSkillEnd", 1447400093);
                }
                
                
                case 878098340:
                {
                    return new global::haxe.lang.Closure(this, "onDragSkillStart", 878098340);
                }
                
                
                case 1536908397:
                {
                    return new global::haxe.lang.Closure(this, "onSkillSelected", 1536908397);
                }
                
                
                case 1694119091:
                {
                    return new global::haxe.lang.Closure(this, "onDrag", 1694119091);
                }
                
                
                case 1490668699:
                {
                    return new global::haxe.lang.Closure(this, "onPinch", 1490668699);
                }
                
                
                case 814589040:
                {
                    return new global::haxe.lang.Closure(this, "isGameOver", 814589040);
                }
                
                
                case 1885382569:
                {
                    return new global::haxe.lang.Closure(this, "endLevel", 1885382569);
                }
                
                
                case 651836866:
                {
                    return new global::haxe.lang.Closure(this, "sendWaveEarly", 651836866);
                }
                
                
                case 1559394006:
                {
                    return new global::haxe.lang.Closure(this, "updateSpawnPointHighlight", 1559394006);
                }
                
                
                case 1952497933:
                {
                    return new global::haxe.lang.Closure(this, "updateWaveCount", 1952497933);
                }
                
                
                case 1707755464:
                {
                    return new global::haxe.lang.Closure(this, "hideSpawnInfoWidgets", 1707755464);
                }
                
                
                case 323495811:
                {
                    return new global::haxe.lang.Closure(this, "setupSpawnInfoWidgets", 323495811);
                }
                
                
                case 1778765624:
                {
                    return new global::haxe.lang.Closure(this, "resetSpeed", 1778765624);
                }
                
                
                case 689626391:
                {
                    return new global::haxe.lang.Closure(this, "toggleFastSpeed", 689626391);
                }
                
                
                case 517158183:
                {
                    return new global::haxe.lang.Closure(this, "getSeed", 517158183);
                }
                
                
                case 864454311:
                {
                    return new global::haxe.lang.Closure(this, "registerInput", 864454311);
                }
                
                
                case 1284944790:
                {
                    return new global::haxe.lang.Closure(this, "hideUI", 1284944790);
                }
                
                
                case 644880529:
                {
                    return new global::haxe.lang.Closure(this, "showUI", 644880529);
                }
                
                
                case 1708821877:
                {
                    return new global::haxe.lang.Closure(this, "onModeLeave", 1708821877);
                }
                
                
                case 14949134:
                {
                    return new global::haxe.lang.Closure(this, "loadSelectedUnits", 14949134);
                }
                
                
                case 1483684346:
                {
                    return new global::haxe.lang.Closure(this, "loadUI", 1483684346);
                }
                
                
                case 728399727:
                {
                    return new global::haxe.lang.Closure(this, "onModeResume", 728399727);
                }
                
                
                case 1572610938:
                {
                    return new global::haxe.lang.Closure(this, "onModeSuspend", 1572610938);
                }
                
                
                case 1678624150:
                {
                    return new global::haxe.lang.Closure(this, "onModeEnter", 1678624150);
                }
                
                
                case 464534471:
                {
                    return new global::haxe.lang.Closure(this, "onModePreload", 464534471);
                }
                
                
                case 1857911974:
                {
                    return new global::haxe.lang.Closure(this, "loadMissionScene", 1857911974);
                }
                
                
                case 964632675:
                {
                    return new global::haxe.lang.Closure(this, "get_mission", 964632675);
                }
                
                
                case 916335253:
                {
                    return this.m_outOfSeattle;
                }
                
                
                case 693940410:
                {
                    return this.m_scene;
                }
                
                
                case 775893111:
                {
                    return this.m_fastForward;
                }
                
                
                case 137304815:
                {
                    return this.m_missionLoadStartTime;
                }
                
                
                case 880084916:
                {
                    return this.m_spawnerForSelectedRallyPoint;
                }
                
                
                case 305596777:
                {
                    return this.m_borrowedUnits;
                }
                
                
                case 1516485639:
                {
                    return this.m_selectedUnitIDs;
                }
                
                
                case 1388629416:
                {
                    return this.m_lastDropTarget;
                }
                
                
                case 206763958:
                {
                    return this.m_fingerUp;
                }
                
                
                case 1548399158:
                {
                    return this.m_holdingLongPress;
                }
                
                
                case 401709062:
                {
                    return this.m_longPressTarget;
                }
                
                
                case 1596810241:
                {
                    return this.m_hordeSpawnersDisabled;
                }
                
                
                case 378466472:
                {
                    return this.m_maxWaves;
                }
                
                
                case 586018034:
                {
                    return this.m_level;
                }
                
                
                case 26811970:
                {
                    return this.m_isGameOver;
                }
                
                
                case 1609200984:
                {
                    return this.m_timeSinceUIUpdate;
                }
                
                
                case 5198007:
                {
                    return this.hud;
                }
                
                
                case 1200914667:
                {
                    return this.m_objectiveScore;
                }
                
                
                case 121734960:
                {
                    return this.m_worldLocationID;
                }
                
                
                case 1040633658:
                {
                    return this.m_mission;
                }
                
                
                case 340260291:
                {
                    return this.m_seed;
                }
                
                
                case 1211765524:
                {
                    return this.m_missionType;
                }
                
                
                case 1680234766:
                {
                    return this.combatType;
                }
                
                
                case 584711606:
                {
                    return this.m_gestureManager;
                }
                
                
                case 200613210:
                {
                    return this.ftueController;
                }
                
                
                case 1944705991:
                {
                    return this.wavesStarted;
                }
                
                
                case 450549998:
                {
                    return this.hordeSpawned;
                }
                
                
                case 503532297:
                {
                    return this.widgetManager;
                }
                
                
                case 465486408:
                {
                    return this.cameraManager;
                }
                
                
                case 372662951:
                {
                    return this.worldLocation;
                }
                
                
                // The mission property has its own hash, separate from the get_mission method's
                // hash, and returns the component rather than a closure.
                case 864337996:
                {
                    return this.get_mission();
                }
                
                
                case 158028234:
                {
                    return this.gameMap;
                }
                
                
                case 1223298446:
                {
                    return this.worldController;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Numeric view of the number fields; m_seed is widened to double. Other hashes go to the
        /// base.
        /// </summary>
        public override  double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 137304815:
                {
                    return this.m_missionLoadStartTime;
                }
                
                
                case 378466472:
                {
                    return this.m_maxWaves;
                }
                
                
                case 586018034:
                {
                    return this.m_level;
                }
                
                
                case 1609200984:
                {
                    return this.m_timeSinceUIUpdate;
                }
                
                
                case 1200914667:
                {
                    return this.m_objectiveScore;
                }
                
                
                case 340260291:
                {
                    return ((double) (this.m_seed) );
                }
                
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Reflective call by name hash. The lifecycle overrides go through Runtime.slowCallField;
        /// the other methods are called directly, with arguments unpacked from dynargs. forcingExit
        /// and tapType are rebuilt as nullable values with Null.ofDynamic. Methods with results
        /// return them, and void ones break out and end with null.
        /// </summary>
        public override  object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
        {
            switch (hash)
            {
                case 102801342:
                case 384819292:
                case 464534471:
                case 728399727:
                case 1572610938:
                case 1678624150:
                case 1708821877:
                case 1722973320:
                {
                    // These hashes belong to overrides of base lifecycle methods. They are called
                    // by name through the runtime instead of directly.
                    return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
                }
                
                
                case 2029254237:
                {
                    this.levelComplete(((global::model.component.mission.MissionScore) (dynargs[0]) ), ((global::model.system.CompletionStatus) (dynargs[1]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
                    break;
                }
                
                
                case 1631417560:
                {
                    return this.startWaves();
                }
                
                
                case 953050670:
                {
                    this.queueSynchronizedUpdate();
                    break;
                }
                
                
                case 1288144841:
                {
                    this.pauseMobs(global::haxe.lang.Runtime.toBool(dynargs[0]));
                    break;
                }
                
                
                case 1021181688:
                {
                    return this.showPauseMenu();
                }
                
                
                case 1571965025:
                {
                    this.updateRallyPointVisibility();
                    break;
                }
                
                
                case 1842308516:
                {
                    this.closeAllRallyPoints();
                    break;
                }
                
                
                case 2102031348:
                {
                    this.updateTimeScale();
                    break;
                }
                
                
                case 490438109:
                {
                    this.updateTimeLeft(global::haxe.lang.Runtime.toDouble(dynargs[0]));
                    break;
                }
                
                
                case 2092678288:
                {
                    this.onGameStarted();
                    break;
                }
                
                
                case 1154103469:
                {
                    this.onHordeSpawned();
                    break;
                }
                
                
                case 1605773960:
                {
                    this.checkReleaseLongPress();
                    break;
                }
                
                
                case 1119799971:
                {
                    this.onFingerUp(((FingerEvent) (dynargs[0]) ));
                    break;
                }
                
                
                case 1437310792:
                {
                    this.onLongPress(((global::Gesture) (dynargs[0]) ));
                    break;
                }
                
                
                case 206411263:
                {
                    return this.getZombieSpawnerAt(((global::math.Vec2D) (dynargs[0]) ));
                }
                
                
                case 434783004:
                {
                    return this.getHumanMobAt(((global::math.Vec2D) (dynargs[0]) ));
                }
                
                
                case 909949508:
                {
                    return this.getHumanSpawnerAt(((global::math.Vec2D) (dynargs[0]) ));
                }
                
                
                case 1984854516:
                {
                    this.hideSendWaveEarlyUI();
                    break;
                }
                
                
                case 1742207499:
                {
                    this.activateRallyPointForHumanSpawner(((global::model.component.spawn.HumanSpawnerComponent) (dynargs[0]) ));
                    break;
                }
                
                
                case 1600376235:
                {
                    this.onInvalidTap(((global::TapGesture) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<global::controller.gamemode.InvalidTapType>(dynargs[1]));
                    break;
                }
                
                
                case 846196356:
                {
                    this.onTap(((global::Gesture) (dynargs[0]) ));
                    break;
                }
                
                
                case 1469094724:
                {
                    this.onDragUnitEnd(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::math.Vec2D) (dynargs[1]) ));
                    break;
                }
                
                
                case 1133938276:
                {
                    this.setUnitSlotDropTarget(((global::model.entity.ModelEntity) (dynargs[0]) ));
                    break;
                }
                
                
                case 1693612043:
                {
                    this.onDragUnitStart(((global::model.entity.ModelEntity) (dynargs[0]) ));
                    break;
                }
                
                
                case 902772573:
                {
                    this.useSkillAt(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::math.Vec2D) (dynargs[1]) ), ((global::haxe.lang.Function) (dynargs[2]) ));
                    break;
                }
                
                
                case 1447400093:
                {
                    this.onDragSkillEnd(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::math.Vec2D) (dynargs[1]) ));
                    break;
                }
                
                
                case 878098340:
                {
                    this.onDragSkillStart(global::haxe.lang.Runtime.toString(dynargs[0]));
                    break;
                }
                
                
                case 1536908397:
                {
                    this.onSkillSelected(global::haxe.lang.Runtime.toString(dynargs[0]));
                    break;
                }
                
                
                case 1694119091:
                {
                    this.onDrag(((global::Gesture) (dynargs[0]) ));
                    break;
                }
                
                
                case 1490668699:
                {
                    this.onPinch(((global::Gesture) (dynargs[0]) ));
                    break;
                }
                
                
                case 814589040:
                {
                    return this.isGameOver();
                }
                
                
                case 1885382569:
                {
                    this.endLevel();
                    break;
                }
                
                
                case 651836866:
                {
                    this.sendWaveEarly(((global::model.entity.ModelEntity) (dynargs[0]) ));
                    break;
                }
                
                
                case 1559394006:
                {
                    this.updateSpawnPointHighlight();
                    break;
                }
                
                
                case 1952497933:
                {
                    this.updateWaveCount(global::haxe.lang.Runtime.toInt(dynargs[0]));
                    break;
                }
                
                
                case 1707755464:
                {
                    this.hideSpawnInfoWidgets();
                    break;
                }
                
                
                case 323495811:
                {
                    this.setupSpawnInfoWidgets();
                    break;
                }
                
                
                case 1778765624:
                {
                    this.resetSpeed();
                    break;
                }
                
                
                case 689626391:
                {
                    this.toggleFastSpeed();
                    break;
                }
                
                
                case 517158183:
                {
                    return this.getSeed();
                }
                
                
                case 864454311:
                {
                    this.registerInput();
                    break;
                }
                
                
                case 1284944790:
                {
                    this.hideUI();
                    break;
                }
                
                
                case 644880529:
                {
                    this.showUI();
                    break;
                }
                
                
                case 14949134:
                {
                    this.loadSelectedUnits(((global::utils.IProgressObject) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                    break;
                }
                
                
                case 1483684346:
                {
                    this.loadUI(((global::utils.IProgressObject) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                    break;
                }
                
                
                case 1857911974:
                {
                    this.loadMissionScene(((global::utils.IProgressObject) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                    break;
                }
                
                
                case 964632675:
                {
                    return this.get_mission();
                }
                
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
            // Reached by the void methods, which return null to the runtime.
            return default(object);
        }
        
        
        /// <summary>
        /// Adds this class's field names, including the computed mission property, ahead of the
        /// base class's fields.
        /// </summary>
        public override  void __hx_getFields(global::haxe.root.Array<object> baseArr)
        {
            baseArr.push("m_synchronizedUpdatePending");
            baseArr.push("m_outOfSeattle");
            baseArr.push("m_scene");
            baseArr.push("m_fastForward");
            baseArr.push("m_missionLoadStartTime");
            baseArr.push("m_spawnerForSelectedRallyPoint");
            baseArr.push("m_borrowedUnits");
            baseArr.push("m_selectedUnitIDs");
            baseArr.push("m_lastDropTarget");
            baseArr.push("m_fingerUp");
            baseArr.push("m_holdingLongPress");
            baseArr.push("m_longPressTarget");
            baseArr.push("m_hordeSpawnersDisabled");
            baseArr.push("m_maxWaves");
            baseArr.push("m_level");
            baseArr.push("m_isGameOver");
            baseArr.push("m_timeSinceUIUpdate");
            baseArr.push("hud");
            baseArr.push("m_objectiveScore");
            baseArr.push("m_worldLocationID");
            baseArr.push("m_mission");
            baseArr.push("m_seed");
            baseArr.push("m_missionType");
            baseArr.push("combatType");
            baseArr.push("m_gestureManager");
            baseArr.push("ftueController");
            baseArr.push("wavesStarted");
            baseArr.push("hordeSpawned");
            baseArr.push("widgetManager");
            baseArr.push("cameraManager");
            baseArr.push("worldLocation");
            baseArr.push("mission");
            baseArr.push("gameMap");
            baseArr.push("worldController");
            base.__hx_getFields(baseArr);
        }
        
    }
}
