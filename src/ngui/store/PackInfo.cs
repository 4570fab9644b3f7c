/*
 * Shows a store popup listing the units a pack can yield, as a header row followed by rows of up
 * to two unit cards. PackInfo.show creates the popup and hands it to the shared PopupManager,
 * which loads the layout and calls onLoaded. onLoaded resolves the player's faction and the pack
 * entity, then walks the pack's treasure tree with getItemsInReward to gather units of the pack's
 * own rarity, and packs them into PackInfoDisplayData rows in m_packInfo. Each row is bound to a
 * list entry through a PackInfoObject, whose setData shows either the header labels or two unit
 * slots filled by setupUnitAtIndex with RewardCard. A pack's featured unit is moved into the first
 * unit row with its own caption.
 */
namespace ngui.@store {
	/// <summary>
	/// Popup controller for one pack. It is driven by the PopupManager life cycle: getPrefabName
	/// picks the layout, onLoaded fills it, and onClose or onClickOutside removes it.
	/// </summary>
	public sealed class PackInfo : global::ngui.UI {
		/// <summary>
		/// Holds 2, the same count as the two slots setData fills for each Units row.
		/// </summary>
		public static int DISPLAY_ROW_MAX_UNITS;
		/// <summary>
		/// The player's faction, captured in onLoaded and passed to every PackInfoObject so the
		/// cards can draw with it.
		/// </summary>
		public global::model.Faction m_faction;
		/// <summary>
		/// Entity ID of the pack, resolved through ModelEntity.getSingleton in onLoaded.
		/// </summary>
		public string m_packID;
		/// <summary>
		/// Display rows in list order: one Header first, then Units rows. Entry i of the list shown
		/// on screen is bound to element i here.
		/// </summary>
		public global::haxe.root.Array<object> m_packInfo;
		/// <summary>
		/// One PackInfoObject per entry of m_packInfo, kept so the row wrappers live as long as the
		/// popup.
		/// </summary>
		public global::haxe.root.Array<object> m_packInfoObjects;
		/// <summary>
		/// Reflection-only constructor. It skips __hx_ctor_ngui_store_PackInfo, so both arrays stay
		/// null until that initializer runs.
		/// </summary>
		public PackInfo(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		/// <summary>
		/// Normal constructor. All setup happens in the static initializer below, so that
		/// reflection (__hx_create) and this path share one body.
		/// </summary>
		public PackInfo(string packID) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::ngui.@store.PackInfo.__hx_ctor_ngui_store_PackInfo(this, packID);
		}
		/// <summary>
		/// The static constructor sets the row width before any instance exists.
		/// </summary>
		static PackInfo() {
			global::ngui.@store.PackInfo.DISPLAY_ROW_MAX_UNITS = 2;
		}
		/// <summary>
		/// Runs the UI base initializer first, then stores the pack ID and starts both row arrays
		/// empty. onLoaded pushes into these arrays and assumes they are not null.
		/// </summary>
		public static void __hx_ctor_ngui_store_PackInfo(global::ngui.@store.PackInfo self, string packID) {
			global::ngui.UI.__hx_ctor_ngui_UI(self);
			self.m_packID = packID;
			// The arrays are created here and never cleared, so onLoaded must fill them only once
			// per instance.
			self.m_packInfo = new global::haxe.root.Array<object>(new object[]{});
			self.m_packInfoObjects = new global::haxe.root.Array<object>(new object[]{});
		}
		/// <summary>
		/// Opens the popup for a pack and returns Success at once. Loading errors are not returned
		/// here; onLoaded reports them later through the callback it is given.
		/// </summary>
		public static global::model.Result show(string packID) {
			global::ngui.@store.PackInfo popup = new global::ngui.@store.PackInfo(packID);
			// The result callback is a closure over ErrorGameMode's static onResult, so that
			// function receives whatever Result onLoaded reports for this popup.
			global::haxe.lang.Function onResult = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
			global::ngui.PopupManager popupManager = null;
			// Creates the shared PopupManager on first use. The same lazy pattern is repeated in
			// onClose, so either call may be the first to create it.
			if (global::ngui.PopupManager.s_instance == null) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			popupManager = global::ngui.PopupManager.s_instance;
			// The popup is passed as a plain object along with a boxed true flag and the result
			// callback.
			popupManager.show<object>(((object) (popup) ), new global::haxe.lang.Null<bool>(true, true), onResult);
			return global::model.Nothing.Success;
		}
		/// <summary>
		/// Used by the Haxe runtime to make an instance without running the constructor body.
		/// </summary>
		public static new object __hx_createEmpty() {
			return new global::ngui.@store.PackInfo(global::haxe.lang.EmptyObject.EMPTY);
		}
		/// <summary>
		/// Reflection factory. arr[0] is converted to the pack ID string.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.@store.PackInfo(global::haxe.lang.Runtime.toString(arr[0]));
		}
		/// <summary>
		/// Resource path of the layout that PopupManager loads for this popup. Child paths such as
		/// windowGroup/btnClose, windowGroup/titleField and unitGroup/unitEntry used in onLoaded
		/// must exist in it.
		/// </summary>
		public override string getPrefabName() {
			return "UI/Layouts/layout_PackInfo";
		}
		/// <summary>
		/// Fills the popup and reports exactly one Result through __return: Error with the first
		/// failing lookup's message, or Nothing.Success after all rows are bound. Every Result
		/// switch here treats index 0 as an error carrying a string in params[0] and index 1 as
		/// success carrying the value. On an early error, rows pushed so far stay in m_packInfo but
		/// no list entries are built.
		/// </summary>
		public override void onLoaded(global::haxe.lang.Function __return) {
			// Outside clicks are enabled so that onClickOutside, which closes the popup, can fire.
			this.setAllowOutsideClicks(true);
			global::model.system.PlayerSystem playerSystem = null;
			// PlayerSystem is a lazily created singleton, built here if nothing else has done so
			// yet.
			if (global::model.system.PlayerSystem.m_instance == null) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			playerSystem = global::model.system.PlayerSystem.m_instance;
			global::model.Result factionResult = playerSystem.getFaction();
			// The faction arrives boxed as an int in params[0] and is cast back to the Faction
			// enum.
			switch (factionResult.index) {
			case 0:
			{
				// A faction error ends loading before anything is added to m_packInfo.
				string factionError = global::haxe.lang.Runtime.toString(factionResult.@params[0]);
				__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(factionError));
				break;
			}
			
			case 1:
			{
				global::model.Faction faction = ((global::model.Faction) (((int) (factionResult.@params[0]) )) );
				this.m_faction = faction;
				global::model.entity.ModelEntity packEntity = null;
				// Resolves the pack entity by ID. The second argument is left null.
				global::model.Result packResult = global::model.entity.ModelEntity.getSingleton(this.m_packID, null);
				switch (packResult.index) {
				case 0:
				{
					string packError = global::haxe.lang.Runtime.toString(packResult.@params[0]);
					__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(packError));
					break;
				}
				
				case 1:
				{
					// Components are read by first checking the entity's m_componentTypeMap cache
					// and falling back to getComponent_. PackComponent supplies the treasure root
					// and the featured unit, and ItemComponent supplies the name and rarity.
					global::model.entity.ModelEntity loadedPack = ((global::model.entity.ModelEntity) (packResult.@params[0]) );
					packEntity = loadedPack;
					global::model.component.pack.PackComponent packComponent = null;
					global::System.Type packType = typeof(global::model.component.pack.PackComponent);
					global::model.component.pack.PackComponent packLookup = null;
					global::System.Type packKey = packType;
					if (packEntity.m_componentTypeMap.exists(packKey)) {
						packLookup = ((global::model.component.pack.PackComponent) (((global::model.component.ModelComponent) (packEntity.m_componentTypeMap.get(packKey).value) )) );
					}
					else {
						packLookup = ((global::model.component.pack.PackComponent) (packEntity.getComponent_<object>(packType)) );
					}
					
					packComponent = packLookup;
					// Both itemComponent and rarityItem below come from the same ItemComponent
					// lookup on the pack, so the title and the rarity filter describe the same
					// item.
					global::model.component.item.ItemComponent itemComponent = null;
					global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
					global::model.component.item.ItemComponent itemLookup = null;
					global::System.Type itemKey = itemType;
					if (packEntity.m_componentTypeMap.exists(itemKey)) {
						itemLookup = ((global::model.component.item.ItemComponent) (((global::model.component.ModelComponent) (packEntity.m_componentTypeMap.get(itemKey).value) )) );
					}
					else {
						itemLookup = ((global::model.component.item.ItemComponent) (packEntity.getComponent_<object>(itemType)) );
					}
					
					itemComponent = itemLookup;
					// The Header row is pushed first, so it always becomes list entry 0.
					this.m_packInfo.push(((object) (global::ngui.@store.PackInfoDisplayData.Header(packEntity)) ));
					// Wires the close button to onClose. The next statement sets the title label
					// to the translated pack item name.
					new global::ngui.Button(((global::UnityEngine.GameObject) (this.gameObject) ), "windowGroup/btnClose", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onClose", 1587590681)) ), default(global::ngui.ButtonToggleType));
					((global::UILabel) (((object) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (this.gameObject) ), "windowGroup/titleField", typeof(global::UILabel))) )) ).text = global::utils.LocaleUtils.translate(itemComponent.name, null);
					// The set removes duplicates, so a unit reachable through several reward paths
					// appears once.
					global::utils.ObjectSet<object> unitSet = new global::utils.ObjectSet<object>();
					global::model.component.item.ItemComponent rarityItem = null;
					global::System.Type rarityType = typeof(global::model.component.item.ItemComponent);
					global::model.component.item.ItemComponent rarityLookup = null;
					global::System.Type rarityKey = rarityType;
					if (packEntity.m_componentTypeMap.exists(rarityKey)) {
						rarityLookup = ((global::model.component.item.ItemComponent) (((global::model.component.ModelComponent) (packEntity.m_componentTypeMap.get(rarityKey).value) )) );
					}
					else {
						rarityLookup = ((global::model.component.item.ItemComponent) (packEntity.getComponent_<object>(rarityType)) );
					}
					
					rarityItem = rarityLookup;
					// Collects every unit of the pack's rarity reachable from
					// packComponent.treasure. For example, a rarity 3 pack whose rewards hold
					// units of rarity 2 and 3 only lists the rarity 3 ones.
					global::model.Result itemsResult = this.getItemsInReward(packComponent.treasure, rarityItem.rarity, unitSet);
					switch (itemsResult.index) {
					case 0:
					{
						string itemsError = global::haxe.lang.Runtime.toString(itemsResult.@params[0]);
						__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(itemsError));
						break;
					}
					
					case 1:
					{
						// Unit entities from the set, copied to an array that the row building
						// below consumes and empties.
						global::haxe.root.Array<object> units = unitSet.array();
						// Mapper from a unit entity to a row entry with featuredText 0. It is
						// created once and cached in a static field.
						global::ngui.@store.PackInfo_onLoaded_86__Fun toEntry;
						if (global::ngui.@store.PackInfo_onLoaded_86__Fun.__hx_current != null) {
							toEntry = global::ngui.@store.PackInfo_onLoaded_86__Fun.__hx_current;
						}
						else {
							toEntry = new global::ngui.@store.PackInfo_onLoaded_86__Fun();
							global::ngui.@store.PackInfo_onLoaded_86__Fun.__hx_current = toEntry;
						}
						
						global::haxe.lang.Function toEntryFunction = toEntry;
						// With a featured unit, it is taken out of the pool and placed first.
						// Without one, rows are simply pairs.
						if (!global::System.String.Equals(packComponent.featuredUnit, ((string) (null) ))) {
							// Removes the featured unit by swap-and-pop, which may reorder units.
							// The index only advances on a miss, so the element moved into the
							// slot is tested too. Example with featured F: [A,F,B] at index 1 pops
							// B, writes it over F to give [A,B], then tests B. With [A,F], popping
							// F leaves length 1 equal to the index, so nothing is written.
							int unitIndex = 0;
							while (unitIndex < units.length) {
								global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (units[unitIndex]) );
								if (global::System.String.Equals(unit.templateID, packComponent.featuredUnit)) {
									global::model.entity.ModelEntity lastUnit = ((global::model.entity.ModelEntity) (units.pop().value) );
									if (unitIndex != units.length) {
										units[unitIndex] = ((global::model.entity.ModelEntity) (lastUnit) );
									}
								}
								else {
									unitIndex++;
								}
							}
							
							global::model.entity.ModelEntity featuredEntity = null;
							// The featured unit is loaded by its own ID rather than taken from the
							// set, so it is shown even when it was not of the pack's rarity.
							global::model.Result featuredResult = global::model.entity.ModelEntity.getSingleton(packComponent.featuredUnit, null);
							switch (featuredResult.index) {
							case 0:
							{
								string featuredError = global::haxe.lang.Runtime.toString(featuredResult.@params[0]);
								__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(featuredError));
								break;
							}
							
							case 1:
							{
								global::model.entity.ModelEntity loadedFeatured = ((global::model.entity.ModelEntity) (featuredResult.@params[0]) );
								featuredEntity = loadedFeatured;
								// First unit row: the featured unit, carrying
								// packComponent.featuredText, plus at most one unit from the pool
								// via splice(0, 1). With 5 pooled units the rows become [F,u0],
								// [u1,u2], [u3,u4]. With an empty pool the row holds F alone.
								this.m_packInfo.push(((object) (global::ngui.@store.PackInfoDisplayData.Units(new global::haxe.root.Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new int[]{1302973060}, new object[]{featuredEntity}, new int[]{1378776251}, new double[]{((double) (packComponent.featuredText) )})) )}).concat(((global::haxe.root.Array<object>) (units.splice(0, 1)) ).map<object>(toEntryFunction)))) ));
								// Each later row takes up to two units. An odd remainder leaves a
								// one-unit row whose second slot setData hides.
								while (units.length > 0) {
									this.m_packInfo.push(((object) (global::ngui.@store.PackInfoDisplayData.Units(((global::haxe.root.Array<object>) (units.splice(0, 2)) ).map<object>(toEntryFunction))) ));
								}
								
								global::utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (this.gameObject) ), "unitGroup");
								// Builds one vertical list entry per m_packInfo element under
								// unitGroup from the unitEntry template. The entries array is
								// indexed in the same order.
								global::haxe.root.Array<object> entries = global::ngui.UIUtils.setupList(((UnityEngine.GameObject) (this.gameObject) ), "unitGroup", "unitEntry", ((int) (this.m_packInfo.length) ), global::ngui.UIListMovement.Vertical, default(global::haxe.lang.Null<bool>));
								int entryIndex = 0;
								int entryCount = ((int) (this.m_packInfo.length) );
								// Binds each entry to its row data. Each PackInfoObject gets the
								// faction and this popup's UI domain for the cards it builds.
								while (entryIndex < entryCount) {
									int index = entryIndex++;
									global::UnityEngine.GameObject entryObject = ((global::UnityEngine.GameObject) (entries[index]) );
									global::ngui.@store.PackInfoObject packInfoObject = new global::ngui.@store.PackInfoObject(((global::UnityEngine.GameObject) (entryObject) ), ((global::model.Faction) (this.m_faction) ), this.getUIDomain());
									packInfoObject.setData(((global::ngui.@store.PackInfoDisplayData) (this.m_packInfo[index]) ));
									this.m_packInfoObjects.push(((object) (packInfoObject) ));
								}
								
								// Success is reported only after every row is bound.
								__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
								break;
							}
							
							}
							
						}
						else {
							// Without a featured unit, units are chunked two at a time. For
							// example, 3 units give rows [u0,u1] and [u2].
							while (units.length > 0) {
								this.m_packInfo.push(((object) (global::ngui.@store.PackInfoDisplayData.Units(((global::haxe.root.Array<object>) (units.splice(0, 2)) ).map<object>(toEntryFunction))) ));
							}
							
							global::utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (this.gameObject) ), "unitGroup");
							// Same list building and binding as in the featured branch.
							global::haxe.root.Array<object> entries = global::ngui.UIUtils.setupList(((UnityEngine.GameObject) (this.gameObject) ), "unitGroup", "unitEntry", ((int) (this.m_packInfo.length) ), global::ngui.UIListMovement.Vertical, default(global::haxe.lang.Null<bool>));
							int entryIndex = 0;
							int entryCount = ((int) (this.m_packInfo.length) );
							while (entryIndex < entryCount) {
								int index = entryIndex++;
								global::UnityEngine.GameObject entryObject = ((global::UnityEngine.GameObject) (entries[index]) );
								global::ngui.@store.PackInfoObject packInfoObject = new global::ngui.@store.PackInfoObject(((global::UnityEngine.GameObject) (entryObject) ), ((global::model.Faction) (this.m_faction) ), this.getUIDomain());
								packInfoObject.setData(((global::ngui.@store.PackInfoDisplayData) (this.m_packInfo[index]) ));
								this.m_packInfoObjects.push(((object) (packInfoObject) ));
							}
							
							__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
						}
						
						break;
					}
					
					}
					
					break;
				}
				
				}
				
				break;
			}
			
			}
			
		}
		/// <summary>
		/// Recursively adds to unitList every unit item of the given rarity found under a reward or
		/// treasure entity. Returns the first lookup error it meets and stops there, leaving units
		/// already added in the set. An entity with a RewardComponent is treated as a leaf. Any
		/// other entity is read as a treasure whose entries point to further IDs.
		/// </summary>
		public global::model.Result getItemsInReward(string rewardOrTreasureID, int rarity, global::utils.ObjectSet<object> unitList) {
			global::model.entity.ModelEntity entity = null;
			global::model.Result entityResult = global::model.entity.ModelEntity.getSingleton(rewardOrTreasureID, null);
			switch (entityResult.index) {
			case 0:
			{
				string entityError = global::haxe.lang.Runtime.toString(entityResult.@params[0]);
				return global::model.Result.Error(entityError);
			}
			
			case 1:
			{
				global::model.entity.ModelEntity loadedEntity = ((global::model.entity.ModelEntity) (entityResult.@params[0]) );
				entity = loadedEntity;
				break;
			}
			
			}
			
			// RewardComponent takes priority. An entity with both components is never read as a
			// treasure.
			if (entity.hasComponent(typeof(global::model.component.reward.RewardComponent))) {
				global::model.component.reward.RewardComponent rewardComponent = null;
				global::System.Type rewardType = typeof(global::model.component.reward.RewardComponent);
				global::model.component.reward.RewardComponent rewardLookup = null;
				global::System.Type rewardKey = rewardType;
				if (entity.m_componentTypeMap.exists(rewardKey)) {
					rewardLookup = ((global::model.component.reward.RewardComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.get(rewardKey).value) )) );
				}
				else {
					rewardLookup = ((global::model.component.reward.RewardComponent) (entity.getComponent_<object>(rewardType)) );
				}
				
				rewardComponent = rewardLookup;
				int rewardIndex = 0;
				global::haxe.root.Array<object> rewardEntries = ((global::model.component.reward.RewardComponent) (rewardComponent) ).rewardEntries;
				// Each reward entry names one item ID. A failed item lookup aborts the whole walk
				// with its error.
				while (rewardIndex < rewardEntries.length) {
					global::model.component.reward.RewardEntry rewardEntry = ((global::model.component.reward.RewardEntry) (rewardEntries[rewardIndex]) );
					++rewardIndex;
					global::model.entity.ModelEntity itemEntity = null;
					global::model.Result itemResult = global::model.entity.ModelEntity.getSingleton(rewardEntry.itemID, null);
					switch (itemResult.index) {
					case 0:
					{
						string itemError = global::haxe.lang.Runtime.toString(itemResult.@params[0]);
						return global::model.Result.Error(itemError);
					}
					
					case 1:
					{
						global::model.entity.ModelEntity loadedItem = ((global::model.entity.ModelEntity) (itemResult.@params[0]) );
						itemEntity = loadedItem;
						break;
					}
					
					}
					
					global::model.component.item.ItemComponent itemComponent = null;
					global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
					global::model.component.item.ItemComponent itemLookup = null;
					global::System.Type itemKey = itemType;
					if (itemEntity.m_componentTypeMap.exists(itemKey)) {
						itemLookup = ((global::model.component.item.ItemComponent) (((global::model.component.ModelComponent) (itemEntity.m_componentTypeMap.get(itemKey).value) )) );
					}
					else {
						itemLookup = ((global::model.component.item.ItemComponent) (itemEntity.getComponent_<object>(itemType)) );
					}
					
					itemComponent = itemLookup;
					// An item counts only when its rarity matches exactly and it has a
					// UnitComponent. hasComponent is only checked after rarity matches.
					bool sameRarity = ((global::model.component.item.ItemComponent) (itemComponent) ).rarity == rarity;
					bool isUnit = false;
					if (sameRarity) {
						isUnit = ((global::model.entity.ModelEntity) (itemEntity) ).hasComponent(typeof(global::model.component.unit.UnitComponent));
					}
					
					bool isMatch = sameRarity && isUnit;
					if (isMatch) {
						// Adds to the set by updating its map and count directly. An entity
						// already present is skipped, so m_count counts distinct units.
						if (!(unitList.m_map.exists(itemEntity))) {
							unitList.m_count++;
							unitList.m_map.@set(itemEntity, 0);
						}
					}
					
				}
				
			}
			else {
				// Not a reward, so the entity is read as a treasure. Its entries are walked in
				// order.
				global::model.component.treasure.TreasureComponent treasureComponent = null;
				global::System.Type treasureType = typeof(global::model.component.treasure.TreasureComponent);
				global::model.component.treasure.TreasureComponent treasureLookup = null;
				global::System.Type treasureKey = treasureType;
				if (entity.m_componentTypeMap.exists(treasureKey)) {
					treasureLookup = ((global::model.component.treasure.TreasureComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.get(treasureKey).value) )) );
				}
				else {
					treasureLookup = ((global::model.component.treasure.TreasureComponent) (entity.getComponent_<object>(treasureType)) );
				}
				
				treasureComponent = treasureLookup;
				int treasureIndex = 0;
				global::haxe.root.Array<object> treasureEntries = ((global::model.component.treasure.TreasureComponent) (treasureComponent) ).treasureEntries;
				while (treasureIndex < treasureEntries.length) {
					global::model.component.treasure.TreasureEntry treasureEntry = ((global::model.component.treasure.TreasureEntry) (treasureEntries[treasureIndex]) );
					++treasureIndex;
					// An entry is skipped entirely when any of its display overrides is flagged
					// ignore. The scan stops at the first such override.
					bool ignored = false;
					int overrideIndex = 0;
					global::haxe.root.Array<object> displayOverrides = ((global::model.component.treasure.TreasureEntry) (treasureEntry) ).displayOverrides;
					while (overrideIndex < displayOverrides.length) {
						string overrideID = global::haxe.lang.Runtime.toString(displayOverrides[overrideIndex]);
						++overrideIndex;
						global::model.component.treasure.TreasureDisplayComponent display = null;
						// Each override ID is resolved straight to its TreasureDisplayComponent. A
						// failed lookup aborts the walk.
						global::model.Result displayResult = global::model.entity.ModelEntity.getSingletonComponent<object>(overrideID, default(global::haxe.lang.Null<int>), typeof(global::model.component.treasure.TreasureDisplayComponent));
						switch (displayResult.index) {
						case 0:
						{
							string displayError = global::haxe.lang.Runtime.toString(displayResult.@params[0]);
							return global::model.Result.Error(displayError);
						}
						
						case 1:
						{
							global::model.component.treasure.TreasureDisplayComponent loadedDisplay = ((global::model.component.treasure.TreasureDisplayComponent) (displayResult.@params[0]) );
							display = loadedDisplay;
							break;
						}
						
						}
						
						if (((global::model.component.treasure.TreasureDisplayComponent) (display) ).ignore) {
							ignored = true;
							break;
						}
						
					}
					
					// Ignored entries contribute no units and their children are not visited.
					if (ignored) {
						continue;
					}
					
					// Each child ID is either a reward or a nested treasure and goes through the
					// same method. For example, treasure T → entry [R1, T2] visits R1's items,
					// then everything under T2.
					int childIndex = 0;
					global::haxe.root.Array<object> childIDs = ((global::model.component.treasure.TreasureEntry) (treasureEntry) ).rewardOrTreasureIDs;
					while (childIndex < childIDs.length) {
						string childID = global::haxe.lang.Runtime.toString(childIDs[childIndex]);
						++childIndex;
						global::model.Result childResult = this.getItemsInReward(childID, rarity, unitList);
						// Only failure is checked. On success the loop moves on to the next child.
						switch (childResult.index) {
						case 0:
						{
							string childError = global::haxe.lang.Runtime.toString(childResult.@params[0]);
							return global::model.Result.Error(childError);
						}
						
						}
						
					}
					
				}
				
			}
			
			// Reached when every lookup succeeded, including when there were no entries at all.
			return global::model.Nothing.Success;
		}
		/// <summary>
		/// Active because onLoaded allows outside clicks. It closes the popup the same way as the
		/// close button.
		/// </summary>
		public override global::model.Result onClickOutside() {
			return this.onClose();
		}
		/// <summary>
		/// Removes this popup from the shared PopupManager, creating the manager first if none
		/// exists yet.
		/// </summary>
		public global::model.Result onClose() {
			global::ngui.PopupManager popupManager = null;
			if (global::ngui.PopupManager.s_instance == null) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			popupManager = global::ngui.PopupManager.s_instance;
			popupManager.remove(this);
			return global::model.Nothing.Success;
		}
		/// <summary>
		/// Reflection setter keyed by field hash. Known fields are cast to their declared types,
		/// Faction arriving as a boxed int. Any other hash goes to the UI base.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
			case 453082267:
			{
				this.m_packInfoObjects = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
				return value;
			}
			
			case 1355291961:
			{
				this.m_packInfo = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
				return value;
			}
			
			case 747235270:
			{
				this.m_packID = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			
			case 844471178:
			{
				this.m_faction = ((global::model.Faction) (((int) (value) )) );
				return value;
			}
			
			default:
			{
				return base.__hx_setField(@field, hash, ((object) (value) ), handleProperties);
			}
			
			}
			
		}
		/// <summary>
		/// Reflection getter. Method hashes return a new Closure bound to this instance, field
		/// hashes return the field, and the rest go to the base.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
			case 939751134:
			{
				return new global::haxe.lang.Closure(this, "getItemsInReward", 939751134);
			}
			
			case 1587590681:
			{
				return new global::haxe.lang.Closure(this, "onClose", 1587590681);
			}
			
			case 2025283365:
			{
				return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
			}
			
			case 41431420:
			{
				return new global::haxe.lang.Closure(this, "onClickOutside", 41431420);
			}
			
			case 941375108:
			{
				return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
			}
			
			case 453082267:
			{
				return ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (this.m_packInfoObjects) )) );
			}
			
			case 1355291961:
			{
				return ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (this.m_packInfo) )) );
			}
			
			case 747235270:
			{
				return ((string) (this.m_packID) );
			}
			
			case 844471178:
			{
				return this.m_faction;
			}
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
			}
			
		}
		/// <summary>
		/// Reflection call. onClose and getItemsInReward are called directly with converted
		/// arguments. The overridden UI methods are routed through Runtime.slowCallField.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
			case 1587590681:
			{
				return ((object) (this.onClose()) );
			}
			
			case 939751134:
			{
				return ((object) (this.getItemsInReward(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), ((global::utils.ObjectSet<object>) (dynargs[2]) ))) );
			}
			
			case 41431420:
			case 941375108:
			case 2025283365:
			{
				return ((object) (global::haxe.lang.Runtime.slowCallField(((object) (this) ), @field, ((global::haxe.root.Array) (dynargs) ))) );
			}
			
			default:
			{
				return base.__hx_invokeField(@field, hash, dynargs);
			}
			
			}
			
		}
		/// <summary>
		/// Lists this class's field names, then lets the base append its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_packInfoObjects");
			baseArr.push("m_packInfo");
			baseArr.push("m_packID");
			baseArr.push("m_faction");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
}


