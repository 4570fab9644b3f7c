using System;
using haxe.lang;
namespace controller.gamemode{
	
	public sealed partial class WorldMapGameMode : controller.gamemode.MetaTabGameMode<object> {
		/// <summary>
		/// Fallback poll interval in seconds. onUpdate reads WORLD_REFRESH_INTERVAL from
		/// configuration with its own literal default of 60, so changing this field alone does not
		/// change polling.
		/// </summary>
		public static double DEFAULT_WORLD_REFRESH_INTERVAL;
		static WorldMapGameMode() {
			controller.gamemode.WorldMapGameMode.DEFAULT_WORLD_REFRESH_INTERVAL = 60;
		}
		/// <summary>
		/// Empty constructor used by the Haxe runtime to allocate an instance without running the
		/// real constructor body.
		/// </summary>
		public WorldMapGameMode(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		public WorldMapGameMode(controller.gamemode.MetagameAction enterAction, bool returningFromMission) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				controller.gamemode.WorldMapGameMode.__hx_ctor_controller_gamemode_WorldMapGameMode(this, enterAction, returningFromMission);
			}
		}
		/// <summary>
		/// Sets every field before calling the base constructor. The base constructor receives the
		/// world tab UI and scene path, and fields it might read must already hold defined values.
		/// lastReceivedPVPRank starts at -1, meaning no rank has been received yet.
		/// </summary>
		public static void __hx_ctor_controller_gamemode_WorldMapGameMode(controller.gamemode.WorldMapGameMode self, controller.gamemode.MetagameAction enterAction, bool returningFromMission) {
			{
				self.m_worldUpdateRequestOutstanding = false;
				self.m_timeSinceLastPoll = 0.0;
				self.m_dragGesture = default(DragGesture);
				self.isPlayingPOICompleteAnim = false;
				self.lastReceivedPVPRank = -1;
				self.globe = default(Globe);
				// The tab UI is built with this mode as its owner. Later code casts tabUI to
				// ngui.WorldTab, so that cast relies on the type passed here.
				controller.gamemode.MetaTabGameMode<object> .__hx_ctor_controller_gamemode_MetaTabGameMode<object>(self, 3, ((ngui.WorldTab) (new ngui.WorldTab(self)) ), "scenes/worldtab");
				self.m_gestureManager = new controller.gamemode.GameModeGestureManager("res:Prefab/WorldInput");
				self.m_worldReceivedSignaler = new hsl.DirectSignaler<object>(((controller.gamemode.WorldMapGameMode) (self) ), default(haxe.lang.Null<bool>));
				self.m_returningFromMission = returningFromMission;
				self.m_worldMapEventManager = new controller.gamemode.WorldMapEventManager();
				self.m_cachedRaidRanks = new haxe.ds.StringMap<int>();
				self.m_enterAction = enterAction;
				// Default is used by the next POI info popup unless onModeEnter picks another open
				// action.
				self.m_nextOpenAction = controller.gamemode.POIInfoOpenAction.Default;
			}
		}
		
		/// <summary>
		/// Reflection entry point that creates an instance without running the constructor body.
		/// </summary>
		public static new object __hx_createEmpty() {
			unchecked {
				return new controller.gamemode.WorldMapGameMode(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		/// <summary>
		/// Reflection entry point. arr[0] must be the MetagameAction and arr[1] the
		/// returningFromMission flag, in that order.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr) {
			unchecked {
				return new controller.gamemode.WorldMapGameMode(((controller.gamemode.MetagameAction) (arr[0]) ), haxe.lang.Runtime.toBool(arr[1]));
			}
		}
		
		
		/// <summary>
		/// pushHideTab and popHideTab go through the tab's hide stack. Each push needs a matching
		/// pop, or the tab's hidden state is left unbalanced.
		/// </summary>
		public  void pushHideTab() {
			unchecked {
				{
					((ngui.WorldTab) (this.tabUI) ).hide.push();
				}
			}
		}
		
		
		public  void popHideTab() {
			unchecked {
				{
					((ngui.WorldTab) (this.tabUI) ).hide.pop();
				}
			}
		}
		
		
		/// <summary>
		/// Wraps the base class preload so it can run as one step of the forked load in
		/// onModePreload.
		/// </summary>
		public  void loadBaseClass(utils.IProgressObject progress, haxe.lang.Function __return) {
			unchecked {
				base.onModePreload(((utils.IProgressObject) (progress) ), ((haxe.lang.Function) (new controller.gamemode.WorldMapGameMode_loadBaseClass_97__Fun(__return)) ));
			}
		}
		
		
		/// <summary>
		/// Completes only after the next world-received signal. The binding is destroyed after one
		/// use, so each call waits for exactly one world response.
		/// </summary>
		public  void waitForWorld(utils.IProgressObject progress, haxe.lang.Function __return) {
			unchecked {
				controller.gamemode.WorldMapGameMode self = this;
				this.m_worldReceivedSignaler.bindVoid(((haxe.lang.Function) (new controller.gamemode.WorldMapGameMode_waitForWorld_103__Fun(progress, self, __return)) )).destroyOnUse();
			}
		}
		
		
		/// <summary>
		/// Loads everything the world map needs. The player's faction is resolved first; if that
		/// fails, the callback gets an error and nothing is bound or requested.
		/// </summary>
		public override void onModePreload(utils.IProgressObject progress, haxe.lang.Function __return) {
			unchecked {
				controller.gamemode.WorldMapGameMode self = this;
				float startTime = UnityEngine.Time.time;
				model.system.PlayerSystem playerSystem = default(model.system.PlayerSystem);
				if ((model.system.PlayerSystem.m_instance == null)) {
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				playerSystem = model.system.PlayerSystem.m_instance;
				model.Result factionResult = playerSystem.getFaction();
				switch (factionResult.index) {
					case 0:
					{
						string error = haxe.lang.Runtime.toString(factionResult.@params[0]);
						// Error path: no event handlers are bound and no world request is sent, so
						// onModeLeave has nothing matching to unbind.
						__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(error)) ));
						break;
					}
					
					
					case 1:
					{
						model.Faction faction = ((model.Faction) (((int) (factionResult.@params[0]) )) );
						this.m_faction = faction;
						// The event manager and all four system handlers are bound before the
						// world request is sent. A fast response therefore cannot arrive before
						// onWorldEvent is listening.
						this.m_worldMapEventManager.init();
						// The closure is identified by this object, the method name and its hash.
						// onModeLeave builds an equal closure to unbind it, so the name and hash
						// must match there and in __hx_getField.
						haxe.lang.Function onWorld = ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), "onWorldEvent", 968170087)) );
						model.system.WorldSystem worldSystem = default(model.system.WorldSystem);
						if ((model.system.WorldSystem.m_instance == null)) {
							model.system.WorldSystem.m_instance = new model.system.WorldSystem();
						}
						
