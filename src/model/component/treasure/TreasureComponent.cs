/*
 * Holds a list of TreasureEntry records and turns them into reward ID lists, display cards or a
 * determinism answer, handing the final list to the shared TreasureSystem. Fixed entries, with
 * weight -1, are granted timesToRoll times when their requirements pass. Entries with positive
 * weight compete in one weighted random draw, and the winner is also granted timesToRoll times.
 * Any failed requirement lookup or check aborts the call with that Error result. RequirementSystem
 * and TreasureSystem are each created on first use and then shared, and the __hx_ methods let the
 * runtime create instances and reach treasureEntries and the public methods by name hash.
 */
using haxe.lang;
using haxe.root;
using model.component.requirement;
using model.entity;
using model.system;
using utils;

namespace model.component.treasure
{
	/// <summary>
	/// Generic container to hold treasures. Gives TreasureSystem what it needs to know as a treasure without
	/// confining the data structure too much.
	/// </summary>
	public class TreasureComponent : ModelComponent
	{
		/// <summary>
		/// Bare constructor used by __hx_createEmpty; it skips
		/// __hx_ctor_model_component_treasure_TreasureComponent, so ModelComponent's initializer
		/// does not run and treasureEntries stays unset until assigned, for example through
		/// __hx_setField.
		/// </summary>
		public TreasureComponent(EmptyObject empty) : base(EmptyObject.EMPTY)
		{
		}
		
		/// <summary>
		/// Normal constructor: hands the empty marker to the base, then runs initialization
		/// explicitly through the static initializer chain.
		/// </summary>
		public TreasureComponent() : base(EmptyObject.EMPTY)
		{
			TreasureComponent.__hx_ctor_model_component_treasure_TreasureComponent(this);
		}
		
		static TreasureComponent()
		{
			object __temp___native_meta_fields_id35 = null;
			// Builds three nested metadata objects into __meta__. The middle level is keyed by the
			// same hash that __hx_getField maps to treasureEntries, so the tag string is attached
			// to that field.
			object __temp_meta_id266 = new DynamicObject(new int[]{742910010}, new object[]{"SIGHTS-SERVER-REQUIRED"}, new int[]{}, new double[]{});
			__temp___native_meta_fields_id35 = new DynamicObject(new int[]{783853025}, new object[]{__temp_meta_id266}, new int[]{}, new double[]{});
			TreasureComponent.__meta__ = new DynamicObject(new int[]{9342585}, new object[]{__temp___native_meta_fields_id35}, new int[]{}, new double[]{});
		}

		public static void __hx_ctor_model_component_treasure_TreasureComponent(global::model.component.treasure.TreasureComponent __temp_me676)
		{
			// Only forwards to ModelComponent's initializer; this class sets no defaults of its
			// own.
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me676);
		}

		public static int ___deflatable_version()
		{
			// The version reported for this type's deflated form is 0.
			return 0;
		}

