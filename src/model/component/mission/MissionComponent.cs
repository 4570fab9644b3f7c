/*
 * Holds one mission's configuration and run-time state as a component on a model entity:
 * victory-point thresholds and reward lists for three tiers, team-power limits, required units,
 * and per-unit deployment and cooldown records. Rewards start at
 * giveAllMissionRewardsForVictoryPoints. It maps a score to a tier, has getMissionRewardsByTier
 * generate all three tiers from one RNG seeded with rewardsSeed, merges the tiers up to the earned
 * one, and hands the result to the shared TreasureSystem with a callback. onInit replaces the -1
 * seeds with random values, and initializeSiblingReferences wires in the BorrowedUnitsComponent
 * that borrowUnit and the borrowed filters of getDeployedUnits depend on. Saved data passes
 * through _upgrade_version step by step up to version 5, and the __hx_ field methods let dynamic
 * code read, write and call members by hashed name.
 */
using System;

namespace model.component.mission
{
	/// <summary>
	/// Configuration fields are filled through the dynamic setters below, while run-time fields
	/// such as deployedUnits, units and missionQuestProgress change as the mission is played.
	/// </summary>
	public class MissionComponent : model.component.ModelComponent
	{
		/// <summary>
		/// Skips the default-setting helper, so this class's fields stay at their C# defaults until
		/// something assigns them: gameStartTime is 0.0 rather than -1.0, and every collection is
		/// null. __hx_createEmpty uses this path.
		/// </summary>
		public MissionComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Full construction: every default comes from
		/// __hx_ctor_model_component_mission_MissionComponent, so defaults belong there and not
		/// here.
		/// </summary>
		public MissionComponent() : base(haxe.lang.EmptyObject.EMPTY)
		{
			unchecked 
			{
				#line 33 "src/model/component/mission/MissionComponent.hx"
				model.component.mission.MissionComponent.__hx_ctor_model_component_mission_MissionComponent(this);
			}
		}
		
		
		/// <summary>
		/// Runs once, before the type is first used; it sets the metadata table and the cap on
		/// required units that validate reads.
		/// </summary>
		static MissionComponent()
		{
			unchecked 
			{
				global::model.component.mission.MissionComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879, 9342585}, new object[]{
					new global::haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new haxe.root.Array<object>(new object[]{5})}, new int[]{}, new double[]{}),
					new global::haxe.lang.DynamicObject(new int[]{2960369, 176335606, 295747475, 547200601, 613616209, 656256340, 792392998, 845203054, 1200508475, 1245826960, 1283250001, 1571255580, 1605103504, 1847462628, 1915270710, 2043859271, 2043859272, 2043859273, 2126796598, 2126796599, 2126796600}, new object[]{
						new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{default(object), default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{1586834690}, new object[]{default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{default(object), default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{default(object), default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{default(object), default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{default(object), default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{default(object), default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{default(object), default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{default(object), default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{default(object), default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{default(object)}, new int[]{}, new double[]{}),
						new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{default(object)}, new int[]{}, new double[]{})
					}, new int[]{}, new double[]{})
				}, new int[]{}, new double[]{});
				// validate rejects a requiredUnits list longer than this, so changing it changes
				// which missions pass validation.
				global::model.component.mission.MissionComponent.MAX_REQUIRED_UNITS = 4;
			}
		}
		
		
		/// <summary>
		/// Gives a new instance its defaults. gameStartTime, allowAutoresolve and both team-power
		/// limits are assigned before the base helper runs, and all remaining fields after it;
		/// adding a field means choosing which side of that call it goes on.
		/// </summary>
		public static new void __hx_ctor_model_component_mission_MissionComponent(model.component.mission.MissionComponent __temp_me521)
		{
			unchecked 
			{
				#line 32 "src/model/component/mission/MissionComponent.hx"
				// -1.0 means no start time is recorded yet; markStartGameTime stores a time only
				// while this is negative.
				__temp_me521.gameStartTime = - 1.0;
				#line 55 "src/model/component/mission/MissionComponent.hx"
				// Because this defaults to true, a mission that lists requiredUnits must also set
				// it to false, or validate fails.
				__temp_me521.allowAutoresolve = true;
				#line 62 "src/model/component/mission/MissionComponent.hx"
				// -1 means there is no upper limit: validate skips the max-versus-min comparison
				// for exactly this value.
				__temp_me521.maxTeamPower = - 1;
				#line 63 "src/model/component/mission/MissionComponent.hx"
				__temp_me521.minTeamPower = 0;
				#line 33 "src/model/component/mission/MissionComponent.hx"
				model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me521);
				#line 35 "src/model/component/mission/MissionComponent.hx"
				__temp_me521.requirements = new haxe.root.Array<object>();
				#line 49 "src/model/component/mission/MissionComponent.hx"
				__temp_me521.deployedUnits = new haxe.ds.StringMap<int>();
				#line 59 "src/model/component/mission/MissionComponent.hx"
				__temp_me521.autoresolvePowerTypes = new haxe.ds.StringMap<int>();
				#line 69 "src/model/component/mission/MissionComponent.hx"
				__temp_me521.startTime = 0.0;
				#line 70 "src/model/component/mission/MissionComponent.hx"
				// -1 until a day is assigned through the field setters.
				__temp_me521.day = - 1;
				#line 72 "src/model/component/mission/MissionComponent.hx"
				__temp_me521.locationIID = default(string);
				#line 77 "src/model/component/mission/MissionComponent.hx"
				// Both seeds stay -1 until onInit draws random values, so rewards generated before
				// onInit use seed -1.
				__temp_me521.rewardsSeed = - 1;
				#line 78 "src/model/component/mission/MissionComponent.hx"
				__temp_me521.questSeed = - 1;
				#line 79 "src/model/component/mission/MissionComponent.hx"
				__temp_me521.vpsEarned = 0;
				#line 84 "src/model/component/mission/MissionComponent.hx"
				__temp_me521.staminaCost = 1;
				#line 90 "src/model/component/mission/MissionComponent.hx"
				// An empty list means no required units, which validate accepts on any difficulty.
				__temp_me521.requiredUnits = new haxe.root.Array<object>(new object[]{});
				#line 92 "src/model/component/mission/MissionComponent.hx"
				__temp_me521.skills = new haxe.ds.StringMap<object>();
				#line 142 "src/model/component/mission/MissionComponent.hx"
				__temp_me521.units = new haxe.ds.StringMap<object>();
				#line 143 "src/model/component/mission/MissionComponent.hx"
				// Field added in save version 5; _upgrade_version inserts an empty map for older
				// records.
				__temp_me521.startingQuestState = new haxe.ds.StringMap<int>();
				#line 145 "src/model/component/mission/MissionComponent.hx"
				__temp_me521.missionQuestProgress = new haxe.root.Array<object>(new object[]{});
			}
		}
		
		
		/// <summary>
		/// Migrates the field map of a record saved at an older version, editing it in place. Each
		/// step tests version &lt; n on its own, so a version-0 record goes through all five steps
		/// in order and a version-4 record gets only the last one. A new step belongs at the end,
		/// guarded by the next version number, together with a matching increase in
		/// ___deflatable_version.
		/// </summary>
		public static new void _upgrade_version(object instance, int version, haxe.ds.StringMap fields)
		{
			unchecked 
			{
				#line 149 "src/model/component/mission/MissionComponent.hx"
				// Version 1 dropped these reward and progress fields, so older records lose them
				// here before anything reads them.
				if (version < 1) {
					#line 151 "src/model/component/mission/MissionComponent.hx"
					fields.@remove("reward");
					#line 152 "src/model/component/mission/MissionComponent.hx"
					fields.@remove("poiProgressPercent");
					#line 153 "src/model/component/mission/MissionComponent.hx"
					fields.@remove("startingPOIProgressPercent");
					#line 154 "src/model/component/mission/MissionComponent.hx"
					fields.@remove("zombieVP");
					fields.@remove("humanVP");
				}
				
				#line 157 "src/model/component/mission/MissionComponent.hx"
				// Version 2 dropped the stars field.
				if (version < 2) {
					#line 158 "src/model/component/mission/MissionComponent.hx"
					fields.@remove("stars");
				}
				
				#line 161 "src/model/component/mission/MissionComponent.hx"
				// Version 3 renamed poi to locationIID. The value must be read before the old key
				// is removed, or the rename would carry nothing over.
				if (version < 3) {
					#line 163 "src/model/component/mission/MissionComponent.hx"
					global::System.String poiID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField((global::System.Object) fields, "get", 5144726, (global::haxe.root.Array) new global::haxe.root.Array<object>(new object[]{"poi"})));
					#line 164 "src/model/component/mission/MissionComponent.hx"
					global::haxe.lang.Runtime.callField((global::System.Object) fields, "set", 5741474, (global::haxe.root.Array) new global::haxe.root.Array<object>(new object[]{"locationIID", poiID}));
					#line 165 "src/model/component/mission/MissionComponent.hx"
					fields.@remove("poi");
				}
				
				#line 168 "src/model/component/mission/MissionComponent.hx"
				// Version 4 dropped selectedUnits without moving its contents anywhere.
				if (version < 4) {
					#line 171 "src/model/component/mission/MissionComponent.hx"
					fields.@remove("selectedUnits");
				}
				#line 177 "src/model/component/mission/MissionComponent.hx"
				// Version 5 introduced startingQuestState; older records get an empty map so the
				// field is present after loading.
				if (version < 5) {
					#line 179 "src/model/component/mission/MissionComponent.hx"
					object questState = new haxe.ds.StringMap<int>();
					#line 180 "src/model/component/mission/MissionComponent.hx"
					global::haxe.lang.Runtime.callField((global::System.Object) fields, "set", 5741474, (global::haxe.root.Array) new global::haxe.root.Array<object>(new object[]{"startingQuestState", questState}));
				}
			}
		}
		
		
		/// <summary>
		/// Current save-format version, the upper bound that _upgrade_version migrates toward; any
		/// new migration step is reached only if this number rises with it.
		/// </summary>
		public static new int ___deflatable_version()
		{
			unchecked 
			{
				#line 183 "src/model/component/mission/MissionComponent.hx"
				return 5;
			}
		}
		
		
		/// <summary>
		/// Creates an instance through the empty-object constructor, so no defaults are applied and
		/// the caller must assign every field.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			unchecked 
			{
				#line 32 "src/model/component/mission/MissionComponent.hx"
				return new global::model.component.mission.MissionComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// The argument array is ignored; the result always carries the full set of defaults.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr)
		{
			unchecked 
			{
				#line 32 "src/model/component/mission/MissionComponent.hx"
				return new global::model.component.mission.MissionComponent();
			}
		}
		
		
		/// <summary>
		/// Metadata table built in the static constructor; no method in this class reads it.
		/// </summary>
		public static object __meta__;
		public static int MAX_REQUIRED_UNITS;
		
		/// <summary>
		/// Assigned only through __hx_setField; nothing in this class reads it.
		/// </summary>
		public haxe.root.Array<object> requirements;
		public string startStoreEntryID;
		/// <summary>
		/// Score thresholds for reward tiers 1 to 3. getRewardTierForVictoryPoints compares against
		/// them in that order and validate requires each to be at least 0.
		/// </summary>
		public int completionVictoryPointsTier1;
		public int completionVictoryPointsTier2;
		public int completionVictoryPointsTier3;
		public int maxVictoryPoints;
		/// <summary>
		/// Per-tier reward lists passed unchanged to TreasureSystem.generate by
		/// getMissionRewardForTier.
		/// </summary>
		public haxe.root.Array<object> completionRewardsTier1;
		public haxe.root.Array<object> completionRewardsTier2;
		public haxe.root.Array<object> completionRewardsTier3;
		/// <summary>
		/// Maps a power-type name to a power amount. validate requires every key to parse as
		/// UnitPowerType, and getAutoresolveMinimumTotalPower sums the values.
		/// </summary>
		public haxe.ds.StringMap<int> autoresolvePowerTypes;
		public string displayReward;
		public Difficulty difficulty;
		public MissionType missionType;
		public int borrowedUnitSize;
		public string mapTemplate;
		/// <summary>
		/// Lower bound on team power; validate requires it to be 0 or more.
		/// </summary>
		public int minTeamPower;
		/// <summary>
		/// Upper bound on team power, or -1 for none; otherwise validate requires it to be at least
		/// minTeamPower.
		/// </summary>
		public int maxTeamPower;
		public int staminaCost;
		public bool allowAutoresolve;
		/// <summary>
		/// Units the mission requires: at most MAX_REQUIRED_UNITS, only on Insane difficulty, and
		/// only with allowAutoresolve off.
		/// </summary>
		public haxe.root.Array<object> requiredUnits;
		public double startTime;
		public int day;
		public int seed;
		public int vpsEarned;
		public string locationIID;
		/// <summary>
		/// Unit ID to the number of times onDeploy succeeded for it. Its keys are the list that
		/// getDeployedUnits filters.
		/// </summary>
		public haxe.ds.StringMap<int> deployedUnits;
		public int rewardsSeed;
		public int questSeed;
		public haxe.ds.StringMap<object> skills;
		/// <summary>
		/// Unit ID to a dynamic record whose cooldown and lastActivatedTime fields drive
		/// getDeployCooldown and are updated by onDeploy.
		/// </summary>
		public haxe.ds.StringMap<object> units;
		/// <summary>
		/// Simulation time of the first markStartGameTime call, or -1.0 before it.
		/// </summary>
		public double gameStartTime;
		public haxe.ds.StringMap<int> startingQuestState;
		/// <summary>
		/// Dynamic entries with a type field (DailyQuestType) and a numeric amount field, at most
		/// one entry per type when it is only changed through addDailyQuestProgress.
		/// </summary>
		public haxe.root.Array<object> missionQuestProgress;
		/// <summary>
		/// Sibling component on the same entity, set by initializeSiblingReferences and cleared by
		/// releaseSiblingReferences; null outside that window or when the entity has none.
		/// </summary>
		public BorrowedUnitsComponent m_borrowedUnitComponent;
		
		
		/// <summary>
		/// Runs the base initialization first and returns its error unchanged if it failed, leaving
		/// the seeds untouched. On success both seeds are drawn with Std.random(int.MaxValue),
		/// which gives 0 to int.MaxValue - 1, so an initialized component no longer holds -1.
		/// </summary>
		public override Result onInit()
		{
			unchecked 
			{
				Result result = base.onInit();
				// Result index 0 is the error case, with its message in params[0], and index 1 is
				// success, with its payload in params[0]; every Result switch in this class
				// follows that layout.
				switch (result.index)
				{
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(result.@params[0]);
						return Result.Error(err);
					}
					
					case 1:
					{
						break;
					}
				}
				
				this.rewardsSeed = global::haxe.root.Std.random(int.MaxValue);
				this.questSeed = global::haxe.root.Std.random(int.MaxValue);
				return Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Returns null when the configuration is consistent, otherwise the message of the first
		/// rule that fails; later rules are not checked once one fails.
		/// </summary>
		public virtual string validate()
		{
			unchecked 
			{
				if (this.completionVictoryPointsTier1 < 0) {
					return "Victory points must be >= 0";
				}
				
				if (this.completionVictoryPointsTier2 < 0) {
					return "Victory points must be >= 0";
				}
				
				if (this.completionVictoryPointsTier3 < 0) {
					return "Victory points must be >= 0";
				}
				
				if (this.minTeamPower < 0) {
					return "Min Team Power must be non-negative";
				}
				
				// With minTeamPower 5, maxTeamPower 3 fails here, while maxTeamPower -1 passes as
				// an unbounded limit.
				if (this.maxTeamPower != -1 && this.maxTeamPower < this.minTeamPower) {
					return "maxTeamPower cannot be less than minTeamPower";
				}
				
				// Only the keys are checked here; the power amounts are not range-checked.
				object it = this.autoresolvePowerTypes.keys();
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(it, "hasNext", 407283053, (global::haxe.root.Array) null))) {
					string powerTypeStr = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(it, "next", 1224901875, (global::haxe.root.Array) null));
					if (global::utils.TypeUtils.parseEnumOrFail<object>(typeof(global::model.component.unit.UnitPowerType), powerTypeStr) == null) {
						return global::haxe.lang.Runtime.concat("Invalid enum value ", powerTypeStr);
					}
				}
				
				// A non-empty requiredUnits list is allowed only on Insane: two required units on
				// any other difficulty fail here, while an empty list passes on every difficulty.
				bool isSpecial = this.requiredUnits.length > 0;
				bool notInsane = false;
				if (isSpecial) {
					bool isInsane = this.difficulty == Difficulty.Insane;
					notInsane = !isInsane;
				}
				
				if (isSpecial && notInsane) {
					return "requiredUnits only allowed on Insane difficulty";
				}
				
				// Five required units fail against the cap of 4 set in the static constructor; the
				// message includes the cap.
				if (this.requiredUnits.length > global::model.component.mission.MissionComponent.MAX_REQUIRED_UNITS) {
					return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("requiredUnits has too many units (max is ", global::haxe.lang.Runtime.toString((object) global::model.component.mission.MissionComponent.MAX_REQUIRED_UNITS)), ")");
				}
				
				// allowAutoresolve defaults to true, so this rule fires for any mission that lists
				// required units but leaves the default in place.
				if (this.allowAutoresolve && this.requiredUnits.length > 0) {
					return "Cannot allow quick fight when there are required units";
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Tier 0 is worth nothing and tiers 1 and 2 return their thresholds. Every other value,
		/// including 3, negative numbers and anything above 3, falls to the tier 3 threshold.
		/// </summary>
		public virtual int getVictoryPointsForTier(int tier)
		{
			unchecked 
			{
				switch (tier)
				{
					case 0:
					{
						return 0;
					}
					
					case 1:
					{
						return this.completionVictoryPointsTier1;
					}
					
					case 2:
					{
						return this.completionVictoryPointsTier2;
					}
					
					default:
					{
						return this.completionVictoryPointsTier3;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Walks the thresholds in order and returns the first tier whose threshold the score has
		/// not reached. With thresholds 10, 20 and 30, a score of 9 gives 0, 10 gives 1, 25 gives
		/// 2, and 30 or more gives 3; reaching a threshold exactly moves the score up a tier.
		/// </summary>
		public virtual int getRewardTierForVictoryPoints(int score)
		{
			unchecked 
			{
				if (score < this.completionVictoryPointsTier1) {
					return 0;
				}
				
				if (score < this.completionVictoryPointsTier2) {
					return 1;
				}
				
				if (score < this.completionVictoryPointsTier3) {
					return 2;
				}
				
				return 3;
			}
		}
		
		
		/// <summary>
		/// Only tiers 1 to 3 have reward lists; tier 0 and any other value return an error naming
		/// the tier.
		/// </summary>
		public virtual Result getRewardTIDForTier(int tier)
		{
			unchecked 
			{
				switch (tier)
				{
					case 1:
					{
						return Result.Success(this.completionRewardsTier1);
					}
					
					case 2:
					{
						return Result.Success(this.completionRewardsTier2);
					}
					
					case 3:
					{
						return Result.Success(this.completionRewardsTier3);
					}
					
					default:
					{
						return Result.Error(global::haxe.lang.Runtime.concat("Invalid tier ", global::haxe.lang.Runtime.toString((object) tier)));
					}
				}
			}
		}
		
		
		/// <summary>
		/// Looks up the tier's reward list, passing on an error for an invalid tier, then has the
		/// shared TreasureSystem generate loot from it using the caller's rng.
		/// </summary>
		public virtual Result getMissionRewardForTier(int tier, global::utils.RNG rng)
		{
			unchecked 
			{
				global::haxe.root.Array<object> rewardTIDs = null;
				Result tidResult = this.getRewardTIDForTier(tier);
				switch (tidResult.index)
				{
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(tidResult.@params[0]);
						return Result.Error(err);
					}
					
					case 1:
					{
						rewardTIDs = (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) tidResult.@params[0]);
						break;
					}
				}
				
				// The shared TreasureSystem is created on first use; later calls reuse the same
				// instance through m_instance.
				if (global::model.system.TreasureSystem.m_instance == null) {
					global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
				}
				
				global::model.system.TreasureSystem treasureSystem = global::model.system.TreasureSystem.m_instance;
				// The constant 1.0 is passed to generate as a set Null<double>; the RNG is the
				// caller's and is not replaced here.
				return treasureSystem.generate(rewardTIDs, new global::haxe.lang.Null<double>(1.0, true), rng);
			}
		}
		
		
		/// <summary>
		/// Adds up every power amount in autoresolvePowerTypes: two entries of 3 and 5 give 8, and
		/// an empty map gives 0. The sum is not overflow-checked.
		/// </summary>
		public virtual int getAutoresolveMinimumTotalPower()
		{
			unchecked 
			{
				int sum = 0;
				object it = this.autoresolvePowerTypes.iterator();
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(it, "hasNext", 407283053, (global::haxe.root.Array) null))) {
					int power = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(it, "next", 1224901875, (global::haxe.root.Array) null));
					sum += power;
				}
				
				return sum;
			}
		}
		
		
		/// <summary>
		/// Starts a new RNG from rewardsSeed on each call instead of continuing an earlier one, and
		/// draws tiers 1, 2 and 3 from it in that order, so later tiers depend on what earlier
		/// tiers drew. Index i of the result holds tier i + 1, and an error from any tier aborts
		/// the whole call.
		/// </summary>
		public virtual Result getMissionRewardsByTier()
		{
			unchecked 
			{
				global::haxe.root.Array<object> rewardsByTier = new global::haxe.root.Array<object>(new object[]{});
				global::utils.RNG rng = new global::utils.RNG(this.rewardsSeed);
				for (int tier = 0; tier < 3; tier++) {
					global::model.system.RewardsReturn rewards = null;
					Result rewardResult = this.getMissionRewardForTier(tier + 1, rng);
					switch (rewardResult.index)
					{
						case 0:
						{
							string err = global::haxe.lang.Runtime.toString(rewardResult.@params[0]);
							return Result.Error(err);
						}
						
						case 1:
						{
							rewards = (global::model.system.RewardsReturn) rewardResult.@params[0];
							break;
						}
					}
					
					rewardsByTier.push(rewards);
				}
				
				return Result.Success(rewardsByTier);
			}
		}
		
		
		/// <summary>
		/// Rewards are cumulative: the earned tier gets its own loot plus that of every lower tier.
		/// With thresholds 10, 20 and 30, a score of 25 gives tier 2 and merges rewardsByTier[0]
		/// and [1]; a score below 10 gives tier 0 and returns the freshly constructed, unmerged
		/// RewardsReturn.
		/// </summary>
		public virtual Result getAllMissionRewardsForVictoryPoints(int vps)
		{
			unchecked 
			{
				int tier = this.getRewardTierForVictoryPoints(vps);
				global::haxe.root.Array<object> rewardsByTier = null;
				// All three tiers are generated whatever the score, so the RNG draws, and with
				// them each tier's loot, don't depend on how many tiers are merged.
				Result rewardsResult = this.getMissionRewardsByTier();
				switch (rewardsResult.index)
				{
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(rewardsResult.@params[0]);
						return Result.Error(err);
					}
					
					case 1:
					{
						rewardsByTier = (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) rewardsResult.@params[0]);
						break;
					}
				}
				
				global::model.system.RewardsReturn loot = new global::model.system.RewardsReturn(true);
				// tier can be 0 to 3 and rewardsByTier always has three entries, so the index
				// stays in range.
				for (int i = 0; i < tier; i++) {
					loot.combineWith((global::model.system.RewardsReturn) rewardsByTier[i], default(global::haxe.lang.Null<bool>));
				}
				
				return Result.Success(loot);
			}
		}
		
		
		/// <summary>
		/// Records the score, computes the merged rewards and applies them through TreasureSystem,
		/// reporting through the __return callback instead of a return value. On failure the
		/// callback gets the error at once.
		/// </summary>
		public virtual void giveAllMissionRewardsForVictoryPoints(int vps, global::haxe.lang.Function __return)
		{
			unchecked 
			{
				// vpsEarned is written before the rewards are computed, so it keeps the new score
				// even when computing or applying the rewards fails.
				this.vpsEarned = vps;
				Result rewardsResult = this.getAllMissionRewardsForVictoryPoints(vps);
				switch (rewardsResult.index)
				{
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(rewardsResult.@params[0]);
						__return.__hx_invoke1_o(0.0, Result.Error(err));
						break;
					}
					
					case 1:
					{
						global::model.system.RewardsReturn rewards = (global::model.system.RewardsReturn) rewardsResult.@params[0];
						// The callback object captures both the merged rewards and the caller's
						// __return and is handed to apply; __return is not invoked directly on
						// this path.
						global::haxe.lang.Function onApplied = new global::model.component.mission.MissionComponent_giveAllMissionRewardsForVictoryPoints_332__Fun(rewards, __return);
						if (global::model.system.TreasureSystem.m_instance == null) {
							global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
						}
						
						global::model.system.TreasureSystem treasureSystem = global::model.system.TreasureSystem.m_instance;
						treasureSystem.apply(rewards, null, onApplied);
						break;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Only the first call counts: from the default -1.0, a call with 12.5 stores 12.5, and a
		/// later call with 20.0 leaves it at 12.5.
		/// </summary>
		public void markStartGameTime(double simulationTime)
		{
			unchecked 
			{
				if (this.gameStartTime < 0.0) {
					this.gameStartTime = simulationTime;
				}
			}
		}
		
		
		/// <summary>
		/// Returns how long until the unit can be deployed again. A unit missing from units gives
		/// positive infinity. With a positive cooldown the result is cooldown minus the time since
		/// lastActivatedTime, never below 0: cooldown 10, activated at 3, gameTime 8 gives 5.
		/// Without a positive cooldown, a negative lastActivatedTime gives 0 and any other value
		/// gives infinity.
		/// </summary>
		public virtual double getDeployCooldown(string unitID, double gameTime)
		{
			unchecked 
			{
				object unit = this.units.@get(unitID).toDynamic();
				if (unit != null) {
					if (global::haxe.lang.Runtime.compare((object) global::haxe.lang.Runtime.getField_f(unit, "cooldown", 2040679339, true), (object) 0) > 0) {
						double elapsed = gameTime - global::haxe.lang.Runtime.getField_f(unit, "lastActivatedTime", 788176328, true);
						double remainingCooldownTime = global::haxe.lang.Runtime.getField_f(unit, "cooldown", 2040679339, true) - elapsed;
						return ( remainingCooldownTime > 0.0 ) ? remainingCooldownTime : 0.0;
					}
					
					// A unit with no positive cooldown is free to deploy only while
					// lastActivatedTime is below zero; once onDeploy stamps a time, it stays
					// unavailable.
					if (global::haxe.lang.Runtime.compare((object) global::haxe.lang.Runtime.getField_f(unit, "lastActivatedTime", 788176328, true), (object) 0) < 0) {
						return 0.0;
					}
					
					return global::haxe.root.Math.POSITIVE_INFINITY;
				}
				
				return global::haxe.root.Math.POSITIVE_INFINITY;
			}
		}
		
		
		/// <summary>
		/// Stamps the unit's record with the deploy time, which later getDeployCooldown calls
		/// measure from, and increments its count in deployedUnits: the first deploy stores 1, the
		/// next 2. An unknown unit ID returns an error naming the unit and this component and
		/// changes nothing.
		/// </summary>
		public virtual Result onDeploy(string unitID, double gameTime)
		{
			unchecked 
			{
				object unit = this.units.@get(unitID).toDynamic();
				if (unit != null) {
					global::haxe.lang.Runtime.setField_f(unit, "lastActivatedTime", 788176328, gameTime);
					int usageCount = 1;
					if (this.deployedUnits.exists(unitID)) {
						usageCount = this.deployedUnits.@get(unitID).@value + 1;
					}
					
					this.deployedUnits.@set(unitID, usageCount);
					return Nothing.Success;
				}
				
				return Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("No unit ", unitID), " in "), global::haxe.root.Std.@string(this)));
			}
		}
		
		
		/// <summary>
		/// Lists the IDs in deployedUnits, in the map's iteration order, optionally keeping only
		/// borrowed or only non-borrowed units. Any error from the borrowed-unit lookup aborts the
		/// call.
		/// </summary>
		public virtual Result getDeployedUnits(DeployedUnitType type)
		{
			unchecked 
			{
				global::haxe.root.Array<object> unitIDs = new global::haxe.root.Array<object>(new object[]{});
				bool isAll = type == DeployedUnitType.All;
				object unitIter = this.deployedUnits.keys();
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(unitIter, "hasNext", 407283053, (global::haxe.root.Array) null))) {
					string unitID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(unitIter, "next", 1224901875, (global::haxe.root.Array) null));
					// Filtering needs the sibling component; when m_borrowedUnitComponent is null,
					// Borrowed and NotBorrowed both return every deployed ID, the same as All.
					if (!isAll && this.m_borrowedUnitComponent != null) {
						bool isBorrowed = false;
						Result borrowedResult = this.m_borrowedUnitComponent.hasEntityInstanceID(unitID);
						switch (borrowedResult.index)
						{
							case 0:
							{
								string err = global::haxe.lang.Runtime.toString(borrowedResult.@params[0]);
								return Result.Error(err);
							}
							
							case 1:
							{
								isBorrowed = global::haxe.lang.Runtime.toBool(borrowedResult.@params[0]);
								break;
							}
						}
						
						switch (type)
						{
							case DeployedUnitType.All:
							{
								break;
							}
							
							case DeployedUnitType.NotBorrowed:
							{
								if (isBorrowed) {
									// continue skips the push below, so the ID is left out of the
									// result.
									continue;
								}
								
								break;
							}
							
							case DeployedUnitType.Borrowed:
							{
								if (!isBorrowed) {
									continue;
								}
								
								break;
							}
						}
					}
					
