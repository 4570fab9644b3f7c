/*
 * Tracks a player entity's experience against an ordered table of level entries. The level is
 * worked out on each call from the highest xpRequired not above xp. applyModsUpToCurrentLevel
 * calls removeAll on the entity's ModdableComponent and then reapplies the mods of every level
 * reached. addXP and setXP act only for the current session player's entity, cap xp at the max
 * level's threshold and notify the AdvancementSystem. addXP also grants the rewards of each level
 * gained through a callback chain before it reports back. Hash-keyed accessors expose the same
 * state to dynamic code.
 */
using System;
namespace model.component.advancement
{
	using haxe.root;
	using Function = haxe.lang.Function;
	using Array = haxe.root.Array;
	using Runtime = haxe.lang.Runtime;
	using Math = System.Math;
	using Metadata = model.db.Metadata;
	/// <summary>
	/// Only xp is stored; the level, the progress within it and the size of the next step are all
	/// computed from xp, levelEntries and maxLevel.
	/// </summary>
	public class AdvancementComponent : model.component.ModelComponent, haxe.lang.IHxObject
	{
		/// <summary>
		/// Runs no initializer, so xp stays 0, xpAccumulator stays null and
		/// presentedLevelUpToPlayer stays false until they are set some other way, for example
		/// through __hx_setField.
		/// </summary>
		public  AdvancementComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }
		
		
		public  AdvancementComponent() : base(haxe.lang.EmptyObject.EMPTY)
        {
            unchecked
            {
                AdvancementComponent.__hx_ctor_model_component_advancement_AdvancementComponent(this);
            }
        }
		
		
		/// <summary>
		/// Runs the ModelComponent initializer first, then starts at zero XP with a new
		/// accumulator. presentedLevelUpToPlayer starts true, so no level-up is pending yet.
		/// levelEntries and maxLevel are not set here and must be assigned before any level method
		/// runs.
		/// </summary>
		public static   void __hx_ctor_model_component_advancement_AdvancementComponent(model.component.advancement.AdvancementComponent __temp_me295)
		{
			model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me295);
			unchecked
			{
				__temp_me295.xp = 0;
				__temp_me295.xpAccumulator = new utils.DailyAccumulator();
				__temp_me295.presentedLevelUpToPlayer = true;
			}
		}
		
		
		public static new   object __meta__;
		
		static AdvancementComponent()
		{
			unchecked
			{
				AdvancementComponent.__meta__ = new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{new haxe.lang.DynamicObject(new int[]{478177344, 1477228588}, new object[]{new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
				// Seven-day window; addXP and getMetadata pass the literal 7 rather than reading
				// this field.
				model.component.advancement.AdvancementComponent.EXPERIENCE_ACCUMULATE_DAYS = 7;
			}
		}
		
		
		public static new   int ___deflatable_version()
		{
			return 0;
		}
		
		
		public static new   object __hx_createEmpty()
		{
			return new model.component.advancement.AdvancementComponent(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Ignores arr and builds a fully initialized component.
		/// </summary>
		public static new   object __hx_create(Array arr)
		{
			return new model.component.advancement.AdvancementComponent();
		}
		
		
		public static new   int EXPERIENCE_ACCUMULATE_DAYS;
		
		/// <summary>
		/// Stored total XP. addXP and setXP cap it at the xpRequired of the entry at maxLevel - 1.
		/// </summary>
		public  int xp;
		
		/// <summary>
		/// Records XP gains per day. addXP feeds it the uncapped amount, and getMetadata reads its
		/// seven-day total.
		/// </summary>
		public  utils.DailyAccumulator xpAccumulator;
		
		/// <summary>
		/// LevelEntry objects whose xpRequired never decreases, which validate enforces. The cap
		/// lookup, the mod loop and the reward lookup all treat index i as level i + 1.
		/// </summary>
		public  Array<object> levelEntries;
		
		/// <summary>
		/// Level whose entry caps xp. It is read as levelEntries[maxLevel - 1], and validate
		/// requires some entry to carry this level.
		/// </summary>
		public  int maxLevel;
		
		/// <summary>
		/// Set false each time a level-up is dispatched, and true again only by onLevelUpDisplayed.
		/// </summary>
		public  bool presentedLevelUpToPlayer;
		
		public virtual   void  onLevelUpDisplayed()
		{
			unchecked
			{
				this.presentedLevelUpToPlayer = true;
			}
		}
		
		
		/// <summary>
		/// Returns a base error unchanged; on success it rebuilds the level mods before reporting
		/// success.
		/// </summary>
		public override   global::model.Result onInit()
		{
			global::model.Result _g = base.onInit();
			// Index 0 is the Error case, which carries a message; index 1 carries Nothing on
			// success.
			switch (_g.index)
			{
				case 0:
				{
					string err = Runtime.toString(_g.@params[0]);
					return model.Result.Error(err);
				}
				
				
				case 1:
				{
					model.Nothing n = ((model.Nothing) (_g.@params[0]) );
					model.Nothing _g1 = n;
					break;
				}
				
				
			}
			
			unchecked
			{
				this.applyModsUpToCurrentLevel();
			}
			
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Same flow as onInit: stop on a base error, otherwise rebuild the level mods.
		/// </summary>
		public override   global::model.Result onAwaken()
		{
			global::model.Result _g = base.onAwaken();
			switch (_g.index)
			{
				case 0:
				{
					string err = Runtime.toString(_g.@params[0]);
					return model.Result.Error(err);
				}
				
				
				case 1:
				{
					model.Nothing n = ((model.Nothing) (_g.@params[0]) );
					model.Nothing _g1 = n;
					break;
				}
				
				
			}
			
			unchecked
			{
				this.applyModsUpToCurrentLevel();
			}
			
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Returns null when the level table is consistent, otherwise a message for the first
		/// problem found. Entries are checked in order for non-decreasing xpRequired (equal
		/// neighbours pass), non-null rewards and valid player mods. After that, maxLevel must
		/// match some entry's level, and any player mod requires a ModdableComponent on the entity,
		/// because applyModsUpToCurrentLevel applies mods to it.
		/// </summary>
		public virtual   string validate()
		{
			unchecked
			{
				bool foundMax = false;
				int prevExpReq = 0;
				bool foundMods = false;
				{
					int _g = 0;
					Array<object> _g1 = this.levelEntries;
					while (_g < _g1.length)
					{
						model.component.advancement.LevelEntry entry = ((model.component.advancement.LevelEntry) (_g1[_g]) );
						++_g;
						// Example: thresholds 0, 100, 80 fail at the third entry, because 100 is
						// greater than 80.
						if (prevExpReq > entry.xpRequired)
						{
							return "Previous XP " + Runtime.toString(prevExpReq) + " is greater than xp (" + Runtime.toString(entry.xpRequired) + ") for level " + Runtime.toString(entry.level);
						}
						
						prevExpReq = entry.xpRequired;
						
						
						if (entry.level == this.maxLevel)
						{
							foundMax = true;
						}
						
						
						if (entry.rewards == null)
						{
							return "Rewards should be empty, not null for level " + Runtime.toString(entry.level);
						}
						
						
						{
							int _g2 = 0;
							Array<object> _g3 = entry.playerMods;
							while (_g2 < _g3.length)
							{
								model.component.property.PropertyMod mod = ((model.component.property.PropertyMod) (_g3[_g2]) );
								++_g2;
								foundMods = true;
								{
									string err = mod.validate();
									// Any non-null message from a mod ends validation with that
									// message.
									if (!string.Equals(err, null))
									{
										return err;
									}
								}
								
							}
							
						}
						
					}
					
				}
				
				if (!foundMax)
				{
					return "MaxLevel " + Runtime.toString(this.maxLevel) + " not found.";
				}
				
				
				bool playerModsExist = foundMods;
				bool nullModdableComponent = false;
				if (playerModsExist)
				{
					nullModdableComponent = this.entity.getComponent<model.component.property.ModdableComponent>(((global::System.Type) (typeof(model.component.property.ModdableComponent)) )) == null;
				}
				
				if (playerModsExist && nullModdableComponent)
				{
					return "AdvancementComponent with playerMods requires an attached ModdableComponent.";
				}
				
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Wraps xp in a success Result and has no error path; getXP returns the same value
		/// unwrapped.
		/// </summary>
		public   global::model.Result getAbsoluteXP()
		{
			unchecked
			{
				return model.Result.Success(this.xp);
			}
		}
		
		
		/// <summary>
		/// Reports through __return instead of a return value, because rewards for gained levels
		/// may arrive through later callbacks. Non-positive amounts and entities of other players
		/// are rejected before anything changes. Otherwise it records the raw amount, raises xp up
		/// to the cap, and either starts the level-up chain or, when no level was gained, rebuilds
		/// mods, dispatches the new xp and reports success.
		/// </summary>
		public virtual   void  addXP(int xpToAdd, Function __return)
		{
			unchecked
			{
				AdvancementComponent _g1 = this;
				// Level before the change; the gain is compared with it to count the levels
				// crossed.
				int currentLevel = this.getLevel();
				if (xpToAdd <= 0)
				{
					__return.__hx_invoke1_o(0.0, model.Result.Error("xpToAdd " + Runtime.toString(xpToAdd) + " cannot be negative or zero"));
					return;
				}
				
				
				string _g4 = AdvancementComponent.getCurrentPlayerID();
				if (!string.Equals(this.entity.getComponent<model.component.player.PlayerComponent>(((global::System.Type) (typeof(model.component.player.PlayerComponent)) )).playerID, _g4))
				{
					__return.__hx_invoke1_o(0.0, model.Result.Error(Runtime.concat(Runtime.concat(Runtime.concat("addXP for playerID ", this.entity.getComponent<model.component.player.PlayerComponent>(((global::System.Type) (typeof(model.component.player.PlayerComponent)) )).playerID), " != currentPlayer "), AdvancementComponent.getCurrentPlayerID())));
					return;
				}
				
				// The accumulator receives the full amount even when the cap below trims xp.
				this.xpAccumulator.addAmount(utils.DateUtils.now(), xpToAdd, 7);
				
				// Example: maxLevel 3 with thresholds 0, 100, 250 and xp 200 plus 80 gives
				// min(280, 250) = 250.
				this.xp = Math.Min(this.xp + xpToAdd, ((LevelEntry)this.levelEntries[this.maxLevel - 1]).xpRequired);
				int newCurrentLevel = this.getLevel();
				if (newCurrentLevel > currentLevel)
				{
					// Yields 0 up to levels gained minus one. Going from level 1 to level 3, it
					// yields 0 and 1, which stand for new levels 2 and 3.
					object _it = ((object) (new haxe.root.IntIterator(0, newCurrentLevel - currentLevel)) );
					;
					// One-slot array so the loop step can refer to itself. Each step advances by
					// invoking __continue_6[0] once its rewards are settled. The break function
					// applies mods, dispatches xp and reports success when no levels remain.
					haxe.lang.Function[] __continue_6 = new haxe.lang.Function[1];
					__continue_6[0] = new AdvancementComponent_addXP_382__Fun(currentLevel, _g1, __return, _it, __continue_6, ((haxe.lang.Function) new AdvancementComponent_addXP_377__Fun(_g1, __return) ));
					// Starts the first step; all later work happens inside the callbacks.
					__continue_6[0].__hx_invoke0_o();
				}
				else
				{
					this.applyModsUpToCurrentLevel();
					AdvancementComponent.getAdvancementSystem().dispatchSetXP(this.xp);
					__return.__hx_invoke1_o(0.0, model.Result.Success(this.xp));
				}
				
			}
		}
		
		
		/// <summary>
		/// Synchronous counterpart of addXP for an absolute value. It rejects negatives and other
		/// players' entities, caps at the max level's threshold, rebuilds mods and dispatches the
		/// new xp. If the level rose, it flags the level-up and dispatches it once, for the final
		/// level only. Unlike addXP, it grants no rewards, sends no tracking and leaves the
		/// accumulator untouched. Lowering xp is allowed.
		/// </summary>
		public virtual   global::model.Result setXP(int xpToSet)
		{
			unchecked
			{
				if (xpToSet < 0)
				{
					return model.Result.Error("xpToSet " + Runtime.toString(xpToSet) + " cannot be negative");
				}
				
				
				int currentLevel = this.getLevel();
				
				// As in addXP, another player's entity gets an error and nothing changes.
				string _g = AdvancementComponent.getCurrentPlayerID();
				if (!string.Equals(this.entity.getComponent<model.component.player.PlayerComponent>(((global::System.Type) (typeof(model.component.player.PlayerComponent)) )).playerID, _g))
				{
					return model.Result.Error(Runtime.concat(Runtime.concat(Runtime.concat("addXP for playerID ", this.entity.getComponent<model.component.player.PlayerComponent>(((global::System.Type) (typeof(model.component.player.PlayerComponent)) )).playerID), " != currentPlayer "), AdvancementComponent.getCurrentPlayerID()));
				}
				
				// Zero is accepted; larger values are trimmed as in addXP.
				this.xp = Math.Min(xpToSet, ((LevelEntry)this.levelEntries[this.maxLevel - 1]).xpRequired);
				
				this.applyModsUpToCurrentLevel();
				int newCurrentLevel = this.getLevel();
				
				
				AdvancementComponent.getAdvancementSystem().dispatchSetXP(this.xp);
				if (newCurrentLevel > currentLevel)
				{
					this.presentedLevelUpToPlayer = false;
					AdvancementComponent.getAdvancementSystem().dispatchLevelUp(newCurrentLevel);
				}
				
				return model.Result.Success(this.xp);
			}
		}
		
		
		
		
		public virtual   int getXP()
		{
			unchecked
			{
				return this.xp;
			}
		}
		
		
		/// <summary>
		/// Walks the entries in order, keeping the last one whose xpRequired is at most xp and
		/// stopping at the first one above it. It starts from the first entry, so xp below every
		/// threshold still yields entry 0. Example: with thresholds 0, 100, 250 and xp 150, it
		/// stops at 250 and returns the 100 entry.
		/// </summary>
		public virtual   global::model.component.advancement.LevelEntry getLevelEntry()
		{
			unchecked
			{
				model.component.advancement.LevelEntry found = ((model.component.advancement.LevelEntry) (this.levelEntries[0]) );
				{
					int _g = 0;
					Array<object> _g1 = this.levelEntries;
					while (_g < _g1.length)
					{
						model.component.advancement.LevelEntry entry = ((model.component.advancement.LevelEntry) (_g1[_g]) );
						++_g;
						if (this.xp >= entry.xpRequired)
						{
							found = entry;
						}
						else
						{
							break;
						}
						
					}
					
				}
				
				return found;
			}
		}
		
		
		/// <summary>
		/// With entries for levels 1, 2 and 3 at thresholds 0, 100 and 250, xp 150 gives 2.
		/// </summary>
		public virtual   int getLevel()
		{
			unchecked
			{
				return this.getLevelEntry().level;
			}
		}
		
		
		
		/// <summary>
		/// Progress inside the current level: xp 150 against a threshold of 100 gives 50.
		/// </summary>
		public virtual   int getXPForCurrentLevel()
		{
			unchecked
			{
				return this.xp - this.getLevelEntry().xpRequired;
			}
		}
		
		
		/// <summary>
		/// Returns the width of the step to the next threshold, not the XP still missing. It keeps
		/// the last threshold passed and subtracts it from the first threshold above xp. With
		/// thresholds 0, 100, 250 and xp 150, it returns 250 - 100 = 150. At or past the last
		/// threshold it returns 0.
		/// </summary>
		public virtual   int getXPRequiredForNextLevel()
		{
			unchecked
			{
				int lastRequirementStep = 0;
				{
					int _g = 0;
					Array<object> _g1 = this.levelEntries;
					while (_g < _g1.length)
					{
						model.component.advancement.LevelEntry entry = ((model.component.advancement.LevelEntry) (_g1[_g]) );
						++_g;
						if (entry.xpRequired > this.xp)
						{
							return entry.xpRequired - lastRequirementStep;
						}
						
						lastRequirementStep = entry.xpRequired;
						
					}
					
				}
				
				return 0;
			}
		}
		
		
		
		/// <summary>
		/// Rebuilds level mods from scratch. It calls removeAll on the entity's ModdableComponent
		/// when there is one, then applies the playerMods of entries 0 to level - 1 in order. At
		/// level 3 that means entries 0, 1 and 2.
		/// </summary>
		public virtual   void  applyModsUpToCurrentLevel()
		{
			unchecked
			{
				model.component.property.ModdableComponent moddableComponent = this.entity.getComponent<model.component.property.ModdableComponent>(((global::System.Type) (typeof(model.component.property.ModdableComponent)) ));
				if (moddableComponent != null)
				{
					moddableComponent.removeAll();
				}
				
				int currentLevel = this.getLevel();
				{
					int _g1 = 0;
					int _g = currentLevel;
					while (_g1 < _g)
					{
						int i = _g1++;
						{
							model.component.advancement.LevelEntry entry = ((model.component.advancement.LevelEntry) (this.levelEntries[i]) );
							{
								int _g2 = 0;
								Array<object> _g3 = entry.playerMods;
								while (_g2 < _g3.length)
								{
									model.component.property.PropertyMod mod = ((model.component.property.PropertyMod) (_g3[_g2]) );
									++_g2;
									// Looks up the component again for each mod; when mods exist,
									// this depends on the ModdableComponent that validate
									// requires.
									this.entity.getComponent<model.component.property.ModdableComponent>(((global::System.Type) (typeof(model.component.property.ModdableComponent)) )).apply(mod, default(haxe.lang.Null<double>));
								}
								
							}
							
						}
						
					}
					
				}
				
			}
		}
		
		
		
		/// <summary>
		/// Adds the derived level, the stored xp and the accumulator's seven-day totals under the
		/// xpD7 label, then returns the same metadata object it was given.
		/// </summary>
		public override   Metadata getMetadata(Metadata metadata)
		{
			unchecked
			{
				metadata.addInt("level", this.getLevel());
				metadata.addInt("xp", this.xp);
				this.xpAccumulator.recordTotals(utils.DateUtils.now(), 7, "xpD7", metadata);
				return metadata;
			}
		}
		
		
		/// <summary>
		/// Creates the shared AdvancementSystem on first use; later calls return that same
		/// instance.
		/// </summary>
		internal static   model.system.AdvancementSystem getAdvancementSystem()
		{
			if (model.system.AdvancementSystem.m_instance == null)
			{
				model.system.AdvancementSystem.m_instance = new model.system.AdvancementSystem();
			}
			
			return model.system.AdvancementSystem.m_instance;
		}
		
		
		/// <summary>
		/// Same lazy creation for TreasureSystem, which grants level rewards in addXP.
		/// </summary>
		internal static   model.system.TreasureSystem getTreasureSystem()
		{
			if (model.system.TreasureSystem.m_instance == null)
			{
				model.system.TreasureSystem.m_instance = new model.system.TreasureSystem();
			}
			
			return model.system.TreasureSystem.m_instance;
		}
		
		
		/// <summary>
		/// Makes sure a PlayerSystem instance exists, then reads the player ID from the session
		/// service found through ServiceLocator. addXP and setXP compare this ID with the entity's
		/// PlayerComponent.
		/// </summary>
		internal static   string getCurrentPlayerID()
		{
			if (model.system.PlayerSystem.m_instance == null)
			{
				model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
			}
			
			return ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(((global::System.Type) (typeof(model.service.session.ISessionService)) ))) ).get_playerID();
		}
		
		
		/// <summary>
		/// Numeric reflection setter. Each case matches a field hash and stores the value,
		/// truncating it to int for the int fields. Unknown hashes go to ModelComponent.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 478177344:
					{
						this.maxLevel = ((int) (value) );
						return value;
					}
					
					
					case 26872:
					{
						this.xp = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Object reflection setter for all five fields. A null flag becomes false, ints go through
		/// Runtime.toInt, and levelEntries is cast to a typed array.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1827363937:
					{
						this.presentedLevelUpToPlayer = value == null?default(bool):((bool) (value) );
						return value;
					}
					
					
					case 478177344:
					{
						this.maxLevel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1477228588:
					{
						this.levelEntries = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (value) ))) );
						return value;
					}
					
					
					case 785099566:
					{
						this.xpAccumulator = ((utils.DailyAccumulator) (value) );
						return value;
					}
					
					
					case 26872:
					{
						this.xp = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
		/// Method hashes return a Closure bound to this instance, field hashes return the current
		/// value, and any other hash goes to the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1712171557:
					{
						return new haxe.lang.Closure(this, "getMetadata", 1712171557);
					}
					
					
					case 420387456:
					{
						return new haxe.lang.Closure(this, "applyModsUpToCurrentLevel", 420387456);
					}
					
					
					case 1059632501:
					{
						return new haxe.lang.Closure(this, "getXPRequiredForNextLevel", 1059632501);
					}
					
					
					case 2147123142:
					{
						return new haxe.lang.Closure(this, "getXPForCurrentLevel", 2147123142);
					}
					
					
					case 1379542286:
					{
						return new haxe.lang.Closure(this, "getLevel", 1379542286);
					}
					
					
					case 747810948:
					{
						return new haxe.lang.Closure(this, "getLevelEntry", 747810948);
					}
					
					
					case 291544846:
					{
						return new haxe.lang.Closure(this, "getXP", 291544846);
					}
					
					
					case 2049938714:
					{
						return new haxe.lang.Closure(this, "setXP", 2049938714);
					}
					
					
					case 474204505:
					{
						return new haxe.lang.Closure(this, "addXP", 474204505);
					}
					
					
					case 200426341:
					{
						return new haxe.lang.Closure(this, "getAbsoluteXP", 200426341);
					}
					
					
					case 82038934:
					{
						return new haxe.lang.Closure(this, "validate", 82038934);
					}
					
					
					case 1835612744:
					{
						return new haxe.lang.Closure(this, "onAwaken", 1835612744);
					}
					
					
					case 1749369807:
					{
						return new haxe.lang.Closure(this, "onInit", 1749369807);
					}
					
					
					case 1935622497:
					{
						return new haxe.lang.Closure(this, "onLevelUpDisplayed", 1935622497);
					}
					
					
					case 1827363937:
					{
						return this.presentedLevelUpToPlayer;
					}
					
					
					case 478177344:
					{
						return this.maxLevel;
					}
					
					
					case 1477228588:
					{
						return this.levelEntries;
					}
					
					
					case 785099566:
					{
						return this.xpAccumulator;
					}
					
					
					case 26872:
					{
						return this.xp;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Only the two int fields have numeric reads, widened to double.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 478177344:
					{
						return ((double) (this.maxLevel) );
					}
					
					
					case 26872:
					{
						return ((double) (this.xp) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by hash. getMetadata, onInit and onAwaken go through slowCallField, the
		/// rest are called directly with arguments converted from dynargs, and void methods end
		/// with a null result.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 1712171557:
					case 1749369807:
					case 1835612744:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 420387456:
					{
						this.applyModsUpToCurrentLevel();
						break;
					}
					
					
					case 1059632501:
					{
						return this.getXPRequiredForNextLevel();
					}
					
					
					case 2147123142:
					{
						return this.getXPForCurrentLevel();
					}
					
					
					case 1379542286:
					{
						return this.getLevel();
					}
					
					
					case 747810948:
					{
						return this.getLevelEntry();
					}
					
					
					case 291544846:
					{
						return this.getXP();
					}
					
					
					case 2049938714:
					{
						return this.setXP(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 474204505:
					{
						this.addXP(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((Function) (dynargs[1]) ));
						break;
					}
					
					
					case 200426341:
					{
						return this.getAbsoluteXP();
					}
					
					
					case 82038934:
					{
						return this.validate();
					}
					
					
					case 1935622497:
					{
						this.onLevelUpDisplayed();
						break;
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
		/// Adds this type's five field names, then the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("presentedLevelUpToPlayer");
				baseArr.push("maxLevel");
				baseArr.push("levelEntries");
				baseArr.push("xpAccumulator");
				baseArr.push("xp");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
	}
	
	/// <summary>
	/// Last step of addXP's level-up chain, run once the iterator is exhausted: it rebuilds mods,
	/// dispatches the new xp and reports success to __return.
	/// </summary>
	public class AdvancementComponent_addXP_377__Fun : Function
	{
		public AdvancementComponent_addXP_377__Fun(AdvancementComponent _g, Function __return) : base(0, 0)
		{
			unchecked
			{
				this._g = _g;
				this.__return = __return;
			}
		}
		
		public AdvancementComponent _g;
		
		public Function __return;
		
		public override   object __hx_invoke0_o()
		{
			unchecked
			{
				this._g.applyModsUpToCurrentLevel();
				AdvancementComponent.getAdvancementSystem().dispatchSetXP(this._g.xp);
				this.__return.__hx_invoke1_o(0.0, model.Result.Success(this._g.xp));
			}
			
			return null;
		}
		
		
	}
	
	/// <summary>
	/// Callback that TreasureSystem.give calls for one level-up step. On an error it passes the
	/// error to __return and does not continue the loop, so the final step that rebuilds mods does
	/// not run, even though xp was already raised. On success it stores the rewards in the shared
	/// slot, sends server-only level-up tracking and moves to the next step.
	/// </summary>
	public class AdvancementComponent_addXP_158__Fun : Function
	{
		public AdvancementComponent_addXP_158__Fun(model.system.RewardsReturn[] rewardsReturn, int level, Function __return, Function[] __continue_6) : base(1, 0)
		{
			unchecked
			{
				this.rewardsReturn = rewardsReturn;
				this.level = level;
				this.__return = __return;
				this.__continue_6 = __continue_6;
			}
		}
		
		public model.system.RewardsReturn[] rewardsReturn;
		
		public int level;
		
		public Function __return;
		
		public Function[] __continue_6;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked
			{
				// Reads the Result from the dynamic argument, or from the float argument when the
				// dynamic one is undefined.
				global::model.Result _g = __fn_dyn1 == haxe.lang.Runtime.undefined?((global::model.Result) ((object) (__fn_float1) )):((global::model.Result) (__fn_dyn1) );
				switch (_g.index)
				{
					case 0:
					{
						string err = Runtime.toString(_g.@params[0]);
						this.__return.__hx_invoke1_o(0.0, model.Result.Error(err));
						break;
					}
					
					
					case 1:
					{
						model.system.RewardsReturn ret = ((model.system.RewardsReturn) (_g.@params[0]) );
						{
							this.rewardsReturn[0] = ret;
							((model.service.tracking.UserLevelUpEconomyTracker) (new model.service.tracking.UserLevelUpEconomyTracker(this.level, this.rewardsReturn[0])) ).dispatch(model.service.tracking.TrackingFilter.ServerOnly, default(haxe.lang.Null<double>), default(string), null);
							this.__continue_6[0].__hx_invoke0_o();
						}
						
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
	}
	
	/// <summary>
	/// One pass of addXP's level loop, re-entered through __continue_6[0]. While the iterator has
	/// values, it marks a pending level-up and dispatches it. It then either asks TreasureSystem
	/// for that level's rewards and waits for the callback, or, when there are no rewards, tracks
	/// the level-up directly and moves on. When the iterator is empty, it runs __break_7.
	/// </summary>
	public class AdvancementComponent_addXP_382__Fun : Function
	{
		public AdvancementComponent_addXP_382__Fun(int currentLevel, AdvancementComponent _g, Function __return, object __iterator, Function[] __continue_6, Function __break_7) : base(0, 0)
		{
			unchecked
			{
				this.currentLevel = currentLevel;
				this._g = _g;
				this.__return = __return;
				this.__iterator = __iterator;
				this.__continue_6 = __continue_6;
				this.__break_7 = __break_7;
			}
		}
		
		public int currentLevel;
		
		public AdvancementComponent _g;
		
		public Function __return;
		
		public object __iterator;
		
		public Function[] __continue_6;
		
		public Function __break_7;
		
		public override   object __hx_invoke0_o()
		{
			unchecked
			{
				if (Runtime.toBool(global::haxe.lang.Runtime.callField(this.__iterator, "hasNext", 407283053, default(global::haxe.root.Array))))
				{
					int it = Runtime.toInt(global::haxe.lang.Runtime.callField(this.__iterator, "next", 1224901875, default(global::haxe.root.Array)));
					// it counts from 0, so the first pass handles currentLevel + 1.
					int newLevel = this.currentLevel + it + 1;
					this._g.presentedLevelUpToPlayer = false;
					AdvancementComponent.getAdvancementSystem().dispatchLevelUp(newLevel);
					// Single-element box that the reward callback fills. It keeps its default
					// value when the level has no rewards, and the tracker then receives that
					// default.
					model.system.RewardsReturn[] rewardsReturn = ((model.system.RewardsReturn[]) (new model.system.RewardsReturn[]{default(model.system.RewardsReturn)}) );
					// Both lookups refer to the same entry, since newLevel - 1 equals currentLevel
					// + it.
					if (((LevelEntry)this._g.levelEntries[newLevel - 1]).rewards.length > 0)
					{
						AdvancementComponent.getTreasureSystem().give(((LevelEntry)this._g.levelEntries[this.currentLevel + it]).rewards, default(haxe.lang.Null<double>), default(global::utils.RNG), null, ((haxe.lang.Function) new AdvancementComponent_addXP_158__Fun(rewardsReturn, newLevel, this.__return, this.__continue_6) ));
					}
					else
					{
						((model.service.tracking.UserLevelUpEconomyTracker) (new model.service.tracking.UserLevelUpEconomyTracker(newLevel, rewardsReturn[0])) ).dispatch(model.service.tracking.TrackingFilter.ServerOnly, default(haxe.lang.Null<double>), default(string), null);
						this.__continue_6[0].__hx_invoke0_o();
					}
					
				}
				else
				{
					this.__break_7.__hx_invoke0_o();
				}
			}
			
			return null;
		}
		
		
	}
}