namespace ngui.@store {
	/// <summary>
	/// Function value that turns one unit entity into a row entry object holding the unit and a
	/// featuredText of 0. This is the form setData reads for non-featured units.
	/// </summary>
	public class PackInfo_onLoaded_86__Fun : global::haxe.lang.Function {
		/// <summary>
		/// Cached instance. It holds no state, so one object serves every call.
		/// </summary>
		public static global::ngui.@store.PackInfo_onLoaded_86__Fun __hx_current;
		public PackInfo_onLoaded_86__Fun() : base(1, 0) {
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The Haxe calling convention passes the argument either in the object slot or, when
			// that slot is Runtime.undefined, in the double slot. This reads whichever slot was
			// used.
			global::model.entity.ModelEntity unit = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::model.entity.ModelEntity) (((object) (__fn_float1) )) )) : (((global::model.entity.ModelEntity) (__fn_dyn1) )));
			// Builds an object with one object field (the unit) and one numeric field
			// (featuredText = 0). setData reads these fields by name.
			return ((object) (new global::haxe.lang.DynamicObject(new int[]{1302973060}, new object[]{((global::model.entity.ModelEntity) (unit) )}, new int[]{1378776251}, new double[]{((double) (0) )})) );
		}
	}
}


namespace ngui.@store {
	/// <summary>
	/// Wraps one list entry. It holds the entry's unitGroup and headerGroup children and shows
	/// whichever matches the row's kind.
	/// </summary>
	public class PackInfoObject : global::haxe.lang.HxObject {
		public global::UnityEngine.GameObject gameObject;
		public global::model.Faction m_faction;
		public global::utils.ResourceDomain m_domain;
		/// <summary>
		/// Child holding the unitN and featuredNGroup objects that setupUnitAtIndex fills.
		/// </summary>
		public global::UnityEngine.GameObject m_unitGroup;
		public global::UnityEngine.GameObject m_headerGroup;
		/// <summary>
		/// Reflection-only constructor. It leaves every field unset.
		/// </summary>
		public PackInfoObject(global::haxe.lang.EmptyObject empty) {
		}
		public PackInfoObject(global::UnityEngine.GameObject gameObject, global::model.Faction faction, global::utils.ResourceDomain domain) {
			global::ngui.@store.PackInfoObject.__hx_ctor_ngui_store_PackInfoObject(this, gameObject, faction, domain);
		}
		/// <summary>
		/// Looks up the two child groups once at construction. setData and setupUnitAtIndex use
		/// them without searching again.
		/// </summary>
		public static void __hx_ctor_ngui_store_PackInfoObject(global::ngui.@store.PackInfoObject self, global::UnityEngine.GameObject gameObject, global::model.Faction faction, global::utils.ResourceDomain domain) {
			self.gameObject = gameObject;
			self.m_faction = faction;
			self.m_domain = domain;
			self.m_unitGroup = global::utils.UnityUtils.findGameObject(self.gameObject, "unitGroup");
			self.m_headerGroup = global::utils.UnityUtils.findGameObject(self.gameObject, "headerGroup");
		}
		public static new object __hx_createEmpty() {
			return new global::ngui.@store.PackInfoObject(global::haxe.lang.EmptyObject.EMPTY);
		}
		/// <summary>
		/// Reflection factory. arr[1] is unboxed as an int to get the Faction.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.@store.PackInfoObject(((global::UnityEngine.GameObject) (arr[0]) ), ((global::model.Faction) (((int) (arr[1]) )) ), ((global::utils.ResourceDomain) (arr[2]) ));
		}
		/// <summary>
		/// Fills the entry for one row and then toggles the groups. Header (index 0) sets four
		/// header labels and shows only headerGroup. Units (index 1) fills both slots and shows
		/// only unitGroup.
		/// </summary>
		public virtual void setData(global::ngui.@store.PackInfoDisplayData data) {
			// Header rows carry the pack entity in params[0], and Units rows carry the entry
			// array.
			switch (((global::ngui.@store.PackInfoDisplayData) (data) ).index) {
			case 0:
			{
				global::model.entity.ModelEntity headerEntity = ((global::model.entity.ModelEntity) (data.@params[0]) );
				global::model.component.item.ItemComponent itemComponent = null;
				global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
				global::model.component.item.ItemComponent itemLookup = null;
				global::System.Type itemKey = itemType;
				if (headerEntity.m_componentTypeMap.exists(itemKey)) {
					itemLookup = ((global::model.component.item.ItemComponent) (((global::model.component.ModelComponent) (headerEntity.m_componentTypeMap.get(itemKey).value) )) );
				}
				else {
					itemLookup = ((global::model.component.item.ItemComponent) (headerEntity.getComponent_<object>(itemType)) );
				}
				
				itemComponent = itemLookup;
				// The three label texts below come from the shared LocaleComponent. It is loaded
				// and cached in Locale.m_template on first use, and later lookups reuse it.
				int contentsText = 0;
				global::model.component.locale.LocaleComponent contentsLocale = null;
				// Only a successful load is stored. Any other result leaves m_template as it was.
				if (Locale.m_template == null) {
					global::model.Result contentsResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<int>), typeof(global::model.component.locale.LocaleComponent));
					switch (contentsResult.index) {
					case 1:
					{
						global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (contentsResult.@params[0]) );
						Locale.m_template = loadedLocale;
						break;
					}
					
					}
					
				}
				
