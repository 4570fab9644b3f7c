namespace ngui.poi {
	using System;
	/// <summary>
	/// Info screen of one world location (point of interest). create works out the display mode
	/// from the location's components (solo campaign, patrol, insane campaign, world event, guild
	/// raid, PVP arena), makes the mission map for the modes that show one, and onLoaded builds the
	/// rest once the reward atlases are in. The screen leads on to team management and the fight;
	/// coming back from there rebuilds it (returnToPOIInfo).
	/// </summary>
	public class POIInfo : global::ngui.UI {
		
		public POIInfo(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public POIInfo(global::model.entity.ModelEntity poi, global::model.Faction faction, global::controller.gamemode.POIInfoOpenAction openAction, string selectedMissionTID, global::haxe.lang.Function closeCallback) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::ngui.poi.POIInfo.__hx_ctor_ngui_poi_POIInfo(this, poi, faction, openAction, selectedMissionTID, closeCallback);
		}
		
		
		/// <summary>
		/// With a mission named up front the difficulty is taken from that mission and kept;
		/// otherwise onLoaded picks a default difficulty for the display mode.
		/// </summary>
		public static void __hx_ctor_ngui_poi_POIInfo(global::ngui.poi.POIInfo __temp_me, global::model.entity.ModelEntity poi, global::model.Faction faction, global::controller.gamemode.POIInfoOpenAction openAction, string selectedMissionTID, global::haxe.lang.Function closeCallback) {
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me);
			__temp_me.m_poi = poi;
			__temp_me.m_faction = faction;
			__temp_me.m_openAction = openAction;
			__temp_me.m_selectedMissionTID = selectedMissionTID;
			__temp_me.m_closeCallback = closeCallback;
			__temp_me.m_missionDifficulty = global::model.component.mission.Difficulty.Easy;
			__temp_me.m_autoSelectMissionDifficulty = ( selectedMissionTID == null );
			__temp_me.m_combatType = global::model.CombatType.PVE;
			__temp_me.m_seasonID = 0;
			__temp_me.m_ftueState = global::ngui.poi.SoloPOIInfoFTUEState.Default;
			__temp_me.m_timer = new global::ngui.LocationTimer();
			__temp_me.m_missionInfo = new global::ngui.poi.MissionInfoGroup();
			if (selectedMissionTID != null) {
				global::model.component.poi.POIComponent poiCom = ((global::model.component.poi.POIComponent) (global::ngui.poi.POIInfo.getEntityComponent(poi, typeof(global::model.component.poi.POIComponent))) );
				if (poiCom != null) {
					global::model.Result difficultyResult = poiCom.findMissionDifficulty(selectedMissionTID);
					if (difficultyResult.index == 1) {
						__temp_me.m_missionDifficulty = ((global::model.component.mission.Difficulty) (difficultyResult.@params[0]) );
					}
					
				}
				
			}
			
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::ngui.poi.POIInfo(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.poi.POIInfo(((global::model.entity.ModelEntity) (arr[0]) ), ((global::model.Faction) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((global::controller.gamemode.POIInfoOpenAction) (global::haxe.lang.Runtime.toInt(arr[2])) ), global::haxe.lang.Runtime.toString(arr[3]), ((global::haxe.lang.Function) (arr[4]) ));
		}
		
		
		/// <summary>
		/// Builds the screen for a location. The mission map is made here, before loading, because
		/// its prefab is one of the screen's resource dependencies.
		/// </summary>
		public static global::model.Result create(global::model.entity.ModelEntity location, global::model.Faction faction, global::controller.gamemode.POIInfoOpenAction openAction, string selectedMissionTID, global::haxe.lang.Function closeCallback) {
			global::ngui.poi.POIInfo info = new global::ngui.poi.POIInfo(location, faction, openAction, selectedMissionTID, closeCallback);
			global::model.Result prepareResult = info.prepare();
			if (prepareResult.index == 0) {
				return prepareResult;
			}
			
			return global::model.Result.Success(info);
		}
		
		
		/// <summary>
		/// Works out the display mode and makes the mission map for the modes that show one; the
		/// map's prefab is one of the screen's resource dependencies, so this runs before loading.
		/// </summary>
		public virtual global::model.Result prepare() {
			global::ngui.poi.POIDisplayMode mode = null;
			global::model.Result modeResult = this.getMode();
			switch (modeResult.index) {
				case 0:
				{
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(modeResult.@params[0]));
				}
				
				case 1:
				{
					mode = ((global::ngui.poi.POIDisplayMode) (modeResult.@params[0]) );
					break;
				}
				
			}
			
			global::haxe.lang.Function selectionChanged = new global::haxe.lang.Closure(this, "onMapSelectionChanged", 651118309);
			switch (mode.index) {
				case 0:
				case 2:
				{
					global::model.component.poi.SoloPOIComponent soloCom = ((global::model.component.poi.SoloPOIComponent) (global::ngui.poi.POIInfo.getEntityComponent(this.m_poi, typeof(global::model.component.poi.SoloPOIComponent))) );
					global::model.SoloCampaignType campaignType = ( ( mode.index == 2 ) ? global::model.SoloCampaignType.Insane : global::model.SoloCampaignType.Normal );
					this.m_missionMap = new global::ngui.poi.SoloMissionMap(soloCom, campaignType, this.m_faction, this.m_openAction, selectionChanged);
					break;
				}
				
				case 5:
				{
					global::model.component.poi.RaidPOIComponent raidCom = global::model.component.poi.RaidPOIComponent.getComponentFromEntity(this.m_poi);
					this.m_missionMap = new global::ngui.poi.RaidMissionMap(raidCom, this.m_faction, this.m_openAction, selectionChanged);
					break;
				}
				
				default:
				{
					break;
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public global::model.entity.ModelEntity m_poi;
		
		public global::model.Faction m_faction;
		
		public global::controller.gamemode.POIInfoOpenAction m_openAction;
		
		public global::haxe.lang.Function m_closeCallback;
		
		public string m_selectedMissionTID;
		
		public global::model.component.mission.MissionComponent m_selectedMissionCom;
		
		public global::model.component.mission.Difficulty m_missionDifficulty;
		
		public bool m_autoSelectMissionDifficulty;
		
		public global::model.CombatType m_combatType;
		
		public int m_seasonID;
		
		public global::model.component.pvp.PVPArenaComponent m_pvpCom;
		
		public global::ngui.poi.POIDisplayMode m_mode;
		
		public global::haxe.root.Array<object> m_rewardsAtlases;
		
		public global::ngui.Button m_closeButton;
		
		public global::ngui.Button m_extendRaidButton;
		
		public global::ngui.Button m_cancelRaidButton;
		
		public global::UnityEngine.GameObject m_mapOverlayGroup;
		
		public global::UnityEngine.GameObject m_inputBlockerExceptAttack;
		
		public global::ngui.LocationTimer m_timer;
		
		public global::UILabel m_timerLabel;
		
		public global::ngui.poi.MissionInfoGroup m_missionInfo;
		
		public global::ngui.poi.MissionMap m_missionMap;
		
		public global::ngui.tip.TipHighlighter m_tipHighlighter;
		
		public global::ngui.poi.POIProgressBar m_poiProgressBar;
		
		public global::ngui.poi.POIInfoLeaderboard m_leaderboard;
		
		public global::ngui.poi.SoloPOIInfoFTUEState m_ftueState;
		
		public global::haxe.lang.Function m_ftueStepDoneCallback;
		
		public override string getPrefabName() {
			return "UI/Layouts/layout_POIInfo";
		}
		
		
		/// <summary>
		/// The mission map prefab is loaded with the screen, so building the map in onLoaded never
		/// waits on it.
		/// </summary>
		public override global::model.Result getResourceDependencies(global::utils.StringSet deps) {
			global::model.Result baseResult = base.getResourceDependencies(deps);
			if (baseResult.index == 0) {
				return baseResult;
			}
			
			if (this.m_missionMap != null) {
				string mapPrefab = this.m_missionMap.getMapPrefabPath();
				if (( mapPrefab != null ) && !(deps.m_map.exists(mapPrefab))) {
					deps.m_count++;
					deps.m_map.@set(mapPrefab, 0);
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public override void onLoaded(global::haxe.lang.Function __return) {
			global::ngui.UIUtils.loadRewardsAtlases(this.m_faction, this.getUIDomain(), new global::ngui.poi.POIInfo_onLoaded_191__Fun(this, __return));
		}
		
		
		public virtual global::model.entity.ModelEntity getPOI() {
			return this.m_poi;
		}
		
		
		/// <summary>
		/// Works out how the location is shown. A PVP arena, a guild raid location (active when the
		/// player's guild raids this location now), a solo location (campaign until it is
		/// completed, then patrol, or the insane campaign when Insane is the difficulty) or else a
		/// world event.
		/// </summary>
		public virtual global::model.Result getMode() {
			global::model.component.pvp.PVPArenaComponent pvpCom = ((global::model.component.pvp.PVPArenaComponent) (global::ngui.poi.POIInfo.getEntityComponent(this.m_poi, typeof(global::model.component.pvp.PVPArenaComponent))) );
			if (pvpCom != null) {
				this.m_pvpCom = pvpCom;
				this.m_combatType = global::model.CombatType.PVP;
				this.m_mode = global::ngui.poi.POIDisplayMode.PVPArena;
				return global::model.Result.Success(this.m_mode);
			}
			
			this.m_combatType = global::model.CombatType.PVE;
			if (this.m_poi.hasComponent(typeof(global::model.component.poi.RaidPOIComponent))) {
				if (global::model.system.RaidSystem.m_instance == null) {
					global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
				}
				
				global::model.system.RaidSystem raidSystem = global::model.system.RaidSystem.m_instance;
				global::model.Result poiResult = raidSystem.getActiveRaidPOI();
				if (poiResult.index == 0) {
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(poiResult.@params[0]));
				}
				
				string activePOI = global::haxe.lang.Runtime.toString(poiResult.@params[0]);
				if (( activePOI != null ) && string.Equals(activePOI, this.m_poi.instanceID)) {
					global::model.Result raidResult = raidSystem.getActiveRaid();
					if (raidResult.index == 0) {
						return global::model.Result.Error(global::haxe.lang.Runtime.toString(raidResult.@params[0]));
					}
					
					this.m_mode = global::ngui.poi.POIDisplayMode.GuildRaidActive(((global::model.entity.ModelEntity) (raidResult.@params[0]) ));
				}
				else {
					this.m_mode = global::ngui.poi.POIDisplayMode.GuildRaidInactive;
				}
				
				return global::model.Result.Success(this.m_mode);
			}
			
			if (this.m_poi.hasComponent(typeof(global::model.component.poi.SoloPOIComponent))) {
				global::model.entity.ModelEntity player = null;
				global::model.Result playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				if (playerResult.index == 0) {
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(playerResult.@params[0]));
				}
				
				player = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
				global::model.component.player.PlayerProgressionStatsComponent progress = ((global::model.component.player.PlayerProgressionStatsComponent) (global::ngui.poi.POIInfo.getEntityComponent(player, typeof(global::model.component.player.PlayerProgressionStatsComponent))) );
				bool completed = false;
				if (progress != null) {
					global::model.Result completedResult = progress.isCompleted(this.m_poi.templateID, global::model.SoloCampaignType.Normal);
					if (completedResult.index == 0) {
						return global::model.Result.Error(global::haxe.lang.Runtime.toString(completedResult.@params[0]));
					}
					
					completed = global::haxe.lang.Runtime.toBool(completedResult.@params[0]);
				}
				
				if (!(completed)) {
					this.m_mode = global::ngui.poi.POIDisplayMode.SoloProgression;
				}
				else if (this.m_missionDifficulty == global::model.component.mission.Difficulty.Insane) {
					this.m_mode = global::ngui.poi.POIDisplayMode.SoloProgressionInsane;
				}
				else {
					this.m_mode = global::ngui.poi.POIDisplayMode.SoloPatrol;
				}
				
				return global::model.Result.Success(this.m_mode);
			}
			
			this.m_mode = global::ngui.poi.POIDisplayMode.WorldEvent;
			return global::model.Result.Success(this.m_mode);
		}
		
		
		/// <summary>
		/// The insane campaign plays on Insane, a PVP arena on Hard; every other mode starts on the
		/// easiest difficulty.
		/// </summary>
		public virtual global::model.Result setDefaultDifficulty(global::ngui.poi.POIDisplayMode mode) {
			switch (mode.index) {
				case 2:
				{
					this.m_missionDifficulty = global::model.component.mission.Difficulty.Insane;
					break;
				}
				
				case 6:
				{
					this.m_missionDifficulty = global::model.component.mission.Difficulty.Hard;
					break;
				}
				
				default:
				{
					this.m_missionDifficulty = global::model.component.mission.Difficulty.Easy;
					break;
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// A map day was picked: the mission of that day becomes the selected mission, with the
		/// day's rewards. Nothing selected yet leaves the info as it is.
		/// </summary>
		public virtual global::model.Result onMapSelectionChanged() {
			if (this.m_missionMap == null) {
				return global::model.Nothing.Success;
			}
			
			int day = this.m_missionMap.getSelectedDay();
			if (day < 1) {
				return global::model.Nothing.Success;
			}
			
			// The open day is the newest one the player may fight; it is the last unlocked tier
			// on a raid map.
			int openDay = day;
			global::model.Result openDayResult = this.m_missionMap.getNextOpenDay();
			if (openDayResult.index == 0) {
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(openDayResult.@params[0]));
			}
			
			openDay = global::haxe.lang.Runtime.toInt(openDayResult.@params[0]);
			string missionTID = null;
			global::haxe.root.Array<object> rewards = null;
			global::model.component.poi.SoloPOIComponent soloCom = ((global::model.component.poi.SoloPOIComponent) (global::ngui.poi.POIInfo.getEntityComponent(this.m_poi, typeof(global::model.component.poi.SoloPOIComponent))) );
			if (soloCom != null) {
				global::model.SoloCampaignType campaignType = ( ( ( this.m_mode != null ) && ( this.m_mode.index == 2 ) ) ? global::model.SoloCampaignType.Insane : global::model.SoloCampaignType.Normal );
				global::model.component.poi.SoloCampaignDayEntry dayEntry = soloCom.getCampaignDayEntry(this.m_faction, campaignType, day);
				if (dayEntry == null) {
					return global::model.Result.Error(global::haxe.lang.Runtime.concat("No campaign day ", global::haxe.lang.Runtime.toString(day)));
				}
				
				missionTID = dayEntry.mission;
				rewards = dayEntry.rewards;
				global::model.Result soloInfoResult = this.m_missionInfo.updateSoloInfo(openDay, day, this.m_missionMap.getNumDays(), dayEntry.description);
				if (soloInfoResult.index == 0) {
					return soloInfoResult;
				}
				
			}
			else {
				global::model.component.poi.RaidPOIComponent raidCom = global::model.component.poi.RaidPOIComponent.getComponentFromEntity(this.m_poi);
				if (raidCom == null) {
					return global::model.Nothing.Success;
				}
				
				// A raid map has one node per raid tier; the tier's raid names its missions.
				global::model.Result raidEntityResult = raidCom.getRaidForDifficulty(day - 1);
				if (raidEntityResult.index == 0) {
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(raidEntityResult.@params[0]));
				}
				
				global::model.component.poi.RaidComponent raidData = global::model.component.poi.RaidComponent.getComponentFromEntity(((global::model.entity.ModelEntity) (raidEntityResult.@params[0]) ));
				global::haxe.root.Array<object> missions = ( ( this.m_faction == global::model.Faction.Human ) ? raidData.missionsHuman : raidData.missionsZombie );
				if (( missions == null ) || ( missions.length == 0 )) {
					return global::model.Result.Error("Raid has no missions");
				}
				
				missionTID = global::haxe.lang.Runtime.toString(missions[0]);
				global::model.Result raidInfoResult = this.m_missionInfo.updateRaidInfo(openDay - 1, day - 1, raidCom.raids.length);
				if (raidInfoResult.index == 0) {
					return raidInfoResult;
				}
				
			}
			
			global::model.Result selectResult = this.selectMission(missionTID, rewards);
			if (selectResult.index == 0) {
				return selectResult;
			}
			
			if (( this.m_ftueState == global::ngui.poi.SoloPOIInfoFTUEState.PlayerTapsDay1 ) && ( day == 1 )) {
				return this.setFTUEStepState(global::ngui.poi.SoloPOIInfoFTUEState.PlayerTapsFight);
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// The difficulty control changed. On a completed solo location a switch between Insane and
		/// the other difficulties changes the display mode, so the screen is built again; otherwise
		/// the first mission of that difficulty becomes the selected one.
		/// </summary>
		public virtual global::model.Result onDifficultySelected(global::model.component.mission.Difficulty difficulty) {
			bool wasInsane = ( this.m_missionDifficulty == global::model.component.mission.Difficulty.Insane );
			this.m_missionDifficulty = difficulty;
			bool isInsane = ( difficulty == global::model.component.mission.Difficulty.Insane );
			if (( this.m_mode != null ) && ( ( this.m_mode.index == 1 ) || ( this.m_mode.index == 2 ) ) && ( wasInsane != isInsane )) {
				this.m_autoSelectMissionDifficulty = false;
				return this.returnToPOIInfo();
			}
			
			// The candidates are the location's missions of this difficulty: a world location
			// sorts them itself, a solo location's patrol list is sorted here.
			global::haxe.root.Array<object> missions = new global::haxe.root.Array<object>(new object[]{});
			global::model.component.poi.POIComponent poiCom = ((global::model.component.poi.POIComponent) (global::ngui.poi.POIInfo.getEntityComponent(this.m_poi, typeof(global::model.component.poi.POIComponent))) );
			global::model.component.poi.SoloPOIComponent soloCom = ((global::model.component.poi.SoloPOIComponent) (global::ngui.poi.POIInfo.getEntityComponent(this.m_poi, typeof(global::model.component.poi.SoloPOIComponent))) );
			if (poiCom != null) {
				global::model.Result missionsResult = poiCom.getMissionsByDifficulty(this.m_faction, difficulty);
				if (missionsResult.index == 0) {
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(missionsResult.@params[0]));
				}
				
				missions = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (missionsResult.@params[0]) ))) );
			}
			else if (( soloCom != null ) && ( this.m_mode != null ) && ( this.m_mode.index == 1 )) {
				global::haxe.root.Array<object> patrol = ( ( this.m_faction == global::model.Faction.Human ) ? soloCom.missionsHuman : soloCom.missionsZombie );
				for (int i = 0; ( patrol != null ) && ( i < patrol.length ); i++) {
					string patrolTID = global::haxe.lang.Runtime.toString(patrol[i]);
					global::model.Result missionResult = global::model.entity.ModelEntity.getSingletonComponent<object>(patrolTID, default(string), typeof(global::model.component.mission.MissionComponent));
					if (missionResult.index == 0) {
						return global::model.Result.Error(global::haxe.lang.Runtime.toString(missionResult.@params[0]));
					}
					
					if (((global::model.component.mission.MissionComponent) (missionResult.@params[0]) ).difficulty == difficulty) {
						missions.push(patrolTID);
					}
					
				}
				
				if (missions.length == 0) {
					return global::model.Result.Error(global::haxe.lang.Runtime.concat("No patrol mission with difficulty ", global::haxe.root.Std.@string(difficulty)));
				}
				
			}
			else if (( this.m_mode != null ) && ( this.m_mode.index == 4 )) {
				// A running raid: its raid's mission of this difficulty for the faction, as the
				// difficulty tabs are enabled by (MissionInfoGroup).
				global::model.component.poi.RaidComponent raidData = global::model.component.poi.RaidComponent.getComponentFromEntity(((global::model.entity.ModelEntity) (this.m_mode.@params[0]) ));
				global::model.Result raidMissionResult = raidData.getMissionByDifficulty(this.m_faction, difficulty);
				if (raidMissionResult.index == 0) {
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(raidMissionResult.@params[0]));
				}
				
				if (raidMissionResult.@params[0] == null) {
					return global::model.Result.Error(global::haxe.lang.Runtime.concat("No raid mission with difficulty ", global::haxe.root.Std.@string(difficulty)));
				}
				
				missions.push(raidMissionResult.@params[0]);
			}
			else {
				return global::model.Nothing.Success;
			}
			
			string missionTID = global::haxe.lang.Runtime.toString(missions[0]);
			// A mission named up front stays selected when it has this difficulty.
			if (( this.m_selectedMissionTID != null ) && ( missions.indexOf(this.m_selectedMissionTID, default(global::haxe.lang.Null<int>)) >= 0 )) {
				missionTID = this.m_selectedMissionTID;
			}
			
			return this.selectMission(missionTID, null);
		}
		
		
		/// <summary>
		/// Makes missionTID the selected mission and shows it. Without rewards of its own the
		/// mission's reward tier for the difficulty is shown (Easy tier 1, Medium tier 2, harder
		/// tier 3).
		/// </summary>
		public virtual global::model.Result selectMission(string missionTID, global::haxe.root.Array<object> rewards) {
			global::model.Result missionResult = global::model.entity.ModelEntity.getSingleton(missionTID, null);
			if (missionResult.index == 0) {
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(missionResult.@params[0]));
			}
			
			global::model.entity.ModelEntity mission = ((global::model.entity.ModelEntity) (missionResult.@params[0]) );
			global::model.component.mission.MissionComponent missionCom = ((global::model.component.mission.MissionComponent) (global::ngui.poi.POIInfo.getEntityComponent(mission, typeof(global::model.component.mission.MissionComponent))) );
			if (missionCom == null) {
				return global::model.Result.Error(global::haxe.lang.Runtime.concat("Not a mission: ", missionTID));
			}
			
			if (rewards == null) {
				switch (this.m_missionDifficulty.index) {
					case 0:
					{
						rewards = missionCom.completionRewardsTier1;
						break;
					}
					
					case 1:
					{
						rewards = missionCom.completionRewardsTier2;
						break;
					}
					
					default:
					{
						rewards = missionCom.completionRewardsTier3;
						break;
					}
					
				}
				
			}
			
			this.m_selectedMissionCom = missionCom;
			this.m_selectedMissionTID = missionTID;
			return this.m_missionInfo.setSelectedMission(missionCom, ( ( rewards != null ) ? rewards : new global::haxe.root.Array<object>(new object[]{}) ));
		}
		
		
		public override void onUpdate(double deltaTime) {
			base.onUpdate(deltaTime);
			if (this.m_timer != null) {
				this.m_timer.updateTime(deltaTime);
				this.updateTimer();
			}
			
			if (this.m_tipHighlighter != null) {
				this.m_tipHighlighter.onUpdate(deltaTime);
			}
			
			// The info group is usable once onLoaded has initialised it.
			if (( this.m_missionInfo != null ) && ( this.m_missionInfo.m_displayMode != null )) {
				this.m_missionInfo.onUpdate(deltaTime);
			}
			
		}
		
		
		/// <summary>
		/// Shows the remaining time of the location while its timer runs and hides the label
		/// otherwise.
		/// </summary>
		public virtual void updateTimer() {
			if (( this.m_timerLabel == null ) || ( this.m_timer == null )) {
				return;
			}
			
			bool running = ( this.m_timer.state == global::ngui.LocationTimerState.TimerRunning );
			this.m_timerLabel.gameObject.SetActive(running);
			if (running) {
				this.m_timerLabel.text = this.m_timer.formatTimeRemaining();
			}
			
		}
		
		
		/// <summary>
		/// The fight button. PVP starts against the chosen opponent mission right away; every
		/// other mode goes through team management first.
		/// </summary>
		public virtual global::model.Result onStartFight() {
			if (this.m_selectedMissionCom == null) {
				return global::model.Result.Error("No mission selected");
			}
			
			if (this.m_ftueState == global::ngui.poi.SoloPOIInfoFTUEState.PlayerTapsFight) {
				global::model.Result ftueResult = this.setFTUEStepState(global::ngui.poi.SoloPOIInfoFTUEState.Done);
				if (ftueResult.index == 0) {
					return ftueResult;
				}
				
			}
			
			return this.gotoTeamManagement();
		}
		
		
		/// <summary>
		/// Replaces this screen by team management for the selected mission. Leaving team
		/// management comes back here through returnToPOIInfo; confirming starts the mission.
		/// </summary>
		public virtual global::model.Result gotoTeamManagement() {
			global::model.Result missionResult = global::model.entity.ModelEntity.getSingleton(this.m_selectedMissionCom.entity.templateID, null);
			if (missionResult.index == 0) {
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(missionResult.@params[0]));
			}
			
			global::model.entity.ModelEntity mission = ((global::model.entity.ModelEntity) (missionResult.@params[0]) );
			global::ngui.team.TeamHeaderDisplayType displayType = global::ngui.team.TeamHeaderDisplayType.None;
			if (( this.m_mode != null ) && ( this.m_mode.index == 1 )) {
				displayType = global::ngui.team.TeamHeaderDisplayType.Patrol;
			}
			else if (( this.m_missionMap != null ) && ( this.m_missionMap.getSelectedDay() > 0 )) {
				displayType = global::ngui.team.TeamHeaderDisplayType.Day(this.m_missionMap.getSelectedDay(), this.m_missionMap.getNumDays());
			}
			
			global::ngui.team.TeamManagement[] teamManagement = new global::ngui.team.TeamManagement[]{null};
			global::haxe.lang.Function onTeamClose = new global::ngui.poi.POIInfo_gotoTeamManagement_820__Fun(teamManagement, mission, this);
			global::haxe.lang.Function onAutoresolve = new global::ngui.poi.POIInfo_gotoTeamManagement_831__Fun(teamManagement, mission, this);
			teamManagement[0] = new global::ngui.team.TeamManagement(onTeamClose, onAutoresolve, this.m_poi, this.m_selectedMissionCom, displayType);
			this.hideBackgroundElements();
			if (global::ngui.PopupManager.s_instance == null) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			global::ngui.PopupManager.s_instance.showModal(teamManagement[0], default(global::haxe.lang.Null<bool>), new global::ngui.poi.POIInfo_gotoTeamManagement_844__Fun(this));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Shows this location's info again, built anew so it reflects what changed meanwhile; the
		/// difficulty and mission chosen so far are kept.
		/// </summary>
		public virtual global::model.Result returnToPOIInfo() {
			global::ngui.poi.POIInfo info = new global::ngui.poi.POIInfo(this.m_poi, this.m_faction, global::controller.gamemode.POIInfoOpenAction.Default, this.m_selectedMissionTID, this.m_closeCallback);
			info.m_missionDifficulty = this.m_missionDifficulty;
			info.m_autoSelectMissionDifficulty = false;
			global::model.Result prepareResult = info.prepare();
			if (prepareResult.index == 0) {
				return prepareResult;
			}
			
			this.hideBackgroundElements();
			if (global::ngui.PopupManager.s_instance == null) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			global::ngui.PopupManager.s_instance.showModal(info, default(global::haxe.lang.Null<bool>), new global::ngui.poi.POIInfo_returnToPOIInfo_180__Fun(this));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// The leaderboard's answer may still be on its way: it is told the screen is gone.
		/// </summary>
		public override void onDestroy() {
			if (this.m_leaderboard != null) {
				this.m_leaderboard.destroy();
			}
			
			base.onDestroy();
		}
		
		
		public virtual void hideBackgroundElements() {
			global::ui.UIManager.pushHideWorldHUD();
			if (global::ui.UIManager.s_instance == null) {
				global::ui.UIManager.s_instance = new global::ui.UIManager();
			}
			
			global::ui.UIManager.s_instance.widgetHideSemaphore.push();
			global::ngui.MetagameHUD.hideChat();
			global::ngui.MetagameHUD.hideNavBar();
		}
		
		
		public virtual void showBackgroundElements() {
			if (global::ui.UIManager.s_instance == null) {
				global::ui.UIManager.s_instance = new global::ui.UIManager();
			}
			
			global::ui.UIManager.s_instance.widgetHideSemaphore.pop();
			global::ui.UIManager.popHideWorldHUD();
			global::ngui.MetagameHUD.showChat();
			global::ngui.MetagameHUD.showNavBar();
		}
		
		
		/// <summary>
		/// Asks whether to end the running raid; only a confirmation cancels it.
		/// </summary>
		public virtual global::model.Result onCancelRaid() {
			global::model.component.locale.LocaleComponent locale = global::ngui.poi.POIInfo.getLocale();
			global::haxe.lang.Function onConfirm = new global::ngui.poi.POIInfo_onCancelRaid_428__Fun(this);
			if (global::ngui.poi.POIInfo_onCancelRaid_433__Fun.__hx_current == null) {
				global::ngui.poi.POIInfo_onCancelRaid_433__Fun.__hx_current = new global::ngui.poi.POIInfo_onCancelRaid_433__Fun();
			}
			
			global::haxe.lang.Function onCancel = global::ngui.poi.POIInfo_onCancelRaid_433__Fun.__hx_current;
			if (global::ngui.PopupManager.s_instance == null) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			global::ngui.PopupManager.s_instance.show<object>(new global::ngui.Notification(locale.poi_info_cancel_raid_title, null, locale.poi_info_cancel_raid_message, null, locale.poi_info_cancel_raid_confirm, onConfirm, new global::haxe.lang.Null<int>(locale.poi_info_cancel_raid_cancel, true), onCancel, null, null), new global::haxe.lang.Null<bool>(true, true), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Sends the cancel request for this location's raid and waits for the guild's answer
		/// (POIInfo_cancelRaid_446__Fun_0 picks it out, POIInfo_cancelRaid_446__Fun acts on it).
		/// </summary>
		public virtual void cancelRaid(global::haxe.lang.Function __return) {
			global::ui.ActivityIndicator.show();
			global::model.system.RaidCancelReturn[] response = new global::model.system.RaidCancelReturn[]{default(global::model.system.RaidCancelReturn)};
			global::haxe.lang.Function predicate = new global::ngui.poi.POIInfo_cancelRaid_446__Fun_0(response);
			global::haxe.lang.Function onAnswer = new global::ngui.poi.POIInfo_cancelRaid_446__Fun(response, this, __return);
			this.sendRaidRequest("GuildRaidCancel", predicate, onAnswer);
		}
		
		
		/// <summary>
		/// Offers more raid time for guild currency; the price is the raid's extension store entry
		/// times its extension multiplier.
		/// </summary>
		public virtual global::model.Result onExtendRaid() {
			if (( this.m_mode == null ) || ( this.m_mode.index != 4 )) {
				return global::model.Nothing.Success;
			}
			
			global::model.entity.ModelEntity raidEntity = ((global::model.entity.ModelEntity) (this.m_mode.@params[0]) );
			global::model.component.poi.RaidComponent raidData = global::model.component.poi.RaidComponent.getComponentFromEntity(raidEntity);
			double multiplier = raidData.extensionMultiplierAmount;
			global::model.component.locale.LocaleComponent locale = global::ngui.poi.POIInfo.getLocale();
			global::ngui.GuildCurrencyConfirmation[] dialog = new global::ngui.GuildCurrencyConfirmation[]{null};
			global::haxe.root.Array<object> messageParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(raidData.timeExtensionMinutes)});
			dialog[0] = new global::ngui.GuildCurrencyConfirmation(raidData.extensionStoreEntry, new global::haxe.lang.Null<double>(multiplier, true), locale.poi_info_extend_raid_title, null, locale.poi_info_extend_raid_message, messageParams, locale.poi_info_extend_raid_confirm, new global::ngui.poi.POIInfo_onExtendRaid_489__Fun(raidData, multiplier, dialog, this));
			if (global::ngui.PopupManager.s_instance == null) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			global::ngui.PopupManager.s_instance.show<object>(dialog[0], new global::haxe.lang.Null<bool>(true, true), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			return global::model.Nothing.Success;
		}
		
		
		public virtual void extendRaid(global::haxe.lang.Function __return) {
			global::ui.ActivityIndicator.show();
			global::model.system.RaidExtendReturn[] response = new global::model.system.RaidExtendReturn[]{default(global::model.system.RaidExtendReturn)};
			global::haxe.lang.Function predicate = new global::ngui.poi.POIInfo_extendRaid_519__Fun_0(response);
			global::haxe.lang.Function onAnswer = new global::ngui.poi.POIInfo_extendRaid_519__Fun(response, this, __return);
			this.sendRaidRequest("GuildRaidExtend", predicate, onAnswer);
		}
		
		
		/// <summary>
		/// Dispatches the raid request named requestName for this location and hands the guild
		/// signaler's events to predicate until it accepts one, then runs onAnswer. The request is
		/// looked up by name among the server requests.
		/// </summary>
		public virtual void sendRaidRequest(string requestName, global::haxe.lang.Function predicate, global::haxe.lang.Function onAnswer) {
			global::model.network.ServerRequest req = global::haxe.root.Type.createEnum<global::model.network.ServerRequest>(typeof(global::model.network.ServerRequest), requestName, new global::haxe.root.Array<object>(new object[]{this.m_poi.instanceID}));
			if (global::model.network.ServerDispatcher.m_instance == null) {
				global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
			}
			
			global::model.network.ServerDispatcher.m_instance.dispatch(req, default(global::haxe.lang.Null<bool>));
			if (global::model.system.GuildSystem.m_instance == null) {
				global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
			}
			
			global::utils.ClientAsyncOps.waitForSignalFiltered<object>(global::model.system.GuildSystem.m_instance.signaler, predicate, onAnswer);
		}
		
		
		public virtual void setFTUEStepDoneCallback(global::haxe.lang.Function callback) {
			this.m_ftueStepDoneCallback = callback;
		}
		
		
		/// <summary>
		/// Tutorial of the first solo location: the goal, the reward, day 1 and the fight button
		/// are pointed at in turn. Each tip moves on to the next state when tapped; day 1 and the
		/// fight move on when the player taps them (onMapSelectionChanged, onStartFight). Done
		/// lifts the blocker and reports to the done callback.
		/// </summary>
		public virtual global::model.Result setFTUEStepState(global::ngui.poi.SoloPOIInfoFTUEState state) {
			// A tip the player went past by tapping its widget is taken down before the next one.
			if (( this.m_tipHighlighter != null ) && this.m_tipHighlighter.m_persistent) {
				global::ngui.UIUtils.removeTalkingHeadTooltip(this.m_tipHighlighter.m_anchorObject, null);
				this.m_tipHighlighter.m_blockers.SetActive(false);
			}
			
			this.m_ftueState = state;
			global::model.component.locale.LocaleComponent locale = global::ngui.poi.POIInfo.getLocale();
			bool human = ( this.m_faction == global::model.Faction.Human );
			global::haxe.lang.Function f = new global::haxe.lang.Closure(this, "setFTUEStepState", 1377462085);
			switch (state) {
				case global::ngui.poi.SoloPOIInfoFTUEState.PointToGoal:
				{
					this.setBlockerExceptAttack(true);
					return this.pointAt(global::utils.UnityUtils.findGameObject(this.gameObject, "headerGroup"), ( human ? locale.poi_info_solo_ftue_h_point_to_goal : locale.poi_info_solo_ftue_z_point_to_goal ), new global::ngui.poi.POIInfo_setFTUEStepState_707__Fun(f));
				}
				
				case global::ngui.poi.SoloPOIInfoFTUEState.PointToReward:
				{
					return this.pointAt(global::utils.UnityUtils.findGameObject(this.gameObject, "infoGroup"), ( human ? locale.poi_info_solo_ftue_h_point_to_reward : locale.poi_info_solo_ftue_z_point_to_reward ), new global::ngui.poi.POIInfo_setFTUEStepState_717__Fun(f));
				}
				
				case global::ngui.poi.SoloPOIInfoFTUEState.PlayerTapsDay1:
				{
					this.setBlockerExceptAttack(false);
					return this.pointAt(global::utils.UnityUtils.findGameObject(this.gameObject, "postcardGroup/missionMapGroup"), ( human ? locale.poi_info_solo_ftue_h_point_to_start : locale.poi_info_solo_ftue_z_point_to_start ), new global::ngui.poi.POIInfo_setFTUEStepState_729__Fun(f));
				}
				
				case global::ngui.poi.SoloPOIInfoFTUEState.PlayerTapsFight:
				{
					this.setBlockerExceptAttack(true);
					global::ngui.Button fightButton = this.m_missionInfo.getContinueButton();
					global::UnityEngine.GameObject fightAnchor = ( ( fightButton != null ) ? fightButton.gameObject : global::utils.UnityUtils.findGameObject(this.gameObject, "infoGroup") );
					return this.pointAt(fightAnchor, ( human ? locale.poi_info_solo_ftue_h_point_to_fight : locale.poi_info_solo_ftue_z_point_to_fight ), new global::ngui.poi.POIInfo_setFTUEStepState_743__Fun(f));
				}
				
				case global::ngui.poi.SoloPOIInfoFTUEState.Done:
				{
					this.setBlockerExceptAttack(false);
					if (this.m_ftueStepDoneCallback != null) {
						global::haxe.lang.Function done = this.m_ftueStepDoneCallback;
						this.m_ftueStepDoneCallback = null;
						return ((global::model.Result) (done.__hx_invoke0_o()) );
					}
					
					return global::model.Nothing.Success;
				}
				
				default:
				{
					return global::model.Nothing.Success;
				}
				
			}
		}
		
		
		public virtual void setBlockerExceptAttack(bool blocked) {
			if (this.m_inputBlockerExceptAttack != null) {
				this.m_inputBlockerExceptAttack.SetActive(blocked);
			}
			
		}
		
		
		/// <summary>
		/// Plays the highlighter on anchor with a talking-head tip; onTap runs when the tip is tapped.
		/// </summary>
		public virtual global::model.Result pointAt(global::UnityEngine.GameObject anchor, int text, global::haxe.lang.Function onTap) {
			if (( this.m_tipHighlighter == null ) || ( ((global::UnityEngine.Object) (anchor) ) == null )) {
				return global::model.Nothing.Success;
			}
			
			this.m_tipHighlighter.setTooltip(text, global::ngui.tip.HighlighterTooltipType.TalkingHead(global::model.TooltipArrowPosition.Center), anchor);
			// The goal and the reward go on with a tap on their tip; day 1 and the fight stay
			// open to the player's own tap (onMapSelectionChanged, onStartFight).
			this.m_tipHighlighter.setPersistent(( this.m_ftueState == global::ngui.poi.SoloPOIInfoFTUEState.PlayerTapsDay1 ) || ( this.m_ftueState == global::ngui.poi.SoloPOIInfoFTUEState.PlayerTapsFight ));
			global::UnityEngine.Vector3 position = anchor.transform.position;
			return this.m_tipHighlighter.play(((double) (200) ), ((double) (100) ), 0.5, new global::UnityEngine.Vector3(((float) (0) ), ((float) (0) ), ((float) (0) )), onTap, new global::haxe.lang.Null<global::UnityEngine.Vector3>(position, true));
		}
		
		
		public virtual global::model.Result onClose() {
			if (global::ngui.PopupManager.s_instance == null) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			global::ngui.PopupManager.s_instance.removeModal();
			if (this.m_closeCallback != null) {
				return ((global::model.Result) (this.m_closeCallback.__hx_invoke0_o()) );
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public override global::model.Result onClickOutside() {
			return this.onClose();
		}
		
		
		public static object getEntityComponent(global::model.entity.ModelEntity entity, global::System.Type type) {
			if (entity == null) {
				return null;
			}
			
			if (entity.m_componentTypeMap.exists(type)) {
				return entity.m_componentTypeMap.@get(type).@value;
			}
			
			return entity.getComponent_<object>(type);
		}
		
		
		public static global::model.component.locale.LocaleComponent getLocale() {
			if (global::ngui.Locale.m_template == null) {
				global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
				if (result.index == 1) {
					global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
				}
				
			}
			
			return global::ngui.Locale.m_template;
		}
		
		
		public static global::model.component.locale.PreloadLocaleComponent getPreload() {
			if (global::ngui.Locale.m_preload == null) {
				global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(string), typeof(global::model.component.locale.PreloadLocaleComponent));
				if (result.index == 1) {
					global::ngui.Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (result.@params[0]) );
				}
				
			}
			
			return global::ngui.Locale.m_preload;
		}
		
		
	}
}