					unitIDs.push(unitID);
				}
				
				return Result.Success(unitIDs);
			}
		}
		
		
		/// <summary>
		/// Delegates to the sibling BorrowedUnitsComponent, which exists only after
		/// initializeSiblingReferences has run on an entity that has one; otherwise an error is
		/// returned.
		/// </summary>
		public virtual Result borrowUnit(global::model.component.player.BorrowableUnit borrowable)
		{
			unchecked 
			{
				if (this.m_borrowedUnitComponent == null) {
					return Result.Error("No BorrowedUnitsComponent found");
				}
				
				return this.m_borrowedUnitComponent.createBorrowedUnit(borrowable);
			}
		}
		
		
		/// <summary>
		/// Adds amount to every progress entry whose type equals the given type. Only when none
		/// matches is a new entry appended with the amount as its starting value, so an entry at 3
		/// becomes 5 after adding 2.
		/// </summary>
		public virtual void addDailyQuestProgress(global::model.component.dailyquest.DailyQuestType type, int amount)
		{
			unchecked 
			{
				bool found = false;
				global::haxe.root.Array<object> progress = this.missionQuestProgress;
				for (int i = 0; i < progress.length; i++) {
					object quest = progress[i];
					if (global::haxe.root.Type.enumEq<object>((global::model.component.dailyquest.DailyQuestType) global::haxe.lang.Runtime.getField(quest, "type", 1292432058, true), type)) {
						// The amount is held as a double in the dynamic entry; it is read,
						// truncated to int, increased and written back as a double.
						global::haxe.lang.Runtime.setField_f(quest, "amount", 1426264536, (double) ((int) global::haxe.lang.Runtime.getField_f(quest, "amount", 1426264536, true) + amount));
						found = true;
					}
				}
				
				if (!found) {
					this.missionQuestProgress.push(new global::haxe.lang.DynamicObject(new int[]{1292432058}, new object[]{type}, new int[]{1426264536}, new double[]{amount}));
				}
			}
		}
		
		
		/// <summary>
		/// Caches the entity's BorrowedUnitsComponent after the base class has set up its own
		/// references. The owning entity must be set, since its component map is read directly.
		/// </summary>
		public override void initializeSiblingReferences()
		{
			unchecked 
			{
				base.initializeSiblingReferences();
				global::model.entity.ModelEntity owner = this.entity;
				global::System.Type componentType = typeof(BorrowedUnitsComponent);
				BorrowedUnitsComponent borrowedUnitComponent = null;
				// The entity's type map is checked first; getComponent_ is the fallback when no
				// entry for this type exists.
				if (owner.m_componentTypeMap.exists(componentType)) {
					borrowedUnitComponent = (BorrowedUnitsComponent) (object) (global::model.component.ModelComponent) owner.m_componentTypeMap.@get(componentType).@value;
				}
				else {
					borrowedUnitComponent = (BorrowedUnitsComponent) owner.getComponent_<object>(componentType);
				}
				
				this.m_borrowedUnitComponent = borrowedUnitComponent;
			}
		}
		
		
		/// <summary>
		/// Clears the cached sibling after the base release, so borrowUnit returns its error and
		/// getDeployedUnits stops filtering until the next initializeSiblingReferences.
		/// </summary>
		public override void releaseSiblingReferences()
		{
			unchecked 
			{
				base.releaseSiblingReferences();
				this.m_borrowedUnitComponent = null;
			}
		}
		
		
		/// <summary>
		/// Numeric setter for dynamic access. Each case key selects the field it assigns; int
		/// fields are cast from double, which truncates toward zero, so 3.9 stores 3. Unknown keys
		/// go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1574118205:
					{
						this.gameStartTime = @value;
						return @value;
					}
					
					case 625268339:
					{
						this.questSeed = (int) @value;
						return @value;
					}
					
					case 1765767605:
					{
						this.rewardsSeed = (int) @value;
						return @value;
					}
					
					case 732494416:
					{
						this.vpsEarned = (int) @value;
						return @value;
					}
					
					case 1280345457:
					{
						this.seed = (int) @value;
						return @value;
					}
					
					case 4994652:
					{
						this.day = (int) @value;
						return @value;
					}
					
					case 99632527:
					{
						this.startTime = @value;
						return @value;
					}
					
					case 1571255580:
					{
						this.staminaCost = (int) @value;
						return @value;
					}
					
					case 1847462628:
					{
						this.maxTeamPower = (int) @value;
						return @value;
					}
					
					case 1915270710:
					{
						this.minTeamPower = (int) @value;
						return @value;
					}
					
					case 547200601:
					{
						this.borrowedUnitSize = (int) @value;
						return @value;
					}
					
					case 613616209:
					{
						this.maxVictoryPoints = (int) @value;
						return @value;
					}
					
					case 2126796600:
					{
						this.completionVictoryPointsTier3 = (int) @value;
						return @value;
					}
					
					case 2126796599:
					{
						this.completionVictoryPointsTier2 = (int) @value;
						return @value;
					}
					
					case 2126796598:
					{
						this.completionVictoryPointsTier1 = (int) @value;
						return @value;
					}
					
					default:
					{
						return base.__hx_setField_f(field, hash, @value, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// General setter for dynamic access by field hash. Collections are converted with
		/// __hx_cast, and numbers, strings and booleans go through the Runtime converters. The
		/// incoming value is returned unchanged, and unknown keys go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 295747475:
					{
						// Lets dynamic code replace the cached sibling reference as well,
						// bypassing initializeSiblingReferences.
						this.m_borrowedUnitComponent = (BorrowedUnitsComponent) @value;
						return @value;
					}
					
					case 13713859:
					{
						this.missionQuestProgress = (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) @value);
						return @value;
					}
					
					case 1316404399:
					{
						this.startingQuestState = (global::haxe.ds.StringMap<int>) global::haxe.ds.StringMap<object>.__hx_cast<int>((global::haxe.ds.StringMap) @value);
						return @value;
					}
					
					case 1574118205:
					{
						this.gameStartTime = global::haxe.lang.Runtime.toDouble(@value);
						return @value;
					}
					
					case 652700015:
					{
						this.units = (global::haxe.ds.StringMap<object>) global::haxe.ds.StringMap<object>.__hx_cast<object>((global::haxe.ds.StringMap) @value);
						return @value;
					}
					
					case 1554270658:
					{
						this.skills = (global::haxe.ds.StringMap<object>) global::haxe.ds.StringMap<object>.__hx_cast<object>((global::haxe.ds.StringMap) @value);
						return @value;
					}
					
					case 625268339:
					{
						this.questSeed = global::haxe.lang.Runtime.toInt(@value);
						return @value;
					}
					
					case 1765767605:
					{
						this.rewardsSeed = global::haxe.lang.Runtime.toInt(@value);
						return @value;
					}
					
					case 1303512393:
					{
						this.deployedUnits = (global::haxe.ds.StringMap<int>) global::haxe.ds.StringMap<object>.__hx_cast<int>((global::haxe.ds.StringMap) @value);
						return @value;
					}
					
					case 53626191:
					{
						this.locationIID = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					case 732494416:
					{
						this.vpsEarned = global::haxe.lang.Runtime.toInt(@value);
						return @value;
					}
					
					case 1280345457:
					{
						this.seed = global::haxe.lang.Runtime.toInt(@value);
						return @value;
					}
					
					case 4994652:
					{
						this.day = global::haxe.lang.Runtime.toInt(@value);
						return @value;
					}
					
					case 99632527:
					{
						this.startTime = global::haxe.lang.Runtime.toDouble(@value);
						return @value;
					}
					
					case 1605103504:
					{
						this.requiredUnits = (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) @value);
						return @value;
					}
					
					case 656256340:
					{
						this.allowAutoresolve = global::haxe.lang.Runtime.toBool(@value);
						return @value;
					}
					
					case 1571255580:
					{
						this.staminaCost = global::haxe.lang.Runtime.toInt(@value);
						return @value;
					}
					
					case 1847462628:
					{
						this.maxTeamPower = global::haxe.lang.Runtime.toInt(@value);
						return @value;
					}
					
					case 1915270710:
					{
						this.minTeamPower = global::haxe.lang.Runtime.toInt(@value);
						return @value;
					}
					
					case 176335606:
					{
						this.mapTemplate = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					case 547200601:
					{
						this.borrowedUnitSize = global::haxe.lang.Runtime.toInt(@value);
						return @value;
					}
					
					case 792392998:
					{
						// missionType is unboxed as an int before the enum cast, while difficulty
						// below is cast directly from the object; each therefore depends on how
						// its value is boxed.
						this.missionType = (MissionType) (int) @value;
						return @value;
					}
					
					case 1200508475:
					{
						this.difficulty = (Difficulty) @value;
						return @value;
					}
					
					case 1283250001:
					{
						this.displayReward = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					case 2960369:
					{
						this.autoresolvePowerTypes = (global::haxe.ds.StringMap<int>) global::haxe.ds.StringMap<object>.__hx_cast<int>((global::haxe.ds.StringMap) @value);
						return @value;
					}
					
					case 2043859273:
					{
						this.completionRewardsTier3 = (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) @value);
						return @value;
					}
					
					case 2043859272:
					{
						this.completionRewardsTier2 = (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) @value);
						return @value;
					}
					
					case 2043859271:
					{
						this.completionRewardsTier1 = (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) @value);
						return @value;
					}
					
					case 613616209:
					{
						this.maxVictoryPoints = global::haxe.lang.Runtime.toInt(@value);
						return @value;
					}
					
					case 2126796600:
					{
						this.completionVictoryPointsTier3 = global::haxe.lang.Runtime.toInt(@value);
						return @value;
					}
					
					case 2126796599:
					{
						this.completionVictoryPointsTier2 = global::haxe.lang.Runtime.toInt(@value);
						return @value;
					}
					
					case 2126796598:
					{
						this.completionVictoryPointsTier1 = global::haxe.lang.Runtime.toInt(@value);
						return @value;
					}
					
					case 845203054:
					{
						this.startStoreEntryID = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					case 1245826960:
					{
						this.requirements = (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) @value);
						return @value;
					}
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic getter: method names return a Closure bound to this instance, and field names
		/// return the current field value, for collections the live map or array itself. Unknown
		/// keys go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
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
					
					case 687472791:
					{
						return new global::haxe.lang.Closure(this, "addDailyQuestProgress", 687472791);
					}
					
					case 788736601:
					{
						return new global::haxe.lang.Closure(this, "borrowUnit", 788736601);
					}
					
					case 936554195:
					{
						return new global::haxe.lang.Closure(this, "getDeployedUnits", 936554195);
					}
					
					case 1294982310:
					{
						return new global::haxe.lang.Closure(this, "onDeploy", 1294982310);
					}
					
					case 208116776:
					{
						return new global::haxe.lang.Closure(this, "getDeployCooldown", 208116776);
					}
					
					case 2002615124:
					{
						return new global::haxe.lang.Closure(this, "markStartGameTime", 2002615124);
					}
					
					case 307464724:
					{
						return new global::haxe.lang.Closure(this, "giveAllMissionRewardsForVictoryPoints", 307464724);
					}
					
					case 1637797807:
					{
						return new global::haxe.lang.Closure(this, "getAllMissionRewardsForVictoryPoints", 1637797807);
					}
					
					case 946034599:
					{
						return new global::haxe.lang.Closure(this, "getMissionRewardsByTier", 946034599);
					}
					
					case 1793413800:
					{
						return new global::haxe.lang.Closure(this, "getAutoresolveMinimumTotalPower", 1793413800);
					}
					
					case 1600038118:
					{
						return new global::haxe.lang.Closure(this, "getMissionRewardForTier", 1600038118);
					}
					
					case 1278014529:
					{
						return new global::haxe.lang.Closure(this, "getRewardTIDForTier", 1278014529);
					}
					
					case 1340561747:
					{
						return new global::haxe.lang.Closure(this, "getRewardTierForVictoryPoints", 1340561747);
					}
					
					case 1519568236:
					{
						return new global::haxe.lang.Closure(this, "getVictoryPointsForTier", 1519568236);
					}
					
					case 82038934:
					{
						return new global::haxe.lang.Closure(this, "validate", 82038934);
					}
					
					case 1749369807:
					{
						return new global::haxe.lang.Closure(this, "onInit", 1749369807);
					}
					
					case 295747475:
					{
						return this.m_borrowedUnitComponent;
					}
					
					case 13713859:
					{
						return this.missionQuestProgress;
					}
					
					case 1316404399:
					{
						return this.startingQuestState;
					}
					
					case 1574118205:
					{
						return this.gameStartTime;
					}
					
					case 652700015:
					{
						return this.units;
					}
					
					case 1554270658:
					{
						return this.skills;
					}
					
					case 625268339:
					{
						return this.questSeed;
					}
					
					case 1765767605:
					{
						return this.rewardsSeed;
					}
					
					case 1303512393:
					{
						return this.deployedUnits;
					}
					
					case 53626191:
					{
						return this.locationIID;
					}
					
					case 732494416:
					{
						return this.vpsEarned;
					}
					
					case 1280345457:
					{
						return this.seed;
					}
					
					case 4994652:
					{
						return this.day;
					}
					
					case 99632527:
					{
						return this.startTime;
					}
					
					case 1605103504:
					{
						return this.requiredUnits;
					}
					
					case 656256340:
					{
						return this.allowAutoresolve;
					}
					
					case 1571255580:
					{
						return this.staminaCost;
					}
					
					case 1847462628:
					{
						return this.maxTeamPower;
					}
					
					case 1915270710:
					{
						return this.minTeamPower;
					}
					
					case 176335606:
					{
						return this.mapTemplate;
					}
					
					case 547200601:
					{
						return this.borrowedUnitSize;
					}
					
					case 792392998:
					{
						return this.missionType;
					}
					
					case 1200508475:
					{
						return this.difficulty;
					}
					
					case 1283250001:
					{
						return this.displayReward;
					}
					
					case 2960369:
					{
						return this.autoresolvePowerTypes;
					}
					
					case 2043859273:
					{
						return this.completionRewardsTier3;
					}
					
					case 2043859272:
					{
						return this.completionRewardsTier2;
					}
					
					case 2043859271:
					{
						return this.completionRewardsTier1;
					}
					
					case 613616209:
					{
						return this.maxVictoryPoints;
					}
					
					case 2126796600:
					{
						return this.completionVictoryPointsTier3;
					}
					
					case 2126796599:
					{
						return this.completionVictoryPointsTier2;
					}
					
					case 2126796598:
					{
						return this.completionVictoryPointsTier1;
					}
					
					case 845203054:
					{
						return this.startStoreEntryID;
					}
					
					case 1245826960:
					{
						return this.requirements;
					}
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Returns numeric fields as doubles for dynamic reads; int fields widen without loss.
		/// Other keys go to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1574118205:
					{
						return this.gameStartTime;
					}
					
					case 625268339:
					{
						return this.questSeed;
					}
					
					case 1765767605:
					{
						return this.rewardsSeed;
					}
					
					case 732494416:
					{
						return this.vpsEarned;
					}
					
					case 1280345457:
					{
						return this.seed;
					}
					
					case 4994652:
					{
						return this.day;
					}
					
					case 99632527:
					{
						return this.startTime;
					}
					
					case 1571255580:
					{
						return this.staminaCost;
					}
					
					case 1847462628:
					{
						return this.maxTeamPower;
					}
					
					case 1915270710:
					{
						return this.minTeamPower;
					}
					
					case 547200601:
					{
						return this.borrowedUnitSize;
					}
					
					case 613616209:
					{
						return this.maxVictoryPoints;
					}
					
					case 2126796600:
					{
						return this.completionVictoryPointsTier3;
					}
					
					case 2126796599:
					{
						return this.completionVictoryPointsTier2;
					}
					
					case 2126796598:
					{
						return this.completionVictoryPointsTier1;
					}
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic call dispatch by method hash, converting dynargs by position to each method's
		/// parameter types. Void methods break out of the switch and reach the null return at the
		/// end.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					// These three lifecycle methods are routed to Runtime.slowCallField rather
					// than called directly.
					case 1910394:
					case 310402083:
					case 1749369807:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					case 687472791:
					{
						this.addDailyQuestProgress((global::model.component.dailyquest.DailyQuestType) dynargs[0], global::haxe.lang.Runtime.toInt(dynargs[1]));
						break;
					}
					
					case 788736601:
					{
						return this.borrowUnit((global::model.component.player.BorrowableUnit) dynargs[0]);
					}
					
					case 936554195:
					{
						return this.getDeployedUnits((DeployedUnitType) (int) dynargs[0]);
					}
					
					case 1294982310:
					{
						return this.onDeploy(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
					}
					
					case 208116776:
					{
						return this.getDeployCooldown(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
					}
					
					case 2002615124:
					{
						this.markStartGameTime(global::haxe.lang.Runtime.toDouble(dynargs[0]));
						break;
					}
					
					case 307464724:
					{
						this.giveAllMissionRewardsForVictoryPoints(global::haxe.lang.Runtime.toInt(dynargs[0]), (global::haxe.lang.Function) dynargs[1]);
						break;
					}
					
					case 1637797807:
					{
						return this.getAllMissionRewardsForVictoryPoints(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					case 946034599:
					{
						return this.getMissionRewardsByTier();
					}
					
					case 1793413800:
					{
						return this.getAutoresolveMinimumTotalPower();
					}
					
					case 1600038118:
					{
						return this.getMissionRewardForTier(global::haxe.lang.Runtime.toInt(dynargs[0]), (global::utils.RNG) dynargs[1]);
					}
					
					case 1278014529:
					{
						return this.getRewardTIDForTier(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					case 1340561747:
					{
						return this.getRewardTierForVictoryPoints(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					case 1519568236:
					{
						return this.getVictoryPointsForTier(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					case 82038934:
					{
						return this.validate();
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
		/// Appends this class's field names and then the base class's. The list names the fields
		/// the setters and getters above handle, so a new field needs an entry here as well as its
		/// cases there.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked 
			{
				baseArr.push("m_borrowedUnitComponent");
				baseArr.push("missionQuestProgress");
				baseArr.push("startingQuestState");
				baseArr.push("gameStartTime");
				baseArr.push("units");
				baseArr.push("skills");
				baseArr.push("questSeed");
				baseArr.push("rewardsSeed");
				baseArr.push("deployedUnits");
				baseArr.push("locationIID");
				baseArr.push("vpsEarned");
				baseArr.push("seed");
				baseArr.push("day");
				baseArr.push("startTime");
				baseArr.push("requiredUnits");
				baseArr.push("allowAutoresolve");
				baseArr.push("staminaCost");
				baseArr.push("maxTeamPower");
				baseArr.push("minTeamPower");
				baseArr.push("mapTemplate");
				baseArr.push("borrowedUnitSize");
				baseArr.push("missionType");
				baseArr.push("difficulty");
				baseArr.push("displayReward");
				baseArr.push("autoresolvePowerTypes");
				baseArr.push("completionRewardsTier3");
				baseArr.push("completionRewardsTier2");
				baseArr.push("completionRewardsTier1");
				baseArr.push("maxVictoryPoints");
				baseArr.push("completionVictoryPointsTier3");
				baseArr.push("completionVictoryPointsTier2");
				baseArr.push("completionVictoryPointsTier1");
				baseArr.push("startStoreEntryID");
				baseArr.push("requirements");
				base.__hx_getFields(baseArr);
			}
		}
	}
}