				contentsLocale = Locale.m_template;
				contentsText = ((global::model.component.locale.LocaleComponent) (contentsLocale) ).store_pack_info_pack_contents;
				((global::UILabel) (((object) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (this.m_headerGroup) ), "titleField", typeof(global::UILabel))) )) ).text = global::utils.LocaleUtils.translate(contentsText, null);
				int guaranteedText = 0;
				global::model.component.locale.LocaleComponent guaranteedLocale = null;
				if (Locale.m_template == null) {
					global::model.Result guaranteedResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<int>), typeof(global::model.component.locale.LocaleComponent));
					switch (guaranteedResult.index) {
					case 1:
					{
						global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (guaranteedResult.@params[0]) );
						Locale.m_template = loadedLocale;
						break;
					}
					
					}
					
				}
				
				guaranteedLocale = Locale.m_template;
				// Same cached locale lookup, for the guaranteed-field label.
				guaranteedText = ((global::model.component.locale.LocaleComponent) (guaranteedLocale) ).store_pack_info_guaranteed_field;
				((global::UILabel) (((object) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (this.m_headerGroup) ), "guaranteedField", typeof(global::UILabel))) )) ).text = global::utils.LocaleUtils.translate(guaranteedText, null);
				int possibleText = 0;
				global::model.component.locale.LocaleComponent possibleLocale = null;
				if (Locale.m_template == null) {
					global::model.Result possibleResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<int>), typeof(global::model.component.locale.LocaleComponent));
					switch (possibleResult.index) {
					case 1:
					{
						global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (possibleResult.@params[0]) );
						Locale.m_template = loadedLocale;
						break;
					}
					
					}
					
				}
				
				possibleLocale = Locale.m_template;
				// Same cached locale lookup, for the possible-units label. The description label
				// after it uses the pack item's own text.
				possibleText = ((global::model.component.locale.LocaleComponent) (possibleLocale) ).store_pack_info_possible_units;
				((global::UILabel) (((object) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (this.m_headerGroup) ), "possibleField", typeof(global::UILabel))) )) ).text = global::utils.LocaleUtils.translate(possibleText, null);
				((global::UILabel) (((object) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (this.m_headerGroup) ), "descriptionField", typeof(global::UILabel))) )) ).text = global::utils.LocaleUtils.translate(((global::model.component.item.ItemComponent) (itemComponent) ).description, null);
				this.m_headerGroup.SetActive(true);
				break;
			}
			
			case 1:
			{
				// Units rows hold one or two entry objects. Each entry carries a unit and a
				// featuredText value.
				global::haxe.root.Array<object> units = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (data.@params[0]) ))) );
				int slotCounter = 0;
				// Always visits two slots so a short row also resets its second slot. For example,
				// a one-unit row fills slot 0 and clears slot 1.
				while (slotCounter < 2) {
					int slot = slotCounter++;
					if (((global::haxe.root.Array<object>) (units) ).length > slot) {
						// Reads the unit and featuredText fields by name from the entry object.
						this.setupUnitAtIndex(slot, ((global::model.entity.ModelEntity) (global::haxe.lang.Runtime.getField(((global::haxe.root.Array<object>) (units) )[slot], "unit", 1302973060, true)) ), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((global::haxe.root.Array<object>) (units) )[slot], "featuredText", 1378776251, true)));
					}
					else {
						// A null unit with text 0 hides the slot's card and its featured caption.
						this.setupUnitAtIndex(slot, ((global::model.entity.ModelEntity) (default(global::model.entity.ModelEntity)) ), ((int) (0) ));
					}
					
				}
				
				break;
			}
			
			}
			
			// Visibility is worked out after filling, so a reused entry switches cleanly between
			// header and unit layouts.
			bool showUnits = false;
			bool showHeader;
			int kind = ((global::ngui.@store.PackInfoDisplayData) (data) ).index;
			switch (kind) {
			case 1:
			{
				showUnits = true;
				break;
			}
			
			default:
			{
				showUnits = false;
				break;
			}
			
			}
			
			((global::UnityEngine.GameObject) (this.m_unitGroup) ).SetActive(showUnits);
			// The header group shows only for Header rows, which also undoes the SetActive(true)
			// done while filling.
			showHeader = false;
			kind = ((global::ngui.@store.PackInfoDisplayData) (data) ).index;
			switch (kind) {
			case 0:
			{
				showHeader = true;
				break;
			}
			
			default:
			{
				showHeader = false;
				break;
			}
			
			}
			
			((global::UnityEngine.GameObject) (this.m_headerGroup) ).SetActive(showHeader);
		}
		/// <summary>
		/// Fills slot index (0-based) of unitGroup, whose children are named 1-based. For example,
		/// index 1 uses unit2 and featured2Group. A null unit hides the card. The featured caption
		/// shows only when featuredText is non-zero.
		/// </summary>
		public virtual void setupUnitAtIndex(int index, global::model.entity.ModelEntity unit, int featuredText) {
			// The featured group is optional in the layout and is checked against null below.
			global::UnityEngine.GameObject featuredGroup = global::utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (this.m_unitGroup) ), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("featured", global::haxe.lang.Runtime.toString(((object) (index + 1) ))), "Group"));
			global::UnityEngine.GameObject unitObject = global::utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (this.m_unitGroup) ), global::haxe.lang.Runtime.concat("unit", global::haxe.lang.Runtime.toString(((object) (index + 1) ))));
			// A card is built only for a real unit. Its info callback is the shared cached
			// function that calls showInfo on the card.
			if (((global::model.entity.ModelEntity) (unit) ) != null) {
				global::UnityEngine.GameObject cardObject = ((global::UnityEngine.GameObject) (unitObject) );
				global::model.Faction faction = ((global::model.Faction) (this.m_faction) );
				global::utils.ResourceDomain domain = ((global::utils.ResourceDomain) (this.m_domain) );
				global::ngui.@store.PackInfoObject_setupUnitAtIndex_208__Fun showInfo;
				if (global::ngui.@store.PackInfoObject_setupUnitAtIndex_208__Fun.__hx_current != null) {
					showInfo = global::ngui.@store.PackInfoObject_setupUnitAtIndex_208__Fun.__hx_current;
				}
				else {
					showInfo = new global::ngui.@store.PackInfoObject_setupUnitAtIndex_208__Fun();
					global::ngui.@store.PackInfoObject_setupUnitAtIndex_208__Fun.__hx_current = showInfo;
				}
				
				// The card is given the faction, the resource domain and the info callback. The
				// entry passes the unit with both counts set to 1, and the unit instance details
				// are hidden.
				global::ngui.RewardCard card = new global::ngui.RewardCard(((global::UnityEngine.GameObject) (cardObject) ), ((global::model.Faction) (faction) ), ((global::utils.ResourceDomain) (domain) ), ((global::haxe.lang.Function) (showInfo) ), new global::haxe.lang.Null<bool>(true, true));
				((global::ngui.RewardCard) (card) ).setRewardsReturnItemEntry(new global::model.system.RewardsReturnItemEntry(((global::model.entity.ModelEntity) (unit) ), ((int) (1) ), ((int) (1) )));
				((global::ngui.RewardCard) (card) ).hideUnitInstanceInformation();
			}
			
			((global::UnityEngine.GameObject) (unitObject) ).SetActive(!(((global::model.entity.ModelEntity) (unit) ) == null));
			// The top label shows the translated featuredText. The bottom label shows the shared
			// locale's featured text, using the same cached-load pattern as setData. The group is
			// hidden when featuredText is 0, which is the value every non-featured entry carries.
			if (((global::UnityEngine.GameObject) (featuredGroup) ) != ((global::UnityEngine.Object) (null) )) {
				((global::UILabel) (((object) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (featuredGroup) ), "topMultiplierField", typeof(global::UILabel))) )) ).text = global::utils.LocaleUtils.translate(featuredText, null);
				int featuredLabel = 0;
				global::model.component.locale.LocaleComponent locale = null;
				if (Locale.m_template == null) {
					global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<int>), typeof(global::model.component.locale.LocaleComponent));
					switch (localeResult.index) {
					case 1:
					{
						global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
						Locale.m_template = loadedLocale;
						break;
					}
					
					}
					
				}
				
				locale = Locale.m_template;
				featuredLabel = ((global::model.component.locale.LocaleComponent) (locale) ).store_pack_info_featured_text;
				((global::UILabel) (((object) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (featuredGroup) ), "bottomMultiplierField", typeof(global::UILabel))) )) ).text = global::utils.LocaleUtils.translate(featuredLabel, null);
				((global::UnityEngine.GameObject) (featuredGroup) ).SetActive(!(((int) (featuredText) ) == ((int) (0) )));
			}
			
		}
		/// <summary>
		/// Reflection setter for the wrapper's fields. Any other hash goes to the base.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
			case 1068660832:
			{
				this.m_headerGroup = ((global::UnityEngine.GameObject) (((global::UnityEngine.GameObject) (value) )) );
				return value;
			}
			
			case 1395515529:
			{
				this.m_unitGroup = ((global::UnityEngine.GameObject) (((global::UnityEngine.GameObject) (value) )) );
				return value;
			}
			
			case 1471506513:
			{
				this.gameObject = ((global::UnityEngine.GameObject) (((global::UnityEngine.GameObject) (value) )) );
				return value;
			}
			
			case 1987205654:
			{
				this.m_domain = ((global::utils.ResourceDomain) (((global::utils.ResourceDomain) (value) )) );
				return value;
			}
			
			case 844471178:
			{
				this.m_faction = ((global::model.Faction) (((int) (value) )) );
				return value;
			}
			
			default:
			{
				return base.__hx_setField(@field, hash, ((object) (value) ), handleProperties);
			}
			
			}
			
		}
		/// <summary>
		/// Reflection getter. The two method hashes return bound closures.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
			case 132617964:
			{
				return new global::haxe.lang.Closure(this, "setData", 132617964);
			}
			
			case 947882878:
			{
				return new global::haxe.lang.Closure(this, "setupUnitAtIndex", 947882878);
			}
			
			case 1068660832:
			{
				return ((global::UnityEngine.GameObject) (this.m_headerGroup) );
			}
			
			case 1395515529:
			{
				return ((global::UnityEngine.GameObject) (this.m_unitGroup) );
			}
			
			case 1471506513:
			{
				return ((global::UnityEngine.GameObject) (this.gameObject) );
			}
			
			case 1987205654:
			{
				return ((global::utils.ResourceDomain) (this.m_domain) );
			}
			
			case 844471178:
			{
				return this.m_faction;
			}
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
			}
			
		}
		/// <summary>
		/// Reflection call for the two public methods. Both return nothing, so null is returned
		/// after they run.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
			case 132617964:
			{
				this.setData(((global::ngui.@store.PackInfoDisplayData) (dynargs[0]) ));
				break;
			}
			
			case 947882878:
			{
				this.setupUnitAtIndex(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::model.entity.ModelEntity) (dynargs[1]) ), global::haxe.lang.Runtime.toInt(dynargs[2]));
				break;
			}
			
			default:
			{
				return base.__hx_invokeField(@field, hash, dynargs);
			}
			
			}
			
			// Shared return for both void calls.
			return null;
		}
		/// <summary>
		/// Lists this class's field names before the base's.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_headerGroup");
			baseArr.push("m_unitGroup");
			baseArr.push("m_domain");
			baseArr.push("m_faction");
			baseArr.push("gameObject");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
}


namespace ngui.@store {
	/// <summary>
	/// Stateless callback handed to each RewardCard. It opens the info view of the card passed to
	/// it.
	/// </summary>
	public class PackInfoObject_setupUnitAtIndex_208__Fun : global::haxe.lang.Function {
		public static global::ngui.@store.PackInfoObject_setupUnitAtIndex_208__Fun __hx_current;
		public PackInfoObject_setupUnitAtIndex_208__Fun() : base(1, 0) {
		}
		/// <summary>
		/// Reads the card from whichever argument slot the caller used, in the same way as the row
		/// mapper.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::ngui.RewardCard card = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::ngui.RewardCard) (((object) (__fn_float1) )) )) : (((global::ngui.RewardCard) (__fn_dyn1) )));
			((global::ngui.RewardCard) (card) ).showInfo();
			// Always reports success after asking the card to show its info.
			return global::model.Nothing.Success;
		}
	}
}
