/*
 * Tracks a unit's level, rank and chosen perks, using a list of level entries and a list of perk
 * entries, and runs a timed upgrade from one level to the next. startUpgrade records a start time.
 * isUpgradeFinished compares the elapsed minutes with the next level's duration as adjusted by the
 * perk system. completeUpgrade then advances through _levelUp, which moves m_levelIndex, raises
 * the rank on evolve levels and applies that level's item mods and chosen perk mods to the
 * entity's ModdableComponent. autoLevel rebuilds all of this from level 1, and onAwaken and
 * respecPerk rely on it. Static members and the hashed field methods handle loading older data and
 * dynamic access by field name.
 */
using System;

namespace model.component.unitadvancement {
	/// <summary>
	/// Levels are 1-based everywhere outside the class, while m_levelIndex and m_rankIndex are
	/// 0-based, so getLevel and getRank add one.
	/// </summary>
	public class UnitAdvancementComponent : global::model.component.ModelComponent {
		/// <summary>
		/// Builds the class-level __meta__ table once. It has a type-level entry and a field-level
		/// entry keyed by the same hashes that __hx_setField uses for maxLevel, startingLevel,
		/// m_rankIndex, levelEntries, perkEntries and upgradeUpdateStamp.
		/// </summary>
		static UnitAdvancementComponent() {
			unchecked {
				object typeMeta = new global::haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new global::haxe.root.Array<object>(new object[]{2})}, new int[]{}, new double[]{});
				object levelEntriesMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
				object perkEntriesMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
				object maxLevelMeta = new global::haxe.lang.DynamicObject(new int[]{742910010, 846436860}, new object[2], new int[]{}, new double[]{});
				object startingLevelMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
				object rankIndexMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{});
				object updateStampMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{});
				object fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{478177344, 860236708, 1302254644, 1477228588, 1559691778, 1879050750}, new object[]{maxLevelMeta, startingLevelMeta, rankIndexMeta, levelEntriesMeta, perkEntriesMeta, updateStampMeta}, new int[]{}, new double[]{});
				__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879, 9342585}, new object[]{typeMeta, fieldsMeta}, new int[]{}, new double[]{});
			}
		}
		/// <summary>
		/// Bypasses the field initialiser, so every field keeps its CLR default (0, false, null),
		/// including perkEntries and m_selectedPerks. Callers such as __hx_createEmpty must fill
		/// the fields themselves.
		/// </summary>
		public UnitAdvancementComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
			}
		}
		
		
		public UnitAdvancementComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				// Runs the shared initialiser, which sets the defaults that the other methods
				// expect, such as non-null perk lists.
				global::model.component.unitadvancement.UnitAdvancementComponent.__hx_ctor_model_component_unitadvancement_UnitAdvancementComponent(this);
			}
		}
		
		
		/// <summary>
		/// The base initialiser runs first so the defaults below are set after it. levelEntries and
		/// maxLevel are left unset here, so levelEntries stays null until assigned, which is one
		/// case validate reports.
		/// </summary>
		public static void __hx_ctor_model_component_unitadvancement_UnitAdvancementComponent(global::model.component.unitadvancement.UnitAdvancementComponent self) {
			unchecked {
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(self);
				// A startingLevel of 1 makes onInit produce m_levelIndex 0, the first level entry.
				self.startingLevel = 1;
				self.upgradeStartTime = 0;
				self.upgradeCompleteOverride = false;
				self.perkEntries = new global::haxe.root.Array<object>(new object[]{});
				self.m_levelIndex = 0;
				self.m_rankIndex = 0;
				self.m_isUpgrading = false;
				self.m_selectedPerks = new global::haxe.root.Array<object>(new object[]{});
				// Stamps count up from UnitSystem.updateStampBase; makeUpdateMessage
				// post-increments this value for each message.
				self.upgradeUpdateStamp = global::model.system.UnitSystem.updateStampBase;
			}
		}
		
		
		/// <summary>
		/// The current layout version. _upgrade_version moves field maps written at versions 0 and
		/// 1 up to it.
		/// </summary>
		public static int ___deflatable_version() {
			unchecked {
				return 2;
			}
		}
		
		
		/// <summary>
		/// The version checks are not exclusive, so a version-0 map passes through both blocks in
		/// order and a version-1 map through the second only. The method edits the fields map in
		/// place. For version 0 it also reads entity.templateID from the instance, so the instance
		/// must already have its entity set.
		/// </summary>
		public static void _upgrade_version(object instance, int version, global::haxe.ds.StringMap fields) {
			unchecked {
				if ((version < 1)) {
					// The old xp value is read and then removed so it does not reach the field
					// setters as an unknown key.
					int xp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(fields, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"xp"})));
					fields.remove("xp");
					// The XP is turned into a 1-based level for this unit's template. For example,
					// a converted level of 3 is stored below as m_levelIndex 2.
					int levelIndex = global::model.component.unitadvancement.UnitXPUtils.convertXPToLevel(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(instance, "entity", ((int) (85725987) ), true), "templateID", ((int) (1010707093) ), true)), xp);
					global::haxe.lang.Runtime.callField(fields, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"m_levelIndex", (levelIndex - 1)}));
				}
				
				if ((version < 2)) {
					// If the old key is absent, upgradeCompleteOverride is still written, as
					// false, so the new key always exists after this step.
					bool upgradeCompleteOverride = default(bool);
					if (fields.exists("m_upgradeCompleteOverride")) {
						upgradeCompleteOverride = global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(fields, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"m_upgradeCompleteOverride"})));
						fields.remove("m_upgradeCompleteOverride");
					}
					
					global::haxe.lang.Runtime.callField(fields, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"upgradeCompleteOverride", upgradeCompleteOverride}));
					// The start time is moved to its new key only when the old key exists.
					// Otherwise the field keeps whatever value the instance already holds.
					if (fields.exists("m_upgradeStartTime")) {
						object upgradeStartTime = global::haxe.lang.Runtime.callField(fields, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"m_upgradeStartTime"}));
						fields.remove("m_upgradeStartTime");
						global::haxe.lang.Runtime.callField(fields, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"upgradeStartTime", upgradeStartTime}));
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns an instance with only CLR defaults, for code that fills the fields afterwards.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				return new global::model.component.unitadvancement.UnitAdvancementComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// The argument array is ignored, and the instance gets the normal constructor defaults.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.unitadvancement.UnitAdvancementComponent();
			}
		}
		
		
		/// <summary>
		/// Derives the live level index from startingLevel only. No mods or perks are applied here;
		/// onAwaken rebuilds them through autoLevel.
		/// </summary>
		public override global::model.Result onInit() {
			unchecked {
				global::model.Result r = base.onInit();
				// A Result at index 0 carries an error message in params[0]. Every Result switch
				// in this class re-wraps that message in a new Error and returns early, and any
				// other index continues.
				switch (r.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(r.@params[0]);
						return global::model.Result.Error(msg);
					}
					
				}
				
				// For example, startingLevel 3 gives m_levelIndex 2, so getLevel reports 3.
				this.m_levelIndex = (this.startingLevel - 1);
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Replays the unit up to its stored level with its stored perks, so mods, rank and the
		/// perk list are rebuilt from the loaded m_levelIndex and m_selectedPerks.
		/// </summary>
		public override global::model.Result onAwaken() {
			unchecked {
				global::model.Result r = base.onAwaken();
				switch (r.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(r.@params[0]);
						return global::model.Result.Error(msg);
					}
					
				}
				
				// m_selectedPerks itself is passed. autoLevel assigns the same array back and
				// copies it before editing, so it is not read while it is changed.
				global::model.Result result = this.autoLevel((this.m_levelIndex + 1), this.m_selectedPerks);
				switch (result.index) {
					case 0:
					{
						string msg1 = global::haxe.lang.Runtime.toString(result.@params[0]);
						return global::model.Result.Error(msg1);
					}
					
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		public global::model.system.@event.UnitUpdateType makeUpdateMessage() {
			unchecked {
				// The post-increment sends the current stamp and leaves the field one higher, so
				// successive messages carry 5, 6, 7 and so on. The perk list is a copy, so later
				// perk changes do not alter a message already built.
				return global::model.system.@event.UnitUpdateType.UpgradeStateUpdated(((int) (this.upgradeUpdateStamp++) ), this.getLevel(), this.getSelectedPerks(), this.upgradeCompleteOverride, this.upgradeStartTime);
			}
		}
		
		
		/// <summary>
		/// Returns null when the configuration passes and otherwise the first failure message,
		/// checked in this order: starting level, level entries, maxLevel against entry count, perk
		/// entries, perk world units, and finally the ModdableComponent requirement.
		/// </summary>
		public virtual string validate() {
			unchecked {
				if ((this.startingLevel < 1)) {
					return (((((string) ("Starting Level ") ) + global::haxe.lang.Runtime.toString(((int) (this.startingLevel) )))) + " must be >= 1");
				}
				
				// A startingLevel equal to maxLevel passes this check.
				if ((this.startingLevel > this.maxLevel)) {
					return (((((((string) ("Starting Level ") ) + global::haxe.lang.Runtime.toString(((int) (this.startingLevel) )))) + " must be < max level ")) + global::haxe.lang.Runtime.toString(((int) (this.maxLevel) )));
				}
				
				if ((((this.levelEntries == default(global::haxe.root.Array))) || ((this.levelEntries.length == 0)))) {
					return "Unit must have at least one level";
				}
				
				// worldUnitID starts as the UnitComponent's id when one is attached and stays null
				// otherwise. The loop below then moves it forward level by level.
				string worldUnitID = default(string);
				global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
				global::System.Type unitComponentType = typeof(global::model.component.unit.UnitComponent);
				global::model.entity.ModelEntity owner = this.entity;
				// The type map is tried first and getComponent_ is the fallback. The same two-step
				// lookup appears wherever this class finds a sibling component.
				if (owner.m_componentTypeMap.exists(unitComponentType)) {
					unitComponent = ((global::model.component.unit.UnitComponent) (owner.m_componentTypeMap.get(unitComponentType).value) );
				}
				 else {
					unitComponent = ((global::model.component.unit.UnitComponent) (owner.getComponent_<object>(unitComponentType)) );
				}
				
				if ((unitComponent != default(global::model.component.unit.UnitComponent))) {
					worldUnitID = unitComponent.worldUnitID;
				}
				
				bool hasItemUnitMods = default(bool);
				int index = 0;
				global::haxe.root.Array<object> levels = this.levelEntries;
				// worldUnitID carries over from one level to the next. If level 2 has a mod that
				// changes worldUnitID, the parameters of level 2 and of every later level are
				// checked against the changed id.
				while ((index < levels.length)) {
					global::model.component.unitadvancement.UnitLevelEntry entry = ((global::model.component.unitadvancement.UnitLevelEntry) (levels[index]) );
					index = (index + 1);
					// i is the 1-based level number of entry, because index has already been
					// advanced.
					int i = index;
					if (((i == 1) && entry.requiresEvolve)) {
						return "The first level of a unit cannot require an evolution.";
					}
					
					// Only negative durations fail; a duration of 0 passes.
					if ((entry.duration < 0)) {
						return "Invalid level duration. Duration must be greater than 0";
					}
					
					int index1 = 0;
					global::haxe.root.Array<object> mods = entry.itemUnitMods;
					while ((index1 < mods.length)) {
						global::model.component.property.PropertyMod mod = ((global::model.component.property.PropertyMod) (mods[index1]) );
						index1 = (index1 + 1);
						// Any single mod on any level is enough to require a ModdableComponent at
						// the end.
						hasItemUnitMods = true;
						string error = mod.validate();
						if ((! (((string.Equals(error, ((string) (default(string)) ))))) )) {
							return error;
						}
						
						// Only mods whose path names the worldUnitID property change the running
						// id, through the mod's own applyValue.
						if (string.Equals(mod.path.propName, "worldUnitID")) {
							worldUnitID = global::haxe.lang.Runtime.toString(mod.applyValue(((string) (worldUnitID) )));
						}
						
					}
					
					// Template parameters are checked only while some id is known. With no
					// UnitComponent and no worldUnitID mod, this check is skipped for every level.
					if ((! (((string.Equals(worldUnitID, ((string) (default(string)) ))))) )) {
						string error1 = global::utils.TemplateUtils.validateTemplateParameters(worldUnitID, entry.worldUnitParams);
						if ((! (((string.Equals(error1, ((string) (default(string)) ))))) )) {
							return error1;
						}
						
					}
					
				}
				
				// After the loop, index equals levelEntries.length. For example, with 5 entries a
				// maxLevel of 6 fails and a maxLevel of 5 passes.
				if ((this.maxLevel > ((int) (index) ))) {
					return "Max level cannot exceed the number of LevelEntries";
				}
				
				// The perk rules are: no perk at level 1, levels never decrease, and ids are
				// unique. Equal levels are allowed, so several perks can share a level as
				// alternatives. lastPerkLevel starts at 1, so the order check only matters once a
				// real level has been seen.
				int lastPerkLevel = 1;
				global::haxe.root.Array<object> perkIDs = new global::haxe.root.Array<object>(new object[]{});
				int index2 = 0;
				global::haxe.root.Array<object> perks = this.perkEntries;
				while ((index2 < perks.length)) {
					global::model.component.unitadvancement.UnitPerkEntry entry1 = ((global::model.component.unitadvancement.UnitPerkEntry) (perks[index2]) );
					index2 = (index2 + 1);
					if ((entry1.level == 1)) {
						return "Cannot define a perk at level 1. Perks are chosen at level-up";
					}
					
					if ((entry1.level < lastPerkLevel)) {
						return "Perk entries must be in ascending level order";
					}
					
					bool hasId = false;
					string id = entry1.id;
					int perkCount = perkIDs.length;
					bool found = false;
					int j = 0;
					// Linear search of the ids collected so far. The cost is quadratic in the
					// number of perks, but the lists are walked in order.
					while ((j < perkCount)) {
						int k = j++;
						if (string.Equals(global::haxe.lang.Runtime.toString(perkIDs[k]), id)) {
							found = true;
							break;
						}
						
					}
					
					hasId = found;
					if (hasId) {
						return (((string) ("Cannot have duplicate perk id ") ) + entry1.id);
					}
					
					perkIDs.push(entry1.id);
					lastPerkLevel = entry1.level;
				}
				
				{
					// Each perk id is checked on its own against the world unit of the last level
					// entry. That id starts from the UnitComponent's id and applies only the last
					// entry's worldUnitID mods, not those of earlier levels.
					int perkIndex = 0;
					while ((perkIndex < perkIDs.length)) {
						string perk = global::haxe.lang.Runtime.toString(perkIDs[perkIndex]);
						perkIndex = (perkIndex + 1);
						global::model.component.unitadvancement.UnitLevelEntry levelEntry = ((global::model.component.unitadvancement.UnitLevelEntry) (this.levelEntries[(this.levelEntries.length - 1)]) );
						string perkWorldUnitID = unitComponent.worldUnitID;
						{
							int modIndex = 0;
							global::haxe.root.Array<object> lastMods = levelEntry.itemUnitMods;
							while ((modIndex < lastMods.length)) {
								global::model.component.property.PropertyMod mod1 = ((global::model.component.property.PropertyMod) (lastMods[modIndex]) );
								modIndex = (modIndex + 1);
								if (string.Equals(mod1.path.propName, "worldUnitID")) {
									perkWorldUnitID = global::haxe.lang.Runtime.toString(mod1.applyValue(((string) (perkWorldUnitID) )));
								}
								
							}
							
						}
						
						// The parameters are built for level maxLevel - 1 with only this one perk
						// selected, so each perk's level-indexed values are checked at that level.
						global::haxe.ds.StringMap perkParams = this.getWorldUnitParamsForLevel((this.maxLevel - 1), new global::haxe.root.Array<object>(new object[]{perk}));
						global::model.Result validation = global::model.entity.ModelEntity.validateByID(perkWorldUnitID, ((global::haxe.ds.StringMap) (perkParams) ));
						switch (validation.index) {
							case 0:
							{
								string msg = global::haxe.lang.Runtime.toString(validation.@params[0]);
								// The failure text names both the world unit and the perk,
								// followed by the nested message on a new line.
								return (((((((((((string) ((((string) ("Failed to validate world unit ") ) + perkWorldUnitID)) ) + " with perk ")) + perk)) + ":\n")) + msg)));
							}
							
							
							default:
							{
								break;
							}
							
						}
						
					}
					
				}
				
				// Mods found on any level need a ModdableComponent, because
				// applyCurrentLevelItemUnitMods applies them there without a null check.
				if (hasItemUnitMods) {
					global::model.component.property.ModdableComponent moddableComponent = default(global::model.component.property.ModdableComponent);
					global::System.Type moddableType = typeof(global::model.component.property.ModdableComponent);
					if (owner.m_componentTypeMap.exists(moddableType)) {
						moddableComponent = ((global::model.component.property.ModdableComponent) (owner.m_componentTypeMap.get(moddableType).value) );
					}
					 else {
						moddableComponent = ((global::model.component.property.ModdableComponent) (owner.getComponent_<object>(moddableType)) );
					}
					
					if ((moddableComponent == default(global::model.component.property.ModdableComponent))) {
						return "UnitAdvancementComponent with itemUnitMods requires an attached ModdableComponent.";
					}
					
				}
				
				// Null signals that every check passed.
				return default(string);
			}
		}
		
		
		/// <summary>
		/// Rebuilds the unit at targetLevel from level 1. It first reconciles the given perks so
		/// that each perk level up to targetLevel has exactly one chosen perk and no others remain.
		/// It then clears all mods and replays each level-up in order. The given array becomes
		/// m_selectedPerks itself and is edited in place.
		/// </summary>
		public virtual global::model.Result autoLevel(int targetLevel, global::haxe.root.Array<object> perks) {
			unchecked {
				global::model.component.unitadvancement.UnitAdvancementComponent self = this;
				this.m_selectedPerks = perks;
				// perksToRemove starts with every given perk. Each perk matched to a reached perk
				// level is removed from it, and whatever is left at the end is dropped from the
				// selected list.
				global::haxe.root.Array<object> perksToRemove = this.m_selectedPerks.copy();
				int index = 0;
				// perkEntries are taken in ascending level order, as validate enforces, and
				// grouped by equal level. Grouping stops at the first level above targetLevel.
				while ((((index < this.perkEntries.length) && ((((global::model.component.unitadvancement.UnitPerkEntry) (this.perkEntries[index]) )).level <= targetLevel)))) {
					int currLevel = (((global::model.component.unitadvancement.UnitPerkEntry) (this.perkEntries[index]) )).level;
					global::haxe.root.Array<object> perksAtLevel = new global::haxe.root.Array<object>(new object[]{});
					while ((((index < this.perkEntries.length) && ((((global::model.component.unitadvancement.UnitPerkEntry) (this.perkEntries[index]) )).level == currLevel)))) {
						perksAtLevel.push(((global::model.component.unitadvancement.UnitPerkEntry) (this.perkEntries[index]) ));
						index = (index + 1);
					}
					
					// Within one group, the first candidate still found in perksToRemove is kept
					// and the rest of the group is not examined. For example, with A and B at
					// level 2 and the given perks [B, C], B is kept for level 2.
					bool keepPerk = false;
					int index1 = 0;
					global::haxe.root.Array<object> candidates = perksAtLevel;
					while ((index1 < candidates.length)) {
						global::model.component.unitadvancement.UnitPerkEntry perk = ((global::model.component.unitadvancement.UnitPerkEntry) (candidates[index1]) );
						index1 = (index1 + 1);
						bool hasPerk = false;
						string id = perk.id;
						int removeCount = perksToRemove.length;
						bool found = false;
						int j = 0;
						while ((j < removeCount)) {
							int k = j++;
							if (string.Equals(global::haxe.lang.Runtime.toString(perksToRemove[k]), id)) {
								found = true;
								break;
							}
							
						}
						
						hasPerk = found;
						if (hasPerk) {
							perksToRemove.remove(((object) (perk.id) ));
							keepPerk = true;
							break;
						}
						
					}
					
					// A reached perk level with no choice gets its first defined perk. For
					// example, given [] and target 4 with A and B at level 2 and C at level 4, the
					// list becomes [A, C].
					if ((! (keepPerk) )) {
						this.m_selectedPerks.push(((global::model.component.unitadvancement.UnitPerkEntry) (perksAtLevel[0]) ).id);
					}
					
				}
				
				{
					// Leftover ids are removed one occurrence each. Given [B, C] at target 3, with
					// C defined at level 4, C is removed and [B] remains. Given [B, B], one B is
					// matched, and the leftover B removes the first occurrence, so a single B
					// remains.
					int removeIndex = 0;
					while ((removeIndex < perksToRemove.length)) {
						string perk1 = global::haxe.lang.Runtime.toString(perksToRemove[removeIndex]);
						removeIndex = (removeIndex + 1);
						this.m_selectedPerks.remove(((object) (perk1) ));
					}
					
				}
				
				// The list is sorted after reconciliation and before any mods are applied.
				this.m_selectedPerks.sort(new global::model.component.unitadvancement.UnitAdvancementComponent_autoLevel_342__Fun(self));
				// This check runs after the perk list has already been rewritten, so an error here
				// returns with m_selectedPerks changed and the level untouched.
				if ((targetLevel > this.levelEntries.length)) {
					return global::model.Result.Error((((((((string) ("Cannot level unit to ") ) + global::haxe.lang.Runtime.toString(((int) (targetLevel) )))) + ", There are not enough level entries for this unit"))));
				}
				
				// Both indices go back to level 1 and rank 1 so the level-up replay below counts
				// rank again from the start.
				this.m_rankIndex = 0;
				this.m_levelIndex = 0;
				global::model.component.property.ModdableComponent moddableComponent = default(global::model.component.property.ModdableComponent);
				global::model.entity.ModelEntity owner = this.entity;
				global::System.Type moddableType = typeof(global::model.component.property.ModdableComponent);
				if (owner.m_componentTypeMap.exists(moddableType)) {
					moddableComponent = ((global::model.component.property.ModdableComponent) (owner.m_componentTypeMap.get(moddableType).value) );
				}
				 else {
					moddableComponent = ((global::model.component.property.ModdableComponent) (owner.getComponent_<object>(moddableType)) );
				}
				
				// Clearing all mods first means no mods from an earlier build or an earlier perk
				// choice stack with the ones about to be applied.
				if ((moddableComponent != default(global::model.component.property.ModdableComponent))) {
					moddableComponent.removeAll();
				}
				
				// Applies level 1's mods. validate rejects perks at level 1, so no perk mods apply
				// here.
				global::model.Result result = this.applyCurrentLevelItemUnitMods();
				switch (result.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
						return global::model.Result.Error(msg);
					}
					
				}
				
				{
					// targetLevel - 1 level-ups run. For example, a target of 4 runs three, ending
					// at m_levelIndex 3, with m_rankIndex counting the requiresEvolve entries
					// among levels 2 to 4. A target of 1 or below runs none and leaves the unit at
					// level 1.
					int remaining = targetLevel;
					while ((remaining > 1)) {
						remaining = (remaining - 1);
						global::model.Result result1 = this._levelUp();
						switch (result1.index) {
							case 0:
							{
								string msg1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
								return global::model.Result.Error(msg1);
							}
							
						}
						
					}
					
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		public virtual bool isUpgrading() {
			unchecked {
				return this.m_isUpgrading;
			}
		}
		
		
		public virtual int getLevel() {
			unchecked {
				return (this.m_levelIndex + 1);
			}
		}
		
		
		public virtual int getRank() {
			unchecked {
				return (this.m_rankIndex + 1);
			}
		}
		
		
		/// <summary>
		/// True only when a next level exists below maxLevel and that level's entry requires an
		/// evolution.
		/// </summary>
		public virtual bool canEvolve() {
			unchecked {
				bool hasNextLevel = (this.getLevel() < this.maxLevel);
				bool levelReqEvolve = false;
				if (hasNextLevel) {
					global::model.component.unitadvancement.UnitLevelEntry levelEntry = default(global::model.component.unitadvancement.UnitLevelEntry);
					// i is the next level's number, so the lookup below reads
					// levelEntries[getLevel()]. At level 3 that is the entry for level 4.
					int i = (this.getLevel() + 1);
					int index = 0;
					if ((i == -1)) {
						index = this.m_levelIndex;
					}
					 else {
						index = (i - 1);
					}
					
					levelEntry = ((global::model.component.unitadvancement.UnitLevelEntry) (this.levelEntries[index]) );
					levelReqEvolve = levelEntry.requiresEvolve;
				}
				
				bool result = (hasNextLevel && levelReqEvolve);
				return result;
			}
		}
		
		
		/// <summary>
		/// True when a next level exists below maxLevel and its entry does not require evolution.
		/// Below maxLevel, exactly one of canLevel and canEvolve is true; at maxLevel both are
		/// false.
		/// </summary>
		public virtual bool canLevel() {
			unchecked {
				bool hasNextLevel = (this.getLevel() < this.maxLevel);
				bool levelCanLevel = false;
				if (hasNextLevel) {
					bool levelReqEvolve = false;
					global::model.component.unitadvancement.UnitLevelEntry levelEntry = default(global::model.component.unitadvancement.UnitLevelEntry);
					int i = (this.getLevel() + 1);
					int index = 0;
					if ((i == -1)) {
						index = this.m_levelIndex;
					}
					 else {
						index = (i - 1);
					}
					
					levelEntry = ((global::model.component.unitadvancement.UnitLevelEntry) (this.levelEntries[index]) );
					levelReqEvolve = levelEntry.requiresEvolve;
					levelCanLevel = (! (levelReqEvolve) );
				}
				
				bool result = (hasNextLevel && levelCanLevel);
				return result;
			}
		}
		
		
		/// <summary>
		/// Reports whether the next level's entry requires evolution. Unlike canEvolve, it does not
		/// compare the level with maxLevel first.
		/// </summary>
		public  bool atMaxLevelForRank() {
			unchecked {
				global::model.component.unitadvancement.UnitLevelEntry levelEntry = default(global::model.component.unitadvancement.UnitLevelEntry);
				int i = (this.getLevel() + 1);
				int index = 0;
				if ((i == -1)) {
					index = this.m_levelIndex;
				}
				 else {
					index = (i - 1);
				}
				
				levelEntry = ((global::model.component.unitadvancement.UnitLevelEntry) (this.levelEntries[index]) );
				return levelEntry.requiresEvolve;
			}
		}
		
		
		/// <summary>
		/// Reads the current level's entry, because i is fixed at -1 and that selects m_levelIndex.
		/// </summary>
		public virtual global::haxe.root.Array<object> getConsumeRewardIDs() {
			unchecked {
				global::model.component.unitadvancement.UnitLevelEntry levelEntry = default(global::model.component.unitadvancement.UnitLevelEntry);
				int i = -1;
				int index = 0;
				if ((i == -1)) {
					index = this.m_levelIndex;
				}
				 else {
					index = (i - 1);
				}
				
				levelEntry = ((global::model.component.unitadvancement.UnitLevelEntry) (this.levelEntries[index]) );
				return levelEntry.consumeRewardIDs;
			}
		}
		
		
		/// <summary>
		/// level -1 selects the current entry, and any other value is treated as a 1-based level
		/// number.
		/// </summary>
		public virtual global::haxe.root.Array<object> getUpgradeStoreEntryIDs(int level) {
			unchecked {
				global::model.component.unitadvancement.UnitLevelEntry levelEntry = default(global::model.component.unitadvancement.UnitLevelEntry);
				int index = 0;
				if ((level == -1)) {
					index = this.m_levelIndex;
				}
				 else {
					index = (level - 1);
				}
				
				levelEntry = ((global::model.component.unitadvancement.UnitLevelEntry) (this.levelEntries[index]) );
				return levelEntry.storeEntryIDs;
			}
		}
		
		
		/// <summary>
		/// Reads the next level's entry, the same one the upgrade timing uses.
		/// </summary>
		public virtual global::haxe.root.Array<object> getUpgradeInstantStoreEntryIDs() {
			unchecked {
				global::model.component.unitadvancement.UnitLevelEntry levelEntry = default(global::model.component.unitadvancement.UnitLevelEntry);
				int i = (this.getLevel() + 1);
				int index = 0;
				if ((i == -1)) {
					index = this.m_levelIndex;
				}
				 else {
					index = (i - 1);
				}
				
				levelEntry = ((global::model.component.unitadvancement.UnitLevelEntry) (this.levelEntries[index]) );
				return levelEntry.instantStoreEntryIDs;
			}
		}
		
		
		/// <summary>
		/// Returns the next level's duration after PerkSystem.modifyUnitUpgradeTime has adjusted it
		/// for the current player. The callers treat the duration as minutes against
		/// DateUtils.now() differences. A failure to get the player is returned as the error.
		/// </summary>
		public virtual global::model.Result getUpgradeDuration() {
			unchecked {
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				global::model.Result playerResult = default(global::model.Result);
				if ((global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (playerResult.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
						return global::model.Result.Error(msg);
					}
					
					
					// The Result at index 1 carries the player entity in params[0].
					case 1:
					{
						player = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
						break;
					}
					
				}
				
				global::model.component.unitadvancement.UnitLevelEntry levelEntry = default(global::model.component.unitadvancement.UnitLevelEntry);
				int i = (this.getLevel() + 1);
				int index = 0;
				if ((i == -1)) {
					index = this.m_levelIndex;
				}
				 else {
					index = (i - 1);
				}
				
				levelEntry = ((global::model.component.unitadvancement.UnitLevelEntry) (this.levelEntries[index]) );
				if ((levelEntry == default(global::model.component.unitadvancement.UnitLevelEntry))) {
					return global::model.Result.Error((((string) ("No level entry found for level ") ) + global::haxe.lang.Runtime.toString(((int) ((this.getLevel() + 1)) ))));
				}
				
				int duration = levelEntry.duration;
				// The PerkSystem singleton is created on first use when none exists yet.
				if ((global::model.system.PerkSystem.m_instance == default(global::model.system.PerkSystem))) {
					global::model.system.PerkSystem.m_instance = new global::model.system.PerkSystem();
				}
				
				global::model.system.PerkSystem perkSystem = global::model.system.PerkSystem.m_instance;
				return perkSystem.modifyUnitUpgradeTime(duration, player);
			}
		}
		
		
		/// <summary>
		/// Returns the remaining time in the same units as DateUtils.now() differences, never below
		/// zero. It returns 0 when no upgrade is running or the override is set.
		/// </summary>
		public virtual global::model.Result getUpgradeTimeLeft() {
			unchecked {
				if ((this.m_isUpgrading && (! (this.upgradeCompleteOverride) ))) {
					int duration = 0;
					global::model.Result durationResult = this.getUpgradeDuration();
					switch (durationResult.index) {
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(durationResult.@params[0]);
							return global::model.Result.Error(msg);
						}
						
						
						case 1:
						{
							duration = global::haxe.lang.Runtime.toInt(durationResult.@params[0]);
							break;
						}
						
					}
					
					// Minutes become milliseconds. Because this runs in an unchecked context, a
					// duration above 35791 minutes wraps the int product.
					int totalTime = ((int) ((((duration * 60) * 1000)) ) );
					double timeLeft = ((double) (0.0) );
					{
						double zero = ((double) (0.0) );
						// For example, a duration of 5 gives 300000. With a start at 1000000 and
						// now at 1120000, the remaining time is 300000 - 1120000 + 1000000 =
						// 180000. Once now passes start + total, the value would be negative and
						// is clamped to 0.
						double remaining = ((double) ((((totalTime - global::utils.DateUtils.now())) + this.upgradeStartTime)) );
						timeLeft = ((double) ((((zero > remaining)) ? (zero) : (remaining)) ) );
					}
					
					return global::model.Result.Success(((object) (timeLeft) ));
				}
				
				return global::model.Result.Success(((object) (((double) (0.0) )) ));
			}
		}
		
		
		/// <summary>
		/// Fails if an upgrade is already running, so the recorded start time is never moved during
		/// an upgrade.
		/// </summary>
		public virtual global::model.Result startUpgrade() {
			unchecked {
				if (this.m_isUpgrading) {
					return global::model.Result.Error("Unit is already upgrading");
				}
				
				this.upgradeStartTime = global::utils.DateUtils.now();
				this.m_isUpgrading = true;
				// Clears any override left from before so the new upgrade waits for its full
				// duration.
				this.upgradeCompleteOverride = false;
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Finishes a running upgrade and advances one level. It fails while the timer or override
		/// says the upgrade is unfinished, and also when the unit is already at maxLevel. A
		/// non-null selectedPerk is appended before the level-up, so _levelUp can apply its mods if
		/// the perk belongs to the new level.
		/// </summary>
		public virtual global::model.Result completeUpgrade(string selectedPerk) {
			unchecked {
				bool isUpgradeFinished = default(bool);
				global::model.Result finishedResult = this.isUpgradeFinished();
				switch (finishedResult.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(finishedResult.@params[0]);
						return global::model.Result.Error(msg);
					}
					
					
					case 1:
					{
						isUpgradeFinished = global::haxe.lang.Runtime.toBool(finishedResult.@params[0]);
						break;
					}
					
				}
				
				// The time left is looked up only to build the error text, and its own failure
				// replaces this error.
				if ((! (isUpgradeFinished) )) {
					double timeLeft = ((double) (0.0) );
					global::model.Result timeLeftResult = this.getUpgradeTimeLeft();
					switch (timeLeftResult.index) {
						case 0:
						{
							string msg1 = global::haxe.lang.Runtime.toString(timeLeftResult.@params[0]);
							return global::model.Result.Error(msg1);
						}
						
						
						case 1:
						{
							timeLeft = global::haxe.lang.Runtime.toDouble(timeLeftResult.@params[0]);
							break;
						}
						
					}
					
					return global::model.Result.Error((((((((string) ((((string) ("Cannot level unit, unit is not ready, timeLeft: ") ) + global::haxe.lang.Runtime.toString(((double) (timeLeft) )))) )) + ".")))));
				}
				
				// Compares the 1-based level with the 1-based maxLevel.
				if ((this.getLevel() >= this.maxLevel)) {
					return global::model.Result.Error("Cannot level unit, unit is at max level.");
				}
				
				// The upgrade flags are cleared before _levelUp runs, so if the level-up fails the
				// unit is left not upgrading.
				this.m_isUpgrading = false;
				this.upgradeCompleteOverride = false;
				if ((((selectedPerk != default(string))) && (! (((string.Equals(selectedPerk, ((string) (default(string)) ))))) ))) {
					this.m_selectedPerks.push(((string) (selectedPerk) ));
				}
				
				return this._levelUp();
			}
		}
		
		
		/// <summary>
		/// Cancels without levelling. upgradeStartTime is left as it was; the next startUpgrade
		/// overwrites it.
		/// </summary>
		public virtual void stopUpgrade() {
			unchecked {
				this.m_isUpgrading = false;
				this.upgradeCompleteOverride = false;
			}
		}
		
		
		/// <summary>
		/// Advances one level and applies that level's mods on top of the existing ones. On success
		/// it returns the new 1-based level. It checks only the number of entries, not maxLevel:
		/// with 5 entries, m_levelIndex 4 (level 5) is refused.
		/// </summary>
		public virtual global::model.Result _levelUp() {
			unchecked {
				if (((this.m_levelIndex + 1) >= this.levelEntries.length)) {
					return global::model.Result.Error("Cannot levelup, already at max level");
				}
				
				this.m_levelIndex = (this.m_levelIndex + 1);
				global::model.component.unitadvancement.UnitLevelEntry entry = default(global::model.component.unitadvancement.UnitLevelEntry);
				int i = -1;
				int index = 0;
				if ((i == -1)) {
					index = this.m_levelIndex;
				}
				 else {
					index = (i - 1);
				}
				
				entry = ((global::model.component.unitadvancement.UnitLevelEntry) (this.levelEntries[index]) );
				// Rank rises by one each time the unit enters a level whose entry requires
				// evolution, so rank 1 means no such level has been passed yet.
				if (entry.requiresEvolve) {
					this.m_rankIndex = (this.m_rankIndex + 1);
				}
				
				global::model.Result result = this.applyCurrentLevelItemUnitMods();
				switch (result.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
						return global::model.Result.Error(msg);
					}
					
				}
				
				return global::model.Result.Success(((object) (this.getLevel()) ));
			}
		}
		
		
		/// <summary>
		/// Applies, on top of the mods already present, the current level entry's item mods and
		/// then the mods of the first perk defined at this level that appears in m_selectedPerks.
		/// Nothing is removed here, which is why autoLevel calls removeAll before replaying from
		/// level 1.
		/// </summary>
		public virtual global::model.Result applyCurrentLevelItemUnitMods() {
			unchecked {
				global::model.component.unitadvancement.UnitLevelEntry levelEntry = default(global::model.component.unitadvancement.UnitLevelEntry);
				int i = -1;
				int index = 0;
				if ((i == -1)) {
					index = this.m_levelIndex;
				}
				 else {
					index = (i - 1);
				}
				
				levelEntry = ((global::model.component.unitadvancement.UnitLevelEntry) (this.levelEntries[index]) );
				global::System.Type moddableType = typeof(global::model.component.property.ModdableComponent);
				int index1 = 0;
				global::haxe.root.Array<object> levelMods = levelEntry.itemUnitMods;
				while ((index1 < levelMods.length)) {
					global::model.component.property.PropertyMod mod = ((global::model.component.property.PropertyMod) (levelMods[index1]) );
					index1 = (index1 + 1);
					global::model.component.property.ModdableComponent moddableComponent = default(global::model.component.property.ModdableComponent);
					global::model.entity.ModelEntity owner = this.entity;
					if (owner.m_componentTypeMap.exists(moddableType)) {
						moddableComponent = ((global::model.component.property.ModdableComponent) (owner.m_componentTypeMap.get(moddableType).value) );
					}
					 else {
						moddableComponent = ((global::model.component.property.ModdableComponent) (owner.getComponent_<object>(moddableType)) );
					}
					
					// The ModdableComponent is looked up again for each mod. The null second
					// argument leaves the optional value unset.
					moddableComponent.apply(mod, default(global::haxe.lang.Null<double>));
				}
				
				int level = this.getLevel();
				global::haxe.root.Array<object> perks = this.getPerksAtLevel(level);
				{
					int perkIndex = 0;
					// Perk ids are taken in perkEntries order, and the break after the first
					// selected match applies at most one perk per level.
					while ((perkIndex < perks.length)) {
						string perkID = global::haxe.lang.Runtime.toString(perks[perkIndex]);
						perkIndex = (perkIndex + 1);
						bool hasPerk = false;
						global::haxe.root.Array<object> selectedPerks = this.m_selectedPerks;
						int selectedCount = selectedPerks.length;
						bool found = false;
						int j = 0;
						while ((j < selectedCount)) {
							int k = j++;
							if (string.Equals(global::haxe.lang.Runtime.toString(selectedPerks[k]), perkID)) {
								found = true;
								break;
							}
							
						}
						
						hasPerk = found;
						if (hasPerk) {
							global::model.component.unitadvancement.UnitPerkEntry perkEntry = default(global::model.component.unitadvancement.UnitPerkEntry);
							// The id came from perkEntries, and getPerkEntry returns the first
							// entry with that id.
							global::model.Result perkResult = this.getPerkEntry(perkID);
							switch (perkResult.index) {
								case 0:
								{
									string msg = global::haxe.lang.Runtime.toString(perkResult.@params[0]);
									return global::model.Result.Error(msg);
								}
								
								
								case 1:
								{
									perkEntry = ((global::model.component.unitadvancement.UnitPerkEntry) (perkResult.@params[0]) );
									break;
								}
								
							}
							
							int index2 = 0;
							global::haxe.root.Array<object> perkMods = perkEntry.itemUnitMods;
							while ((index2 < perkMods.length)) {
								global::model.component.property.PropertyMod mod1 = ((global::model.component.property.PropertyMod) (perkMods[index2]) );
								index2 = (index2 + 1);
								global::model.component.property.ModdableComponent moddableComponent1 = default(global::model.component.property.ModdableComponent);
								global::model.entity.ModelEntity owner1 = this.entity;
								if (owner1.m_componentTypeMap.exists(moddableType)) {
									moddableComponent1 = ((global::model.component.property.ModdableComponent) (owner1.m_componentTypeMap.get(moddableType).value) );
								}
								 else {
									moddableComponent1 = ((global::model.component.property.ModdableComponent) (owner1.getComponent_<object>(moddableType)) );
								}
								
								moddableComponent1.apply(mod1, default(global::haxe.lang.Null<double>));
							}
							
							break;
						}
						
					}
					
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Returns Success(false) when no upgrade is running, and Success(true) at once when the
		/// override is set. Otherwise it compares the elapsed minutes with the next level's
		/// adjusted duration.
		/// </summary>
		public virtual global::model.Result isUpgradeFinished() {
			unchecked {
				if (this.m_isUpgrading) {
					if (this.upgradeCompleteOverride) {
						return global::model.Result.Success(((object) (true) ));
					}
					
					double timeSinceStart = ((double) (0.0) );
					{
						double now = ((double) (global::utils.DateUtils.now()) );
						double elapsed = ((double) ((now - this.upgradeStartTime)) );
						// For example, 540000 elapsed units divided by 60000 gives 9 minutes.
						timeSinceStart = ((double) (((elapsed / 60000.0))) );
					}
					
					global::model.component.unitadvancement.UnitLevelEntry nextLevelUpEntry = default(global::model.component.unitadvancement.UnitLevelEntry);
					int i = (this.getLevel() + 1);
					int index = 0;
					if ((i == -1)) {
						index = this.m_levelIndex;
					}
					 else {
						index = (i - 1);
					}
					
					nextLevelUpEntry = ((global::model.component.unitadvancement.UnitLevelEntry) (this.levelEntries[index]) );
					// When the next entry slot is null, control falls through to the final
					// Success(false).
					if ((nextLevelUpEntry != default(global::model.component.unitadvancement.UnitLevelEntry))) {
						double duration = 0.0;
						global::model.Result durationResult = this.getUpgradeDuration();
						switch (durationResult.index) {
							case 0:
							{
								string msg = global::haxe.lang.Runtime.toString(durationResult.@params[0]);
								return global::model.Result.Error(msg);
							}
							
							
							case 1:
							{
								duration = global::haxe.lang.Runtime.toInt(durationResult.@params[0]);
								break;
							}
							
						}
						
						global::model.service.configuration.IConfiguration configurationService = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
						// When this configuration flag is true, only 90% of the duration is
						// required. For example, 10 minutes becomes 9, so 9 elapsed minutes
						// already count as finished.
						if (configurationService.getBool("HACK_ALLOW_EARLY_UNIT_LEVEL", new global::haxe.lang.Null<bool>(false, true))) {
							duration = (duration * 0.9);
						}
						
						return global::model.Result.Success(((object) ((timeSinceStart >= duration)) ));
					}
					
				}
				
				return global::model.Result.Success(((object) (false) ));
			}
		}
		
		
		/// <summary>
		/// Both this and isReadyToEvolve share the timer check. Since the next entry either
		/// requires evolution or does not, at most one of them reports true.
		/// </summary>
		public virtual global::model.Result isReadyToLevel() {
			unchecked {
				bool isUpgradeFinished = default(bool);
				global::model.Result finishedResult = this.isUpgradeFinished();
				switch (finishedResult.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(finishedResult.@params[0]);
						return global::model.Result.Error(msg);
					}
					
					
					case 1:
					{
						isUpgradeFinished = global::haxe.lang.Runtime.toBool(finishedResult.@params[0]);
						break;
					}
					
				}
				
				bool result = (isUpgradeFinished && this.canLevel());
				return global::model.Result.Success(((object) (result) ));
			}
		}
		
		
		public virtual global::model.Result isReadyToEvolve() {
			unchecked {
				bool isUpgradeFinished = default(bool);
				global::model.Result finishedResult = this.isUpgradeFinished();
				switch (finishedResult.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(finishedResult.@params[0]);
						return global::model.Result.Error(msg);
					}
					
					
					case 1:
					{
						isUpgradeFinished = global::haxe.lang.Runtime.toBool(finishedResult.@params[0]);
						break;
					}
					
				}
				
				bool result = (isUpgradeFinished && this.canEvolve());
				return global::model.Result.Success(((object) (result) ));
			}
		}
		
		
		/// <summary>
		/// Uses the current level and the live perk list.
		/// </summary>
		public global::haxe.ds.StringMap getWorldUnitParams() {
			unchecked {
				return this.getWorldUnitParamsForLevel((this.m_levelIndex + 1), ((global::haxe.root.Array<object>) (this.m_selectedPerks) ));
			}
		}
		
		
		/// <summary>
		/// Starts from a copy of the level entry's worldUnitParams and overlays each selected
		/// perk's level-indexed values. Later perks overwrite earlier ones for the same key, and
		/// perk values overwrite level values.
		/// </summary>
		public virtual global::haxe.ds.StringMap getWorldUnitParamsForLevel(int level, global::haxe.root.Array<object> selectedPerks) {
			unchecked {
				global::model.component.unitadvancement.UnitLevelEntry entry = ((global::model.component.unitadvancement.UnitLevelEntry) (default(global::model.component.unitadvancement.UnitLevelEntry)) );
				int level1 = level;
				// Walks down from the requested level until it finds a non-null entry. For
				// example, if the slot for level 4 is null, level 3's entry supplies the base
				// parameters. The perk values below still use the requested level.
				while ((entry == default(global::model.component.unitadvancement.UnitLevelEntry))) {
					int i = level1;
					int index = 0;
					if ((i == -1)) {
						index = this.m_levelIndex;
					}
					 else {
						index = (i - 1);
					}
					
					entry = ((global::model.component.unitadvancement.UnitLevelEntry) (this.levelEntries[index]) );
					level1 = (level1 - 1);
				}
				
				// A new map is filled so callers can change the result without touching the
				// entry's own worldUnitParams.
				global::haxe.ds.StringMap paramsMap = ((global::haxe.ds.StringMap) (new global::haxe.ds.StringMap<object>()) );
				object keyIterator = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(entry.worldUnitParams)) ));
				while (global::haxe.lang.Runtime.toBool((global::haxe.lang.Runtime.callField(keyIterator, "hasNext", 407283053, default(global::haxe.root.Array))))) {
					string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keyIterator, "next", 1224901875, default(global::haxe.root.Array)));
					object value = ((object) (global::haxe.lang.Runtime.callField(entry.worldUnitParams, "get", 5144726, new global::haxe.root.Array<object>(new object[]{((string) (key) )}))) );
					global::haxe.lang.Runtime.callField(paramsMap, "set", 5741474, new global::haxe.root.Array<object>(new object[]{key, value}));
				}
				
				{
					int perkIndex = 0;
					while ((perkIndex < selectedPerks.length)) {
						string perkID = global::haxe.lang.Runtime.toString(selectedPerks[perkIndex]);
						perkIndex = (perkIndex + 1);
						global::model.component.unitadvancement.UnitPerkEntry perkEntry = default(global::model.component.unitadvancement.UnitPerkEntry);
						global::model.Result perkResult = this.getPerkEntry(perkID);
						switch (perkResult.index) {
							case 0:
							{
								perkEntry = default(global::model.component.unitadvancement.UnitPerkEntry);
								break;
							}
							
							
							case 1:
							{
								perkEntry = ((global::model.component.unitadvancement.UnitPerkEntry) (perkResult.@params[0]) );
								break;
							}
							
						}
						
						object paramIterator = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(((global::haxe.ds.StringMap<object>) (perkEntry.worldUnitParamsByLevel) ));
						while (global::haxe.lang.Runtime.toBool((global::haxe.lang.Runtime.callField(paramIterator, "hasNext", 407283053, default(global::haxe.root.Array))))) {
							string key1 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(paramIterator, "next", 1224901875, default(global::haxe.root.Array)));
							global::haxe.root.Array param = ((global::haxe.root.Array) (perkEntry.worldUnitParamsByLevel.get(key1).value) );
							int paramCount = ((int) (global::haxe.lang.Runtime.getField_f(param, "length", 520590566, true)) );
							// Each perk value is an array with one element per level, and the last
							// element stands for every higher level. For example, with [10, 20,
							// 30], level 2 gives 20 and level 5 gives 30.
							object value1 = ((object) (param[(paramCount - 1)]) );
							if ((paramCount >= level)) {
								value1 = param[(level - 1)];
							}
							
							global::haxe.lang.Runtime.callField(paramsMap, "set", 5741474, new global::haxe.root.Array<object>(new object[]{key1, value1}));
						}
						
					}
					
				}
				
				return paramsMap;
			}
		}
		
		
		/// <summary>
		/// A null or -1 argument selects the current entry, and any other value is a 1-based level
		/// number.
		/// </summary>
		public global::model.component.unitadvancement.UnitLevelEntry getLevelEntry(global::haxe.lang.Null<int> level) {
			unchecked {
				int requestedLevel = ((! (level.hasValue)) ? (((int) (-1) )) : (((int) (level.value) )));
				int index = 0;
				if ((requestedLevel == -1)) {
					index = this.m_levelIndex;
				}
				 else {
					index = (requestedLevel - 1);
				}
				
				return ((global::model.component.unitadvancement.UnitLevelEntry) (this.levelEntries[index]) );
			}
		}
		
		
		/// <summary>
		/// Linear search by string equality over the live list.
		/// </summary>
		public virtual bool hasSelectedPerk(string perkID) {
			unchecked {
				global::haxe.root.Array<object> selectedPerks = this.m_selectedPerks;
				int selectedCount = selectedPerks.length;
				bool found = false;
				int j = 0;
				while ((j < selectedCount)) {
					int k = j++;
					if (string.Equals(global::haxe.lang.Runtime.toString(selectedPerks[k]), perkID)) {
						found = true;
						break;
					}
					
				}
				
				bool result = found;
				return result;
			}
		}
		
		
		/// <summary>
		/// Returns the first perk entry with a matching id, or an Error naming the id.
		/// </summary>
		public virtual global::model.Result getPerkEntry(string perkID) {
			unchecked {
				int index = 0;
				global::haxe.root.Array<object> perks = this.perkEntries;
				while ((index < perks.length)) {
					global::model.component.unitadvancement.UnitPerkEntry perk = ((global::model.component.unitadvancement.UnitPerkEntry) (perks[index]) );
					index = (index + 1);
					if (string.Equals(perk.id, ((string) (perkID) ))) {
						return global::model.Result.Success(perk);
					}
					
				}
				
				return global::model.Result.Error((((string) ("Unit does not have perk ") ) + perkID));
			}
		}
		
		
		/// <summary>
		/// Returns ids in perkEntries order. The list is empty for a level with no perks.
		/// </summary>
		public virtual global::haxe.root.Array<object> getPerksAtLevel(int level) {
			unchecked {
				global::haxe.root.Array<object> result = new global::haxe.root.Array<object>(new object[]{});
				int index = 0;
				global::haxe.root.Array<object> perks = this.perkEntries;
				while ((index < perks.length)) {
					global::model.component.unitadvancement.UnitPerkEntry perk = ((global::model.component.unitadvancement.UnitPerkEntry) (perks[index]) );
					index = (index + 1);
					if ((perk.level == level)) {
						result.push(perk.id);
					}
					
				}
				
				return result;
			}
		}
		
		
		public virtual int getNumPerksAtLevel(int level) {
			unchecked {
				int count = 0;
				int index = 0;
				global::haxe.root.Array<object> perks = this.perkEntries;
				while ((index < perks.length)) {
					global::model.component.unitadvancement.UnitPerkEntry perk = ((global::model.component.unitadvancement.UnitPerkEntry) (perks[index]) );
					index = (index + 1);
					if ((perk.level == level)) {
						count++;
					}
					
				}
				
				return count;
			}
		}
		
		
		/// <summary>
		/// Lists each distinct perk level once, in ascending order. Because only values above the
		/// last seen level are added, this relies on perkEntries being sorted. For example, levels
		/// 2, 2, 4 give [2, 4].
		/// </summary>
		public virtual global::haxe.root.Array<int> getPerkLevels() {
			unchecked {
				global::haxe.root.Array<int> result = new global::haxe.root.Array<int>(new int[]{});
				int lastLevel = -1;
				int index = 0;
				global::haxe.root.Array<object> perks = this.perkEntries;
				while ((index < perks.length)) {
					global::model.component.unitadvancement.UnitPerkEntry perkEntry = ((global::model.component.unitadvancement.UnitPerkEntry) (perks[index]) );
					index = (index + 1);
					if ((perkEntry.level > lastLevel)) {
						lastLevel = perkEntry.level;
						result.push(lastLevel);
					}
					
				}
				
				return result;
			}
		}
		
		
		public virtual global::haxe.root.Array<object> getSelectedPerks() {
			unchecked {
				return this.m_selectedPerks.copy();
			}
		}
		
		
		/// <summary>
		/// Swaps one chosen perk in the list without reapplying any mods.
		/// </summary>
		public virtual global::model.Result adminChangeSelectedPerk(int level, string currentPerk, string newPerk) {
			unchecked {
				// The position of a level among the perk levels is used as the index into
				// m_selectedPerks, on the basis of one chosen perk per perk level in level order.
				// For example, with perk levels [2, 4, 6], level 4 maps to index 1. An index at or
				// beyond the list length means the unit has no choice recorded that far.
				int idx = this.getPerkLevels().indexOf(level, default(global::haxe.lang.Null<int>));
				if (((idx == -1) || ((idx >= this.m_selectedPerks.length)))) {
					return global::model.Result.Error((((string) ("Cannot change perk, invalid level. level=") ) + global::haxe.lang.Runtime.toString(((int) (level) ))));
				}
				
				// The caller's view of the current perk must still match, so a change made in the
				// meantime is refused instead of overwritten.
				if ((! (string.Equals(global::haxe.lang.Runtime.toString(this.m_selectedPerks[idx]), ((string) (currentPerk) ))) )) {
					return global::model.Result.Error((((((((string) ((((string) ("Cannot change perk, currentPerk has changed? level=") ) + global::haxe.lang.Runtime.toString(((int) (level) )))) ) + " currentPerk=")) + currentPerk))));
				}
				
				// The replacement must be one of the perks defined at that same level.
				global::haxe.root.Array<object> perkIDs = this.getPerksAtLevel(level);
				int i = perkIDs.indexOf(newPerk, default(global::haxe.lang.Null<int>));
				if ((i == -1)) {
					return global::model.Result.Error((((((((string) ((((string) ("Cannot change perk, new perk invalid. level=") ) + global::haxe.lang.Runtime.toString(((int) (level) )))) ) + " newPerk=")) + newPerk))));
				}
				
				this.m_selectedPerks[idx] = ((string) (newPerk) );
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Makes perkID the chosen perk at its own perk level, in place of the perk chosen there
		/// before. Every level with perks keeps exactly one chosen perk, so the other perks of that
		/// level leave the list. The unit is then rebuilt at its current level through autoLevel,
		/// which sorts the list and replaces the old perk's mods with the new one's.
		/// </summary>
		public virtual global::model.Result respecPerk(string perkID) {
			// Fails when the id is not a perk of this unit, and also when its level is above the
			// unit's current level.
			unchecked {
				global::model.component.unitadvancement.UnitPerkEntry perkEntry = default(global::model.component.unitadvancement.UnitPerkEntry);
				global::model.Result perkResult = this.getPerkEntry(perkID);
				switch (perkResult.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(perkResult.@params[0]);
						return global::model.Result.Error(msg);
					}
					
					
					case 1:
					{
						perkEntry = ((global::model.component.unitadvancement.UnitPerkEntry) (perkResult.@params[0]) );
						break;
					}
					
				}
				
				// A perk above the unit's level cannot be chosen yet; autoLevel would drop it.
				if ((perkEntry.level > this.getLevel())) {
					return global::model.Result.Error((((((((string) ((((string) ("Cannot respec perk, unit has not reached its level. level=") ) + global::haxe.lang.Runtime.toString(((int) (perkEntry.level) )))) ) + " perk=")) + perkID))));
				}
				
				// Drops every selected perk that belongs to the new perk's level and keeps the
				// rest in order. For example, with A and B at level 2 and the selected list [A,
				// C], a respec to B builds [C, B]. autoLevel then keeps B for level 2 and sorts
				// the list.
				global::haxe.root.Array<object> perksAtLevel = this.getPerksAtLevel(perkEntry.level);
				global::haxe.root.Array<object> perks = new global::haxe.root.Array<object>(new object[]{});
				int index = 0;
				global::haxe.root.Array<object> selectedPerks = this.m_selectedPerks;
				while ((index < selectedPerks.length)) {
					string selected = global::haxe.lang.Runtime.toString(selectedPerks[index]);
					index = (index + 1);
					if ((perksAtLevel.indexOf(selected, default(global::haxe.lang.Null<int>)) == -1)) {
						perks.push(selected);
					}
					
				}
				
				perks.push(perkID);
				// Rebuilds at the current level, so the old perk's mods are cleared with
				// everything else and the new perk's mods are applied during the replay.
				return this.autoLevel((this.m_levelIndex + 1), perks);
			}
		}
		
		
		/// <summary>
		/// Numeric setter for the six number fields, selected by field-name hash. Integer fields
		/// truncate the incoming double, so 2.7 becomes 2. Any other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1879050750:
					{
						this.upgradeUpdateStamp = ((int) (value) );
						return value;
					}
					
					
					case 1612447059:
					{
						this.upgradeStartTime = value;
						return value;
					}
					
					
					case 1302254644:
					{
						this.m_rankIndex = ((int) (value) );
						return value;
					}
					
					
					case 1857679552:
					{
						this.m_levelIndex = ((int) (value) );
						return value;
					}
					
					
					case 860236708:
					{
						this.startingLevel = ((int) (value) );
						return value;
					}
					
					
					case 478177344:
					{
						this.maxLevel = ((int) (value) );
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
		/// Boxed setter covering all eleven fields. Values are converted through the runtime
		/// helpers, and array values are cast to the typed array. Unknown hashes go to the base
		/// class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1879050750:
					{
						this.upgradeUpdateStamp = global::haxe.lang.Runtime.toInt(((object) (value) ));
						return value;
					}
					
					
					case 1612447059:
					{
						this.upgradeStartTime = global::haxe.lang.Runtime.toDouble(((object) (value) ));
						return value;
					}
					
					
					case 109005025:
					{
						this.upgradeCompleteOverride = global::haxe.lang.Runtime.toBool(((object) (value) ));
						return value;
					}
					
					
					case 1302254644:
					{
						this.m_rankIndex = global::haxe.lang.Runtime.toInt(((object) (value) ));
						return value;
					}
					
					
					case 1672557784:
					{
						this.m_selectedPerks = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1375752573:
					{
						this.m_isUpgrading = global::haxe.lang.Runtime.toBool(((object) (value) ));
						return value;
					}
					
					
					case 1857679552:
					{
						this.m_levelIndex = global::haxe.lang.Runtime.toInt(((object) (value) ));
						return value;
					}
					
					
					case 860236708:
					{
						this.startingLevel = global::haxe.lang.Runtime.toInt(((object) (value) ));
						return value;
					}
					
					
					case 478177344:
					{
						this.maxLevel = global::haxe.lang.Runtime.toInt(((object) (value) ));
						return value;
					}
					
					
					case 1559691778:
					{
						this.perkEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1477228588:
					{
						this.levelEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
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
		/// Method hashes return a Closure bound to this instance, so the method can be called
		/// later. Field hashes return the current value, boxed. Anything else falls through to the
		/// base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 251032296:
					{
						return new global::haxe.lang.Closure(this, "adminChangeSelectedPerk", 251032296);
					}
					
					
					case 542959860:
					{
						return new global::haxe.lang.Closure(this, "getSelectedPerks", 542959860);
					}
					
					
					case 1763238451:
					{
						return new global::haxe.lang.Closure(this, "getPerkLevels", 1763238451);
					}
					
					
					case 977695164:
					{
						return new global::haxe.lang.Closure(this, "getNumPerksAtLevel", 977695164);
					}
					
					
					case 839756802:
					{
						return new global::haxe.lang.Closure(this, "getPerksAtLevel", 839756802);
					}
					
					
					case 978188590:
					{
						return new global::haxe.lang.Closure(this, "getPerkEntry", 978188590);
					}
					
					
					case 1113536355:
					{
						return new global::haxe.lang.Closure(this, "hasSelectedPerk", 1113536355);
					}
					
					
					case 747810948:
					{
						return new global::haxe.lang.Closure(this, "getLevelEntry", 747810948);
					}
					
					
					case 2057157057:
					{
						return new global::haxe.lang.Closure(this, "getWorldUnitParamsForLevel", 2057157057);
					}
					
					
					case 1815022054:
					{
						return new global::haxe.lang.Closure(this, "getWorldUnitParams", 1815022054);
					}
					
					
					case 447534993:
					{
						return new global::haxe.lang.Closure(this, "isReadyToEvolve", 447534993);
					}
					
					
					case 1832250096:
					{
						return new global::haxe.lang.Closure(this, "isReadyToLevel", 1832250096);
					}
					
					
					case 1158783844:
					{
						return new global::haxe.lang.Closure(this, "isUpgradeFinished", 1158783844);
					}
					
					
					case 9760513:
					{
						return new global::haxe.lang.Closure(this, "applyCurrentLevelItemUnitMods", 9760513);
					}
					
					
					case 1529815680:
					{
						return new global::haxe.lang.Closure(this, "_levelUp", 1529815680);
					}
					
					
					case 854184122:
					{
						return new global::haxe.lang.Closure(this, "stopUpgrade", 854184122);
					}
					
					
					case 254760163:
					{
						return new global::haxe.lang.Closure(this, "completeUpgrade", 254760163);
					}
					
					
					case 1423808602:
					{
						return new global::haxe.lang.Closure(this, "startUpgrade", 1423808602);
					}
					
					
					case 967481210:
					{
						return new global::haxe.lang.Closure(this, "getUpgradeTimeLeft", 967481210);
					}
					
					
					case 1713839130:
					{
						return new global::haxe.lang.Closure(this, "getUpgradeDuration", 1713839130);
					}
					
					
					case 86028844:
					{
						return new global::haxe.lang.Closure(this, "getUpgradeInstantStoreEntryIDs", 86028844);
					}
					
					
					case 803961217:
					{
						return new global::haxe.lang.Closure(this, "getUpgradeStoreEntryIDs", 803961217);
					}
					
					
					case 1152830339:
					{
						return new global::haxe.lang.Closure(this, "getConsumeRewardIDs", 1152830339);
					}
					
					
					case 434208066:
					{
						return new global::haxe.lang.Closure(this, "atMaxLevelForRank", 434208066);
					}
					
					
					case 1626756948:
					{
						return new global::haxe.lang.Closure(this, "canLevel", 1626756948);
					}
					
					
					case 1867203245:
					{
						return new global::haxe.lang.Closure(this, "canEvolve", 1867203245);
					}
					
					
					case 505871714:
					{
						return new global::haxe.lang.Closure(this, "getRank", 505871714);
					}
					
					
					case 1379542286:
					{
						return new global::haxe.lang.Closure(this, "getLevel", 1379542286);
					}
					
					
					case 956380047:
					{
						return new global::haxe.lang.Closure(this, "isUpgrading", 956380047);
					}
					
					
					case 1349407637:
					{
						return new global::haxe.lang.Closure(this, "autoLevel", 1349407637);
					}
					
					
					case 82038934:
					{
						return new global::haxe.lang.Closure(this, "validate", 82038934);
					}
					
					
					case 2081264624:
					{
						return new global::haxe.lang.Closure(this, "makeUpdateMessage", 2081264624);
					}
					
					
					case 1835612744:
					{
						return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
					}
					
					
					case 1749369807:
					{
						return new global::haxe.lang.Closure(this, "onInit", 1749369807);
					}
					
					
					case 1879050750:
					{
						return this.upgradeUpdateStamp;
					}
					
					
					case 1612447059:
					{
						return this.upgradeStartTime;
					}
					
					
					case 109005025:
					{
						return this.upgradeCompleteOverride;
					}
					
					
					case 1302254644:
					{
						return this.m_rankIndex;
					}
					
					
					case 1672557784:
					{
						return this.m_selectedPerks;
					}
					
					
					case 1375752573:
					{
						return this.m_isUpgrading;
					}
					
					
					case 1857679552:
					{
						return this.m_levelIndex;
					}
					
					
					case 860236708:
					{
						return this.startingLevel;
					}
					
					
					case 478177344:
					{
						return this.maxLevel;
					}
					
					
					case 1559691778:
					{
						return this.perkEntries;
					}
					
					
					case 1477228588:
					{
						return this.levelEntries;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the numeric fields as doubles without boxing. The boolean and array fields go to
		/// the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1879050750:
					{
						return ((double) (this.upgradeUpdateStamp) );
					}
					
					
					case 1612447059:
					{
						return this.upgradeStartTime;
					}
					
					
					case 1302254644:
					{
						return ((double) (this.m_rankIndex) );
					}
					
					
					case 1857679552:
					{
						return ((double) (this.m_levelIndex) );
					}
					
					
					case 860236708:
					{
						return ((double) (this.startingLevel) );
					}
					
					
					case 478177344:
					{
						return ((double) (this.maxLevel) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by hash, taking its arguments from dynargs by position and converting
		/// each one to the declared type.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1835612744:
					case 1749369807:
					{
						// The two lifecycle overrides are routed through Runtime.slowCallField
						// instead of a direct call.
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 251032296:
					{
						return this.adminChangeSelectedPerk(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]));
					}
					
					
					case 542959860:
					{
						return this.getSelectedPerks();
					}
					
					
					case 1763238451:
					{
						return this.getPerkLevels();
					}
					
					
					case 977695164:
					{
						return this.getNumPerksAtLevel(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 839756802:
					{
						return this.getPerksAtLevel(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 978188590:
					{
						return this.getPerkEntry(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1113536355:
					{
						return this.hasSelectedPerk(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 747810948:
					{
						return this.getLevelEntry(((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(((object) (dynargs[0]) ))) ));
					}
					
					
					case 2057157057:
					{
						return this.getWorldUnitParamsForLevel(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[1]) ))) ));
					}
					
					
					case 1815022054:
					{
						return this.getWorldUnitParams();
					}
					
					
					case 447534993:
					{
						return this.isReadyToEvolve();
					}
					
					
					case 1832250096:
					{
						return this.isReadyToLevel();
					}
					
					
					case 1158783844:
					{
						return this.isUpgradeFinished();
					}
					
					
					case 9760513:
					{
						return this.applyCurrentLevelItemUnitMods();
					}
					
					
					case 1529815680:
					{
						return this._levelUp();
					}
					
					
					case 854184122:
					{
						// stopUpgrade returns nothing, so this case breaks and the method ends
						// with the null return at the bottom.
						this.stopUpgrade();
						break;
					}
					
					
					case 254760163:
					{
						return this.completeUpgrade(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1423808602:
					{
						return this.startUpgrade();
					}
					
					
					case 967481210:
					{
						return this.getUpgradeTimeLeft();
					}
					
					
					case 1713839130:
					{
						return this.getUpgradeDuration();
					}
					
					
					case 86028844:
					{
						return this.getUpgradeInstantStoreEntryIDs();
					}
					
					
					case 803961217:
					{
						return this.getUpgradeStoreEntryIDs(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 1152830339:
					{
						return this.getConsumeRewardIDs();
					}
					
					
					case 434208066:
					{
						return this.atMaxLevelForRank();
					}
					
					
					case 1626756948:
					{
						return this.canLevel();
					}
					
					
					case 1867203245:
					{
						return this.canEvolve();
					}
					
					
					case 505871714:
					{
						return this.getRank();
					}
					
					
					case 1379542286:
					{
						return this.getLevel();
					}
					
					
					case 956380047:
					{
						return this.isUpgrading();
					}
					
					
					case 1349407637:
					{
						return this.autoLevel(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[1]) ))) ));
					}
					
					
					case 82038934:
					{
						return this.validate();
					}
					
					
					case 2081264624:
					{
						return this.makeUpdateMessage();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds the names of all eleven instance fields, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("upgradeUpdateStamp");
				baseArr.push("upgradeStartTime");
				baseArr.push("upgradeCompleteOverride");
				baseArr.push("m_rankIndex");
				baseArr.push("m_selectedPerks");
				baseArr.push("m_isUpgrading");
				baseArr.push("m_levelIndex");
				baseArr.push("startingLevel");
				baseArr.push("maxLevel");
				baseArr.push("perkEntries");
				baseArr.push("levelEntries");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Filled by the static constructor and not changed anywhere else in the class.
		/// </summary>
		public static object __meta__;
		
		/// <summary>
		/// One entry per level, where the entry at index n describes level n + 1. A null slot is
		/// skipped downward only by getWorldUnitParamsForLevel.
		/// </summary>
		public global::haxe.root.Array<object> levelEntries;
		
		/// <summary>
		/// Ordered by ascending level, with several perks allowed per level as alternatives.
		/// validate enforces this order, and autoLevel and getPerkLevels depend on it.
		/// </summary>
		public global::haxe.root.Array<object> perkEntries;
		
		/// <summary>
		/// completeUpgrade refuses to go past this level. validate requires it to be no more than
		/// the number of level entries.
		/// </summary>
		public int maxLevel;
		
		/// <summary>
		/// Read by onInit to set the initial m_levelIndex.
		/// </summary>
		public int startingLevel;
		
		/// <summary>
		/// 0-based index of the current level into levelEntries.
		/// </summary>
		public int m_levelIndex;
		
		/// <summary>
		/// Set by startUpgrade and cleared by completeUpgrade and stopUpgrade.
		/// </summary>
		public bool m_isUpgrading;
		
		/// <summary>
		/// Chosen perk ids. After autoLevel, it holds exactly one id for each perk level reached.
		/// </summary>
		public global::haxe.root.Array<object> m_selectedPerks;
		
		/// <summary>
		/// Counts the requiresEvolve levels passed since level 1; autoLevel resets it before
		/// replaying.
		/// </summary>
		public int m_rankIndex;
		
		/// <summary>
		/// While an upgrade runs, a true value makes isUpgradeFinished report true at once. Within
		/// this class it is only ever set to false, except through __hx_setField.
		/// </summary>
		public bool upgradeCompleteOverride;
		
		/// <summary>
		/// The DateUtils.now() value recorded by startUpgrade; the timing methods subtract it from
		/// the current time.
		/// </summary>
		public double upgradeStartTime;
		
		/// <summary>
		/// Post-incremented by makeUpdateMessage.
		/// </summary>
		public int upgradeUpdateStamp;
		
	}
}