						worldSystem = model.system.WorldSystem.m_instance;
						worldSystem.signaler.bind(onWorld);
						haxe.lang.Function onPlayer = ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), "onPlayerEvent", 1603111450)) );
						model.system.PlayerSystem playerEventSystem = default(model.system.PlayerSystem);
						if ((model.system.PlayerSystem.m_instance == null)) {
							model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
						}
						
						playerEventSystem = model.system.PlayerSystem.m_instance;
						playerEventSystem.signaler.bind(onPlayer);
						haxe.lang.Function onGuild = ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), "onGuildEvent", 602935142)) );
						model.system.GuildSystem guildSystem = default(model.system.GuildSystem);
						if ((model.system.GuildSystem.m_instance == null)) {
							model.system.GuildSystem.m_instance = new model.system.GuildSystem();
						}
						
						guildSystem = model.system.GuildSystem.m_instance;
						guildSystem.signaler.bind(onGuild);
						haxe.lang.Function onPVP = ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), "onPVPEvent", 1635630159)) );
						model.system.PVPSystem pvpSystem = default(model.system.PVPSystem);
						if ((model.system.PVPSystem.m_instance == null)) {
							model.system.PVPSystem.m_instance = new model.system.PVPSystem();
						}
						
						pvpSystem = model.system.PVPSystem.m_instance;
						pvpSystem.signaler.bind(onPVP);
						model.network.ServerDispatcher dispatcher = default(model.network.ServerDispatcher);
						if ((model.network.ServerDispatcher.m_instance == null)) {
							model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
						}
						
						dispatcher = model.network.ServerDispatcher.m_instance;
						// The first world request is sent here, before the waitForWorld step binds
						// to the received signal. onWorldEvent clears the outstanding flag when
						// the response comes.
						dispatcher.dispatch(model.network.ServerRequest.RequestWorldTabData, default(haxe.lang.Null<bool>));
						// Blocks onUpdate from sending a second poll while this first request is
						// still pending.
						this.m_worldUpdateRequestOutstanding = true;
						haxe.lang.Function waitForWorldStep = ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), "waitForWorld", 2047619614)) );
						haxe.lang.Function loadBaseClassStep = ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), "loadBaseClass", 1520628577)) );
						haxe.lang.Function loadBackgroundStep = ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), "loadBackground", 1020173748)) );
						// The gesture manager's preload is wrapped together with this mode's
						// resource domain so it loads into the same domain.
						haxe.lang.Function gesturePreloadStep = ((haxe.lang.Function) (new controller.gamemode.WorldMapGameMode_onModePreload_142__Fun(((haxe.lang.Function) (new haxe.lang.Closure(((object) (this.m_gestureManager) ), "onModePreload", 464534471)) ), this.resourceDomain)) );
						// Runs the four steps through forkLoad: wait for world data, base preload,
						// background, and gesture preload. The completion callback receives the
						// start time so it can work with the total elapsed load time.
						haxe.root.Array<object> steps = new haxe.root.Array<object>(new object[]{((haxe.lang.Function) (waitForWorldStep) ), ((haxe.lang.Function) (loadBaseClassStep) ), ((haxe.lang.Function) (loadBackgroundStep) ), ((haxe.lang.Function) (gesturePreloadStep) )});
						utils.ForkingProgressObject.forkLoad<object>(((utils.IProgressObject) (progress) ), ((haxe.root.Array<object>) (steps) ), new controller.gamemode.WorldMapGameMode_onModePreload_146__Fun(startTime, self, __return));
						break;
					}
					
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns Success(true) as soon as any unit in the player's upgradingUnits list reports a
		/// finished upgrade. It returns Success(false) when the list is empty or no upgrade is
		/// finished. Any lookup error stops the scan and is returned as is.
		/// </summary>
		public  model.Result isAnyUnitUpgradeComplete() {
			unchecked {
				model.entity.ModelEntity player = default(model.entity.ModelEntity);
				model.Result playerResult = default(model.Result);
				model.system.PlayerSystem playerSystem = default(model.system.PlayerSystem);
				if ((model.system.PlayerSystem.m_instance == null)) {
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				playerSystem = model.system.PlayerSystem.m_instance;
				playerResult = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
				switch (playerResult.index) {
					case 0:
					{
						string error = haxe.lang.Runtime.toString(playerResult.@params[0]);
						return model.Result.Error(error);
					}
					
					
					case 1:
					{
						model.entity.ModelEntity playerEntity = ((model.entity.ModelEntity) (playerResult.@params[0]) );
						player = playerEntity;
						break;
					}
					
					
				}
				
				model.component.player.PlayerComponent playerComponent = default(model.component.player.PlayerComponent);
				global::System.Type playerComponentType = typeof(model.component.player.PlayerComponent);
				model.component.player.PlayerComponent foundPlayerComponent = default(model.component.player.PlayerComponent);
				global::System.Type playerComponentKey = playerComponentType;
				// Component lookup first tries the entity's type map and falls back to
				// getComponent_. The same two-step pattern is used for every component lookup in
				// this file.
				if (player.m_componentTypeMap.exists(playerComponentKey)) {
					foundPlayerComponent = ((model.component.player.PlayerComponent) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(playerComponentKey).value) )) );
				}
				else {
					foundPlayerComponent = ((model.component.player.PlayerComponent) (player.getComponent_<object>(playerComponentType)) );
				}
				
				playerComponent = foundPlayerComponent;
				int index = 0;
				haxe.root.Array<object> upgradingUnits = playerComponent.upgradingUnits;
				while (( index < upgradingUnits.length )) {
					string unitID = haxe.lang.Runtime.toString(upgradingUnits[index]);
					index = ( index + 1 );
					// Null entries in upgradingUnits are skipped rather than treated as errors.
					if ((! (global::System.String.Equals(unitID, null)) )) {
						model.entity.ModelEntity unit = default(model.entity.ModelEntity);
						model.system.InventorySystem inventorySystem = default(model.system.InventorySystem);
						if ((model.system.InventorySystem.m_instance == null)) {
							model.system.InventorySystem.m_instance = new model.system.InventorySystem();
						}
						
						inventorySystem = model.system.InventorySystem.m_instance;
						model.Result itemResult = inventorySystem.getItemByInstanceID(unitID, default(model.system.InventoryOwner));
						switch (itemResult.index) {
							case 0:
							{
								string error = haxe.lang.Runtime.toString(itemResult.@params[0]);
								return model.Result.Error(error);
							}
							
							
							case 1:
							{
								model.entity.ModelEntity item = ((model.entity.ModelEntity) (itemResult.@params[0]) );
								unit = item;
								break;
							}
							
							
						}
						
						model.component.unitadvancement.UnitAdvancementComponent advancement = default(model.component.unitadvancement.UnitAdvancementComponent);
						global::System.Type advancementType = typeof(model.component.unitadvancement.UnitAdvancementComponent);
						model.component.unitadvancement.UnitAdvancementComponent foundAdvancement = default(model.component.unitadvancement.UnitAdvancementComponent);
						global::System.Type advancementKey = advancementType;
						if (unit.m_componentTypeMap.exists(advancementKey)) {
							foundAdvancement = ((model.component.unitadvancement.UnitAdvancementComponent) (((model.component.ModelComponent) (unit.m_componentTypeMap.@get(advancementKey).value) )) );
						}
						else {
							foundAdvancement = ((model.component.unitadvancement.UnitAdvancementComponent) (unit.getComponent_<object>(advancementType)) );
						}
						
						advancement = foundAdvancement;
						bool finished = false;
						model.Result finishedResult = advancement.isUpgradeFinished();
						switch (finishedResult.index) {
							case 0:
							{
								string error = haxe.lang.Runtime.toString(finishedResult.@params[0]);
								return model.Result.Error(error);
							}
							
							
							case 1:
							{
								bool isFinished = haxe.lang.Runtime.toBool(finishedResult.@params[0]);
								finished = isFinished;
								break;
							}
							
							
						}
						
						// Stops at the first finished unit, so the remaining units are not looked
						// up.
						if (finished) {
							return model.Result.Success(((object) (((bool) (true) )) ));
						}
						
					}
					
				}
				
				return model.Result.Success(((object) (((bool) (false) )) ));
			}
		}
		
		
		/// <summary>
		/// Enter order matters. Base and gesture setup come first. The globe must exist before
		/// registerInput, snapping or POI marking. Tab data is initialised and refreshed before the
		/// enter action uses the solo IID. Any failing step returns its error immediately and skips
		/// the rest.
		/// </summary>
		public override model.Result onModeEnter() {
			unchecked {
				controller.gamemode.WorldMapGameMode self = this;
				model.Result baseResult = base.onModeEnter();
				switch (baseResult.index) {
					case 0:
					{
						string error = haxe.lang.Runtime.toString(baseResult.@params[0]);
						return model.Result.Error(error);
					}
					
					
					case 1:
					{
						model.Nothing baseNothing = ((model.Nothing) (baseResult.@params[0]) );
						break;
					}
					
					
				}
				
				model.Result gestureResult = this.m_gestureManager.onModeEnter();
				switch (gestureResult.index) {
					case 0:
					{
						string error = haxe.lang.Runtime.toString(gestureResult.@params[0]);
						return model.Result.Error(error);
					}
					
					
					case 1:
					{
						model.Nothing gestureNothing = ((model.Nothing) (gestureResult.@params[0]) );
						break;
					}
					
					
				}
				
				// The globe is rebuilt on every enter from the World object in the tab scene.
				// onModeLeave disposes it and sets it to null. A new globe holds no locations yet,
				// so the refresh below gives it the world's.
				this.globe = new controller.gamemode.Globe(this, utils.UnityUtils.findGameObject(this.m_tabScene, "World"));
				this.m_updateNeeded = true;
				this.registerInput();
				// Resets the poll timer so the first periodic poll happens a full interval after
				// entering.
				this.m_timeSinceLastPoll = 0.0;
				model.Result initResult = ((ngui.WorldTab) (this.tabUI) ).initializeData();
				switch (initResult.index) {
					case 0:
					{
						string error = haxe.lang.Runtime.toString(initResult.@params[0]);
						return model.Result.Error(error);
					}
					
					
					case 1:
					{
						model.Nothing initNothing = ((model.Nothing) (initResult.@params[0]) );
						break;
					}
					
					
				}
				
				model.Result refreshResult = this.refreshData();
				switch (refreshResult.index) {
					case 0:
					{
						string error = haxe.lang.Runtime.toString(refreshResult.@params[0]);
						return model.Result.Error(error);
					}
					
					
					case 1:
					{
						model.Nothing refreshNothing = ((model.Nothing) (refreshResult.@params[0]) );
						break;
					}
					
					
				}
				
				string soloIID = default(string);
				model.Result soloResult = ((ngui.WorldTab) (this.tabUI) ).getInitialSoloIID();
				switch (soloResult.index) {
					case 0:
					{
						string error = haxe.lang.Runtime.toString(soloResult.@params[0]);
						return model.Result.Error(error);
					}
					
					
					case 1:
					{
						string soloValue = haxe.lang.Runtime.toString(soloResult.@params[0]);
						soloIID = soloValue;
						break;
					}
					
					
				}
				
				// The tab is focused on the solo POI by default. Case 0 replaces this with the
				// selected POI when one is given.
				string focusIID = soloIID;
				controller.gamemode.MetagameAction enterAction = this.m_enterAction;
				string selectedIID;
				string openIID;
				model.Result openResult;
				string openError;
				model.Nothing openNothing;
				controller.gamemode.MetagameAction action;
				bool anyUpgradeComplete;
				model.Result upgradeResult;
				string upgradeError;
				bool upgradeComplete;
				model.Result soloOpenResult;
				string soloOpenError;
				model.Nothing soloOpenNothing;
				bool hasShortcutIntro;
				model.Result shortcutResult;
				string shortcutError;
				bool shortcutValue;
				model.Result markResult;
				string markError;
				model.Nothing markNothing;
				model.Result focusResult;
				string focusError;
				model.Nothing focusNothing;
				// The enter action decides how the globe is placed and what opens. Case 0 selects
				// a POI, or snaps to the solo POI if none is given. Case 1 opens a given POI.
				// Cases 2 and 3 open the solo POI. Case 4 plays the campaign-complete animation.
				switch (enterAction.index) {
					case 0:
					{
						selectedIID = haxe.lang.Runtime.toString(enterAction.@params[0]);
						if ((! (global::System.String.Equals(selectedIID, null)) )) {
							this.globe.selectPOI(selectedIID);
							this.globe.snapToPOI(selectedIID);
							focusIID = selectedIID;
						}
						else {
							if ((! (global::System.String.Equals(soloIID, null)) )) {
								this.globe.snapToPOI(soloIID);
							}
							
						}
						
						break;
					}
					
					
					case 1:
					{
						openIID = haxe.lang.Runtime.toString(enterAction.@params[0]);
						// The globe snaps before the popup opens, so the POI is in view behind it.
						this.globe.snapToPOI(openIID);
						openResult = this.openPOI(openIID);
						switch (openResult.index) {
							case 0:
							{
								openError = haxe.lang.Runtime.toString(openResult.@params[0]);
								return model.Result.Error(openError);
							}
							
							
							case 1:
							{
								openNothing = ((model.Nothing) (openResult.@params[0]) );
								break;
							}
							
							
						}
						
						break;
					}
					
					
					case 2:
					case 3:
					{
						// Cases 2 and 3 do nothing when there is no solo POI.
						if ((! (global::System.String.Equals(soloIID, null)) )) {
							this.globe.snapToPOI(soloIID);
							action = this.m_enterAction;
							switch (action.index) {
								// Only case 2 animates solo progress. The choice is kept in
								// m_nextOpenAction and consumed by the next openPOI.
								case 2:
								{
									this.m_nextOpenAction = controller.gamemode.POIInfoOpenAction.AnimateSoloProgress;
									break;
								}
								
								
								default:
								{
									this.m_nextOpenAction = controller.gamemode.POIInfoOpenAction.Default;
									break;
								}
								
							}
							
							anyUpgradeComplete = false;
							upgradeResult = this.isAnyUnitUpgradeComplete();
							switch (upgradeResult.index) {
								case 0:
								{
									upgradeError = haxe.lang.Runtime.toString(upgradeResult.@params[0]);
									return model.Result.Error(upgradeError);
								}
								
								
								case 1:
								{
									upgradeComplete = haxe.lang.Runtime.toBool(upgradeResult.@params[0]);
									anyUpgradeComplete = upgradeComplete;
									break;
								}
								
								
							}
							
							// When a unit upgrade has finished, the solo POI popup is not opened
							// automatically. m_nextOpenAction stays set until a later openPOI uses
							// it.
							if ((! (anyUpgradeComplete) )) {
								soloOpenResult = this.openPOI(soloIID);
								switch (soloOpenResult.index) {
									case 0:
									{
										soloOpenError = haxe.lang.Runtime.toString(soloOpenResult.@params[0]);
										return model.Result.Error(soloOpenError);
									}
									
									
									case 1:
									{
										soloOpenNothing = ((model.Nothing) (soloOpenResult.@params[0]) );
										break;
									}
									
									
								}
								
							}
							
						}
						
						break;
					}
					
					
					case 4:
					{
						// The animation is skipped when there is no solo POI or when the tab has a
						// shortcut intro to show.
						if ((! (global::System.String.Equals(soloIID, null)) )) {
							hasShortcutIntro = false;
							shortcutResult = ((ngui.WorldTab) (this.tabUI) ).hasShortcutIntroToShow();
							switch (shortcutResult.index) {
								case 0:
								{
									shortcutError = haxe.lang.Runtime.toString(shortcutResult.@params[0]);
									return model.Result.Error(shortcutError);
								}
								
								
								case 1:
								{
									shortcutValue = haxe.lang.Runtime.toBool(shortcutResult.@params[0]);
									hasShortcutIntro = shortcutValue;
									break;
								}
								
								
							}
							
							if ((! (hasShortcutIntro) )) {
								// The flag is raised before the animation starts. The callback
								// built from self receives completion, so the flag is expected to
								// be cleared there, not here.
								self.isPlayingPOICompleteAnim = true;
								self.runPOICompleteAnimation(soloIID, new controller.gamemode.WorldMapGameMode_onModeEnter_227__Fun(self));
							}
							
						}
						
						break;
					}
					
					
				}
				
				// Runs after the enter action for every case, so the active campaign marker is set
				// even when a popup or animation was started.
				markResult = this.markCurrentCampaignPOI();
				switch (markResult.index) {
					case 0:
					{
						markError = haxe.lang.Runtime.toString(markResult.@params[0]);
						return model.Result.Error(markError);
					}
					
					
					case 1:
					{
						markNothing = ((model.Nothing) (markResult.@params[0]) );
						break;
					}
					
					
				}
				
				// Focus is applied last so it reflects the POI the enter action chose. When both
				// the solo IID and any selected IID are null, no focus call is made.
				if ((! (global::System.String.Equals(focusIID, null)) )) {
					focusResult = ((ngui.WorldTab) (this.tabUI) ).onLocationFocus(focusIID, true);
					switch (focusResult.index) {
						case 0:
						{
							focusError = haxe.lang.Runtime.toString(focusResult.@params[0]);
							return model.Result.Error(focusError);
						}
						
						
						case 1:
						{
							focusNothing = ((model.Nothing) (focusResult.@params[0]) );
							break;
						}
						
						
					}
					
				}
				
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Replaces the action used by the next onModeEnter. It has no effect on an enter that has
		/// already run.
		/// </summary>
		public  void overrideEnterAction(controller.gamemode.MetagameAction action) {
			unchecked {
				this.m_enterAction = action;
			}
		}
		
		
		/// <summary>
		/// Marks the solo POI's widget as the active campaign POI, but only when its location is
		/// not yet completed for the Normal campaign type. It does nothing when there is no solo
		/// IID. Requires globe to be set.
		/// </summary>
		public  model.Result markCurrentCampaignPOI() {
			unchecked {
				string soloIID = default(string);
				model.Result soloResult = ((ngui.WorldTab) (this.tabUI) ).getInitialSoloIID();
				switch (soloResult.index) {
					case 0:
					{
						string error = haxe.lang.Runtime.toString(soloResult.@params[0]);
						return model.Result.Error(error);
					}
					
					
					case 1:
					{
						string soloValue = haxe.lang.Runtime.toString(soloResult.@params[0]);
						soloIID = soloValue;
						break;
					}
					
					
				}
				
				if ((! (global::System.String.Equals(soloIID, null)) )) {
					model.entity.ModelEntity location = default(model.entity.ModelEntity);
					model.system.WorldSystem worldSystem = default(model.system.WorldSystem);
					if ((model.system.WorldSystem.m_instance == null)) {
						model.system.WorldSystem.m_instance = new model.system.WorldSystem();
					}
					
					worldSystem = model.system.WorldSystem.m_instance;
					model.Result locationResult = worldSystem.getWorldLocation(soloIID);
					switch (locationResult.index) {
						case 0:
						{
							string error = haxe.lang.Runtime.toString(locationResult.@params[0]);
							return model.Result.Error(error);
						}
						
						
						case 1:
						{
							model.entity.ModelEntity locationEntity = ((model.entity.ModelEntity) (locationResult.@params[0]) );
							location = locationEntity;
							break;
						}
						
						
					}
					
					model.entity.ModelEntity player = default(model.entity.ModelEntity);
					model.Result playerResult = default(model.Result);
					model.system.PlayerSystem playerSystem = default(model.system.PlayerSystem);
					if ((model.system.PlayerSystem.m_instance == null)) {
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					playerSystem = model.system.PlayerSystem.m_instance;
					playerResult = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
					switch (playerResult.index) {
						case 0:
						{
							string error = haxe.lang.Runtime.toString(playerResult.@params[0]);
							return model.Result.Error(error);
						}
						
						
						case 1:
						{
							model.entity.ModelEntity playerEntity = ((model.entity.ModelEntity) (playerResult.@params[0]) );
							player = playerEntity;
							break;
						}
						
						
					}
					
					model.component.player.PlayerProgressionStatsComponent progression = default(model.component.player.PlayerProgressionStatsComponent);
					global::System.Type progressionType = typeof(model.component.player.PlayerProgressionStatsComponent);
					model.component.player.PlayerProgressionStatsComponent foundProgression = default(model.component.player.PlayerProgressionStatsComponent);
					global::System.Type progressionKey = progressionType;
					if (player.m_componentTypeMap.exists(progressionKey)) {
						foundProgression = ((model.component.player.PlayerProgressionStatsComponent) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(progressionKey).value) )) );
					}
					else {
						foundProgression = ((model.component.player.PlayerProgressionStatsComponent) (player.getComponent_<object>(progressionType)) );
					}
					
					progression = foundProgression;
					bool completed = false;
					model.Result completedResult = progression.isCompleted(location.templateID, model.SoloCampaignType.Normal);
					switch (completedResult.index) {
						case 0:
						{
							string error = haxe.lang.Runtime.toString(completedResult.@params[0]);
							return model.Result.Error(error);
						}
						
						
						case 1:
						{
							bool isCompleted = haxe.lang.Runtime.toBool(completedResult.@params[0]);
							completed = isCompleted;
							break;
						}
						
						
					}
					
					if ((! (completed) )) {
						// Assumes the globe has a widget for the solo POI. Unlike
						// runPOICompleteAnimation, this does not check the widget for null.
						this.globe.getWidgetForPOI(soloIID).setAsActiveCampaignPOI();
					}
					
				}
				
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Plays the completion animation on the previous solo location's widget, found by template
		/// ID from the given solo location. __return always receives exactly one Result on every
		/// path, either synchronously or from the animation callback.
		/// </summary>
		public  void runPOICompleteAnimation(string soloIID, haxe.lang.Function __return) {
			unchecked {
				controller.gamemode.WorldMapGameMode self = this;
				model.entity.ModelEntity location = default(model.entity.ModelEntity);
				model.system.WorldSystem worldSystem = default(model.system.WorldSystem);
				if ((model.system.WorldSystem.m_instance == null)) {
					model.system.WorldSystem.m_instance = new model.system.WorldSystem();
				}
				
				worldSystem = model.system.WorldSystem.m_instance;
				model.Result locationResult = worldSystem.getWorldLocation(soloIID);
				switch (locationResult.index) {
					case 0:
					{
						string error = haxe.lang.Runtime.toString(locationResult.@params[0]);
						__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(error)) ));
						break;
					}
					
					
					case 1:
					{
						model.entity.ModelEntity locationEntity = ((model.entity.ModelEntity) (locationResult.@params[0]) );
						location = locationEntity;
						string prevTemplateID = default(string);
						model.Result prevResult = model.system.WorldSystem.getPrevSoloTID(location.templateID);
						switch (prevResult.index) {
							case 0:
							{
								string error = haxe.lang.Runtime.toString(prevResult.@params[0]);
								__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(error)) ));
								break;
							}
							
							
							case 1:
							{
								string prevValue = haxe.lang.Runtime.toString(prevResult.@params[0]);
								prevTemplateID = prevValue;
								model.entity.ModelEntity prevLocation = default(model.entity.ModelEntity);
								model.system.WorldSystem prevWorldSystem = default(model.system.WorldSystem);
								if ((model.system.WorldSystem.m_instance == null)) {
									model.system.WorldSystem.m_instance = new model.system.WorldSystem();
								}
								
								prevWorldSystem = model.system.WorldSystem.m_instance;
								model.Result prevLocationResult = prevWorldSystem.getWorldLocationByTemplateID(prevTemplateID);
								switch (prevLocationResult.index) {
									case 0:
									{
										string error = haxe.lang.Runtime.toString(prevLocationResult.@params[0]);
										__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(error)) ));
										break;
									}
									
									
									case 1:
									{
										model.entity.ModelEntity prevLocationEntity = ((model.entity.ModelEntity) (prevLocationResult.@params[0]) );
										prevLocation = prevLocationEntity;
										// Snaps to the previous POI so the animation is in view.
										this.globe.snapToPOI(prevLocation.instanceID);
										ngui.POIWidget widget = this.globe.getWidgetForPOI(prevLocation.instanceID);
										// If there is no widget for the previous POI, the callback
										// gets immediate success and no animation or blocker is
										// created.
										if ((widget != default(ngui.POIWidget))) {
											UnityEngine.GameObject blockerPrefab = default(UnityEngine.GameObject);
											model.Result blockerResult = utils.ResourceDomain.root.getLoadedResource<object>("res:UI/input_blocker", typeof(global::UnityEngine.GameObject));
											switch (blockerResult.index) {
												case 0:
												{
													string error = haxe.lang.Runtime.toString(blockerResult.@params[0]);
													__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(error)) ));
													break;
												}
												
												
												case 1:
												{
													UnityEngine.GameObject blockerValue = ((UnityEngine.GameObject) (blockerResult.@params[0]) );
													blockerPrefab = blockerValue;
													// An input blocker is added under the tab with its
													// background hidden. This blocks touches during the
													// animation without dimming the screen.
													UnityEngine.GameObject blocker = NGUITools.AddChild(((UnityEngine.GameObject) (((ngui.WorldTab) (this.tabUI) ).gameObject) ), blockerPrefab);
													UnityEngine.GameObject background = utils.UnityUtils.findGameObject(blocker, "bg");
													if ((background != default(UnityEngine.GameObject))) {
														background.SetActive(false);
													}
													
													// The blocker is brought forward so it sits above
													// the tab's existing widgets and actually catches
													// input.
													NGUITools.BringForward(blocker);
													// The completion callback receives the blocker, the
													// location and __return, so removing the blocker and
													// reporting the result happen after the animation
													// ends.
													widget.playCampaignCompleteAnim(new controller.gamemode.WorldMapGameMode_runPOICompleteAnimation_282__Fun(location, blocker, self, __return));
													break;
												}
												
												
											}
											
										}
										else {
											__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Nothing.Success) ));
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
		}
		
		
		/// <summary>
		/// Shows the FTUE popup for a fixed starting location looked up by template ID. It fails if
		/// that template is not in the world data. Popup results are routed to
		/// ErrorGameMode.onResult.
		/// </summary>
		public  model.Result openFTUE() {
			unchecked {
				model.entity.ModelEntity location = default(model.entity.ModelEntity);
				model.system.WorldSystem worldSystem = default(model.system.WorldSystem);
				if ((model.system.WorldSystem.m_instance == null)) {
					model.system.WorldSystem.m_instance = new model.system.WorldSystem();
				}
				
				worldSystem = model.system.WorldSystem.m_instance;
				model.Result locationResult = worldSystem.getWorldLocationByTemplateID("poi_seattle");
				switch (locationResult.index) {
					case 0:
					{
						string error = haxe.lang.Runtime.toString(locationResult.@params[0]);
						return model.Result.Error(error);
					}
					
					
					case 1:
					{
						model.entity.ModelEntity locationEntity = ((model.entity.ModelEntity) (locationResult.@params[0]) );
						location = locationEntity;
						break;
					}
					
					
				}
				
				ngui.FTUE ftue = new ngui.FTUE(this.m_faction, location);
				haxe.lang.Function onResult = ((haxe.lang.Function) (new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
				ngui.PopupManager popupManager = default(ngui.PopupManager);
				if ((ngui.PopupManager.s_instance == null)) {
					ngui.PopupManager.s_instance = new ngui.PopupManager();
				}
				
				popupManager = ngui.PopupManager.s_instance;
				popupManager.showModal(((ngui.UI) (ftue) ), new haxe.lang.Null<bool>(false, true), onResult);
				return model.Nothing.Success;
			}
		}
		
		
		public  model.Result onLocationFocus(string poiID, bool selected) {
			unchecked {
				return ((ngui.WorldTab) (this.tabUI) ).onLocationFocus(poiID, selected);
			}
		}
		
		
		/// <summary>
		/// The base mode is suspended and resumed before the gesture manager in both directions.
		/// </summary>
		public override void onModeSuspend() {
			unchecked {
				base.onModeSuspend();
				this.m_gestureManager.onModeSuspend();
			}
		}
		
		
		public override void onModeResume() {
			unchecked {
				base.onModeResume();
				this.m_gestureManager.onModeResume();
			}
		}
		
		
		/// <summary>
		/// Returns drag speed in degrees per screen pixel. Horizontally, two world units across the
		/// globe centre map to 180 degrees. Vertically, three units (±1.5) map to 180 degrees. For
		/// example, if the left and right points are 400 px apart, the x speed is 180/400 = 0.45
		/// degrees per pixel.
		/// </summary>
		public  UnityEngine.Vector2 computeDragSpeed() {
			unchecked {
				UnityEngine.Camera camera = UnityEngine.Camera.main;
				UnityEngine.Transform globeTransform = this.globe.gameObject.transform;
				UnityEngine.Vector3 leftPoint = camera.WorldToScreenPoint(hugs.Vector3Methods.@add(globeTransform.position, UnityEngine.Vector3.left));
				UnityEngine.Vector3 rightPoint = camera.WorldToScreenPoint(hugs.Vector3Methods.@add(globeTransform.position, UnityEngine.Vector3.right));
				double horizontalSpeed = ((double) (0) );
				double horizontalWidth = ((double) (0) );
				double horizontalDelta = hugs.Vector3Methods.sub(rightPoint, leftPoint).x;
				// Abs keeps the speed positive whatever the camera's screen orientation.
				horizontalWidth = global::System.Math.Abs(horizontalDelta);
				horizontalSpeed = ( 180 / horizontalWidth );
				UnityEngine.Vector3 topPoint = camera.WorldToScreenPoint(hugs.Vector3Methods.@add(globeTransform.position, hugs.Vector3Methods.mul(UnityEngine.Vector3.up, 1.5f)));
				UnityEngine.Vector3 bottomPoint = camera.WorldToScreenPoint(hugs.Vector3Methods.@add(globeTransform.position, hugs.Vector3Methods.mul(UnityEngine.Vector3.down, 1.5f)));
				double verticalSpeed = ((double) (0) );
				double verticalHeight = ((double) (0) );
				double verticalDelta = hugs.Vector3Methods.sub(bottomPoint, topPoint).y;
				verticalHeight = global::System.Math.Abs(verticalDelta);
				verticalSpeed = ( 180 / verticalHeight );
				return new UnityEngine.Vector2(((float) (horizontalSpeed) ), ((float) (verticalSpeed) ));
			}
		}
		
		
		/// <summary>
		/// Tears down what onModePreload and onModeEnter set up. Each handler is unbound with a new
		/// closure built from the same object, method name and hash that were used to bind it.
		/// </summary>
		public override void onModeLeave() {
			unchecked {
				base.onModeLeave();
				this.m_gestureManager.onModeLeave();
				this.m_worldMapEventManager.destroy();
				// The globe is disposed and set to null. Anything that runs after leaving must not
				// touch it.
				this.globe.dispose();
				this.globe = default(controller.gamemode.Globe);
				haxe.lang.Function onWorld = ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), "onWorldEvent", 968170087)) );
				model.system.WorldSystem worldSystem = default(model.system.WorldSystem);
				if ((model.system.WorldSystem.m_instance == null)) {
					model.system.WorldSystem.m_instance = new model.system.WorldSystem();
				}
				
				worldSystem = model.system.WorldSystem.m_instance;
				worldSystem.signaler.unbind(onWorld);
				haxe.lang.Function onPVP = ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), "onPVPEvent", 1635630159)) );
				model.system.PVPSystem pvpSystem = default(model.system.PVPSystem);
				if ((model.system.PVPSystem.m_instance == null)) {
					model.system.PVPSystem.m_instance = new model.system.PVPSystem();
				}
				
				pvpSystem = model.system.PVPSystem.m_instance;
				pvpSystem.signaler.unbind(onPVP);
				haxe.lang.Function onGuild = ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), "onGuildEvent", 602935142)) );
				model.system.GuildSystem guildSystem = default(model.system.GuildSystem);
				if ((model.system.GuildSystem.m_instance == null)) {
					model.system.GuildSystem.m_instance = new model.system.GuildSystem();
				}
				
				guildSystem = model.system.GuildSystem.m_instance;
				guildSystem.signaler.unbind(onGuild);
				haxe.lang.Function onPlayer = ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), "onPlayerEvent", 1603111450)) );
				model.system.PlayerSystem playerSystem = default(model.system.PlayerSystem);
				if ((model.system.PlayerSystem.m_instance == null)) {
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				playerSystem = model.system.PlayerSystem.m_instance;
				playerSystem.signaler.unbind(onPlayer);
			}
		}
		
		
		/// <summary>
		/// Polls the server for world data on a timer or when the chat has received a raid message.
		/// Then it pushes pending data to the UI and updates the globe and the event manager.
		/// Errors are sent to ErrorGameMode.onResult and do not stop the frame.
		/// </summary>
		public override bool onUpdate(double deltaTime) {
			unchecked {
				model.service.configuration.IConfiguration configuration = ((model.service.configuration.IConfiguration) (model.service.ServiceLocator.getService<object>(typeof(model.service.configuration.IConfiguration))) );
				// Interval in seconds from configuration, 60 when unset. For example, with 60, a
				// poll is sent on the first frame after more than 60 accumulated seconds.
				double refreshInterval = configuration.getFloat("WORLD_REFRESH_INTERVAL", new haxe.lang.Null<double>(60, true));
				bool raidMessageReceived = false;
				global::System.Type metaModeType = typeof(controller.gamemode.MetaGameMode);
				controller.gamemode.GameModeController modeController = default(controller.gamemode.GameModeController);
				if ((controller.gamemode.GameModeController.s_instance == null)) {
					controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
				}
				
				modeController = controller.gamemode.GameModeController.s_instance;
				object currentMode = modeController.getCurrentModeOfType<object>(metaModeType);
				controller.gamemode.MetaGameMode metaMode = ((controller.gamemode.MetaGameMode) (currentMode) );
				// A raid chat message forces an immediate poll. onWorldEvent clears that chat flag
				// when data arrives, so it does not keep triggering polls.
				if ((((metaMode != default(controller.gamemode.MetaGameMode)) && metaMode.hud.m_chatViewModel.hasReceivedRaidMessage) )) {
					raidMessageReceived = true;
				}
				
				// Time keeps accumulating while a request is outstanding. The timer is reset when
				// a poll is sent and again when the response arrives.
				this.m_timeSinceLastPoll += deltaTime;
				// Only one world request may be in flight at a time. Further polls wait until
				// onWorldEvent clears the flag.
				if ((! (this.m_worldUpdateRequestOutstanding) )) {
					if ((( this.m_timeSinceLastPoll > refreshInterval ) || raidMessageReceived )) {
						this.m_timeSinceLastPoll = 0.0;
						model.network.ServerDispatcher dispatcher = default(model.network.ServerDispatcher);
						if ((model.network.ServerDispatcher.m_instance == null)) {
							model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
						}
						
						dispatcher = model.network.ServerDispatcher.m_instance;
						dispatcher.dispatch(model.network.ServerRequest.RequestWorldTabData, default(haxe.lang.Null<bool>));
						this.m_worldUpdateRequestOutstanding = true;
					}
					
				}
				
				// Each step runs even if the previous one reported an error, because results are
				// only reported here.
				controller.gamemode.ErrorGameMode.onResult(this.refreshData());
				controller.gamemode.ErrorGameMode.onResult(this.updateGlobe(deltaTime));
				controller.gamemode.ErrorGameMode.onResult(this.m_worldMapEventManager.onUpdate());
				// Base update runs last, after this mode's own data and globe updates.
				base.onUpdate(deltaTime);
				return true;
			}
		}
		
		
		/// <summary>
		/// Key format for m_cachedRaidRanks: location IID, "--", raid ID. For example, "loc1" and
		/// "raidA" give "loc1--raidA". getCachedRankForRaid and onGuildEvent build the same string
		/// inline, so all three must stay in step.
		/// </summary>
		public  string cachedRaidKey(string locationIID, string raidID) {
			unchecked {
				return haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(((string) ("") ), locationIID), ((string) ("--") )), raidID);
			}
		}
		
		
		/// <summary>
		/// Returns a null value when no rank has been cached for that location and raid pair.
		/// </summary>
		public  haxe.lang.Null<int> getCachedRankForRaid(string locationIID, string raidID) {
			unchecked {
				return this.m_cachedRaidRanks.@get(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(((string) ("") ), locationIID), ((string) ("--") )), raidID));
			}
		}
		
		
		/// <summary>
		/// Applies the active drag each frame, then advances the globe. With no drag in progress,
		/// only the globe's own update runs.
		/// </summary>
		public  model.Result updateGlobe(double deltaTime) {
			unchecked {
				if ((this.m_dragGesture != default(DragGesture))) {
					UnityEngine.Vector2 dragSpeed = this.computeDragSpeed();
					float dragY = ( ((UnityEngine.Vector2) (this.m_dragGesture.DeltaMove) ).y * dragSpeed.y );
					// Horizontal drag is negated before scaling, so the globe follows the finger.
					// Vertical drag drives the first axis argument and horizontal drag the second.
					float dragX = ( (  - (((UnityEngine.Vector2) (this.m_dragGesture.DeltaMove) ).x) ) * dragSpeed.x );
					this.globe.drag(deltaTime, dragY, dragX);
				}
				
				model.Result globeResult = this.globe.onUpdate(deltaTime);
				switch (globeResult.index) {
					case 0:
					{
						string error = haxe.lang.Runtime.toString(globeResult.@params[0]);
						return model.Result.Error(error);
					}
					
					
					case 1:
					{
						model.Nothing globeNothing = ((model.Nothing) (globeResult.@params[0]) );
						break;
					}
					
					
				}
				
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Only case 3 carries a rank. It is stored as the last received rank and a refresh is
		/// requested. Other PVP events are ignored.
		/// </summary>
		public  void onPVPEvent(model.system.@event.PVPEvent @event) {
			unchecked {
				int rank = default(int);
				switch (@event.index) {
					case 3:
					{
						int receivedRank = haxe.lang.Runtime.toInt(@event.@params[0]);
						rank = receivedRank;
						this.lastReceivedPVPRank = rank;
						this.m_updateNeeded = true;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Only case 1 requests a refresh. Other player events are ignored.
		/// </summary>
		public  void onPlayerEvent(model.system.@event.PlayerEvent @event) {
			unchecked {
				switch (@event.index) {
					case 1:
					{
						this.m_updateNeeded = true;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Case 11 carries location IID, raid ID and rank, in params 0, 1 and 2, and caches the
		/// rank, overwriting any earlier rank for the same pair. Every guild event, not only case
		/// 11, requests a refresh.
		/// </summary>
		public  void onGuildEvent(model.system.@event.GuildEvent @event) {
			unchecked {
				switch (@event.index) {
					case 11:
					{
						int rank = haxe.lang.Runtime.toInt(@event.@params[2]);
						string raidID = haxe.lang.Runtime.toString(@event.@params[1]);
						string locationIID = haxe.lang.Runtime.toString(@event.@params[0]);
						this.m_cachedRaidRanks.set(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(((string) ("") ), locationIID), ((string) ("--") )), raidID), ((int) (rank) ));
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				this.m_updateNeeded = true;
			}
		}
		
		
		/// <summary>
		/// Handles arrival of world data. Clears the raid-message trigger and the outstanding flag,
		/// restarts the poll timer, wakes a pending waitForWorld and requests a refresh.
		/// </summary>
		public  void onWorldEvent(model.system.@event.WorldEvent @event) {
			unchecked {
				// params[0] is read as a location entity but is not used afterwards.
				model.entity.ModelEntity location = ((model.entity.ModelEntity) (@event.@params[0]) );
				global::System.Type metaModeType = typeof(controller.gamemode.MetaGameMode);
				controller.gamemode.GameModeController modeController = default(controller.gamemode.GameModeController);
				if ((controller.gamemode.GameModeController.s_instance == null)) {
					controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
				}
				
				modeController = controller.gamemode.GameModeController.s_instance;
				object currentMode = modeController.getCurrentModeOfType<object>(metaModeType);
				controller.gamemode.MetaGameMode metaMode = ((controller.gamemode.MetaGameMode) (currentMode) );
				if ((metaMode != default(controller.gamemode.MetaGameMode))) {
					metaMode.hud.m_chatViewModel.hasReceivedRaidMessage = false;
				}
				
				// Must be cleared here, or onUpdate would never poll again after the first
				// request.
				this.m_worldUpdateRequestOutstanding = false;
				this.m_timeSinceLastPoll = 0.0;
				// This wakes any waitForWorld binding. During preload, this is what lets the
				// forked load move past the world step.
				this.m_worldReceivedSignaler.dispatch(new haxe.lang.Null<object>(null, false), default(haxe.lang.Null<bool>));
				this.m_updateNeeded = true;
			}
		}
		
		
		/// <summary>
		/// Pushes pending changes to the globe and tab. It only acts when an update is needed and
		/// the mode has finished loading, so events during preload wait until then. The update flag
		/// is cleared only after the tab refresh succeeds, so a failed refresh is retried on the
		/// next call.
		/// </summary>
		public  model.Result refreshData() {
			unchecked {
				if ((this.m_updateNeeded && this.loaded)) {
					this.globe.updateLocations(new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
					model.Result tabResult = ((ngui.WorldTab) (this.tabUI) ).refreshData();
					switch (tabResult.index) {
						case 0:
						{
							string error = haxe.lang.Runtime.toString(tabResult.@params[0]);
							return model.Result.Error(error);
						}
						
						
						case 1:
						{
							model.Nothing tabNothing = ((model.Nothing) (tabResult.@params[0]) );
							break;
						}
						
						
					}
					
					this.m_updateNeeded = false;
				}
				
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Tracks one drag at a time. When the tracked drag leaves the InProgress state, dragging
		/// stops and the globe's focused POI is focused again. A drag entering Started becomes the
		/// tracked one and clears the current focus. Focus errors here are ignored.
		/// </summary>
		public  void onDrag(Gesture g) {
			unchecked {
				DragGesture drag = default(DragGesture);
				drag = ((DragGesture) (g) );
				// Any state other than InProgress ends the tracked drag, including end and failure
				// states.
				if ((( drag == this.m_dragGesture ) && ( drag.State != GestureRecognitionState.InProgress ) )) {
					this.m_dragGesture = default(DragGesture);
					this.globe.m_dragging = false;
					model.Result focusResult = this.onLocationFocus(this.globe.focusedPOI, false);
					switch (focusResult.index) {
						case 0:
						{
							string error = haxe.lang.Runtime.toString(focusResult.@params[0]);
							break;
						}
						
						
						case 1:
						{
							model.Nothing focusNothing = ((model.Nothing) (focusResult.@params[0]) );
							break;
						}
						
						
					}
					
				}
				else {
					switch (drag.State) {
						case GestureRecognitionState.Started:
						{
							this.m_dragGesture = drag;
							controller.gamemode.Globe currentGlobe = this.globe;
							currentGlobe.m_dragging = true;
							// Zeroing the angular velocity stops leftover spin, so the new drag
							// starts from rest.
							currentGlobe.m_angularVelocity = new UnityEngine.Vector2(0, 0);
							currentGlobe.focusedPOIWasTapped = false;
							currentGlobe.focusedPOI = default(string);
							// Clears the tab's focus through the globe's owning mode, matching the
							// globe's focusedPOI being reset just above.
							model.Result clearResult = currentGlobe.mode.onLocationFocus(default(string), false);
							switch (clearResult.index) {
								case 0:
								{
									string error = haxe.lang.Runtime.toString(clearResult.@params[0]);
									break;
								}
								
								
								case 1:
								{
									model.Nothing clearNothing = ((model.Nothing) (clearResult.@params[0]) );
									break;
								}
								
								
							}
							
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Looks up the location by template ID, then opens it through openPOI by its instance ID.
		/// </summary>
		public  model.Result openPOIByTemplateID(string poiID) {
			unchecked {
				model.entity.ModelEntity location = default(model.entity.ModelEntity);
				model.system.WorldSystem worldSystem = default(model.system.WorldSystem);
				if ((model.system.WorldSystem.m_instance == null)) {
					model.system.WorldSystem.m_instance = new model.system.WorldSystem();
				}
				
				worldSystem = model.system.WorldSystem.m_instance;
				model.Result locationResult = worldSystem.getWorldLocationByTemplateID(poiID);
				switch (locationResult.index) {
					case 0:
					{
						string error = haxe.lang.Runtime.toString(locationResult.@params[0]);
						return model.Result.Error(error);
					}
					
					
					case 1:
					{
						model.entity.ModelEntity locationEntity = ((model.entity.ModelEntity) (locationResult.@params[0]) );
						location = locationEntity;
						break;
					}
					
					
				}
				
				model.Result openResult = this.openPOI(location.instanceID);
				switch (openResult.index) {
					case 0:
					{
						string error = haxe.lang.Runtime.toString(openResult.@params[0]);
						return model.Result.Error(error);
					}
					
					
					case 1:
					{
						model.Nothing openNothing = ((model.Nothing) (openResult.@params[0]) );
						break;
					}
					
					
				}
				
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Returns Success(bool). A location can open when its unlock requirements pass (check
		/// result index 0) and its POI state is not NotYetOpen. Pending rewards make it openable
		/// either way. Without a POI component, only the requirement check counts.
		/// </summary>
		public  model.Result canOpenPOI(string locationIID) {
			unchecked {
				model.entity.ModelEntity location = default(model.entity.ModelEntity);
				model.system.WorldSystem worldSystem = default(model.system.WorldSystem);
				if ((model.system.WorldSystem.m_instance == null)) {
					model.system.WorldSystem.m_instance = new model.system.WorldSystem();
				}
				
				worldSystem = model.system.WorldSystem.m_instance;
				model.Result locationResult = worldSystem.getWorldLocation(locationIID);
				switch (locationResult.index) {
					case 0:
					{
						string error = haxe.lang.Runtime.toString(locationResult.@params[0]);
						return model.Result.Error(error);
					}
					
					
					case 1:
					{
						model.entity.ModelEntity locationEntity = ((model.entity.ModelEntity) (locationResult.@params[0]) );
						location = locationEntity;
						break;
					}
					
					
				}
				
				model.component.world.WorldLocationComponent worldLocation = default(model.component.world.WorldLocationComponent);
				global::System.Type worldLocationType = typeof(model.component.world.WorldLocationComponent);
				model.component.world.WorldLocationComponent foundWorldLocation = default(model.component.world.WorldLocationComponent);
				global::System.Type worldLocationKey = worldLocationType;
				if (location.m_componentTypeMap.exists(worldLocationKey)) {
					foundWorldLocation = ((model.component.world.WorldLocationComponent) (((model.component.ModelComponent) (location.m_componentTypeMap.@get(worldLocationKey).value) )) );
				}
				else {
					foundWorldLocation = ((model.component.world.WorldLocationComponent) (location.getComponent_<object>(worldLocationType)) );
				}
				
				worldLocation = foundWorldLocation;
				model.system.RequirementCheck requirementCheck = default(model.system.RequirementCheck);
				model.system.RequirementSystem requirementSystem = default(model.system.RequirementSystem);
				if ((model.system.RequirementSystem.m_instance == null)) {
					model.system.RequirementSystem.m_instance = new model.system.RequirementSystem();
				}
				
				requirementSystem = model.system.RequirementSystem.m_instance;
				model.Result checkResult = requirementSystem.check(worldLocation.unlockRequirements);
				switch (checkResult.index) {
					case 0:
					{
						string error = haxe.lang.Runtime.toString(checkResult.@params[0]);
						return model.Result.Error(error);
					}
					
					
					case 1:
					{
						model.system.RequirementCheck checkValue = ((model.system.RequirementCheck) (checkResult.@params[0]) );
						requirementCheck = checkValue;
						break;
					}
					
					
				}
				
				bool canOpen = false;
				switch (requirementCheck.index) {
					case 0:
					{
						canOpen = true;
						break;
					}
					
					
					default:
					{
						canOpen = false;
						break;
					}
					
				}
				
				model.component.poi.POIComponent poi = default(model.component.poi.POIComponent);
				global::System.Type poiType = typeof(model.component.poi.POIComponent);
				model.component.poi.POIComponent foundPoi = default(model.component.poi.POIComponent);
				global::System.Type poiKey = poiType;
				if (location.m_componentTypeMap.exists(poiKey)) {
					foundPoi = ((model.component.poi.POIComponent) (((model.component.ModelComponent) (location.m_componentTypeMap.@get(poiKey).value) )) );
				}
				else {
					foundPoi = ((model.component.poi.POIComponent) (location.getComponent_<object>(poiType)) );
				}
				
				poi = foundPoi;
				if ((poi != default(model.component.poi.POIComponent))) {
					// NotYetOpen overrides a passing requirement check.
					if ((poi.state == model.component.poi.POIState.NotYetOpen)) {
						canOpen = false;
					}
					
					if ((! (canOpen) )) {
						bool hasRewards = false;
						model.system.POISystem poiSystem = default(model.system.POISystem);
						if ((model.system.POISystem.m_instance == null)) {
							model.system.POISystem.m_instance = new model.system.POISystem();
						}
						
						poiSystem = model.system.POISystem.m_instance;
						model.Result rewardsResult = poiSystem.hasRewardsToCollect(locationIID);
						switch (rewardsResult.index) {
							case 0:
							{
								string error = haxe.lang.Runtime.toString(rewardsResult.@params[0]);
								return model.Result.Error(error);
							}
							
							
							case 1:
							{
								bool rewardsValue = haxe.lang.Runtime.toBool(rewardsResult.@params[0]);
								hasRewards = rewardsValue;
								break;
							}
							
							
						}
						
						// Pending rewards allow opening even a locked or not-yet-open POI, so
						// rewards can still be collected.
						if (hasRewards) {
							canOpen = true;
						}
						
					}
					
				}
				
				return model.Result.Success(((object) (((bool) (canOpen) )) ));
			}
		}
		
		
		/// <summary>
		/// Opens the right popup for a location. An arena with a completed season starts the
		/// season-completion flow instead. A non-arena POI with rewards to collect shows the
		/// rewards postcard. Otherwise the POI info popup opens, the new-POI flag is set and a
		/// funnel event is tracked.
		/// </summary>
		public  model.Result openPOI(string locationIID) {
			unchecked {
				model.entity.ModelEntity location = default(model.entity.ModelEntity);
				model.system.WorldSystem worldSystem = default(model.system.WorldSystem);
				if ((model.system.WorldSystem.m_instance == null)) {
					model.system.WorldSystem.m_instance = new model.system.WorldSystem();
				}
				
				worldSystem = model.system.WorldSystem.m_instance;
				model.Result locationResult = worldSystem.getWorldLocation(locationIID);
				switch (locationResult.index) {
					case 0:
					{
						string error = haxe.lang.Runtime.toString(locationResult.@params[0]);
						return model.Result.Error(error);
					}
					
					
					case 1:
					{
						model.entity.ModelEntity locationEntity = ((model.entity.ModelEntity) (locationResult.@params[0]) );
						location = locationEntity;
						break;
					}
					
					
				}
				
				model.component.poi.SoloPOIComponent soloPOI = default(model.component.poi.SoloPOIComponent);
				global::System.Type soloPOIType = typeof(model.component.poi.SoloPOIComponent);
				model.component.poi.SoloPOIComponent foundSoloPOI = default(model.component.poi.SoloPOIComponent);
				global::System.Type soloPOIKey = soloPOIType;
				if (location.m_componentTypeMap.exists(soloPOIKey)) {
					foundSoloPOI = ((model.component.poi.SoloPOIComponent) (((model.component.ModelComponent) (location.m_componentTypeMap.@get(soloPOIKey).value) )) );
				}
				else {
					foundSoloPOI = ((model.component.poi.SoloPOIComponent) (location.getComponent_<object>(soloPOIType)) );
				}
				
				soloPOI = foundSoloPOI;
				model.component.pvp.PVPArenaComponent arena = default(model.component.pvp.PVPArenaComponent);
				global::System.Type arenaType = typeof(model.component.pvp.PVPArenaComponent);
				model.component.pvp.PVPArenaComponent foundArena = default(model.component.pvp.PVPArenaComponent);
				global::System.Type arenaKey = arenaType;
				if (location.m_componentTypeMap.exists(arenaKey)) {
					foundArena = ((model.component.pvp.PVPArenaComponent) (((model.component.ModelComponent) (location.m_componentTypeMap.@get(arenaKey).value) )) );
				}
				else {
					foundArena = ((model.component.pvp.PVPArenaComponent) (location.getComponent_<object>(arenaType)) );
				}
				
				arena = foundArena;
				ngui.UI popup = default(ngui.UI);
				if ((arena != default(model.component.pvp.PVPArenaComponent))) {
					bool seasonCompleted = false;
					model.system.PVPSystem pvpSystem = default(model.system.PVPSystem);
					if ((model.system.PVPSystem.m_instance == null)) {
						model.system.PVPSystem.m_instance = new model.system.PVPSystem();
					}
					
					pvpSystem = model.system.PVPSystem.m_instance;
					model.Result seasonResult = pvpSystem.hasCompletedSeason();
					switch (seasonResult.index) {
						case 0:
						{
							string error = haxe.lang.Runtime.toString(seasonResult.@params[0]);
							return model.Result.Error(error);
						}
						
						
						case 1:
						{
							bool seasonValue = haxe.lang.Runtime.toBool(seasonResult.@params[0]);
							seasonCompleted = seasonValue;
							break;
						}
						
						
					}
					
					// The season-completion flow replaces the POI popup. No info popup, flag or
					// tracking happens in that case.
					if (seasonCompleted) {
						this.completePVPSeason(new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
						return model.Nothing.Success;
					}
					
				}
				else {
					bool hasRewards = false;
					model.system.POISystem poiSystem = default(model.system.POISystem);
					if ((model.system.POISystem.m_instance == null)) {
						model.system.POISystem.m_instance = new model.system.POISystem();
					}
					
					poiSystem = model.system.POISystem.m_instance;
					model.Result rewardsResult = poiSystem.hasRewardsToCollect(locationIID);
					switch (rewardsResult.index) {
						case 0:
						{
							string error = haxe.lang.Runtime.toString(rewardsResult.@params[0]);
							return model.Result.Error(error);
						}
						
						
						case 1:
						{
							bool rewardsValue = haxe.lang.Runtime.toBool(rewardsResult.@params[0]);
							hasRewards = rewardsValue;
							break;
						}
						
						
					}
					
					if (hasRewards) {
						popup = new ngui.poi.PostcardRewards(this.m_faction, location, default(haxe.root.Array<object>), default(haxe.lang.Function));
					}
					
				}
				
				// The rewards popup is shown only when the player is under the unit limit. Either
				// way this returns success without showing POI info.
				if ((popup != default(ngui.UI))) {
					bool underUnitLimit = false;
					model.Result unitLimitResult = ngui.UnitPrompt.checkUnderUnitLimit();
					switch (unitLimitResult.index) {
						case 0:
						{
							string error = haxe.lang.Runtime.toString(unitLimitResult.@params[0]);
							return model.Result.Error(error);
						}
						
						
						case 1:
						{
							bool unitLimitValue = haxe.lang.Runtime.toBool(unitLimitResult.@params[0]);
							underUnitLimit = unitLimitValue;
							break;
						}
						
						
					}
					
					if (underUnitLimit) {
						haxe.lang.Function onResult = ((haxe.lang.Function) (new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
						ngui.PopupManager popupManager = default(ngui.PopupManager);
						if ((ngui.PopupManager.s_instance == null)) {
							ngui.PopupManager.s_instance = new ngui.PopupManager();
						}
						
						popupManager = ngui.PopupManager.s_instance;
						popupManager.showModal(popup, default(haxe.lang.Null<bool>), onResult);
					}
					
					return model.Nothing.Success;
				}
				
				ngui.poi.POIInfo poiInfo = default(ngui.poi.POIInfo);
				// m_nextOpenAction is read here and then reset to Default, so a non-default action
				// applies to one info popup only. The reward and season paths return early and
				// leave it unchanged.
				model.Result poiInfoResult = ngui.poi.POIInfo.create(location, this.m_faction, this.m_nextOpenAction, default(string), default(haxe.lang.Function));
				switch (poiInfoResult.index) {
					case 0:
					{
						string error = haxe.lang.Runtime.toString(poiInfoResult.@params[0]);
						return model.Result.Error(error);
					}
					
					
					case 1:
					{
						ngui.poi.POIInfo poiInfoValue = ((ngui.poi.POIInfo) (poiInfoResult.@params[0]) );
						poiInfo = poiInfoValue;
						break;
					}
					
					
				}
				
				this.m_nextOpenAction = controller.gamemode.POIInfoOpenAction.Default;
				haxe.lang.Function onInfoResult = ((haxe.lang.Function) (new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
				ngui.PopupManager infoPopupManager = default(ngui.PopupManager);
				if ((ngui.PopupManager.s_instance == null)) {
					ngui.PopupManager.s_instance = new ngui.PopupManager();
				}
				
				infoPopupManager = ngui.PopupManager.s_instance;
				infoPopupManager.showModal(((ngui.UI) (poiInfo) ), default(haxe.lang.Null<bool>), onInfoResult);
				string newPOIFlag = model.component.player.PlayerFlags.getNewPOIFlag(location.templateID);
				model.system.PlayerSystem playerSystem = default(model.system.PlayerSystem);
				if ((model.system.PlayerSystem.m_instance == null)) {
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				playerSystem = model.system.PlayerSystem.m_instance;
				// Marks the location as seen through its new-POI flag once its info popup has been
				// shown.
				playerSystem.setFlag(newPOIFlag, true);
				model.service.tracking.FunnelDataTracker tracker = default(model.service.tracking.FunnelDataTracker);
				// Arena locations are tracked as PVP clicks and all others as POI clicks. Tracking
				// is client-only.
				if ((arena == default(model.component.pvp.PVPArenaComponent))) {
					tracker = new model.service.tracking.ClickPOIFunnelTracker(location);
				}
				else {
					tracker = new model.service.tracking.ClickPVPFunnelTracker(location, false);
				}
				
				tracker.dispatch(model.service.tracking.TrackingFilter.ClientOnly, default(haxe.lang.Null<double>), null, null);
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Shows the activity indicator, then asks the PVP system to complete the season. The
		/// player's league is read before the request, and the callback receives it together with
		/// __return. If the player lookup fails, __return gets the error directly.
		/// </summary>
		public  void completePVPSeason(haxe.lang.Function __return) {
			unchecked {
				controller.gamemode.WorldMapGameMode self = this;
				ui.ActivityIndicator.show();
				model.entity.ModelEntity player = default(model.entity.ModelEntity);
				model.Result playerResult = default(model.Result);
				model.system.PlayerSystem playerSystem = default(model.system.PlayerSystem);
				if ((model.system.PlayerSystem.m_instance == null)) {
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				playerSystem = model.system.PlayerSystem.m_instance;
				playerResult = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
				switch (playerResult.index) {
					case 0:
					{
						string error = haxe.lang.Runtime.toString(playerResult.@params[0]);
						__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(error)) ));
						break;
					}
					
					
					case 1:
					{
						model.entity.ModelEntity playerEntity = ((model.entity.ModelEntity) (playerResult.@params[0]) );
						player = playerEntity;
						string league = default(string);
						model.component.player.PlayerPVPComponent pvpComponent = default(model.component.player.PlayerPVPComponent);
						global::System.Type pvpComponentType = typeof(model.component.player.PlayerPVPComponent);
						model.component.player.PlayerPVPComponent foundPvpComponent = default(model.component.player.PlayerPVPComponent);
						global::System.Type pvpComponentKey = pvpComponentType;
						if (player.m_componentTypeMap.exists(pvpComponentKey)) {
							foundPvpComponent = ((model.component.player.PlayerPVPComponent) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(pvpComponentKey).value) )) );
						}
						else {
							foundPvpComponent = ((model.component.player.PlayerPVPComponent) (player.getComponent_<object>(pvpComponentType)) );
						}
						
						pvpComponent = foundPvpComponent;
						league = pvpComponent.league;
						haxe.lang.Function onSeasonCompleted = ((haxe.lang.Function) (new controller.gamemode.WorldMapGameMode_completePVPSeason_560__Fun(league, self, __return)) );
						model.system.PVPSystem pvpSystem = default(model.system.PVPSystem);
						if ((model.system.PVPSystem.m_instance == null)) {
							model.system.PVPSystem.m_instance = new model.system.PVPSystem();
						}
						
						pvpSystem = model.system.PVPSystem.m_instance;
						pvpSystem.completeSeason(((haxe.lang.Function) (onSeasonCompleted) ));
						break;
					}
					
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection setters and getters switch on each field name's hash. A hash must stay paired
		/// with its name, and every field listed in __hx_getFields needs a case here or it falls
		/// through to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 38342064:
					{
						this.m_timeSinceLastPoll = value;
						return value;
					}
					
					
					case 1444947359:
					{
						this.lastReceivedPVPRank = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1432668357:
					{
						// m_nextOpenAction is stored as an int enum value when set dynamically.
						this.m_nextOpenAction = ((controller.gamemode.POIInfoOpenAction) (((int) (value) )) );
						return value;
					}
					
					
					case 108207324:
					{
						this.m_enterAction = ((controller.gamemode.MetagameAction) (value) );
						return value;
					}
					
					
					case 734513008:
					{
						this.m_updateNeeded = haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1886585929:
					{
						this.m_cachedRaidRanks = ((haxe.ds.StringMap<int>) (haxe.ds.StringMap<object>.__hx_cast<int>(((haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					case 584711606:
					{
						this.m_gestureManager = ((controller.gamemode.GameModeGestureManager) (value) );
						return value;
					}
					
					
					case 256732239:
					{
						this.m_worldMapEventManager = ((controller.gamemode.WorldMapEventManager) (value) );
						return value;
					}
					
					
					case 1053793172:
					{
						this.m_worldUpdateRequestOutstanding = haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1996301122:
					{
						this.m_returningFromMission = haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 2005484790:
					{
						this.m_worldReceivedSignaler = ((hsl.DirectSignaler<object>) (hsl.DirectSignaler<object>.__hx_cast<object>(((hsl.DirectSignaler) (value) ))) );
						return value;
					}
					
					
					case 38342064:
					{
						this.m_timeSinceLastPoll = haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1885936355:
					{
						this.m_dragGesture = ((DragGesture) (value) );
						return value;
					}
					
					
					case 776604624:
					{
						this.isPlayingPOICompleteAnim = haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1444947359:
					{
						this.lastReceivedPVPRank = haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 368925421:
					{
						this.globe = ((controller.gamemode.Globe) (value) );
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
		/// Method names return closures bound to this instance and field names return current
		/// values. Each method's hash must match the one used wherever that method's closure is
		/// built elsewhere in this class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1974322036:
					{
						return new haxe.lang.Closure(this, "completePVPSeason", 1974322036);
					}
					
					
					case 1077014496:
					{
						return new haxe.lang.Closure(this, "openPOI", 1077014496);
					}
					
					
					case 1802847664:
					{
						return new haxe.lang.Closure(this, "canOpenPOI", 1802847664);
					}
					
					
					case 313811788:
					{
						return new haxe.lang.Closure(this, "openPOIByTemplateID", 313811788);
					}
					
					
					case 1694119091:
					{
						return new haxe.lang.Closure(this, "onDrag", 1694119091);
					}
					
					
					case 864454311:
					{
						return new haxe.lang.Closure(this, "registerInput", 864454311);
					}
					
					
					case 922674597:
					{
						return new haxe.lang.Closure(this, "refreshData", 922674597);
					}
					
					
					case 968170087:
					{
						return new haxe.lang.Closure(this, "onWorldEvent", 968170087);
					}
					
					
					case 602935142:
					{
						return new haxe.lang.Closure(this, "onGuildEvent", 602935142);
					}
					
					
					case 1603111450:
					{
						return new haxe.lang.Closure(this, "onPlayerEvent", 1603111450);
					}
					
					
					case 1635630159:
					{
						return new haxe.lang.Closure(this, "onPVPEvent", 1635630159);
					}
					
					
					case 2073412644:
					{
						return new haxe.lang.Closure(this, "updateGlobe", 2073412644);
					}
					
					
					case 1985852015:
					{
						return new haxe.lang.Closure(this, "getCachedRankForRaid", 1985852015);
					}
					
					
					case 974375603:
					{
						return new haxe.lang.Closure(this, "cachedRaidKey", 974375603);
					}
					
					
					case 1722973320:
					{
						return new haxe.lang.Closure(this, "onUpdate", 1722973320);
					}
					
					
					case 1708821877:
					{
						return new haxe.lang.Closure(this, "onModeLeave", 1708821877);
					}
					
					
					case 1559656572:
					{
						return new haxe.lang.Closure(this, "computeDragSpeed", 1559656572);
					}
					
					
					case 728399727:
					{
						return new haxe.lang.Closure(this, "onModeResume", 728399727);
					}
					
					
					case 1572610938:
					{
						return new haxe.lang.Closure(this, "onModeSuspend", 1572610938);
					}
					
					
					case 1322264772:
					{
						return new haxe.lang.Closure(this, "onLocationFocus", 1322264772);
					}
					
					
					case 1692903400:
					{
						return new haxe.lang.Closure(this, "openFTUE", 1692903400);
					}
					
					
					case 1050504460:
					{
						return new haxe.lang.Closure(this, "runPOICompleteAnimation", 1050504460);
					}
					
					
					case 622324750:
					{
						return new haxe.lang.Closure(this, "markCurrentCampaignPOI", 622324750);
					}
					
					
					case 987906050:
					{
						return new haxe.lang.Closure(this, "overrideEnterAction", 987906050);
					}
					
					
					case 1678624150:
					{
						return new haxe.lang.Closure(this, "onModeEnter", 1678624150);
					}
					
					
					case 1545891663:
					{
						return new haxe.lang.Closure(this, "isAnyUnitUpgradeComplete", 1545891663);
					}
					
					
					case 464534471:
					{
						return new haxe.lang.Closure(this, "onModePreload", 464534471);
					}
					
					
					case 2047619614:
					{
						return new haxe.lang.Closure(this, "waitForWorld", 2047619614);
					}
					
					
					case 1520628577:
					{
						return new haxe.lang.Closure(this, "loadBaseClass", 1520628577);
					}
					
					
					case 568971554:
					{
						return new haxe.lang.Closure(this, "popHideTab", 568971554);
					}
					
					
					case 1189029881:
					{
						return new haxe.lang.Closure(this, "pushHideTab", 1189029881);
					}
					
					
					case 1432668357:
					{
						return this.m_nextOpenAction;
					}
					
					
					case 108207324:
					{
						return this.m_enterAction;
					}
					
					
					case 734513008:
					{
						return this.m_updateNeeded;
					}
					
					
					case 1886585929:
					{
						return this.m_cachedRaidRanks;
					}
					
					
					case 584711606:
					{
						return this.m_gestureManager;
					}
					
					
					case 256732239:
					{
						return this.m_worldMapEventManager;
					}
					
					
					case 1053793172:
					{
						return this.m_worldUpdateRequestOutstanding;
					}
					
					
					case 1996301122:
					{
						return this.m_returningFromMission;
					}
					
					
					case 2005484790:
					{
						return this.m_worldReceivedSignaler;
					}
					
					
					case 38342064:
					{
						return this.m_timeSinceLastPoll;
					}
					
					
					case 1885936355:
					{
						return this.m_dragGesture;
					}
					
					
					case 776604624:
					{
						return this.isPlayingPOICompleteAnim;
					}
					
					
					case 1444947359:
					{
						return this.lastReceivedPVPRank;
					}
					
					
					case 368925421:
					{
						return this.globe;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 38342064:
					{
						return this.m_timeSinceLastPoll;
					}
					
					
					case 1444947359:
					{
						return ((double) (this.lastReceivedPVPRank) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Lifecycle overrides go through slowCallField. Other methods are called directly with
		/// arguments taken from dynargs in order. Void methods fall through to return null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 464534471:
					case 728399727:
					case 1572610938:
					case 1678624150:
					case 1708821877:
					case 1722973320:
					{
						return haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					case 1974322036:
					{
						this.completePVPSeason(((haxe.lang.Function) (dynargs[0]) ));
						break;
					}
					
					
					case 1077014496:
					{
						return this.openPOI(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1802847664:
					{
						return this.canOpenPOI(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 313811788:
					{
						return this.openPOIByTemplateID(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1694119091:
					{
						this.onDrag(((Gesture) (dynargs[0]) ));
						break;
					}
					
					
					case 864454311:
					{
						this.registerInput();
						break;
					}
					
					
					case 922674597:
					{
						return this.refreshData();
					}
					
					
					case 968170087:
					{
						this.onWorldEvent(((model.system.@event.WorldEvent) (dynargs[0]) ));
						break;
					}
					
					
					case 602935142:
					{
						this.onGuildEvent(((model.system.@event.GuildEvent) (dynargs[0]) ));
						break;
					}
					
					
					case 1603111450:
					{
						this.onPlayerEvent(((model.system.@event.PlayerEvent) (dynargs[0]) ));
						break;
					}
					
					
					case 1635630159:
					{
						this.onPVPEvent(((model.system.@event.PVPEvent) (dynargs[0]) ));
						break;
					}
					
					
					case 2073412644:
					{
						return this.updateGlobe(haxe.lang.Runtime.toDouble(dynargs[0]));
					}
					
					
					case 1985852015:
					{
						return this.getCachedRankForRaid(haxe.lang.Runtime.toString(dynargs[0]), haxe.lang.Runtime.toString(dynargs[1])).toDynamic();
					}
					
					
					case 974375603:
					{
						return this.cachedRaidKey(haxe.lang.Runtime.toString(dynargs[0]), haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					
					case 1559656572:
					{
						return this.computeDragSpeed();
					}
					
					
					case 1322264772:
					{
						return this.onLocationFocus(haxe.lang.Runtime.toString(dynargs[0]), haxe.lang.Runtime.toBool(dynargs[1]));
					}
					
					
					case 1692903400:
					{
						return this.openFTUE();
					}
					
					
					case 1050504460:
					{
						this.runPOICompleteAnimation(haxe.lang.Runtime.toString(dynargs[0]), ((haxe.lang.Function) (dynargs[1]) ));
						break;
					}
					
					
					case 622324750:
					{
						return this.markCurrentCampaignPOI();
					}
					
					
					case 987906050:
					{
						this.overrideEnterAction(((controller.gamemode.MetagameAction) (dynargs[0]) ));
						break;
					}
					
					
					case 1545891663:
					{
						return this.isAnyUnitUpgradeComplete();
					}
					
					
					case 2047619614:
					{
						this.waitForWorld(((utils.IProgressObject) (dynargs[0]) ), ((haxe.lang.Function) (dynargs[1]) ));
						break;
					}
					
					
					case 1520628577:
					{
						this.loadBaseClass(((utils.IProgressObject) (dynargs[0]) ), ((haxe.lang.Function) (dynargs[1]) ));
						break;
					}
					
					
					case 568971554:
					{
						this.popHideTab();
						break;
					}
					
					
					case 1189029881:
					{
						this.pushHideTab();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists this class's field names before the base class's.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("m_nextOpenAction");
				baseArr.push("m_enterAction");
				baseArr.push("m_updateNeeded");
				baseArr.push("m_cachedRaidRanks");
				baseArr.push("m_gestureManager");
				baseArr.push("m_worldMapEventManager");
				baseArr.push("m_worldUpdateRequestOutstanding");
				baseArr.push("m_returningFromMission");
				baseArr.push("m_worldReceivedSignaler");
				baseArr.push("m_timeSinceLastPoll");
				baseArr.push("m_dragGesture");
				baseArr.push("isPlayingPOICompleteAnim");
				baseArr.push("lastReceivedPVPRank");
				baseArr.push("globe");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Seconds since the last poll was sent or the last world data arrived.
		/// </summary>
		public  double m_timeSinceLastPoll;
		
		public  int lastReceivedPVPRank;
		
		public  bool isPlayingPOICompleteAnim;
		
		/// <summary>
		/// The drag currently steering the globe, or null when none is active. Only a gesture that
		/// reached Started is stored here.
		/// </summary>
		public  DragGesture m_dragGesture;
		
		public  hsl.DirectSignaler<object> m_worldReceivedSignaler;
		
		public  bool m_returningFromMission;
		
		/// <summary>
		/// True from sending a world request until onWorldEvent receives the response. While it is
		/// true, no new poll is sent.
		/// </summary>
		public  bool m_worldUpdateRequestOutstanding;
		
		public  controller.gamemode.WorldMapEventManager m_worldMapEventManager;
		
		public  controller.gamemode.GameModeGestureManager m_gestureManager;
		
		/// <summary>
		/// Raid ranks by the "location--raid" key. Entries are only added or overwritten, never
		/// removed here.
		/// </summary>
		public  haxe.ds.StringMap<int> m_cachedRaidRanks;
		
		/// <summary>
		/// Set by events and cleared by refreshData after a successful tab refresh.
		/// </summary>
		public  bool m_updateNeeded;
		
		public  controller.gamemode.MetagameAction m_enterAction;
		
		public  controller.gamemode.POIInfoOpenAction m_nextOpenAction;
		
		/// <summary>
		/// Exists only between onModeEnter and onModeLeave.
		/// </summary>
		public  controller.gamemode.Globe globe;
		
	}
	
	
}
