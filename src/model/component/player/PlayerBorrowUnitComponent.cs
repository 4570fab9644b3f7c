/*
 * Holds a player's state for borrowing units from other players and lending units out: the
 * configured defaults, cooldowns and lend rewards, the list of currently borrowed units with their
 * expiry, the request and bump timestamps, and per-player last-lend times. Lookups such as
 * getBorrowableFromID first cull expired entries from borrowableUnits, so a read can shrink the
 * stored list. Time checks subtract stored timestamps from DateUtils.now() and compare the result
 * with minute settings converted to milliseconds. getDefaultBorrowable needs m_playerCom, which
 * initializeSiblingReferences fills and releaseSiblingReferences clears. The __hx_ overrides let
 * the Haxe runtime reach fields and methods by integer hash, and the file also defines the small
 * data types UnitUpgradeSlot, PlayerLapseEntry and OutstandingReward.
 */
using System;
using haxe.root;
using Array = haxe.root.Array;

namespace model.component.player
{
	/// <summary>
	/// A ModelComponent attached to a player entity; the configuration fields (defaults, minute
	/// settings, lendRewards) are not set by the constructor, and validate reports when the
	/// required ones are absent.
	/// </summary>
	public sealed class PlayerBorrowUnitComponent : ModelComponent
	{
		/// <summary>
		/// Reflection metadata built once in the static constructor; it nests a type-level entry
		/// and a per-field table, both keyed by integer hashes.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Set to 3 in the static constructor; it caps both the number of held borrowed units and
		/// the borrows counted since the last request.
		/// </summary>
		public static int UNIT_BORROW_MAX;
		public DefaultBorrowableUnit defaultUnitZombie;
		public DefaultBorrowableUnit defaultUnitHuman;
		/// <summary>
		/// Minutes that must pass after timeAtLastBorrowRequest before another request; also sets
		/// the retention window for timeAtLastLend entries.
		/// </summary>
		public double requestCooldownMins;
		/// <summary>
		/// Minutes between bumps, counted from timeAtLastRequestBump or, if that is 0, from
		/// timeAtLastBorrowRequest.
		/// </summary>
		public double requestBumpMins;
		public double unitLendCooldownMins;
		/// <summary>
		/// Lifetime of a borrowed unit in minutes; getBorrowableTimeLeft turns it into milliseconds
		/// (for example 30 becomes 1,800,000).
		/// </summary>
		public double unitBorrowTimeMins;
		/// <summary>
		/// List of LendRewardCategory entries; validate requires that every BorrowRewardType
		/// appears in exactly one category.
		/// </summary>
		public Array<object> lendRewards;
		/// <summary>
		/// BorrowableUnit entries currently held; the list is replaced, not edited in place, by
		/// cullExpiredBorrowables and clearBorrowedUnits.
		/// </summary>
		public Array<object> borrowableUnits;
		/// <summary>
		/// Incremented by addBorrowedUnit; getNumBorrowsRemaining subtracts it from UNIT_BORROW_MAX
		/// and canBump demands it be 0 or less.
		/// </summary>
		public int borrowsSinceRequest;
		public string selectedBorrowableID;
		/// <summary>
		/// Timestamp in milliseconds; the value 0 means no request has been made and turns off the
		/// request cooldown.
		/// </summary>
		public double timeAtLastBorrowRequest;
		public double timeAtLastRequestBump;
		/// <summary>
		/// Maps a player ID to the last time a unit was lent to that player; setTimeAtLastLend
		/// drops entries older than the request cooldown.
		/// </summary>
		public haxe.ds.StringMap<double> timeAtLastLend;
		public string lastRequestMessage;
		public string requestID;
		/// <summary>
		/// Sibling PlayerComponent on the same entity, read for its faction by
		/// getDefaultBorrowable; null until initializeSiblingReferences runs.
		/// </summary>
		public PlayerComponent m_playerCom;
		/// <summary>
		/// Bare constructor that skips all field setup; __hx_createEmpty uses it so the runtime can
		/// fill the fields itself.
		/// </summary>
		public PlayerBorrowUnitComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		/// <summary>
		/// Normal constructor; runs the base setup and the default state in
		/// __hx_ctor_model_component_player_PlayerBorrowUnitComponent.
		/// </summary>
		public PlayerBorrowUnitComponent() : base(haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				global::model.component.player.PlayerBorrowUnitComponent.__hx_ctor_model_component_player_PlayerBorrowUnitComponent(this);
			}
		}
		/// <summary>
		/// Builds __meta__ from nested DynamicObject instances whose keys are integer hashes, then
		/// sets the borrow cap.
		/// </summary>
		static PlayerBorrowUnitComponent()
		{
			object typeMeta = new haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new Array<object>(new object[]{2})}, new int[0], new double[0]);
			object fieldsMeta = null;
			object defaultUnitZombieMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object defaultUnitHumanMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object requestCooldownMinsMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object requestBumpMinsMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object unitLendCooldownMinsMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object unitBorrowTimeMinsMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object lendRewardsMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object playerComMeta = new haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[0], new double[0]);
			fieldsMeta = new haxe.lang.DynamicObject(new int[]{423881759, 523165147, 731348295, 800410357, 991102414, 1355333670, 1468011883, 1899021192}, new object[]{unitLendCooldownMinsMeta, requestCooldownMinsMeta, unitBorrowTimeMinsMeta, lendRewardsMeta, playerComMeta, requestBumpMinsMeta, defaultUnitZombieMeta, defaultUnitHumanMeta}, new int[0], new double[0]);
			global::model.component.player.PlayerBorrowUnitComponent.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879, 9342585}, new object[]{typeMeta, fieldsMeta}, new int[0], new double[0]);
			// getNumEmptyBorrowableSlots, getNumBorrowsRemaining and canBump read this limit.
			global::model.component.player.PlayerBorrowUnitComponent.UNIT_BORROW_MAX = 3;
		}

		/// <summary>
		/// Shared construction body: base component setup first, then the mutable borrow state gets
		/// empty or zero values.
		/// </summary>
		public static void __hx_ctor_model_component_player_PlayerBorrowUnitComponent(global::model.component.player.PlayerBorrowUnitComponent __hx_this)
		{
			unchecked
			{
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__hx_this);
				// Starts with no borrowed units and an empty lend map, so count and lookup methods
				// work before any data is set.
				__hx_this.borrowableUnits = new Array<object>(new object[]{});
				__hx_this.borrowsSinceRequest = 0;
				__hx_this.selectedBorrowableID = default(string);
				__hx_this.timeAtLastBorrowRequest = 0;
				__hx_this.timeAtLastRequestBump = 0;
				__hx_this.timeAtLastLend = new haxe.ds.StringMap<double>();
			}
		}

		
		/// <summary>
		/// Migrates a stored field map from an older format before loading; checks are cumulative,
		/// so version 0 data passes through both blocks.
		/// </summary>
		public static void _upgrade_version(object instance, int version, global::haxe.ds.StringMap fieldsMap)
		{
			unchecked
			{
				// Data older than version 1 gets an empty borrowableUnits list and loses the
				// m_lastBorrowTimes entry it no longer uses.
				if (version < 1)
				{
					Array<object> defaultValue = new Array<object>(new object[]{});
					global::haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, new Array<object>(new object[]{"borrowableUnits", defaultValue}));
					fieldsMap.remove("m_lastBorrowTimes");
				}
				
				// Data older than version 2 loses its batchID entry.
				if (version < 2)
				{
					fieldsMap.remove("batchID");
				}
				
			}
		}
		
		
		/// <summary>
		/// Current stored format number; _upgrade_version migrates any data whose version is below
		/// it.
		/// </summary>
		public static int ___deflatable_version()
		{
			unchecked
			{
				return 2;
			}
		}


		
		/// <summary>
		/// Factory for the runtime that returns an instance with no fields initialized.
		/// </summary>
		public new static object __hx_createEmpty()
		{
			unchecked
			{
				return new global::model.component.player.PlayerBorrowUnitComponent(global::haxe.lang.EmptyObject.EMPTY);
			}
		}

		
		/// <summary>
		/// Factory for the runtime; ignores the argument array and runs the normal constructor.
		/// </summary>
		public new static object __hx_create(Array arr)
		{
			unchecked
			{
				return new global::model.component.player.PlayerBorrowUnitComponent();
			}
		}

		
		/// <summary>
		/// Returns null when the configuration is usable, otherwise the first problem as a message;
		/// it stops at the first failure.
		/// </summary>
		public string validate()
		{
			unchecked
			{
				if (this.defaultUnitZombie == null)
				{
					return "missing defaultUnitZombie";
				}
				
				if (this.defaultUnitHuman == null)
				{
					return "missing defaultUnitHuman";
				}
				
				// A null or empty lendRewards fails here, before the category loop would touch it.
				if (( this.lendRewards == null ) || ( this.lendRewards.length <= 0 ))
				{
					return "missing lendRewards";
				}
				
				// Starts from every BorrowRewardType value and removes each one as a category
				// claims it; what is left at the end has no category.
				Array<BorrowRewardType> uniqueRewardTypes = global::haxe.root.Type.allEnums<global::model.component.player.BorrowRewardType>(typeof(global::model.component.player.BorrowRewardType));
				int categoryIndex = 0;
				int lendIndex = 0;
				Array<object> categories = this.lendRewards;
				while (( lendIndex < categories.length ))
				{
					global::model.component.player.LendRewardCategory category = ((global::model.component.player.LendRewardCategory) (categories[lendIndex]) );
					lendIndex = ( lendIndex + 1 );
					int typeIndex = 0;
					Array<BorrowRewardType> rewardTypes = category.rewardTypes;
					while (( typeIndex < rewardTypes.length ))
					{
						global::model.component.player.BorrowRewardType type = rewardTypes[typeIndex];
						typeIndex = ( typeIndex + 1 );
						bool isKnown = false;
						int count = uniqueRewardTypes.length;
						bool found = false;
						int i = 0;
						while (( i < count ))
						{
							int current = i++;
							// A type already removed by an earlier claim is not found, so a
							// duplicate, e.g. type A listed in categories 0 and 1, fails on its
							// second occurrence.
							if (uniqueRewardTypes[current] == type)
							{
								found = true;
								break;
							}
							
						}
						
						isKnown = found;
						if ((! (isKnown) ))
						{
							return ( "lendRewards encountered unknown or duplicate BorowRewardType: " + global::haxe.root.Std.@string(type) );
						}
						
						uniqueRewardTypes.remove(type);
					}
					
					// A category with no per-level rewards is rejected; getLendReward relies on
					// rewardsForLevel having at least one entry.
					if (( category.rewardsForLevel.length == 0 ))
					{
						return ( ( "lendRewards category " + global::haxe.lang.Runtime.toString(categoryIndex) ) + " missing rewards (second paremeter)" );
					}
					
					categoryIndex = ( categoryIndex + 1 );
				}
				
				// With enum values {A, B} and categories covering only A, B is left over and
				// reported here.
				if (( uniqueRewardTypes.length != 0 ))
				{
					string unaccountedTypes = uniqueRewardTypes.join(", ");
					return ( "lendRewards missing category for types " + unaccountedTypes );
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Picks the reward list for a lent unit: the first category listing rewardType, then the
		/// entry for unitLevel, clamped to the range that category has.
		/// </summary>
		public Array<object> getLendReward(global::model.component.player.BorrowRewardType rewardType, int unitLevel)
		{
			unchecked
			{
				int rewardCategoryIndex = 0;
				Array<object> categories = this.lendRewards;
				int categoryCount = categories.length;
				int foundIndex = -1;
				int index = 0;
				while (( index < categoryCount ))
				{
					int i = index++;
					bool matches = false;
					global::model.component.player.LendRewardCategory rewardCategory = ((global::model.component.player.LendRewardCategory) (categories[i]) );
					// indexOf gives -1 when the type is absent; the first category that holds it
					// wins.
					if (( rewardCategory.rewardTypes.indexOf(rewardType, default(global::haxe.lang.Null<int>)) != - 1 ))
					{
						matches = true;
					}
					
					bool inRewardTypes = matches;
					if (inRewardTypes)
					{
						foundIndex = i;
						break;
					}
					
				}
				
				rewardCategoryIndex = foundIndex;
				int catLength = this.lendRewards.length;
				// A type in no category falls back to category 0.
				if (( rewardCategoryIndex < 0 ))
				{
					rewardCategoryIndex = 0;
				}
				else if (( rewardCategoryIndex > catLength ))
				{
					rewardCategoryIndex = catLength;
				}
				else
				{
					rewardCategoryIndex = rewardCategoryIndex;
				}
				
				int rewardLevelIndex = 0;
				// Levels start at 1, so level 1 maps to index 0; level 0 or below clamps to 0 and
				// a level past the end clamps to the last entry, e.g. level 7 with 5 entries uses
				// index 4.
				int levelIndex = ( unitLevel - 1 );
				int len = ((global::model.component.player.LendRewardCategory) (this.lendRewards[rewardCategoryIndex]) ).rewardsForLevel.length;
				if (( levelIndex < 0 ))
				{
					rewardLevelIndex = 0;
				}
				else if (( levelIndex >= len ))
				{
					rewardLevelIndex = ( len - 1 );
				}
				else
				{
					rewardLevelIndex = levelIndex;
				}
				
				// The stored entry is cast into a typed array of reward objects for the caller.
				return ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (((global::model.component.player.LendRewardCategory) (this.lendRewards[rewardCategoryIndex]) ).rewardsForLevel[rewardLevelIndex]) ))) );
			}
		}
		
		
		/// <summary>
		/// Returns milliseconds left on the request cooldown; a value of 0 or less means a new
		/// request is allowed, and with no request yet it returns exactly 0.
		/// </summary>
		public double getTimeUntilNextRequest()
		{
			unchecked
			{
				if (( this.timeAtLastBorrowRequest == 0 ))
				{
					return 0.0;
				}
				
				// Example: 60 minutes gives 3,600,000 ms; a request 1,000,000 ms ago leaves
				// 2,600,000, and after more than an hour the result goes negative.
				double cooldownMillis = ( ( this.requestCooldownMins * 60.0 ) * 1000.0 );
				double timeSinceLastRequest = ( global::utils.DateUtils.now() - this.timeAtLastBorrowRequest );
				return ( cooldownMillis - timeSinceLastRequest );
			}
		}
		
		
		/// <summary>
		/// Returns milliseconds left before the next bump, using the same sign rule as
		/// getTimeUntilNextRequest.
		/// </summary>
		public double getTimeUntilNextBump()
		{
			unchecked
			{
				double bumpBasis = 0.0;
				// Before any bump, the bump cooldown runs from the request time, so the first bump
				// waits requestBumpMins after the request.
				if (( this.timeAtLastRequestBump == 0 ))
				{
					bumpBasis = this.timeAtLastBorrowRequest;
				}
				else
				{
					bumpBasis = this.timeAtLastRequestBump;
				}
				
				// With neither a request nor a bump recorded there is nothing to wait for.
				if (( bumpBasis == 0 ))
				{
					return 0.0;
				}
				
				double cooldownMillis = ( ( this.requestBumpMins * 60.0 ) * 1000.0 );
				double timeSinceLastBump = ( global::utils.DateUtils.now() - bumpBasis );
				return ( cooldownMillis - timeSinceLastBump );
			}
		}
		
		
		/// <summary>
		/// Returns a Result wrapping the faction's configured default unit after the perk system
		/// has had a chance to replace it or report an error.
		/// </summary>
		public global::model.Result getDefaultBorrowable()
		{
			unchecked
			{
				global::model.component.player.BorrowableUnit defaultBorrowableUnit = null;
				global::model.Faction faction = this.m_playerCom.faction;
				// The faction comes from m_playerCom, so initializeSiblingReferences must have run
				// first.
				switch (faction)
				{
					case global::model.Faction.Human:
					{
						defaultBorrowableUnit = this.defaultUnitHuman;
						break;
					}
					
					case global::model.Faction.Zombie:
					{
						defaultBorrowableUnit = this.defaultUnitZombie;
						break;
					}
					
					// Any other faction leaves the unit null, and null is what the perk system
					// receives.
					default:
					{
						break;
					}
					
				}
				
				// The PerkSystem singleton is created on first use here if no instance exists yet.
				global::model.system.PerkSystem perkSystem = null;
				if (( global::model.system.PerkSystem.m_instance == null ))
				{
					global::model.system.PerkSystem.m_instance = new global::model.system.PerkSystem();
				}
				
				perkSystem = global::model.system.PerkSystem.m_instance;
				global::model.Result perkResult = perkSystem.modifyDefaultBorrowableUnit(defaultBorrowableUnit, this.m_playerCom.faction, this.entity);
				// Index 1 carries a replacement unit in params[0] and index 0 an error message;
				// for any other index the configured default is kept.
				switch (perkResult.index)
				{
					case 1:
					{
						global::model.component.player.BorrowableUnit unit = ((global::model.component.player.BorrowableUnit) (perkResult.@params[0]) );
						defaultBorrowableUnit = unit;
						break;
					}
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(perkResult.@params[0]);
						return global::model.Result.Error(err);
					}
					
					default:
					{
						break;
					}
					
				}
				
				return global::model.Result.Success(defaultBorrowableUnit);
			}
		}
		
		
		/// <summary>
		/// Counts held borrowed units whose isNew flag is set; it does not cull expired units
		/// first.
		/// </summary>
		public int getNumNewBorrowables()
		{
			unchecked
			{
				int numNew = 0;
				Array<object> units = this.borrowableUnits;
				int count = units.length;
				int index = 0;
				while (( index < count ))
				{
					int i = index++;
					if (((global::model.component.player.BorrowableUnit) (units[i]) ).isNew)
					{
						numNew++;
					}
					
				}
				
				return numNew;
			}
		}
		
		
		/// <summary>
		/// Uses the current list length without culling, so expired units still take slots until
		/// something calls cullExpiredBorrowables; it goes negative if more than UNIT_BORROW_MAX
		/// units are held.
		/// </summary>
		public int getNumEmptyBorrowableSlots()
		{
			unchecked
			{
				return ( global::model.component.player.PlayerBorrowUnitComponent.UNIT_BORROW_MAX - this.borrowableUnits.length );
			}
		}
		
		
		/// <summary>
		/// Example: with the cap of 3 and two borrows since the request, this returns 1.
		/// </summary>
		public int getNumBorrowsRemaining()
		{
			unchecked
			{
				return ( global::model.component.player.PlayerBorrowUnitComponent.UNIT_BORROW_MAX - this.borrowsSinceRequest );
			}
		}
		
		
		/// <summary>
		/// True only while the request cooldown is still running, at least one slot is free,
		/// nothing has been borrowed since the request and the bump cooldown has elapsed.
		/// </summary>
		public bool canBump()
		{
			unchecked
			{
				return (  ( ( ( ( this.getTimeUntilNextRequest() > 0.0 ) && ( ( global::model.component.player.PlayerBorrowUnitComponent.UNIT_BORROW_MAX - this.borrowableUnits.length ) > 0 ) ) && ( this.borrowsSinceRequest <= 0 ) ) && ( this.getTimeUntilNextBump() <= 0.0 ) ) );
			}
		}
		
		
		/// <summary>
		/// Resolves an ID into a Result: null gives Success(null), the literal "default" gives
		/// getDefaultBorrowable, and anything else gives the first held unit with that id.
		/// </summary>
		public global::model.Result getBorrowableFromID(string id)
		{
			unchecked
			{
				// Culling first means an expired unit is never returned, and it also removes
				// expired units from borrowableUnits as a side effect.
				this.cullExpiredBorrowables();
				if (string.Equals(id, default(string)))
				{
					return global::model.Result.Success(null);
				}
				
				if (string.Equals(id, "default"))
				{
					return this.getDefaultBorrowable();
				}
				
				global::model.component.player.BorrowableUnit unit = null;
				Array<object> units = this.borrowableUnits;
				global::model.component.player.BorrowableUnit match = null;
				int count = units.length;
				int index = 0;
				while (( index < count ))
				{
					int i = index++;
					if (string.Equals(((global::model.component.player.BorrowableUnit) (units[i]) ).id, id))
					{
						match = ((global::model.component.player.BorrowableUnit) (units[i]) );
						break;
					}
					
				}
				
				unit = match;
				// An ID with no match still comes back as Success, holding null.
				return global::model.Result.Success(unit);
			}
		}
		
		
		/// <summary>
		/// Finds a held unit by the string in params[1] of its type; type index 0 never matches,
		/// and null comes back when nothing matches.
		/// </summary>
		public global::model.component.player.BorrowableUnit getBorrowableFromUnitIID(string unitIID)
		{
			unchecked
			{
				this.cullExpiredBorrowables();
				Array<object> units = this.borrowableUnits;
				global::model.component.player.BorrowableUnit found = null;
				int len = units.length;
				int i = 0;
				while (( i < len ))
				{
					int current = i++;
					bool matches = false;
					global::model.component.player.BorrowableUnitType unitType = ((global::model.component.player.BorrowableUnit) (units[current]) ).type;
					// For the index-1 type the params hold this string at position 1 and the start
					// time at position 2, the latter read by getBorrowableTimeLeft.
					switch (unitType.index)
					{
						case 0:
						{
							matches = false;
							break;
						}
						
						case 1:
						{
							string iid1 = global::haxe.lang.Runtime.toString(unitType.@params[1]);
							matches = string.Equals(iid1, unitIID);
							break;
						}
						
						default:
						{
							break;
						}
						
					}
					
					if (matches)
					{
						found = ((global::model.component.player.BorrowableUnit) (units[current]) );
						break;
					}
					
				}
				
				return found;
			}
		}
		
		
		/// <summary>
		/// Resolves selectedBorrowableID through getBorrowableFromID, so a null selection gives
		/// Success(null) and "default" gives the default unit.
		/// </summary>
		public global::model.Result getSelectedBorrowable()
		{
			unchecked
			{
				return this.getBorrowableFromID(this.selectedBorrowableID);
			}
		}
		
		
		/// <summary>
		/// Appends the unit and counts the borrow, which lowers getNumBorrowsRemaining and makes
		/// canBump false until the counter goes back to 0.
		/// </summary>
		public void addBorrowedUnit(global::model.component.player.BorrowableUnit unit)
		{
			unchecked
			{
				this.borrowableUnits.push(unit);
				this.borrowsSinceRequest++;
			}
		}
		
		
		/// <summary>
		/// Returns milliseconds of borrow time left, clamped to between 0 and the full borrow time;
		/// -1 marks the index-0 type, which has no start time.
		/// </summary>
		public double getBorrowableTimeLeft(global::model.component.player.BorrowableUnit borrowable)
		{
			unchecked
			{
				double timeJustBorrowed = 0.0;
				double unitBorrowTimeMillis = ( ( ( this.unitBorrowTimeMins * 60.0 ) * 1000.0 ) + timeJustBorrowed );
				global::model.component.player.BorrowableUnitType unitType = borrowable.type;
				switch (unitType.index)
				{
					// -1 is not above 0, so cullExpiredBorrowables drops units of this type.
					case 0:
					{
						return - 1.0;
					}
					
					case 1:
					{
						// Example: 30 minutes is 1,800,000 ms; a start 600,000 ms ago leaves
						// 1,200,000.
						double startTime = Convert.ToDouble(unitType.@params[2]);
						double timeRemainingMillis = ( unitBorrowTimeMillis - ( global::utils.DateUtils.now() - startTime ) );
						if (( timeRemainingMillis < 0.0 ))
						{
							return 0.0;
						}
						
						// A start time later than now would give more than the full time, so it is
						// capped at the full time.
						if (( timeRemainingMillis > unitBorrowTimeMillis ))
						{
							return unitBorrowTimeMillis;
						}
						
						return timeRemainingMillis;
					}
					
					default:
					{
						return 0.0;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Keeps only units with time left above 0; a unit reaching exactly 0 is removed.
		/// </summary>
		public void cullExpiredBorrowables()
		{
			unchecked
			{
				Array<object> temp = new Array<object>(new object[]{});
				int index = 0;
				Array<object> units = this.borrowableUnits;
				while (( index < units.length ))
				{
					global::model.component.player.BorrowableUnit unit = ((global::model.component.player.BorrowableUnit) (units[index]) );
					index = ( index + 1 );
					if (( this.getBorrowableTimeLeft(unit) > 0.0 ))
					{
						temp.push(unit);
					}
					
				}
				
				// The field now points to a new array, so any reference to the old array still
				// sees the expired units.
				this.borrowableUnits = temp;
			}
		}
		
		
		/// <summary>
		/// Drops all held units but leaves borrowsSinceRequest and the timestamps as they are.
		/// </summary>
		public void clearBorrowedUnits()
		{
			unchecked
			{
				this.borrowableUnits = new Array<object>(new object[]{});
			}
		}
		
		
		/// <summary>
		/// True when the stored lend time for playerID is at or after lastRequestTime; a player
		/// with no entry, including one pruned by setTimeAtLastLend, gives false.
		/// </summary>
		public bool hasLentToPlayerSinceRequest(string playerID, double lastRequestTime)
		{
			unchecked
			{
				return ( this.timeAtLastLend.exists(playerID) && ( lastRequestTime <= this.timeAtLastLend.get(playerID).value ) );
			}
		}
		
		
		/// <summary>
		/// Records the lend time for a player, then rebuilds the map without entries that fall
		/// outside the request cooldown window.
		/// </summary>
		public void setTimeAtLastLend(string playerID, double time)
		{
			unchecked
			{
				this.timeAtLastLend.set(playerID, time);
				// Example: a 60-minute cooldown keeps only entries newer than now minus 3,600,000
				// ms; an entry exactly at that boundary is dropped because the test is strict.
				double minStoredTimeReference = ( global::utils.DateUtils.now() - ( ( this.requestCooldownMins * 60.0 ) * 1000.0 ) );
				haxe.ds.StringMap<double> minTimes = new haxe.ds.StringMap<double>();
				object tempKeyIterator = new haxe.ds._StringMap.StringMapKeyIterator<double>(this.timeAtLastLend);
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(tempKeyIterator, "hasNext", 407283053, default(Array<object>))))
				{
					string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(tempKeyIterator, "next", 1224901875, default(Array<object>)));
					haxe.lang.Null<double> storedTime = this.timeAtLastLend.get(key);
					// The entry just set is checked like the rest, so a time passed in from
					// outside the window is dropped straight away.
					if (( storedTime.value > minStoredTimeReference ))
					{
						minTimes.set(key, storedTime.value);
					}
					
				}
				
				// Swapping in the rebuilt map avoids removing keys from timeAtLastLend while its
				// iterator is still walking it.
				this.timeAtLastLend = minTimes;
			}
		}
		
		
		/// <summary>
		/// Caches the entity's PlayerComponent after the base class sets up its own references.
		/// </summary>
		public override void initializeSiblingReferences()
		{
			unchecked
			{
				base.initializeSiblingReferences();
				global::model.entity.ModelEntity ownerEntity = this.entity;
				System.Type key = typeof(global::model.component.player.PlayerComponent);
				global::model.component.player.PlayerComponent typedValue = null;
				System.Type typeKey = key;
				// The entity's type map is checked first, and getComponent_ is asked only when the
				// type is not stored there.
				if (ownerEntity.m_componentTypeMap.exists(typeKey))
				{
					typedValue = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (ownerEntity.m_componentTypeMap.get(typeKey).value) )) );
				}
				else
				{
					typedValue = ((global::model.component.player.PlayerComponent) (ownerEntity.getComponent_<object>(key)) );
				}
				
				this.m_playerCom = typedValue;
			}
		}
		
		
		/// <summary>
		/// Clears the cached PlayerComponent; getDefaultBorrowable cannot be used again until
		/// initializeSiblingReferences runs.
		/// </summary>
		public override void releaseSiblingReferences()
		{
			unchecked
			{
				base.releaseSiblingReferences();
				this.m_playerCom = null;
			}
		}
		
		
		/// <summary>
		/// Numeric setter the runtime calls by field hash; values for borrowsSinceRequest are cast
		/// to int, dropping any fraction, and unknown hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1207296431:
					{
						this.timeAtLastRequestBump = value;
						return value;
					}
					
					
					case 1651084260:
					{
						this.timeAtLastBorrowRequest = value;
						return value;
					}
					
					
					case 1541620083:
					{
						this.borrowsSinceRequest = ((int) (value) );
						return value;
					}
					
					
					case 731348295:
					{
						this.unitBorrowTimeMins = value;
						return value;
					}
					
					
					case 423881759:
					{
						this.unitLendCooldownMins = value;
						return value;
					}
					
					
					case 1355333670:
					{
						this.requestBumpMins = value;
						return value;
					}
					
					
					case 523165147:
					{
						this.requestCooldownMins = value;
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Object setter the runtime calls by field hash, converting the value with the runtime
		/// helpers or a cast; unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 991102414:
					{
						this.m_playerCom = ((global::model.component.player.PlayerComponent) (value) );
						return value;
					}
					
					
					case 385274090:
					{
						this.requestID = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 450912046:
					{
						this.lastRequestMessage = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1169565413:
					{
						// The untyped map is cast to a map of doubles before it is stored in
						// timeAtLastLend.
						this.timeAtLastLend = ((haxe.ds.StringMap<double>) (haxe.ds.StringMap<object>.__hx_cast<double>(((haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					case 1207296431:
					{
						this.timeAtLastRequestBump = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1651084260:
					{
						this.timeAtLastBorrowRequest = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 72492517:
					{
						this.selectedBorrowableID = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1541620083:
					{
						this.borrowsSinceRequest = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 91625888:
					{
						this.borrowableUnits = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 800410357:
					{
						this.lendRewards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 731348295:
					{
						this.unitBorrowTimeMins = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 423881759:
					{
						this.unitLendCooldownMins = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1355333670:
					{
						this.requestBumpMins = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 523165147:
					{
						this.requestCooldownMins = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1899021192:
					{
						this.defaultUnitHuman = ((global::model.component.player.DefaultBorrowableUnit) (value) );
						return value;
					}
					
					
					case 1468011883:
					{
						this.defaultUnitZombie = ((global::model.component.player.DefaultBorrowableUnit) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Getter the runtime calls by hash; method names give a Closure bound to this instance,
		/// fields give their current value, and anything else goes to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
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
					
					
					case 1536667175:
					{
						return new global::haxe.lang.Closure(this, "setTimeAtLastLend", 1536667175);
					}
					
					
					case 1195163178:
					{
						return new global::haxe.lang.Closure(this, "hasLentToPlayerSinceRequest", 1195163178);
					}
					
					
					case 1119567406:
					{
						return new global::haxe.lang.Closure(this, "clearBorrowedUnits", 1119567406);
					}
					
					
					case 651526897:
					{
						return new global::haxe.lang.Closure(this, "cullExpiredBorrowables", 651526897);
					}
					
					
					case 1800327513:
					{
						return new global::haxe.lang.Closure(this, "getBorrowableTimeLeft", 1800327513);
					}
					
					
					case 1923883321:
					{
						return new global::haxe.lang.Closure(this, "addBorrowedUnit", 1923883321);
					}
					
					
					case 1963585984:
					{
						return new global::haxe.lang.Closure(this, "getSelectedBorrowable", 1963585984);
					}
					
					
					case 1772836497:
					{
						return new global::haxe.lang.Closure(this, "getBorrowableFromUnitIID", 1772836497);
					}
					
					
					case 1312323370:
					{
						return new global::haxe.lang.Closure(this, "getBorrowableFromID", 1312323370);
					}
					
					
					case 1601697830:
					{
						return new global::haxe.lang.Closure(this, "canBump", 1601697830);
					}
					
					
					case 168525032:
					{
						return new global::haxe.lang.Closure(this, "getNumBorrowsRemaining", 168525032);
					}
					
					
					case 402182217:
					{
						return new global::haxe.lang.Closure(this, "getNumEmptyBorrowableSlots", 402182217);
					}
					
					
					case 49495860:
					{
						return new global::haxe.lang.Closure(this, "getNumNewBorrowables", 49495860);
					}
					
					
					case 884969466:
					{
						return new global::haxe.lang.Closure(this, "getDefaultBorrowable", 884969466);
					}
					
					
					case 1596682116:
					{
						return new global::haxe.lang.Closure(this, "getTimeUntilNextBump", 1596682116);
					}
					
					
					case 1752902785:
					{
						return new global::haxe.lang.Closure(this, "getTimeUntilNextRequest", 1752902785);
					}
					
					
					case 1188648948:
					{
						return new global::haxe.lang.Closure(this, "getLendReward", 1188648948);
					}
					
					
					case 82038934:
					{
						return new global::haxe.lang.Closure(this, "validate", 82038934);
					}
					
					
					case 991102414:
					{
						return this.m_playerCom;
					}
					
					
					case 385274090:
					{
						return this.requestID;
					}
					
					
					case 450912046:
					{
						return this.lastRequestMessage;
					}
					
					
					case 1169565413:
					{
						return this.timeAtLastLend;
					}
					
					
					case 1207296431:
					{
						return this.timeAtLastRequestBump;
					}
					
					
					case 1651084260:
					{
						return this.timeAtLastBorrowRequest;
					}
					
					
					case 72492517:
					{
						return this.selectedBorrowableID;
					}
					
					
					case 1541620083:
					{
						return this.borrowsSinceRequest;
					}
					
					
					case 91625888:
					{
						return this.borrowableUnits;
					}
					
					
					case 800410357:
					{
						return this.lendRewards;
					}
					
					
					case 731348295:
					{
						return this.unitBorrowTimeMins;
					}
					
					
					case 423881759:
					{
						return this.unitLendCooldownMins;
					}
					
					
					case 1355333670:
					{
						return this.requestBumpMins;
					}
					
					
					case 523165147:
					{
						return this.requestCooldownMins;
					}
					
					
					case 1899021192:
					{
						return this.defaultUnitHuman;
					}
					
					
					case 1468011883:
					{
						return this.defaultUnitZombie;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric getter for the double and int fields; borrowsSinceRequest is widened to double.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1207296431:
					{
						return this.timeAtLastRequestBump;
					}
					
					
					case 1651084260:
					{
						return this.timeAtLastBorrowRequest;
					}
					
					
					case 1541620083:
					{
						return ((double) (this.borrowsSinceRequest) );
					}
					
					
					case 731348295:
					{
						return this.unitBorrowTimeMins;
					}
					
					
					case 423881759:
					{
						return this.unitLendCooldownMins;
					}
					
					
					case 1355333670:
					{
						return this.requestBumpMins;
					}
					
					
					case 523165147:
					{
						return this.requestCooldownMins;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by hash, converting each dynamic argument to the type that method
		/// expects; methods with no return value exit through the break and return null at the end.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					// These two hashes go through the runtime's slower reflective call instead of
					// a direct call.
					case 1910394:
					case 310402083:
					{
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					case 1536667175:
					{
						this.setTimeAtLastLend(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
						break;
					}
					
					
					case 1195163178:
					{
						return this.hasLentToPlayerSinceRequest(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
					}
					
					
					case 1119567406:
					{
						this.clearBorrowedUnits();
						break;
					}
					
					
					case 651526897:
					{
						this.cullExpiredBorrowables();
						break;
					}
					
					
					case 1800327513:
					{
						return this.getBorrowableTimeLeft(((global::model.component.player.BorrowableUnit) (dynargs[0]) ));
					}
					
					
					case 1923883321:
					{
						this.addBorrowedUnit(((global::model.component.player.BorrowableUnit) (dynargs[0]) ));
						break;
					}
					
					
					case 1963585984:
					{
						return this.getSelectedBorrowable();
					}
					
					
					case 1772836497:
					{
						return this.getBorrowableFromUnitIID(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1312323370:
					{
						return this.getBorrowableFromID(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1601697830:
					{
						return this.canBump();
					}
					
					
					case 168525032:
					{
						return this.getNumBorrowsRemaining();
					}
					
					
					case 402182217:
					{
						return this.getNumEmptyBorrowableSlots();
					}
					
					
					case 49495860:
					{
						return this.getNumNewBorrowables();
					}
					
					
					case 884969466:
					{
						return this.getDefaultBorrowable();
					}
					
					
					case 1596682116:
					{
						return this.getTimeUntilNextBump();
					}
					
					
					case 1752902785:
					{
						return this.getTimeUntilNextRequest();
					}
					
					
					case 1188648948:
					{
						// The first argument reaches the enum type through an int cast.
						return this.getLendReward(((global::model.component.player.BorrowRewardType) (((int) (dynargs[0]) )) ), global::haxe.lang.Runtime.toInt(dynargs[1]));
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
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names for runtime reflection, then lets the base class add its
		/// own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("m_playerCom");
				baseArr.push("requestID");
				baseArr.push("lastRequestMessage");
				baseArr.push("timeAtLastLend");
				baseArr.push("timeAtLastRequestBump");
				baseArr.push("timeAtLastBorrowRequest");
				baseArr.push("selectedBorrowableID");
				baseArr.push("borrowsSinceRequest");
				baseArr.push("borrowableUnits");
				baseArr.push("lendRewards");
				baseArr.push("unitBorrowTimeMins");
				baseArr.push("unitLendCooldownMins");
				baseArr.push("requestBumpMins");
				baseArr.push("requestCooldownMins");
				baseArr.push("defaultUnitHuman");
				baseArr.push("defaultUnitZombie");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
	}
}


namespace model.component.player
{
	/// <summary>
	/// Plain data pair of a requirements list and a store entry list; no checks are made on either.
	/// </summary>
	public class UnitUpgradeSlot : haxe.lang.HxObject
	{
		public Array<object> requirements;
		public Array<object> storeEntries;
		public UnitUpgradeSlot(haxe.lang.EmptyObject empty)
		{
		}
		public UnitUpgradeSlot(Array<object> requirements, Array<object> storeEntries)
		{
			unchecked
			{
				global::model.component.player.UnitUpgradeSlot.__hx_ctor_model_component_player_UnitUpgradeSlot(this, requirements, storeEntries);
			}
		}

		
		public static void __hx_ctor_model_component_player_UnitUpgradeSlot(global::model.component.player.UnitUpgradeSlot __hx_this, Array<object> requirements, Array<object> storeEntries)
		{
			unchecked
			{
				__hx_this.requirements = requirements;
				__hx_this.storeEntries = storeEntries;
			}
		}

		
		public new static object __hx_createEmpty()
		{
			unchecked
			{
				return new global::model.component.player.UnitUpgradeSlot(global::haxe.lang.EmptyObject.EMPTY);
			}
		}

		
		/// <summary>
		/// Builds from an argument array, with the requirements list at position 0 and store
		/// entries at position 1.
		/// </summary>
		public new static object __hx_create(Array arr)
		{
			unchecked
			{
				return new global::model.component.player.UnitUpgradeSlot(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) ))) ));
			}
		}

		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 355004271:
					{
						this.storeEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1245826960:
					{
						this.requirements = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 355004271:
					{
						return this.storeEntries;
					}
					
					
					case 1245826960:
					{
						return this.requirements;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("storeEntries");
				baseArr.push("requirements");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
	}
}


namespace model.component.player
{
	/// <summary>
	/// Plain data holder pairing a duration and level with separate pack and notification strings
	/// for humans and zombies.
	/// </summary>
	public class PlayerLapseEntry : haxe.lang.HxObject
	{
		public int lapseDuration;
		public int lapseLevel;
		public string humanPack;
		public string zombiePack;
		public string humanNotifID;
		public string zombieNotifID;
		public PlayerLapseEntry(haxe.lang.EmptyObject empty)
		{
		}
		public PlayerLapseEntry(int lapseDuration, int lapseLevel, string humanPack, string zombiePack, string humanNotifID, string zombieNotifID)
		{
			unchecked
			{
				global::model.component.player.PlayerLapseEntry.__hx_ctor_model_component_player_PlayerLapseEntry(this, lapseDuration, lapseLevel, humanPack, zombiePack, humanNotifID, zombieNotifID);
			}
		}

		
		public static void __hx_ctor_model_component_player_PlayerLapseEntry(global::model.component.player.PlayerLapseEntry __hx_this, int lapseDuration, int lapseLevel, string humanPack, string zombiePack, string humanNotifID, string zombieNotifID)
		{
			unchecked
			{
				__hx_this.lapseDuration = lapseDuration;
				__hx_this.lapseLevel = lapseLevel;
				__hx_this.humanPack = humanPack;
				__hx_this.zombiePack = zombiePack;
				__hx_this.humanNotifID = humanNotifID;
				__hx_this.zombieNotifID = zombieNotifID;
			}
		}

		
		public new static object __hx_createEmpty()
		{
			unchecked
			{
				return new global::model.component.player.PlayerLapseEntry(global::haxe.lang.EmptyObject.EMPTY);
			}
		}

		
		/// <summary>
		/// Argument positions 0 to 5 follow the constructor's parameter order, with the first two
		/// converted to int.
		/// </summary>
		public new static object __hx_create(Array arr)
		{
			unchecked
			{
				return new global::model.component.player.PlayerLapseEntry(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((string) (global::haxe.lang.Runtime.toString(arr[2])) ), ((string) (global::haxe.lang.Runtime.toString(arr[3])) ), ((string) (global::haxe.lang.Runtime.toString(arr[4])) ), ((string) (global::haxe.lang.Runtime.toString(arr[5])) ));
			}
		}

		
		/// <summary>
		/// Numeric setter for the two int fields; the double value is cast to int, dropping any
		/// fraction.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 682989719:
					{
						this.lapseLevel = ((int) (value) );
						return value;
					}
					
					
					case 1090419233:
					{
						this.lapseDuration = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1848938629:
					{
						this.zombieNotifID = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 429784414:
					{
						this.humanNotifID = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 939012511:
					{
						this.zombiePack = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1587622694:
					{
						this.humanPack = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 682989719:
					{
						this.lapseLevel = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1090419233:
					{
						this.lapseDuration = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1848938629:
					{
						return this.zombieNotifID;
					}
					
					
					case 429784414:
					{
						return this.humanNotifID;
					}
					
					
					case 939012511:
					{
						return this.zombiePack;
					}
					
					
					case 1587622694:
					{
						return this.humanPack;
					}
					
					
					case 682989719:
					{
						return this.lapseLevel;
					}
					
					
					case 1090419233:
					{
						return this.lapseDuration;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 682989719:
					{
						return ((double) (this.lapseLevel) );
					}
					
					
					case 1090419233:
					{
						return ((double) (this.lapseDuration) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("zombieNotifID");
				baseArr.push("humanNotifID");
				baseArr.push("zombiePack");
				baseArr.push("humanPack");
				baseArr.push("lapseLevel");
				baseArr.push("lapseDuration");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
	}
}


namespace model.component.player
{
	/// <summary>
	/// Tagged value with five cases, each storing its arguments in order in params; the factory
	/// methods fix each case's index.
	/// </summary>
	public class OutstandingReward : haxe.lang.ParamEnum
	{
		
		public OutstandingReward(int index, object[] @params) : base(index, @params)
		{
		}
		
		/// <summary>
		/// Names are listed in index order, so an index from a factory method picks its own name
		/// here.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"GuildPurchaseReward2", "GuildGiftReward", "LentUnitReward2", "GuildPurchaseReward", "LentUnitReward"};


		public static global::model.component.player.OutstandingReward GuildPurchaseReward2(string guildID, string buyer, string buyerName, string storeTemplateID, global::model.system.RewardsReturn rewards)
		{
			unchecked
			{
				return new global::model.component.player.OutstandingReward(0, new object[]{guildID, buyer, buyerName, storeTemplateID, rewards});
			}
		}
		
		
		public static global::model.component.player.OutstandingReward GuildGiftReward(string guildID, string buyer, string buyerName, global::model.system.RewardsReturn rewards)
		{
			unchecked
			{
				return new global::model.component.player.OutstandingReward(1, new object[]{guildID, buyer, buyerName, rewards});
			}
		}
		
		
		public static global::model.component.player.OutstandingReward LentUnitReward2(string borrowerName, string unitTID, int unitLevel, global::model.system.RewardsReturn rewards)
		{
			unchecked
			{
				return new global::model.component.player.OutstandingReward(2, new object[]{borrowerName, unitTID, unitLevel, rewards});
			}
		}
		
		
		public static global::model.component.player.OutstandingReward GuildPurchaseReward(string guildID, string buyer, string buyerName, global::model.system.RewardsReturn rewards)
		{
			unchecked
			{
				return new global::model.component.player.OutstandingReward(3, new object[]{guildID, buyer, buyerName, rewards});
			}
		}
		
		
		public static global::model.component.player.OutstandingReward LentUnitReward(string borrowerName, string unitTID, string missionStoreItemID)
		{
			unchecked
			{
				return new global::model.component.player.OutstandingReward(4, new object[]{borrowerName, unitTID, missionStoreItemID});
			}
		}
			
		/// <summary>
		/// Returns the case name for this value's index, e.g. a LentUnitReward2 value has index 2
		/// and gives "LentUnitReward2".
		/// </summary>
		public override string getTag()
		{
			return __hx_constructs[index];
		}
	}
}
