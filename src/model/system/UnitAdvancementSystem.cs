/*
 * Runs unit progression for the session player: levelling, evolving by using up other units,
 * consuming units for rewards, slot upgrades and forced levels. Most entry points resolve the
 * player and units through shared singletons (the session service, InventorySystem, PlayerSystem,
 * PerkSystem, StoreSystem, TreasureSystem, UnitSystem), each created lazily on first use, and
 * report failure as Result.Error with a message. levelStart, evolveStart and consume validate
 * first, then hand the rest to a purchase or reward call with a callback object. levelComplete
 * runs upgradeComplete, which applies the level and perk, frees the slot, recharges stamina and
 * emits update events, then notifies the server and raises UpgradeCompleted on signaler.
 */
using System;
using haxe.lang;
using model.component;
using model.component.item;
using model.component.player;
using model.component.unit;
using model.component.unitadvancement;
using model.entity;
using model.network;
using model.service;
using model.service.session;
using model.service.tracking;
using model.system.@event;

namespace model.system {
	/// <summary>
	/// Exposed to the runtime's dynamic field access through the __hx_ overrides at the end, which
	/// map member names to the typed methods.
	/// </summary>
	public class UnitAdvancementSystem : System, continuation.Async, IHxObject {

		/// <summary>
		/// Both getInstance and instance() fill this lazily; reset() sets it back to null so the
		/// next call builds a fresh instance with a new signaler.
		/// </summary>
		public static UnitAdvancementSystem m_instance;

		/// <summary>
		/// The shared instance, created on first use like every m_instance read does.
		/// </summary>
		public static global::model.system.UnitAdvancementSystem getInstance() {
			if (( global::model.system.UnitAdvancementSystem.m_instance == null )) {
				global::model.system.UnitAdvancementSystem.m_instance = new global::model.system.UnitAdvancementSystem();
			}
			
			return global::model.system.UnitAdvancementSystem.m_instance;
		}
		
		/// <summary>
		/// Same lazy creation as getInstance, returning the same shared m_instance, so the two
		/// accessors are interchangeable.
		/// </summary>
		public static global::model.system.UnitAdvancementSystem instance() {
			if (( global::model.system.UnitAdvancementSystem.m_instance == null )) {
				global::model.system.UnitAdvancementSystem.m_instance = new global::model.system.UnitAdvancementSystem();
			}
			
			return global::model.system.UnitAdvancementSystem.m_instance;
		}

		/// <summary>
		/// Carries UnitAdvancementEvent values to listeners; levelComplete dispatches
		/// UpgradeCompleted on it. Only the parameterless constructor path creates it, so an
		/// instance built with EmptyObject has it null until it is set through __hx_setField.
		/// </summary>
		public hsl.DirectSignaler<object> signaler;

		/// <summary>
		/// Used by __hx_createEmpty to build an instance without running the init helper, which
		/// leaves signaler unassigned.
		/// </summary>
		public UnitAdvancementSystem(EmptyObject empty)
			: base(EmptyObject.EMPTY) {
		}
		
		public UnitAdvancementSystem() {
			global::model.system.UnitAdvancementSystem.__hx_ctor_model_system_UnitAdvancementSystem(this);
		}

		/// <summary>
		/// Builds the signaler with this instance as its owner argument and the optional flag left
		/// at its default; reached only through the parameterless constructor.
		/// </summary>
		public static void __hx_ctor_model_system_UnitAdvancementSystem(UnitAdvancementSystem self) {
			self.signaler = new hsl.DirectSignaler<object>((object)self, default(Null<bool>));
		}

		/// <summary>
		/// Dropping the shared instance means any later getInstance or instance() call creates a
		/// new object and a new signaler.
		/// </summary>
		public static void reset() {
			UnitAdvancementSystem.m_instance = null;
		}
		
		/// <summary>
		/// Produces an uninitialised instance for the runtime; signaler is null on the returned
		/// object.
		/// </summary>
		public static new object __hx_createEmpty() {
			return new global::model.system.UnitAdvancementSystem(EmptyObject.EMPTY);
		}
		
		/// <summary>
		/// The argument array is ignored and the full constructor runs, so the result always has a
		/// signaler.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr) {
			return new global::model.system.UnitAdvancementSystem();
		}

