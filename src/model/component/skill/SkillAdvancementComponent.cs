/*
 * Describes one skill's per-level upgrade data and answers level-based queries for it, each
 * returning a Result that holds either an error message or a value. Every query goes through
 * getSkillLevelEntry, which maps a 1-based level onto levelEntries and returns an error when the
 * level is out of range; the query then takes one field from the entry it found.
 * getUpgradeDurationMs also fetches the current player through the session service and passes the
 * base duration through PerkSystem so perks can change it. validate checks all entries in order
 * and returns the first problem it finds as a string, or null when every entry passes. The __hx_*
 * overrides give the Haxe runtime access by hashed name to the two fields and the query methods.
 */
using System;
using haxe.root;

namespace model.component.skill {
	public class SkillAdvancementComponent : global::model.component.ModelComponent {
		/// <summary>
		/// Leaves initialLevel and levelEntries at their CLR defaults, because it skips
		/// __hx_ctor_model_component_skill_SkillAdvancementComponent; __hx_createEmpty uses this
		/// constructor for instances whose fields are filled in later.
		/// </summary>
		public    SkillAdvancementComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public    SkillAdvancementComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				// The real setup is in the static helper, so that subclasses can run the same
				// steps on their own instance.
				global::model.component.skill.SkillAdvancementComponent.__hx_ctor_model_component_skill_SkillAdvancementComponent(this);
			}
		}
		
		
		static SkillAdvancementComponent() {
			unchecked {
				object fieldsMeta = null;
				// Field metadata for the runtime: each per-field object is stored under the hash
				// that __hx_setField maps to that field (913512032 for initialLevel, 1477228588
				// for levelEntries), and all of it is placed in __meta__.
				object initialLevelMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[0], new double[0]);
				object levelEntriesMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[0]);
				fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{913512032, 1477228588}, new object[]{initialLevelMeta, levelEntriesMeta}, new int[0], new double[0]);
				global::model.component.skill.SkillAdvancementComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[0], new double[0]);
			}
		}
		
		
		public static void __hx_ctor_model_component_skill_SkillAdvancementComponent(global::model.component.skill.SkillAdvancementComponent __hx_this) {
			unchecked {
				// initialLevel is set before the base constructor runs; levelEntries is not set
				// here and stays null until it is assigned.
				__hx_this.initialLevel = 0;
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__hx_this);
			}
		}
		
		
		public static int ___deflatable_version() {
			unchecked {
				return 0;
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::model.component.skill.SkillAdvancementComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// The argument array is ignored, so every instance built this way starts with initialLevel
		/// 0 and no entries.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.skill.SkillAdvancementComponent();
			}
		}
		
		
		/// <summary>
		/// Base duration from the level's entry, converted to milliseconds and then adjusted by
		/// perks for the current player. A session failure is returned before the level is looked
		/// up, so the caller sees that error even when the level is also invalid.
		/// </summary>
		public virtual global::model.Result getUpgradeDurationMs(int level) {
			unchecked {
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				global::model.Result playerResult = default(global::model.Result);
				global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
				{
					if (( global::model.system.PlayerSystem.m_instance == null )) {
						global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
					}
					
					playerSystem = ( (( (global::model.system.PlayerSystem) (global::model.system.PlayerSystem.m_instance) )) );
				}
				
				// In every Result handled here, index 0 carries an error message in @params[0] and
				// index 1 carries the value.
				playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (((int)(playerResult.index))) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity success = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
						player = success;
						break;
					}
					
					
				}
				
				global::model.component.skill.SkillLevelEntry levelEntry = default(global::model.component.skill.SkillLevelEntry);
				// Out-of-range levels stop here and the lookup's message is passed on unchanged.
				global::model.Result entryResult = this.getSkillLevelEntry(level);
				switch (((int)(entryResult.index))) {
					case 0:
					{
						string error1 = global::haxe.lang.Runtime.toString(entryResult.@params[0]);
						return global::model.Result.Error(error1);
					}
					
					
					case 1:
					{
						global::model.component.skill.SkillLevelEntry success1 = ((global::model.component.skill.SkillLevelEntry) (entryResult.@params[0]) );
						levelEntry = success1;
						break;
					}
					
					
				}
				
				// The stored duration is multiplied by 60 and then by 1000: a duration of 2.5
				// becomes 150000 ms. This is the base value, before any perk changes it.
				double durationMs = ( levelEntry.upgradeInfo.duration * 60.0 * 1000.0 );
				global::model.system.PerkSystem perkSystem = default(global::model.system.PerkSystem);
				{
					// PerkSystem is a lazily created shared instance: the first caller creates it
					// and later calls reuse it.
					if (( global::model.system.PerkSystem.m_instance == null )) {
						global::model.system.PerkSystem.m_instance = new global::model.system.PerkSystem();
					}
					
					perkSystem = ( (( (global::model.system.PerkSystem) (global::model.system.PerkSystem.m_instance) )) );
				}
				
				// The perk system's Result is returned as it is, so the perk system decides the
				// final value and any error from it.
				return perkSystem.modifySkillResearchTime(durationMs, player);
			}
		}
		
		
		/// <summary>
		/// Gives the name stored in the level's upgrade info. The getters that follow use the same
		/// lookup and differ only in the field they return.
		/// </summary>
		public virtual global::model.Result getUpgradeName(int level) {
			unchecked {
				global::model.component.skill.SkillLevelEntry levelEntry = default(global::model.component.skill.SkillLevelEntry);
				global::model.Result entryResult = this.getSkillLevelEntry(level);
				switch (((int)(entryResult.index))) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(entryResult.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.component.skill.SkillLevelEntry success = ((global::model.component.skill.SkillLevelEntry) (entryResult.@params[0]) );
						levelEntry = success;
						break;
					}
					
					
				}
				
				return global::model.Result.Success(((object) (levelEntry.upgradeInfo.name) ));
			}
		}
		
		
		/// <summary>
		/// Gives the description stored in the level's upgrade info. Lookup errors are passed
		/// through.
		/// </summary>
		public virtual global::model.Result getUpgradeDescription(int level) {
			unchecked {
				global::model.component.skill.SkillLevelEntry levelEntry = default(global::model.component.skill.SkillLevelEntry);
				global::model.Result entryResult = this.getSkillLevelEntry(level);
				switch (((int)(entryResult.index))) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(entryResult.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.component.skill.SkillLevelEntry success = ((global::model.component.skill.SkillLevelEntry) (entryResult.@params[0]) );
						levelEntry = success;
						break;
					}
					
					
				}
				
				return global::model.Result.Success(((object) (levelEntry.upgradeInfo.description) ));
			}
		}
		
		
		/// <summary>
		/// Gives the icon value stored in the level's upgrade info.
		/// </summary>
		public virtual global::model.Result getUpgradeIcon(int level) {
			unchecked {
				global::model.component.skill.SkillLevelEntry levelEntry = default(global::model.component.skill.SkillLevelEntry);
				global::model.Result entryResult = this.getSkillLevelEntry(level);
				switch (((int)(entryResult.index))) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(entryResult.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.component.skill.SkillLevelEntry success = ((global::model.component.skill.SkillLevelEntry) (entryResult.@params[0]) );
						levelEntry = success;
						break;
					}
					
					
				}
				
				return global::model.Result.Success(((object) (levelEntry.upgradeInfo.icon) ));
			}
		}
		
		
		/// <summary>
		/// Gives the store entry ID for the level's normal upgrade.
		/// </summary>
		public virtual global::model.Result getUpgradeStoreEntryID(int level) {
			unchecked {
				global::model.component.skill.SkillLevelEntry levelEntry = default(global::model.component.skill.SkillLevelEntry);
				global::model.Result entryResult = this.getSkillLevelEntry(level);
				switch (((int)(entryResult.index))) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(entryResult.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.component.skill.SkillLevelEntry success = ((global::model.component.skill.SkillLevelEntry) (entryResult.@params[0]) );
						levelEntry = success;
						break;
					}
					
					
				}
				
				return global::model.Result.Success(((object) (levelEntry.upgradeInfo.storeEntryID) ));
			}
		}
		
		
		/// <summary>
		/// Gives the store entry ID for the level's instant upgrade, which is kept apart from the
		/// normal one.
		/// </summary>
		public virtual global::model.Result getInstantUpgradeStoreEntryID(int level) {
			unchecked {
				global::model.component.skill.SkillLevelEntry levelEntry = default(global::model.component.skill.SkillLevelEntry);
				global::model.Result entryResult = this.getSkillLevelEntry(level);
				switch (((int)(entryResult.index))) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(entryResult.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.component.skill.SkillLevelEntry success = ((global::model.component.skill.SkillLevelEntry) (entryResult.@params[0]) );
						levelEntry = success;
						break;
					}
					
					
				}
				
				return global::model.Result.Success(((object) (levelEntry.upgradeInfo.instantUpgradeStoreEntryID) ));
			}
		}
		
		
		/// <summary>
		/// Gives the entry's cooldown. Cooldown sits on the entry itself, not in upgradeInfo, and
		/// validate requires it to be non-negative.
		/// </summary>
		public virtual global::model.Result getCooldown(int level) {
			unchecked {
				global::model.component.skill.SkillLevelEntry levelEntry = default(global::model.component.skill.SkillLevelEntry);
				global::model.Result entryResult = this.getSkillLevelEntry(level);
				switch (((int)(entryResult.index))) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(entryResult.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.component.skill.SkillLevelEntry success = ((global::model.component.skill.SkillLevelEntry) (entryResult.@params[0]) );
						levelEntry = success;
						break;
					}
					
					
				}
				
				return global::model.Result.Success(((object) (levelEntry.cooldown) ));
			}
		}
		
		
		/// <summary>
		/// Gives the skill entity that the level activates; validate checks its template parameters
		/// against the level's skill params.
		/// </summary>
		public virtual global::model.Result getActivatedSkillEntity(int level) {
			unchecked {
				global::model.component.skill.SkillLevelEntry levelEntry = default(global::model.component.skill.SkillLevelEntry);
				global::model.Result entryResult = this.getSkillLevelEntry(level);
				switch (((int)(entryResult.index))) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(entryResult.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.component.skill.SkillLevelEntry success = ((global::model.component.skill.SkillLevelEntry) (entryResult.@params[0]) );
						levelEntry = success;
						break;
					}
					
					
				}
				
				return global::model.Result.Success(( (levelEntry).activatedSkillEntity ));
			}
		}
		
		
		/// <summary>
		/// Gives the map of parameter names to values that is used with the activated entity at
		/// this level.
		/// </summary>
		public virtual global::model.Result getActivatedSkillParams(int level) {
			unchecked {
				global::model.component.skill.SkillLevelEntry levelEntry = default(global::model.component.skill.SkillLevelEntry);
				global::model.Result entryResult = this.getSkillLevelEntry(level);
				switch (((int)(entryResult.index))) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(entryResult.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.component.skill.SkillLevelEntry success = ((global::model.component.skill.SkillLevelEntry) (entryResult.@params[0]) );
						levelEntry = success;
						break;
					}
					
					
				}
				
				return global::model.Result.Success(((object) (levelEntry.activatedSkillParams) ));
			}
		}
		
		
		/// <summary>
		/// Levels are 1-based. Level 1 reads index 0, and level N reads index N-1. Level 0,
		/// negative levels and levels above the entry count all give an error: with 3 entries,
		/// levels 1 to 3 succeed, and level 4 gives index 3, which fails the bound check.
		/// </summary>
		public virtual global::model.Result getSkillLevelEntry(int level) {
			unchecked {
				int i = ( level - 1 );
				if (( ( i < 0 ) || ( i >= this.levelEntries.length ) )) {
					return global::model.Result.Error(global::haxe.lang.Runtime.concat("Cannot getSkillLevelEntry for level ", global::haxe.lang.Runtime.toString(level)));
				}
				
				return global::model.Result.Success(( (( (global::model.component.skill.SkillLevelEntry) (this.levelEntries[i]) )) ));
			}
		}
		
		
		/// <summary>
		/// Returns null when all entries pass, otherwise the message for the first failure found.
		/// Checks run entry by entry in order, and within an entry in this order: duration,
		/// cooldown, template lookup, then parameter match. An empty levelEntries passes.
		/// </summary>
		public virtual string validate() {
			unchecked {
				int count = 0;
				{
					global::haxe.root.Array<object> entries = this.levelEntries;
					int entryIndex = 0;
					while (( entryIndex < ((global::haxe.root.Array<object>) (entries) ).length )) {
						global::model.component.skill.SkillLevelEntry levelEntry = ((global::model.component.skill.SkillLevelEntry) ((((global::haxe.root.Array<object>) (entries) )[entryIndex])) );
						 ++ entryIndex;
						 // count is incremented before any check, so it equals the 1-based level
						 // of the current entry; a failure in the third entry is reported as level
						 // 3.
						 ++ count;
						// A duration of exactly 0 is accepted; only negative values fail.
						if (( levelEntry.upgradeInfo.duration < ((double) (0) ) )) {
							return "Invalid level duration. Duration must be non-negative";
						}
						
						if (( levelEntry.cooldown < ((double) (0) ) )) {
							return "Invalid level cooldown, must be non-negative";
						}
						
						global::haxe.root.Array<object> worldUnitParams = default(global::haxe.root.Array<object>);
						// Looks up the parameter names declared by the activated entity's
						// template. If the lookup fails, its message is returned as it is, with no
						// level number added.
						global::model.Result templateResult = utils.TemplateUtils.getTemplateParameters(levelEntry.activatedSkillEntity);
						switch (((int)(templateResult.index))) {
							case 0:
							{
								string error = global::haxe.lang.Runtime.toString(templateResult.@params[0]);
								return error;
							}
							
							
							case 1:
							{
								global::haxe.root.Array<object> success = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (templateResult.@params[0]) ))) );
								worldUnitParams = success;
								break;
							}
							
							
						}
						
						global::haxe.root.Array<object> skillParams = default(global::haxe.root.Array<object>);
						global::haxe.root.Array<object> keys = new global::haxe.root.Array<object>(new object[0]);
						{
							// Gathers the keys of activatedSkillParams, read as a StringMap, into
							// an array so they can be counted and looked up. The key order does
							// not matter, because the later check tests membership, not position.
							object keyIterator = ((object) (new global::haxe.ds._StringMap.StringMapKeyIterator<object>(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (levelEntry.activatedSkillParams) ))) )) ) );
							while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keyIterator, "hasNext", 407283053, ((global::haxe.root.Array) (null) )))) {
								string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keyIterator, "next", 1224901875, ((global::haxe.root.Array) (null) )));
								keys.push(key);
							}
						}
						
						skillParams = keys;
						// Map keys are distinct. Because the counts must be equal and every key
						// must be found below, an entry passes only when the template's names and
						// the map's keys are exactly the same set. For example, template [radius,
						// damage] with keys {radius} fails here on count, and with keys {radius,
						// speed} fails below because speed is not found.
						if (( worldUnitParams.length != skillParams.length )) {
							return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("worldUnitParams at level ", global::haxe.lang.Runtime.toString(count)), " do not match params of "), levelEntry.activatedSkillEntity);
						}
						
						{
							int paramIndex = 0;
							while (( paramIndex < ((global::haxe.root.Array<object>) (skillParams) ).length )) {
								string param = global::haxe.lang.Runtime.toString(((global::haxe.root.Array<object>) (skillParams) )[paramIndex]);
								 ++ paramIndex;
								bool wasFound = false;
								{
									int unitIndex = 0;
									int unitCount = ((global::haxe.root.Array<object>) (worldUnitParams) ).length;
									// A linear scan using ordinal string equality, so names must
									// match exactly, including case.
									while (( unitIndex < unitCount )) {
										int i = unitIndex++;
										if (string.Equals(global::haxe.lang.Runtime.toString(((global::haxe.root.Array<object>) (worldUnitParams) )[i]), param)) {
											wasFound = true;
											break;
										}
										
									}
									
								}
								
								if (( ! (wasFound) )) {
									// This gives the same message as the count mismatch, so the
									// message alone does not show which of the two checks failed.
									return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("worldUnitParams at level ", global::haxe.lang.Runtime.toString(count)), " do not match params of "), levelEntry.activatedSkillEntity);
								}
								
							}
							
						}
						
					}
					
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Field metadata built by the static constructor.
		/// </summary>
		public static object __meta__;
		
		/// <summary>
		/// Set to 0 by the normal constructor and reachable through the reflective accessors. None
		/// of the methods here read it.
		/// </summary>
		public  int initialLevel;
		
		/// <summary>
		/// Holds one SkillLevelEntry per level, in level order: index 0 is level 1. Every query and
		/// validate read this array, and neither handles a null array.
		/// </summary>
		public  global::haxe.root.Array<object> levelEntries;
		
		/// <summary>
		/// Numeric write path. Only initialLevel is handled here; the double is cast to int, which
		/// truncates toward zero (2.9 becomes 2). Other names go to the base class.
		/// </summary>
		public override  double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 913512032:
					{
						this.initialLevel = ((int) (value) );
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
		/// Object write path. levelEntries is cast to a typed Array and initialLevel is converted
		/// with Runtime.toInt. Any other hash is handed to the base class so that inherited fields
		/// can still be set.
		/// </summary>
		public override  object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1477228588:
					{
						this.levelEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 913512032:
					{
						this.initialLevel = global::haxe.lang.Runtime.toInt(value);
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
		/// Reads by hash. Fields return their current values. Method names return a new Closure
		/// bound to this instance, which can be called later through the runtime. Unknown hashes go
		/// to the base class, along with its throwErrors and isCheck handling.
		/// </summary>
		public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 82038934:
					{
						return ((global::haxe.lang.Function) (((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "validate", 82038934)) )) );
					}
					
					
					case 1477228588:
					{
						return this.levelEntries;
					}
					
					
					case 322574880:
					{
						return ((global::haxe.lang.Function) (((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "getUpgradeDurationMs", 322574880)) )) );
					}
					
					
					case 913512032:
					{
						return this.initialLevel;
					}
					
					
					case 2115314705:
					{
						return ((global::haxe.lang.Function) (((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "getUpgradeName", 2115314705)) )) );
					}
					
					
					case 1150532598:
					{
						return ((global::haxe.lang.Function) (((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "getUpgradeDescription", 1150532598)) )) );
					}
					
					
					case 2059966783:
					{
						return ((global::haxe.lang.Function) (((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "getUpgradeIcon", 2059966783)) )) );
					}
					
					
					case 2006639282:
					{
						return ((global::haxe.lang.Function) (((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "getUpgradeStoreEntryID", 2006639282)) )) );
					}
					
					
					case 1475424125:
					{
						return ((global::haxe.lang.Function) (((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "getInstantUpgradeStoreEntryID", 1475424125)) )) );
					}
					
					
					case 529927777:
					{
						return ((global::haxe.lang.Function) (((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "getCooldown", 529927777)) )) );
					}
					
					
					case 1207361913:
					{
						return ((global::haxe.lang.Function) (((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "getActivatedSkillEntity", 1207361913)) )) );
					}
					
					
					case 810928540:
					{
						return ((global::haxe.lang.Function) (((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "getActivatedSkillParams", 810928540)) )) );
					}
					
					
					case 2073857353:
					{
						return ((global::haxe.lang.Function) (((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "getSkillLevelEntry", 2073857353)) )) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric read path; it returns initialLevel as a double and defers everything else to the
		/// base class.
		/// </summary>
		public override  double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 913512032:
					{
						return ((double) (this.initialLevel) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic calls by hash. validate takes no arguments, and every other method takes
		/// dynargs[0], converted to int, as its level. Extra arguments are ignored.
		/// </summary>
		public override  object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 82038934:
					{
						return ((object) (this.validate()) );
					}
					
					
					case 2073857353:
					{
						return ((object) (this.getSkillLevelEntry(global::haxe.lang.Runtime.toInt(dynargs[0]))) );
					}
					
					
					case 810928540:
					{
						return ((object) (this.getActivatedSkillParams(global::haxe.lang.Runtime.toInt(dynargs[0]))) );
					}
					
					
					case 1207361913:
					{
						return ((object) (this.getActivatedSkillEntity(global::haxe.lang.Runtime.toInt(dynargs[0]))) );
					}
					
					
					case 529927777:
					{
						return ((object) (this.getCooldown(global::haxe.lang.Runtime.toInt(dynargs[0]))) );
					}
					
					
					case 1475424125:
					{
						return ((object) (this.getInstantUpgradeStoreEntryID(global::haxe.lang.Runtime.toInt(dynargs[0]))) );
					}
					
					
					case 2006639282:
					{
						return ((object) (this.getUpgradeStoreEntryID(global::haxe.lang.Runtime.toInt(dynargs[0]))) );
					}
					
					
					case 2059966783:
					{
						return ((object) (this.getUpgradeIcon(global::haxe.lang.Runtime.toInt(dynargs[0]))) );
					}
					
					
					case 1150532598:
					{
						return ((object) (this.getUpgradeDescription(global::haxe.lang.Runtime.toInt(dynargs[0]))) );
					}
					
					
					case 2115314705:
					{
						return ((object) (this.getUpgradeName(global::haxe.lang.Runtime.toInt(dynargs[0]))) );
					}
					
					
					case 322574880:
					{
						return ((object) (this.getUpgradeDurationMs(global::haxe.lang.Runtime.toInt(dynargs[0]))) );
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names first, then the base class appends its own, so the list
		/// covers the whole inheritance chain.
		/// </summary>
		public override  void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("levelEntries");
				baseArr.push("initialLevel");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
