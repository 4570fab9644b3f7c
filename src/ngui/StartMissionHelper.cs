/*
 * Gates the start of a mission behind a chain of player-state checks, then charges the mission's
 * cost and launches it through callbacks. attemptStartMission runs the checks in a fixed order and
 * returns at the first that fails, often after showing a popup. Its final launch is a captured
 * function, and startMission passes the launch and the computed cost to
 * CurrencyPrompt.doIfCanAfford. findBestPVPMissionComponent picks an arena mission for the
 * player's team power, and checkOpponent asks the server to lock an opponent, then waits for the
 * answer on the PVP signaler. Every lookup returns a model.Result whose index 0 carries an error
 * message and index 1 the value, and each such error is returned to the caller unchanged.
 */
using System;

namespace ngui
{
	/// <summary>
	/// The class keeps no instance state; its working methods are static, and shared state lives in
	/// static fields of other classes, such as the lazily created system singletons and the Locale
	/// caches.
	/// </summary>
	public sealed class StartMissionHelper : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject
	{
		/// <summary>
		/// Leaves the object unset: unlike the parameterless constructor, it does not run
		/// __hx_ctor_ngui_StartMissionHelper; __hx_createEmpty relies on it.
		/// </summary>
		public    StartMissionHelper(haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Runs the shared constructor body, which does nothing for this class.
		/// </summary>
		public    StartMissionHelper()
		{
			ngui.StartMissionHelper.__hx_ctor_ngui_StartMissionHelper(this);
		}
		
		
		public static   void __hx_ctor_ngui_StartMissionHelper(ngui.StartMissionHelper __temp_me1128)
		{
		}
		
		
		/// <summary>
		/// Looks first in the entity's m_componentTypeMap and only falls back to getComponent_ when
		/// the type is not a key there; callers cast the result to the type they asked for. The
		/// entity must be non-null, since its map is read unconditionally.
		/// </summary>
		private static   object getEntityComponent(model.entity.ModelEntity entity, System.Type componentType)
		{
			if (entity.m_componentTypeMap.exists(componentType))
			{
				return ((model.component.ModelComponent) (entity.m_componentTypeMap.get(componentType).value) );
			}
			
			return entity.getComponent_<object>(componentType);
		}
		
		
		/// <summary>
		/// Loads the LocaleComponent from the singleton entity "locale" on first use and caches it
		/// in Locale.m_template, so later calls skip the lookup. If the lookup does not return
		/// index 1, the cache stays null and the next call tries again; the popups below read
		/// fields of the result directly.
		/// </summary>
		private static   model.component.locale.LocaleComponent getLocaleTemplate()
		{
			if (Locale.m_template == default(model.component.locale.LocaleComponent))
			{
				model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(model.entity.ModelEntity), typeof(model.component.locale.LocaleComponent));
				if (localeResult.index == 1)
				{
					Locale.m_template = ((model.component.locale.LocaleComponent) (localeResult.@params[0]) );
				}
			}
			
			return Locale.m_template;
		}
		
		
		/// <summary>
		/// Same lazy caching as getLocaleTemplate, for the PreloadLocaleComponent under
		/// "preload_locale" kept in Locale.m_preload; only its button_ok text is read in this
		/// class.
		/// </summary>
		private static   model.component.locale.PreloadLocaleComponent getPreloadLocale()
		{
			if (Locale.m_preload == default(model.component.locale.PreloadLocaleComponent))
			{
				model.Result preloadResult = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(model.entity.ModelEntity), typeof(model.component.locale.PreloadLocaleComponent));
				if (preloadResult.index == 1)
				{
					Locale.m_preload = ((model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
				}
			}
			
			return Locale.m_preload;
		}
		
		
		/// <summary>
		/// Checks run in this order: PVP season and player stamina (only for an arena POI), unit
		/// limit, consumable pack limit, maximum team power, team stamina, borrowed-unit expiry. A
		/// failed check returns Nothing.Success, most of them after showing a popup, so the result
		/// reports only lookup errors and not whether the mission began. When every check passes,
		/// the launch runs at once or, if team power is below the mission minimum, only after the
		/// player confirms.
		/// </summary>
		public static   model.Result attemptStartMission(model.CombatType combatType, model.entity.ModelEntity poi, model.entity.ModelEntity mission, model.component.player.BorrowableUnit borrowedUnit, int seasonID, haxe.lang.Function onUpdateTeam)
		{
			// A POI counts as an arena only by carrying a PVPArenaComponent; any other POI skips
			// the whole PVP block.
			model.component.pvp.PVPArenaComponent pvpArena = ((model.component.pvp.PVPArenaComponent) (getEntityComponent(poi, typeof(model.component.pvp.PVPArenaComponent))) );
			bool pvpCombat = ! (( (pvpArena == default(model.component.pvp.PVPArenaComponent)) ));
			
			if (pvpCombat)
			{
				// A negative seasonID is refused before any world lookup; zero and above go on to
				// the season check.
				if (seasonID < 0)
				{
					return ((model.Result) (model.Result.Error(( (( (( ("Invalid seasonID " + haxe.lang.Runtime.toString(seasonID) )) + " for PVP combat" )) ))) ));
				}
				
				model.entity.ModelEntity worldEntity = default(model.entity.ModelEntity);
				{
					// Creates the shared WorldSystem on first use before the session is asked for
					// the world; the same create-if-null assignment recurs for each system
					// singleton below.
					model.system.WorldSystem.m_instance = ((model.system.WorldSystem.m_instance == default(model.system.WorldSystem)) ? (new model.system.WorldSystem()) : (model.system.WorldSystem.m_instance));
					// The world entity comes from the session service; an error result ends the
					// attempt with that message.
					model.Result worldResult = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getWorld();
					switch (worldResult.index)
					{
						
						case 0:
						{
							string errorMessage = haxe.lang.Runtime.toString(worldResult.@params[0]);
							
							return ((model.Result) (model.Result.Error(errorMessage)) );
						}
						
						
						case 1:
						{
							model.entity.ModelEntity worldEntity1 = ((model.entity.ModelEntity) (worldResult.@params[0]) );
							worldEntity = worldEntity1;
							break;
						}
						
						
					}
					
				}
				
				// The world entity must carry a PVPSeasonComponent; the remaining time for this
				// seasonID is compared with zero, so exactly 0 left counts as ended.
				model.component.pvp.PVPSeasonComponent season = ((model.component.pvp.PVPSeasonComponent) (getEntityComponent(worldEntity, typeof(model.component.pvp.PVPSeasonComponent))) );
				double seasonTimeRemainingSec = season.getSeasonTimeRemainingMs(new haxe.lang.Null<int>(seasonID, true));
				if (seasonTimeRemainingSec <= 0)
				{
					model.component.locale.LocaleComponent titleLocale = getLocaleTemplate();
					model.component.locale.LocaleComponent messageLocale = getLocaleTemplate();
					model.component.locale.PreloadLocaleComponent preloadLocale = getPreloadLocale();
					// Stateless OK callbacks are created once and kept in a static __hx_current
					// field, so repeated failures reuse the same function object.
					if (ngui.StartMissionHelper_attemptStartMission_63__Fun.__hx_current == null)
					{
						ngui.StartMissionHelper_attemptStartMission_63__Fun.__hx_current = new ngui.StartMissionHelper_attemptStartMission_63__Fun();
					}
					
					haxe.lang.Function onOk = ngui.StartMissionHelper_attemptStartMission_63__Fun.__hx_current;
					// Title, message and OK text come from the cached locale components; the
					// remaining arguments are left at their defaults.
					Notification endNotification = new Notification(titleLocale.notification_event_ended_title, default(haxe.root.Array<object>), messageLocale.notification_event_ended_message, default(haxe.root.Array<object>), preloadLocale.button_ok, onOk, default(haxe.lang.Null<int>), default(haxe.lang.Function), default(haxe.lang.Function), default(NotificationUIType)) ;
					// PopupManager is a lazily created singleton, stored back into s_instance so
					// later popups share it.
					PopupManager popupManager = PopupManager.s_instance = ((PopupManager.s_instance == default(PopupManager)) ? (new PopupManager()) : (PopupManager.s_instance));
					// The popup is shown with a true flag and a closure naming
					// ErrorGameMode.onResult; this method returns without waiting for the player.
					popupManager.show<object>(endNotification, new haxe.lang.Null<bool>(true, true), new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
					return ((model.Result) (model.Nothing.Success) );
				}
				
				model.entity.ModelEntity playerEntity = default(model.entity.ModelEntity);
				{
					model.system.PlayerSystem.m_instance = ((model.system.PlayerSystem.m_instance == default(model.system.PlayerSystem)) ? (new model.system.PlayerSystem()) : (model.system.PlayerSystem.m_instance));
					// The player entity is fetched from the session service in the same way as the
					// world above.
					model.Result playerResult = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
					switch (playerResult.index)
					{
						
						case 0:
						{
							string errorMessage1 = haxe.lang.Runtime.toString(playerResult.@params[0]);
							
							return ((model.Result) (model.Result.Error(errorMessage1)) );
						}
						
						
						case 1:
						{
							model.entity.ModelEntity playerEntity1 = ((model.entity.ModelEntity) (playerResult.@params[0]) );
							playerEntity = playerEntity1;
							break;
						}
						
						
					}
					
				}
				
				model.component.player.PlayerPVPComponent playerPVP = ((model.component.player.PlayerPVPComponent) (getEntityComponent(playerEntity, typeof(model.component.player.PlayerPVPComponent))) );
				int staminaCurrent = 0;
				// regenStamina is called before m_staminaCurrent is read, so the check sees the
				// value as updated by that call; at least 1 is required, and 0 shows the stamina
				// popup.
				playerPVP.regenStamina();
				staminaCurrent = playerPVP.m_staminaCurrent;
				if (staminaCurrent < 1)
				{
					model.component.locale.LocaleComponent titleLocale = getLocaleTemplate();
					model.component.locale.LocaleComponent messageLocale = getLocaleTemplate();
					model.component.locale.PreloadLocaleComponent preloadLocale = getPreloadLocale();
					if (ngui.StartMissionHelper_attemptStartMission_81__Fun.__hx_current == null)
					{
						ngui.StartMissionHelper_attemptStartMission_81__Fun.__hx_current = new ngui.StartMissionHelper_attemptStartMission_81__Fun();
					}
					
					haxe.lang.Function onOk1 = ngui.StartMissionHelper_attemptStartMission_81__Fun.__hx_current;
					Notification staminaNotification = new Notification(titleLocale.pvp_stamina_fail_title, default(haxe.root.Array<object>), messageLocale.pvp_stamina_fail_message, default(haxe.root.Array<object>), preloadLocale.button_ok, onOk1, default(haxe.lang.Null<int>), default(haxe.lang.Function), default(haxe.lang.Function), default(NotificationUIType)) ;
					PopupManager popupManager = PopupManager.s_instance = ((PopupManager.s_instance == default(PopupManager)) ? (new PopupManager()) : (PopupManager.s_instance));
					popupManager.show<object>(staminaNotification, new haxe.lang.Null<bool>(true, true), new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
					return ((model.Result) (model.Nothing.Success) );
				}
				
			}
			
			
			bool underLimit = false;
			{
				// checkUnderUnitLimit yields a bool in index 1; when it is false this method
				// returns Success without any popup of its own.
				model.Result unitLimitResult = UnitPrompt.checkUnderUnitLimit();
				switch (unitLimitResult.index)
				{
					
					case 0:
					{
						string errorMessage2 = haxe.lang.Runtime.toString(unitLimitResult.@params[0]);
						
						return ((model.Result) (model.Result.Error(errorMessage2)) );
					}
					
					
					case 1:
					{
						bool underLimit1 = haxe.lang.Runtime.toBool(unitLimitResult.@params[0]);
						underLimit = underLimit1;
						break;
					}
					
					
				}
				
			}
			
			if (! (underLimit) )
			{
				return ((model.Result) (model.Nothing.Success) );
			}
			
			// A null onUpdateTeam is replaced by a shared default callback, so the max-team-power,
			// exhausted-team and min-team-power popups always get a non-null function for that
			// button.
			if (( onUpdateTeam ) == default(haxe.lang.Function))
			{
				if (ngui.StartMissionHelper_attemptStartMission_95__Fun.__hx_current == null)
				{
					ngui.StartMissionHelper_attemptStartMission_95__Fun.__hx_current = new ngui.StartMissionHelper_attemptStartMission_95__Fun();
				}
				
				onUpdateTeam = ngui.StartMissionHelper_attemptStartMission_95__Fun.__hx_current;
			}
			
			bool packLimit = false;
			{
				model.Result packLimitResult;
				
				model.system.InventorySystem.m_instance = ((model.system.InventorySystem.m_instance == default(model.system.InventorySystem)) ? (new model.system.InventorySystem()) : (model.system.InventorySystem.m_instance));
				// Only the player's Consumable inventory is checked; reaching its soft limit
				// blocks the start with the too-many-packs popup.
				packLimitResult = model.system.InventorySystem.m_instance.hasReachedSoftLimit(model.system.InventoryType.Consumable, model.system.InventoryOwner.Player);
				
				switch (packLimitResult.index)
				{
					
					case 0:
					{
						string errorMessage3 = haxe.lang.Runtime.toString(packLimitResult.@params[0]);
						
						return ((model.Result) (model.Result.Error(errorMessage3)) );
					}
					
					
					case 1:
					{
						bool packLimit1 = haxe.lang.Runtime.toBool(packLimitResult.@params[0]);
						packLimit = packLimit1;
						break;
					}
					
					
				}
				
			}
			
			if (packLimit)
			{
				model.component.locale.LocaleComponent titleLocale = getLocaleTemplate();
				model.component.locale.LocaleComponent messageLocale = getLocaleTemplate();
				model.component.locale.PreloadLocaleComponent preloadLocale = getPreloadLocale();
				if (ngui.StartMissionHelper_attemptStartMission_105__Fun.__hx_current == null)
				{
					ngui.StartMissionHelper_attemptStartMission_105__Fun.__hx_current = new ngui.StartMissionHelper_attemptStartMission_105__Fun();
				}
				
				haxe.lang.Function onOk2 = ngui.StartMissionHelper_attemptStartMission_105__Fun.__hx_current;
				Notification packNotification = new Notification(titleLocale.start_mission_too_many_packs_title, default(haxe.root.Array<object>), messageLocale.start_mission_too_many_packs_message, default(haxe.root.Array<object>), preloadLocale.button_ok, onOk2, default(haxe.lang.Null<int>), default(haxe.lang.Function), default(haxe.lang.Function), default(NotificationUIType)) ;
				PopupManager popupManager = PopupManager.s_instance = ((PopupManager.s_instance == default(PopupManager)) ? (new PopupManager()) : (PopupManager.s_instance));
				popupManager.show<object>(packNotification, new haxe.lang.Null<bool>(true, true), new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
				return ((model.Result) (model.Nothing.Success) );
			}
			
			int teamPower = 0;
			{
				model.Result teamPowerResult;
				
				model.system.PlayerSystem.m_instance = ((model.system.PlayerSystem.m_instance == default(model.system.PlayerSystem)) ? (new model.system.PlayerSystem()) : (model.system.PlayerSystem.m_instance));
				// getTeamPower is called with null; this one value feeds both the maximum and the
				// minimum team-power checks below.
				teamPowerResult = model.system.PlayerSystem.m_instance.getTeamPower(null);
				
				switch (teamPowerResult.index)
				{
					
					case 0:
					{
						string errorMessage4 = haxe.lang.Runtime.toString(teamPowerResult.@params[0]);
						
						return ((model.Result) (model.Result.Error(errorMessage4)) );
					}
					
					
					case 1:
					{
						int teamPower1 = haxe.lang.Runtime.toInt(teamPowerResult.@params[0]);
						teamPower = teamPower1;
						break;
					}
					
					
				}
				
			}
			
			model.component.mission.MissionComponent missionCom = ((model.component.mission.MissionComponent) (getEntityComponent(mission, typeof(model.component.mission.MissionComponent))) );
			bool skipMaxTeamPower = false;
			// Combat types with index 0 and 1 skip the maximum team-power cap; every other type is
			// checked against it.
			switch (combatType .index)
			{
				
				case 0:
				{
					skipMaxTeamPower = true;
					break;
				}
				
				
				case 1:
				{
					skipMaxTeamPower = true;
					break;
				}
				
				
				default:
				{
					skipMaxTeamPower = false;
					break;
				}
				
				
			}
			
			// A maxTeamPower of -1 disables the cap. Example: cap 800 and team power 900 blocks
			// the start; team power 800 passes because the test is strictly greater.
			if (( ( (! ( skipMaxTeamPower ) ) && ( (  (( missionCom . maxTeamPower ))  !=  (( -1 ))  )) ) && ( (  (( teamPower ))  >  (( missionCom . maxTeamPower ))  )) )) 
			{
				model.component.locale.LocaleComponent titleLocale = getLocaleTemplate();
				model.component.locale.LocaleComponent messageLocale = getLocaleTemplate();
				model.component.locale.LocaleComponent buttonLocale = getLocaleTemplate();
				// This popup's button is wired to onUpdateTeam rather than to an OK callback.
				Notification maxTeamPowerNotification = new Notification(titleLocale.mission_select_max_team_power_title, default(haxe.root.Array<object>), messageLocale.mission_select_max_team_power_body, default(haxe.root.Array<object>), buttonLocale.meta_update_team_button, onUpdateTeam, default(haxe.lang.Null<int>), default(haxe.lang.Function), default(haxe.lang.Function), default(NotificationUIType)) ;
				PopupManager popupManager = PopupManager.s_instance = ((PopupManager.s_instance == default(PopupManager)) ? (new PopupManager()) : (PopupManager.s_instance));
				popupManager.show<object>(maxTeamPowerNotification, new haxe.lang.Null<bool>(true, true), new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
				return ((model.Result) (model.Nothing.Success) );
			}
			
			bool hasTeamStamina = false;
			{
				model.Result teamStaminaResult;
				
				model.system.PlayerSystem.m_instance = ((model.system.PlayerSystem.m_instance == default(model.system.PlayerSystem)) ? (new model.system.PlayerSystem()) : (model.system.PlayerSystem.m_instance));
				// Team stamina is checked against this mission's MissionComponent; false shows the
				// exhausted-team popup.
				teamStaminaResult = model.system.PlayerSystem.m_instance.checkTeamStaminaForMission(missionCom);
				
				switch (teamStaminaResult.index)
				{
					
					case 0:
					{
						string errorMessage5 = haxe.lang.Runtime.toString(teamStaminaResult.@params[0]);
						
						return ((model.Result) (model.Result.Error(errorMessage5)) );
					}
					
					
					case 1:
					{
						bool hasTeamStamina1 = haxe.lang.Runtime.toBool(teamStaminaResult.@params[0]);
						hasTeamStamina = hasTeamStamina1;
						break;
					}
					
					
				}
				
			}
			
			if (! (hasTeamStamina) )
			{
				model.component.locale.LocaleComponent titleLocale = getLocaleTemplate();
				model.component.locale.LocaleComponent messageLocale = getLocaleTemplate();
				model.component.locale.LocaleComponent buttonLocale = getLocaleTemplate();
				Notification exhaustedNotification = new Notification(titleLocale.meta_exhausted_team_title, default(haxe.root.Array<object>), messageLocale.meta_exhausted_team_description, default(haxe.root.Array<object>), buttonLocale.meta_update_team_button, onUpdateTeam, default(haxe.lang.Null<int>), default(haxe.lang.Function), default(haxe.lang.Function), default(NotificationUIType)) ;
				PopupManager popupManager = PopupManager.s_instance = ((PopupManager.s_instance == default(PopupManager)) ? (new PopupManager()) : (PopupManager.s_instance));
				popupManager.show<object>(exhaustedNotification, new haxe.lang.Null<bool>(true, true), new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
				return ((model.Result) (model.Nothing.Success) );
			}
			
			// Only a borrowed unit whose BorrowableUnitType index is not 0 gets the expiry check;
			// type index 0, or no borrowed unit, skips it.
			bool hasBorrowedUnit = ! (( (borrowedUnit == default(model.component.player.BorrowableUnit)) ));
			bool isOtherUnitType = false;
			if (hasBorrowedUnit)
			{
				bool isFirstUnitType = false;
				model.component.player.BorrowableUnitType borrowedUnitType = borrowedUnit.type;
				switch (borrowedUnitType .index)
				{
					
					case 0:
					{
						isFirstUnitType = true;
						break;
					}
					
					
					case 1:
					{
						isFirstUnitType = false;
						break;
					}
					
					
				}
				
				isOtherUnitType = ! (isFirstUnitType);
			}
			
			bool isBetaMaxBorrowedUnit = hasBorrowedUnit && isOtherUnitType;
			if (isBetaMaxBorrowedUnit)
			{
				double borrowedUnitExpiresIn = 0;
				{
					model.Result timeLeftResult;
					
					model.system.BorrowSystem.m_instance = ((model.system.BorrowSystem.m_instance == default(model.system.BorrowSystem)) ? (new model.system.BorrowSystem()) : (model.system.BorrowSystem.m_instance));
					timeLeftResult = model.system.BorrowSystem.m_instance.getBorrowableTimeLeft(borrowedUnit);
					
					switch (timeLeftResult.index)
					{
						
						case 0:
						{
							string errorMessage6 = haxe.lang.Runtime.toString(timeLeftResult.@params[0]);
							
							return ((model.Result) (model.Result.Error(errorMessage6)) );
						}
						
						
						case 1:
						{
							double borrowedUnitExpiresIn1 = haxe.lang.Runtime.toDouble(timeLeftResult.@params[0]);
							borrowedUnitExpiresIn = borrowedUnitExpiresIn1;
							break;
						}
						
						
					}
					
				}
				
				// Zero or less time left counts as expired, and the popup then blocks the start.
				if (borrowedUnitExpiresIn <= 0)
				{
					model.component.locale.LocaleComponent titleLocale = getLocaleTemplate();
					model.component.locale.LocaleComponent messageLocale = getLocaleTemplate();
					model.component.locale.LocaleComponent buttonLocale = getLocaleTemplate();
					if (ngui.StartMissionHelper_attemptStartMission_151__Fun.__hx_current == null)
					{
						ngui.StartMissionHelper_attemptStartMission_151__Fun.__hx_current = new ngui.StartMissionHelper_attemptStartMission_151__Fun();
					}
					
					haxe.lang.Function onOk3 = ngui.StartMissionHelper_attemptStartMission_151__Fun.__hx_current;
					Notification expiredNotification = new Notification(titleLocale.meta_borrowable_expired_title, default(haxe.root.Array<object>), messageLocale.meta_borrowable_expired_message, default(haxe.root.Array<object>), buttonLocale.meta_update_team_button, onOk3, default(haxe.lang.Null<int>), default(haxe.lang.Function), default(haxe.lang.Function), default(NotificationUIType)) ;
					PopupManager popupManager = PopupManager.s_instance = ((PopupManager.s_instance == default(PopupManager)) ? (new PopupManager()) : (PopupManager.s_instance));
					popupManager.show<object>(expiredNotification, new haxe.lang.Null<bool>(true, true), new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
					return ((model.Result) (model.Nothing.Success) );
				}
				
			}
			
			// The launch is wrapped in a function capturing the borrowed unit, mission, POI and
			// combat type, so it can either run now or be handed to the popup's continue button.
			haxe.lang.Function startMission = new ngui.StartMissionHelper_attemptStartMission_158__Fun(borrowedUnit, mission, poi, combatType);
			// Below the minimum the start is not refused: the popup's continue button runs
			// startMission later, and its second button runs onUpdateTeam. Example: minimum 1000
			// with team power 950 shows it; 1000 launches directly.
			if (teamPower < missionCom.minTeamPower)
			{
				model.component.locale.LocaleComponent titleLocale = getLocaleTemplate();
				model.component.locale.LocaleComponent messageLocale = getLocaleTemplate();
				model.component.locale.LocaleComponent continueLocale = getLocaleTemplate();
				model.component.locale.LocaleComponent cancelLocale = getLocaleTemplate();
				Notification minTeamPowerNotification = new Notification(titleLocale.mission_select_min_team_power_title, default(haxe.root.Array<object>), messageLocale.mission_select_min_team_power_body, default(haxe.root.Array<object>), continueLocale.mission_select_min_team_power_continue, startMission, new haxe.lang.Null<int>(cancelLocale.mission_select_min_team_power_cancel, true), onUpdateTeam, default(haxe.lang.Function), default(NotificationUIType)) ;
				PopupManager popupManager = PopupManager.s_instance = ((PopupManager.s_instance == default(PopupManager)) ? (new PopupManager()) : (PopupManager.s_instance));
				popupManager.show<object>(minTeamPowerNotification, new haxe.lang.Null<bool>(true, true), new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
				return ((model.Result) (model.Nothing.Success) );
			}
			
			{
				// Runs the captured launch immediately; an error it returns is passed back, while
				// its Nothing value is discarded and Success returned.
				model.Result startResult = ((model.Result) (startMission.__hx_invoke0_o()) );
				switch (startResult.index)
				{
					
					case 0:
					{
						string errorMessage7 = haxe.lang.Runtime.toString(startResult.@params[0]);
						
						return ((model.Result) (model.Result.Error(errorMessage7)) );
					}
					
					
					case 1:
					{
						model.Nothing value = ((model.Nothing) (startResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			return ((model.Result) (model.Nothing.Success) );
		}
		
		
		/// <summary>
		/// Builds the confirm callback, works out the cost quantity, and passes both to
		/// CurrencyPrompt.doIfCanAfford. It returns Success as soon as that call returns, so
		/// Success does not show that the cost was paid or that the mission launched.
		/// </summary>
		public static   model.Result startMission(model.CombatType combatType, model.entity.ModelEntity poi, model.entity.ModelEntity mission, model.component.player.BorrowableUnit borrowedUnit)
		{
			// Holds the borrowed unit object itself when one is given, otherwise stays empty;
			// onConfirm captures it.
			haxe.root.Array<object> borrowedUnitIDs = new haxe.root.Array<object>(new object[]{});
			if (( borrowedUnit ) != default(model.component.player.BorrowableUnit))
			{
				borrowedUnitIDs.push(borrowedUnit);
			}
			
			haxe.root.Array<object> team = default(haxe.root.Array<object>);
			{
				model.Result teamResult;
				
				model.system.PlayerSystem.m_instance = ((model.system.PlayerSystem.m_instance == default(model.system.PlayerSystem)) ? (new model.system.PlayerSystem()) : (model.system.PlayerSystem.m_instance));
				// getTeam is called with its optional flag unset; the team comes back as instance
				// IDs, each resolved one by one below.
				teamResult = model.system.PlayerSystem.m_instance.getTeam(default(haxe.lang.Null<bool>));
				
				switch (teamResult.index)
				{
					
					case 0:
					{
						string errorMessage8 = haxe.lang.Runtime.toString(teamResult.@params[0]);
						
						return ((model.Result) (model.Result.Error(errorMessage8)) );
					}
					
					
					case 1:
					{
						haxe.root.Array<object> team1 = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (teamResult.@params[0]) ))) );
						team = team1;
						break;
					}
					
					
				}
				
			}
			
			model.component.mission.MissionComponent missionCom = ((model.component.mission.MissionComponent) (getEntityComponent(mission, typeof(model.component.mission.MissionComponent))) );
			// The store entry to charge comes from the mission's startStoreEntryID.
			string startStoreEntryID = missionCom.startStoreEntryID;
			haxe.lang.Function onConfirm = new ngui.StartMissionHelper_startMission_190__Fun(team, poi, mission, combatType, borrowedUnitIDs);
			// Cost defaults to 1; only combat type index 1 replaces it with the team stamina
			// minimum computed below.
			int cost = 1;
			bool costsTeamStamina = ( combatType .index == 1 );
			if (costsTeamStamina)
			{
				// loopMin starts at 3 and ends as the lowest stamina in the team, capped at 3.
				// Example: staminas 5, 2, 4 give 3, then 2, then 2, so cost is 2; an empty team
				// leaves cost at 3, and a unit with 0 stamina makes it 0.
				int loopMin = 3;
				int teamIndex = 0;
				while (( (  (( teamIndex ))  <  (( team.length ))  ) ))
				{
					string id = haxe.lang.Runtime.toString(team[teamIndex]);
					teamIndex++;
					model.entity.ModelEntity unitEntity = default(model.entity.ModelEntity);
					{
						model.Result itemResult;
						
						model.system.InventorySystem.m_instance = ((model.system.InventorySystem.m_instance == default(model.system.InventorySystem)) ? (new model.system.InventorySystem()) : (model.system.InventorySystem.m_instance));
						// Each team ID is resolved to its unit entity; a failed lookup returns the
						// error before doIfCanAfford is reached.
						itemResult = model.system.InventorySystem.m_instance.getItemByInstanceID(id, null);
						
						switch (itemResult.index)
						{
							
							case 0:
							{
								string errorMessage9 = haxe.lang.Runtime.toString(itemResult.@params[0]);
								
								return ((model.Result) (model.Result.Error(errorMessage9)) );
							}
							
							
							case 1:
							{
								model.entity.ModelEntity unitEntity1 = ((model.entity.ModelEntity) (itemResult.@params[0]) );
								unitEntity = unitEntity1;
								break;
							}
							
							
						}
						
					}
					
					model.component.unit.UnitComponent unitStaminaStateCom = ((model.component.unit.UnitComponent) (getEntityComponent(unitEntity, typeof(model.component.unit.UnitComponent))) );
					int stamina = 0;
					// regenStamina runs before m_staminaCurrent is read, as in the player stamina
					// check in attemptStartMission.
					unitStaminaStateCom.regenStamina();
					stamina = unitStaminaStateCom.m_staminaCurrent;
					// Keeps the smaller of the running minimum and this unit's stamina.
					if (loopMin < stamina)
					{
						loopMin = loopMin;
					}
					else
					{
						loopMin = stamina;
					}
					
				}
				
				cost = loopMin;
			}
			
			// One cost entry is built from startStoreEntryID and the numbers 1 and cost; onConfirm
			// is wrapped together with the combat type as the action passed alongside it.
			CurrencyPrompt.doIfCanAfford(new haxe.root.Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{355793644}, new object[]{startStoreEntryID}, new int[]{1331084153, 1829661742}, new double[]{((double) (1) ), ((double) (cost) )})}), new ngui.StartMissionHelper_startMission_206__Fun(onConfirm, combatType));
			return ((model.Result) (model.Nothing.Success) );
		}
		
		
		/// <summary>
		/// Picks from the arena's mission list the mission whose requirements are met and whose
		/// minTeamPower is the highest that does not exceed the player's achieved team power.
		/// Example: achieved power 1200 and minimums 0, 1000, 1500 pick the 1000 mission; with
		/// equal minimums the first in the list wins, because the comparison is strict. When none
		/// fits, it returns an error naming faction, power and league.
		/// </summary>
		public static   model.Result findBestPVPMissionComponent(model.component.pvp.PVPArenaComponent pvpCom)
		{
			model.component.mission.MissionComponent bestMission = default(model.component.mission.MissionComponent);
			// Starting at -1 lets a mission with minTeamPower 0 still become the best.
			int bestMissionTeamPower = -1;
			int teamPower = 0;
			{
				model.Result teamPowerResult;
				
				model.system.PlayerSystem.m_instance = ((model.system.PlayerSystem.m_instance == default(model.system.PlayerSystem)) ? (new model.system.PlayerSystem()) : (model.system.PlayerSystem.m_instance));
				// Uses getAchievedTeamPower, not the getTeamPower used in attemptStartMission.
				teamPowerResult = model.system.PlayerSystem.m_instance.getAchievedTeamPower();
				
				switch (teamPowerResult.index)
				{
					
					case 0:
					{
						string errorMessage10 = haxe.lang.Runtime.toString(teamPowerResult.@params[0]);
						
						return ((model.Result) (model.Result.Error(errorMessage10)) );
					}
					
					
					case 1:
					{
						int teamPower1 = haxe.lang.Runtime.toInt(teamPowerResult.@params[0]);
						teamPower = teamPower1;
						break;
					}
					
					
				}
				
			}
			
			int missionIndex = 0;
			haxe.root.Array<object> missionIDs = pvpCom.missions;
			while (( (  (( missionIndex ))  <  (( missionIDs.length ))  ) ))
			{
				string missionEntityID = haxe.lang.Runtime.toString(missionIDs[missionIndex]);
				missionIndex++;
				model.component.mission.MissionComponent missionCom = default(model.component.mission.MissionComponent);
				{
					model.Result missionResult;
					
					// Each entry in pvpCom.missions is an entity ID looked up as a singleton
					// MissionComponent; one failed lookup ends the search with that error.
					missionResult = model.entity.ModelEntity.getSingletonComponent<object>(missionEntityID, default(model.entity.ModelEntity), typeof(model.component.mission.MissionComponent));
					
					switch (missionResult.index)
					{
						
						case 0:
						{
							string errorMessage11 = haxe.lang.Runtime.toString(missionResult.@params[0]);
							
							return ((model.Result) (model.Result.Error(errorMessage11)) );
						}
						
						
						case 1:
						{
							model.component.mission.MissionComponent missionCom1 = ((model.component.mission.MissionComponent) (missionResult.@params[0]) );
							missionCom = missionCom1;
							break;
						}
						
						
					}
					
				}
				
				model.system.RequirementCheck requirementsMet = default(model.system.RequirementCheck);
				{
					model.Result requirementResult;
					
					model.system.RequirementSystem.m_instance = ((model.system.RequirementSystem.m_instance == default(model.system.RequirementSystem)) ? (new model.system.RequirementSystem()) : (model.system.RequirementSystem.m_instance));
					requirementResult = model.system.RequirementSystem.m_instance.check(missionCom.requirements);
					
					switch (requirementResult.index)
					{
						
						case 0:
						{
							string errorMessage12 = haxe.lang.Runtime.toString(requirementResult.@params[0]);
							
							return ((model.Result) (model.Result.Error(errorMessage12)) );
						}
						
						
						case 1:
						{
							model.system.RequirementCheck requirementsMet1 = ((model.system.RequirementCheck) (requirementResult.@params[0]) );
							requirementsMet = requirementsMet1;
							break;
						}
						
						
					}
					
				}
				
				// RequirementCheck index 0 is taken as all requirements met; any other index
				// excludes the mission.
				bool meetsRequirements = ( requirementsMet.index == 0 );
				bool meetsNormalTPRange = false;
				bool meetsNormalTPRange_BestTPConstraint = false;
				if (meetsRequirements)
				{
					meetsNormalTPRange = ( (( teamPower )) >= (( missionCom.minTeamPower )) );
					if (meetsNormalTPRange)
					{
						meetsNormalTPRange_BestTPConstraint = ( (( missionCom.minTeamPower )) > (( bestMissionTeamPower )) );
					}
					
				}
				
				bool isBetterMission = ( ( meetsRequirements ) && ( meetsNormalTPRange ) ) && ( meetsNormalTPRange_BestTPConstraint );
				if (isBetterMission)
				{
					bestMission = missionCom;
					bestMissionTeamPower = missionCom.minTeamPower;
				}
				
			}
			
			// The faction is used only in the error text below, yet a failed faction lookup
			// returns an error even when a mission was found.
			model.Faction playerFaction = model.Faction.Human;
			{
				model.Result factionResult;
				
				model.system.PlayerSystem.m_instance = ((model.system.PlayerSystem.m_instance == default(model.system.PlayerSystem)) ? (new model.system.PlayerSystem()) : (model.system.PlayerSystem.m_instance));
				factionResult = model.system.PlayerSystem.m_instance.getFaction();
				
				switch (factionResult.index)
				{
					
					case 0:
					{
						string errorMessage13 = haxe.lang.Runtime.toString(factionResult.@params[0]);
						
						return ((model.Result) (model.Result.Error(errorMessage13)) );
					}
					
					
					case 1:
					{
						model.Faction playerFaction1 = ((model.Faction) ((int) (factionResult.@params[0])) );
						playerFaction = playerFaction1;
						break;
					}
					
					
				}
				
			}
			
			if (( bestMission ) == default(model.component.mission.MissionComponent))
			{
				// The player entity is fetched only to read the PVP league for the error message.
				model.entity.ModelEntity playerEntity = default(model.entity.ModelEntity);
				{
					model.system.PlayerSystem.m_instance = ((model.system.PlayerSystem.m_instance == default(model.system.PlayerSystem)) ? (new model.system.PlayerSystem()) : (model.system.PlayerSystem.m_instance));
					model.Result playerResult = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
					switch (playerResult.index)
					{
						
						case 0:
						{
							string errorMessage14 = haxe.lang.Runtime.toString(playerResult.@params[0]);
							
							return ((model.Result) (model.Result.Error(errorMessage14)) );
						}
						
						
						case 1:
						{
							model.entity.ModelEntity playerEntity1 = ((model.entity.ModelEntity) (playerResult.@params[0]) );
							playerEntity = playerEntity1;
							break;
						}
						
						
					}
					
				}
				
				model.component.player.PlayerPVPComponent playerPVP = ((model.component.player.PlayerPVPComponent) (getEntityComponent(playerEntity, typeof(model.component.player.PlayerPVPComponent))) );
				return ((model.Result) (model.Result.Error(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("No mission found for a ", haxe.root.Std.@string(((object) (playerFaction) ))), " player with team power "), haxe.lang.Runtime.toString(teamPower)), " in the "), playerPVP.league), " league"))) );
			}
			
			return ((model.Result) (model.Result.Success(((model.component.ModelComponent) (bestMission) ))) );
		}
		
		
		/// <summary>
		/// Shows the activity indicator, sends a PVPLockOpponent request for opponentID, then waits
		/// on the PVP system's signaler with a shared filter function and a handler that captures
		/// gotoCombat. The method returns once the wait is registered, and gotoCombat is reached
		/// only through onLockResult.
		/// </summary>
		public static   void checkOpponent(string opponentID, haxe.lang.Function gotoCombat)
		{
			ui.ActivityIndicator.show();
			model.network.ServerRequest lockOpponentRequest = model.network.ServerRequest.PVPLockOpponent(opponentID);
			model.network.ServerDispatcher.m_instance = ((model.network.ServerDispatcher.m_instance == default(model.network.ServerDispatcher)) ? (new model.network.ServerDispatcher()) : (model.network.ServerDispatcher.m_instance));
			// The request is dispatched with its optional flag unset, before the wait below is
			// registered.
			model.network.ServerDispatcher.m_instance.dispatch(lockOpponentRequest, default(haxe.lang.Null<bool>));
			model.system.PVPSystem.m_instance = ((model.system.PVPSystem.m_instance == default(model.system.PVPSystem)) ? (new model.system.PVPSystem()) : (model.system.PVPSystem.m_instance));
			hsl.Signaler<object> pvpSignaler = model.system.PVPSystem.m_instance.signaler;
			haxe.lang.Function onLockResult = new ngui.StartMissionHelper_checkOpponent_258__Fun_0(gotoCombat);
			if (ngui.StartMissionHelper_checkOpponent_258__Fun.__hx_current == null)
			{
				ngui.StartMissionHelper_checkOpponent_258__Fun.__hx_current = new ngui.StartMissionHelper_checkOpponent_258__Fun();
			}
			
			utils.ClientAsyncOps.waitForSignalFiltered<object>(pvpSignaler, onLockResult, ngui.StartMissionHelper_checkOpponent_258__Fun.__hx_current);
		}
		
		
		/// <summary>
		/// Creates an instance through the empty constructor, skipping the constructor body.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new ngui.StartMissionHelper(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Ignores arr and uses the parameterless constructor.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new ngui.StartMissionHelper();
		}
		
		
	}
}
