using System;
using haxe.lang;
using model;

namespace controller.gamemode.ftue
{
	///
	/// <description>	This tutorial step will guide the player to upgrade their squad (if 
	///  				they haven't already done so). </description>
	///
	public class SecondUpgradeFTUEStep : MetaFTUEStep
	{
		/// <summary>
		/// Read by the tutorial framework to decide whether this step may be cut short; the static
		/// constructor sets it to true before any instance exists.
		/// </summary>
		public static bool isInterruptible;

		static SecondUpgradeFTUEStep()
		{
			isInterruptible = true;
		}

		/// <summary>
		/// Runs the base start first and stops on its error, so nothing is bound if the base step
		/// could not start.
		/// </summary>
		public override Result start()
		{
			Result taskResult = default(Result);
			
			taskResult = base.start(); 
			switch (taskResult.index) { case 0: { 
				string reason = Runtime.toString(taskResult.@params[0]);
				return Result.Error(reason);
			} break;  case 1: { 
				model.Nothing __ = (model.Nothing)taskResult.@params[0];
				model.Nothing discardedResult = __;
			} break;  } 

			// The world map tabs are hidden before the checks run, so the player is steered only
			// by the highlights this step sets.
			hideWorldMapTabUI();

			// Register for upgrade events, since when they upgrade successfully, we need to advance.
			haxe.lang.Function onUnitAdvancementDelegate = new haxe.lang.Closure(this, "onUnitAdvancementEvent", 257577533);
			model.system.UnitAdvancementSystem unitAdvancementSystem = model.system.UnitAdvancementSystem.instance();
			unitAdvancementSystem.signaler.bind(onUnitAdvancementDelegate);

			// We also want to stay notified when a game mode is entered.
			haxe.lang.Function onGameModeEventDelegate = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
			GameModeController modeController = GameModeController.get_instance();
			modeController.signaler.bind(onGameModeEventDelegate);
			
			// Do the checks now.
			taskResult = update();
			switch (taskResult.index) { case 0: { 
				string reason = Runtime.toString(taskResult.@params[0]);
				return Result.Error(reason);
			} break;  case 1: { 
				model.Nothing __ = (model.Nothing)taskResult.@params[0];
				model.Nothing discardedResult = __;
			} break;  } 
			
			return Nothing.Success;
		}