		public static object __hx_createEmpty()
		{
			return new global::model.component.treasure.TreasureComponent( ( (global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}

		/// <summary>
		/// The argument array is ignored; creation always goes through the normal constructor.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.treasure.TreasureComponent();
		}

		public static object __meta__;
		
		/// <summary>
		/// Validate component has correct data
		/// </summary>
		/// <returns> a String error if something is wrong, a null for success</returns>
		public virtual string validate()
		{
			{
				// Stops at the first bad entry, so only one message comes back even when several
				// entries are wrong; for example, weight -2 yields "Weight -2 must be >= -1".
				// Weights of -1 and 0 both pass.
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.treasureEntries;
				while (_g < _g1.length)
				{
					global::model.component.treasure.TreasureEntry treasureEntry = ((global::model.component.treasure.TreasureEntry) (_g1[_g]) );
					 ++ _g;
					if (treasureEntry.weight < -1)
					{
						return "Weight " + global::haxe.lang.Runtime.toString(((object) (treasureEntry.weight) )) + " must be >= -1";
					}
					
					// A timesToRoll of 0 is allowed; such an entry adds nothing when it is
					// granted.
					if (treasureEntry.timesToRoll < 0)
					{
						return "TimesToRoll " + global::haxe.lang.Runtime.toString(((object) (treasureEntry.timesToRoll) )) + " must be >= 0";
					}
					
				}
				
			}
			
			// Null means valid, and that includes an empty treasureEntries.
			return null;
		}
		
		/// <summary>
		/// Every method here casts its elements to TreasureEntry. Order matters in generate, where
		/// the weights array is built index for index against this list.
		/// </summary>
		public Array<object> treasureEntries;
		
		/// <summary>
		/// Generate a collection of reward IDs
		/// </summary>
		/// <returns> The generated rewards otherwise, an error.
		/// 
		/// If treasureEntries is empty, success with an empty array. Not an error.
		/// </returns>
		public virtual global::model.Result generate(double multiplier, global::utils.RNG rng)
		{
			global::haxe.root.Array<object> rewardsToGiveToPlayer = new global::haxe.root.Array<object>();
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.treasureEntries;
				while (_g < _g1.length)
				{
					global::model.component.treasure.TreasureEntry treasureEntry = ((global::model.component.treasure.TreasureEntry) (_g1[_g]) );
					 ++ _g;
					// First pass: entries with negative weight are granted outright when their
					// requirements pass. Zero and positive weights are left for the weighted pass
					// below.
					if (treasureEntry.weight < 0)
					{
						global::model.system.RequirementCheck check = default(global::model.system.RequirementCheck);
						global::model.system.RequirementSystem requirementSystem = default(global::model.system.RequirementSystem);
						// The singleton is created on first use and reused by later calls.
						if (( global::model.system.RequirementSystem.m_instance == null ))
						{
							global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
						}
						
						global::model.system.RequirementSystem this1 = global::model.system.RequirementSystem.m_instance;
						requirementSystem = this1;
						
						// An Error from the requirement check aborts generate and is returned as
						// is, so no partial rewards are produced.
						global::model.Result result = requirementSystem.check(treasureEntry.requirements);
						{
							global::model.Result _g2 = result;
							switch (((int) (_g2.index) ))
							{
								case 0:
								{
									string error = global::haxe.lang.Runtime.toString(_g2.@params[0]);
									return global::model.Result.Error(error);
								}
								
								
								case 1:
								{
									global::model.system.RequirementCheck value = ((global::model.system.RequirementCheck) (_g2.@params[0]) );
									check = value;
									break;
								}
								
							}
							
						}
						
						bool result2 = false;
						
						// Only a RequirementCheck whose index is 0 counts as met. Any other case
						// skips the entry without an error.
						int cl2 = ( check).index;
						if (cl2 == 0)
						{
							result2 = true;
						}
						
						if (result2)
						{
							{
								int _g2 = 0;
								int _g3 = treasureEntry.timesToRoll;
								// Appends the entry's IDs timesToRoll times; for example,
								// timesToRoll 2 with IDs [a, b] adds [a, b, a, b].
								while (_g2 < _g3)
								{
									int i = _g2++;
									rewardsToGiveToPlayer = rewardsToGiveToPlayer.concat(treasureEntry.rewardOrTreasureIDs);
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
			// Second pass: builds one weight per entry in treasureEntries order, so the index
			// drawn from weights indexes treasureEntries directly. Example: weights -1, 3, 0, 5,
			// where the 5-weight entry fails its requirements, give [-1, 3, -1, -1].
			global::haxe.root.Array<int> weights = new global::haxe.root.Array<int>(new int[]{});
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.treasureEntries;
				while (_g < _g1.length)
				{
					global::model.component.treasure.TreasureEntry treasureEntry1 = ((global::model.component.treasure.TreasureEntry) (_g1[_g]) );
					 ++ _g;
					// Requirements are checked only for positive weights. Fixed and zero-weight
					// entries get -1 without any lookup.
					if (treasureEntry1.weight > 0)
					{
						global::model.system.RequirementCheck check1 = default(global::model.system.RequirementCheck);
						global::model.system.RequirementSystem requirementSystem1 = default(global::model.system.RequirementSystem);
						if (( global::model.system.RequirementSystem.m_instance == null ))
						{
							global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
						}
						
						global::model.system.RequirementSystem this2 = global::model.system.RequirementSystem.m_instance;
						requirementSystem1 = this2;
						
						global::model.Result result1 = requirementSystem1.check(treasureEntry1.requirements);
						{
							global::model.Result _g2 = result1;
							switch (((int) (_g2.index) ))
							{
								case 0:
								{
									string error1 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
									return global::model.Result.Error(error1);
								}
								
								
								case 1:
								{
									global::model.system.RequirementCheck value1 = ((global::model.system.RequirementCheck) (_g2.@params[0]) );
									check1 = value1;
									break;
								}
								
							}
							
						}
						
						int rewardWeight = 0;
						bool result21 = false;
						
						int cl21 = ( check1).index;
						if (cl21 == 0)
						{
							result21 = true;
						}
						
						if (result21)
						{
							rewardWeight = treasureEntry1.weight;
						}
						else
						{
							// Failing requirements keep the slot but mark it -1, so the indexes
							// stay aligned.
							rewardWeight = -1;
						}
						
						weights.push(rewardWeight);
					}
					else
					{
						// Pushing -1 rather than skipping keeps weights the same length as
						// treasureEntries.
						weights.push(-1);
					}
					
				}
				
			}
			
			global::utils.WeightedRandomDistribution distribution = new global::utils.WeightedRandomDistribution(((object) (new global::_Array.ArrayIterator<int>(((global::haxe.root.Array<int>) (weights) ))) ));
			int chosenIndex = distribution.getRandomIndex(rng);
			// A negative index adds no weighted reward, but the fixed rewards from the first pass
			// still go to TreasureSystem.
			if (chosenIndex >= 0)
			{
				global::model.component.treasure.TreasureEntry chosenEntry = ((global::model.component.treasure.TreasureEntry) (this.treasureEntries[chosenIndex]) );
				{
					int _g = 0;
					// The drawn entry is repeated timesToRoll times, just like the fixed entries.
					int _g1 = chosenEntry.timesToRoll;
					while (_g < _g1)
					{
						int i1 = _g++;
						rewardsToGiveToPlayer = rewardsToGiveToPlayer.concat(chosenEntry.rewardOrTreasureIDs);
					}
					
				}
				
			}
			
			if (( global::model.system.TreasureSystem.m_instance == null ))
			{
				global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
			}
			
			global::model.system.TreasureSystem this4 = global::model.system.TreasureSystem.m_instance;
			// TreasureSystem receives the combined IDs, the multiplier wrapped as a present
			// nullable double, and the same rng.
			return this4.generate(rewardsToGiveToPlayer, new global::haxe.lang.Null<double>(multiplier, true), rng);
		}
		
		/// <summary>
		/// Returns an array with a TreasureCard component for rarity, name, and description of each weighted selection with weight -1 (or zero, since that physically cannot happen)
		/// This function doesn't understand the possibility of non-deterministic rewards such as specifying an IQHeap in a reward. It just assumes it's fine.
		/// </summary>
		/// <returns> The displayable cards if all of the rewards were granted.
		/// If treasureEntries is empty, success with an empty array. Not an error.
		/// </returns>
		public virtual global::model.Result getDisplayData()
		{
			global::haxe.root.Array<object> displayEntries = new global::haxe.root.Array<object>(new object[]{});
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.treasureEntries;
				while (_g < _g1.length)
				{
					global::model.component.treasure.TreasureEntry treasureEntry = ((global::model.component.treasure.TreasureEntry) (_g1[_g]) );
					 ++ _g;
					// Only entries with weight exactly -1 are shown. All weighted entries are
					// skipped.
					if (treasureEntry.weight != -1)
					{
						continue;
					}
					
					// Unlike generate, each requirement ID is resolved to its own
					// RequirementComponent and checked one at a time, stopping at the first one
					// not met.
					bool requirementsPass = true;
					{
						int _g2 = 0;
						global::haxe.root.Array<object> _g3 = treasureEntry.requirements;
						while (_g2 < _g3.length)
						{
							string requirementId = global::haxe.lang.Runtime.toString(_g3[_g2]);
							 ++ _g2;
							global::model.component.requirement.RequirementComponent requirement = default(global::model.component.requirement.RequirementComponent);
							// A requirement ID whose lookup returns an Error aborts the whole
							// display call with that error.
							global::model.Result singletonComponentResult = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (requirementId) ), null, typeof(global::model.component.requirement.RequirementComponent));
							{
								global::model.Result _g4 = singletonComponentResult;
								switch (((int) (_g4.index) ))
								{
									case 0:
									{
										string error = global::haxe.lang.Runtime.toString(_g4.@params[0]);
										return global::model.Result.Error(error);
									}
									
									
									case 1:
									{
										global::model.component.requirement.RequirementComponent value = ((global::model.component.requirement.RequirementComponent) (_g4.@params[0]) );
										requirement = value;
										break;
									}
									
								}
								
							}
							
							global::model.system.RequirementCheck requirementCheck = default(global::model.system.RequirementCheck);
							global::model.Result result = requirement.check();
							{
								global::model.Result _g5 = result;
								switch (((int) (_g5.index) ))
								{
									case 0:
									{
										string error1 = global::haxe.lang.Runtime.toString(_g5.@params[0]);
										return global::model.Result.Error(error1);
									}
									
									
									case 1:
									{
										global::model.system.RequirementCheck value1 = ((global::model.system.RequirementCheck) (_g5.@params[0]) );
										requirementCheck = value1;
										break;
									}
									
								}
								
							}
							
							bool result1 = false;
							
							int cl21 = ( requirementCheck).index;
							if (cl21 == 0)
							{
								result1 = true;
							}
							
							if (result1 == false)
							{
								requirementsPass = false;
								break;
							}
							
						}
						
					}
					
					// An entry with an unmet requirement contributes no cards at all.
					if (requirementsPass == false)
					{
						continue;
					}
					
					// Override IDs replace the reward-derived cards, giving one card per listed
					// TreasureDisplayComponent in list order.
					if (treasureEntry.displayOverrides.length > 0)
					{
						int count = 0;
						// Always true here, since only weight -1 reaches this point, so count
						// becomes timesToRoll.
						if (treasureEntry.weight < 0)
						{
							count = treasureEntry.timesToRoll;
						}
						
						{
							int _g2 = 0;
							global::haxe.root.Array<object> _g3 = treasureEntry.displayOverrides;
							while (_g2 < _g3.length)
							{
								string displayEntryId = global::haxe.lang.Runtime.toString(_g3[_g2]);
								 ++ _g2;
								global::model.component.treasure.TreasureDisplayComponent displayEntry = default(global::model.component.treasure.TreasureDisplayComponent);
								global::model.Result singletonComponentResult1 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (displayEntryId) ), null, typeof(global::model.component.treasure.TreasureDisplayComponent));
								{
									global::model.Result _g4 = singletonComponentResult1;
									switch (((int) (_g4.index) ))
									{
										case 0:
										{
											string error2 = global::haxe.lang.Runtime.toString(_g4.@params[0]);
											return global::model.Result.Error(error2);
										}
										
										
										case 1:
										{
											global::model.component.treasure.TreasureDisplayComponent value2 = ((global::model.component.treasure.TreasureDisplayComponent) (_g4.@params[0]) );
											displayEntry = value2;
											break;
										}
										
									}
									
								}
								
								// The count field holds timesToRoll only when it is above 1, and
								// -1 otherwise: timesToRoll 3 gives 3, while 1 or 0 gives -1. The
								// override ID is stored next to card, icon, hero and the
								// component's rarity, name and description.
								displayEntries.push(new DynamicObject(new int[]{1010707093, 1102716368, 1169352569, 1651637508}, new object[]{displayEntryId, displayEntry.card, displayEntry.icon, displayEntry.hero}, new int[]{375770554, 976735275, 1224700491, 1426264536, 1595738364}, new double[]{count > 1 ? count : -1, displayEntry.rarity, displayEntry.name, 1.0, displayEntry.description}));
							}
							
						}
						
					}
					else
					{
						// Without overrides, TreasureSystem supplies the cards for the entry's
						// IDs. They are listed once, with no timesToRoll count applied.
						global::haxe.root.Array<object> rewardCards = default(global::haxe.root.Array<object>);
						global::model.system.TreasureSystem this1 = default(global::model.system.TreasureSystem);
						if (( global::model.system.TreasureSystem.m_instance == null ))
						{
							global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
						}
						
						global::model.system.TreasureSystem this2 = global::model.system.TreasureSystem.m_instance;
						this1 = this2;
						
						global::model.Result result2 = this1.getRewardDisplayData(treasureEntry.rewardOrTreasureIDs);
						{
							global::model.Result _g2 = result2;
							switch (((int) (_g2.index) ))
							{
								case 0:
								{
									string error3 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
									return global::model.Result.Error(error3);
								}
								
								
								case 1:
								{
									global::haxe.root.Array<object> value3 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_g2.@params[0]) ))) );
									rewardCards = value3;
									break;
								}
								
							}
							
						}
						
