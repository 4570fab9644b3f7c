/*
 * Models a harvestable object whose slots are filled by units to earn rewards over time. onInit
 * resets collection state and sizes slotUnitIDs to the slot list, and startCollecting stamps
 * lastCollectedTime. getRewardMultiplier turns the minutes since that stamp into an estimated
 * reward, using per-slot figures that calculateReward combines with each placed unit's level and
 * rarity, and limits it by a cap computed the same way. validate checks the configured rewards and
 * slot numbers, getRewardIconName asks the shared TreasureSystem for the first deterministic
 * reward's icon, and _upgrade_version migrates stored field maps up to version 5.
 */
namespace model.component.harvestable
{
	using System;
	
	public sealed class HarvestableComponent : global::model.component.ModelComponent
	{
		/// <summary>
		/// Bare constructor used by __hx_createEmpty; it skips all setup, leaving every field at
		/// its default until assigned through __hx_setField.
		/// </summary>
		public HarvestableComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
			}
			#line default
		}
		
		
		public HarvestableComponent() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				global::model.component.harvestable.HarvestableComponent.__hx_ctor_model_component_harvestable_HarvestableComponent(this);
			}
		}
		
		
		/// <summary>
		/// Only runs the base component setup; collection state and slotUnitIDs are set in onInit,
		/// not here.
		/// </summary>
		public static void __hx_ctor_model_component_harvestable_HarvestableComponent(global::model.component.harvestable.HarvestableComponent __temp_me498)
		{
			unchecked
			{
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me498);
			}
		}
		
		
		/// <summary>
		/// Rewrites a stored field map in place, applying every step whose threshold is above the
		/// stored version in ascending order, so a version-0 map passes through all four steps.
		/// Example: version 2 skips the first two steps, drops m_firstCollection if present, then
		/// converts forceComplete; version 3 or 4 runs only the forceComplete step.
		/// </summary>
		public static void _upgrade_version(object instance, int version, global::haxe.ds.StringMap fieldsMap)
		{
			unchecked
			{
				if (( version < 1 ))
				{
					// Version-0 maps drop these seven fields outright, with nothing carried over
					// into the newer fields.
					fieldsMap.@remove("rewardMultiplier");
					fieldsMap.@remove("unitsAreHarvesting");
					fieldsMap.@remove("units");
					fieldsMap.@remove("stateMap");
					fieldsMap.@remove("stateStartTime");
					fieldsMap.@remove("currentState");
					fieldsMap.@remove("currentStateDuration");
				}
				
				if (( version < 2 ))
				{
					// Maps below version 2 lose unitID if present and always gain isCollecting set
					// to false, written through a dynamic call on the map.
					if (fieldsMap.exists("unitID"))
					{
						fieldsMap.@remove("unitID");
					}
					
					global::haxe.lang.Runtime.callField(((object) (fieldsMap) ), "set", ((int) (5741474) ), new global::haxe.root.Array<object>(new object[]{"isCollecting", ((object) (false) )}));
				}
				
				#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
				if (( version < 3 ))
				{
					#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
					if (fieldsMap.exists("m_firstCollection"))
					{
						#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
						fieldsMap.@remove("m_firstCollection");
					}
				}
				
				#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
				if (( version < 5 ))
				{
					#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
					// forceComplete is folded into lastCollectedTime: a true value sets the time
					// to 0, so elapsed time later measured from it spans the whole clock value,
					// while a false value leaves the stored time alone. The flag is removed either
					// way.
					if (fieldsMap.exists("forceComplete"))
					{
						#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
						if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(((object) (fieldsMap) ), "get", ((int) (5144726) ), new global::haxe.root.Array<object>(new object[]{"forceComplete"}))))
						{
							#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
							global::haxe.lang.Runtime.callField(((object) (fieldsMap) ), "set", ((int) (5741474) ), new global::haxe.root.Array<object>(new object[]{"lastCollectedTime", 0}));
						}
						
						#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
						fieldsMap.@remove("forceComplete");
					}
				}
			}
		}
		
		
		/// <summary>
		/// Current stored-form version, matching the highest threshold (version &lt; 5) handled in
		/// _upgrade_version.
		/// </summary>
		public static int ___deflatable_version()
		{
			unchecked
			{
				return 5;
			}
		}
		#line default
		
		public static object __hx_createEmpty()
		{
			unchecked
			{
				return new global::model.component.harvestable.HarvestableComponent(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		#line default
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::model.component.harvestable.HarvestableComponent();
			}
		}
		
		
		/// <summary>
		/// Runs the base initialisation first and returns its error unchanged, so no collection
		/// state is touched when the base fails.
		/// </summary>
		public override Result onInit()
		{
			unchecked
			{
				Result basic = base.onInit();
				{
					Result _g = basic;
					switch (((int) (_g.index) ))
					{
						case 0:
						{
							string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
							#line 32 "lib-src/component/harvestable/HarvestableComponent.hx"
							return Result.Error(error);
						}
						
						
						case 1:
						{
							Nothing _g1 = ((Nothing) (_g.@params[0]) );
							Nothing _g95 = ((Nothing) (_g1) );
						}
						break;
					}
				}
				
				#line 35 "lib-src/component/harvestable/HarvestableComponent.hx"
				// A fresh harvestable starts idle with its clock at the current time, so a reward
				// estimate taken right away covers about zero minutes.
				this.isCollecting = false;
				#line 37 "lib-src/component/harvestable/HarvestableComponent.hx"
				this.lastCollectedTime = utils.DateUtils.now();
				#line 39 "lib-src/component/harvestable/HarvestableComponent.hx"
				// slotUnitIDs gets one null entry per slot, so its length matches slots and index
				// i refers to slot i; slots must already be set at this point.
				this.slotUnitIDs = new global::haxe.root.Array<object>(new object[]{});
				#line 40 "lib-src/component/harvestable/HarvestableComponent.hx"
				{
					#line 40 "lib-src/component/harvestable/HarvestableComponent.hx"
					int _g2 = 0;
					#line 40 "lib-src/component/harvestable/HarvestableComponent.hx"
					int _g3 = this.slots.length;
					#line 40 "lib-src/component/harvestable/HarvestableComponent.hx"
					while (( _g2 < _g3 ))
					{
						#line 40 "lib-src/component/harvestable/HarvestableComponent.hx"
						int i = _g2++;
						#line 41 "lib-src/component/harvestable/HarvestableComponent.hx"
						this.slotUnitIDs.push(null);
					}
				}
				
				#line 43 "lib-src/component/harvestable/HarvestableComponent.hx"
				return Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Returns the first problem as a message, or null when everything passes. Checks run in a
		/// fixed order: rewards, slot count, then for each slot its minUnitLevel and the six perMin
		/// and cap figures, stopping at the first failure.
		/// </summary>
		public string validate()
		{
			unchecked
			{
				if (( this.rewards.length == 0 ))
				{
					return "must list at least one reward";
				}
				
				if (( this.slots.length == 0 ))
				{
					return "must list at least one slot";
				}
				
				{
					int _g = 0;
					global::haxe.root.Array<object> _g1 = this.slots;
					while (( _g < _g1.length ))
					{
						global::model.component.harvestable.HarvestableSlot slot = ((global::model.component.harvestable.HarvestableSlot) (_g1[_g]) );
						_g++;
						if (( slot.minUnitLevel < 0 ))
						{
							return "slot.minUnitLevel must be >= 0";
						}
						
						// The figures are read by name from the slot's dynamic perMin and cap
						// objects; zero passes and only negative values fail.
						if (( global::haxe.lang.Runtime.compare(((object) (global::haxe.lang.Runtime.getField_f(slot.perMin, "base", 1091627025, true)) ), ((object) (0) )) < 0 ))
						{
							return "slot.perMin.base must be >= 0";
						}
						
						if (( global::haxe.lang.Runtime.compare(((object) (global::haxe.lang.Runtime.getField_f(slot.perMin, "levelMult", 2117385108, true)) ), ((object) (0) )) < 0 ))
						{
							return "slot.perMin.levelMult must be >= 0";
						}
						
						if (( global::haxe.lang.Runtime.compare(((object) (global::haxe.lang.Runtime.getField_f(slot.perMin, "rarityMult", 1434931643, true)) ), ((object) (0) )) < 0 ))
						{
							return "slot.perMin.rarityMult must be >= 0";
						}
						
						if (( global::haxe.lang.Runtime.compare(((object) (global::haxe.lang.Runtime.getField_f(slot.cap, "base", 1091627025, true)) ), ((object) (0) )) < 0 ))
						{
							return "slot.cap.base must be >= 0";
						}
						
						if (( global::haxe.lang.Runtime.compare(((object) (global::haxe.lang.Runtime.getField_f(slot.cap, "levelMult", 2117385108, true)) ), ((object) (0) )) < 0 ))
						{
							return "slot.cap.levelMult must be >= 0";
						}
						
						if (( global::haxe.lang.Runtime.compare(((object) (global::haxe.lang.Runtime.getField_f(slot.cap, "rarityMult", 1434931643, true)) ), ((object) (0) )) < 0 ))
						{
							return "slot.cap.rarityMult must be >= 0";
						}
					}
				}
				
				#line 62 "lib-src/component/harvestable/HarvestableComponent.hx"
				return default(string);
			}
		}
		
		
		public global::model.component.harvestable.HarvestableSlot getSlot(int slotIdx)
		{
			unchecked
			{
				// Negative or past-the-end indices yield null rather than an error. Example: with
				// 3 slots, index 3 returns null, so callers must check the result.
				if (( ( slotIdx < 0 ) || ( slotIdx >= this.slots.length ) ))
				{
					return null;
				}
				
				return ((global::model.component.harvestable.HarvestableSlot) (this.slots[slotIdx]) );
			}
		}
		
		
		/// <summary>
		/// Marks the harvestable as collecting and returns the time now held in lastCollectedTime.
		/// </summary>
		public double startCollecting(global::haxe.lang.Null<double> startTime)
		{
			unchecked
			{
				// A missing start time becomes -1, and any value not above 0 falls back to the
				// current time. Example: startCollecting(null) and startCollecting(0) both stamp
				// now, while a positive time is kept as given.
				double realStartTime = ( (( ! (startTime.hasValue) )) ? (-1) : (startTime.value) );
				#line 83 "lib-src/component/harvestable/HarvestableComponent.hx"
				this.isCollecting = true;
				#line 85 "lib-src/component/harvestable/HarvestableComponent.hx"
				if (( realStartTime > 0 ))
				{
					#line 85 "lib-src/component/harvestable/HarvestableComponent.hx"
					this.lastCollectedTime = realStartTime;
				}
				else
				{
					#line 85 "lib-src/component/harvestable/HarvestableComponent.hx"
					this.lastCollectedTime = utils.DateUtils.now();
				}
				
				#line 86 "lib-src/component/harvestable/HarvestableComponent.hx"
				return this.lastCollectedTime;
			}
		}
		
		
		/// <summary>
		/// Returns Success holding the icon of the first item in the deterministic rewards for this
		/// component's rewards list, or an Error when the lookup fails or yields no items.
		/// </summary>
		public Result getRewardIconName()
		{
			unchecked
			{
				string icon = "";
				#line 112 "lib-src/component/harvestable/HarvestableComponent.hx"
				global::model.system.RewardsReturn rewardsReturn = default(global::model.system.RewardsReturn);
				#line 114 "lib-src/component/harvestable/HarvestableComponent.hx"
				// Creates the shared TreasureSystem instance on first use and reuses it
				// afterwards.
				if (( global::model.system.TreasureSystem.m_instance == null ))
				{
					global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
				}
				
				global::model.system.TreasureSystem ts = global::model.system.TreasureSystem.m_instance;
				#line 115 "lib-src/component/harvestable/HarvestableComponent.hx"
				Result e = ts.getDeterministicRewards(this.rewards, default(global::haxe.lang.Null<double>));
				#line 116 "lib-src/component/harvestable/HarvestableComponent.hx"
				{
					#line 116 "lib-src/component/harvestable/HarvestableComponent.hx"
					Result _g = e;
					#line 116 "lib-src/component/harvestable/HarvestableComponent.hx"
					switch (((int) (_g.index) ))
					{
						case 0:
						{
							#line 116 "lib-src/component/harvestable/HarvestableComponent.hx"
							string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
							#line 117 "lib-src/component/harvestable/HarvestableComponent.hx"
							// A lookup error is passed back unchanged and no icon is read.
							return Result.Error(error);
						}
						
						
						case 1:
						{
							#line 116 "lib-src/component/harvestable/HarvestableComponent.hx"
							global::model.system.RewardsReturn rr = ((global::model.system.RewardsReturn) (_g.@params[0]) );
							#line 117 "lib-src/component/harvestable/HarvestableComponent.hx"
							rewardsReturn = rr;
						}
						break;
					}
				}
				
				#line 121 "lib-src/component/harvestable/HarvestableComponent.hx"
				// An empty item list becomes an error naming this entity's templateID.
				if (( rewardsReturn.items.length < 1 ))
				{
					#line 121 "lib-src/component/harvestable/HarvestableComponent.hx"
					return Result.Error(global::haxe.lang.Runtime.concat("couldn't find rewards for harvestable ", this.entity.templateID));
				}
				
				#line 122 "lib-src/component/harvestable/HarvestableComponent.hx"
				// Only the first reward item decides the icon; any further items are ignored.
				global::model.entity.ModelEntity item = ((global::model.system.RewardsReturnItemEntry) (rewardsReturn.items[0]) ).item;
				#line 124 "lib-src/component/harvestable/HarvestableComponent.hx"
				global::model.component.item.ItemComponent itemComponent = default(global::model.component.item.ItemComponent);
				global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
				// Looks the ItemComponent up in the entity's type map first and falls back to
				// getComponent_ when the map has no entry for that type.
				if (item.m_componentTypeMap.exists(itemType))
				{
					itemComponent = ((global::model.component.item.ItemComponent) (((object) (((global::model.component.ModelComponent) (item.m_componentTypeMap.@get(itemType).value) )) )) );
				}
				else
				{
					itemComponent = ((global::model.component.item.ItemComponent) (item.getComponent_<object>(itemType)) );
				}
				
				#line 126 "lib-src/component/harvestable/HarvestableComponent.hx"
				icon = itemComponent.icon;
				#line 128 "lib-src/component/harvestable/HarvestableComponent.hx"
				return Result.Success(((object) (icon) ));
			}
		}
		
		
		/// <summary>
		/// Estimates the reward earned since lastCollectedTime for the given units, one entry per
		/// slot, and limits it to the cap computed for the same units. Errors from either
		/// calculation are returned unchanged before any time is read or after it, respectively.
		/// </summary>
		public Result getRewardMultiplier(global::haxe.root.Array<object> units)
		{
			unchecked
			{
				double rewardCap = 0.0;
				#line 196 "lib-src/component/harvestable/HarvestableComponent.hx"
				{
					#line 196 "lib-src/component/harvestable/HarvestableComponent.hx"
					Result _g = this.calculateRewardCap(units);
					#line 196 "lib-src/component/harvestable/HarvestableComponent.hx"
					switch (((int) (_g.index) ))
					{
						case 0:
						{
							#line 196 "lib-src/component/harvestable/HarvestableComponent.hx"
							string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
							#line 197 "lib-src/component/harvestable/HarvestableComponent.hx"
							return Result.Error(error);
						}
						
						
						case 1:
						{
							#line 196 "lib-src/component/harvestable/HarvestableComponent.hx"
							double rc = global::haxe.lang.Runtime.toDouble(_g.@params[0]);
							#line 197 "lib-src/component/harvestable/HarvestableComponent.hx"
							rewardCap = rc;
						}
						break;
					}
				}
				
				#line 198 "lib-src/component/harvestable/HarvestableComponent.hx"
				// Elapsed time is treated as milliseconds and divided by 60000 to give minutes; a
				// clock equal to or behind lastCollectedTime gives zero minutes instead of a
				// negative estimate.
				double currTime = utils.DateUtils.now();
				#line 199 "lib-src/component/harvestable/HarvestableComponent.hx"
				double duration = ( currTime - this.lastCollectedTime );
				#line 202 "lib-src/component/harvestable/HarvestableComponent.hx"
				double durationMin = 0.0;
				#line 203 "lib-src/component/harvestable/HarvestableComponent.hx"
				if (( duration <= 0 ))
				{
					#line 203 "lib-src/component/harvestable/HarvestableComponent.hx"
					durationMin = 0.0;
				}
				else
				{
					#line 204 "lib-src/component/harvestable/HarvestableComponent.hx"
					durationMin = ( duration / 60000 );
				}
				
				#line 206 "lib-src/component/harvestable/HarvestableComponent.hx"
				double rewardPerMin = 0.0;
				#line 207 "lib-src/component/harvestable/HarvestableComponent.hx"
				{
					#line 207 "lib-src/component/harvestable/HarvestableComponent.hx"
					Result _g1 = this.calculateRewardPerMin(units);
					#line 207 "lib-src/component/harvestable/HarvestableComponent.hx"
					switch (((int) (_g1.index) ))
					{
						case 0:
						{
							#line 207 "lib-src/component/harvestable/HarvestableComponent.hx"
							string error1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
							#line 208 "lib-src/component/harvestable/HarvestableComponent.hx"
							return Result.Error(error1);
						}
						
						
						case 1:
						{
							#line 207 "lib-src/component/harvestable/HarvestableComponent.hx"
							double rp = global::haxe.lang.Runtime.toDouble(_g1.@params[0]);
							#line 209 "lib-src/component/harvestable/HarvestableComponent.hx"
							rewardPerMin = rp;
						}
						break;
					}
				}
				
				#line 210 "lib-src/component/harvestable/HarvestableComponent.hx"
				// Example: a per-minute rate of 2.5 over 30 minutes gives 75; with a cap of 60 the
				// result is 60, with a cap of 100 it stays 75.
				double estimatedReward = ( rewardPerMin * durationMin );
				#line 212 "lib-src/component/harvestable/HarvestableComponent.hx"
				double rewardMultiplier = 0.0;
				#line 213 "lib-src/component/harvestable/HarvestableComponent.hx"
				// Takes the smaller of cap and estimate, so the result never exceeds the cap.
				if (( rewardCap < estimatedReward ))
				{
					#line 213 "lib-src/component/harvestable/HarvestableComponent.hx"
					rewardMultiplier = rewardCap;
				}
				else
				{
					#line 214 "lib-src/component/harvestable/HarvestableComponent.hx"
					rewardMultiplier = estimatedReward;
				}
				
				#line 216 "lib-src/component/harvestable/HarvestableComponent.hx"
				return Result.Success(((object) (rewardMultiplier) ));
			}
		}
		
		
		/// <summary>
		/// Per-minute rate for these units: calculateReward using each slot's perMin figures.
		/// </summary>
		public Result calculateRewardPerMin(global::haxe.root.Array<object> units)
		{
			unchecked
			{
				return this.calculateReward(units, global::model.component.harvestable._HarvestableComponent.RewardType.PerMin);
			}
		}
		
		
		/// <summary>
		/// Reward cap for these units: calculateReward using each slot's cap figures.
		/// </summary>
		public Result calculateRewardCap(global::haxe.root.Array<object> units)
		{
			unchecked
			{
				return this.calculateReward(units, global::model.component.harvestable._HarvestableComponent.RewardType.Cap);
			}
		}
		
		
		/// <summary>
		/// Sums, over all slots, the slot's base figure scaled by a multiplier from the unit in
		/// that slot. units must hold exactly one entry per slot, aligned by index, with null for
		/// an empty slot; a length mismatch returns an Error before any slot is read.
		/// </summary>
		public Result calculateReward(global::haxe.root.Array<object> units, global::model.component.harvestable._HarvestableComponent.RewardType rewardType)
		{
			unchecked
			{
				if (( units.length != this.slots.length ))
				{
					#line 235 "lib-src/component/harvestable/HarvestableComponent.hx"
					return Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("units array had only ", global::haxe.lang.Runtime.toString(((object) (units.length) ))), " entries, but needs one for each slot (of which there are "), global::haxe.lang.Runtime.toString(((object) (this.slots.length) ))), ")"));
				}
				
				#line 239 "lib-src/component/harvestable/HarvestableComponent.hx"
				double rewardFinal = 0.0;
				#line 240 "lib-src/component/harvestable/HarvestableComponent.hx"
				{
					#line 240 "lib-src/component/harvestable/HarvestableComponent.hx"
					int _g = 0;
					#line 240 "lib-src/component/harvestable/HarvestableComponent.hx"
					int _g1 = this.slots.length;
					#line 240 "lib-src/component/harvestable/HarvestableComponent.hx"
					while (( _g < _g1 ))
					{
						#line 240 "lib-src/component/harvestable/HarvestableComponent.hx"
						int slotIdx = _g++;
						#line 141 "model/component/harvestable/HarvestableComponent.cs"
						unchecked
						{
							#line 141 "model/component/harvestable/HarvestableComponent.cs"
							#line 242 "lib-src/component/harvestable/HarvestableComponent.hx"
							global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (units[slotIdx]) );
							#line 243 "lib-src/component/harvestable/HarvestableComponent.hx"
							global::model.component.harvestable.HarvestableSlot slot = ((global::model.component.harvestable.HarvestableSlot) (this.slots[slotIdx]) );
							#line 246 "lib-src/component/harvestable/HarvestableComponent.hx"
							// The multiplier starts at 1, so an empty slot or a unit below
							// minUnitLevel contributes exactly the base figure whenever the base
							// is added.
							double rewardMultiplier = 1.0;
							#line 248 "lib-src/component/harvestable/HarvestableComponent.hx"
							if (( unit != null ))
							{
								#line 248 "lib-src/component/harvestable/HarvestableComponent.hx"
								global::model.component.unitadvancement.UnitAdvancementComponent levelComponent = default(global::model.component.unitadvancement.UnitAdvancementComponent);
								global::System.Type levelType = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
								// Same lookup order as for items: the entity's type map first,
								// then getComponent_.
								if (unit.m_componentTypeMap.exists(levelType))
								{
									levelComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((object) (((global::model.component.ModelComponent) (unit.m_componentTypeMap.@get(levelType).value) )) )) );
								}
								else
								{
									levelComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (unit.getComponent_<object>(levelType)) );
								}
								
								#line 249 "lib-src/component/harvestable/HarvestableComponent.hx"
								int level = levelComponent.getLevel();
								#line 251 "lib-src/component/harvestable/HarvestableComponent.hx"
								// A unit below the slot's minUnitLevel gets no bonus but still
								// counts as present for ZeroWhenEmpty.
								if (( level >= slot.minUnitLevel ))
								{
									#line 251 "lib-src/component/harvestable/HarvestableComponent.hx"
									int rarity = 0;
									#line 253 "lib-src/component/harvestable/HarvestableComponent.hx"
									global::model.component.item.ItemComponent itemComponent = default(global::model.component.item.ItemComponent);
									global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
									if (unit.m_componentTypeMap.exists(itemType))
									{
										itemComponent = ((global::model.component.item.ItemComponent) (((object) (((global::model.component.ModelComponent) (unit.m_componentTypeMap.@get(itemType).value) )) )) );
									}
									else
									{
										itemComponent = ((global::model.component.item.ItemComponent) (unit.getComponent_<object>(itemType)) );
									}
									
									#line 254 "lib-src/component/harvestable/HarvestableComponent.hx"
									rarity = itemComponent.rarity;
									#line 256 "lib-src/component/harvestable/HarvestableComponent.hx"
									// The bonus is level × levelMult + (rarity − 1) × rarityMult
									// from the chosen figure set, so rarity 1 adds no rarity
									// bonus. Example: level 4, rarity 3, levelMult 0.1, rarityMult
									// 0.5 give 1 + 0.4 + 1.0 = 2.4.
									switch (rewardType)
									{
										case global::model.component.harvestable._HarvestableComponent.RewardType.PerMin:
										{
											#line 257 "lib-src/component/harvestable/HarvestableComponent.hx"
											rewardMultiplier += ( ( level * global::haxe.lang.Runtime.getField_f(slot.perMin, "levelMult", 2117385108, true)) + ( ( rarity - 1 ) * global::haxe.lang.Runtime.getField_f(slot.perMin, "rarityMult", 1434931643, true)) );
										}
										break;
										
										
										case global::model.component.harvestable._HarvestableComponent.RewardType.Cap:
										{
											#line 258 "lib-src/component/harvestable/HarvestableComponent.hx"
											rewardMultiplier += ( ( level * global::haxe.lang.Runtime.getField_f(slot.cap, "levelMult", 2117385108, true)) + ( ( rarity - 1 ) * global::haxe.lang.Runtime.getField_f(slot.cap, "rarityMult", 1434931643, true)) );
										}
										break;
										
										
										default:
										{
										}
										break;
									}
								}
							}
							
							#line 264 "lib-src/component/harvestable/HarvestableComponent.hx"
							bool addBaseRate = false;
							#line 269 "lib-src/component/harvestable/HarvestableComponent.hx"
							// Slot type decides whether the base is added: BaseRateWhenEmpty
							// always adds it, ZeroWhenEmpty only when a unit is present, and any
							// other type adds nothing.
							switch (slot.type)
							{
								case global::model.component.harvestable.HarvestableSlotType.BaseRateWhenEmpty:
								{
									#line 271 "lib-src/component/harvestable/HarvestableComponent.hx"
									addBaseRate = true;
								}
								break;
								
								
								case global::model.component.harvestable.HarvestableSlotType.ZeroWhenEmpty:
								{
									#line 272 "lib-src/component/harvestable/HarvestableComponent.hx"
									addBaseRate = ( unit != null );
								}
								break;
								
								
								default:
								{
								}
								break;
							}
							
							#line 275 "lib-src/component/harvestable/HarvestableComponent.hx"
							// Example: base 10 with multiplier 2.4 adds 24; an empty
							// BaseRateWhenEmpty slot adds 10 × 1 = 10, and an empty ZeroWhenEmpty
							// slot adds 0.
							if (addBaseRate)
							{
								#line 275 "lib-src/component/harvestable/HarvestableComponent.hx"
								switch (rewardType)
								{
									case global::model.component.harvestable._HarvestableComponent.RewardType.PerMin:
									{
										#line 281 "lib-src/component/harvestable/HarvestableComponent.hx"
										rewardFinal += ( global::haxe.lang.Runtime.getField_f(slot.perMin, "base", 1091627025, true) * rewardMultiplier );
									}
									break;
									
									
									case global::model.component.harvestable._HarvestableComponent.RewardType.Cap:
									{
										#line 282 "lib-src/component/harvestable/HarvestableComponent.hx"
										rewardFinal += ( global::haxe.lang.Runtime.getField_f(slot.cap, "base", 1091627025, true) * rewardMultiplier );
									}
									break;
									
									
									default:
									{
									}
									break;
								}
							}
						}
					}
				}
				
				#line 286 "lib-src/component/harvestable/HarvestableComponent.hx"
				// Returns the total boxed in Success; when no slot adds its base the total is 0.
				return Result.Success(((object) (rewardFinal) ));
			}
		}
		
		
		/// <summary>
		/// Dynamic setter keyed by field hash; each known field is converted to its declared type
		/// (string, bool, double or array) before storing, and unknown hashes go to ModelComponent.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				int _hx_tmp = hash;
				#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
				if (( _hx_tmp == 1976240267 ))
				{
					#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
					this.zombieCollectionSound = global::haxe.lang.Runtime.toString(value);
					#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
					return value;
				}
				else
				{
					#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
					if (( _hx_tmp == 1495430756 ))
					{
						#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
						this.humanCollectionSound = global::haxe.lang.Runtime.toString(value);
						#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
						return value;
					}
					else
					{
						#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
						if (( _hx_tmp == 2127323317 ))
						{
							#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
							this.slots = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))))) );
							#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
							return value;
						}
						else
						{
							#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
							if (( _hx_tmp == 2042475776 ))
							{
								#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
								this.lastCollectedTime = global::haxe.lang.Runtime.toDouble(value);
								#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
								return value;
							}
							else
							{
								#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
								if (( _hx_tmp == 27391490 ))
								{
									#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
									this.isCollecting = global::haxe.lang.Runtime.toBool(value);
									#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
									return value;
								}
								else
								{
									#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
									if (( _hx_tmp == 733865508 ))
									{
										#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
										this.rewards = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))))) );
										#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
										return value;
									}
									else
									{
										#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
										if (( _hx_tmp == 1245826960 ))
										{
											#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
											this.requirements = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))))) );
											#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
											return value;
										}
										else
										{
											#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
											if (( _hx_tmp == 1891001814 ))
											{
												#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
												this.slotUnitIDs = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))))) );
												#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
												return value;
											}
											else
											{
												#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
												return base.__hx_setField(@field, hash, value, handleProperties);
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Unboxed double path; it handles only lastCollectedTime and passes other hashes to the
		/// base.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				int _hx_tmp = hash;
				#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
				if (( _hx_tmp == 2042475776 ))
				{
					#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
					this.lastCollectedTime = value;
					#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
					return value;
				}
				else
				{
					#line 16 "lib-src/component/harvestable/HarvestableComponent.hx"
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic getter: data fields are returned directly and methods as closures bound to this
		/// instance; unknown hashes go to the base.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				int _hx_tmp = hash;
				if (( _hx_tmp == 1749369807 ))
				{
					return new global::haxe.lang.Closure(this, "onInit", 1749369807);
				}
				else
				{
					if (( _hx_tmp == 733865508 ))
					{
						return this.rewards;
					}
					else
					{
						if (( _hx_tmp == 1976240267 ))
						{
							return this.zombieCollectionSound;
						}
						else
						{
							if (( _hx_tmp == 1495430756 ))
							{
								return this.humanCollectionSound;
							}
							else
							{
								if (( _hx_tmp == 1678132265 ))
								{
									return new global::haxe.lang.Closure(this, "getRewardIconName", 1678132265);
								}
								else
								{
									if (( _hx_tmp == 27391490 ))
									{
										return this.isCollecting;
									}
									else
									{
										if (( _hx_tmp == 927641734 ))
										{
											return new global::haxe.lang.Closure(this, "getRewardMultiplier", 927641734);
										}
										else
										{
											if (( _hx_tmp == 1673352314 ))
											{
												return new global::haxe.lang.Closure(this, "startCollecting", 1673352314);
											}
											else
											{
												if (( _hx_tmp == 2042475776 ))
												{
													return this.lastCollectedTime;
												}
												else
												{
													if (( _hx_tmp == 1245826960 ))
													{
														return this.requirements;
													}
													else
													{
														if (( _hx_tmp == 517508532 ))
														{
															return new global::haxe.lang.Closure(this, "getSlot", 517508532);
														}
														else
														{
															if (( _hx_tmp == 2127323317 ))
															{
																return this.slots;
															}
															else
															{
																if (( _hx_tmp == 1891001814 ))
																{
																	return this.slotUnitIDs;
																}
																else
																{
																	if (( _hx_tmp == 82038934 ))
																	{
																		return new global::haxe.lang.Closure(this, "validate", 82038934);
																	}
																	else
																	{
																		if (( _hx_tmp == 1078211957 ))
																		{
																			return new global::haxe.lang.Closure(this, "calculateReward", 1078211957);
																		}
																		else
																		{
																			if (( _hx_tmp == 403967389 ))
																			{
																				return new global::haxe.lang.Closure(this, "calculateRewardCap", 403967389);
																			}
																			else
																			{
																				if (( _hx_tmp == 767806474 ))
																				{
																					return new global::haxe.lang.Closure(this, "calculateRewardPerMin", 767806474);
																				}
																				else
																				{
																					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Unboxed read of lastCollectedTime; other hashes defer to the base.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				int _hx_tmp = hash;
				if (( _hx_tmp == 2042475776 ))
				{
					return this.lastCollectedTime;
				}
				else
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic call dispatch; arguments are taken from dynargs by position and converted to
		/// each method's parameter types.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				int _hx_tmp = hash;
				if (( _hx_tmp == 1749369807 ))
				{
					// onInit is not called directly but through the runtime's slower reflective
					// call path.
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				else
				{
					if (( _hx_tmp == 1678132265 ))
					{
						return this.getRewardIconName();
					}
					else
					{
						if (( _hx_tmp == 1673352314 ))
						{
							// The argument is wrapped as a nullable double, so a null argument
							// reaches startCollecting as no value and the current time is used.
							return this.startCollecting(global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[0]));
						}
						else
						{
							if (( _hx_tmp == 927641734 ))
							{
								return this.getRewardMultiplier(((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))))) ));
							}
							else
							{
								if (( _hx_tmp == 517508532 ))
								{
									return this.getSlot(global::haxe.lang.Runtime.toInt(dynargs[0]));
								}
								else
								{
									if (( _hx_tmp == 82038934 ))
									{
										return this.validate();
									}
									else
									{
										if (( _hx_tmp == 1078211957 ))
										{
											// The second argument must already be a RewardType
											// value; it is cast, not converted.
											return this.calculateReward(((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))))) ), ((global::model.component.harvestable._HarvestableComponent.RewardType) (dynargs[1]) ));
										}
										else
										{
											if (( _hx_tmp == 403967389 ))
											{
												return this.calculateRewardCap(((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))))) ));
											}
											else
											{
												if (( _hx_tmp == 767806474 ))
												{
													return this.calculateRewardPerMin(((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))))) ));
												}
												else
												{
													return base.__hx_invokeField(@field, hash, dynargs);
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Lists this class's eight data fields, then appends the base class's fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("slotUnitIDs");
				#line default
				#line 287 "lib-src/component/harvestable/HarvestableComponent.hx"
				baseArr.push("lastCollectedTime");
				#line default
				#line 287 "lib-src/component/harvestable/HarvestableComponent.hx"
				baseArr.push("isCollecting");
				#line default
				#line 287 "lib-src/component/harvestable/HarvestableComponent.hx"
				baseArr.push("zombieCollectionSound");
				#line default
				#line 287 "lib-src/component/harvestable/HarvestableComponent.hx"
				baseArr.push("humanCollectionSound");
				#line default
				#line 287 "lib-src/component/harvestable/HarvestableComponent.hx"
				baseArr.push("slots");
				#line default
				#line 287 "lib-src/component/harvestable/HarvestableComponent.hx"
				baseArr.push("rewards");
				#line default
				#line 287 "lib-src/component/harvestable/HarvestableComponent.hx"
				baseArr.push("requirements");
				#line default
				#line 287 "lib-src/component/harvestable/HarvestableComponent.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public static object __meta__;
		
		public global::haxe.root.Array<object> requirements;
		
		/// <summary>
		/// Reward definitions passed to TreasureSystem for the icon lookup; validate requires at
		/// least one.
		/// </summary>
		public global::haxe.root.Array<object> rewards;
		
		/// <summary>
		/// HarvestableSlot entries; their order defines the indices used by slotUnitIDs, getSlot
		/// and the units argument of the reward calculations.
		/// </summary>
		public global::haxe.root.Array<object> slots;
		
		public string humanCollectionSound;
		
		public string zombieCollectionSound;
		
		/// <summary>
		/// Set false by onInit and true by startCollecting.
		/// </summary>
		public bool isCollecting;
		
		/// <summary>
		/// Start point for the elapsed-time estimate in getRewardMultiplier, in the same unit as
		/// DateUtils.now.
		/// </summary>
		public double lastCollectedTime;
		
		/// <summary>
		/// One entry per slot, each null right after onInit.
		/// </summary>
		public global::haxe.root.Array<object> slotUnitIDs;
		
		/// <summary>
		/// Builds the static __meta__ object from nested dynamic objects keyed by field hashes; the
		/// inner level is keyed by the hashes that the dynamic accessors use for rewards,
		/// requirements, the two sound fields and slots.
		/// </summary>
		static HarvestableComponent()
		{
			unchecked
			{
				object meta = default(object);
				object _g = new global::haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new global::haxe.root.Array<object>(new object[]{5})}, new int[]{}, new double[]{});
				meta = new global::haxe.lang.DynamicObject(new int[]{733865508, 1245826960, 1495430756, 1976240267, 2127323317}, new object[]{new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
				global::model.component.harvestable.HarvestableComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879, 9342585}, new object[]{_g, meta}, new int[]{}, new double[]{});
			}
		}
		
	}
}