		/// <summary>
		/// Base end runs first; if it fails, the listeners stay bound and the tab and HUD states
		/// are left as they are.
		/// </summary>
		public override Result end()
		{
			Result taskResult = default(Result);
			
			taskResult = base.end(); 
			switch (taskResult.index) { case 0: { 
				string reason = Runtime.toString(taskResult.@params[0]);
				return Result.Error(reason);
			} break;  case 1: { 
				model.Nothing __ = (model.Nothing)taskResult.@params[0];
				model.Nothing discardedResult = __;
			} break;  } 
			
			// Stop listening for unit advancement events.
			haxe.lang.Function onUnitAdvancementDelegate = new haxe.lang.Closure(this, "onUnitAdvancementEvent", 257577533);
			model.system.UnitAdvancementSystem unitAdvancementSystem = model.system.UnitAdvancementSystem.instance();
			unitAdvancementSystem.signaler.unbind(onUnitAdvancementDelegate);
			
			// Stop listening for game mode events.
			haxe.lang.Function onGameModeEventDelegate = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
			GameModeController modeController = GameModeController.get_instance();
			modeController.signaler.unbind(onGameModeEventDelegate);
			
			// Next, try to see if there's a tab mode active, so we can set the tab UI state.
			MetaTabGameMode activeTabGameMode = (MetaTabGameMode)modeController.getCurrentModeOfType<object>(typeof( MetaTabGameMode<object> ));
			if (activeTabGameMode != null)
			{
				// Handle the upgrade tab.
				if (Runtime.getField(activeTabGameMode, "tabUI", 182690793, true) is ngui.upgrade.UpgradeTab)
				{
					taskResult = ((ngui.upgrade.UpgradeTab)Runtime.getField(activeTabGameMode, "tabUI", 182690793, true)).setFTUEStepState(ngui.upgrade.UpgradeTabFTUEStepState.Default);
					switch (taskResult.index) { case 0: { 
						string reason = Runtime.toString(taskResult.@params[0]);
						return Result.Error(reason);
					} break;  case 1: { 
						model.Nothing __ = (model.Nothing)taskResult.@params[0];
						model.Nothing discardedResult = __;
					} break;  } 
				}
				
				// Handle the team tab.
				else if (Runtime.getField(activeTabGameMode, "tabUI", 182690793, true) is ngui.TeamTab)
				{
					taskResult = ((ngui.TeamTab)Runtime.getField(activeTabGameMode, "tabUI", 182690793, true)).setState(ngui.TeamTabState.Default);
					switch (taskResult.index) { case 0: { 
						string reason = Runtime.toString(taskResult.@params[0]);
						return Result.Error(reason);
					} break;  case 1: { 
						model.Nothing __ = (model.Nothing)taskResult.@params[0];
						model.Nothing discardedResult = __;
					} break;  } 
				}
				
			}
			
			// Now we want to set the state of the navbar in the root MetaGameMode to default.
			MetaGameMode rootGameMode = (MetaGameMode)modeController.getCurrentModeOfType<object>(typeof( MetaGameMode ));
			// Without a root metagame mode there is no navbar, so the tooltip and HUD reset are
			// skipped.
			if (rootGameMode != null)
			{
				// In case the player finished the upgrade and was being prompted to harvest, remove the talking head tooltip pointing to that button.
				taskResult = ngui.UIUtils.removeTalkingHeadTooltip(utils.UnityUtils.findGameObject(rootGameMode.hud.gameObject, "navBar"), "widget_anchor_upgrade");
				switch (taskResult.index) { case 0: { 
					string reason = Runtime.toString(taskResult.@params[0]);
					return Result.Error(reason);
				} break;  case 1: { 
					model.Nothing __ = (model.Nothing)taskResult.@params[0];
					model.Nothing discardedResult = __;
				} break;  } 
				
				// And set the menubar back to its default state.
				taskResult = rootGameMode.hud.setHUDState(ngui.MetagameHUDState.Default);
				switch (taskResult.index) { case 0: { 
					string reason = Runtime.toString(taskResult.@params[0]);
					return Result.Error(reason);
				} break;  case 1: { 
					model.Nothing __ = (model.Nothing)taskResult.@params[0];
					model.Nothing discardedResult = __;
				} break;  } 
				
			}
			
			return Nothing.Success;
		}

		public virtual void onUnitAdvancementEvent(model.system.UnitAdvancementEvent @event)
		{
			// Cases 0 and 1 are the started and finished events; any other event index is ignored.
			switch (@event.index) {
			case 0:
			case 1:
				// No matter whether the unit advancement started or finished, trigger the update.
				Result result = update();
				// This is an event callback with no caller to return to, so an update error is
				// dropped here.
				switch (result.index) { 
				case 0: { 
					string reason = Runtime.toString(result.@params[0]);
					object __ = null;
				} break;  
				case 1: { 
					model.Nothing __ = (model.Nothing)result.@params[0];
					model.Nothing discardedResult = __;
				} break;  
				} 
				break;
			}
			
		}

		/// <summary>
		/// Only event index 1, AfterEnter, triggers a re-check. Its first parameter is the entered
		/// mode, which is read but never used.
		/// </summary>
		public virtual void onGameModeEvent(GameModeEvent @event)
		{
			GameMode enteredMode = default(GameMode);
			Result taskResult = default(Result);
			string reason = default(string);
			object ignoredError = null;
			model.Nothing discardedResult = default(model.Nothing);
			model.Nothing discardedResult1 = default(model.Nothing);
			int eventIndex = @event.index;
			switch (eventIndex) { case 1: { 
				enteredMode = (GameMode)@event.@params[0];
				taskResult = update();
				// As with unit events, update errors are swallowed, because a signal handler
				// cannot return a Result.
				switch (taskResult.index) { case 0: { 
					reason = Runtime.toString(taskResult.@params[0]);
					ignoredError = null;
				} break;  case 1: { 
					discardedResult = (model.Nothing)taskResult.@params[0];
					discardedResult1 = discardedResult;
				} break;  } 
			} break;  } 
		}