						displayEntries = displayEntries.concat(rewardCards);
					}
					
				}
				
			}
			
			return global::model.Result.Success(((object) (displayEntries) ));
		}
		
		/// <summary>
		/// Returns true if as much as this weighted selection can tell, every reward it can produce is deterministic
		/// </summary>
		/// <returns> The list of rewards and/or treasure ids in the deterministic array if every reward is deterministic. Otherwise, success with false. Or error.</returns>
		public virtual global::model.Result isDeterministic()
		{
			global::haxe.root.Array<object> rewardsToGiveToPlayer = new global::haxe.root.Array<object>();
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.treasureEntries;
				while (_g < _g1.length)
				{
					global::model.component.treasure.TreasureEntry treasureEntry = ((global::model.component.treasure.TreasureEntry) (_g1[_g]) );
					 ++ _g;
					// One entry that is not exactly -1 makes the answer false at once, without
					// consulting TreasureSystem. Requirements and timesToRoll play no part here.
					if (treasureEntry.weight != -1)
					{
						return global::model.Result.Success(((object) (false) ));
					}
					
					// Each entry's IDs are added once, whatever its timesToRoll.
					rewardsToGiveToPlayer = rewardsToGiveToPlayer.concat(treasureEntry.rewardOrTreasureIDs);
				}
				
			}
			
			if (( global::model.system.TreasureSystem.m_instance == null ))
			{
				global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
			}
			
			global::model.system.TreasureSystem this2 = global::model.system.TreasureSystem.m_instance;
			// When every entry is fixed, TreasureSystem decides on the combined IDs. An empty list
			// still goes through this call.
			return this2.isDeterministic(rewardsToGiveToPlayer);
		}
		
		/// <summary>
		/// Get a list of deterministic rewards to grant the player
		/// </summary>
		/// <returns> The list of rewards and/or treasure ids in the deterministic array if everything can be granted, otherwise an error.
		/// 
		/// If treasureEntries is empty, success with an empty array. Not an error.
		/// </returns>
		public virtual global::model.Result getDeterministicRewards(global::haxe.lang.Null<double> multiplier)
		{
			// An absent multiplier defaults to 1.
			double __temp_multiplier364 = ( (!( multiplier .hasValue) ) ? (((double) (1) )) : multiplier.@value );
			global::haxe.root.Array<object> rewardsToGiveToPlayer = new global::haxe.root.Array<object>();
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.treasureEntries;
				while (_g < _g1.length)
				{
					global::model.component.treasure.TreasureEntry treasureEntry = ((global::model.component.treasure.TreasureEntry) (_g1[_g]) );
					 ++ _g;
					// Same fixed-entry pass as the first loop of generate, but it matches weight
					// -1 exactly and ignores positive weights, so no random pick is made.
					if (treasureEntry.weight == -1)
					{
						global::model.system.RequirementCheck check = default(global::model.system.RequirementCheck);
						global::model.system.RequirementSystem requirementSystem = default(global::model.system.RequirementSystem);
						if (( global::model.system.RequirementSystem.m_instance == null ))
						{
							global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
						}
						
						global::model.system.RequirementSystem this1 = global::model.system.RequirementSystem.m_instance;
						requirementSystem = this1;
						
						global::model.Result result = requirementSystem.check(treasureEntry.requirements);
						{
							global::model.Result _g2 = result;
							switch (((int) (_g2.index) ))
							{
								case 0:
								{
									string error = global::haxe.lang.Runtime.toString(_g2.@params[0]);
									return global::model.Result.Error(error);
								}
								
								
								case 1:
								{
									global::model.system.RequirementCheck value = ((global::model.system.RequirementCheck) (_g2.@params[0]) );
									check = value;
									break;
								}
								
							}
							
						}
						
						bool result2 = false;
						
						int cl2 = ( check).index;
						if (cl2 == 0)
						{
							result2 = true;
						}
						
						if (result2)
						{
							{
								int _g2 = 0;
								int _g3 = treasureEntry.timesToRoll;
								while (_g2 < _g3)
								{
									int i = _g2++;
									rewardsToGiveToPlayer = rewardsToGiveToPlayer.concat(treasureEntry.rewardOrTreasureIDs);
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
			if (( global::model.system.TreasureSystem.m_instance == null ))
			{
				global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
			}
			
			global::model.system.TreasureSystem this2 = global::model.system.TreasureSystem.m_instance;
			// The collected IDs and the resolved multiplier go to TreasureSystem, which gives the
			// final Success or Error.
			return this2.getDeterministicRewards(rewardsToGiveToPlayer, new global::haxe.lang.Null<double>(__temp_multiplier364, true));
		}

		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			int __temp_hash746 = hash;
			// Only the treasureEntries hash is handled here, with its value cast to an object
			// array. Every other field goes to ModelComponent.
			if (( __temp_hash746 == 783853025 ))
			{
				this.treasureEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
				return value;
			}
			else
			{
				return base.__hx_setField(@field, hash, ((object) (value) ), handleProperties);
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			// Method hashes return Closure objects bound to this instance for later dynamic calls.
			// The treasureEntries hash returns the array itself, and unknown hashes fall through
			// to the base.
			switch (hash)
			{
				case 1199540776:
				{
					return new global::haxe.lang.Closure(this, "getDeterministicRewards", 1199540776);
				}
				
				
				case 1574700936:
				{
					return new global::haxe.lang.Closure(this, "isDeterministic", 1574700936);
				}
				
				
				case 838092950:
				{
					return new global::haxe.lang.Closure(this, "getDisplayData", 838092950);
				}
				
				
				case 1503813429:
				{
					return new global::haxe.lang.Closure(this, "generate", 1503813429);
				}
				
				
				case 82038934:
				{
					return new global::haxe.lang.Closure(this, "validate", 82038934);
				}
				
				
				case 783853025:
				{
					return this.treasureEntries;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1199540776:
				{
					// Dynamic calls unpack dynargs by position: getDeterministicRewards reads
					// dynargs[0] as an optional double, and generate converts dynargs[0] to a
					// double and casts dynargs[1] to RNG.
					return this.getDeterministicRewards(global::haxe.lang.Null<object>.ofDynamic<double>(((object) (dynargs[0]) )));
				}
				
				
				case 1574700936:
				{
					return this.isDeterministic();
				}
				
				
				case 838092950:
				{
					return this.getDisplayData();
				}
				
				
				case 1503813429:
				{
					return this.generate(global::haxe.lang.Runtime.toDouble(dynargs[0]), ((global::utils.RNG) (dynargs[1]) ));
				}
				
				
				case 82038934:
				{
					return this.validate();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			// Adds this class's one field name before the base adds its own.
			baseArr.push("treasureEntries");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
