/*
 * Runs one horde wave: after activation it counts down a warning timer and a spawn timer, then
 * spawns drones at a fixed rate around a spawn point until a size limit or the end timer stops it,
 * and on a schedule swaps live drones for mutated units. onAwaken subscribes to updates and builds
 * m_hordeParams, initializeSiblingReferences supplies m_position, whose space gives the map, RNG
 * and entity creation, and activate starts the timers; onUpdate then drives the rest. Spawned
 * units are tracked through their physics components so one WaveDeadEvent follows the wave. The
 * m_numSpawned counter is shared by rate spawning, explicit spawns, limits and progress queries.
 */
namespace model.component.spawn
{
    /// <summary>
    /// Besides its per-frame spawning role, the component reports the assets it needs through
    /// getResourceDependencies. It also exposes its state to the haxe runtime through the hashed
    /// field accessors at the end of the class.
    /// </summary>
    public class HordeSpawnerComponent : global::model.component.ModelComponent, global::continuation.Async, global::haxe.lang.IHxObject, global::model.component.IResourceDependency
    {
        /// <summary>
        /// Skips __hx_ctor entirely, so every field keeps its CLR default: the four timers and both
        /// PhysicsRefSets stay null, and warnTime, endTime and hordeLimit are 0 rather than -1.
        /// __hx_createEmpty uses this path, so callers must fill the fields, for example through
        /// __hx_setField, before onUpdate or the spawn methods run.
        /// </summary>
        public HordeSpawnerComponent(global::haxe.lang.EmptyObject empty) : 
            base(global::haxe.lang.EmptyObject.EMPTY)
        {
        }
        