		/// <summary>
		/// Counts the player's Unit-type inventory items and succeeds with true only when there are
		/// more than 10: 10 units give false, 11 give true. An inventory lookup error is passed on
		/// as Result.Error rather than turned into false.
		/// </summary>
		public virtual Result canConsume() {
			haxe.root.Array<object> units = default(haxe.root.Array<object>);
			if (InventorySystem.m_instance == default(InventorySystem)) {
				InventorySystem.m_instance = new InventorySystem();
			}
			InventorySystem inventorySystem = InventorySystem.m_instance;
			Result result = inventorySystem.getItemsByType(InventoryType.Unit, default(InventoryOwner));
			switch (result.index) {
				case 0:
				{
					string err = Runtime.toString(result.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					units = (haxe.root.Array<object>)haxe.root.Array<object>.__hx_cast<object>((haxe.root.Array)result.@params[0]);
					break;
				}
			}
			return Result.Success((object)(units.length > 10));
		}

		/// <summary>
		/// Checks that a unit may be given up and, if so, asks TreasureSystem for its consume
		/// rewards. Each failure invokes __return once with Result.Error; on the success path
		/// __return is handed to a callback object instead of being invoked here. Checks run in a
		/// fixed order, so the first failing one decides the message: on team, bound, harvesting,
		/// upgrading, then 10 or fewer units.
		/// </summary>
		public virtual void consume(string unitID, Function __return) {
			// get player.
			ModelEntity player = default(ModelEntity);
			// Makes sure PlayerSystem exists, although the player itself is taken from the session
			// service below.
			if (PlayerSystem.m_instance == default(PlayerSystem)) {
				PlayerSystem.m_instance = new PlayerSystem();
			}
			// The session service is found by its interface type through ServiceLocator, so
			// whichever ISessionService is registered supplies the player.
			Result result = ((ISessionService)ServiceLocator.getService<object>(typeof(ISessionService))).getPlayer();
			switch (result.index) {
				case 0:
				{
					string err = Runtime.toString(result.@params[0]);
					__return.__hx_invoke1_o(0d, Result.Error(err));
					break;
				}
				
				case 1:
				{
					player = (ModelEntity)result.@params[0];

					// get unit.
					ModelEntity unit = default(ModelEntity);
					if (InventorySystem.m_instance == default(InventorySystem)) {
						InventorySystem.m_instance = new InventorySystem();
					}
					// Looks up the unit by instance ID; a failed lookup comes back as index 0 and
					// ends the call with that error.
					Result result1 = InventorySystem.m_instance.getItemByInstanceID(unitID, default(InventoryOwner));
					switch (result1.index) {
						// error.
						case 0:
						{
							string err = Runtime.toString(result1.@params[0]);
							__return.__hx_invoke1_o(0d, Result.Error(err));
							break;
						}
						
						// success.
						case 1:
						{
							unit = (ModelEntity)result1.@params[0];

							// get item component.
							ItemComponent itemComponent;
							{
								// Component lookup pattern used throughout: read the entity's
								// cached type map first and fall back to getComponent_ when the
								// type is not mapped.
								global::System.Type type = typeof(ItemComponent);
								if (unit.m_componentTypeMap.exists(type)) {
									itemComponent = (ItemComponent)(object)(ModelComponent)unit.m_componentTypeMap.get(type).value;
								}
								else {
									itemComponent = (ItemComponent)unit.getComponent_<object>(type);
								}
							}

							// get unit component.
							UnitComponent unitComponent;
							{
								global::System.Type type = typeof(UnitComponent);
								if (unit.m_componentTypeMap.exists(type)) {
									unitComponent = (UnitComponent)(object)(ModelComponent)unit.m_componentTypeMap.get(type).value;
								}
								else {
									unitComponent = (UnitComponent)unit.getComponent_<object>(type);
								}
							}

							// get unit advancement component.
							UnitAdvancementComponent unitAdvancementComponent;
							{
								global::System.Type type = typeof(UnitAdvancementComponent);
								if (unit.m_componentTypeMap.exists(type)) {
									unitAdvancementComponent = (UnitAdvancementComponent)(object)(ModelComponent)unit.m_componentTypeMap.get(type).value;
								}
								else {
									unitAdvancementComponent = (UnitAdvancementComponent)unit.getComponent_<object>(type);
								}
							}

							// check team status.
							haxe.root.Array<object> teamIDs = default(haxe.root.Array<object>);
							if (PlayerSystem.m_instance == default(PlayerSystem)) {
								PlayerSystem.m_instance = new PlayerSystem();
							}
							// The team IDs come back as a list whose entries are compared as
							// strings against unitID below; the flag passed to getTeam is false.
							Result result2 = PlayerSystem.m_instance.getTeam(new Null<bool>(false, true));
							switch (result2.index) {
								// error.
								case 0:
								{
									string err = Runtime.toString(result2.@params[0]);
									__return.__hx_invoke1_o(0d, Result.Error(err));
									break;
								}
								
								// success.
								case 1:
								{
									teamIDs = (haxe.root.Array<object>)haxe.root.Array<object>.__hx_cast<object>((haxe.root.Array)result2.@params[0]);

									bool isOnTeam = false;
									int teamCount = teamIDs.length;
									int teamIndex = 0;
									// Linear scan that stops at the first match; string.Equals on
									// the converted entry means a null entry never matches a
									// non-null unitID.
									while (teamIndex < teamCount) {
										int i = teamIndex++;
										if (string.Equals(Runtime.toString(teamIDs[i]), unitID)) {
											isOnTeam = true;
											break;
										}
									}

									if (isOnTeam) {
										__return.__hx_invoke1_o(0d, Result.Error("Cannot consume unit. unit is on team"));
									}
									else if (itemComponent.bound) {
										__return.__hx_invoke1_o(0d, Result.Error("Cannot consume unit. unit is bound"));
									}
									else if (unitComponent.harvestableID != null) {
										__return.__hx_invoke1_o(0d, Result.Error("Cannot consume unit. unit is harvesting"));
									}
									else if (unitAdvancementComponent.isUpgrading()) {
										__return.__hx_invoke1_o(0d, Result.Error("Cannot consume unit. unit is upgrading"));
									}
									else {
										// canConsume runs only after the per-unit checks pass, so
										// units already rejected never cost an inventory count.
										Result canConsumeResult = this.canConsume();
										switch (canConsumeResult.index) {
											case 0:
											{
												string err = Runtime.toString(canConsumeResult.@params[0]);
												__return.__hx_invoke1_o(0d, Result.Error(err));
												break;
											}
											
											case 1:
											{
												bool hasEnoughUnits = Runtime.toBool(canConsumeResult.@params[0]);
												if (!hasEnoughUnits) {
													__return.__hx_invoke1_o(0d, Result.Error("Cannot consume unit. player does not have enough units"));
												}
												else {
													haxe.root.Array<object> rewardIDs = unitAdvancementComponent.getConsumeRewardIDs();

													// give rewards.
													RewardsReturn[] rewards = new RewardsReturn[1];
													// Reward IDs come from the unit's advancement
													// component and are passed to give with the
													// remaining optional arguments left unset.
													haxe.root.Array<object> ids = unitAdvancementComponent.getConsumeRewardIDs();
													// The callback object captures the unit, its ID, the
													// shared rewards slot and __return; the outcome
													// after give completes is decided there.
													Function onRewardsGiven = new UnitAdvancementSystem_consume_93__Fun(unitID, unit, rewards, __return);
													if (TreasureSystem.m_instance == default(TreasureSystem)) {
														TreasureSystem.m_instance = new TreasureSystem();
													}
													TreasureSystem.m_instance.give(ids, default(Null<double>), null, null, onRewardsGiven);
												}
												break;
											}
										}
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
		/// Validates a level-up of unitID against storeEntryID and, if allowed, buys that store
		/// entry once at a perk-based price; the rest of the level-up continues in the onBought
		/// callback object. Every failure before the purchase invokes __return with Result.Error
		/// and stops. unitSlotIndex is not checked here and is only passed on to the callback.
		/// </summary>
		public virtual void levelStart(int unitSlotIndex, string unitID, string storeEntryID, Function __return) {
			// Captured reference to this instance, passed into the callback object.
			UnitAdvancementSystem self = this;
			ModelEntity player = default(ModelEntity);
			if (PlayerSystem.m_instance == default(PlayerSystem)) {
				PlayerSystem.m_instance = new PlayerSystem();
			}
			Result result = ((ISessionService)ServiceLocator.getService<object>(typeof(ISessionService))).getPlayer();
			switch (result.index) {
				case 0:
				{
					string err = Runtime.toString(result.@params[0]);
					__return.__hx_invoke1_o(0d, Result.Error(err));
					break;
				}
				
				case 1:
				{
					player = (ModelEntity)result.@params[0];
					PlayerComponent playerComponent;
					{
						global::System.Type type = typeof(PlayerComponent);
						if (player.m_componentTypeMap.exists(type)) {
							playerComponent = (PlayerComponent)(object)(ModelComponent)player.m_componentTypeMap.get(type).value;
						}
						else {
							playerComponent = (PlayerComponent)player.getComponent_<object>(type);
						}
					}
					// Stays 0 unless the perk lookup succeeds; it then holds the returned
					// multiplier, which becomes the third argument of buy.
					double cost = 0;
					if (PerkSystem.m_instance == default(PerkSystem)) {
						PerkSystem.m_instance = new PerkSystem();
					}
					// The multiplier is computed for the session player; a lookup error ends the
					// call.
					Result result1 = PerkSystem.m_instance.getUnitLevelPriceMultiplier(player);
					switch (result1.index) {
						case 0:
						{
							string err = Runtime.toString(result1.@params[0]);
							__return.__hx_invoke1_o(0d, Result.Error(err));
							break;
						}
						
						case 1:
						{
							cost = Runtime.toDouble(result1.@params[0]);
							ModelEntity unit = default(ModelEntity);
							if (InventorySystem.m_instance == default(InventorySystem)) {
								InventorySystem.m_instance = new InventorySystem();
							}
							Result result2 = InventorySystem.m_instance.getItemByInstanceID(unitID, default(InventoryOwner));
							switch (result2.index) {
								case 0:
								{
									string err = Runtime.toString(result2.@params[0]);
									__return.__hx_invoke1_o(0d, Result.Error(err));
									break;
								}
								
								case 1:
								{
									unit = (ModelEntity)result2.@params[0];
									UnitAdvancementComponent unitAdvancementComponent;
									{
										global::System.Type type = typeof(UnitAdvancementComponent);
										if (unit.m_componentTypeMap.exists(type)) {
											unitAdvancementComponent = (UnitAdvancementComponent)(object)(ModelComponent)unit.m_componentTypeMap.get(type).value;
										}
										else {
											unitAdvancementComponent = (UnitAdvancementComponent)unit.getComponent_<object>(type);
										}
									}
									// A unit without an advancement component cannot level; this
									// check comes before canLevel so that call never runs on a
									// null component.
									if (unitAdvancementComponent == default(UnitAdvancementComponent)) {
										__return.__hx_invoke1_o(0d, Result.Error("Cannot level unit. Unit does not have an UnitAdvancementComponent"));
									}
									else if (!unitAdvancementComponent.canLevel()) {
										// Message example: a unit with templateID T at level 5
										// gives "Cannot level unit T past level 5".
										__return.__hx_invoke1_o(0d, Result.Error(Runtime.concat(Runtime.concat(Runtime.concat("Cannot level unit ", unit.templateID), " past level "), Runtime.toString((object)unitAdvancementComponent.getLevel()))));
									}
									else {
										// Store entries are read for the level being reached, not
										// the current one: a unit at level 3 must be bought
										// through an entry listed for level 4.
										int newLevel = unitAdvancementComponent.getLevel() + 1;
										haxe.root.Array<object> storeEntryIDs = unitAdvancementComponent.getUpgradeStoreEntryIDs(newLevel);
										bool hasMatchingStoreEntryID = false;
										int entryCount = storeEntryIDs.length;
										int entryIndex = 0;
										// Exact, case-sensitive match with early exit; when the
										// list for that level is empty the loop never runs and the
										// request is rejected.
										while (entryIndex < entryCount) {
											int i = entryIndex++;
											if (string.Equals(Runtime.toString(storeEntryIDs[i]), storeEntryID)) {
												hasMatchingStoreEntryID = true;
												break;
											}
										}
										if (!hasMatchingStoreEntryID) {
											__return.__hx_invoke1_o(0d, Result.Error("Cannot level unit, unit does not have matching storeEntryID"));
										}
										else {
											// One-element array shared with the callback object as
											// a writable slot.
											bool[] active = new bool[1];
											Function onBought = new UnitAdvancementSystem_levelStart_135__Fun(unitSlotIndex, unitID, unitAdvancementComponent, unit, storeEntryID, cost, active, self, __return);
											if (StoreSystem.m_instance == default(StoreSystem)) {
												StoreSystem.m_instance = new StoreSystem();
											}
											// Buys a quantity of 1 with cost as the price
											// argument, both wrapped as set Null<double> values;
											// store type and the last flag stay at their defaults.
											StoreSystem.m_instance.buy(storeEntryID, new Null<double>(1d, true), new Null<double>(cost, true), default(global::model.component.store.AppStoreType), default(Null<bool>), onBought);
										}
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
		/// Finishes a level-up for unitID and informs the server. The unit lookup runs first so a
		/// missing unit fails before any state changes; upgradeComplete then applies the level and
		/// perk, and only if it succeeds are the server request and the UpgradeCompleted signal
		/// sent. Errors from either step come back unchanged.
		/// </summary>
		public virtual Result levelComplete(string unitID, string selectedPerk) {
			ModelEntity unit = default(ModelEntity);
			if (InventorySystem.m_instance == default(InventorySystem)) {
				InventorySystem.m_instance = new InventorySystem();
			}
			Result result = InventorySystem.m_instance.getItemByInstanceID(unitID, default(InventoryOwner));
			switch (result.index) {
				case 0:
				{
					string err = Runtime.toString(result.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					unit = (ModelEntity)result.@params[0];
					break;
				}
			}
			Result completeResult = this.upgradeComplete(unitID, selectedPerk);
			switch (completeResult.index) {
				case 0:
				{
					string err = Runtime.toString(completeResult.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					Nothing completed = (Nothing)completeResult.@params[0];
					break;
				}
			}
			if (UnitSystem.m_instance == default(UnitSystem)) {
				UnitSystem.m_instance = new UnitSystem();
			}
			// Stamps are built after upgradeComplete has already advanced upgradeUpdateStamp, so
			// they are read from the updated unit.
			object updateStamps = UnitSystem.m_instance.makeUpdateStamps(unit);
			ServerRequest message = ServerRequest.UnitLevelComplete(unitID, updateStamps, selectedPerk);
			bool processNow = true;
			if (ServerDispatcher.m_instance == default(ServerDispatcher)) {
				ServerDispatcher.m_instance = new ServerDispatcher();
			}
			// processNow is true, passed to dispatch as a set Null<bool>.
			ServerDispatcher.m_instance.dispatch(message, new Null<bool>(processNow, true));
			// The local signal goes out only after the request has been handed to the dispatcher.
			this.signaler.dispatch(new Null<object>((object)UnitAdvancementEvent.UpgradeCompleted(unitID), true), default(Null<bool>));
			return Nothing.Success;
		}
		
		/// <summary>
		/// Validates an evolution of evolvingUnitID that uses up the units in consumedUnitIDs, then
		/// buys storeEntryID once at the perk price and leaves the rest to the onBought callback
		/// object. Each failure invokes __return once with Result.Error and stops. One consumed
		/// unit must share the evolving unit's templateID; two must each match its rarity and each
		/// differ from its templateID; zero or more than two are rejected.
		/// </summary>
		public virtual void evolveStart(int unitSlotIndex, string evolvingUnitID, haxe.root.Array<object> consumedUnitIDs, string storeEntryID, Function __return) {
			UnitAdvancementSystem self = this;
			ModelEntity player = default(ModelEntity);
			if (PlayerSystem.m_instance == default(PlayerSystem)) {
				PlayerSystem.m_instance = new PlayerSystem();
			}
			Result result = ((ISessionService)ServiceLocator.getService<object>(typeof(ISessionService))).getPlayer();
			switch (result.index) {
				case 0:
				{
					string err = Runtime.toString(result.@params[0]);
					__return.__hx_invoke1_o(0d, Result.Error(err));
					break;
				}
				
				case 1:
				{
					player = (ModelEntity)result.@params[0];
					PlayerComponent playerComponent;
					{
						global::System.Type type = typeof(PlayerComponent);
						if (player.m_componentTypeMap.exists(type)) {
							playerComponent = (PlayerComponent)(object)(ModelComponent)player.m_componentTypeMap.get(type).value;
						}
						else {
							playerComponent = (PlayerComponent)player.getComponent_<object>(type);
						}
					}
					double cost = 0;
					if (PerkSystem.m_instance == default(PerkSystem)) {
						PerkSystem.m_instance = new PerkSystem();
					}
					Result result1 = PerkSystem.m_instance.getUnitLevelPriceMultiplier(player);
					switch (result1.index) {
						case 0:
						{
							string err = Runtime.toString(result1.@params[0]);
							__return.__hx_invoke1_o(0d, Result.Error(err));
							break;
						}
						
						case 1:
						{
							cost = Runtime.toDouble(result1.@params[0]);
							ModelEntity evolvingUnit = default(ModelEntity);
							if (InventorySystem.m_instance == default(InventorySystem)) {
								InventorySystem.m_instance = new InventorySystem();
							}
							// The evolving unit is looked up before any consumed unit, so a bad
							// evolving ID is the first error reported.
							Result result2 = InventorySystem.m_instance.getItemByInstanceID(evolvingUnitID, default(InventoryOwner));
							switch (result2.index) {
								case 0:
								{
									string err = Runtime.toString(result2.@params[0]);
									__return.__hx_invoke1_o(0d, Result.Error(err));
									break;
								}
								
								case 1:
								{
									evolvingUnit = (ModelEntity)result2.@params[0];
									ItemComponent evolvingItemComponent;
									{
										global::System.Type type = typeof(ItemComponent);
										if (evolvingUnit.m_componentTypeMap.exists(type)) {
											evolvingItemComponent = (ItemComponent)(object)(ModelComponent)evolvingUnit.m_componentTypeMap.get(type).value;
										}
										else {
											evolvingItemComponent = (ItemComponent)evolvingUnit.getComponent_<object>(type);
										}
									}
									UnitAdvancementComponent evolvingUnitAdvancementComponent;
									{
										global::System.Type type = typeof(UnitAdvancementComponent);
										if (evolvingUnit.m_componentTypeMap.exists(type)) {
											evolvingUnitAdvancementComponent = (UnitAdvancementComponent)(object)(ModelComponent)evolvingUnit.m_componentTypeMap.get(type).value;
										}
										else {
											evolvingUnitAdvancementComponent = (UnitAdvancementComponent)evolvingUnit.getComponent_<object>(type);
										}
									}
									if (evolvingUnitAdvancementComponent == default(UnitAdvancementComponent)) {
										__return.__hx_invoke1_o(0d, Result.Error("Cannot evolve unit. Evolving unit does not have a UnitAdvancementComponent"));
									}
									else if (consumedUnitIDs.length == 0) {
										__return.__hx_invoke1_o(0d, Result.Error("Cannot evolve unit. No consumed unit provided"));
									}
									else {
										haxe.root.Array<object> teamIDs = default(haxe.root.Array<object>);
										if (PlayerSystem.m_instance == default(PlayerSystem)) {
											PlayerSystem.m_instance = new PlayerSystem();
										}
										// The team list is fetched once and reused for every
										// consumed unit.
										Result result3 = PlayerSystem.m_instance.getTeam(new Null<bool>(false, true));
										switch (result3.index) {
											case 0:
											{
												string err = Runtime.toString(result3.@params[0]);
												__return.__hx_invoke1_o(0d, Result.Error(err));
												break;
											}
											
											case 1:
											{
												teamIDs = (haxe.root.Array<object>)haxe.root.Array<object>.__hx_cast<object>((haxe.root.Array)result3.@params[0]);
												// Resolved consumed units, handed to the callback
												// together with the raw ID list.
												haxe.root.Array<object> consumedUnits = new haxe.root.Array<object>(new object[0]);
												int consumedIndex = 0;
												// Per consumed ID, in order: lookup, self-check,
												// duplicate check, advancement component,
												// harvesting, upgrading, team, count rule. Unlike
												// the outer switches, each failure here returns at
												// once, so later IDs are not examined.
												while (consumedIndex < consumedUnitIDs.length) {
													string consumedUnitID = Runtime.toString(consumedUnitIDs[consumedIndex]);
													// Incremented before the duplicate scan, which
													// therefore covers indexes 0 to consumedIndex - 2,
													// the IDs already processed.
													consumedIndex++;
													ModelEntity consumedUnit = default(ModelEntity);
													if (InventorySystem.m_instance == default(InventorySystem)) {
														InventorySystem.m_instance = new InventorySystem();
													}
													Result result4 = InventorySystem.m_instance.getItemByInstanceID(consumedUnitID, default(InventoryOwner));
													switch (result4.index) {
														case 0:
														{
															string err = Runtime.toString(result4.@params[0]);
															__return.__hx_invoke1_o(0d, Result.Error(err));
															return;
														}
														
														case 1:
														{
															consumedUnit = (ModelEntity)result4.@params[0];
															break;
														}
													}
													// Added before its own checks; any later failure
													// returns, so a partly filled list never reaches the
													// callback.
													consumedUnits.push(consumedUnit);
													if (string.Equals(consumedUnitID, evolvingUnitID)) {
														__return.__hx_invoke1_o(0d, Result.Error("Cannot evolve unit. Consumed unit and evolving unit have identical instanceID"));
														return;
													}
													// Each consumed unit may be listed only once.
													int previousIndex = 0;
													// Example: for ["a", "a"] the second pass has
													// consumedIndex 2 and scans index 0 only, which
													// matches and fails.
													while (previousIndex < consumedIndex - 1) {
														if (string.Equals(Runtime.toString(consumedUnitIDs[previousIndex++]), consumedUnitID)) {
															__return.__hx_invoke1_o(0d, Result.Error("Cannot evolve unit. Consumed unit supplied more than once"));
															return;
														}
													}
													UnitAdvancementComponent consumedUnitAdvancementComponent;
													{
														global::System.Type type = typeof(UnitAdvancementComponent);
														if (consumedUnit.m_componentTypeMap.exists(type)) {
															consumedUnitAdvancementComponent = (UnitAdvancementComponent)(object)(ModelComponent)consumedUnit.m_componentTypeMap.get(type).value;
														}
														else {
															consumedUnitAdvancementComponent = (UnitAdvancementComponent)consumedUnit.getComponent_<object>(type);
														}
													}
													if (consumedUnitAdvancementComponent == default(UnitAdvancementComponent)) {
														__return.__hx_invoke1_o(0d, Result.Error("Cannot evolve unit. Consumed unit does not have a UnitAdvancementComponent"));
														return;
													}
													UnitComponent consumedUnitComponent;
													{
														global::System.Type type = typeof(UnitComponent);
														if (consumedUnit.m_componentTypeMap.exists(type)) {
															consumedUnitComponent = (UnitComponent)(object)(ModelComponent)consumedUnit.m_componentTypeMap.get(type).value;
														}
														else {
															consumedUnitComponent = (UnitComponent)consumedUnit.getComponent_<object>(type);
														}
													}
													// Any non-null harvestableID blocks the unit, as in
													// consume.
													if (consumedUnitComponent.harvestableID != default(string)) {
														__return.__hx_invoke1_o(0d, Result.Error("Cannot evolve unit. Consumed unit is harvesting"));
														return;
													}
													if (consumedUnitAdvancementComponent.isUpgrading()) {
														__return.__hx_invoke1_o(0d, Result.Error("Cannot evolve unit. Consumed unit is upgrading"));
														return;
													}
													bool isOnTeam = false;
													int teamCount = teamIDs.length;
													int teamIndex = 0;
													while (teamIndex < teamCount) {
														int i = teamIndex++;
														if (string.Equals(Runtime.toString(teamIDs[i]), consumedUnitID)) {
															isOnTeam = true;
															break;
														}
													}
													if (isOnTeam) {
														__return.__hx_invoke1_o(0d, Result.Error("Cannot evolve unit. Consumed unit is on team"));
														return;
													}
													// The count rule is checked inside the loop on every
													// pass, so with three or more IDs the first pass
													// already fails with the too-many message.
													switch (consumedUnitIDs.length) {
														case 1:
														{
															// With one consumed unit only templateID must match;
															// rarity is not compared.
															if (!string.Equals(evolvingUnit.templateID, consumedUnit.templateID)) {
																__return.__hx_invoke1_o(0d, Result.Error("Cannot evolve unit. Units must have the same template ID."));
																return;
															}
															break;
														}
														
														case 2:
														{
															ItemComponent consumedItemComponent;
															{
																global::System.Type type = typeof(ItemComponent);
																if (consumedUnit.m_componentTypeMap.exists(type)) {
																	consumedItemComponent = (ItemComponent)(object)(ModelComponent)consumedUnit.m_componentTypeMap.get(type).value;
																}
																else {
																	consumedItemComponent = (ItemComponent)consumedUnit.getComponent_<object>(type);
																}
															}
															// Both consumed units are compared with the evolving
															// unit's rarity, never with each other.
															if (consumedItemComponent.rarity != evolvingItemComponent.rarity) {
																__return.__hx_invoke1_o(0d, Result.Error("Cannot evolve unit. Units must have same rarity."));
																return;
															}
															// Each consumed unit must differ in templateID from
															// the evolving unit; two consumed units may share a
															// templateID with each other, since only the
															// duplicate-ID scan compares them.
															if (string.Equals(consumedUnit.templateID, evolvingUnit.templateID)) {
																__return.__hx_invoke1_o(0d, Result.Error("Cannot evolve unit. Two units supplied but one has matching TID."));
																return;
															}
															break;
														}
														
														default:
														{
															__return.__hx_invoke1_o(0d, Result.Error("Cannot evolve unit. Too many consumed units supplied."));
															return;
														}
													}
												}
												// canEvolve is checked only after every consumed
												// unit has passed, so per-unit errors take
												// precedence over this one.
												if (!evolvingUnitAdvancementComponent.canEvolve()) {
													__return.__hx_invoke1_o(0d, Result.Error(Runtime.concat(Runtime.concat(Runtime.concat("Cannot evolve unit ", evolvingUnit.templateID), " at rank "), Runtime.toString((object)evolvingUnitAdvancementComponent.getLevel()))));
												}
												else {
													// Same rule as levelStart: store entries are read
													// for the level one above the current one.
													int newLevel = evolvingUnitAdvancementComponent.getLevel() + 1;
													haxe.root.Array<object> storeEntryIDs = evolvingUnitAdvancementComponent.getUpgradeStoreEntryIDs(newLevel);
													bool hasMatchingStoreEntryID = false;
													int entryCount = storeEntryIDs.length;
													int entryIndex = 0;
													while (entryIndex < entryCount) {
														int j = entryIndex++;
														if (string.Equals(Runtime.toString(storeEntryIDs[j]), storeEntryID)) {
															hasMatchingStoreEntryID = true;
															break;
														}
													}
													if (!hasMatchingStoreEntryID) {
														__return.__hx_invoke1_o(0d, Result.Error("Cannot evolve unit, unit does not have matching storeEntryID"));
													}
													else {
														bool[] active = new bool[1];
														// The callback receives both the resolved
														// consumedUnits and the original consumedUnitIDs,
														// plus the cost, the shared active slot and
														// __return.
														Function onBought = new UnitAdvancementSystem_evolveStart_255__Fun(unitSlotIndex, storeEntryID, evolvingUnitID, evolvingUnit, evolvingUnitAdvancementComponent, cost, consumedUnits, consumedUnitIDs, active, self, __return);
														if (StoreSystem.m_instance == default(StoreSystem)) {
															StoreSystem.m_instance = new StoreSystem();
														}
														StoreSystem.m_instance.buy(storeEntryID, new Null<double>(1d, true), new Null<double>(cost, true), default(global::model.component.store.AppStoreType), default(Null<bool>), onBought);
													}
												}
												break;
											}
										}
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
		/// Answers whether consumedUnitID could be used up when evolving evolvingUnitID, as
		/// Success(true) or Success(false); only the team lookup and the evolving unit's lookup
		/// produce Result.Error. It does no duplicate or count checks, and it accepts a unit that
		/// matches either templateID or rarity.
		/// </summary>
		public virtual Result checkCanUseForEvolve(string evolvingUnitID, string consumedUnitID) {
			ModelEntity consumedUnit = default(ModelEntity);
			if (InventorySystem.m_instance == default(InventorySystem)) {
				InventorySystem.m_instance = new InventorySystem();
			}
			Result result = InventorySystem.m_instance.getItemByInstanceID(consumedUnitID, default(InventoryOwner));
			switch (result.index) {
				case 0:
				{
					// A missing consumed unit is reported as a plain false, not an error.
					return Result.Success((object)false);
				}
				
				case 1:
				{
					consumedUnit = (ModelEntity)result.@params[0];
					break;
				}
			}
			if (string.Equals(evolvingUnitID, consumedUnitID)) {
				return Result.Success((object)false);
			}
			UnitAdvancementComponent consumedUnitAdvancementComponent;
			{
				global::System.Type type = typeof(UnitAdvancementComponent);
				if (consumedUnit.m_componentTypeMap.exists(type)) {
					consumedUnitAdvancementComponent = (UnitAdvancementComponent)(object)(ModelComponent)consumedUnit.m_componentTypeMap.get(type).value;
				}
				else {
					consumedUnitAdvancementComponent = (UnitAdvancementComponent)consumedUnit.getComponent_<object>(type);
				}
			}
			if (consumedUnitAdvancementComponent == default(UnitAdvancementComponent)) {
				return Result.Success((object)false);
			}
			UnitComponent consumedUnitComponent;
			{
				global::System.Type type = typeof(UnitComponent);
				if (consumedUnit.m_componentTypeMap.exists(type)) {
					consumedUnitComponent = (UnitComponent)(object)(ModelComponent)consumedUnit.m_componentTypeMap.get(type).value;
				}
				else {
					consumedUnitComponent = (UnitComponent)consumedUnit.getComponent_<object>(type);
				}
			}
			if (consumedUnitComponent.harvestableID != default(string)) {
				return Result.Success((object)false);
			}
			if (consumedUnitAdvancementComponent.isUpgrading()) {
				return Result.Success((object)false);
			}
			haxe.root.Array<object> teamIDs = default(haxe.root.Array<object>);
			if (PlayerSystem.m_instance == default(PlayerSystem)) {
				PlayerSystem.m_instance = new PlayerSystem();
			}
			Result result1 = PlayerSystem.m_instance.getTeam(new Null<bool>(false, true));
			switch (result1.index) {
				case 0:
				{
					string err = Runtime.toString(result1.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					teamIDs = (haxe.root.Array<object>)haxe.root.Array<object>.__hx_cast<object>((haxe.root.Array)result1.@params[0]);
					break;
				}
			}
			bool isOnTeam = false;
			int teamCount = teamIDs.length;
			int teamIndex = 0;
			while (teamIndex < teamCount) {
				int i = teamIndex++;
				if (string.Equals(Runtime.toString(teamIDs[i]), consumedUnitID)) {
					isOnTeam = true;
					break;
				}
			}
			if (isOnTeam) {
				return Result.Success((object)false);
			}
			// The evolving unit is looked up only after the consumed-unit checks pass, so its
			// lookup error appears only for an otherwise acceptable consumed unit.
			ModelEntity evolvingUnit = default(ModelEntity);
			if (InventorySystem.m_instance == default(InventorySystem)) {
				InventorySystem.m_instance = new InventorySystem();
			}
			Result result2 = InventorySystem.m_instance.getItemByInstanceID(evolvingUnitID, default(InventoryOwner));
			switch (result2.index) {
				case 0:
				{
					string err = Runtime.toString(result2.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					evolvingUnit = (ModelEntity)result2.@params[0];
					break;
				}
			}
			ItemComponent evolvingItemComponent;
			{
				global::System.Type type = typeof(ItemComponent);
				if (evolvingUnit.m_componentTypeMap.exists(type)) {
					evolvingItemComponent = (ItemComponent)(object)(ModelComponent)evolvingUnit.m_componentTypeMap.get(type).value;
				}
				else {
					evolvingItemComponent = (ItemComponent)evolvingUnit.getComponent_<object>(type);
				}
			}
			ItemComponent consumedItemComponent;
			{
				global::System.Type type = typeof(ItemComponent);
				if (consumedUnit.m_componentTypeMap.exists(type)) {
					consumedItemComponent = (ItemComponent)(object)(ModelComponent)consumedUnit.m_componentTypeMap.get(type).value;
				}
				else {
					consumedItemComponent = (ItemComponent)consumedUnit.getComponent_<object>(type);
				}
			}
			// False only when both differ. Same template with different rarity passes; different
			// template with same rarity passes; different in both fails.
			if (!string.Equals(evolvingUnit.templateID, consumedUnit.templateID) && evolvingItemComponent.rarity != consumedItemComponent.rarity) {
				return Result.Success((object)false);
			}
			return Result.Success((object)true);
		}
		
		/// <summary>
		/// Starts an upgrade of unitID in the player's upgrade slot, provided the slot's
		/// requirements are met; the start and its result are left to
		/// PlayerComponent.startUnitUpgrade.
		/// </summary>
		public virtual Result upgradeUnitInSlot(int upgradeSlot, string unitID) {
			ModelEntity player = default(ModelEntity);
			if (PlayerSystem.m_instance == default(PlayerSystem)) {
				PlayerSystem.m_instance = new PlayerSystem();
			}
			Result result = ((ISessionService)ServiceLocator.getService<object>(typeof(ISessionService))).getPlayer();
			switch (result.index) {
				case 0:
				{
					string err = Runtime.toString(result.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					player = (ModelEntity)result.@params[0];
					break;
				}
			}
			PlayerComponent playerComponent;
			{
				global::System.Type type = typeof(PlayerComponent);
				if (player.m_componentTypeMap.exists(type)) {
					playerComponent = (PlayerComponent)(object)(ModelComponent)player.m_componentTypeMap.get(type).value;
				}
				else {
					playerComponent = (PlayerComponent)player.getComponent_<object>(type);
				}
			}
			UnitUpgradeSlot upgradeSlotData = default(UnitUpgradeSlot);
			// Errors reading the slot data end the call before any requirement check.
			Result result1 = playerComponent.getUnitUpgradeSlotData(upgradeSlot);
			switch (result1.index) {
				case 0:
				{
					string err = Runtime.toString(result1.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					upgradeSlotData = (UnitUpgradeSlot)result1.@params[0];
					break;
				}
			}
			RequirementCheck requirementCheck = default(RequirementCheck);
			if (RequirementSystem.m_instance == default(RequirementSystem)) {
				RequirementSystem.m_instance = new RequirementSystem();
			}
			// A failure to evaluate the requirements is returned as an error, while unmet
			// requirements are handled below as a locked slot.
			Result result2 = RequirementSystem.m_instance.check(upgradeSlotData.requirements);
			switch (result2.index) {
				case 0:
				{
					string err = Runtime.toString(result2.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					requirementCheck = (RequirementCheck)result2.@params[0];
					break;
				}
			}
			bool upgradeSlotUnlocked = false;
			// Only requirementCheck index 0 counts as unlocked; every other variant is treated as
			// locked regardless of its payload.
			switch (requirementCheck.index) {
				case 0:
				{
					upgradeSlotUnlocked = true;
					break;
				}
				
				default:
				{
					upgradeSlotUnlocked = false;
					break;
				}
			}
			if (!upgradeSlotUnlocked) {
				// Example message for slot 2: "Unit upgrade slot 2 not unlocked".
				return Result.Error(Runtime.concat(Runtime.concat("Unit upgrade slot ", Runtime.toString((object)upgradeSlot)), " not unlocked"));
			}
			return playerComponent.startUnitUpgrade(upgradeSlot, unitID);
		}
		
		/// <summary>
		/// Completes a unit's pending upgrade to its next level, with an optional perk. Steps run
		/// in order and each must succeed before the next: perk validation, completeUpgrade on the
		/// component, freeing the player's upgrade slot, stamina recharge, update event, best-units
		/// refresh, then tracking. An error returns at once, and steps already done stay applied.
		/// levelComplete calls this and adds the server request and signal.
		/// </summary>
		public virtual Result upgradeComplete(string unitID, string selectedPerk) {
			ModelEntity player = default(ModelEntity);
			if (PlayerSystem.m_instance == default(PlayerSystem)) {
				PlayerSystem.m_instance = new PlayerSystem();
			}
			Result result = ((ISessionService)ServiceLocator.getService<object>(typeof(ISessionService))).getPlayer();
			switch (result.index) {
				case 0:
				{
					string err = Runtime.toString(result.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					player = (ModelEntity)result.@params[0];
					break;
				}
			}
			PlayerComponent playerComponent;
			{
				global::System.Type type = typeof(PlayerComponent);
				if (player.m_componentTypeMap.exists(type)) {
					playerComponent = (PlayerComponent)(object)(ModelComponent)player.m_componentTypeMap.get(type).value;
				}
				else {
					playerComponent = (PlayerComponent)player.getComponent_<object>(type);
				}
			}
			ModelEntity unit = default(ModelEntity);
			if (InventorySystem.m_instance == default(InventorySystem)) {
				InventorySystem.m_instance = new InventorySystem();
			}
			Result result1 = InventorySystem.m_instance.getItemByInstanceID(unitID, default(InventoryOwner));
			switch (result1.index) {
				case 0:
				{
					string err = Runtime.toString(result1.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					unit = (ModelEntity)result1.@params[0];
					break;
				}
			}
			UnitAdvancementComponent unitAdvancementComponent;
			{
				global::System.Type type = typeof(UnitAdvancementComponent);
				if (unit.m_componentTypeMap.exists(type)) {
					unitAdvancementComponent = (UnitAdvancementComponent)(object)(ModelComponent)unit.m_componentTypeMap.get(type).value;
				}
				else {
					unitAdvancementComponent = (UnitAdvancementComponent)unit.getComponent_<object>(type);
				}
			}
			if (unitAdvancementComponent == default(UnitAdvancementComponent)) {
				return Result.Error("Cannot upgrade unit. unit does not have an UnitAdvancementComponent");
			}
			// Perks are validated against the level being reached, getLevel() + 1, read before
			// completeUpgrade runs.
			int newLevel = unitAdvancementComponent.getLevel() + 1;
			haxe.root.Array<object> perks = unitAdvancementComponent.getPerksAtLevel(newLevel);
			// A null selectedPerk means no choice. Null with no perks at newLevel passes; null
			// with perks fails; a non-null value must appear in perks, so any value fails when
			// that list is empty.
			bool hasSelectedPerk = !string.Equals(selectedPerk, default(string));
			bool hasValidSelectedPerk = false;
			if (hasSelectedPerk) {
				bool found = false;
				int perkCount = perks.length;
				int perkIndex = 0;
				while (perkIndex < perkCount) {
					int i = perkIndex++;
					if (string.Equals(Runtime.toString(perks[i]), selectedPerk)) {
						found = true;
						break;
					}
				}
				hasValidSelectedPerk = found;
			}
			if (hasSelectedPerk && !hasValidSelectedPerk) {
				return Result.Error(Runtime.concat(Runtime.concat(Runtime.concat("Cannot upgrade unit. ", selectedPerk), " is not a valid perk at level "), Runtime.toString((object)newLevel)));
			}
			if (string.Equals(selectedPerk, default(string)) && perks.length > 0) {
				return Result.Error(Runtime.concat(Runtime.concat("Cannot upgrade unit. Level ", Runtime.toString((object)newLevel)), " requires a selected perk"));
			}
			Result upgradeResult = unitAdvancementComponent.completeUpgrade(selectedPerk);
			switch (upgradeResult.index) {
				case 0:
				{
					string err = Runtime.toString(upgradeResult.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					int upgradedLevel = Runtime.toInt(upgradeResult.@params[0]);
					break;
				}
			}
			// The player's upgrade slot is released only after the component has accepted the
			// completion.
			Result result2 = playerComponent.completeUnitUpgrade(unitID);
			switch (result2.index) {
				case 0:
				{
					string err = Runtime.toString(result2.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					Nothing completed = (Nothing)result2.@params[0];
					break;
				}
			}
			if (UnitSystem.m_instance == default(UnitSystem)) {
				UnitSystem.m_instance = new UnitSystem();
			}
			Result result3 = UnitSystem.m_instance.rechargeStamina(unitID);
			switch (result3.index) {
				case 0:
				{
					string err = Runtime.toString(result3.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					Nothing recharged = (Nothing)result3.@params[0];
					break;
				}
			}
			// The event carries the stamp from before the increment: a stamp of 4 is sent as 4 and
			// the component keeps 5 for the next update.
			int id = unitAdvancementComponent.upgradeUpdateStamp;
			unitAdvancementComponent.upgradeUpdateStamp = id + 1;
			// Level, perks, override and start time are read after completeUpgrade and the stamina
			// recharge have run.
			UnitUpdateType updateType = UnitUpdateType.UpgradeStateUpdated(id, unitAdvancementComponent.getLevel(), unitAdvancementComponent.getSelectedPerks(), unitAdvancementComponent.upgradeCompleteOverride, unitAdvancementComponent.upgradeStartTime);
			if (UnitSystem.m_instance == default(UnitSystem)) {
				UnitSystem.m_instance = new UnitSystem();
			}
			UnitSystem.m_instance.sendUnitUpdatedEvent(unitID, updateType);
			if (PlayerSystem.m_instance == default(PlayerSystem)) {
				PlayerSystem.m_instance = new PlayerSystem();
			}
			// Runs after the level change; its error is returned even though the upgrade itself
			// has already been applied.
			Result result4 = PlayerSystem.m_instance.updateBestUnits();
			switch (result4.index) {
				case 0:
				{
					string err = Runtime.toString(result4.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					Nothing updated = (Nothing)result4.@params[0];
					break;
				}
			}
			// Level-up tracking fires whenever this point is reached; perk tracking fires only
			// when a perk was selected.
			UnitLevelUpTracker unitLevelUpTracker = new UnitLevelUpTracker(unit);
			unitLevelUpTracker.dispatch(TrackingFilter.ClientOrServer, default(Null<double>), null, null);
			if (!string.Equals(selectedPerk, default(string))) {
				UnitPerkAcquireTracker unitPerkAcquireTracker = new UnitPerkAcquireTracker(unit, selectedPerk);
				unitPerkAcquireTracker.dispatch(TrackingFilter.ClientOrServer, default(Null<double>), null, null);
			}
			return Nothing.Success;
		}
		
		/// <summary>
		/// Returns the unit's current level as Success with an int. A failed session-player lookup
		/// ends the call with its error before the unit is looked up.
		/// </summary>
		public virtual Result getLevel(string unitID) {
			ModelEntity player = default(ModelEntity);
			if (PlayerSystem.m_instance == default(PlayerSystem)) {
				PlayerSystem.m_instance = new PlayerSystem();
			}
			Result result = ((ISessionService)ServiceLocator.getService<object>(typeof(ISessionService))).getPlayer();
			switch (result.index) {
				case 0:
				{
					string err = Runtime.toString(result.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					player = (ModelEntity)result.@params[0];
					break;
				}
			}
			ModelEntity unit = default(ModelEntity);
			if (InventorySystem.m_instance == default(InventorySystem)) {
				InventorySystem.m_instance = new InventorySystem();
			}
			Result result1 = InventorySystem.m_instance.getItemByInstanceID(unitID, default(InventoryOwner));
			switch (result1.index) {
				case 0:
				{
					string err = Runtime.toString(result1.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					unit = (ModelEntity)result1.@params[0];
					break;
				}
			}
			UnitAdvancementComponent unitAdvancementComponent;
			{
				global::System.Type type = typeof(UnitAdvancementComponent);
				if (unit.m_componentTypeMap.exists(type)) {
					unitAdvancementComponent = (UnitAdvancementComponent)(object)(ModelComponent)unit.m_componentTypeMap.get(type).value;
				}
				else {
					unitAdvancementComponent = (UnitAdvancementComponent)unit.getComponent_<object>(type);
				}
			}
			if (unitAdvancementComponent == default(UnitAdvancementComponent)) {
				return Result.Error("Cannot get unit level. Unit does not have an UnitAdvancementComponent");
			}
			return Result.Success((object)unitAdvancementComponent.getLevel());
		}
		
		/// <summary>
		/// Returns the fraction of the unit's current upgrade still to run. getUpgradeTimeLeft is
		/// divided by the duration converted from minutes to milliseconds: 30 minutes give
		/// 1,800,000, and 900,000 left gives 0.5. No time left returns 0 at once without reading
		/// the duration.
		/// </summary>
		public virtual Result instantUpgradeMultiplier(ModelEntity unit) {
			UnitAdvancementComponent unitAdvancementComponent;
			{
				global::System.Type type = typeof(UnitAdvancementComponent);
				if (unit.m_componentTypeMap.exists(type)) {
					unitAdvancementComponent = (UnitAdvancementComponent)(object)(ModelComponent)unit.m_componentTypeMap.get(type).value;
				}
				else {
					unitAdvancementComponent = (UnitAdvancementComponent)unit.getComponent_<object>(type);
				}
			}
			double timeLeft = 0;
			// A time-left lookup error is returned as is.
			Result result = unitAdvancementComponent.getUpgradeTimeLeft();
			switch (result.index) {
				case 0:
				{
					string err = Runtime.toString(result.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					timeLeft = Runtime.toDouble(result.@params[0]);
					break;
				}
			}
			if (timeLeft == 0d) {
				return Result.Success((object)0d);
			}
			int upgradeDurationMinutes = 0;
			Result result1 = unitAdvancementComponent.getUpgradeDuration();
			switch (result1.index) {
				case 0:
				{
					string err = Runtime.toString(result1.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					upgradeDurationMinutes = Runtime.toInt(result1.@params[0]);
					break;
				}
			}
			// The divisor is computed in int and the division is done in double, so the result
			// keeps its fraction.
			return Result.Success((object)(timeLeft / (upgradeDurationMinutes * 60 * 1000)));
		}
		
		/// <summary>
		/// Sets a unit straight to the given level through autoLevel, with no store purchase and no
		/// perk validation. A running upgrade is stopped and its player slot completed first; then
		/// the same stamina, update-stamp event and best-units steps as upgradeComplete follow,
		/// without tracking.
		/// </summary>
		public virtual Result forceLevel(string unitID, int level) {
			ModelEntity player = default(ModelEntity);
			if (PlayerSystem.m_instance == default(PlayerSystem)) {
				PlayerSystem.m_instance = new PlayerSystem();
			}
			Result result = ((ISessionService)ServiceLocator.getService<object>(typeof(ISessionService))).getPlayer();
			switch (result.index) {
				case 0:
				{
					string err = Runtime.toString(result.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					player = (ModelEntity)result.@params[0];
					break;
				}
			}
			PlayerComponent playerComponent;
			{
				global::System.Type type = typeof(PlayerComponent);
				if (player.m_componentTypeMap.exists(type)) {
					playerComponent = (PlayerComponent)(object)(ModelComponent)player.m_componentTypeMap.get(type).value;
				}
				else {
					playerComponent = (PlayerComponent)player.getComponent_<object>(type);
				}
			}
			ModelEntity unit = default(ModelEntity);
			if (InventorySystem.m_instance == default(InventorySystem)) {
				InventorySystem.m_instance = new InventorySystem();
			}
			Result result1 = InventorySystem.m_instance.getItemByInstanceID(unitID, default(InventoryOwner));
			switch (result1.index) {
				case 0:
				{
					string err = Runtime.toString(result1.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					unit = (ModelEntity)result1.@params[0];
					break;
				}
			}
			UnitAdvancementComponent unitAdvancementComponent;
			{
				global::System.Type type = typeof(UnitAdvancementComponent);
				if (unit.m_componentTypeMap.exists(type)) {
					unitAdvancementComponent = (UnitAdvancementComponent)(object)(ModelComponent)unit.m_componentTypeMap.get(type).value;
				}
				else {
					unitAdvancementComponent = (UnitAdvancementComponent)unit.getComponent_<object>(type);
				}
			}
			if (unitAdvancementComponent.isUpgrading()) {
				// The component's upgrade is stopped before the player's slot is completed; a slot
				// error returns after the stop has already taken effect.
				unitAdvancementComponent.stopUpgrade();
				Result completeUpgradeResult = playerComponent.completeUnitUpgrade(unitID);
				switch (completeUpgradeResult.index) {
					case 0:
					{
						string err = Runtime.toString(completeUpgradeResult.@params[0]);
						return Result.Error(err);
					}
					
					case 1:
					{
						Nothing completed = (Nothing)completeUpgradeResult.@params[0];
						break;
					}
				}
				ServerEvent.UnitUpgradeCompleted(unitID);
			}
			// An empty array is passed as the second argument to autoLevel.
			Result result2 = unitAdvancementComponent.autoLevel(level, new haxe.root.Array<object>(new object[0]));
			switch (result2.index) {
				case 0:
				{
					string err = Runtime.toString(result2.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					Nothing leveled = (Nothing)result2.@params[0];
					break;
				}
			}
			if (UnitSystem.m_instance == default(UnitSystem)) {
				UnitSystem.m_instance = new UnitSystem();
			}
			// Stamina is recharged after the level is set, as in upgradeComplete.
			Result result3 = UnitSystem.m_instance.rechargeStamina(unitID);
			switch (result3.index) {
				case 0:
				{
					string err = Runtime.toString(result3.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					Nothing recharged = (Nothing)result3.@params[0];
					break;
				}
			}
			// Same stamp rule as upgradeComplete: the pre-increment value goes into the event.
			int id = unitAdvancementComponent.upgradeUpdateStamp;
			unitAdvancementComponent.upgradeUpdateStamp = id + 1;
			UnitUpdateType updateType = UnitUpdateType.UpgradeStateUpdated(id, unitAdvancementComponent.getLevel(), unitAdvancementComponent.getSelectedPerks(), unitAdvancementComponent.upgradeCompleteOverride, unitAdvancementComponent.upgradeStartTime);
			if (UnitSystem.m_instance == default(UnitSystem)) {
				UnitSystem.m_instance = new UnitSystem();
			}
			UnitSystem.m_instance.sendUnitUpdatedEvent(unitID, updateType);
			if (PlayerSystem.m_instance == default(PlayerSystem)) {
				PlayerSystem.m_instance = new PlayerSystem();
			}
			Result result4 = PlayerSystem.m_instance.updateBestUnits();
			switch (result4.index) {
				case 0:
				{
					string err = Runtime.toString(result4.@params[0]);
					return Result.Error(err);
				}
				
				case 1:
				{
					Nothing updated = (Nothing)result4.@params[0];
					break;
				}
			}
			return Nothing.Success;
		}

		/// <summary>
		/// Runtime field writes: signaler is the only field handled here, cast back to its typed
		/// form; any other name goes to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 87879893:
				{
					this.signaler = (hsl.DirectSignaler<object>)hsl.DirectSignaler<object>.__hx_cast<object>((hsl.DirectSignaler)value);
					return value;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}

		/// <summary>
		/// Runtime field reads keyed on the name hash: method names return a Closure bound to this
		/// instance under that name and hash, and signaler returns the field itself.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 154664857:
					return new Closure(this, "forceLevel", 154664857);
				case 1734154012:
					return new Closure(this, "instantUpgradeMultiplier", 1734154012);
				case 1379542286:
					return new Closure(this, "getLevel", 1379542286);
				case 513502581:
					return new Closure(this, "upgradeComplete", 513502581);
				case 479447523:
					return new Closure(this, "upgradeUnitInSlot", 479447523);
				case 1849110887:
					return new Closure(this, "checkCanUseForEvolve", 1849110887);
				case 909201573:
					return new Closure(this, "evolveStart", 909201573);
				case 2029254237:
					return new Closure(this, "levelComplete", 2029254237);
				case 1671778366:
					return new Closure(this, "levelStart", 1671778366);
				case 416971196:
					return new Closure(this, "consume", 416971196);
				case 1142804364:
					return new Closure(this, "canConsume", 1142804364);
				case 87879893:
					return this.signaler;
				default:
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
		}

		/// <summary>
		/// Dynamic calls convert each argument with Runtime helpers before calling the typed
		/// method. evolveStart, levelStart and consume report through their callback argument, so
		/// they break out and return null; the other methods' results are returned.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			switch (hash) {
				case 154664857:
					return this.forceLevel(Runtime.toString(dynargs[0]), Runtime.toInt(dynargs[1]));
				case 1734154012:
					return this.instantUpgradeMultiplier((ModelEntity)dynargs[0]);
				case 1379542286:
					return this.getLevel(Runtime.toString(dynargs[0]));
				case 513502581:
					return this.upgradeComplete(Runtime.toString(dynargs[0]), Runtime.toString(dynargs[1]));
				case 479447523:
					return this.upgradeUnitInSlot(Runtime.toInt(dynargs[0]), Runtime.toString(dynargs[1]));
				case 1849110887:
					return this.checkCanUseForEvolve(Runtime.toString(dynargs[0]), Runtime.toString(dynargs[1]));
				case 909201573:
					// Arguments are read in signature order; the fifth must be the Function
					// callback.
					this.evolveStart(Runtime.toInt(dynargs[0]), Runtime.toString(dynargs[1]), (haxe.root.Array<object>)haxe.root.Array<object>.__hx_cast<object>((haxe.root.Array)dynargs[2]), Runtime.toString(dynargs[3]), (Function)dynargs[4]);
					break;
				case 2029254237:
					return this.levelComplete(Runtime.toString(dynargs[0]), Runtime.toString(dynargs[1]));
				case 1671778366:
					this.levelStart(Runtime.toInt(dynargs[0]), Runtime.toString(dynargs[1]), Runtime.toString(dynargs[2]), (Function)dynargs[3]);
					break;
				case 416971196:
					this.consume(Runtime.toString(dynargs[0]), (Function)dynargs[1]);
					break;
				case 1142804364:
					return this.canConsume();
				default:
					return base.__hx_invokeField(field, hash, dynargs);
			}
			return null;
		}

		/// <summary>
		/// Adds this class's own field name before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("signaler");
			base.__hx_getFields(baseArr);
		}

	}
}
