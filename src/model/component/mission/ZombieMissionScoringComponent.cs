/*
 * Scores a mission by splitting a maximum victory-point budget across five sources: enemy kills,
 * damage to "human_building" objectives, destruction of those objectives, surviving non-suicidal
 * mob units, and time-left tiers. onMissionStart reads the GameMapComponent that
 * initializeSiblingReferences stored in map, and records the objectives and enemies it finds
 * there. calculatePointValues then turns the configured percentages into per-event point values
 * and per-type caps in m_scores. During play, onMissionPlacedUnit collects placed units and
 * onMissionHitpointsEvent awards points as objectives and enemies lose health. onMissionEnd adds
 * the time and survival bonuses only when no objective and no enemy remains, and every award goes
 * through addScoreEvent, which clamps it to the budget left and queues a MissionScoringEvent on
 * the owning entity.
 */
namespace model.component.mission {
	using System;

	/// <summary>
	/// Implements IMissionScoringComponent and also exposes its fields and methods by hashed name
	/// through the haxe.lang.IHxObject overrides at the bottom of the class.
	/// </summary>
	public class ZombieMissionScoringComponent : global::model.component.ModelComponent , haxe.lang.IHxObject, global::model.component.mission.IMissionScoringComponent {
		
		/// <summary>
		/// Reflection metadata built once in the static constructor, with one entry per
		/// configurable field grouped under a single fields object.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// The two collision groups an enemy must belong to at the same time; onMissionStart uses
		/// them to enumerate enemies and onMissionHitpointsEvent builds a bit mask from them.
		/// </summary>
		public static global::haxe.root.Array<object> HUMAN_MOB_COLLISION_GROUPS;
		
