/*
 * Tracks and awards mission score for a human-side mission, splitting a victory-point budget
 * across objective health, unharmed objectives, special-enemy kills, surviving placed units and
 * time tiers. onMissionStart records each building's starting hitpoints and counts objectives and
 * special enemy units, then calculatePointValues turns the configured percentages into point
 * amounts and per-category maximums in m_scores. During play, onMissionPlacedUnit records placed
 * units and onMissionHitpointsEvent scores special-enemy kills. onMissionEnd awards the remaining
 * categories. Every award goes through addScoreEvent, which clamps via addScore and appends a
 * MissionScoringEvent to the owning entity's event list. The map reference comes from
 * initializeSiblingReferences, so that must run before the mission hooks.
 */
namespace model.component.mission {

/// <summary>
/// A model component that needs a GameMapComponent sibling. It exposes its fields to the haxe
/// dynamic runtime through the __hx_* overrides near the end of the class.
/// </summary>
public class HumanMissionScoringComponent : ModelComponent, global::haxe.lang.IHxObject, IMissionScoringComponent
{
    public static object __meta__;
    /// <summary>
    /// Static setup runs once, before any instance is used. It builds the __meta__ tree and the
    /// collision-group name arrays used to query spawners and to classify killed enemies.
    /// </summary>
    static HumanMissionScoringComponent()
    {
        // Each record below is a DynamicObject keyed by integer field hashes, holding a type name
        // or a list of string tags. Records 1 to 9 are then nested under a single top-level
        // __meta__ record.
        var temp1 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object [] {"Result"}, new int[0], new double[0]);
        var temp2 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object [] {"HumanMissionScoringComponentHeader"}, new int[0], new double[0]);
        var temp3 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object [] {"HumanMissionScoringComponent"}, new int[0], new double[0]);
        var temp4 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object [] {"HitpointsEvent"}, new int[0], new double[0]);
        var temp5 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object [] {"ModelEntityEvent"}, new int[0], new double[0]);
        var temp6 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object [] {"UnitComponent"}, new int[0], new double[0]);
        var temp7 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object [] {"IMissionScoringComponent", new global::haxe.root.Array<object>(new object [] { "const","serialized" })}, new int[0], new double[0]);
        var temp8 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object [] {"IModelComponent", new global::haxe.root.Array<object>(new object [] { "const","serialized" })}, new int[0], new double[0]);
        var temp9 = new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object [] {new global::haxe.root.Array<object>(new object [] { "Description" })}, new int[0], new double[0]);
        var temp10 = new global::haxe.lang.DynamicObject(new int[]{5442204, 38995982, 551398653, 689478339, 871488863, 1079519590, 1235184972, 2059017792, 2142355056}, new object [] {temp9, temp4, temp5, temp8, temp3, temp7, temp1, temp2, temp6}, new int[0], new double[0]);
        __meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object [] {temp10}, new int[0], new double[0]);
        // Each array lists collision-group names that an object must belong to all at once.
        // objectsInAllCollisionGroups and PhysicsCollisionBits.getMask both take the whole list.
        global::model.component.mission.HumanMissionScoringComponent.ZOMBIE_SPAWNER_COLLISION_GROUPS = new global::haxe.root.Array<object>(new object[]{"spawner", "zombie"});
        global::model.component.mission.HumanMissionScoringComponent.ZOMBIE_SPECIAL_UNIT_COLLISION_GROUPS = new global::haxe.root.Array<object>(new object[]{"special", "zombie", "mob"});
        global::model.component.mission.HumanMissionScoringComponent.ZOMBIE_DRONE_COLLISION_GROUPS = new global::haxe.root.Array<object>(new object[]{"drone", "zombie", "mob"});
        global::model.component.mission.HumanMissionScoringComponent.HUMAN_UNIT_COLLISION_GROUPS = new global::haxe.root.Array<object>(new object[]{"human", "mob"});
    }
    /// <summary>
    /// This constructor skips all field initialisation. __hx_createEmpty uses it, so every field is
    /// left at its CLR default until it is set dynamically.
    /// </summary>
    public HumanMissionScoringComponent (global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
    {
    }
    
    
    /// <summary>
    /// The normal constructor passes EMPTY to the base, then runs the full haxe-style initialiser
    /// below so that base and own fields get their defaults.
    /// </summary>
    public HumanMissionScoringComponent() : base(global::haxe.lang.EmptyObject.EMPTY)
    {
        global::model.component.mission.HumanMissionScoringComponent.__hx_ctor_model_component_mission_HumanMissionScoringComponent(this);
    }
    
    
    /// <summary>
    /// friendlyUnitCap defaults to 5, which is the divisor for the surviving-units penalty.
    /// minimumVictoryPointsRequired defaults to 0, which keeps getObjectiveReached false. The
    /// collections start empty so that onMissionPlacedUnit and onMissionStart can fill them.
    /// </summary>
    public static void __hx_ctor_model_component_mission_HumanMissionScoringComponent(global::model.component.mission.HumanMissionScoringComponent instance)
    {
        instance.friendlyUnitCap = 5;
        instance.minimumVictoryPointsRequired = 0;
        // The base initialiser runs after the two configurable defaults are set and before the
        // mission state below is reset.
        global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(instance);
        instance.m_scores = new global::model.component.mission.MissionScore();
        instance.m_maxVictoryPoints = 0;
        instance.m_pointsPerUnharmedObjective = 0;
        instance.m_objectiveHealthMaxPoints = 0;
        instance.m_pointsPerEnemyKill = 0;
        instance.m_unitsAliveMaxPoints = 0;
        instance.m_totalObjectives = 0;
        instance.m_wavesSentEarly = new global::utils.StringSet();
        instance.m_initialHitPointsPerObjective = new global::haxe.ds.StringMap<int>();
        instance.m_spawnedUnits = new global::haxe.root.Array<object>(new object[]{});
    }
    
    
    public static int ___deflatable_version()
    {
        return 0;
    }
    
    
    public static object __hx_createEmpty()
    {
        return new global::model.component.mission.HumanMissionScoringComponent(global::haxe.lang.EmptyObject.EMPTY);
    }
    
    
    /// <summary>
    /// The argument array is ignored, and a fully initialised instance is always returned.
    /// </summary>
    public static object __hx_create(global::haxe.root.Array arr)
    {
        return new global::model.component.mission.HumanMissionScoringComponent();
    }
    
    
    /// <summary>
    /// Looks a component up by its exact runtime type. The owner's component type map is used when
    /// it has an entry for the type, and getComponent_ is called otherwise. Callers cast the result
    /// to the requested component type.
    /// </summary>
    private static object findComponent(global::model.entity.ModelEntity owner, global::System.Type type)
    {
        if ( owner.m_componentTypeMap.exists(type) ) {
            return ((global::model.component.ModelComponent) (owner.m_componentTypeMap.@get(type).@value) );
        }
        
        return owner.getComponent_<object>(type);
    }
    
    
    /// <summary>
    /// Declares the GameMapComponent sibling dependency. initializeSiblingReferences later stores
    /// that sibling in map.
    /// </summary>
    public override global::haxe.root.Array<object> getRequirements()
    {
        return new global::haxe.root.Array<object>(new object[]{typeof(global::model.component.gamemap.GameMapComponent)});
    }
    
    
    /// <summary>
    /// If the base awaken returns Result index 0, its message is re-wrapped as an Error and
    /// returned, and the component is not subscribed. Otherwise the component registers itself in
    /// the entity's update subscriptions and reports success.
    /// </summary>
    public override global::model.Result onAwaken()
    {
        global::model.Result awakenResult = base.onAwaken();
        switch (awakenResult.index) {
            case 0:
            {
                string message = global::haxe.lang.Runtime.toString(awakenResult.@params[0]);
                return global::model.Result.Error(message);
            }
            
            
            default:
            {
            }
            break;
            
        }
        
        this.entity.m_updateSubscriptions.push(this);
        return global::model.Nothing.Success;
    }
    
    
    public virtual global::model.component.mission.MissionScore getScores()
    {
        return this.m_scores;
    }
    
    
    public virtual int getMinimumScore()
    {
        return this.minimumVictoryPointsRequired;
    }
    
    
    /// <summary>
    /// This is false whenever minimumVictoryPointsRequired is 0 or less, so a mission with no
    /// threshold never counts as reached. addScoreEvent repeats the same test before and after
    /// adding points.
    /// </summary>
    public bool getObjectiveReached()
    {
        return  ( ( this.minimumVictoryPointsRequired > 0 )  &&  ( ( this.m_scores.total() >= this.minimumVictoryPointsRequired ) )  ) ;
    }
    
    
    /// <summary>
    /// Caps an award at what is left of m_maxVictoryPoints and returns the amount actually added.
    /// For example, with a maximum of 1000, a current total of 950 and an amount of 80, only 50 is
    /// recorded and returned.
    /// </summary>
    public virtual int addScore(int amount, global::model.component.mission.MissionScoreType type)
    {
        int maxScoreRemaining = ( this.m_maxVictoryPoints - this.m_scores.total() );
        int recievedScore = default(int);
        if ( ( maxScoreRemaining < amount ) ) {
            recievedScore = maxScoreRemaining;
        }
        else {
            recievedScore = amount;
        }
        
        this.m_scores.add(recievedScore, type);
        return recievedScore;
    }
    
    
    /// <summary>
    /// Checks that the four category percentages plus every time-tier percentage sum to exactly
    /// 100. It returns an error message when they don't, and null when they do.
    /// </summary>
    public virtual string validate()
    {
        // Example: objective 30, unharmed 20, enemy kill 20 and units alive 10 give 80 here, so
        // the time tiers must add up to 20 (for example [10, 10]).
        int total = ( ( ( this.objectivePercent + this.objectiveUnharmedPercent ) + this.enemyKillPercent ) + this.specialUnitsAlivePercent );
        {
			int index = 0;
			global::haxe.root.Array<int> percents = this.timeTierPercents;
			while (( index < percents.length )) {
				int percent = percents[index];
				index = ( index + 1 );
				total = ( total + percent );
			}
		}
        
        if ( ( total != 100 ) ) {
            return "Total percentages must equal 100";
        }
        
        return default(string);
    }
    
    
    /// <summary>
    /// Must run after initializeSiblingReferences, because it reads map. It stores the
    /// victory-point budget, snapshots the objective buildings and counts special enemy units, and
    /// then it derives every point value through calculatePointValues.
    /// </summary>
    public virtual global::model.Result onMissionStart(int maxVictoryPoints)
    {
        this.m_maxVictoryPoints = maxVictoryPoints;
        // The objective count is reset before counting, so calling this again does not
        // double-count. Starting hitpoints for instance IDs already in the map are overwritten.
        this.m_totalObjectives = 0;
        {
			int index = 0;
			// Each building in the "human_building" group is an objective. Its hitpoints at
			// mission start become the reference value that onMissionEnd compares against.
			global::haxe.root.Array<object> buildings = this.map.objectsInCollisionGroup("human_building");
			while (( index < buildings.length )) {
				global::model.component.physics.PhysicsComponent building = ((global::model.component.physics.PhysicsComponent) (buildings[index]) );
				index = ( index + 1 );
				int hitpoints = 0;
				global::model.component.ai.HitpointsComponent hpc = ((global::model.component.ai.HitpointsComponent) (findComponent(building.entity, typeof(global::model.component.ai.HitpointsComponent))) );
				hitpoints = hpc.hitpoints;
				int maxHitpoints = hitpoints;
				// The snapshot is keyed by entity instanceID. onMissionEnd scores only buildings
				// whose ID was recorded here.
				this.m_initialHitPointsPerObjective.set(building.entity.instanceID, maxHitpoints);
				this.m_totalObjectives = ( this.m_totalObjectives + 1 );
			}
		}
        
        double firstSpawnTime = global::haxe.root.Math.POSITIVE_INFINITY;
        {
			int index = 0;
			global::haxe.root.Array<object> spawners = this.map.objectsInAllCollisionGroups(global::model.component.mission.HumanMissionScoringComponent.ZOMBIE_SPAWNER_COLLISION_GROUPS);
			while (( index < spawners.length )) {
				global::model.component.physics.PhysicsComponent spawnerPhysics = ((global::model.component.physics.PhysicsComponent) (spawners[index]) );
				index = ( index + 1 );
				global::model.component.spawn.HordeSpawnerComponent spawner = ((global::model.component.spawn.HordeSpawnerComponent) (findComponent(spawnerPhysics.entity, typeof(global::model.component.spawn.HordeSpawnerComponent))) );
				if ( ( spawner.spawnTime < firstSpawnTime ) ) {
					firstSpawnTime = spawner.spawnTime;
				}
				
			}
		}
        
        // The special-unit total is the sum of the mutationTypes list lengths across all spawner
        // entities. Spawners whose list is null add nothing.
        this.m_totalEnemySpecialUnits = 0;
        {
			int index = 0;
			global::haxe.root.Array<object> spawners = this.map.objectsInAllCollisionGroups(global::model.component.mission.HumanMissionScoringComponent.ZOMBIE_SPAWNER_COLLISION_GROUPS);
			while (( index < spawners.length )) {
				global::model.component.physics.PhysicsComponent spawnerPhysics = ((global::model.component.physics.PhysicsComponent) (spawners[index]) );
				index = ( index + 1 );
				global::model.component.spawn.HordeSpawnerComponent spawner = ((global::model.component.spawn.HordeSpawnerComponent) (findComponent(spawnerPhysics.entity, typeof(global::model.component.spawn.HordeSpawnerComponent))) );
				if ( ( spawner.mutationTypes != default(global::haxe.root.Array<object>) ) ) {
					this.m_totalEnemySpecialUnits = ( this.m_totalEnemySpecialUnits + spawner.mutationTypes.length );
				}
				
			}
		}
        
        // Point values depend on m_maxVictoryPoints, m_totalObjectives and
        // m_totalEnemySpecialUnits, so they are computed only after all three are set above.
        this.calculatePointValues();
        return global::model.Nothing.Success;
    }
    
    
    /// <summary>
    /// Converts each percentage into points by taking ceil(percent / 100 × m_maxVictoryPoints). It
    /// then sets each category's maximum in m_scores and gives any rounding difference to objective
    /// health, so that the category maximums add up to the budget.
    /// </summary>
    public virtual void calculatePointValues()
    {
        global::model.component.mission.HumanMissionScoringComponent self = this;
        // Example used through this method: a budget of 1000 with objective 30, unharmed 20, enemy
        // kill 20, units alive 10 and tiers [10, 10]. This gives objective health 300 and units
        // alive 100.
        double objectiveHealthPoints = global::System.Math.Ceiling(( ( ( double )(this.objectivePercent) ) / 100.0 ) * ( ( double )(this.m_maxVictoryPoints) ) );
        this.m_objectiveHealthMaxPoints = ((int) (objectiveHealthPoints) );
        double unitsAlivePoints = global::System.Math.Ceiling(( ( ( double )(this.specialUnitsAlivePercent) ) / 100.0 ) * ( ( double )(this.m_maxVictoryPoints) ) );
        this.m_unitsAliveMaxPoints = ((int) (unitsAlivePoints) );
        int allObjectiveScore = default(int);
        double unharmedPoints = global::System.Math.Ceiling(( ( ( double )(this.objectiveUnharmedPercent) ) / 100.0 ) * ( ( double )(self.m_maxVictoryPoints) ) );
        allObjectiveScore = ((int) (unharmedPoints) );
        int potentialObjectiveScore = default(int);
        // The unharmed budget is split evenly per objective and rounded down. In the example, 200
        // shared by 3 objectives gives 66 per objective.
        double pointsPerObjective = global::System.Math.Floor(( ( ( double )(allObjectiveScore) ) / ( ( double )(this.m_totalObjectives) ) ));
        potentialObjectiveScore = ((int) (pointsPerObjective) );
        // Each unharmed objective is always worth at least 1 point, even when the split rounds
        // down to 0.
        if ( ( 1 > potentialObjectiveScore ) ) {
            this.m_pointsPerUnharmedObjective = 1;
        }
        else {
            this.m_pointsPerUnharmedObjective = potentialObjectiveScore;
        }
        
        int allEnemyKillScore = default(int);
        double enemyKillPoints = global::System.Math.Ceiling(( ( ( double )(this.enemyKillPercent) ) / 100.0 ) * ( ( double )(self.m_maxVictoryPoints) ) );
        allEnemyKillScore = ((int) (enemyKillPoints) );
        int potentialEnemyScore = default(int);
        // Same even split per special enemy, with a floor of 1 point. In the example, 200 shared
        // by 7 special units gives 28 per kill.
        double pointsPerEnemy = global::System.Math.Floor(( ( ( double )(allEnemyKillScore) ) / ( ( double )(this.m_totalEnemySpecialUnits) ) ));
        potentialEnemyScore = ((int) (pointsPerEnemy) );
        if ( ( 1 > potentialEnemyScore ) ) {
            this.m_pointsPerEnemyKill = 1;
        }
        else {
            this.m_pointsPerEnemyKill = potentialEnemyScore;
        }
        
        int total = 0;
        // The tier point list is rebuilt on each call. Each index matches the same index in
        // timeTierPercents, and onMissionEnd pairs it with timeTierSeconds. In the example, each
        // tier is worth 100, for a total of 200.
        this.m_timeTierPoints = new global::haxe.root.Array<int>(new int[]{});
        {
			int index = 0;
			int tierCount = this.timeTierPercents.length;
			while (( index < tierCount )) {
				int i = index++;
				double tierPoints = global::System.Math.Ceiling(( ( ( double )(this.timeTierPercents[i]) ) / 100.0 ) * ( ( double )(this.m_maxVictoryPoints) ) );
				this.m_timeTierPoints[i] = ((int) (tierPoints) );
				total = ( total + this.m_timeTierPoints[i] );
			}
		}
        
        // The TIME maximum is the sum of all tier points. The kill maximum is per-kill points
        // times the number of special units, which is 28 × 7 = 196 in the example.
        this.m_scores.setMax(total, global::model.component.mission.MissionScoreType.TIME);
        this.m_scores.setMax(this.m_unitsAliveMaxPoints, global::model.component.mission.MissionScoreType.SPECIAL_UNITS_ALIVE);
        this.m_scores.setMax(( this.m_pointsPerEnemyKill * this.m_totalEnemySpecialUnits ), global::model.component.mission.MissionScoreType.SPECIAL_UNITS_KILLED);
        // Adds the remaining categories to the running total. In the example, 200 + 300 + 66×3 +
        // 196 + 100 = 994.
        total = ( total + this.m_objectiveHealthMaxPoints );
        total = ( total + ( this.m_pointsPerUnharmedObjective * this.m_totalObjectives ) );
        total = ( total + ( this.m_pointsPerEnemyKill * this.m_totalEnemySpecialUnits ) );
        total = ( total + this.m_unitsAliveMaxPoints );
        // The difference between the budget and the rounded total, which can be positive or
        // negative, is absorbed by objective health. In the example it is 6, so objective health
        // becomes 306.
        if ( ( total != this.m_maxVictoryPoints ) ) {
            int rest = ( this.m_maxVictoryPoints - total );
            this.m_objectiveHealthMaxPoints = ( this.m_objectiveHealthMaxPoints + rest );
        }
        
        // The OBJECTIVE maximum combines the unharmed bonus pool and objective health. In the
        // example, 198 + 306 = 504, and the four maximums then sum to 1000.
        this.m_scores.setMax(( ( this.m_pointsPerUnharmedObjective * this.m_totalObjectives ) + this.m_objectiveHealthMaxPoints ), global::model.component.mission.MissionScoreType.OBJECTIVE);
    }
    
    
    /// <summary>
    /// Awards end-of-mission points in a fixed order: objective health and the unharmed bonus for
    /// each building, then the time bonus, then the surviving-units score. The last two are awarded
    /// only when at least one building was found.
    /// </summary>
    public virtual global::model.Result onMissionEnd()
    {
        this.onUpdate(((double) (0) ));
        // objectiveHealthRest is the share of objective-health points not yet awarded. Each
        // building's award is capped by it, so rounding the per-building ceilings up can never
        // push the total past m_objectiveHealthMaxPoints.
        int objectiveHealthRest = this.m_objectiveHealthMaxPoints;
        bool hasObjectives = false;
        {
			int index = 0;
			global::haxe.root.Array<object> buildings = this.map.objectsInCollisionGroup("human_building");
			while (( index < buildings.length )) {
				global::model.component.physics.PhysicsComponent building = ((global::model.component.physics.PhysicsComponent) (buildings[index]) );
				index = ( index + 1 );
				global::haxe.lang.Null<int> hp = this.m_initialHitPointsPerObjective.get(building.entity.instanceID);
				if ( !(hp.hasValue) ) {
					hasObjectives = true;
					continue;
				}
				int hitpoints = 0;
				global::model.component.ai.HitpointsComponent hpc = ((global::model.component.ai.HitpointsComponent) (findComponent(building.entity, typeof(global::model.component.ai.HitpointsComponent))) );
				hitpoints = hpc.hitpoints;
				// The fraction of starting hitpoints left is divided by the objective count, so
				// each building can earn at most an equal share. For example, with 4 objectives
				// and 400 health points, a building at full health earns 100 and a building at
				// half health earns 50.
				double percentHealthLeft = ( ( ( ( double )(hitpoints) ) / ( ( double )(hp.@value) ) ) / this.m_totalObjectives );
				int healthScore = default(int);
				double healthPoints = global::System.Math.Ceiling(percentHealthLeft * this.m_objectiveHealthMaxPoints);
				int hs = ((int) (healthPoints) );
				if ( ( objectiveHealthRest < hs ) ) {
					healthScore = objectiveHealthRest;
				}
				else {
					healthScore = hs;
				}
				
				objectiveHealthRest = ( objectiveHealthRest - healthScore );
				// A building that still has exactly its starting hitpoints also earns
				// m_pointsPerUnharmedObjective on top of its health share. With 50 bonus points,
				// the full-health building above would earn 150.
				if ( global::haxe.lang.Runtime.eq(hitpoints, hp.toDynamic()) ) {
					healthScore = ( healthScore + this.m_pointsPerUnharmedObjective );
				}
				
				// Zero awards are not turned into score events. The ObjectiveSafe reason carries
				// whether the building was unharmed.
				if ( ( healthScore > 0 ) ) {
					this.addScoreEvent(healthScore, global::model.component.mission.MissionScoreType.OBJECTIVE, global::model.component.mission.MissionScoreReason.ObjectiveSafe(building.entity, global::haxe.lang.Runtime.eq(hitpoints, hp.toDynamic())));
				}
				
				hasObjectives = true;
			}
		}
        
        if ( hasObjectives ) {
            // Each tier whose threshold in seconds is at or below the remaining game time adds its
            // points, so tiers add up. For example, thresholds [60, 120] with 100 points each give
            // 100 points when 90 seconds are left, and 200 points when 150 seconds are left.
            double gameTimeLeft = this.map.getGameTimeLeft();
            int timeScore = 0;
            {
				int index = 0;
				int tierCount = this.m_timeTierPoints.length;
				while (( index < tierCount )) {
					int i = index++;
					// Iteration is bounded by m_timeTierPoints.length, so timeTierSeconds needs at
					// least as many entries as timeTierPercents.
					if ( ( gameTimeLeft >= this.timeTierSeconds[i] ) ) {
						timeScore = ( timeScore + this.m_timeTierPoints[i] );
					}
					
				}
			}
            
            if ( ( timeScore > 0 ) ) {
                this.addScoreEvent(timeScore, global::model.component.mission.MissionScoreType.TIME, global::model.component.mission.MissionScoreReason.TimeBonus);
            }
            
            int friendliesAlive = 0;
            {
				int index = 0;
				global::haxe.root.Array<object> spawnedUnits = this.m_spawnedUnits;
				// A placed unit counts as alive if the map still reports an entity with its
				// instance ID.
				while (( index < spawnedUnits.length )) {
					string instanceId = global::haxe.lang.Runtime.toString(spawnedUnits[index]);
					index = ( index + 1 );
					bool isAlive = false;
					global::model.Result lookup = this.map.hasEntityInstanceID(instanceId);
					switch (lookup.index) {
						case 0:
						{
							string message = global::haxe.lang.Runtime.toString(lookup.@params[0]);
							// A failed lookup ends the method right away with that error, so the
							// surviving-units score is not awarded.
							return global::model.Result.Error(message);
						}
						
						
						case 1:
						{
							bool exists = global::haxe.lang.Runtime.toBool(lookup.@params[0]);
							isAlive = exists;
						}
						break;
						
					}
					
					if ( isAlive ) {
						friendliesAlive = ( friendliesAlive + 1 );
					}
					
				}
			}
            
            int deadFriendlies = ( this.m_spawnedUnits.length - friendliesAlive );
            int unitsAliveScore = default(int);
            // Each dead unit costs m_unitsAliveMaxPoints divided by friendlyUnitCap points, and
            // the total is truncated to an int. For example, with 100 points and a cap of 5, two
            // deaths cost 40, which leaves 60.
            int percent = ((int) (( ( ( double )(this.m_unitsAliveMaxPoints) ) / ( ( double )(this.friendlyUnitCap) ) ) * deadFriendlies) );
            int potentialScore = ( this.m_unitsAliveMaxPoints - percent );
            // The score stops at 0 when deaths exceed the cap. For example, six deaths cost 120,
            // and the score is 0 rather than -20.
            if ( ( 0 > potentialScore ) ) {
                unitsAliveScore = 0;
            }
            else {
                unitsAliveScore = potentialScore;
            }
            
            if ( ( unitsAliveScore > 0 ) ) {
                this.addScoreEvent(unitsAliveScore, global::model.component.mission.MissionScoreType.SPECIAL_UNITS_ALIVE, global::model.component.mission.MissionScoreReason.UnitStillAlive(this.entity));
            }
            
        }
        
        return global::model.Nothing.Success;
    }
    
    
    /// <summary>
    /// Records the instance ID of each placed world unit. onMissionEnd later checks these IDs to
    /// count survivors.
    /// </summary>
    public virtual global::model.Result onMissionPlacedUnit(global::model.component.unit.UnitComponent unit, global::model.entity.ModelEntity worldUnit)
    {
        this.m_spawnedUnits.push(worldUnit.instanceID);
        return global::model.Nothing.Success;
    }
    
    
    /// <summary>
    /// Reacts only to a hit that does damage and leaves the target at 0 health, and only when the
    /// source entity is Awake and has a physics component. Special units are scored and raise two
    /// daily-quest progress events, while drones raise only a drone quest event.
    /// </summary>
    public virtual global::model.Result onMissionHitpointsEvent(global::model.entity.ModelEntity source, global::model.component.ai.HitpointsEvent @event)
    {
        global::model.component.physics.PhysicsComponent worldEntityPhysicsComponent = default(global::model.component.physics.PhysicsComponent);
        if ( ( ( source != default(global::model.entity.ModelEntity) )  &&  ( ( source.state == global::model.entity.EntityState.Awake ) )  ) ) {
            worldEntityPhysicsComponent = ((global::model.component.physics.PhysicsComponent) (findComponent(source, typeof(global::model.component.physics.PhysicsComponent))) );
        }
        else {
            worldEntityPhysicsComponent = default(global::model.component.physics.PhysicsComponent);
        }
        
        if ( ( ( @event.damageDelta > 0 )  &&  ( ( @event.healthValue == 0 )  &&  ( worldEntityPhysicsComponent != default(global::model.component.physics.PhysicsComponent) ) )  ) ) {
            bool isSpecialUnit = false;
            long specialMask = global::model.component.physics.PhysicsCollisionBits.getMask(global::model.component.mission.HumanMissionScoringComponent.ZOMBIE_SPECIAL_UNIT_COLLISION_GROUPS);
            // The masked test requires the body to be in every group of the special-unit list
            // ("special", "zombie", "mob"), not just one of them.
            isSpecialUnit = ( ( ( worldEntityPhysicsComponent.body.collisionGroup & specialMask )  ==  specialMask ) );
            if ( isSpecialUnit ) {
                this.addScoreEvent(this.m_pointsPerEnemyKill, global::model.component.mission.MissionScoreType.SPECIAL_UNITS_KILLED, global::model.component.mission.MissionScoreReason.EnemyKilled(source));
                {
                    global::model.entity.ModelEntity target = this.entity;
                    // Appends to the owning entity's singly linked event queue. The event is
                    // stamped with the current updateStamp and becomes both head and tail when the
                    // queue is empty.
                    global::model.component.dailyquest.DailyQuestProgressEvent @event1 = new global::model.component.dailyquest.DailyQuestProgressEvent(global::model.component.dailyquest.DailyQuestType.KillAnyUnit, 1);
                    @event1.stamp = target.updateStamp;
                    @event1.next = default(global::model.entity.ModelEntityEvent);
                    if ( ( target.m_eventsTail == default(global::model.entity.ModelEntityEvent) ) ) {
                        target.m_eventsHead = target.m_eventsTail = @event1;
                    }
                    else {
                        target.m_eventsTail.next = @event1;
                        target.m_eventsTail = @event1;
                    }
                    
                }
                
                // The killed unit's template ID is read dynamically from the source's userData. It
                // is converted to a string and passed to the per-template KillUnit quest.
                string unitTemplateId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(source.userData, "unitTemplateID", 19449401, true));
                {
                    global::model.entity.ModelEntity target = this.entity;
                    global::model.component.dailyquest.DailyQuestProgressEvent @event1 = new global::model.component.dailyquest.DailyQuestProgressEvent(global::model.component.dailyquest.DailyQuestType.KillUnit(new global::haxe.root.Array<object>(new object[]{unitTemplateId})), 1);
                    @event1.stamp = target.updateStamp;
                    @event1.next = default(global::model.entity.ModelEntityEvent);
                    if ( ( target.m_eventsTail == default(global::model.entity.ModelEntityEvent) ) ) {
                        target.m_eventsHead = target.m_eventsTail = @event1;
                    }
                    else {
                        target.m_eventsTail.next = @event1;
                        target.m_eventsTail = @event1;
                    }
                    
                }
                
            }
            else {
                // The drone test runs only when the unit is not a special unit, so an entity
                // matching both masks counts as a special kill only.
                bool isDrone = false;
                long droneMask = global::model.component.physics.PhysicsCollisionBits.getMask(global::model.component.mission.HumanMissionScoringComponent.ZOMBIE_DRONE_COLLISION_GROUPS);
                isDrone = ( ( ( worldEntityPhysicsComponent.body.collisionGroup & droneMask )  ==  droneMask ) );
                if ( isDrone ) {
                    {
                        global::model.entity.ModelEntity target = this.entity;
                        global::model.component.dailyquest.DailyQuestProgressEvent @event1 = new global::model.component.dailyquest.DailyQuestProgressEvent(global::model.component.dailyquest.DailyQuestType.KillDrone, 1);
                        @event1.stamp = target.updateStamp;
                        @event1.next = default(global::model.entity.ModelEntityEvent);
                        if ( ( target.m_eventsTail == default(global::model.entity.ModelEntityEvent) ) ) {
                            target.m_eventsHead = target.m_eventsTail = @event1;
                        }
                        else {
                            target.m_eventsTail.next = @event1;
                            target.m_eventsTail = @event1;
                        }
                        
                    }
                    
                }
                
            }
            
        }
        
        return global::model.Nothing.Success;
    }
    
    
    /// <summary>
    /// The single path for awarding points. It records the clamped amount from addScore and appends
    /// a MissionScoringEvent carrying the points actually awarded and the reason.
    /// </summary>
    public virtual void addScoreEvent(int points, global::model.component.mission.MissionScoreType type, global::model.component.mission.MissionScoreReason reason)
    {
        bool hadObjective = ( ( ( this.minimumVictoryPointsRequired > 0 )  &&  ( ( this.m_scores.total() >= this.minimumVictoryPointsRequired ) )  )  );
        int score = this.addScore(points, type);
        bool hasObjective = ( ( ( this.minimumVictoryPointsRequired > 0 )  &&  ( ( this.m_scores.total() >= this.minimumVictoryPointsRequired ) )  )  );
        {
            global::model.entity.ModelEntity target = this.entity;
            // The third argument is true only for the award that first lifts the total to
            // minimumVictoryPointsRequired or above. Earlier and later awards pass false.
            global::model.entity.ModelEntityEvent @event1 = new global::model.component.mission.MissionScoringEvent(score, reason, ( ( !( hadObjective )  )  && hasObjective ));
            @event1.stamp = target.updateStamp;
            @event1.next = default(global::model.entity.ModelEntityEvent);
            if ( ( target.m_eventsTail == default(global::model.entity.ModelEntityEvent) ) ) {
                target.m_eventsHead = target.m_eventsTail = @event1;
            }
            else {
                target.m_eventsTail.next = @event1;
                target.m_eventsTail = @event1;
            }
            
        }
        
    }
    
    
    public override void initializeSiblingReferences()
    {
        base.initializeSiblingReferences();
        // map is resolved here from the same entity. onMissionStart and onMissionEnd dereference
        // it, so they depend on this having run.
        this.map = ((global::model.component.gamemap.GameMapComponent) (findComponent(this.entity, typeof(global::model.component.gamemap.GameMapComponent))) );
    }
    
    
    public override void releaseSiblingReferences()
    {
        base.releaseSiblingReferences();
        // Clears the map reference so that it does not outlive the sibling. A mission hook called
        // after this point would have no map.
        this.map = default(global::model.component.gamemap.GameMapComponent);
    }
    
    
    /// <summary>
    /// Numeric dynamic setter. It selects the field by the field-name hash it is given and casts
    /// the double to int, which truncates any fraction. Unknown hashes go to the base class.
    /// </summary>
    public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
    {
        switch (hash) {
            case 1070413644:
            {
                this.m_totalEnemySpecialUnits = ((int) (value) );
                return value;
            }
            
            
            case 1313043884:
            {
                this.m_totalObjectives = ((int) (value) );
                return value;
            }
            
            
            case 524876823:
            {
                this.m_unitsAliveMaxPoints = ((int) (value) );
                return value;
            }
            
            
            case 1555991550:
            {
                this.m_pointsPerEnemyKill = ((int) (value) );
                return value;
            }
            
            
            case 1102925444:
            {
                this.m_objectiveHealthMaxPoints = ((int) (value) );
                return value;
            }
            
            
            case 759246693:
            {
                this.m_pointsPerUnharmedObjective = ((int) (value) );
                return value;
            }
            
            
            case 295349667:
            {
                this.m_maxVictoryPoints = ((int) (value) );
                return value;
            }
            
            
            case 689478339:
            {
                this.friendlyUnitCap = ((int) (value) );
                return value;
            }
            
            
            case 1079519590:
            {
                this.minimumVictoryPointsRequired = ((int) (value) );
                return value;
            }
            
            
            case 38995982:
            {
                this.specialUnitsAlivePercent = ((int) (value) );
                return value;
            }
            
            
            case 871488863:
            {
                this.enemyKillPercent = ((int) (value) );
                return value;
            }
            
            
            case 2059017792:
            {
                this.objectiveUnharmedPercent = ((int) (value) );
                return value;
            }
            
            
            case 1235184972:
            {
                this.objectivePercent = ((int) (value) );
                return value;
            }
            
            
            default:
            {
                return base.__hx_setField_f(@field, hash, value, handleProperties);
            }
            
        }
        
    }
    
    
    /// <summary>
    /// Dynamic setter for any field, selected by field-name hash. Int fields go through
    /// Runtime.toInt, and array and map fields are cast to their typed forms. Unknown hashes go to
    /// the base class.
    /// </summary>
    public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
    {
        switch (hash) {
            case 1281444359:
            {
                this.m_spawnedUnits = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
                return value;
            }
            
            
            case 1534947072:
            {
                this.m_initialHitPointsPerObjective = ((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (value) ))) );
                return value;
            }
            
            
            case 1018779395:
            {
                this.m_wavesSentEarly = ((global::utils.StringSet) (value) );
                return value;
            }
            
            
            case 240983475:
            {
                this.m_scores = ((global::model.component.mission.MissionScore) (value) );
                return value;
            }
            
            
            case 1070413644:
            {
                this.m_totalEnemySpecialUnits = global::haxe.lang.Runtime.toInt(value);
                return value;
            }
            
            
            case 1313043884:
            {
                this.m_totalObjectives = global::haxe.lang.Runtime.toInt(value);
                return value;
            }
            
            
            case 541908516:
            {
                this.m_timeTierPoints = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (value) ))) );
                return value;
            }
            
            
            case 524876823:
            {
                this.m_unitsAliveMaxPoints = global::haxe.lang.Runtime.toInt(value);
                return value;
            }
            
            
            case 1555991550:
            {
                this.m_pointsPerEnemyKill = global::haxe.lang.Runtime.toInt(value);
                return value;
            }
            
            
            case 1102925444:
            {
                this.m_objectiveHealthMaxPoints = global::haxe.lang.Runtime.toInt(value);
                return value;
            }
            
            
            case 759246693:
            {
                this.m_pointsPerUnharmedObjective = global::haxe.lang.Runtime.toInt(value);
                return value;
            }
            
            
            case 295349667:
            {
                this.m_maxVictoryPoints = global::haxe.lang.Runtime.toInt(value);
                return value;
            }
            
            
            case 5442204:
            {
                this.map = ((global::model.component.gamemap.GameMapComponent) (value) );
                return value;
            }
            
            
            case 689478339:
            {
                this.friendlyUnitCap = global::haxe.lang.Runtime.toInt(value);
                return value;
            }
            
            
            case 1079519590:
            {
                this.minimumVictoryPointsRequired = global::haxe.lang.Runtime.toInt(value);
                return value;
            }
            
            
            case 2142355056:
            {
                this.timeTierSeconds = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (value) ))) );
                return value;
            }
            
            
            case 551398653:
            {
                this.timeTierPercents = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (value) ))) );
                return value;
            }
            
            
            case 38995982:
            {
                this.specialUnitsAlivePercent = global::haxe.lang.Runtime.toInt(value);
                return value;
            }
            
            
            case 871488863:
            {
                this.enemyKillPercent = global::haxe.lang.Runtime.toInt(value);
                return value;
            }
            
            
            case 2059017792:
            {
                this.objectiveUnharmedPercent = global::haxe.lang.Runtime.toInt(value);
                return value;
            }
            
            
            case 1235184972:
            {
                this.objectivePercent = global::haxe.lang.Runtime.toInt(value);
                return value;
            }
            
            
            default:
            {
                return base.__hx_setField(@field, hash, value, handleProperties);
            }
            
        }
        
    }
    
    
    /// <summary>
    /// Dynamic getter. A method name returns a Closure bound to this instance, and a field name
    /// returns the field's current value. Unknown hashes go to the base class.
    /// </summary>
    public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        switch (hash) {
            case 310402083:
            {
                return new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083);
            }
            
            
            case 1910394:
            {
                return new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394);
            }
            
            
            case 461685993:
            {
                return new global::haxe.lang.Closure(this, "addScoreEvent", 461685993);
            }
            
            
            case 1555397969:
            {
                return new global::haxe.lang.Closure(this, "onMissionHitpointsEvent", 1555397969);
            }
            
            
            case 281483822:
            {
                return new global::haxe.lang.Closure(this, "onMissionPlacedUnit", 281483822);
            }
            
            
            case 1252513006:
            {
                return new global::haxe.lang.Closure(this, "onMissionEnd", 1252513006);
            }
            
            
            case 912988300:
            {
                return new global::haxe.lang.Closure(this, "calculatePointValues", 912988300);
            }
            
            
            case 931852341:
            {
                return new global::haxe.lang.Closure(this, "onMissionStart", 931852341);
            }
            
            
            case 82038934:
            {
                return new global::haxe.lang.Closure(this, "validate", 82038934);
            }
            
            
            case 1916180849:
            {
                return new global::haxe.lang.Closure(this, "addScore", 1916180849);
            }
            
            
            case 220407247:
            {
                return new global::haxe.lang.Closure(this, "getObjectiveReached", 220407247);
            }
            
            
            case 509651034:
            {
                return new global::haxe.lang.Closure(this, "getMinimumScore", 509651034);
            }
            
            
            case 1103232535:
            {
                return new global::haxe.lang.Closure(this, "getScores", 1103232535);
            }
            
            
            case 1835612744:
            {
                return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
            }
            
            
            case 1831609670:
            {
                return new global::haxe.lang.Closure(this, "getRequirements", 1831609670);
            }
            
            
            case 1281444359:
            {
                return this.m_spawnedUnits;
            }
            
            
            case 1534947072:
            {
                return this.m_initialHitPointsPerObjective;
            }
            
            
            case 1018779395:
            {
                return this.m_wavesSentEarly;
            }
            
            
            case 240983475:
            {
                return this.m_scores;
            }
            
            
            case 1070413644:
            {
                return this.m_totalEnemySpecialUnits;
            }
            
            
            case 1313043884:
            {
                return this.m_totalObjectives;
            }
            
            
            case 541908516:
            {
                return this.m_timeTierPoints;
            }
            
            
            case 524876823:
            {
                return this.m_unitsAliveMaxPoints;
            }
            
            
            case 1555991550:
            {
                return this.m_pointsPerEnemyKill;
            }
            
            
            case 1102925444:
            {
                return this.m_objectiveHealthMaxPoints;
            }
            
            
            case 759246693:
            {
                return this.m_pointsPerUnharmedObjective;
            }
            
            
            case 295349667:
            {
                return this.m_maxVictoryPoints;
            }
            
            
            case 5442204:
            {
                return this.map;
            }
            
            
            case 689478339:
            {
                return this.friendlyUnitCap;
            }
            
            
            case 1079519590:
            {
                return this.minimumVictoryPointsRequired;
            }
            
            
            case 2142355056:
            {
                return this.timeTierSeconds;
            }
            
            
            case 551398653:
            {
                return this.timeTierPercents;
            }
            
            
            case 38995982:
            {
                return this.specialUnitsAlivePercent;
            }
            
            
            case 871488863:
            {
                return this.enemyKillPercent;
            }
            
            
            case 2059017792:
            {
                return this.objectiveUnharmedPercent;
            }
            
            
            case 1235184972:
            {
                return this.objectivePercent;
            }
            
            
            default:
            {
                return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
            }
            
        }
        
    }
    
    
    /// <summary>
    /// Numeric dynamic getter, covering only the int fields, each returned as a double. Unknown
    /// hashes go to the base class.
    /// </summary>
    public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
    {
        switch (hash) {
            case 1070413644:
            {
                return this.m_totalEnemySpecialUnits;
            }
            
            
            case 1313043884:
            {
                return this.m_totalObjectives;
            }
            
            
            case 524876823:
            {
                return this.m_unitsAliveMaxPoints;
            }
            
            
            case 1555991550:
            {
                return this.m_pointsPerEnemyKill;
            }
            
            
            case 1102925444:
            {
                return this.m_objectiveHealthMaxPoints;
            }
            
            
            case 759246693:
            {
                return this.m_pointsPerUnharmedObjective;
            }
            
            
            case 295349667:
            {
                return this.m_maxVictoryPoints;
            }
            
            
            case 689478339:
            {
                return ((double) (this.friendlyUnitCap) );
            }
            
            
            case 1079519590:
            {
                return ((double) (this.minimumVictoryPointsRequired) );
            }
            
            
            case 38995982:
            {
                return ((double) (this.specialUnitsAlivePercent) );
            }
            
            
            case 871488863:
            {
                return ((double) (this.enemyKillPercent) );
            }
            
            
            case 2059017792:
            {
                return ((double) (this.objectiveUnharmedPercent) );
            }
            
            
            case 1235184972:
            {
                return ((double) (this.objectivePercent) );
            }
            
            
            default:
            {
                return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
            }
            
        }
        
    }
    
    
    /// <summary>
    /// Dynamic method call, with arguments unpacked from dynargs by position. The four overridden
    /// base methods are routed through slowCallField. The void methods break out of the switch and
    /// return null.
    /// </summary>
    public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
    {
        switch (hash) {
            case 1910394:
            case 310402083:
            case 1831609670:
            case 1835612744:
            {
                return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
            }
            
            
            case 461685993:
            {
                // The score type is passed dynamically as a boxed int and cast back to
                // MissionScoreType.
                this.addScoreEvent(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::model.component.mission.MissionScoreType) ((int) (dynargs[1]) ) ), ((global::model.component.mission.MissionScoreReason) (dynargs[2]) ));
                break;
            }
            
            
            case 1555397969:
            {
                return this.onMissionHitpointsEvent(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.component.ai.HitpointsEvent) (dynargs[1]) ));
            }
            
            
            case 281483822:
            {
                return this.onMissionPlacedUnit(((global::model.component.unit.UnitComponent) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ));
            }
            
            
            case 1252513006:
            {
                return this.onMissionEnd();
            }
            
            
            case 912988300:
            {
                this.calculatePointValues();
                break;
            }
            
            
            case 931852341:
            {
                return this.onMissionStart(global::haxe.lang.Runtime.toInt(dynargs[0]));
            }
            
            
            case 82038934:
            {
                return this.validate();
            }
            
            
            case 1916180849:
            {
                return this.addScore(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::model.component.mission.MissionScoreType) ((int) (dynargs[1]) ) ));
            }
            
            
            case 220407247:
            {
                return this.getObjectiveReached();
            }
            
            
            case 509651034:
            {
                return this.getMinimumScore();
            }
            
            
            case 1103232535:
            {
                return this.getScores();
            }
            
            
            default:
            {
                return base.__hx_invokeField(@field, hash, dynargs);
            }
            
        }
        
        return default(object);
    }
    
    
    /// <summary>
    /// Adds this class's instance field names to the list and then asks the base class to add its
    /// own.
    /// </summary>
    public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
    {
        baseArr.push("m_spawnedUnits");
        baseArr.push("m_initialHitPointsPerObjective");
        baseArr.push("m_wavesSentEarly");
        baseArr.push("m_scores");
        baseArr.push("m_totalEnemySpecialUnits");
        baseArr.push("m_totalObjectives");
        baseArr.push("m_timeTierPoints");
        baseArr.push("m_unitsAliveMaxPoints");
        baseArr.push("m_pointsPerEnemyKill");
        baseArr.push("m_objectiveHealthMaxPoints");
        baseArr.push("m_pointsPerUnharmedObjective");
        baseArr.push("m_maxVictoryPoints");
        baseArr.push("map");
        baseArr.push("friendlyUnitCap");
        baseArr.push("minimumVictoryPointsRequired");
        baseArr.push("timeTierSeconds");
        baseArr.push("timeTierPercents");
        baseArr.push("specialUnitsAlivePercent");
        baseArr.push("enemyKillPercent");
        baseArr.push("objectiveUnharmedPercent");
        baseArr.push("objectivePercent");
        base.__hx_getFields(baseArr);
    }
    
    
    public static global::haxe.root.Array<object> ZOMBIE_SPAWNER_COLLISION_GROUPS;
    public static global::haxe.root.Array<object> ZOMBIE_SPECIAL_UNIT_COLLISION_GROUPS;
    public static global::haxe.root.Array<object> ZOMBIE_DRONE_COLLISION_GROUPS;
    public static global::haxe.root.Array<object> HUMAN_UNIT_COLLISION_GROUPS;
    /// <summary>
    /// Percentage of the victory-point budget given to objective health. validate requires this and
    /// the other category and tier percentages to sum to 100.
    /// </summary>
    public int objectivePercent;
    public int objectiveUnharmedPercent;
    public int enemyKillPercent;
    public int specialUnitsAlivePercent;
    /// <summary>
    /// Each index is one time tier, paired with the threshold in seconds at the same index in
    /// timeTierSeconds.
    /// </summary>
    public global::haxe.root.Array<int> timeTierPercents;
    public global::haxe.root.Array<int> timeTierSeconds;
    /// <summary>
    /// Score needed for the mission objective. Zero or less disables the threshold check in
    /// getObjectiveReached and addScoreEvent.
    /// </summary>
    public int minimumVictoryPointsRequired;
    /// <summary>
    /// Number of unit deaths that uses up the whole surviving-units score. Also used as a divisor
    /// in onMissionEnd.
    /// </summary>
    public int friendlyUnitCap;
    public global::model.component.gamemap.GameMapComponent map;
    /// <summary>
    /// Budget set by onMissionStart. addScore never lets a non-negative award take the total past
    /// it.
    /// </summary>
    public int m_maxVictoryPoints;
    public int m_pointsPerUnharmedObjective;
    public int m_objectiveHealthMaxPoints;
    public int m_pointsPerEnemyKill;
    public int m_unitsAliveMaxPoints;
    /// <summary>
    /// Tier points derived by calculatePointValues. They are null until that method has run.
    /// </summary>
    public global::haxe.root.Array<int> m_timeTierPoints;
    public int m_totalObjectives;
    public int m_totalEnemySpecialUnits;
    /// <summary>
    /// Running score for each MissionScoreType, together with each type's maximum set by
    /// calculatePointValues.
    /// </summary>
    public global::model.component.mission.MissionScore m_scores;
    public global::utils.StringSet m_wavesSentEarly;
    /// <summary>
    /// Starting hitpoints for each objective, keyed by building instanceID, captured in
    /// onMissionStart.
    /// </summary>
    public global::haxe.ds.StringMap<int> m_initialHitPointsPerObjective;
    /// <summary>
    /// Instance IDs of units placed during the mission, in placement order.
    /// </summary>
    public global::haxe.root.Array<object> m_spawnedUnits;
}

}