		///
		/// <description>	Update method called whenever a tutorial event occurs. </description>
		///
		public virtual Result update()
		{
			// We need the root game mode so we can set the metagame HUD state.
			GameModeController modeController = GameModeController.get_instance();
			MetaGameMode rootGameMode = (MetaGameMode)(modeController.getCurrentModeOfType<object>(typeof( MetaGameMode )));
			MetaTabGameMode activeTabGameMode = (MetaTabGameMode)(modeController.getCurrentModeOfType<object>(typeof( MetaTabGameMode<object> )));
			
			// Parse the current upgrade state.
			controller.gamemode.ftue._SecondUpgradeFTUEStep.UpgradeState upgradeState = default(controller.gamemode.ftue._SecondUpgradeFTUEStep.UpgradeState);
			// The upgrade state is read before any UI change, because Upgrading ends the step
			// without touching the HUD.
			Result currentUpgradeState = getUpgradeState();
			switch (currentUpgradeState.index) { case 0: {
				// We should never see this;
				string reason = Runtime.toString(currentUpgradeState.@params[0]);
				return Result.Error(reason);
			} break;  case 1: {
				controller.gamemode.ftue._SecondUpgradeFTUEStep.UpgradeState state = (controller.gamemode.ftue._SecondUpgradeFTUEStep.UpgradeState)currentUpgradeState.@params[0];
				upgradeState = state;
			} break;  }
			
			// Based on the current state, set the navbar highlight on or off, and also sometimes cause us to advance along.
			if (upgradeState == controller.gamemode.ftue._SecondUpgradeFTUEStep.UpgradeState.Upgrading)
			{
				// Advance the FTUE and we're done.
				advanceFTUE();
				return Nothing.Success;
			}

			// Determine factionType.
			model.Faction factionType = model.Faction.Human;
			Result taskResult = model.system.PlayerSystem.instance.getFaction();
			switch (taskResult.index) { case 0: { 
				string reason = Runtime.toString(taskResult.@params[0]);
				return Result.Error(reason);
			} break;  case 1: { 
				model.Faction faction = (model.Faction)(int)taskResult.@params[0];
				factionType = faction;
			} break;  } 
			
			// Based on the active tab game mode...
			if (activeTabGameMode != null)
			{
				// Switch on the current tab index to see if we have a UpgradeTab or TeamTab to deal with.
				int tabIndex = (int)haxe.lang.Runtime.getField_f(activeTabGameMode, "tabIndex", 750328957, true);
				if (tabIndex == 0)
				{
					// Before all other things, remove the talking head that was associated with the navbar anchor if need be.
					taskResult = ngui.UIUtils.removeTalkingHeadTooltip(utils.UnityUtils.findGameObject(rootGameMode.hud.gameObject, "navBar"), "widget_anchor_upgrade");
					switch (taskResult.index) { case 0: { 
						string reason = Runtime.toString(taskResult.@params[0]);
						return Result.Error(reason);
					} break;  case 1: { 
						model.Nothing __ = (model.Nothing)taskResult.@params[0];
						model.Nothing discardedResult = __;
					} break;  } 
					
					// Determine the correct message to show the player.
					int messageID = default(int);

					// An Empty state, meaning no unit is upgrading, falls through to the "start
					// next upgrade" message.
					if (upgradeState == controller.gamemode.ftue._SecondUpgradeFTUEStep.UpgradeState.UpgradeCompleted)
					{
						if (factionType == model.Faction.Human)
						{
							messageID = getLocaleTemplate().upgrade_tab_finish_upgrade_h;
						}
						else
						{
							messageID = getLocaleTemplate().upgrade_tab_finish_upgrade_z;
						}
						 
					}
					else if (factionType == model.Faction.Human)
					{
						messageID = getLocaleTemplate().upgrade_tab_start_next_upgrade_h;
					}
					else
					{
						messageID = getLocaleTemplate().upgrade_tab_start_next_upgrade_z;
					}
					
					// Set the state of the current UpgradeTab.
					taskResult = ((ngui.upgrade.UpgradeTab)Runtime.getField(activeTabGameMode, "tabUI", 182690793, true)).setFTUEStepState(ngui.upgrade.UpgradeTabFTUEStepState.ForceOpen(messageID));
					switch (taskResult.index) { case 0: { 
						string reason = Runtime.toString(taskResult.@params[0]);
						return Result.Error(reason);
					} break;  case 1: { 
						model.Nothing __ = (model.Nothing)taskResult.@params[0];
						model.Nothing discardedResult = __;
					} break;  } 
					
				}
				else
				{
					// Next, we want to set the state of the metamap HUD.
					taskResult = rootGameMode.hud.setHUDState(ngui.MetagameHUDState.ForceSelectTab(0));
					switch (taskResult.index) { case 0: { 
						string reason = Runtime.toString(taskResult.@params[0]);
						return Result.Error(reason);
					} break;  case 1: { 
						model.Nothing __ = (model.Nothing)taskResult.@params[0];
						model.Nothing discardedResult = __;
					} break;  } 
					
					// If we have an active TeamTab, set the state.
					int currentTabIndex = (int)haxe.lang.Runtime.getField_f(activeTabGameMode, "tabIndex", 750328957, true);
					if (currentTabIndex == 1)
					{
						// On the team tab, its buttons are hidden so the player cannot wander off
						// the tutorial path.
						taskResult = ((ngui.TeamTab)Runtime.getField(activeTabGameMode, "tabUI", 182690793, true)).setState(ngui.TeamTabState.HideButtons);
						switch (taskResult.index) { case 0: { 
							string reason = Runtime.toString(taskResult.@params[0]);
							return Result.Error(reason);
						} break;  case 1: { 
							model.Nothing __ = (model.Nothing)taskResult.@params[0];
							model.Nothing discardedResult = __;
						} break;  } 
						
					}
					
					// If the player has completed the unit's upgrade, get the navbar highlighted with TTH text that tells the player to go back to the combat state.
					if (upgradeState == controller.gamemode.ftue._SecondUpgradeFTUEStep.UpgradeState.UpgradeCompleted)
					{
						int messageID = 0;

						if (factionType == model.Faction.Human)
						{
							messageID = getLocaleTemplate().ftue_harvest_go_upgrade_h;
						}
						else
						{
							messageID = getLocaleTemplate().ftue_harvest_go_upgrade_z;
						}
						
						// Show the TTH on the navbar.
						taskResult = ngui.UIUtils.addTalkingHeadTooltip(utils.UnityUtils.findGameObject(rootGameMode.hud.gameObject, "navBar"), messageID, model.TooltipArrowPosition.LowerLeftPointer, factionType, "widget_anchor_upgrade", null);
						switch (taskResult.index) { case 0: { 
							string reason = Runtime.toString(taskResult.@params[0]);
							return Result.Error(reason);
						} break;  case 1: { 
							UnityEngine.GameObject talkingHead = (UnityEngine.GameObject)taskResult.@params[0];
							UnityEngine.GameObject discardedResult = talkingHead;
						} break;  } 
						
					}
				}
			}
			else
			{
				// Nothing to do.
			}
			
			return Nothing.Success;
		}