        /// <summary>
        /// Normal construction: delegates to __hx_ctor so the sentinels, timers and tracking sets
        /// exist before the component is awakened.
        /// </summary>
        public HordeSpawnerComponent() : 
            base(global::haxe.lang.EmptyObject.EMPTY)
        {
            global::model.component.spawn.HordeSpawnerComponent.__hx_ctor_model_component_spawn_HordeSpawnerComponent(this);
        }
        
        
        /// <summary>
        /// Runs once per type, before first use. It builds the reflection metadata table and the
        /// ZOMBIE_DRONES lookup that spawning and dependency collection index into.
        /// </summary>
        static HordeSpawnerComponent()
        {
            // One metadata object per hashed field, in the same order as the key array. The
            // contents are opaque to this class and are only stored in __meta__.
            object fieldsMeta = new global::haxe.lang.DynamicObject(
                new int[]{192141894, 243876472, 747098088, 790726024, 838488029, 905998287, 1016070288, 1238434439, 1463984895, 1639904220, 1745192036, 1801318754, 1900420192, 1917166075, 2058220915},
                new object[]{
                    new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}),
                    new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}),
                    new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{}),
                    new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}),
                    new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}),
                    new global::haxe.lang.DynamicObject(new int[]{122191782, 510570400, 742910010}, new object[3], new int[]{}, new double[]{}),
                    new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}),
                    new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}),
                    new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{}),
                    new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}),
                    new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{}),
                    new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{}),
                    new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}),
                    new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[]{}, new double[]{}),
                    new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{})
                },
                new int[]{}, new double[]{});
            global::model.component.spawn.HordeSpawnerComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{});
            // Three sets of three drone template ids. The outer index is a map's hordeSetIndex, so
            // valid set indexes are 0 to 2. The inner index is picked round-robin in the spawners
            // and at random in randomDroneTemplate.
            global::model.component.spawn.HordeSpawnerComponent.ZOMBIE_DRONES = new global::haxe.root.Array<object>(new object[]{
                new global::haxe.root.Array<object>(new object[]{"world_unit_z_drone_0_0", "world_unit_z_drone_0_1", "world_unit_z_drone_0_2"}),
                new global::haxe.root.Array<object>(new object[]{"world_unit_z_drone_1_0", "world_unit_z_drone_1_1", "world_unit_z_drone_1_2"}),
                new global::haxe.root.Array<object>(new object[]{"world_unit_z_drone_2_0", "world_unit_z_drone_2_1", "world_unit_z_drone_2_2"})
            });
        }
        
        
        /// <summary>
        /// Field initialiser shared by the default constructor and __hx_create. Scalars and
        /// sentinels are set first, then the ModelComponent base initialiser runs, and only after
        /// that are the timers and ref sets allocated. Code that runs inside the base initialiser
        /// therefore sees those objects still null.
        /// </summary>
        public static void __hx_ctor_model_component_spawn_HordeSpawnerComponent(global::model.component.spawn.HordeSpawnerComponent self){
            self.mutationPerks = default(global::haxe.root.Array<object>);
            self.mutationLevels = default(global::haxe.root.Array<int>);
            self.sendUnitSpawnedEvents = false;
            self.mutationTimes = default(global::haxe.root.Array<double>);
            self.mutationTypes = default(global::haxe.root.Array<object>);
            self.warnIntro = false;
            unchecked 
            {
                // -1 is the "no warning" sentinel: activate compares warnTime with -1 and resets
                // the warn timer instead of starting it.
                self.warnTime = ((double) (-1) );
            }
            
            // Default level used for the horde's own parameters in updateHordeParams, and for
            // mutations when mutationLevels is absent.
            self.unitLevel = 1;
            // -1 means unlimited. updateSpawn clamps only when hordeLimit >= 0, get_spawnsLeft
            // reports 0 for it, and the end check compares for equality, so with -1 only the end
            // timer can finish the wave.
            self.hordeLimit = -1;
            unchecked 
            {
                // -1 disables the end timer: activate starts it only when endTime >= 0.
                self.endTime = ((double) (-1) );
            }
            
            self.m_hordeParams = default(global::haxe.ds.StringMap);
            self.m_numSpawnedAtLastCheck = default(int);
            self.m_numSpawned = default(int);
            unchecked 
            {
                // Seconds accumulated by updateSpawn since spawning began. Nothing in this class
                // resets it after construction, so a later spawn phase continues from the old
                // total.
                self.m_timeSinceStartedSpawning = 0.0;
            }
            
            self.m_spawnLocationID = default(string);
            self.m_spawnLocation = default(global::math.Vec2D);
            self.m_totalWeight = default(int);
            self.m_mutationCount = default(int);
            self.sentEarly = false;
            self.forceSend = false;
            self.hasSpawned = false;
            self.hasSentWarning = false;
            self.hasActivated = false;
            self.isComplete = false;
            self.isSpawning = false;
            global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(self);
            // Each timer is advanced in onUpdate, except that shiftTime advances only the spawn
            // and warn timers.
            self.m_warnTimer = new global::utils.Timer();
            self.m_spawnTimer = new global::utils.Timer();
            self.m_mutationTimer = new global::utils.Timer();
            self.m_endTimer = new global::utils.Timer();
            // spawnedDrones holds the physics components of rate-spawned drones and is where
            // mutate picks drones from. spawnedMutations holds the units mutate creates. Both must
            // be empty before the WaveDeadEvent can fire.
            self.spawnedDrones = new global::model.component.physics.PhysicsRefSet();
            self.spawnedMutations = new global::model.component.physics.PhysicsRefSet();
        }
        
        /// <summary>
        /// Prefix test on a template id. All nine ids in ZOMBIE_DRONES share the prefix, so any of
        /// them returns true. A null id throws a NullReferenceException.
        /// </summary>
        public static bool isDroneTemplate(string id)
        {
            return id.StartsWith("world_unit_z_drone");
        }
        
        
        /// <summary>
        /// Picks a random template from one set: floor(rng.random() * setLength). For a set of 3, a
        /// draw of 0.7 gives 2.1, which floors to index 2, the set's third template. The setIndex
        /// parameter must be a valid index into ZOMBIE_DRONES.
        /// </summary>
        public static string randomDroneTemplate(int setIndex, global::utils.RNG rng)
        {
            global::haxe.root.Array<object> zombieTypes = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::model.component.spawn.HordeSpawnerComponent.ZOMBIE_DRONES[setIndex])) ));
            int index = 0;
            double d = rng.random() * ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::model.component.spawn.HordeSpawnerComponent.ZOMBIE_DRONES[setIndex])) )).length;
            index = ((int) (global::System.Math.Floor(d)) );
            return global::haxe.lang.Runtime.toString(((string) (zombieTypes[index]) ));
        }
        
        
        public static int ___deflatable_version()
        {
            return 0;
        }
        
        
        /// <summary>
        /// Factory used by the haxe runtime to get an uninitialised instance. See the EmptyObject
        /// constructor for what stays null.
        /// </summary>
        public static object __hx_createEmpty()
        {
            return new global::model.component.spawn.HordeSpawnerComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Factory used by the runtime for full construction. The argument array is ignored and the
        /// full field initialisation runs.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr)
        {
            return new global::model.component.spawn.HordeSpawnerComponent();
        }
        
        
        /// <summary>
        /// Fills deps with everything a wave may need. It first rebuilds m_hordeParams, then adds
        /// the dependencies of every drone template in the current map's set using those params. It
        /// then adds the world unit behind each mutation type at its configured level and perks.
        /// The first failing lookup returns an Error with that message, and deps keeps whatever was
        /// added before it.
        /// </summary>
        public virtual global::model.Result getResourceDependencies(global::utils.StringSet deps)
        {
            global::model.Result hordeResult = this.updateHordeParams();
            // Result convention used throughout: index 0 is an error whose message is params[0],
            // and index 1 is success with any payload in params[0].
            switch (hordeResult.index)
            {
                case 0:
                {
                    string msg = global::haxe.lang.Runtime.toString(hordeResult.@params[0]);
                    return ((global::model.Result) (global::model.Result.@Error(((string) (msg) ))) );
                }
                
                
                case 1:
                {
                    break;
                }
                
                
            }
            
            global::model.component.gamemap.GameMapComponent map = default(global::model.component.gamemap.GameMapComponent);
            // The space is read by name from the position component, so
            // initializeSiblingReferences must have run. The `as` cast gives null when the space
            // is not a GameMapComponent, and drone dependencies are then skipped entirely.
            map = ((object) (global::haxe.lang.Runtime.getField(((global::haxe.lang.IHxObject) (this.m_position) ), "space", (23497926), true)) ) as global::model.component.gamemap.GameMapComponent;
            if (( map != default(global::model.component.gamemap.GameMapComponent) ))
            {
                int index = 0;
                {
                    // All three templates of the map's set are collected, not only those a given
                    // wave will spawn, because updateSpawn cycles through the whole set. For
                    // example, with hordeSetIndex 1, the three world_unit_z_drone_1_* ids are
                    // added.
                    global::haxe.root.Array<object> zombieTypes = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::model.component.spawn.HordeSpawnerComponent.ZOMBIE_DRONES[map.hordeSetIndex])) ));
                    while (( index < zombieTypes.length ))
                    {
                        string id = global::haxe.lang.Runtime.toString(((string) (zombieTypes[index]) ));
                        index++;
                        global::model.Result result = global::model.entity.ModelEntity.getResourceDependencies(id, this.m_hordeParams, ((global::utils.StringSet) (deps) ));
                        switch (result.index)
                        {
                            case 0:
                            {
                                string msg1 = global::haxe.lang.Runtime.toString(result.@params[0]);
                                return ((global::model.Result) (global::model.Result.@Error(((string) (msg1) ))) );
                            }
                            
                            
                            case 1:
                            {
                                break;
                            }
                            
                            
                        }
                        
                    }
                    
                }
            }
            
            // Without mutation types there is nothing more to collect, and the method goes
            // straight to Success.
            if (( this.mutationTypes != default(global::haxe.root.Array<object>) ))
            {
                {
                    int mutationIndex = 0;
                    int mutationCount = this.mutationTypes.length;
                    while (( mutationIndex < mutationCount ))
                    {
                        int i = mutationIndex++;
                        string id1 = global::haxe.lang.Runtime.toString(((string) (this.mutationTypes[i]) ));
                        {
                            global::model.component.unitadvancement.UnitAdvancementComponent advancement = default(global::model.component.unitadvancement.UnitAdvancementComponent);
                            // Each mutation type id is resolved to the UnitAdvancementComponent of
                            // its singleton entity. A success carrying null leaves advancement
                            // null, and that entry is skipped by the check below.
                            global::model.Result result1 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (id1) ), null, typeof(global::model.component.unitadvancement.UnitAdvancementComponent));
                            switch (result1.index)
                            {
                                case 0:
                                {
                                    string msg2 = global::haxe.lang.Runtime.toString(result1.@params[0]);
                                    return ((global::model.Result) (global::model.Result.@Error(((string) (msg2) ))) );
                                }
                                
                                
                                case 1:
                                {
                                    advancement = ((global::model.component.unitadvancement.UnitAdvancementComponent) (result1.@params[0]) );
                                    break;
                                }
                                
                                
                            }
                            
                            if (( advancement != default(global::model.component.unitadvancement.UnitAdvancementComponent) ))
                            {
                                global::model.component.unit.UnitComponent worldUnit = default(global::model.component.unit.UnitComponent);
                                global::model.entity.ModelEntity advancementEntity = advancement.entity;
                                global::System.Type unitType = typeof(global::model.component.unit.UnitComponent);
                                // The cached component-type map is tried first, and getComponent_
                                // is the fallback. The same lookup pattern appears in mutate.
                                if (advancementEntity.m_componentTypeMap.exists(unitType)){
                                    worldUnit = ((global::model.component.unit.UnitComponent) (((object) (advancementEntity.m_componentTypeMap.get(unitType).value) )) );
                                }
                                else {
                                    worldUnit = ((global::model.component.unit.UnitComponent) (advancementEntity.getComponent_<object>(unitType)) );
                                }
                                
                                // Per-mutation level when mutationLevels exists, otherwise
                                // unitLevel. validate requires mutationLevels, when given, to
                                // match mutationTypes in length, so index i is in range for a
                                // validated spawner.
                                int mutatedLevel = default(int);
                                if (( this.mutationLevels != default(global::haxe.root.Array<int>) ))
                                {
                                    mutatedLevel = ((int) (this.mutationLevels[i]) );
                                }
                                else
                                {
                                    mutatedLevel = ((int) (this.unitLevel) );
                                }
                                
                                // Per-mutation perk list when mutationPerks exists, otherwise an
                                // empty list. The same choice is made in doNextMutation, so the
                                // dependencies match what a mutation actually spawns.
                                global::haxe.root.Array<object> perks = ((global::haxe.root.Array<object>) ((( ( this.mutationPerks != default(global::haxe.root.Array<object>) ) ) ? (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.mutationPerks[i]) )))) ) : (((global::haxe.root.Array<object>) (new global::haxe.root.Array<object>(new object[]{})) )) )) );
                                global::haxe.ds.StringMap mutationParams = advancement.getWorldUnitParamsForLevel(((int) (mutatedLevel) ), perks);
                                // Dependencies are gathered for the unit's world unit id under the
                                // level-and-perk params, not for the mutation type id itself.
                                global::model.Result result2 = global::model.entity.ModelEntity.getResourceDependencies(((string) (worldUnit.worldUnitID) ), mutationParams, ((global::utils.StringSet) (deps) ));
                                switch (result2.index)
                                {
                                    case 0:
                                    {
                                        string msg3 = global::haxe.lang.Runtime.toString(result2.@params[0]);
                                        return ((global::model.Result) (global::model.Result.@Error(((string) (msg3) ))) );
                                    }
                                    
                                    
                                    case 1:
                                    {
                                        break;
                                    }
                                    
                                    
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// The base is awakened first, and its error aborts the rest. Otherwise the component
        /// registers itself in the entity's update subscriptions and returns the result of building
        /// the horde params. Registration happens before that build, so a failed build still leaves
        /// the component subscribed.
        /// </summary>
        public override global::model.Result onAwaken()
        {
            global::model.Result result = base.onAwaken();
            switch (result.index)
            {
                case 0:
                {
                    string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
                    return ((global::model.Result) (global::model.Result.@Error(((string) (msg) ))) );
                }
                
                
                case 1:
                {
                    break;
                }
                
                
            }
            
            this.entity.m_updateSubscriptions.push(this);
            return ((global::model.Result) (this.updateHordeParams()) );
        }
        
        
        /// <summary>
        /// Returns an error message, or null when the mutation setup is consistent. The first check
        /// counts distinct mutation types through getMutationTypes, so ["a","a","b","c","d"] has 4
        /// distinct types and fails. With no mutations, the map holds just hordeItem and passes.
        /// </summary>
        public virtual string validate()
        {
            if (( ((int) (global::haxe.root.Lambda.count<int>(this.getMutationTypes(), default(global::haxe.lang.Function))) ) > 3 ))
            {
                return "Spawners cannot have more than 3 mutation types.";
            }
            
            // Types and times must both be present or both absent, because onSpawnTimerReached
            // schedules mutations from mutationTimes while doNextMutation reads mutationTypes.
            bool hasTypes = ( this.mutationTypes != default(global::haxe.root.Array<object>) );
            bool hasTimes = ( this.mutationTimes != default(global::haxe.root.Array<double>) );
            if (( hasTimes != hasTypes ))
            {
                return "If a spawner defines mutations, it must define mutation times";
            }
            
            // Equal lengths keep doNextMutation's index m_mutationCount valid in mutationTypes for
            // every time in mutationTimes.
            if (( hasTypes && ( this.mutationTimes.length != this.mutationTypes.length ) ))
            {
                return "Mutation times and mutation types arrays must be same length";
            }
            
            // Levels and perks are optional, but when present they are indexed with the same
            // counter as the types, so their lengths must match too.
            if (( (  ( hasTypes && ( this.mutationLevels != default(global::haxe.root.Array<int>) ) )  && ( this.mutationLevels.length != this.mutationTypes.length )  ) ))
            {
                return "Mutation types and mutation level arrays must be same length";
            }
            
            if (( (  ( hasTypes && ( this.mutationPerks != default(global::haxe.root.Array<object>) ) )  && ( this.mutationPerks.length != this.mutationTypes.length )  ) ))
            {
                return "Mutation types and mutation perks arrays must be same length";
            }
            
            return default(string);
        }
        
        
        /// <summary>
        /// Resolves the hordeItem singleton's UnitAdvancementComponent and caches its world-unit
        /// params for unitLevel with no perks in m_hordeParams. Every rate-spawned and explicitly
        /// spawned drone uses this map, so a change to unitLevel or hordeItem takes effect only
        /// after this runs again. onAwaken and getResourceDependencies call it.
        /// </summary>
        public virtual global::model.Result updateHordeParams()
        {
            global::model.component.unitadvancement.UnitAdvancementComponent hordeAdvancement = default(global::model.component.unitadvancement.UnitAdvancementComponent);
            global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (this.hordeItem) ), null, typeof(global::model.component.unitadvancement.UnitAdvancementComponent));
            switch (result.index)
            {
                case 0:
                {
                    string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
                    return ((global::model.Result) (global::model.Result.@Error(((string) (msg) ))) );
                }
                
                
                case 1:
                {
                    hordeAdvancement = ((global::model.component.unitadvancement.UnitAdvancementComponent) (result.@params[0]) );
                    break;
                }
                
                
            }
            
            this.m_hordeParams = hordeAdvancement.getWorldUnitParamsForLevel(((int) (this.unitLevel) ), new global::haxe.root.Array<object>(new object[]{}));
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Remaining spawns under a positive limit: hordeLimit 20 with 7 spawned gives 13. A limit
        /// of 0 or the unlimited sentinel -1 both report 0.
        /// </summary>
        public int get_spawnsLeft()
        {
            if (( this.hordeLimit > 0 ))
            {
                return ((int) (( this.hordeLimit - this.m_numSpawned )) );
            }
            
            return 0;
        }
        
        
        /// <summary>
        /// m_hordeSizeLimit is the configured ceiling kept apart from hordeLimit, which
        /// increaseHordeLimit moves. It is also what increaseHordeLimit caps the remaining count
        /// at.
        /// </summary>
        public virtual int getInitialHordeLimit()
        {
            return ((int) (this.m_hordeSizeLimit) );
        }
        
        
        /// <summary>
        /// Sets both the ceiling and the live limit. It should be called before spawning, since
        /// increaseHordeLimit measures against m_hordeSizeLimit.
        /// </summary>
        public virtual void setInitialHordeLimit(int size)
        {
            this.m_hordeSizeLimit = size;
            this.hordeLimit = size;
        }
        
        
        /// <summary>
        /// Returns the spawns since the previous call and moves the baseline forward, so the count
        /// is consumed by whoever reads it. For example, with 5 at the last check and 12 now, it
        /// returns 7, and an immediate second call returns 0.
        /// </summary>
        public virtual int getNumSpawnedSinceLastCheck()
        {
            int spawnedSinceLastCheck = ((int) (( this.m_numSpawned - this.m_numSpawnedAtLastCheck )) );
            this.m_numSpawnedAtLastCheck = this.m_numSpawned;
            return ((int) (spawnedSinceLastCheck) );
        }
        
        
        /// <summary>
        /// Stores a private copy of loc, taken from the Vec2D pool or newly allocated and marked
        /// non-weak, so later changes to the caller's vector do not move the spawn point. A null
        /// loc clears the point, and spawns then centre on the entity's own position. locID is
        /// stored in both cases.
        /// </summary>
        public virtual void setSpawnLocation(global::math.Vec2D loc, string locID)
        {
            if (( loc != default(global::math.Vec2D) ))
            {
                double x = loc._x;
                double y = loc._y;
                global::math.Vec2D location = default(global::math.Vec2D);
                // The shared pool is created lazily. A pooled vector is reused by overwriting its
                // coordinates.
                if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
                    global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
                }
                
                if (( global::math.Vec2D.s_pool.length > 0 ))
                {
                    location = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
                    location._x = x;
                    location._y = y;
                }
                else
                {
                    location = new global::math.Vec2D(((double) (x) ), ((double) (y) ));
                }
                
                location._weak = false;
                this.m_spawnLocation = location;
            }
            else
            {
                this.m_spawnLocation = default(global::math.Vec2D);
            }
            
            this.m_spawnLocationID = locID;
        }
        
        
        public virtual string getSpawnLocationID()
        {
            return this.m_spawnLocationID;
        }
        
        
        /// <summary>
        /// Seconds until the spawn timer fires, as reported by the timer.
        /// </summary>
        public virtual double getTimeLeft()
        {
            return ((double) (this.m_spawnTimer.get_timeLeft()) );
        }
        
        
        /// <summary>
        /// Advances the spawn and warn timers without running any of onUpdate's checks, so a limit
        /// reached here is acted on at the next onUpdate. The end and mutation timers are not
        /// shifted.
        /// </summary>
        public virtual void shiftTime(double dt)
        {
            this.m_spawnTimer.update(((double) (dt) ));
            this.m_warnTimer.update(((double) (dt) ));
        }
        
        
        /// <summary>
        /// Per-frame driver, in this order: the wave-dead check, the warning, spawn start, rate
        /// spawning with its end check, then mutation. isComplete is set late in the frame, so the
        /// WaveDeadEvent can appear no earlier than the following update.
        /// </summary>
        public override void onUpdate(double deltaTime)
        {
            base.onUpdate(((double) (deltaTime) ));
            // Fires once, after the spawn phase has ended and both tracking sets are empty.
            // m_sentZombiesDeadEvent prevents repeats. Nothing in this class clears that flag, so
            // a second wave on the same instance would not post it again.
            if (( ( (  ( (  ( ( this.spawnedDrones.m_array.length == 0 )  && ( this.spawnedMutations.m_array.length == 0 ) )  )  && ( this.isComplete )  )  && ( !(this.m_sentZombiesDeadEvent)  )  )  )))
            {
                this.m_sentZombiesDeadEvent = true;
                this.entity.postModelEvent(new global::model.entity.ModelEntityEvent("WaveDeadEvent"));
            }
            
            // The warn timer ticks every frame. Setting warnIntro sends the warning on the next
            // update without waiting for the timer.
            this.m_warnTimer.update(((double) (deltaTime) ));
            if (( !(this.hasSentWarning)  ))
            {
                // The event carries the lead time between warning and spawn plus the mutation-type
                // counts. With spawnTime 30 and warnTime 20, the warning fires 20 seconds after
                // activation and reports 10.
                if (( ( this.m_warnTimer.limitReached || this.warnIntro ) ))
                {
                    this.m_warnTimer.reset();
                    this.entity.postModelEvent(new global::model.component.spawn.HordeSpawnWarningEvent(((double) (( this.spawnTime - this.warnTime )) ), this.getMutationTypes()));
                    this.hasSentWarning = true;
                }
                
            }
            
            // forceSend starts the spawn phase immediately and is cleared so that it acts once.
            // The timer is reset so that onSpawnTimerReached does not repeat on later frames.
            this.m_spawnTimer.update(((double) (deltaTime) ));
            if (( ( this.m_spawnTimer.limitReached || this.forceSend ) ))
            {
                this.forceSend = false;
                this.m_spawnTimer.reset();
                this.onSpawnTimerReached();
            }
            
            // The end timer ticks every frame, and activate starts it together with the spawn
            // timer, so endTime is measured from activation rather than from spawn start. With
            // spawnTime 10 and endTime 25, spawning runs about 15 seconds unless the limit is met
            // first.
            this.m_endTimer.update(((double) (deltaTime) ));
            if (this.isSpawning)
            {
                this.updateSpawn(((double) (deltaTime) ));
                // The limit test is an exact equality. updateSpawn's clamp stops m_numSpawned at
                // hordeLimit, so the equality is reached whenever the limit is non-negative.
                if (( ( ( this.m_numSpawned == this.hordeLimit ) || this.m_endTimer.limitReached ) ))
                {
                    this.m_endTimer.reset();
                    this.isSpawning = false;
                    this.isComplete = true;
                    this.entity.postModelEvent(new global::model.entity.ModelEntityEvent("HordeSpawnEndedEvent"));
                }
                
            }
            
            // The mutation timer is started only by setMutationTimerFromCount, which runs when
            // spawning begins and after each mutation.
            this.m_mutationTimer.update(((double) (deltaTime) ));
            if (this.m_mutationTimer.limitReached)
            {
                this.doNextMutation();
            }
            
        }
        
        
        /// <summary>
        /// Rate-based spawning: the target total is floor(elapsed * zombiesPerSecond), clamped to
        /// hordeLimit, and the gap to m_numSpawned is spawned in one batch. At 4 per second and 2.6
        /// s elapsed the target is floor(10.4) = 10, so with 7 already spawned 3 are created. A
        /// hordeLimit of 8 would clamp that to 1.
        /// </summary>
        public virtual void updateSpawn(double dt)
        {
            // For the entity with this instance id, a zero delta is replaced by the physics step,
            // so the accumulator still moves forward.
            if (( ( ( dt == 0.0 ) && string.Equals(this.entity.instanceID, "_Player_Horde") ) ))
            {
                dt = ((double) (((double) (global::model.component.space.SpaceComponent.PHYSICS_TIME_DELTA) )) );
            }
            
            this.m_timeSinceStartedSpawning += ((double) (dt) );
            int shouldBeSpawned = 0;
            double d = ((double) (global::System.Math.Floor(((double) (( this.m_timeSinceStartedSpawning * ((double) (this.zombiesPerSecond) )) ))) ));
            shouldBeSpawned = ((int) (d) );
            // Only non-negative limits clamp, so the -1 sentinel leaves the rate uncapped. A limit
            // of 0 stops all rate spawning.
            if (( ( this.hordeLimit >= 0 ) && ( shouldBeSpawned > this.hordeLimit ) ))
            {
                shouldBeSpawned = ((int) (this.hordeLimit) );
            }
            
            // Drones added by spawnNumber_ also raise m_numSpawned, so rate spawning pauses until
            // the elapsed-time target passes the new total.
            int numToSpawn = ((int) (( shouldBeSpawned - this.m_numSpawned )) );
            if (( numToSpawn > 0 ))
            {
                // The drone set comes from the game map's hordeSetIndex, and other space types use
                // set 0.
                int surfaceSet = 0;
                if (( ((object) (global::haxe.lang.Runtime.getField(((global::haxe.lang.IHxObject) (this.m_position) ), "space", (23497926), true)) ) is global::model.component.gamemap.GameMapComponent ))
                {
                    surfaceSet = ((int) (( ((global::model.component.gamemap.GameMapComponent) (((object) (global::haxe.lang.Runtime.getField(((global::haxe.lang.IHxObject) (this.m_position) ), "space", (23497926), true)) )) ).hordeSetIndex )) );
                }
                else
                {
                    surfaceSet = 0;
                }
                
                global::haxe.root.Array<object> zombieTypes = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::model.component.spawn.HordeSpawnerComponent.ZOMBIE_DRONES[surfaceSet])) ));
                global::utils.RNG rng = ((global::utils.RNG) (((global::utils.RNG) (((global::model.component.space.SpaceComponent) (global::haxe.lang.Runtime.getField(((global::haxe.lang.IHxObject) (this.m_position) ), "space", (23497926), true)) ).getRNG()) )) );
                global::haxe.root.Array<object> spawnDataArr = new global::haxe.root.Array<object>(new object[]{});
                {
                    int spawnIndex = 0;
                    while (( spawnIndex < numToSpawn ))
                    {
                        spawnIndex++;
                        global::math.Vec2D pos = default(global::math.Vec2D);
                        // The base point is copied into a pooled vector because the offset below
                        // writes into pos. Writing into m_spawnLocation or the live position
                        // directly would drift them.
                        if (( this.m_spawnLocation != default(global::math.Vec2D) ))
                        {
                            global::math.Vec2D source = this.m_spawnLocation;
                            double x = source._x;
                            double y = source._y;
                            global::math.Vec2D pos1 = default(global::math.Vec2D);
                            if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
                                global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
                            }
                            
                            if (( global::math.Vec2D.s_pool.length > 0 ))
                            {
                                pos1 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
                                pos1._x = x;
                                pos1._y = y;
                            }
                            else
                            {
                                pos1 = new global::math.Vec2D(((double) (x) ), ((double) (y) ));
                            }
                            
                            pos1._weak = false;
                            pos = ((global::math.Vec2D) (pos1) );
                        }
                        else
                        {
                            global::math.Vec2D source1 = this.m_position.get_position();
                            double x1 = source1._x;
                            double y1 = source1._y;
                            global::math.Vec2D pos2 = default(global::math.Vec2D);
                            if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
                                global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
                            }
                            
                            if (( global::math.Vec2D.s_pool.length > 0 ))
                            {
                                pos2 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
                                pos2._x = x1;
                                pos2._y = y1;
                            }
                            else
                            {
                                pos2 = new global::math.Vec2D(((double) (x1) ), ((double) (y1) ));
                            }
                            
                            pos2._weak = false;
                            pos = ((global::math.Vec2D) (pos2) );
                        }
                        
                        // Each axis gets an offset of -3 + random * 6. A draw of 0.25 moves x by
                        // -1.5, and a draw of 0.5 leaves it unchanged.
                        double offsetX = ((double) (pos._x + ( -3 + ( rng.random() * 6 ) )) );
                        pos._x = offsetX;
                        double offsetY = ((double) (pos._y + ( -3 + ( rng.random() * 6 ) )) );
                        pos._y = offsetY;
                        // Templates are chosen round-robin on the running count rather than at
                        // random. With three templates, drones 0, 3, 6… use the first, 1, 4, 7…
                        // the second, and so on.
                        string str = global::haxe.lang.Runtime.toString(((string) (zombieTypes[( this.m_numSpawned % zombieTypes.length )]) ));
                        ((global::model.component.space.SpaceComponent) (global::haxe.lang.Runtime.getField(((global::haxe.lang.IHxObject) (this.m_position) ), "space", (23497926), true)) ).getValidPlacementForEntity(((string) (str) ), this.m_hordeParams, ((global::math.Vec2D) (pos) ), default(global::haxe.lang.Null<bool>));
                        // All drones share the cached m_hordeParams. The counter is advanced as
                        // each creation entry is queued, so it counts requests even if the batch
                        // creation below fails.
                        spawnDataArr.push(new global::model.component.space.EntityCreationInfo(((string) (str) ), this.m_hordeParams, ((global::math.Vec2D) (pos) ), new global::haxe.lang.Null<double>(((double) (0.0) ), true)));
                        this.m_numSpawned++;
                    }
                    
                }
                
                // All queued drones are created in one call. On an error result nothing is tracked
                // and no error is returned, but the counter has already been advanced.
                global::model.Result spawnResult = ((global::model.component.space.SpaceComponent) (global::haxe.lang.Runtime.getField(((global::haxe.lang.IHxObject) (this.m_position) ), "space", (23497926), true)) ).createAndAddEntitiesAt(spawnDataArr);
                switch (spawnResult.index)
                {
                    case 0:
                    {
                        break;
                    }
                    
                    
                    case 1:
                    {
                        {
                            // Each created entity is tracked through its PhysicsComponent. It is
                            // added only if the component exists, is in a space, and is not
                            // already in the set. The reference set is then subscribed to the
                            // component's event sink.
                            global::haxe.root.Array<object> entities = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (spawnResult.@params[0]) ))) );
                            {
                                int entityIndex = 0;
                                while (( entityIndex < entities.length ))
                                {
                                    global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (entities[entityIndex]) );
                                    ++entityIndex;
                                    global::model.component.physics.PhysicsRefSet dest = ((global::model.component.physics.PhysicsRefSet) (this.spawnedDrones) );
                                    global::model.component.physics.PhysicsComponent val = ((global::model.component.physics.PhysicsComponent) (entity.getComponent_<object>(typeof(global::model.component.physics.PhysicsComponent))) );
                                    bool hasPhysics = ( val != null );
                                    bool inSpace = false;
                                    if (hasPhysics)
                                    {
                                        inSpace = ( val.space != null );
                                    }
                                    
                                    bool isOk = ( hasPhysics && inSpace );
                                    bool added = false;
                                    if (isOk)
                                    {
                                        global::utils.ObjectSet<object> set = ((global::utils.ObjectSet<object>) (dest.m_set) );
                                        if (!(set.m_map.exists(((object) (val) )))){
                                            set.m_count++;
                                            set.m_map.set(((object) (val) ), ((int) (0) ));
                                            added = true;
                                        }
                                        else {
                                            added = false;
                                        }
                                        
                                    }
                                    
                                    isOk = ( isOk && added );
                                    if (isOk)
                                    {
                                        dest.m_array.push(new global::model.entity.ModelComponentRef(((global::model.component.ModelComponent) (val) )));
                                        global::utils.EventSink<object,object> sink = ((global::utils.EventSink<object,object>) (val.m_eventSink) );
                                        // While the sink is dispatching, its listener list is not
                                        // changed directly. The subscription is queued in m_toAdd,
                                        // and any pending removal of the same set is cancelled so
                                        // the add wins.
                                        if (( sink.m_dispatching == 0 )){
                                            sink.listeners.push(dest);
                                        }
                                        else {
                                            sink.m_toAdd.push(dest);
                                            sink.m_toRemove.remove(dest);
                                        }
                                        
                                    }
                                    
                                }
                                
                            }
                            
                            // Spawns caused by the skill on a game map count toward the daily
                            // quest. The count is the number requested this batch, not the number
                            // successfully tracked.
                            if (( (  ( this.m_isFromHordeSpawnerSkill && ( ((object) (global::haxe.lang.Runtime.getField(((global::haxe.lang.IHxObject) (this.m_position) ), "space", (23497926), true)) ) is global::model.component.gamemap.GameMapComponent )  )  )))
                            {
                                global::model.component.gamemap.GameMapComponent map = default(global::model.component.gamemap.GameMapComponent);
                                map = ((global::model.component.gamemap.GameMapComponent) (((object) (global::haxe.lang.Runtime.getField(((global::haxe.lang.IHxObject) (this.m_position) ), "space", (23497926), true)) )) );
                                map.entity.postModelEvent(new global::model.component.dailyquest.DailyQuestProgressEvent(global::model.component.dailyquest.DailyQuestType.GeyserSpawnDrone, ((int) (numToSpawn) )));
                            }
                            
                        }
                        
                        break;
                    }
                    
                    
                }
                
                // Optional notification carrying this batch's requested count. It is posted
                // whether or not creation succeeded.
                if (this.sendUnitSpawnedEvents)
                {
                    this.entity.postModelEvent(new global::model.component.spawn.HordeSpawnUnitEvent(((int) (numToSpawn) )));
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Spawns exactly numToSpawn drones now, using the same placement, template cycling and
        /// tracking as updateSpawn. It leaves the time accumulator alone and applies no limit of
        /// its own. Unlike updateSpawn, it posts no daily-quest progress. spawnNumber is the
        /// clamped entry point.
        /// </summary>
        public virtual void spawnNumber_(int numToSpawn)
        {
            int surfaceSet = 0;
            if (( ((object) (global::haxe.lang.Runtime.getField(((global::haxe.lang.IHxObject) (this.m_position) ), "space", (23497926), true)) ) is global::model.component.gamemap.GameMapComponent ))
            {
                surfaceSet = ((int) (( ((global::model.component.gamemap.GameMapComponent) (((object) (global::haxe.lang.Runtime.getField(((global::haxe.lang.IHxObject) (this.m_position) ), "space", (23497926), true)) )) ).hordeSetIndex )) );
            }
            else
            {
                surfaceSet = 0;
            }
            
            global::haxe.root.Array<object> zombieTypes = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::model.component.spawn.HordeSpawnerComponent.ZOMBIE_DRONES[surfaceSet])) ));
            global::utils.RNG rng = ((global::utils.RNG) (((global::utils.RNG) (((global::model.component.space.SpaceComponent) (global::haxe.lang.Runtime.getField(((global::haxe.lang.IHxObject) (this.m_position) ), "space", (23497926), true)) ).getRNG()) )) );
            global::haxe.root.Array<object> spawnDataArr = new global::haxe.root.Array<object>(new object[]{});
            {
                int spawnIndex = 0;
                while (( spawnIndex < numToSpawn ))
                {
                    spawnIndex++;
                    global::math.Vec2D pos = default(global::math.Vec2D);
                    if (( this.m_spawnLocation != default(global::math.Vec2D) ))
                    {
                        global::math.Vec2D source = this.m_spawnLocation;
                        double x = source._x;
                        double y = source._y;
                        global::math.Vec2D pos1 = default(global::math.Vec2D);
                        if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
                            global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
                        }
                        
                        if (( global::math.Vec2D.s_pool.length > 0 ))
                        {
                            pos1 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
                            pos1._x = x;
                            pos1._y = y;
                        }
                        else
                        {
                            pos1 = new global::math.Vec2D(((double) (x) ), ((double) (y) ));
                        }
                        
                        pos1._weak = false;
                        pos = ((global::math.Vec2D) (pos1) );
                    }
                    else
                    {
                        global::math.Vec2D source1 = this.m_position.get_position();
                        double x1 = source1._x;
                        double y1 = source1._y;
                        global::math.Vec2D pos2 = default(global::math.Vec2D);
                        if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
                            global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
                        }
                        
                        if (( global::math.Vec2D.s_pool.length > 0 ))
                        {
                            pos2 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
                            pos2._x = x1;
                            pos2._y = y1;
                        }
                        else
                        {
                            pos2 = new global::math.Vec2D(((double) (x1) ), ((double) (y1) ));
                        }
                        
                        pos2._weak = false;
                        pos = ((global::math.Vec2D) (pos2) );
                    }
                    
                    double offsetX = ((double) (pos._x + ( -3 + ( rng.random() * 6 ) )) );
                    pos._x = offsetX;
                    double offsetY = ((double) (pos._y + ( -3 + ( rng.random() * 6 ) )) );
                    pos._y = offsetY;
                    string str = global::haxe.lang.Runtime.toString(((string) (zombieTypes[( this.m_numSpawned % zombieTypes.length )]) ));
                    ((global::model.component.space.SpaceComponent) (global::haxe.lang.Runtime.getField(((global::haxe.lang.IHxObject) (this.m_position) ), "space", (23497926), true)) ).getValidPlacementForEntity(((string) (str) ), this.m_hordeParams, ((global::math.Vec2D) (pos) ), default(global::haxe.lang.Null<bool>));
                    spawnDataArr.push(new global::model.component.space.EntityCreationInfo(((string) (str) ), this.m_hordeParams, ((global::math.Vec2D) (pos) ), new global::haxe.lang.Null<double>(((double) (0.0) ), true)));
                    this.m_numSpawned++;
                }
                
            }
            
            // Same batch creation as in updateSpawn. An error result is dropped and leaves the
            // counter already advanced.
            global::model.Result spawnResult = ((global::model.component.space.SpaceComponent) (global::haxe.lang.Runtime.getField(((global::haxe.lang.IHxObject) (this.m_position) ), "space", (23497926), true)) ).createAndAddEntitiesAt(spawnDataArr);
            switch (spawnResult.index)
            {
                case 0:
                {
                    break;
                }
                
                
                case 1:
                {
                    {
                        global::haxe.root.Array<object> entities = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (spawnResult.@params[0]) ))) );
                        {
                            int entityIndex = 0;
                            while (( entityIndex < entities.length ))
                            {
                                global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (entities[entityIndex]) );
                                ++entityIndex;
                                global::model.component.physics.PhysicsRefSet dest = ((global::model.component.physics.PhysicsRefSet) (this.spawnedDrones) );
                                global::model.component.physics.PhysicsComponent val = ((global::model.component.physics.PhysicsComponent) (entity.getComponent_<object>(typeof(global::model.component.physics.PhysicsComponent))) );
                                bool hasPhysics = ( val != null );
                                bool inSpace = false;
                                if (hasPhysics)
                                {
                                    inSpace = ( val.space != null );
                                }
                                
                                bool isOk = ( hasPhysics && inSpace );
                                bool added = false;
                                if (isOk)
                                {
                                    global::utils.ObjectSet<object> set = ((global::utils.ObjectSet<object>) (dest.m_set) );
                                    if (!(set.m_map.exists(((object) (val) )))){
                                        set.m_count++;
                                        set.m_map.set(((object) (val) ), ((int) (0) ));
                                        added = true;
                                    }
                                    else {
                                        added = false;
                                    }
                                    
                                }
                                
                                isOk = ( isOk && added );
                                if (isOk)
                                {
                                    dest.m_array.push(new global::model.entity.ModelComponentRef(((global::model.component.ModelComponent) (val) )));
                                    global::utils.EventSink<object,object> sink = ((global::utils.EventSink<object,object>) (val.m_eventSink) );
                                    if (( sink.m_dispatching == 0 )){
                                        sink.listeners.push(dest);
                                    }
                                    else {
                                        sink.m_toAdd.push(dest);
                                        sink.m_toRemove.remove(dest);
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                    break;
                }
                
                
            }
            
            if (this.sendUnitSpawnedEvents)
            {
                this.entity.postModelEvent(new global::model.component.spawn.HordeSpawnUnitEvent(((int) (numToSpawn) )));
            }
            
        }
        
        
        /// <summary>
        /// Clamps the request to the remaining spawns when a positive limit exists, then spawns if
        /// anything is left. With limit 10, 8 spawned and a request of 5, 2 are spawned. With a
        /// limit of 0 or -1 the request passes unclamped.
        /// </summary>
        public virtual void spawnNumber(int numToSpawn)
        {
            if (( this.hordeLimit > 0 ))
            {
                if (( numToSpawn > ( ( this.hordeLimit > 0 ) ? (((int) (( this.hordeLimit - this.m_numSpawned )) )) : (((int) (0) )) ) ))
                {
                    if (( this.hordeLimit > 0 ))
                    {
                        numToSpawn = ((int) (( this.hordeLimit - this.m_numSpawned )) );
                    }
                    else
                    {
                        numToSpawn = 0;
                    }
                    
                }
                
            }
            
            if (( numToSpawn > 0 ))
            {
                this.spawnNumber_(((int) (numToSpawn) ));
            }
            
        }
        
        
        /// <summary>
        /// Maps each distinct mutation type to how many times it is listed. ["a","b","a"] gives
        /// a:2, b:1. Without mutations the map is {hordeItem: 0}, so validate counts one type and
        /// the warning event reports the base horde.
        /// </summary>
        public virtual global::haxe.ds.StringMap<int> getMutationTypes()
        {
            global::haxe.ds.StringMap<int> types = new global::haxe.ds.StringMap<int>();
            if (( (  ( this.mutationTypes == default(global::haxe.root.Array<object>) )  || ( this.mutationTypes.length == 0 )  ) ))
            {
                types.set(((string) (this.hordeItem) ), ((int) (0) ));
            }
            else
            {
                {
                    // The first pass seeds every key with 0, so the second pass can read and
                    // increment without a missing-key check.
                    global::haxe.root.Array<object> typeList = this.mutationTypes;
                    int index = 0;
                    while (( index < typeList.length ))
                    {
                        string type = global::haxe.lang.Runtime.toString(((string) (typeList[index]) ));
                        index++;
                        types.set(((string) (type) ), ((int) (0) ));
                    }
                    
                }
                
                {
                    global::haxe.root.Array<object> typeList1 = this.mutationTypes;
                    int index1 = 0;
                    while (( index1 < typeList1.length ))
                    {
                        string type1 = global::haxe.lang.Runtime.toString(((string) (typeList1[index1]) ));
                        index1++;
                        int count = ((int) (( types.get(((string) (type1) )).@value + 1 )) );
                        types.set(((string) (type1) ), ((int) (count) ));
                    }
                    
                }
                
            }
            
            return ((global::haxe.ds.StringMap<int>) (types) );
        }
        
        
        /// <summary>
        /// Replaces up to num live drones with units of the mutation type. Drones are popped from
        /// spawnedDrones. Dead ones are discarded without counting toward num, and the loop stops
        /// when num reaches 0 or no drones remain. Each new unit spawns at the old drone's position
        /// and rotation and is tracked in spawnedMutations before the drone is destroyed.
        /// </summary>
        public virtual global::model.Result mutate(string mutation, int level, global::haxe.root.Array<object> perks, int num)
        {
            while (( ( num > 0 ) && ( this.spawnedDrones.m_array.length != 0 ) ))
            {
                global::model.component.physics.PhysicsComponent drone = ((global::model.component.physics.PhysicsComponent) (this.spawnedDrones.pop()) );
                global::model.component.ai.MobAIComponent mobAI = default(global::model.component.ai.MobAIComponent);
                global::model.entity.ModelEntity droneEntity = drone.entity;
                global::System.Type aiType = typeof(global::model.component.ai.MobAIComponent);
                if (droneEntity.m_componentTypeMap.exists(aiType)){
                    mobAI = ((global::model.component.ai.MobAIComponent) (((object) (droneEntity.m_componentTypeMap.get(aiType).value) )) );
                }
                else {
                    mobAI = ((global::model.component.ai.MobAIComponent) (droneEntity.getComponent_<object>(aiType)) );
                }
                
                // A drone whose AI state is named "Dead" is already removed from the set by the
                // pop and is simply skipped. A drone with no state compares as an empty name and
                // counts as alive.
                if (( !(string.Equals(( ( mobAI.m_currentState != default(global::model.component.ai.AIComponentState) ) ? (mobAI.m_currentState.name) : (string.Empty) ), "Dead")) ))
                {
                    global::model.entity.ModelEntity entity = default(global::model.entity.ModelEntity);
                    // An entity is built from the mutation id to read its UnitComponent and
                    // UnitAdvancementComponent, which supply the world unit id and the level
                    // params. On an error here the popped drone has left the set but has not been
                    // destroyed.
                    global::model.Result result = global::model.entity.ModelEntity.createByID(((string) (mutation) ), null, null);
                    switch (result.index)
                    {
                        case 0:
                        {
                            string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
                            return ((global::model.Result) (global::model.Result.@Error(((string) (msg) ))) );
                        }
                        
                        
                        case 1:
                        {
                            entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
                            break;
                        }
                        
                        
                    }
                    
                    global::model.component.unit.UnitComponent worldUnit = default(global::model.component.unit.UnitComponent);
                    global::System.Type unitType = typeof(global::model.component.unit.UnitComponent);
                    if (entity.m_componentTypeMap.exists(unitType)){
                        worldUnit = ((global::model.component.unit.UnitComponent) (((object) (entity.m_componentTypeMap.get(unitType).value) )) );
                    }
                    else {
                        worldUnit = ((global::model.component.unit.UnitComponent) (entity.getComponent_<object>(unitType)) );
                    }
                    
                    global::model.component.unitadvancement.UnitAdvancementComponent advancement = default(global::model.component.unitadvancement.UnitAdvancementComponent);
                    global::System.Type advancementType = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
                    if (entity.m_componentTypeMap.exists(advancementType)){
                        advancement = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((object) (entity.m_componentTypeMap.get(advancementType).value) )) );
                    }
                    else {
                        advancement = ((global::model.component.unitadvancement.UnitAdvancementComponent) (entity.getComponent_<object>(advancementType)) );
                    }
                    
                    global::math.Vec2D pos = default(global::math.Vec2D);
                    // The drone's position is copied into a pooled vector so the new unit's
                    // placement cannot alter the drone's body.
                    global::math.Vec2D source = drone.body.position;
                    double x = source._x;
                    double y = source._y;
                    if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
                        global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
                    }
                    
                    if (( global::math.Vec2D.s_pool.length > 0 ))
                    {
                        pos = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
                        pos._x = x;
                        pos._y = y;
                    }
                    else
                    {
                        pos = new global::math.Vec2D(((double) (x) ), ((double) (y) ));
                    }
                    
                    pos._weak = false;
                    // World-unit params for the requested level and perks, the same derivation
                    // getResourceDependencies uses for its dependency list.
                    global::haxe.ds.StringMap mutationAsWorldUnit = advancement.getWorldUnitParamsForLevel(((int) (level) ), perks);
                    ((global::model.component.space.SpaceComponent) (global::haxe.lang.Runtime.getField(((global::haxe.lang.IHxObject) (this.m_position) ), "space", (23497926), true)) ).getValidPlacementForEntity(((string) (worldUnit.worldUnitID) ), mutationAsWorldUnit, ((global::math.Vec2D) (pos) ), default(global::haxe.lang.Null<bool>));
                    global::model.entity.ModelEntity zombie = default(global::model.entity.ModelEntity);
                    global::model.component.space.SpaceComponent space = ((global::model.component.space.SpaceComponent) (global::haxe.lang.Runtime.getField(((global::haxe.lang.IHxObject) (this.m_position) ), "space", (23497926), true)) );
                    // The combat system is a lazily created singleton, built on first use here if
                    // nothing has created it yet.
                    if (( global::model.system.CombatSystem.m_instance == null ))
                    {
                        global::model.system.CombatSystem.m_instance = new global::model.system.CombatSystem();
                    }
                    
                    global::model.system.CombatSystem combat = global::model.system.CombatSystem.m_instance;
                    // The mutated unit is spawned through the combat system from the template's
                    // UnitComponent with the given level and perks, in this space, at the copied
                    // position and the drone's rotation.
                    global::model.Result result1 = combat.spawnFromUnit(((global::model.component.unit.UnitComponent) (worldUnit) ), new global::haxe.lang.Null<int>(((int) (level) ), true), ((global::haxe.root.Array<object>) (perks) ), space, ((global::math.Vec2D) (pos) ), drone.m_rotation);
                    switch (result1.index)
                    {
                        case 0:
                        {
                            string msg1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
                            return ((global::model.Result) (global::model.Result.@Error(((string) (msg1) ))) );
                        }
                        
                        
                        case 1:
                        {
                            zombie = ((global::model.entity.ModelEntity) (result1.@params[0]) );
                            break;
                        }
                        
                        
                    }
                    
                    // Same conditional tracking and sink subscription as for drones, but into
                    // spawnedMutations, which the WaveDeadEvent check also waits on.
                    global::model.component.physics.PhysicsRefSet dest = ((global::model.component.physics.PhysicsRefSet) (this.spawnedMutations) );
                    global::model.component.physics.PhysicsComponent val = ((global::model.component.physics.PhysicsComponent) (zombie.getComponent_<object>(typeof(global::model.component.physics.PhysicsComponent))) );
                    bool hasPhysics = ( val != null );
                    bool inSpace = false;
                    if (hasPhysics)
                    {
                        inSpace = ( val.space != null );
                    }
                    
                    bool isOk = ( hasPhysics && inSpace );
                    bool added = false;
                    if (isOk)
                    {
                        global::utils.ObjectSet<object> set = ((global::utils.ObjectSet<object>) (dest.m_set) );
                        if (!(set.m_map.exists(((object) (val) )))){
                            set.m_count++;
                            set.m_map.set(((object) (val) ), ((int) (0) ));
                            added = true;
                        }
                        else {
                            added = false;
                        }
                        
                    }
                    
                    isOk = ( isOk && added );
                    if (isOk)
                    {
                        dest.m_array.push(new global::model.entity.ModelComponentRef(((global::model.component.ModelComponent) (val) )));
                        global::utils.EventSink<object,object> sink = ((global::utils.EventSink<object,object>) (val.m_eventSink) );
                        if (( sink.m_dispatching == 0 )){
                            sink.listeners.push(dest);
                        }
                        else {
                            sink.m_toAdd.push(dest);
                            sink.m_toRemove.remove(dest);
                        }
                        
                    }
                    
                    // The drone is destroyed only after its replacement is spawned and tracked,
                    // and only live drones decrement num.
                    mobAI.destroyEntity();
                    num--;
                }
                
            }
            
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Arms the wave. A missing flag defaults to false. The spawn timer starts with spawnTime,
        /// the warn timer only when warnTime is not -1, and the end timer only when endTime &gt;=
        /// 0. The mutation timer is reset because onSpawnTimerReached schedules it. Counters,
        /// hasSentWarning and isComplete are not reset, so re-activation carries them over.
        /// </summary>
        public virtual void activate(global::haxe.lang.Null<bool> isFromHordeSpawnerSkill)
        {
            global::haxe.lang.Null<bool> fromSkill = ( (  ! (isFromHordeSpawnerSkill.hasValue)  ) ? (((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true)) )) : (((global::haxe.lang.Null<bool>) (isFromHordeSpawnerSkill) )) );
            this.hasActivated = true;
            this.m_isFromHordeSpawnerSkill = fromSkill.@value;
            this.m_spawnTimer.start(new global::haxe.lang.Null<double>(((double) (this.spawnTime) ), true));
            if (( this.warnTime != -1 ))
            {
                this.m_warnTimer.start(new global::haxe.lang.Null<double>(((double) (this.warnTime) ), true));
            }
            else
            {
                this.m_warnTimer.reset();
            }
            
            if (( this.endTime >= 0 ))
            {
                this.m_endTimer.start(new global::haxe.lang.Null<double>(((double) (this.endTime) ), true));
            }
            else
            {
                this.m_endTimer.reset();
            }
            
            this.m_mutationTimer.reset();
        }
        
        
        /// <summary>
        /// Stops spawning and resets all four timers. Counters and completion flags are kept, and
        /// no HordeSpawnEndedEvent is posted, so the wave is not marked complete.
        /// </summary>
        public virtual void deactivate()
        {
            this.isSpawning = false;
            this.m_spawnTimer.reset();
            this.m_endTimer.reset();
            this.m_warnTimer.reset();
            this.m_mutationTimer.reset();
        }
        
        
        /// <summary>
        /// mutationTimes holds cumulative seconds from spawn start, and the timer runs for the gap
        /// to the next entry. With times [5, 12, 20] and m_mutationCount 1, the timer runs 12 - 5 =
        /// 7 seconds. With count 0 it runs 5. Once the count reaches the array length no timer
        /// starts, which ends the mutation schedule. mutationTimes must be non-null.
        /// </summary>
        public virtual void setMutationTimerFromCount()
        {
            double previousMutationTime = ((double) (0) );
            int prevMutationCount = ((int) (( this.m_mutationCount - 1 )) );
            if (( prevMutationCount >= 0 ))
            {
                previousMutationTime = ((double) (this.mutationTimes[prevMutationCount]) );
            }
            
            if (( this.m_mutationCount < this.mutationTimes.length ))
            {
                double mutationTime = ((double) (this.mutationTimes[this.m_mutationCount]) );
                double timerLength = ((double) (( mutationTime - previousMutationTime )) );
                this.m_mutationTimer.start(new global::haxe.lang.Null<double>(((double) (timerLength) ), true));
            }
            
        }
        
        
        /// <summary>
        /// Applies the mutation at m_mutationCount to one drone, using its level and perks or the
        /// defaults, then advances the count and schedules the next. The count advances even when
        /// no live drone was available. mutationTypes must be non-null, which validate ties to
        /// mutationTimes being set.
        /// </summary>
        public virtual void doNextMutation()
        {
            string type = global::haxe.lang.Runtime.toString(((string) (this.mutationTypes[this.m_mutationCount]) ));
            int level = 0;
            if (( this.mutationLevels != default(global::haxe.root.Array<int>) ))
            {
                level = ((int) (this.mutationLevels[this.m_mutationCount]) );
            }
            else
            {
                level = ((int) (this.unitLevel) );
            }
            
            global::haxe.root.Array<object> perks = ((global::haxe.root.Array<object>) ((( ( this.mutationPerks != default(global::haxe.root.Array<object>) ) ) ? (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.mutationPerks[this.m_mutationCount]) )))) ) : (((global::haxe.root.Array<object>) (new global::haxe.root.Array<object>(new object[]{})) )) )) );
            this.mutate(((string) (type) ), ((int) (level) ), perks, 1);
            this.m_mutationCount++;
            this.m_mutationTimer.reset();
            this.setMutationTimerFromCount();
        }
        
        
        /// <summary>
        /// Begins the spawn phase that onUpdate's updateSpawn calls run, and restarts the mutation
        /// schedule from the first entry. The started event carries waveNumber and is suppressed
        /// for skill-triggered spawns. m_numSpawned and the time accumulator are left as they are.
        /// </summary>
        public virtual void onSpawnTimerReached()
        {
            this.hasSpawned = true;
            this.isSpawning = true;
            this.m_mutationCount = 0;
            if (( this.mutationTimes != default(global::haxe.root.Array<double>) ))
            {
                this.setMutationTimerFromCount();
            }
            
            if (( !(this.m_isFromHordeSpawnerSkill)  ))
            {
                this.entity.postModelEvent(new global::model.component.spawn.HordeSpawnStartedEvent(((int) (this.waveNumber) )));
            }
            
        }
        
        
        /// <summary>
        /// Recomputes the limit as spawned + min(remaining + amount, m_hordeSizeLimit). With limit
        /// 20, 15 spawned, ceiling 20 and amount 10, remaining becomes 15 and the limit 30. An
        /// amount of 30 would cap at 20, giving a limit of 35. A non-positive current limit counts
        /// as 0 remaining.
        /// </summary>
        public virtual void increaseHordeLimit(int amount)
        {
            int oldLimit = ((int) (this.hordeLimit) );
            int toAdd = 0;
            int newLimit = ((int) (( ( ( ( this.hordeLimit > 0 ) ) ? (((int) (( this.hordeLimit - this.m_numSpawned )) )) : (((int) (0) )) ) + amount )) );
            int max = ((int) (this.m_hordeSizeLimit) );
            if (( newLimit < max ))
            {
                toAdd = ((int) (newLimit) );
            }
            else
            {
                toAdd = ((int) (max) );
            }
            
            this.hordeLimit = ((int) (( this.m_numSpawned + toAdd )) );
            if (this.sendUnitSpawnedEvents)
            {
                // The event carries oldLimit - hordeLimit, so a raised limit posts a negative
                // number, such as 20 - 30 = -10 in the example above.
                this.entity.postModelEvent(new global::model.component.spawn.HordeSpawnUnitEvent(((int) (( oldLimit - this.hordeLimit )) )));
            }
            
        }
        
        
        /// <summary>
        /// Caches the entity's position component. Spawning, mutation and dependency collection all
        /// reach the space through it, so this must run before them.
        /// </summary>
        public override void initializeSiblingReferences()
        {
            base.initializeSiblingReferences();
            this.m_position = ((global::model.component.position.IPositionComponent) (this.entity.getComponent_<object>(typeof(global::model.component.position.IPositionComponent))) );
        }
        
        
        /// <summary>
        /// Clears the cached position. After this, methods that read the space from m_position
        /// cannot run until the references are initialised again.
        /// </summary>
        public override void releaseSiblingReferences()
        {
            base.releaseSiblingReferences();
            this.m_position = default(global::model.component.position.IPositionComponent);
        }
        
        
        /// <summary>
        /// Numeric fast path for reflective writes, keyed by field-name hash. Int fields take a C#
        /// truncating cast, so 2.9 becomes 2 and -2.9 becomes -2. Unknown hashes are passed to the
        /// base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            unchecked 
            {
                switch (hash)
                {
                    case 2058220915:
                    {
                        this.warnTime = value;
                        return value;
                    }
                    
                    
                    case 1900420192:
                    {
                        this.unitLevel = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 905998287:
                    {
                        this.hordeLimit = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 790726024:
                    {
                        this.endTime = value;
                        return value;
                    }
                    
                    
                    case 1801318754:
                    {
                        this.waveNumber = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 747098088:
                    {
                        this.spawnTime = value;
                        return value;
                    }
                    
                    
                    case 1745192036:
                    {
                        this.zombiesPerSecond = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 2125367328:
                    {
                        this.m_hordeSizeLimit = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 483230009:
                    {
                        this.m_numSpawnedAtLastCheck = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 539161478:
                    {
                        this.m_numSpawned = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 2091148109:
                    {
                        this.m_timeSinceStartedSpawning = value;
                        return value;
                    }
                    
                    
                    case 1624998474:
                    {
                        this.m_totalWeight = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 429705812:
                    {
                        this.m_mutationCount = ((int) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            unchecked 
            {
                switch (hash)
                {
                    case 1917166075:
                    {
                        this.m_position = ((global::model.component.position.IPositionComponent) (((global::model.component.position.IPositionComponent) (value) )) );
                        return value;
                    }
                    
                    
                    case 1639904220:
                    {
                        this.mutationPerks = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                        return value;
                    }
                    
                    
                    case 243876472:
                    {
                        this.mutationLevels = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (value) ))) );
                        return value;
                    }
                    
                    
                    case 1238434439:
                    {
                        this.sendUnitSpawnedEvents = global::haxe.lang.Runtime.toBool(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 838488029:
                    {
                        this.mutationTimes = ((global::haxe.root.Array<double>) (global::haxe.root.Array<object>.__hx_cast<double>(((global::haxe.root.Array) (value) ))) );
                        return value;
                    }
                    
                    
                    case 1016070288:
                    {
                        this.mutationTypes = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                        return value;
                    }
                    
                    
                    case 192141894:
                    {
                        this.warnIntro = global::haxe.lang.Runtime.toBool(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 2058220915:
                    {
                        this.warnTime = global::haxe.lang.Runtime.toDouble(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 1900420192:
                    {
                        this.unitLevel = global::haxe.lang.Runtime.toInt(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 905998287:
                    {
                        this.hordeLimit = global::haxe.lang.Runtime.toInt(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 790726024:
                    {
                        this.endTime = global::haxe.lang.Runtime.toDouble(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 1801318754:
                    {
                        this.waveNumber = global::haxe.lang.Runtime.toInt(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 747098088:
                    {
                        this.spawnTime = global::haxe.lang.Runtime.toDouble(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 1745192036:
                    {
                        this.zombiesPerSecond = global::haxe.lang.Runtime.toInt(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 1463984895:
                    {
                        this.hordeItem = global::haxe.lang.Runtime.toString(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 321501391:
                    {
                        this.m_isFromHordeSpawnerSkill = global::haxe.lang.Runtime.toBool(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 105123027:
                    {
                        this.m_sentZombiesDeadEvent = global::haxe.lang.Runtime.toBool(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 2125367328:
                    {
                        this.m_hordeSizeLimit = global::haxe.lang.Runtime.toInt(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 618744352:
                    {
                        this.m_hordeParams = ((global::haxe.ds.StringMap) (value) );
                        return value;
                    }
                    
                    
                    case 483230009:
                    {
                        this.m_numSpawnedAtLastCheck = global::haxe.lang.Runtime.toInt(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 539161478:
                    {
                        this.m_numSpawned = global::haxe.lang.Runtime.toInt(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 2091148109:
                    {
                        this.m_timeSinceStartedSpawning = global::haxe.lang.Runtime.toDouble(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 807529561:
                    {
                        this.m_spawnLocationID = global::haxe.lang.Runtime.toString(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 1615130878:
                    {
                        this.m_spawnLocation = ((global::math.Vec2D) (((global::math.Vec2D) (value) )) );
                        return value;
                    }
                    
                    
                    case 1624998474:
                    {
                        this.m_totalWeight = global::haxe.lang.Runtime.toInt(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 429705812:
                    {
                        this.m_mutationCount = global::haxe.lang.Runtime.toInt(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 1601127754:
                    {
                        this.m_mutationTimer = ((global::utils.Timer) (((global::utils.Timer) (value) )) );
                        return value;
                    }
                    
                    
                    case 897471292:
                    {
                        this.m_endTimer = ((global::utils.Timer) (((global::utils.Timer) (value) )) );
                        return value;
                    }
                    
                    
                    case 458855772:
                    {
                        this.m_spawnTimer = ((global::utils.Timer) (((global::utils.Timer) (value) )) );
                        return value;
                    }
                    
                    
                    case 400487949:
                    {
                        this.m_warnTimer = ((global::utils.Timer) (((global::utils.Timer) (value) )) );
                        return value;
                    }
                    
                    
                    case 1429299824:
                    {
                        this.spawnedMutations = ((global::model.component.physics.PhysicsRefSet) (((global::model.component.physics.PhysicsRefSet) (value) )) );
                        return value;
                    }
                    
                    
                    case 1623614677:
                    {
                        this.spawnedDrones = ((global::model.component.physics.PhysicsRefSet) (((global::model.component.physics.PhysicsRefSet) (value) )) );
                        return value;
                    }
                    
                    
                    case 236104747:
                    {
                        this.sentEarly = global::haxe.lang.Runtime.toBool(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 1368734931:
                    {
                        this.forceSend = global::haxe.lang.Runtime.toBool(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 699081504:
                    {
                        this.hasSpawned = global::haxe.lang.Runtime.toBool(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 411669162:
                    {
                        this.hasSentWarning = global::haxe.lang.Runtime.toBool(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 507381399:
                    {
                        this.hasActivated = global::haxe.lang.Runtime.toBool(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 2054623939:
                    {
                        this.isComplete = global::haxe.lang.Runtime.toBool(((object) (value) ));
                        return value;
                    }
                    
                    
                    case 1947129745:
                    {
                        this.isSpawning = global::haxe.lang.Runtime.toBool(((object) (value) ));
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Reflective read keyed by name hash. Method hashes return a Closure bound to this
        /// instance, and field hashes return the stored value. spawnsLeft has no backing field and
        /// is computed through get_spawnsLeft on every read.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 310402083:
                {
                    return new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083);
                }
                
                
                case 1910394:
                {
                    return new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394);
                }
                
                
                case 2033169969:
                {
                    return new global::haxe.lang.Closure(this, "increaseHordeLimit", 2033169969);
                }
                
                
                case 1800935433:
                {
                    return new global::haxe.lang.Closure(this, "onSpawnTimerReached", 1800935433);
                }
                
                
                case 541523815:
                {
                    return new global::haxe.lang.Closure(this, "doNextMutation", 541523815);
                }
                
                
                case 704609483:
                {
                    return new global::haxe.lang.Closure(this, "setMutationTimerFromCount", 704609483);
                }
                
                
                case 1006722100:
                {
                    return new global::haxe.lang.Closure(this, "deactivate", 1006722100);
                }
                
                
                case 1705778099:
                {
                    return new global::haxe.lang.Closure(this, "activate", 1705778099);
                }
                
                
                case 1069478790:
                {
                    return new global::haxe.lang.Closure(this, "mutate", 1069478790);
                }
                
                
                case 649112090:
                {
                    return new global::haxe.lang.Closure(this, "getMutationTypes", 649112090);
                }
                
                
                case 1018328932:
                {
                    return new global::haxe.lang.Closure(this, "spawnNumber", 1018328932);
                }
                
                
                case 1601568891:
                {
                    return new global::haxe.lang.Closure(this, "spawnNumber_", 1601568891);
                }
                
                
                case 1727989618:
                {
                    return new global::haxe.lang.Closure(this, "updateSpawn", 1727989618);
                }
                
                
                case 1722973320:
                {
                    return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
                }
                
                
                case 1475759535:
                {
                    return new global::haxe.lang.Closure(this, "shiftTime", 1475759535);
                }
                
                
                case 235228522:
                {
                    return new global::haxe.lang.Closure(this, "getTimeLeft", 235228522);
                }
                
                
                case 909631349:
                {
                    return new global::haxe.lang.Closure(this, "getSpawnLocationID", 909631349);
                }
                
                
                case 1932694158:
                {
                    return new global::haxe.lang.Closure(this, "setSpawnLocation", 1932694158);
                }
                
                
                case 1429644034:
                {
                    return new global::haxe.lang.Closure(this, "getNumSpawnedSinceLastCheck", 1429644034);
                }
                
                
                case 580960113:
                {
                    return new global::haxe.lang.Closure(this, "setInitialHordeLimit", 580960113);
                }
                
                
                case 1441335293:
                {
                    return new global::haxe.lang.Closure(this, "getInitialHordeLimit", 1441335293);
                }
                
                
                case 108944968:
                {
                    return new global::haxe.lang.Closure(this, "get_spawnsLeft", 108944968);
                }
                
                
                case 1884018857:
                {
                    return new global::haxe.lang.Closure(this, "updateHordeParams", 1884018857);
                }
                
                
                case 82038934:
                {
                    return new global::haxe.lang.Closure(this, "validate", 82038934);
                }
                
                
                case 1835612744:
                {
                    return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
                }
                
                
                case 23229837:
                {
                    return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
                }
                
                
                case 1917166075:
                {
                    return this.m_position;
                }
                
                
                case 1639904220:
                {
                    return this.mutationPerks;
                }
                
                
                case 243876472:
                {
                    return this.mutationLevels;
                }
                
                
                case 1238434439:
                {
                    return this.sendUnitSpawnedEvents;
                }
                
                
                case 838488029:
                {
                    return this.mutationTimes;
                }
                
                
                case 1016070288:
                {
                    return this.mutationTypes;
                }
                
                
                case 192141894:
                {
                    return this.warnIntro;
                }
                
                
                case 2058220915:
                {
                    return this.warnTime;
                }
                
                
                case 1900420192:
                {
                    return this.unitLevel;
                }
                
                
                case 905998287:
                {
                    return this.hordeLimit;
                }
                
                
                case 790726024:
                {
                    return this.endTime;
                }
                
                
                case 1801318754:
                {
                    return this.waveNumber;
                }
                
                
                case 747098088:
                {
                    return this.spawnTime;
                }
                
                
                case 1745192036:
                {
                    return this.zombiesPerSecond;
                }
                
                
                case 1463984895:
                {
                    return this.hordeItem;
                }
                
                
                case 321501391:
                {
                    return this.m_isFromHordeSpawnerSkill;
                }
                
                
                case 105123027:
                {
                    return this.m_sentZombiesDeadEvent;
                }
                
                
                case 2125367328:
                {
                    return this.m_hordeSizeLimit;
                }
                
                
                case 618744352:
                {
                    return this.m_hordeParams;
                }
                
                
                case 483230009:
                {
                    return this.m_numSpawnedAtLastCheck;
                }
                
                
                case 539161478:
                {
                    return this.m_numSpawned;
                }
                
                
                case 2091148109:
                {
                    return this.m_timeSinceStartedSpawning;
                }
                
                
                case 807529561:
                {
                    return this.m_spawnLocationID;
                }
                
                
                case 1615130878:
                {
                    return this.m_spawnLocation;
                }
                
                
                case 1624998474:
                {
                    return this.m_totalWeight;
                }
                
                
                case 429705812:
                {
                    return this.m_mutationCount;
                }
                
                
                case 1601127754:
                {
                    return this.m_mutationTimer;
                }
                
                
                case 897471292:
                {
                    return this.m_endTimer;
                }
                
                
                case 458855772:
                {
                    return this.m_spawnTimer;
                }
                
                
                case 400487949:
                {
                    return this.m_warnTimer;
                }
                
                
                case 1429299824:
                {
                    return this.spawnedMutations;
                }
                
                
                case 1623614677:
                {
                    return this.spawnedDrones;
                }
                
                
                case 236104747:
                {
                    return this.sentEarly;
                }
                
                
                case 1368734931:
                {
                    return this.forceSend;
                }
                
                
                case 699081504:
                {
                    return this.hasSpawned;
                }
                
                
                case 411669162:
                {
                    return this.hasSentWarning;
                }
                
                
                case 507381399:
                {
                    return this.hasActivated;
                }
                
                
                case 277403135:
                {
                    return this.get_spawnsLeft();
                }
                
                
                case 2054623939:
                {
                    return this.isComplete;
                }
                
                
                case 1947129745:
                {
                    return this.isSpawning;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Numeric reflective read. Int fields and the computed spawnsLeft are widened to double,
        /// and other hashes fall through to the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 2058220915:
                {
                    return this.warnTime;
                }
                
                
                case 1900420192:
                {
                    return ((double) (this.unitLevel) );
                }
                
                
                case 905998287:
                {
                    return ((double) (this.hordeLimit) );
                }
                
                
                case 790726024:
                {
                    return this.endTime;
                }
                
                
                case 1801318754:
                {
                    return ((double) (this.waveNumber) );
                }
                
                
                case 747098088:
                {
                    return this.spawnTime;
                }
                
                
                case 1745192036:
                {
                    return ((double) (this.zombiesPerSecond) );
                }
                
                
                case 2125367328:
                {
                    return ((double) (this.m_hordeSizeLimit) );
                }
                
                
                case 483230009:
                {
                    return ((double) (this.m_numSpawnedAtLastCheck) );
                }
                
                
                case 539161478:
                {
                    return ((double) (this.m_numSpawned) );
                }
                
                
                case 2091148109:
                {
                    return this.m_timeSinceStartedSpawning;
                }
                
                
                case 1624998474:
                {
                    return ((double) (this.m_totalWeight) );
                }
                
                
                case 429705812:
                {
                    return ((double) (this.m_mutationCount) );
                }
                
                
                case 277403135:
                {
                    return ((double) (this.get_spawnsLeft()) );
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Reflective call dispatch keyed by method hash. The four hashes grouped first
        /// (initializeSiblingReferences, releaseSiblingReferences, onUpdate and onAwaken, matching
        /// the closures above) go through the runtime's slow path. Arguments are converted from
        /// dynargs in declared order.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
        {
            switch (hash)
            {
                case 1910394:
                case 310402083:
                case 1722973320:
                case 1835612744:
                {
                    return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
                }
                
                
                case 2033169969:
                {
                    this.increaseHordeLimit(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    break;
                }
                
                
                case 1800935433:
                {
                    this.onSpawnTimerReached();
                    break;
                }
                
                
                case 541523815:
                {
                    this.doNextMutation();
                    break;
                }
                
                
                case 704609483:
                {
                    this.setMutationTimerFromCount();
                    break;
                }
                
                
                case 1006722100:
                {
                    this.deactivate();
                    break;
                }
                
                
                case 1705778099:
                {
                    this.activate(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
                    break;
                }
                
                
                case 1069478790:
                {
                    return this.mutate(global::haxe.lang.Runtime.toString(dynargs[0]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[2]) )))), ((int) (global::haxe.lang.Runtime.toInt(dynargs[3])) ));
                }
                
                
                case 649112090:
                {
                    return this.getMutationTypes();
                }
                
                
                case 1018328932:
                {
                    this.spawnNumber(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    break;
                }
                
                
                case 1601568891:
                {
                    this.spawnNumber_(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    break;
                }
                
                
                case 1727989618:
                {
                    this.updateSpawn(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
                    break;
                }
                
                
                case 1475759535:
                {
                    this.shiftTime(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
                    break;
                }
                
                
                case 235228522:
                {
                    return this.getTimeLeft();
                }
                
                
                case 909631349:
                {
                    return this.getSpawnLocationID();
                }
                
                
                case 1932694158:
                {
                    this.setSpawnLocation(((global::math.Vec2D) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                    break;
                }
                
                
                case 1429644034:
                {
                    return this.getNumSpawnedSinceLastCheck();
                }
                
                
                case 580960113:
                {
                    this.setInitialHordeLimit(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    break;
                }
                
                
                case 1441335293:
                {
                    return this.getInitialHordeLimit();
                }
                
                
                case 108944968:
                {
                    return this.get_spawnsLeft();
                }
                
                
                case 1884018857:
                {
                    return this.updateHordeParams();
                }
                
                
                case 82038934:
                {
                    return this.validate();
                }
                
                
                case 23229837:
                {
                    return this.getResourceDependencies(((global::utils.StringSet) (dynargs[0]) ));
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            // Void methods break out of the switch and report null to the caller.
            return default(object);
        }
        
        
        /// <summary>
        /// Names reported for reflection, including the computed spawnsLeft, followed by the base
        /// class's names.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
        {
            baseArr.push("m_position");
            baseArr.push("mutationPerks");
            baseArr.push("mutationLevels");
            baseArr.push("sendUnitSpawnedEvents");
            baseArr.push("mutationTimes");
            baseArr.push("mutationTypes");
            baseArr.push("warnIntro");
            baseArr.push("warnTime");
            baseArr.push("unitLevel");
            baseArr.push("hordeLimit");
            baseArr.push("endTime");
            baseArr.push("waveNumber");
            baseArr.push("spawnTime");
            baseArr.push("zombiesPerSecond");
            baseArr.push("hordeItem");
            baseArr.push("m_isFromHordeSpawnerSkill");
            baseArr.push("m_sentZombiesDeadEvent");
            baseArr.push("m_hordeSizeLimit");
            baseArr.push("m_hordeParams");
            baseArr.push("m_numSpawnedAtLastCheck");
            baseArr.push("m_numSpawned");
            baseArr.push("m_timeSinceStartedSpawning");
            baseArr.push("m_spawnLocationID");
            baseArr.push("m_spawnLocation");
            baseArr.push("m_totalWeight");
            baseArr.push("m_mutationCount");
            baseArr.push("m_mutationTimer");
            baseArr.push("m_endTimer");
            baseArr.push("m_spawnTimer");
            baseArr.push("m_warnTimer");
            baseArr.push("spawnedMutations");
            baseArr.push("spawnedDrones");
            baseArr.push("sentEarly");
            baseArr.push("forceSend");
            baseArr.push("hasSpawned");
            baseArr.push("hasSentWarning");
            baseArr.push("hasActivated");
            baseArr.push("spawnsLeft");
            baseArr.push("isComplete");
            baseArr.push("isSpawning");
            base.__hx_getFields(baseArr);
        }
        
        
        public static object __meta__;
        
        /// <summary>
        /// Built by the static constructor, which is the only code in this class that assigns it.
        /// Shared by all instances and read-only in practice.
        /// </summary>
        public static global::haxe.root.Array<object> ZOMBIE_DRONES;
        
        /// <summary>
        /// True from onSpawnTimerReached until the limit or end timer ends the phase, or deactivate
        /// runs. While true, onUpdate runs updateSpawn every frame.
        /// </summary>
        public bool isSpawning;
        
        /// <summary>
        /// Set when the spawn phase ends by limit or end timer, and a precondition for the
        /// WaveDeadEvent.
        /// </summary>
        public bool isComplete;
        
        /// <summary>
        /// Set by activate and not read in this class.
        /// </summary>
        public bool hasActivated;
        
        public bool hasSentWarning;
        
        public bool hasSpawned;
        
        /// <summary>
        /// One-shot request to start spawning on the next update regardless of the spawn timer.
        /// onUpdate clears it.
        /// </summary>
        public bool forceSend;
        
        public bool sentEarly;
        
        public global::model.component.physics.PhysicsRefSet spawnedDrones;
        
        public global::model.component.physics.PhysicsRefSet spawnedMutations;
        
        public global::utils.Timer m_warnTimer;
        
        public global::utils.Timer m_spawnTimer;
        
        public global::utils.Timer m_endTimer;
        
        public global::utils.Timer m_mutationTimer;
        
        /// <summary>
        /// Index of the next entry in the mutation arrays. It is reset to 0 when spawning starts
        /// and incremented by doNextMutation.
        /// </summary>
        public int m_mutationCount;
        
        public int m_totalWeight;
        
        /// <summary>
        /// Private copy made by setSpawnLocation. When null, spawns centre on the entity's
        /// position.
        /// </summary>
        public global::math.Vec2D m_spawnLocation;
        
        public string m_spawnLocationID;
        
        public double m_timeSinceStartedSpawning;
        
        /// <summary>
        /// Drones queued so far, across rate spawning and spawnNumber_. The limit, remaining count
        /// and round-robin template choice all derive from it.
        /// </summary>
        public int m_numSpawned;
        
        /// <summary>
        /// Baseline for getNumSpawnedSinceLastCheck, moved to m_numSpawned on each call.
        /// </summary>
        public int m_numSpawnedAtLastCheck;
        
        /// <summary>
        /// Params applied to every spawned drone, rebuilt by updateHordeParams from hordeItem and
        /// unitLevel.
        /// </summary>
        public global::haxe.ds.StringMap m_hordeParams;
        
        public int m_hordeSizeLimit;
        
        /// <summary>
        /// Guards the one-time WaveDeadEvent.
        /// </summary>
        public bool m_sentZombiesDeadEvent;
        
        /// <summary>
        /// Set by activate. It switches the started event off and the daily-quest progress on.
        /// </summary>
        public bool m_isFromHordeSpawnerSkill;
        
        /// <summary>
        /// Entity id whose UnitAdvancementComponent supplies the drone params. It also serves as
        /// the single mutation-type key when no mutations are configured.
        /// </summary>
        public string hordeItem;
        
        /// <summary>
        /// Drones per second. It is multiplied by elapsed seconds and floored in updateSpawn, so 0
        /// spawns nothing by rate.
        /// </summary>
        public int zombiesPerSecond;
        
        /// <summary>
        /// Seconds from activation until spawning starts.
        /// </summary>
        public double spawnTime;
        
        public int waveNumber;
        
        /// <summary>
        /// Seconds from activation until spawning is forced to end. A negative value disables the
        /// end timer.
        /// </summary>
        public double endTime;
        
        /// <summary>
        /// Live cap on m_numSpawned. -1 means unlimited, and increaseHordeLimit moves it within
        /// m_hordeSizeLimit.
        /// </summary>
        public int hordeLimit;
        
        public int unitLevel;
        
        /// <summary>
        /// Seconds from activation until the warning event. -1 disables the warn timer.
        /// </summary>
        public double warnTime;
        
        public bool warnIntro;
        
        /// <summary>
        /// Entity ids to mutate into, used in order by doNextMutation. At most 3 distinct ids pass
        /// validate.
        /// </summary>
        public global::haxe.root.Array<object> mutationTypes;
        
        /// <summary>
        /// Cumulative seconds from spawn start for each mutation. It must be present exactly when
        /// mutationTypes is, with the same length.
        /// </summary>
        public global::haxe.root.Array<double> mutationTimes;
        
        /// <summary>
        /// When true, spawn batches and limit changes post HordeSpawnUnitEvent.
        /// </summary>
        public bool sendUnitSpawnedEvents;
        
        /// <summary>
        /// Optional per-mutation levels, parallel to mutationTypes.
        /// </summary>
        public global::haxe.root.Array<int> mutationLevels;
        
        /// <summary>
        /// Optional per-mutation perk lists, parallel to mutationTypes.
        /// </summary>
        public global::haxe.root.Array<object> mutationPerks;
        
        /// <summary>
        /// Set by initializeSiblingReferences. Its space field is the game map, RNG source and
        /// entity factory used while spawning.
        /// </summary>
        public global::model.component.position.IPositionComponent m_position;
    }
}