		/// <summary>
		/// Bare constructor that skips all field setup; __hx_createEmpty uses it, so the
		/// collections and m_scores stay null until they are assigned through __hx_setField.
		/// </summary>
		public ZombieMissionScoringComponent(haxe.lang.EmptyObject empty) 
			: base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Normal constructor; it hands all initial values to the static __hx_ctor method below.
		/// </summary>
		public ZombieMissionScoringComponent() 
			: base(haxe.lang.EmptyObject.EMPTY) {
			global::model.component.mission.ZombieMissionScoringComponent.__hx_ctor_model_component_mission_ZombieMissionScoringComponent(this);
		}
		
		
		/// <summary>
		/// Sets the configurable defaults, runs the base component setup, then gives each piece of
		/// run-time state an empty or zero start, including a fresh MissionScore.
		/// </summary>
		public static void __hx_ctor_model_component_mission_ZombieMissionScoringComponent(global::model.component.mission.ZombieMissionScoringComponent self){
			// A cap of 5 means each dead tracked unit costs a fifth of the survival bonus in
			// onMissionEnd.
			self.friendlyUnitCap = 5;
			// With a minimum of 0, getObjectiveReached returns false and addScoreEvent reports no
			// victory until a positive minimum is set.
			self.minimumVictoryPointsRequired = 0;
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(self);
			self.m_spawnedUnits = new global::haxe.root.Array<object>(new object[]{});
			self.m_remainingEnemies = new global::haxe.root.Array<object>(new object[]{});
			self.m_remainingObjectives = new global::haxe.ds.StringMap<int>();
			self.m_totalEnemySpecialUnits = 0;
			self.m_totalObjectives = 0;
			self.m_totalObjectiveHitpoints = 0;
			self.m_remainingObjectiveHitpoints = 0;
			self.m_unitsAliveMaxPoints = 0;
			self.m_maxVictoryPoints = 0;
			self.m_scores = new global::model.component.mission.MissionScore();
		}
		
		
		/// <summary>
		/// Builds __meta__ as nested dynamic objects, where each field entry holds null value
		/// slots, and creates the human/mob group pair.
		/// </summary>
		static ZombieMissionScoringComponent() {
			object fieldsMeta = default(object);
			object enemyKillMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{})) );
			object objectiveHarmedMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{})) );
			object objectiveDestroyedMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{})) );
			object specialUnitsAliveMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{})) );
			object timeTierPercentsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{})) );
			object timeTierSecondsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{})) );
			object minimumVictoryPointsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{})) );
			object friendlyUnitCapMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{})) );
			object mapMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[]{}, new double[]{})) );
			fieldsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{5442204, 38995982, 551398653, 689478339, 871488863, 1079519590, 1194264697, 1409576069, 2142355056}, new object[]{mapMeta, ((object) (specialUnitsAliveMeta) ), ((object) (timeTierPercentsMeta) ), ((object) (friendlyUnitCapMeta) ), ((object) (enemyKillMeta) ), ((object) (minimumVictoryPointsMeta) ), ((object) (objectiveHarmedMeta) ), ((object) (objectiveDestroyedMeta) ), ((object) (timeTierSecondsMeta) )}, new int[]{}, new double[]{})) );
			global::model.component.mission.ZombieMissionScoringComponent.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{})) );
			global::model.component.mission.ZombieMissionScoringComponent.HUMAN_MOB_COLLISION_GROUPS = new global::haxe.root.Array<object>(new object[]{"human", "mob"});
		}
		
		
		public static int ___deflatable_version() {
			return 0;
		}
		
		
		/// <summary>
		/// Factory returning an uninitialised instance through the bare constructor.
		/// </summary>
		public static object __hx_createEmpty() {
			return new global::model.component.mission.ZombieMissionScoringComponent(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Factory that ignores its argument array and runs the full default constructor.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.mission.ZombieMissionScoringComponent();
		}
		
		
		/// <summary>
		/// Percent of m_maxVictoryPoints shared out as points for killing the enemies recorded at
		/// mission start.
		/// </summary>
		public int enemyKillPercent;
		
		/// <summary>
		/// Percent paid out gradually as total objective hitpoints fall; calculatePointValues also
		/// adds its rounding remainder to this pool.
		/// </summary>
		public int objectiveHarmedPercent;
		
		/// <summary>
		/// Percent split evenly across objectives and paid per objective destroyed.
		/// </summary>
		public int objectiveDestroyedPercent;
		
		/// <summary>
		/// Percent paid at mission end for tracked units still on the map.
		/// </summary>
		public int specialUnitsAlivePercent;
		
		/// <summary>
		/// Per-tier percents, parallel to timeTierSeconds; validate requires both arrays to have
		/// the same length.
		/// </summary>
		public global::haxe.root.Array<int> timeTierPercents;
		
		/// <summary>
		/// Per-tier thresholds compared with map.getGameTimeLeft(); a tier pays when the time left
		/// is at least its value.
		/// </summary>
		public global::haxe.root.Array<int> timeTierSeconds;
		
		/// <summary>
		/// Score at which victory is reached; a value of 0 or less turns victory detection off.
		/// </summary>
		public int minimumVictoryPointsRequired;
		
		/// <summary>
		/// Number of dead tracked units that wipes out the survival bonus completely.
		/// </summary>
		public int friendlyUnitCap;
		
		/// <summary>
		/// Set from the owning entity by initializeSiblingReferences and cleared by
		/// releaseSiblingReferences; onMissionStart, onMissionEnd and the setup they do depend on
		/// it.
		/// </summary>
		public global::model.component.gamemap.GameMapComponent map;
		
		/// <summary>
		/// Points per enemy kill, computed as the floor of the kill budget divided by the enemy
		/// count, with a minimum of 1.
		/// </summary>
		public int m_pointsPerEnemyKill;
		
		/// <summary>
		/// Points per objective destroyed, computed as the floor of the destroy budget divided by
		/// the objective count, with a minimum of 1.
		/// </summary>
		public int m_pointsPerObjectiveDestroyed;
		
		/// <summary>
		/// Full harmed budget, kept fixed so each hit can be mapped proportionally onto it.
		/// </summary>
		public int m_objectiveHarmedPoints;
		
		/// <summary>
		/// Part of the harmed budget not yet paid; it is adjusted once for rounding, then shrinks
		/// with each harmed award.
		/// </summary>
		public int m_objectiveHarmedPointsRemaining;
		
		/// <summary>
		/// Points per time tier, in the same order as timeTierSeconds.
		/// </summary>
		public global::haxe.root.Array<int> m_timeTierPoints;
		
		/// <summary>
		/// Survival bonus paid when no tracked unit has died.
		/// </summary>
		public int m_unitsAliveMaxPoints;
		
		/// <summary>
		/// Point budget passed to onMissionStart; addScore caps each award at whatever is left of
		/// it.
		/// </summary>
		public int m_maxVictoryPoints;
		
		/// <summary>
		/// Instance IDs of non-suicidal mob units placed during the mission; onMissionEnd checks
		/// which of them still exist.
		/// </summary>
		public global::haxe.root.Array<object> m_spawnedUnits;
		
		/// <summary>
		/// Instance IDs of enemies not yet killed; each ID is removed when its kill is scored.
		/// </summary>
		public global::haxe.root.Array<object> m_remainingEnemies;
		
		/// <summary>
		/// Maps each objective's instance ID to its hitpoints at mission start; this class only
		/// uses the keys and checks whether the map is empty.
		/// </summary>
		public global::haxe.ds.StringMap<int> m_remainingObjectives;
		
		public int m_totalObjectives;
		
		/// <summary>
		/// Sum of all objectives' starting hitpoints, used as the denominator for harmed points.
		/// </summary>
		public int m_totalObjectiveHitpoints;
		
		/// <summary>
		/// Objective hitpoints left after damage events; hits that destroy an objective do not
		/// reduce it.
		/// </summary>
		public int m_remainingObjectiveHitpoints;
		
		/// <summary>
		/// Enemy count at mission start, used as the divisor for per-kill points.
		/// </summary>
		public int m_totalEnemySpecialUnits;
		
		/// <summary>
		/// Per-type score totals and caps; getScores returns this same instance.
		/// </summary>
		public global::model.component.mission.MissionScore m_scores;
		
		
		/// <summary>
		/// Declares the GameMapComponent this component reads, which initializeSiblingReferences
		/// then fetches from the same entity.
		/// </summary>
		public override global::haxe.root.Array<object> getRequirements() {
			return new global::haxe.root.Array<object>(new object[]{typeof(global::model.component.gamemap.GameMapComponent)});
		}
		
		
		public virtual global::model.component.mission.MissionScore getScores() {
			return this.m_scores;
		}
		
		
		public virtual int getMinimumScore() {
			return this.minimumVictoryPointsRequired;
		}
		
		
		/// <summary>
		/// True once the score total reaches the minimum, so a minimum of 500 and a total of 500
		/// give true; the result is false whenever the minimum is 0 or below.
		/// </summary>
		public bool getObjectiveReached() {
			int _this = this.getMinimumScore();
			if (_this > 0) {
				global::model.component.mission.MissionScore _this1 = this.getScores();
				return  ! (_this1.total() < this.getMinimumScore());
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Clamps an award to the budget left: with m_maxVictoryPoints 1000 and a total of 990, an
		/// amount of 35 adds only 10. The method returns the amount actually added, so callers
		/// report the clamped value.
		/// </summary>
		public virtual int addScore(int amount, global::model.component.mission.MissionScoreType type) {
			int remaining = this.m_maxVictoryPoints - this.m_scores.total();
			int toAdd = default(int);
			if (remaining < amount) {
				toAdd = remaining;
			}
			else {
				toAdd = amount;
			}
			
			this.m_scores.add(toAdd, type);
			return toAdd;
		}
		
		
		/// <summary>
		/// Returns an error message, or null when the configuration is consistent. Example: shares
		/// of 25 + 25 + 25 + 0 plus a single 25 tier sum to 100, and this passes if timeTierSeconds
		/// also has exactly one entry.
		/// </summary>
		public virtual string validate() {
			int total = (((this.enemyKillPercent + this.objectiveHarmedPercent) + this.objectiveDestroyedPercent) + this.specialUnitsAlivePercent);
			{
				int _g = 0;
				global::haxe.root.Array<int> _g1 = this.timeTierPercents;
				while (_g < _g1.length) {
					int p = _g1[_g];
					 ++ _g;
					total += p;
				}
				
			}
			
			// The sum is checked before the length match, so a bad sum is reported first.
			if (total != 100) {
				return "Total percentages must equal 100";
			}
			
			if ((this.timeTierSeconds.length) != (this.timeTierPercents.length)) {
				return "Mismatch array dize: timeTierSeconds and timeTierPercents";
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Turns the percentages into point values and per-type caps, dividing by the enemy and
		/// objective counts that onMissionStart sets just before calling it. The comments below
		/// trace m_maxVictoryPoints 1000, 7 enemies, 3 objectives, shares of 25 kill, 25 harmed, 25
		/// destroyed and 0 alive, and one 25 tier.
		/// </summary>
		public virtual void calculatePointValues() {
			global::model.component.mission.ZombieMissionScoringComponent _gthis = this;
			int temp = 0;
			// The kill budget is ceil(0.25 * 1000) = 250, so each kill is worth floor(250 / 7) =
			// 35; the value is raised to 1 if the floor comes out below 1.
			double d = ((double) (System.Math.Ceiling((this.enemyKillPercent / 100.0) * _gthis.m_maxVictoryPoints)) );
			temp = ((int) (d) );
			int temp1 = 0;
			double d1 = ((double) (System.Math.Floor(((double) (temp) ) / ((double) (this.m_totalEnemySpecialUnits) ))) );
			temp1 = ((int) (d1) );
			if (1 > temp1) {
				this.m_pointsPerEnemyKill = 1;
			}
			else {
				this.m_pointsPerEnemyKill = temp1;
			}
			
			// The harmed budget is ceil(0.25 * 1000) = 250, stored both as the fixed total and as
			// the amount still to pay.
			double d2 = System.Math.Ceiling((this.objectiveHarmedPercent / 100.0) * this.m_maxVictoryPoints);
			this.m_objectiveHarmedPointsRemaining = (this.m_objectiveHarmedPoints = ((int) (d2) ));
			int temp2 = 0;
			// The destroy budget is 250, so each objective is worth floor(250 / 3) = 83, with a
			// minimum of 1.
			double d3 = ((double) (System.Math.Ceiling((this.objectiveDestroyedPercent / 100.0) * _gthis.m_maxVictoryPoints)) );
			temp2 = ((int) (d3) );
			int temp3 = 0;
			double d4 = ((double) (System.Math.Floor(((double) (temp2) ) / ((double) (this.m_totalObjectives) ))) );
			temp3 = ((int) (d4) );
			if (1 > temp3) {
				this.m_pointsPerObjectiveDestroyed = 1;
			}
			else {
				this.m_pointsPerObjectiveDestroyed = temp3;
			}
			
			// The survival bonus is ceil(0 * 1000) = 0 in the example.
			double d5 = System.Math.Ceiling((this.specialUnitsAlivePercent / 100.0) * this.m_maxVictoryPoints);
			this.m_unitsAliveMaxPoints = ((int) (d5) );
			// v starts as the sum of the tier points, which is 250 for the single tier.
			this.m_timeTierPoints = new global::haxe.root.Array<int>(new int[]{});
			int v = 0;
			{
				int _g = 0;
				int _g1 = this.timeTierPercents.length;
				while (_g < _g1) {
					int i = _g++;
					double d6 = System.Math.Ceiling((this.timeTierPercents[i] / 100.0) * this.m_maxVictoryPoints);
					// Indexes are written in order, so the array ends with one entry per tier.
					this.m_timeTierPoints[i] = ((int) (d6) );
					v += this.m_timeTierPoints[i];
				}
				
			}
			
			// The TIME cap is the tier sum, taken before v gets the other parts added to it.
			this.m_scores.setMax(v, global::model.component.mission.MissionScoreType.TIME);
			this.m_scores.setMax(this.m_unitsAliveMaxPoints, global::model.component.mission.MissionScoreType.SPECIAL_UNITS_ALIVE);
			this.m_scores.setMax(this.m_pointsPerEnemyKill * this.m_totalEnemySpecialUnits, global::model.component.mission.MissionScoreType.SPECIAL_UNITS_KILLED);
			// v then adds 35 * 7 = 245 kill points, 250 harmed points, 83 * 3 = 249 destroy points
			// and 0 survival points, giving 994.
			v += this.m_pointsPerEnemyKill * this.m_totalEnemySpecialUnits;
			v += this.m_objectiveHarmedPointsRemaining;
			v += this.m_pointsPerObjectiveDestroyed * this.m_totalObjectives;
			v += this.m_unitsAliveMaxPoints;
			// Flooring the per-kill and per-objective values and ceiling every share leaves v off
			// the budget. The gap, 1000 - 994 = 6 here, goes to the harmed pool, making it 256, so
			// the parts add up exactly to the budget. An overshoot gives a negative diff and
			// shrinks the pool instead.
			if (v != this.m_maxVictoryPoints) {
				int diff = this.m_maxVictoryPoints - v;
				this.m_objectiveHarmedPointsRemaining += diff;
			}
			
			// The OBJECTIVE cap covers destroy and harmed points together, here 249 + 256 = 505.
			// It is set last because it needs the adjusted pool.
			this.m_scores.setMax(( this.m_pointsPerObjectiveDestroyed * this.m_totalObjectives ) + this.m_objectiveHarmedPointsRemaining, global::model.component.mission.MissionScoreType.OBJECTIVE);
		}
		
		
		/// <summary>
		/// Needs map, which initializeSiblingReferences sets. It resets the objective totals,
		/// records objectives and enemies, then sizes all point values from their counts.
		/// </summary>
		public virtual global::model.Result onMissionStart(int maxVictoryPoints) {
			this.m_maxVictoryPoints = maxVictoryPoints;
			this.m_totalObjectives = 0;
			this.m_totalObjectiveHitpoints = 0;
			// Every object in the "human_building" group becomes an objective.
			global::haxe.root.Array<object> col = this.map.objectsInCollisionGroup("human_building");
			{
				int _g = 0;
				while (_g < col.length) {
					global::model.component.physics.PhysicsComponent c = ((global::model.component.physics.PhysicsComponent) (col[_g]) );
					 ++ _g;
					int health = 0;
					global::model.component.ai.HitpointsComponent tmp;
					// Looks up the HitpointsComponent in the entity's type map first and falls
					// back to getComponent_ when the map has no entry.
					global::model.entity.ModelEntity key = c.entity;
					global::System.Type key1 = typeof(global::model.component.ai.HitpointsComponent);
					if (key.m_componentTypeMap.exists(key1)) {
						haxe.lang.Null<object> value = key.m_componentTypeMap.get(key1);
						tmp = ((global::model.component.ai.HitpointsComponent) (((global::model.component.ModelComponent) (value.value) )) );
					}
					else {
						tmp = ((global::model.component.ai.HitpointsComponent) (key.getComponent_<object>(key1)) );
					}
					
					global::model.component.ai.HitpointsComponent tmp1 = tmp;
					health = tmp1.hitpoints;
					// Keyed by instance ID, so onMissionHitpointsEvent can recognise an objective
					// from its source entity.
					this.m_remainingObjectives.set(c.entity.instanceID, health);
					this.m_totalObjectiveHitpoints += health;
					 ++ this.m_totalObjectives;
				}
				
			}
			
			// Remaining hitpoints start equal to the total just summed.
			this.m_remainingObjectiveHitpoints = this.m_totalObjectiveHitpoints;
			// Enemies are the objects in both the human and the mob group; their IDs are appended
			// to m_remainingEnemies.
			global::haxe.root.Array<object> col1 = this.map.objectsInAllCollisionGroups(global::model.component.mission.ZombieMissionScoringComponent.HUMAN_MOB_COLLISION_GROUPS);
			{
				int _g = 0;
				while (_g < col1.length) {
					global::model.component.physics.PhysicsComponent c = ((global::model.component.physics.PhysicsComponent) (col1[_g]) );
					 ++ _g;
					 this.m_remainingEnemies.push(c.entity.instanceID);
				}
				
			}
			
			// This count becomes the divisor for per-kill points in calculatePointValues.
			this.m_totalEnemySpecialUnits = this.m_remainingEnemies.length;
			this.calculatePointValues();
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Awards the end-of-mission bonuses only when no objectives and no enemies remain;
		/// otherwise it returns Success without scoring anything.
		/// </summary>
		public virtual global::model.Result onMissionEnd() {
			double timeLeft = this.map.getGameTimeLeft();
			if ((global::haxe.root.Lambda.empty<int>(this.m_remainingObjectives)) && (global::haxe.root.Lambda.empty<object>(this.m_remainingEnemies))) {
				// Tiers add up rather than pick one. With timeTierSeconds [60, 120], tier points
				// [100, 100] and 90 time left, only the first tier counts, giving 100; with 150
				// left both count, giving 200.
				int timeTierPoint = 0;
				{
					int _g = 0;
					int _g1 = this.m_timeTierPoints.length;
					while (_g < _g1) {
						int i = _g++;
						if (timeLeft >= this.timeTierSeconds[i]) {
							timeTierPoint += this.m_timeTierPoints[i];
						}
						
					}
					
				}
				
				// No event is queued when no tier was met.
				if (timeTierPoint > 0) {
					this.addScoreEvent(timeTierPoint, global::model.component.mission.MissionScoreType.TIME, global::model.component.mission.MissionScoreReason.TimeBonus);
				}
				
				int alive = 0;
				global::haxe.root.Array<object> units = this.m_spawnedUnits;
				{
					int _g = 0;
					while (_g < units.length) {
						// Each tracked unit counts as alive if the map still holds its instance
						// ID.
						string unitID = global::haxe.lang.Runtime.toString(units[_g]);
						 ++ _g;
						bool aliveResult = false;
						global::model.Result exit = this.map.hasEntityInstanceID(unitID);
						switch (exit.index) {
							// An error from the lookup ends the method at once and is passed back
							// to the caller; any time bonus already added stays in the score.
							case 0:
							{
								string error = global::haxe.lang.Runtime.toString(exit.@params[0]);
								return global::model.Result.Error(error);
							}
							
							
							// A successful lookup carries the found flag as its first parameter.
							case 1:
							{
								bool results = global::haxe.lang.Runtime.toBool(exit.@params[0]);
								aliveResult = results;
								break;
							}
							
						}
						
						if (aliveResult) {
							 ++ alive;
						}
						
					}
					
				}
				
				// Units not found on the map count as dead.
				int dead = this.m_spawnedUnits.length - alive;
				int tmp;
				// Each death costs maxPoints / friendlyUnitCap, and the product is truncated
				// toward zero before it is subtracted: with 100 points and a cap of 5, two deaths
				// leave 100 - 40 = 60.
				int val = this.m_unitsAliveMaxPoints - ((int) (( ( (double) (this.m_unitsAliveMaxPoints) ) / ( (double) (this.friendlyUnitCap) ) * ( (double) (dead) ) )) );
				// Six deaths would give 100 - 120 = -20, which is clamped to 0, and then no event
				// is queued.
				if (0 > val) {
					tmp = 0;
				}
				else {
					tmp = val;
				}
				
				if (tmp > 0) {
					this.addScoreEvent(tmp, global::model.component.mission.MissionScoreType.SPECIAL_UNITS_ALIVE, global::model.component.mission.MissionScoreReason.UnitStillAlive(this.entity));
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Reacts only to damage, so events with damageDelta of 0 or below are ignored. A hit that
		/// brings source to zero health can count as an enemy kill or as an objective destruction;
		/// any other hit on an objective pays harmed points.
		/// </summary>
		public virtual global::model.Result onMissionHitpointsEvent(global::model.entity.ModelEntity source, global::model.component.ai.HitpointsEvent @event) {
			if (@event.damageDelta > 0) {
				global::model.component.physics.PhysicsComponent tmp;
				// The physics lookup runs only for a non-null, awake source; otherwise the daily
				// quest events below are skipped.
				if ((source != null) && (source.state == global::model.entity.EntityState.Awake)) {
					global::System.Type key = typeof(global::model.component.physics.PhysicsComponent);
					if (source.m_componentTypeMap.exists(key)) {
						haxe.lang.Null<object> value = source.m_componentTypeMap.get(key);
						tmp = ((global::model.component.physics.PhysicsComponent) (((global::model.component.ModelComponent) (value.value) )) );
					}
					else {
						tmp = ((global::model.component.physics.PhysicsComponent) (source.getComponent_<object>(key)) );
					}
					
				}
				else {
					tmp = null;
				}
				
				global::model.component.physics.PhysicsComponent sourcePhysics = tmp;
				bool hasPhysics = ! (sourcePhysics == null);
				bool pass = false;
				bool inHumanMobGroups = false;
				if (hasPhysics) {
					pass = @event.healthValue == ((double) (0) );
					if (pass) {
						// The source must carry every bit of the combined mask, meaning it belongs
						// to both groups, not just one.
						long mask = global::model.component.physics.PhysicsCollisionBits.getMask(global::model.component.mission.ZombieMissionScoringComponent.HUMAN_MOB_COLLISION_GROUPS);
						inHumanMobGroups = (sourcePhysics.body.collisionGroup & mask) == mask;
					}
					
				}
				
				// A zero-health hit on an awake human/mob unit queues two daily quest progress
				// events, one for any kill and one for the unitTemplateID read from userData. This
				// is separate from the scoring below, which does not check the awake state.
				bool killedSpecialMob = (hasPhysics && pass) && inHumanMobGroups;
				if (killedSpecialMob) {
					global::model.entity.ModelEntity _gthis1 = this.entity;
					global::model.entity.ModelEntityEvent evt = ((global::model.entity.ModelEntityEvent) (new global::model.component.dailyquest.DailyQuestProgressEvent(global::model.component.dailyquest.DailyQuestType.KillAnyUnit, 1)) );
					evt.stamp = _gthis1.updateStamp;
					evt.next = null;
					// Appends to the entity's singly linked event queue; an empty queue has a null
					// tail, and then head and tail both point to the new event.
					if (_gthis1.m_eventsTail == null) {
						_gthis1.m_eventsHead = (_gthis1.m_eventsTail = evt);
					}
					else {
						_gthis1.m_eventsTail.next = evt;
						_gthis1.m_eventsTail = evt;
					}
					
					string unitTemplateID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(source.userData, "unitTemplateID", 19449401, true));
					global::model.entity.ModelEntity _gthis2 = this.entity;
					global::model.entity.ModelEntityEvent evt1 = ((global::model.entity.ModelEntityEvent) (new global::model.component.dailyquest.DailyQuestProgressEvent(global::model.component.dailyquest.DailyQuestType.KillUnit(new global::haxe.root.Array<object>(new object[]{unitTemplateID})), 1)) );
					evt1.stamp = _gthis2.updateStamp;
					evt1.next = null;
					if (_gthis2.m_eventsTail == null) {
						_gthis2.m_eventsHead = (_gthis2.m_eventsTail = evt1);
					}
					else {
						_gthis2.m_eventsTail.next = evt1;
						_gthis2.m_eventsTail = evt1;
					}
					
				}
				
				// Scoring a kill depends only on zero health and on membership in
				// m_remainingEnemies, compared by string ID.
				bool pass1 = @event.healthValue == ((double) (0) );
				bool havePassed = false;
				if (pass1) {
					global::haxe.root.Array<object> arr = this.m_remainingEnemies;
					string item = source.instanceID;
					int bPos = arr.length;
					bool found = false;
					int i = 0;
					while (i < bPos) {
						int index = i++;
						if (string.Equals(global::haxe.lang.Runtime.toString(arr[index]), item)) {
							found = true;
							break;
						}
						
					}
					
					bool value = found;
					havePassed = value;
				}
				
				bool killedSpecialEnemy = pass1 && havePassed;
				if (killedSpecialEnemy) {
					// Removing the ID means a second zero-health event for the same unit does not
					// pay again.
					this.m_remainingEnemies.remove(source.instanceID);
					this.addScoreEvent(this.m_pointsPerEnemyKill, global::model.component.mission.MissionScoreType.SPECIAL_UNITS_KILLED, global::model.component.mission.MissionScoreReason.EnemyKilled(source));
				}
				else if (this.m_remainingObjectives.exists(source.instanceID)) {
					if (@event.healthValue == ((double) (0) )) {
						// Removing the key stops repeat payments and lets Lambda.empty detect when
						// the last objective falls.
						this.m_remainingObjectives.remove(source.instanceID);
						int _this = this.m_objectiveHarmedPointsRemaining;
						// When the last objective is destroyed, whatever is still unpaid in the
						// harmed pool is paid in full before the destroy points.
						if (_this > 0) {
							bool value = global::haxe.root.Lambda.empty<int>(this.m_remainingObjectives);
							if (value) {
								this.addScoreEvent(this.m_objectiveHarmedPointsRemaining, global::model.component.mission.MissionScoreType.OBJECTIVE, global::model.component.mission.MissionScoreReason.ObjectiveHarmed(source));
								this.m_objectiveHarmedPointsRemaining = 0;
							}
							
						}
						
						this.addScoreEvent(this.m_pointsPerObjectiveDestroyed, global::model.component.mission.MissionScoreType.OBJECTIVE, global::model.component.mission.MissionScoreReason.ObjectiveDestroyed(source));
					}
					else {
						// Harmed points follow the fraction of total objective hitpoints lost, so
						// payouts across hits add up to the pool. With 1000 total hitpoints, a
						// 200-point pool and two hits of 250, the first hit pays ceil(0.25 * 200)
						// - 0 = 50 and the second pays ceil(0.5 * 200) - 50 = 50.
						int oldHitpoints = this.m_remainingObjectiveHitpoints;
						this.m_remainingObjectiveHitpoints -= @event.damageDelta;
						int lastPoints = 0;
						double d = ((double) (System.Math.Ceiling((1 - ( (double) (oldHitpoints) / (double) (this.m_totalObjectiveHitpoints) )) * this.m_objectiveHarmedPoints)) );
						lastPoints = ((int) (d) );
						int points = 0;
						double d1 = ((double) (System.Math.Ceiling((1 - ( (double) (this.m_remainingObjectiveHitpoints) / (double) (this.m_totalObjectiveHitpoints) )) * this.m_objectiveHarmedPoints)) );
						points = ((int) (d1) );
						if (points > lastPoints) {
							int tmp1;
							int val = this.m_objectiveHarmedPointsRemaining;
							int val1 = points - lastPoints;
							// The award is capped by what is left of the pool, so rounding cannot
							// overpay it.
							if (val < val1) {
								tmp1 = val;
							}
							else {
								tmp1 = val1;
							}
							
							if (tmp1 > 0) {
								this.addScoreEvent(tmp1, global::model.component.mission.MissionScoreType.OBJECTIVE, global::model.component.mission.MissionScoreReason.ObjectiveHarmed(source));
								this.m_objectiveHarmedPointsRemaining -= tmp1;
							}
							
						}
						
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Tracks only units that have a MobAIComponent whose suicidal flag is false; other placed
		/// units are ignored.
		/// </summary>
		public virtual global::model.Result onMissionPlacedUnit(global::model.component.unit.UnitComponent unit, global::model.entity.ModelEntity worldUnit) {
			bool isMob = worldUnit.hasComponent(typeof(global::model.component.ai.MobAIComponent));
			bool isSpecial = false;
			if (isMob) {
				global::model.component.ai.MobAIComponent mobAI;
				global::System.Type mobAIType = typeof(global::model.component.ai.MobAIComponent);
				// Uses the same type-map-first lookup, with getComponent_ as the fallback.
				if (worldUnit.m_componentTypeMap.exists(mobAIType)) {
					haxe.lang.Null<object> value = worldUnit.m_componentTypeMap.get(mobAIType);
					mobAI = ((global::model.component.ai.MobAIComponent) (((global::model.component.ModelComponent) (value.value) )) );
				}
				else {
					mobAI = ((global::model.component.ai.MobAIComponent) (worldUnit.getComponent_<object>(mobAIType)) );
				}
				
				isSpecial = ! (mobAI.suicidal);
			}
			
			bool pass = isMob && isSpecial;
			if (pass) {
				this.m_spawnedUnits.push(worldUnit.instanceID);
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Records an award and queues a MissionScoringEvent on the owning entity with the clamped
		/// amount and the reason. The victory flag is true only on the award that moves the total
		/// from below the minimum to at or above it, so it is reported once; with a minimum of 0 or
		/// below it stays false.
		/// </summary>
		public virtual void addScoreEvent(int points, global::model.component.mission.MissionScoreType type, global::model.component.mission.MissionScoreReason reason) {
			int _this = this.getMinimumScore();
			bool value;
			if (_this > 0) {
				global::model.component.mission.MissionScore _this1 = this.getScores();
				value =  ! (_this1.total() < this.getMinimumScore());
			}
			else {
				value = false;
			}
			
			bool wasVictoryAchieved = value;
			// Victory state is read before and after this call so the crossing can be detected.
			int added = this.addScore(points, type);
			int _this2 = this.getMinimumScore();
			bool value1;
			if (_this2 > 0) {
				global::model.component.mission.MissionScore _this3 = this.getScores();
				value1 =  ! (_this3.total() < this.getMinimumScore());
			}
			else {
				value1 = false;
			}
			
			bool isVictoryAchieved = value1;
			global::model.entity.ModelEntity _gthis = this.entity;
			// The event carries the amount actually added, not the requested points, together with
			// the entity's current updateStamp.
			global::model.entity.ModelEntityEvent evt = ((global::model.entity.ModelEntityEvent) (new global::model.component.mission.MissionScoringEvent(added, reason, ( ! (wasVictoryAchieved) ) && isVictoryAchieved)) );
			evt.stamp = _gthis.updateStamp;
			evt.next = null;
			if (_gthis.m_eventsTail == null) {
				_gthis.m_eventsHead = (_gthis.m_eventsTail = evt);
			}
			else {
				_gthis.m_eventsTail.next = evt;
				_gthis.m_eventsTail = evt;
			}
			
		}
		
		
		/// <summary>
		/// Resolves map from the owning entity, trying the type map first and getComponent_ as the
		/// fallback.
		/// </summary>
		public override void initializeSiblingReferences() {
			base.initializeSiblingReferences();
			global::model.entity.ModelEntity key = this.entity;
			global::System.Type key1 = typeof(global::model.component.gamemap.GameMapComponent);
			if (key.m_componentTypeMap.exists(key1)) {
				haxe.lang.Null<object> value = key.m_componentTypeMap.get(key1);
				this.map = ((global::model.component.gamemap.GameMapComponent) (((global::model.component.ModelComponent) (value.value) )) );
			}
			else {
				this.map = ((global::model.component.gamemap.GameMapComponent) (key.getComponent_<object>(key1)) );
			}
			
		}
		
		
		/// <summary>
		/// Drops the map reference after the base class releases its own.
		/// </summary>
		public override void releaseSiblingReferences() {
			base.releaseSiblingReferences();
			this.map = null;
		}
		
		
		/// <summary>
		/// Reflective setter for numeric fields matched by field-name hash; doubles are cast to
		/// int, which truncates any fraction, and unknown hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1070413644:
				{
					this.m_totalEnemySpecialUnits = ((int) (value) );
					return value;
				}
				
				
				case 608191873:
				{
					this.m_remainingObjectiveHitpoints = ((int) (value) );
					return value;
				}
				
				
				case 780078799:
				{
					this.m_totalObjectiveHitpoints = ((int) (value) );
					return value;
				}
				
				
				case 1313043884:
				{
					this.m_totalObjectives = ((int) (value) );
					return value;
				}
				
				
				case 295349667:
				{
					this.m_maxVictoryPoints = ((int) (value) );
					return value;
				}
				
				
				case 524876823:
				{
					this.m_unitsAliveMaxPoints = ((int) (value) );
					return value;
				}
				
				
				case 1494350041:
				{
					this.m_objectiveHarmedPointsRemaining = ((int) (value) );
					return value;
				}
				
				
				case 77658717:
				{
					this.m_objectiveHarmedPoints = ((int) (value) );
					return value;
				}
				
				
				case 1922580776:
				{
					this.m_pointsPerObjectiveDestroyed = ((int) (value) );
					return value;
				}
				
				
				case 1555991550:
				{
					this.m_pointsPerEnemyKill = ((int) (value) );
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
				
				
				case 1409576069:
				{
					this.objectiveDestroyedPercent = ((int) (value) );
					return value;
				}
				
				
				case 1194264697:
				{
					this.objectiveHarmedPercent = ((int) (value) );
					return value;
				}
				
				
				case 871488863:
				{
					this.enemyKillPercent = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective setter for any value: ints convert through Runtime.toInt, arrays and maps are
		/// recast to their typed forms, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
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
				
				
				case 608191873:
				{
					this.m_remainingObjectiveHitpoints = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 780078799:
				{
					this.m_totalObjectiveHitpoints = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1313043884:
				{
					this.m_totalObjectives = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 752200286:
				{
					this.m_remainingObjectives = ((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 914610082:
				{
					this.m_remainingEnemies = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1281444359:
				{
					this.m_spawnedUnits = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 295349667:
				{
					this.m_maxVictoryPoints = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 524876823:
				{
					this.m_unitsAliveMaxPoints = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 541908516:
				{
					this.m_timeTierPoints = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1494350041:
				{
					this.m_objectiveHarmedPointsRemaining = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 77658717:
				{
					this.m_objectiveHarmedPoints = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1922580776:
				{
					this.m_pointsPerObjectiveDestroyed = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1555991550:
				{
					this.m_pointsPerEnemyKill = global::haxe.lang.Runtime.toInt(value);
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
				
				
				case 1409576069:
				{
					this.objectiveDestroyedPercent = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1194264697:
				{
					this.objectiveHarmedPercent = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 871488863:
				{
					this.enemyKillPercent = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective getter: a method name yields a Closure bound to this instance, a field name
		/// yields the stored value, and anything else falls through to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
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
				
				
				case 281483822:
				{
					return new global::haxe.lang.Closure(this, "onMissionPlacedUnit", 281483822);
				}
				
				
				case 1555397969:
				{
					return new global::haxe.lang.Closure(this, "onMissionHitpointsEvent", 1555397969);
				}
				
				
				case 1252513006:
				{
					return new global::haxe.lang.Closure(this, "onMissionEnd", 1252513006);
				}
				
				
				case 931852341:
				{
					return new global::haxe.lang.Closure(this, "onMissionStart", 931852341);
				}
				
				
				case 912988300:
				{
					return new global::haxe.lang.Closure(this, "calculatePointValues", 912988300);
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
				
				
				case 1831609670:
				{
					return new global::haxe.lang.Closure(this, "getRequirements", 1831609670);
				}
				
				
				case 240983475:
				{
					return this.m_scores;
				}
				
				
				case 1070413644:
				{
					return this.m_totalEnemySpecialUnits;
				}
				
				
				case 608191873:
				{
					return this.m_remainingObjectiveHitpoints;
				}
				
				
				case 780078799:
				{
					return this.m_totalObjectiveHitpoints;
				}
				
				
				case 1313043884:
				{
					return this.m_totalObjectives;
				}
				
				
				case 752200286:
				{
					return this.m_remainingObjectives;
				}
				
				
				case 914610082:
				{
					return this.m_remainingEnemies;
				}
				
				
				case 1281444359:
				{
					return this.m_spawnedUnits;
				}
				
				
				case 295349667:
				{
					return this.m_maxVictoryPoints;
				}
				
				
				case 524876823:
				{
					return this.m_unitsAliveMaxPoints;
				}
				
				
				case 541908516:
				{
					return this.m_timeTierPoints;
				}
				
				
				case 1494350041:
				{
					return this.m_objectiveHarmedPointsRemaining;
				}
				
				
				case 77658717:
				{
					return this.m_objectiveHarmedPoints;
				}
				
				
				case 1922580776:
				{
					return this.m_pointsPerObjectiveDestroyed;
				}
				
				
				case 1555991550:
				{
					return this.m_pointsPerEnemyKill;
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
				
				
				case 1409576069:
				{
					return this.objectiveDestroyedPercent;
				}
				
				
				case 1194264697:
				{
					return this.objectiveHarmedPercent;
				}
				
				
				case 871488863:
				{
					return this.enemyKillPercent;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric variant that returns int fields as doubles; non-numeric fields are left to the
		/// base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1070413644:
				{
					return ((double) (this.m_totalEnemySpecialUnits) );
				}
				
				
				case 608191873:
				{
					return ((double) (this.m_remainingObjectiveHitpoints) );
				}
				
				
				case 780078799:
				{
					return ((double) (this.m_totalObjectiveHitpoints) );
				}
				
				
				case 1313043884:
				{
					return ((double) (this.m_totalObjectives) );
				}
				
				
				case 295349667:
				{
					return ((double) (this.m_maxVictoryPoints) );
				}
				
				
				case 524876823:
				{
					return ((double) (this.m_unitsAliveMaxPoints) );
				}
				
				
				case 1494350041:
				{
					return ((double) (this.m_objectiveHarmedPointsRemaining) );
				}
				
				
				case 77658717:
				{
					return ((double) (this.m_objectiveHarmedPoints) );
				}
				
				
				case 1922580776:
				{
					return ((double) (this.m_pointsPerObjectiveDestroyed) );
				}
				
				
				case 1555991550:
				{
					return ((double) (this.m_pointsPerEnemyKill) );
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
				
				
				case 1409576069:
				{
					return ((double) (this.objectiveDestroyedPercent) );
				}
				
				
				case 1194264697:
				{
					return ((double) (this.objectiveHarmedPercent) );
				}
				
				
				case 871488863:
				{
					return ((double) (this.enemyKillPercent) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective call dispatch that takes arguments from dynargs in declared order; enum
		/// arguments arrive as ints and are cast back.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				// These three overridden lifecycle methods go through the runtime's generic
				// slowCallField path.
				case 1910394:
				case 310402083:
				case 1831609670:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				// addScoreEvent returns nothing, so this case breaks out and the method returns
				// default(object) at the end.
				case 461685993:
				{
					this.addScoreEvent(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::model.component.mission.MissionScoreType) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((global::model.component.mission.MissionScoreReason) (dynargs[2]) ));
					break;
				}
				
				
				case 281483822:
				{
					return this.onMissionPlacedUnit(((global::model.component.unit.UnitComponent) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ));
				}
				
				
				case 1555397969:
				{
					return this.onMissionHitpointsEvent(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.component.ai.HitpointsEvent) (dynargs[1]) ));
				}
				
				
				case 1252513006:
				{
					return this.onMissionEnd();
				}
				
				
				case 931852341:
				{
					return this.onMissionStart(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 912988300:
				{
					this.calculatePointValues();
					break;
				}
				
				
				case 82038934:
				{
					return this.validate();
				}
				
				
				case 1916180849:
				{
					return this.addScore(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::model.component.mission.MissionScoreType) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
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
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only by the calls that return nothing, which yield null.
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's field names for reflection, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_scores");
			baseArr.push("m_totalEnemySpecialUnits");
			baseArr.push("m_remainingObjectiveHitpoints");
			baseArr.push("m_totalObjectiveHitpoints");
			baseArr.push("m_totalObjectives");
			baseArr.push("m_remainingObjectives");
			baseArr.push("m_remainingEnemies");
			baseArr.push("m_spawnedUnits");
			baseArr.push("m_maxVictoryPoints");
			baseArr.push("m_unitsAliveMaxPoints");
			baseArr.push("m_timeTierPoints");
			baseArr.push("m_objectiveHarmedPointsRemaining");
			baseArr.push("m_objectiveHarmedPoints");
			baseArr.push("m_pointsPerObjectiveDestroyed");
			baseArr.push("m_pointsPerEnemyKill");
			baseArr.push("map");
			baseArr.push("friendlyUnitCap");
			baseArr.push("minimumVictoryPointsRequired");
			baseArr.push("timeTierSeconds");
			baseArr.push("timeTierPercents");
			baseArr.push("specialUnitsAlivePercent");
			baseArr.push("objectiveDestroyedPercent");
			baseArr.push("objectiveHarmedPercent");
			baseArr.push("enemyKillPercent");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