		/// Gets the locale template, loading it on first use.
		private static model.component.locale.LocaleComponent getLocaleTemplate()
		{
			// The template is cached in a shared static on first successful load. If the load
			// fails, this returns null and the next call retries.
			if (ngui.Locale.m_template == null)
			{
				Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof( model.component.locale.LocaleComponent ));
				if (localeResult.index == 1)
				{
					ngui.Locale.m_template = (model.component.locale.LocaleComponent)localeResult.@params[0];
				}
			}
			return ngui.Locale.m_template;
		}

		///
		/// <description>	Gets the upgrade state of the relevant unit (the first unit the player
		/// 				has available which is upgrading right now). </description>
		///
		/// <returns>	Empty if the player doesn't have a unit upgrading; Upgrading if they're
		/// 			upgrading, but the upgrade isn't done; UpgradeCompleted if the unit they're
		/// 			upgrading is now done being upgraded. </returns>
		///
		public virtual Result getUpgradeState()
		{
			// Fetch the player.
			model.entity.ModelEntity playerEntity = default(model.entity.ModelEntity);
			model.system.PlayerSystem playerSystem = model.system.PlayerSystem.instance;
			// Only the first slot of upgradingUnits is checked, so only one upgrading unit is
			// considered.
			Result someResult = ((model.service.session.ISessionService)model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))).getPlayer();
			switch (someResult.index) { case 0: { 
				// We should never see this;
				string reason = Runtime.toString(someResult.@params[0]);
				return Result.Error(reason);
			} break;  case 1: {
				model.entity.ModelEntity entity = (model.entity.ModelEntity)someResult.@params[0];
				playerEntity = entity;
			} break;  }
			
			model.component.player.PlayerComponent playerComponent = (model.component.player.PlayerComponent)playerEntity.getComponent_<object>(typeof( model.component.player.PlayerComponent ));
			
			// Fetch the unit if the player is upgrading one.
			string upgradingUnitInstanceID = Runtime.toString(playerComponent.upgradingUnits[0]);
			// A missing first entry becomes a null string here, which means no unit is upgrading,
			// so the state is Empty.
			if (object.Equals(upgradingUnitInstanceID, null))
			{
				return Result.Success(controller.gamemode.ftue._SecondUpgradeFTUEStep.UpgradeState.Empty);
			}
			
			// Now fetch the upgradingUnit itself.
			model.entity.ModelEntity upgradingUnit = default(model.entity.ModelEntity);
			someResult = model.system.InventorySystem.getInstance().getItemByInstanceID(upgradingUnitInstanceID, default(model.system.InventoryOwner));
			switch (someResult.index) { case 0: { 
				// We should never see this;
				string reason = Runtime.toString(someResult.@params[0]);
				return Result.Error(reason);
			} break;  case 1: {
				model.entity.ModelEntity entity = (model.entity.ModelEntity)someResult.@params[0];
				upgradingUnit = entity;
			} break;  }
			
			// Fetch the component from the Unit.
			model.component.unitadvancement.UnitAdvancementComponent unitAdvancementComponent = (model.component.unitadvancement.UnitAdvancementComponent)upgradingUnit.getComponent_<object>(typeof( model.component.unitadvancement.UnitAdvancementComponent ));
			
			// Determine whether the upgrade is complete or not.
			bool isComplete = false;
			Result upgradeCompleteResult = unitAdvancementComponent.isUpgradeFinished();
			switch (upgradeCompleteResult.index) {
			case 0: { 
				string reason = Runtime.toString(upgradeCompleteResult.@params[0]);
				return Result.Error(reason);
			} break;  case 1: { 
				bool result3 = haxe.lang.Runtime.toBool(upgradeCompleteResult.@params[0]);
				isComplete = result3;
			} break; }
			
			// Return either that the upgrade is completed, but not harvested, or is in progress still.
			return Result.Success(isComplete ? controller.gamemode.ftue._SecondUpgradeFTUEStep.UpgradeState.UpgradeCompleted : controller.gamemode.ftue._SecondUpgradeFTUEStep.UpgradeState.Upgrading);
		}

		/// <summary>
		/// The enter action is ignored; this step always opens the world map with a default action.
		/// </summary>
		public override MetaTabGameMode createTabMode(MetagameAction enterAction, bool returningFromMission)
		{
			// Open the world map by default, and pass on the returningFromMission flag.
			return new WorldMapGameMode(MetagameAction.Default(null), returningFromMission);
		}

		/// Constructor
		public SecondUpgradeFTUEStep(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}

		public SecondUpgradeFTUEStep()
		{
			__hx_ctor_controller_gamemode_ftue_SecondUpgradeFTUEStep(this);
		}
		

		public static new object __hx_createEmpty()
		{
			return new controller.gamemode.ftue.SecondUpgradeFTUEStep(haxe.lang.EmptyObject.EMPTY);
		}
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new controller.gamemode.ftue.SecondUpgradeFTUEStep();
		}
		
		public static void __hx_ctor_controller_gamemode_ftue_SecondUpgradeFTUEStep(controller.gamemode.ftue.SecondUpgradeFTUEStep __temp_me132)
		{
		}

		/// <summary>
		/// Hashes for end, start and createTabMode go through slowCallField, which dispatches by
		/// name. The other hashes are called directly.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs)
		{
			switch (hash) {
				case 5047259:
				case 67859554:
				case 689537212:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}


				case 117802505:
				{
					return this.update();
				}


				case 644907718:
				{
					this.onGameModeEvent(((controller.gamemode.GameModeEvent) (dynargs[0]) ));
					break;
				}


				case 257577533:
				{
					this.onUnitAdvancementEvent(((model.system.UnitAdvancementEvent) (dynargs[0]) ));
					break;
				}


				case 1106334091:
				{
					return this.getUpgradeState();
				}


				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}

			}

			return null;
		}


		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 5047259:
				{
					return new global::haxe.lang.Closure(this, "end", 5047259);
				}


				case 67859554:
				{
					return new global::haxe.lang.Closure(this, "start", 67859554);
				}


				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}


				case 644907718:
				{
					return new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718);
				}


				case 257577533:
				{
					return new global::haxe.lang.Closure(this, "onUnitAdvancementEvent", 257577533);
				}


				case 1106334091:
				{
					return new global::haxe.lang.Closure(this, "getUpgradeState", 1106334091);
				}


				case 689537212:
				{
					return new global::haxe.lang.Closure(this, "createTabMode", 689537212);
				}


				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}

			}


		}

	}
}
