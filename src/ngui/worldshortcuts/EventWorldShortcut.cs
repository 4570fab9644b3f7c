/*
 * Runs a world-tab shortcut for event points of interest (POIs). It picks which POI to show, fills
 * one of several display groups on the Unity object, keeps a countdown label and a notification
 * jewel up to date, and fetches the player's leaderboard rank for each POI. The constructor binds
 * onLeaderboardEvent to the LeaderboardSystem signaler, and dispose unbinds it, so the two must be
 * paired. populateFields chooses m_activeGroup, and getExpandAnimation and updateTimeLeft both
 * read that choice afterwards. Ranks are cached in m_cachedRanks. m_poisExpanded records which
 * POIs have been expanded, and updateJewel uses it to switch between its "new" and "active" looks.
 */
namespace ngui.worldshortcuts {
	using System;
	using UnityEngine;
	using utils;
	
	using model;
	using model.component.poi;
	using model.component.world;
	using model.entity;
	using model.network;
	using model.system;
	using model.system.@event;
	
	using model.component.locale;
	
	/// <summary>
	/// Shortcut for event POIs. It relies on the base class for currentPOI, expanded, addTitle and
	/// showTitle, and overrides its population, title, jewel and expansion hooks.
	/// </summary>
	public class EventWorldShortcut : WorldShortcut {
		/// <summary>
		/// The "notification" child. updateJewel toggles its newGroup and activeGroup children, and
		/// the constructor hides its inactiveGroup child.
		/// </summary>
		public UnityEngine.GameObject m_jewel;
		/// <summary>
		/// Group shown when the POI's unlock requirements fail and the POI state does not count as
		/// active. Its requirementField holds the translated unmet requirement.
		/// </summary>
		public UnityEngine.GameObject m_disabledGroup;
		/// <summary>
		/// Group shown for an unlocked or active event. It holds the rank label, the level range
		/// and the faction progress slider.
		/// </summary>
		public UnityEngine.GameObject m_worldEventGroup;
		/// <summary>
		/// Group looked up under Checkmark. populateFields shows it only when it is m_activeGroup,
		/// and getExpandAnimation has a dedicated animation for it.
		/// </summary>
		public UnityEngine.GameObject m_soloEventGroup;
		/// <summary>
		/// Group shown when POISystem reports rewards waiting for the POI. This takes priority over
		/// the locked and unlocked display.
		/// </summary>
		public UnityEngine.GameObject m_collectRewardsGroup;
		/// <summary>
		/// The group populateFields picked for the current POI, or null when there is no POI.
		/// updateTimeLeft does nothing while this is null, and getExpandAnimation compares against
		/// it to choose an animation.
		/// </summary>
		public UnityEngine.GameObject m_activeGroup;
		
		/// <summary>
		/// Rank per POI iid. dispatchRankRequest stores 0 before a reply arrives, so having a key
		/// means "requested or known". A value above 0 shows the rank, and 0 or below shows the
		/// no-rank text.
		/// </summary>
		public global::haxe.ds.StringMap<int> m_cachedRanks;
		/// <summary>
		/// POI iids that have been expanded at least once. Entries are only added, never removed,
		/// so a POI stays "seen" for the life of this shortcut.
		/// </summary>
		public global::utils.StringSet m_poisExpanded;
		
		/// <summary>
		/// Bare constructor used by __hx_createEmpty. It skips all setup, so every field stays null
		/// until it is assigned later.
		/// </summary>
		public EventWorldShortcut(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Real constructor. All of the setup lives in the static body below.
		/// </summary>
		public EventWorldShortcut(WorldTab tab, global::UnityEngine.GameObject gameObject) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::ngui.worldshortcuts.EventWorldShortcut.__hx_ctor_ngui_worldshortcuts_EventWorldShortcut(this, tab, gameObject);
		}
		
		
		/// <summary>
		/// Constructor body. It first resolves the shared locale template to get the shortcut's
		/// title, then runs base setup before finding child objects under self.gameObject. It also
		/// binds the leaderboard listener and registers five titles whose indices updateTitle later
		/// selects.
		/// </summary>
		public static void __hx_ctor_ngui_worldshortcuts_EventWorldShortcut(global::ngui.worldshortcuts.EventWorldShortcut self, WorldTab tab, global::UnityEngine.GameObject gameObject) {
			global::model.component.locale.LocaleComponent temp_object = default(global::model.component.locale.LocaleComponent);
			// The locale template is fetched once and cached in Locale.m_template. If the lookup
			// fails, the error message is discarded and the cache stays unset.
			if (Locale.m_template is null) {
				global::model.Result temp_component = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (@"locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
				switch (temp_component.index) {
					case 0:
					{
						string msg1 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component.@params) )[0] ));
						
						break;
					}
				
					
					case 1:
					{
						global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (( (( global::haxe.root.Array<object> )(temp_component.@params) )[0] )) );
						
						Locale.m_template = ((global::model.component.locale.LocaleComponent) (component) );
						break;
					}
				
				}
				
			}
			
			temp_object = Locale.m_template;
			// Base setup runs before the lookups below, which read self.gameObject. The locale's
			// world_tab_shortcut_event value is passed on as the title.
			global::ngui.worldshortcuts.WorldShortcut.__hx_ctor_ngui_worldshortcuts_WorldShortcut(self, tab, gameObject, ((global::model.component.locale.LocaleComponent) (temp_object) ).world_tab_shortcut_event);
			// Child paths are relative to the shortcut's own object. Four of the groups sit under
			// the shared "Checkmark" node, which is also the target of the expand animation.
			self.m_jewel = global::utils.UnityUtils.findGameObject(self.gameObject, ((string) (@"notification") ));
			self.m_soloEventGroup = global::utils.UnityUtils.findGameObject(self.gameObject, ((string) (@"Checkmark/soloEventGroup") ));
			self.m_worldEventGroup = global::utils.UnityUtils.findGameObject(self.gameObject, ((string) (@"Checkmark/worldEventGroup") ));
			self.m_disabledGroup = global::utils.UnityUtils.findGameObject(self.gameObject, ((string) (@"Checkmark/disabledGroup") ));
			self.m_collectRewardsGroup = global::utils.UnityUtils.findGameObject(self.gameObject, ((string) (@"Checkmark/collectrewardsGroup") ));
			// No group is active until populateFields runs for a POI.
			self.m_activeGroup = default(global::UnityEngine.GameObject);
			self.m_cachedRanks = new global::haxe.ds.StringMap<int>();
			self.m_poisExpanded = new global::utils.StringSet();
			// Listener closure bound to this object by method name. dispose builds a closure with
			// the same target and name to unbind it.
			global::haxe.lang.Function listener = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(self, global::haxe.lang.Runtime.toString(@"onLeaderboardEvent"), ((int) (1184334620) ))) );
			
			{
				global::model.system.LeaderboardSystem leaderboardSystem = default(global::model.system.LeaderboardSystem);
				// The LeaderboardSystem singleton is created on first use if nothing has created
				// it yet.
				if (global::model.system.LeaderboardSystem.m_instance is null) {
					global::model.system.LeaderboardSystem.m_instance = new global::model.system.LeaderboardSystem();
				}
				
				leaderboardSystem = global::model.system.LeaderboardSystem.m_instance;
				leaderboardSystem.signaler.@bind(((global::haxe.lang.Function) (listener) ));
			}
			
			// Title indices: 0 is unlocked, 1 is disabled, 2 is collect rewards, 3 is solo and 4
			// is world event. updateTitle passes one of these to showTitle.
			self.addTitle(((global::UILabel) (global::utils.UnityUtils.findComponent<object>(self.gameObject, @"TitleLabel/unlocked", typeof(global::UILabel))) ), 0);
			self.addTitle(((global::UILabel) (global::utils.UnityUtils.findComponent<object>(self.gameObject, @"TitleLabel/disabled", typeof(global::UILabel))) ), 1);
			self.addTitle(((global::UILabel) (global::utils.UnityUtils.findComponent<object>(self.gameObject, @"TitleLabel/collectRewards", typeof(global::UILabel))) ), 2);
			self.addTitle(((global::UILabel) (global::utils.UnityUtils.findComponent<object>(self.gameObject, @"TitleLabel/solo", typeof(global::UILabel))) ), 3);
			self.addTitle(((global::UILabel) (global::utils.UnityUtils.findComponent<object>(self.gameObject, @"TitleLabel/worldEvent", typeof(global::UILabel))) ), 4);
			((global::UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(self.m_jewel, @"inactiveGroup")) ).SetActive(false);
		}
		
		
		/// <summary>
		/// Creates an instance through the bare constructor, without any setup.
		/// </summary>
		public static new object __hx_createEmpty() {
			return new global::ngui.worldshortcuts.EventWorldShortcut(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Creates a fully set-up instance from an argument array: arr[0] is the WorldTab and
		/// arr[1] is the GameObject.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.worldshortcuts.EventWorldShortcut(((WorldTab) (arr[0]) ), ((global::UnityEngine.GameObject) (arr[1]) ));
		}
		
		
		/// <summary>
		/// Runs base teardown, then unbinds the leaderboard listener. Without the unbind, the
		/// signaler would keep calling this shortcut after it is gone.
		/// </summary>
		public override void dispose() {
			base.dispose();
			// A fresh closure with the same target and name as the one bound in the constructor.
			global::haxe.lang.Function listener = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"onLeaderboardEvent"), ((int) (1184334620) ))) );
			
			{
				global::model.system.LeaderboardSystem leaderboardSystem = default(global::model.system.LeaderboardSystem);
				if (global::model.system.LeaderboardSystem.m_instance is null) {
					global::model.system.LeaderboardSystem.m_instance = new global::model.system.LeaderboardSystem();
				}
				
				leaderboardSystem = global::model.system.LeaderboardSystem.m_instance;
				leaderboardSystem.signaler.unbind(((global::haxe.lang.Function) (listener) ));
			}
			
		}
		
		
		/// <summary>
		/// Picks the Checkmark animation from the active group. The world and solo groups each get
		/// their own animation. Everything else, including the collect-rewards group and a null
		/// group, falls back to the disabled animation.
		/// </summary>
		public override UIAnimation getExpandAnimation() {
			string animationName = default(string);
			if (this.m_activeGroup == this.m_worldEventGroup) {
				animationName = @"transition_POITab_worldEvent";
			}
			else if (this.m_activeGroup == this.m_soloEventGroup) {
				animationName = @"transition_POITab_soloEvent";
			}
			else {
				animationName = @"transition_POITab_eventDisabled";
			}
			
			return UIAnimation.findAndCreateAnim(global::utils.UnityUtils.findGameObject(this.gameObject, @"Checkmark"), animationName);
		}
		
		
		/// <summary>
		/// Does extra work only on a real transition from collapsed to expanded while a POI is
		/// selected. It marks the POI as seen, and requests its rank if none is cached and the POI
		/// has a POIComponent. When animate has no value it defaults to true. The base call always
		/// runs last, with the resolved animate flag.
		/// </summary>
		public override global::model.Result setExpanded(bool expanded, global::haxe.lang.Null<bool> animate) {
			// Repeated expand calls while already expanded, and calls with no current POI, skip
			// the bookkeeping below.
			bool shouldExpand = ( expanded && !( this.expanded ) && !( global::haxe.lang.Runtime.refEquals(this.currentPOI, default(string)) ) );
			global::haxe.lang.Null<bool> animateValue = default(global::haxe.lang.Null<bool>);
			if (!( animate.hasValue )) {
				animateValue = new global::haxe.lang.Null<bool>(((bool) (true) ), true);
			}
			else {
				animateValue = new global::haxe.lang.Null<bool>(((bool) (animate.value) ), true);
			}
			
			
			if (shouldExpand) {
				global::utils.StringSet expandedSet = this.m_poisExpanded;
				string value = this.currentPOI;
				// The set is updated by hand: the count is bumped only when the value is absent,
				// so inserting the same POI twice leaves the count unchanged.
				if (!( expandedSet.m_map.exists(value) )) {
					expandedSet.m_count++;
					expandedSet.m_map.set(value, ((int) (0) ));
				}
				
				// Because dispatchRankRequest writes a 0 entry straight away, each POI is
				// requested at most once through this path.
				if (!( this.m_cachedRanks.exists(this.currentPOI) )) {
					global::model.entity.ModelEntity worldLocation = default(global::model.entity.ModelEntity);
					global::model.system.WorldSystem worldSystem = default(global::model.system.WorldSystem);
					if (global::model.system.WorldSystem.m_instance is null) {
						global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
					}
					
					worldSystem = global::model.system.WorldSystem.m_instance;
					// If the location lookup fails, worldLocation is left null and the message is
					// dropped.
					global::model.Result temp_component = worldSystem.getWorldLocation(this.currentPOI);
					switch (temp_component.index) {
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component.@params) )[0] ));
							
							worldLocation = default(global::model.entity.ModelEntity);
							break;
						}
					
						
						case 1:
						{
							global::model.entity.ModelEntity worldLocation1 = ((global::model.entity.ModelEntity) (( (( global::haxe.root.Array<object> )(temp_component.@params) )[0] )) );
							
							worldLocation = worldLocation1;
							break;
						}
					
					}
					
					global::model.component.poi.POIComponent poiComponent = default(global::model.component.poi.POIComponent);
					global::System.Type type = typeof(global::model.component.poi.POIComponent);
					global::model.component.poi.POIComponent temp_component1 = default(global::model.component.poi.POIComponent);
					global::System.Type key = type;
					// Component lookup reads the entity's type map first and falls back to
					// getComponent_ when the type is not cached there.
					if (worldLocation.m_componentTypeMap.exists(key)) {
						temp_component1 = ((global::model.component.poi.POIComponent) (( (global::model.component.ModelComponent) (worldLocation.m_componentTypeMap.get(key).value) )) );
					}
					else {
						temp_component1 = ((global::model.component.poi.POIComponent) (worldLocation.getComponent_<object>(type)) );
					}
					
					poiComponent = ((global::model.component.poi.POIComponent) (temp_component1) );
					// Only locations with a POIComponent get a rank request.
					if (!( poiComponent is null )) {
						this.dispatchRankRequest(this.currentPOI);
					}
					
				}
				
			}
			
			// The base class performs the actual expand or collapse.
			return ((global::model.Result) (base.setExpanded(expanded, ((global::haxe.lang.Null<bool>) (animateValue) ))) );
		}
		
		
		/// <summary>
		/// Chooses the POI to show by default from the world's scheduled entries. Active and
		/// pending entries are merged by iid. The first POI found with rewards to collect wins at
		/// once. Otherwise the choice is the POI whose event has not ended yet and has the earliest
		/// start. Example, with now at 200: A runs 100 to 500 and B runs 50 to 80. B has ended, so
		/// A is returned. Returns Success(null) if nothing qualifies, and Error if any lookup
		/// fails.
		/// </summary>
		public override global::model.Result getDefaultPOI() {
			string defaultPOI = default(string);
			// Starting at positive infinity means any finite start time wins the first comparison.
			double defaultTimeStarting = global::haxe.root.Math.POSITIVE_INFINITY;
			double timeNow = global::utils.DateUtils.now();
			if (global::model.system.WorldSystem.m_instance is null) {
				global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
			}
			
			global::model.entity.ModelEntity world = default(global::model.entity.ModelEntity);
			// The world comes from the session service. A failure here is returned as the method's
			// error.
			global::model.Result temp_world = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getWorld();
			switch (temp_world.index) {
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_world.@params) )[0] ));
					
					return global::model.Result.Error(msg);
				}
			
				
				case 1:
				{
					global::model.entity.ModelEntity world1 = ((global::model.entity.ModelEntity) (( (( global::haxe.root.Array<object> )(temp_world.@params) )[0] )) );
					
					world = world1;
					break;
				}
			
			}
			
			global::model.component.schedule.ScheduleComponent scheduleComponent = default(global::model.component.schedule.ScheduleComponent);
			global::System.Type type = typeof(global::model.component.schedule.ScheduleComponent);
			global::model.component.schedule.ScheduleComponent temp_component = default(global::model.component.schedule.ScheduleComponent);
			global::System.Type typeKey = type;
			if (world.m_componentTypeMap.exists(typeKey)) {
				temp_component = ((global::model.component.schedule.ScheduleComponent) (( (global::model.component.ModelComponent) (world.m_componentTypeMap.get(typeKey).value) )) );
			}
			else {
				temp_component = ((global::model.component.schedule.ScheduleComponent) (world.getComponent_<object>(type)) );
			}
			
			scheduleComponent = ((global::model.component.schedule.ScheduleComponent) (temp_component) );
			// Merged view of both schedule maps, keyed by POI iid.
			global::haxe.ds.StringMap<object> data = new global::haxe.ds.StringMap<object>();
			object key = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(scheduleComponent.activeEntries);
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(key, @"hasNext", ((int) (407283053) ), ((global::haxe.root.Array) (default(global::haxe.root.Array)) )))) {
				string tmp_key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(key, @"next", ((int) (1224901875) ), ((global::haxe.root.Array) (default(global::haxe.root.Array)) )));
				global::model.component.schedule.ScheduleEntry tmp_value = ((global::model.component.schedule.ScheduleEntry) (scheduleComponent.activeEntries.get(tmp_key).value) );
				
				data.set(tmp_key, ((object) (tmp_value) ));
			}
			
			
			{
				// Pending entries are copied second, so a pending entry replaces an active one
				// with the same iid.
				object key1 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(scheduleComponent.pendingEntries);
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(key1, @"hasNext", ((int) (407283053) ), ((global::haxe.root.Array) (default(global::haxe.root.Array)) )))) {
					string tmp_key1 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(key1, @"next", ((int) (1224901875) ), ((global::haxe.root.Array) (default(global::haxe.root.Array)) )));
					global::model.component.schedule.ScheduleEntry tmp_value1 = ((global::model.component.schedule.ScheduleEntry) (scheduleComponent.pendingEntries.get(tmp_key1).value) );
					
					data.set(tmp_key1, ((object) (tmp_value1) ));
				}
				
			}
			
			
			{
				object key2 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(data);
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(key2, @"hasNext", ((int) (407283053) ), ((global::haxe.root.Array) (default(global::haxe.root.Array)) )))) {
					string iid = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(key2, @"next", ((int) (1224901875) ), ((global::haxe.root.Array) (default(global::haxe.root.Array)) )));
					global::model.component.schedule.ScheduleEntry entry2 = ((global::model.component.schedule.ScheduleEntry) (data.get(iid).value) );
					global::model.entity.ModelEntity worldLocation = default(global::model.entity.ModelEntity);
					global::model.system.WorldSystem worldSystem = default(global::model.system.WorldSystem);
					if (global::model.system.WorldSystem.m_instance is null) {
						global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
					}
					
					worldSystem = global::model.system.WorldSystem.m_instance;
					// A failed location lookup for any scheduled iid aborts the whole search with
					// that error.
					global::model.Result temp_component1 = worldSystem.getWorldLocation(iid);
					switch (temp_component1.index) {
						case 0:
						{
							string msg1 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component1.@params) )[0] ));
							
							return global::model.Result.Error(msg1);
						}
					
						
						case 1:
						{
							global::model.entity.ModelEntity worldLocation1 = ((global::model.entity.ModelEntity) (( (( global::haxe.root.Array<object> )(temp_component1.@params) )[0] )) );
							
							worldLocation = worldLocation1;
							break;
						}
					
					}
					
					global::model.component.poi.POIComponent poiComponent = default(global::model.component.poi.POIComponent);
					global::System.Type type1 = typeof(global::model.component.poi.POIComponent);
					global::model.component.poi.POIComponent temp_component2 = default(global::model.component.poi.POIComponent);
					global::System.Type key3 = type1;
					if (worldLocation.m_componentTypeMap.exists(key3)) {
						temp_component2 = ((global::model.component.poi.POIComponent) (( (global::model.component.ModelComponent) (worldLocation.m_componentTypeMap.get(key3).value) )) );
					}
					else {
						temp_component2 = ((global::model.component.poi.POIComponent) (worldLocation.getComponent_<object>(type1)) );
					}
					
					poiComponent = ((global::model.component.poi.POIComponent) (temp_component2) );
					// Scheduled entries whose location has no POIComponent are skipped.
					if (!( poiComponent is null )) {
						bool hasRewards = default(bool);
						global::model.system.POISystem poiSystem = default(global::model.system.POISystem);
						if (global::model.system.POISystem.m_instance is null) {
							global::model.system.POISystem.m_instance = new global::model.system.POISystem();
						}
						
						poiSystem = global::model.system.POISystem.m_instance;
						global::model.Result temp_component3 = poiSystem.hasRewardsToCollect(iid);
						switch (temp_component3.index) {
							case 0:
							{
								string msg2 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component3.@params) )[0] ));
								
								return global::model.Result.Error(msg2);
							}
						
							
							case 1:
							{
								bool hasRewards1 = global::haxe.lang.Runtime.toBool(( (( global::haxe.root.Array<object> )(temp_component3.@params) )[0] ));
								
								hasRewards = hasRewards1;
								break;
							}
						
						}
						
						// Collectable rewards override timing. The break leaves the loop at the
						// first such POI, in map iteration order.
						if (hasRewards) {
							defaultPOI = iid;
							break;
						}
						
						// Start and end dates are parsed from their strings on first use and
						// cached on the entry, so later calls skip the parsing.
						if (entry2.m_startAsDate is null) {
							entry2.m_startAsDate = ((global::haxe.root.Date) (global::haxe.root.Date.fromString(entry2.startDate)) );
						}
						
						global::haxe.root.Date d = ((global::haxe.root.Date) (entry2.m_startAsDate) );
						double timeStarting = global::utils.DateUtils.getUTCTime(((global::haxe.root.Date) (d) ));
						if (entry2.m_endAsDate is null) {
							entry2.m_endAsDate = ((global::haxe.root.Date) (global::haxe.root.Date.fromString(entry2.endDate)) );
						}
						
						global::haxe.root.Date d1 = ((global::haxe.root.Date) (entry2.m_endAsDate) );
						double timeEnding = global::utils.DateUtils.getUTCTime(((global::haxe.root.Date) (d1) ));
						// Both comparisons are strict. An event ending exactly now is excluded,
						// and on equal start times the POI seen first is kept.
						if (timeEnding > timeNow && timeStarting < defaultTimeStarting) {
							defaultPOI = iid;
							defaultTimeStarting = timeStarting;
						}
						
					}
					
				}
				
			}
			
			return ((global::model.Result) (global::model.Result.Success(defaultPOI)) );
		}
		
		
		/// <summary>
		/// Refreshes the countdown label every update. Errors from updateTimeLeft are dropped, so a
		/// frame update never fails because of them.
		/// </summary>
		public override void onUpdate(double deltaTime) {
			base.onUpdate(deltaTime);
			{
				global::model.Result result = this.updateTimeLeft();
				switch (result.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(result.@params) )[0] ));
						
						break;
					}
				
					
					case 1:
					{
						global::model.Nothing success = ( (( global::model.Nothing )(result.@params[0]) ) );
						break;
					}
				
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Fills the shortcut for one POI. It runs base population first, then picks the active
		/// group: collect rewards, world event or disabled. Next it fills that group's labels,
		/// rank, level range and progress slider, refreshes the timer, and shows only the chosen
		/// group. Any failed lookup returns its error early, which can leave the groups partly
		/// updated. A null iid clears the display instead.
		/// </summary>
		public override global::model.Result populateFields(string iid) {
			{
				// Base population must succeed before anything here is touched.
				global::model.Result baseResult = base.populateFields(iid);
				switch (baseResult.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(baseResult.@params) )[0] ));
						
						return global::model.Result.Error(msg);
					}
				
					
					case 1:
					{
						global::model.Nothing success = ( (( global::model.Nothing )(baseResult.@params[0]) ) );
						break;
					}
				
				}
				
			}
			
			// No POI: the solo, world and disabled groups and the jewel are hidden, and
			// m_activeGroup is cleared so updateTimeLeft stops.
			if (global::haxe.lang.Runtime.refEquals(iid, default(string))) {
				((global::UnityEngine.GameObject) (this.m_soloEventGroup) ).SetActive(false);
				((global::UnityEngine.GameObject) (this.m_worldEventGroup) ).SetActive(false);
				((global::UnityEngine.GameObject) (this.m_disabledGroup) ).SetActive(false);
				this.m_activeGroup = default(global::UnityEngine.GameObject);
				((global::UnityEngine.GameObject) (this.m_jewel) ).SetActive(false);
				return global::model.Nothing.Success;
			}
			
			global::model.entity.ModelEntity worldLocation = default(global::model.entity.ModelEntity);
			global::model.system.WorldSystem worldSystem = default(global::model.system.WorldSystem);
			if (global::model.system.WorldSystem.m_instance is null) {
				global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
			}
			
			worldSystem = global::model.system.WorldSystem.m_instance;
			{
				global::model.Result locationResult = worldSystem.getWorldLocation(iid);
				switch (locationResult.index) {
					case 0:
					{
						string msg1 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(locationResult.@params) )[0] ));
						
						return global::model.Result.Error(msg1);
					}
				
					
					case 1:
					{
						global::model.entity.ModelEntity worldLocation1 = ((global::model.entity.ModelEntity) (( (( global::haxe.root.Array<object> )(locationResult.@params) )[0] )) );
						
						worldLocation = worldLocation1;
						break;
					}
				
				}
				
			}
			
			global::model.component.world.WorldLocationComponent worldLocationComponent = default(global::model.component.world.WorldLocationComponent);
			global::System.Type type = typeof(global::model.component.world.WorldLocationComponent);
			global::model.component.world.WorldLocationComponent temp_component = default(global::model.component.world.WorldLocationComponent);
			global::System.Type key = type;
			if (worldLocation.m_componentTypeMap.exists(key)) {
				temp_component = ((global::model.component.world.WorldLocationComponent) (( (global::model.component.ModelComponent) (worldLocation.m_componentTypeMap.get(key).value) )) );
			}
			else {
				temp_component = ((global::model.component.world.WorldLocationComponent) (worldLocation.getComponent_<object>(type)) );
			}
			
			worldLocationComponent = ((global::model.component.world.WorldLocationComponent) (temp_component) );
			global::model.component.poi.POIComponent poiComponent = default(global::model.component.poi.POIComponent);
			global::System.Type type1 = typeof(global::model.component.poi.POIComponent);
			global::model.component.poi.POIComponent temp_component1 = default(global::model.component.poi.POIComponent);
			global::System.Type key1 = type1;
			if (worldLocation.m_componentTypeMap.exists(key1)) {
				temp_component1 = ((global::model.component.poi.POIComponent) (( (global::model.component.ModelComponent) (worldLocation.m_componentTypeMap.get(key1).value) )) );
			}
			else {
				temp_component1 = ((global::model.component.poi.POIComponent) (worldLocation.getComponent_<object>(type1)) );
			}
			
			poiComponent = ((global::model.component.poi.POIComponent) (temp_component1) );
			global::model.system.RequirementCheck reqResult = default(global::model.system.RequirementCheck);
			global::model.system.RequirementSystem requirementSystem = default(global::model.system.RequirementSystem);
			if (global::model.system.RequirementSystem.m_instance is null) {
				global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
			}
			
			requirementSystem = global::model.system.RequirementSystem.m_instance;
			{
				// The unlock-requirement check is kept in reqResult. The branch below reads it
				// when there are no rewards.
				global::model.Result checkResult = requirementSystem.check(worldLocationComponent.unlockRequirements);
				switch (checkResult.index) {
					case 0:
					{
						string msg2 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(checkResult.@params) )[0] ));
						
						return global::model.Result.Error(msg2);
					}
				
					
					case 1:
					{
						global::model.system.RequirementCheck reqResult1 = ((global::model.system.RequirementCheck) (( (( global::haxe.root.Array<object> )(checkResult.@params) )[0] )) );
						
						reqResult = reqResult1;
						break;
					}
				
				}
				
			}
			
			// The level range comes from the unlock requirements. Requirements with level 0 are
			// ignored. A negated requirement sets max to level minus 1, and a plain one sets min
			// to level. Example: a plain requirement at level 10 and a negated one at level 21
			// give min 10 and max 20.
			int minLevel = 0;
			int maxLevel = 0;
			{
				int i = 0;
				global::haxe.root.Array<object> requirements = worldLocationComponent.unlockRequirements;
				while (i < ((global::haxe.root.Array<object>) (requirements) ).length) {
					string reqIID = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(requirements) )[i] ));
					i = i + 1;
					global::model.component.requirement.RequirementComponent temp_object7 = default(global::model.component.requirement.RequirementComponent);
					global::model.Result temp_component2 = global::model.entity.ModelEntity.getSingletonComponent<object>(reqIID, default(global::haxe.root.Array<object>), typeof(global::model.component.requirement.RequirementComponent));
					switch (temp_component2.index) {
						case 0:
						{
							string msg3 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component2.@params) )[0] ));
							
							return global::model.Result.Error(msg3);
						}
					
						
						case 1:
						{
							global::model.component.requirement.RequirementComponent requirementComponent = ((global::model.component.requirement.RequirementComponent) (( (( global::haxe.root.Array<object> )(temp_component2.@params) )[0] )) );
							
							temp_object7 = requirementComponent;
							break;
						}
					
					}
					
					global::model.component.requirement.RequirementComponent requirement = ((global::model.component.requirement.RequirementComponent) (temp_object7) );
					if (requirement.level > 0) {
						if (requirement.negated) {
							// A second requirement of either kind is treated as an error, so at
							// most one min and one max apply.
							if (!( maxLevel == 0 )) {
								return global::model.Result.Error(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(@"Multiple max level requirements for ", worldLocation.templateID)));
							}
							
							maxLevel = requirement.level - 1;
						}
						else {
							if (!( minLevel == 0 )) {
								return global::model.Result.Error(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(@"Multiple min level requirements for ", worldLocation.templateID)));
							}
							
							minLevel = requirement.level;
						}
						
					}
					
				}
				
			}
			
			bool hasRewards = default(bool);
			global::model.system.POISystem poiSystem = default(global::model.system.POISystem);
			if (global::model.system.POISystem.m_instance is null) {
				global::model.system.POISystem.m_instance = new global::model.system.POISystem();
			}
			
			poiSystem = global::model.system.POISystem.m_instance;
			{
				global::model.Result rewardsResult = poiSystem.hasRewardsToCollect(iid);
				switch (rewardsResult.index) {
					case 0:
					{
						string msg4 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(rewardsResult.@params) )[0] ));
						
						return global::model.Result.Error(msg4);
					}
				
					
					case 1:
					{
						bool hasRewards1 = global::haxe.lang.Runtime.toBool(( (( global::haxe.root.Array<object> )(rewardsResult.@params) )[0] ));
						
						hasRewards = hasRewards1;
						break;
					}
				
				}
				
			}
			
			// Pending rewards take priority over the lock state. The group gets an empty timer,
			// the POI name and the locale's collect text.
			if (hasRewards) {
				this.m_activeGroup = this.m_collectRewardsGroup;
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, @"dataGroup/timerField", typeof(global::UILabel))) ).text = string.Empty;
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, @"dataGroup/POInameField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(worldLocationComponent.name, default(global::haxe.root.Array<object>));
				int hash = 0;
				global::model.component.locale.LocaleComponent temp_object8 = default(global::model.component.locale.LocaleComponent);
				if (Locale.m_template is null) {
					global::model.Result temp_component3 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (@"locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
					switch (temp_component3.index) {
						case 0:
						{
							string msg5 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component3.@params) )[0] ));
							
							// If the locale lookup fails, hash stays 0 and Locale.m_template stays
							// unset.
							hash = 0;
							break;
						}
					
						
						case 1:
						{
							global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (( (( global::haxe.root.Array<object> )(temp_component3.@params) )[0] )) );
							
							Locale.m_template = ((global::model.component.locale.LocaleComponent) (component) );
							break;
						}
					
					}
					
				}
				
				temp_object8 = Locale.m_template;
				hash = ((int) (((global::model.component.locale.LocaleComponent) (temp_object8) ).world_poi_collect) );
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, @"dataGroup/requirementField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(hash, default(global::haxe.root.Array<object>));
			}
			else {
				bool tmp_requirement_unlocked = default(bool);
				{
					global::model.system.RequirementCheck check = reqResult;
					// Only check index 0 counts as unlocked. Every other check result counts as
					// locked.
					switch (check.index) {
						case 0:
						{
							tmp_requirement_unlocked = true;
							break;
						}
					
						
						default:
						{
							tmp_requirement_unlocked = false;
							break;
						}
					
					}
					
				}
				
				bool tmp_poi_active = default(bool);
				// The POI state is read only when locked. State index 2 still lets a locked POI
				// show as an active world event.
				if (!( tmp_requirement_unlocked )) {
					global::model.component.poi.POIState state = poiComponent.state;
					switch (state.index) {
						case 2:
						{
							tmp_poi_active = true;
							break;
						}
					
						
						default:
						{
							tmp_poi_active = false;
							break;
						}
					
					}
					
				}
				
				// The world event group is used when unlocked or when the state is active.
				// Otherwise the disabled group is used, with a translated requirement.
				if (tmp_requirement_unlocked || tmp_poi_active) {
					double progress = 0.0;
					this.m_activeGroup = this.m_worldEventGroup;
					global::UILabel rankField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, @"dataGroup/rankField", typeof(global::UILabel))) );
					// A cached rank is shown at once. Without one, a request is sent only while
					// expanded and the rank label stays hidden until onLeaderboardEvent fills it.
					if (this.m_cachedRanks.exists(iid)) {
						((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (rankField) ).gameObject) ).SetActive(true);
						// A rank of 0 also covers the placeholder stored before the reply arrives,
						// so the no-rank text shows until the real value comes in.
						if (this.m_cachedRanks.get(iid).value > 0) {
							int hash1 = 0;
							global::model.component.locale.LocaleComponent temp_object9 = default(global::model.component.locale.LocaleComponent);
							if (Locale.m_template is null) {
								global::model.Result temp_component4 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (@"locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
								switch (temp_component4.index) {
									case 0:
									{
										string msg6 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component4.@params) )[0] ));
										
										hash1 = 0;
										break;
									}
								
									
									case 1:
									{
										global::model.component.locale.LocaleComponent component1 = ((global::model.component.locale.LocaleComponent) (( (( global::haxe.root.Array<object> )(temp_component4.@params) )[0] )) );
										
										Locale.m_template = ((global::model.component.locale.LocaleComponent) (component1) );
										break;
									}
								
								}
								
							}
							
							temp_object9 = Locale.m_template;
							hash1 = ((int) (((global::model.component.locale.LocaleComponent) (temp_object9) ).world_tab_event_rank) );
							global::haxe.root.Array<object> parameters = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(((int) (this.m_cachedRanks.get(iid).value) ))});
							rankField.text = global::utils.LocaleUtils.translate(hash1, ((global::haxe.root.Array<object>) (parameters) ));
						}
						else {
							int hash2 = 0;
							global::model.component.locale.LocaleComponent temp_object10 = default(global::model.component.locale.LocaleComponent);
							if (Locale.m_template is null) {
								global::model.Result temp_component5 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (@"locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
								switch (temp_component5.index) {
									case 0:
									{
										string msg7 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component5.@params) )[0] ));
										
										hash2 = 0;
										break;
									}
								
									
									case 1:
									{
										global::model.component.locale.LocaleComponent component2 = ((global::model.component.locale.LocaleComponent) (( (( global::haxe.root.Array<object> )(temp_component5.@params) )[0] )) );
										
										Locale.m_template = ((global::model.component.locale.LocaleComponent) (component2) );
										break;
									}
								
								}
								
							}
							
							temp_object10 = Locale.m_template;
							hash2 = ((int) (((global::model.component.locale.LocaleComponent) (temp_object10) ).world_tab_no_rank) );
							rankField.text = global::utils.LocaleUtils.translate(hash2, default(global::haxe.root.Array<object>));
						}
						
					}
					else {
						if (this.expanded) {
							this.dispatchRankRequest(iid);
						}
						
						((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (rankField) ).gameObject) ).SetActive(false);
					}
					
					// Progress is the zombie share of the combined victory points. Example: zombie
					// 30 and human 10 give 30 / 40 = 0.75. With no points on either side it is
					// 0.5, which also avoids dividing by zero.
					int victoryPoints = poiComponent.getVictoryPoints(global::model.Faction.Zombie);
					int humanPoints = poiComponent.getVictoryPoints(global::model.Faction.Human);
					int total = ((int) (( humanPoints + victoryPoints )) );
					if (humanPoints > 0 || victoryPoints > 0) {
						progress =  ( ((double) (victoryPoints) ) / ((double) (total) ) ) ;
					}
					else {
						progress = 0.5;
					}
					
					// The level range group is visible only when a max level exists. The min and
					// max labels are still written either way.
					global::UnityEngine.GameObject levelRangeGroup = global::utils.UnityUtils.findGameObject(this.m_activeGroup, @"dataGroup/levelRangeGroup");
					((global::UnityEngine.GameObject) (levelRangeGroup) ).SetActive(( maxLevel > 0 ));
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, @"dataGroup/levelRangeGroup/minLevelField", typeof(global::UILabel))) ).text = global::haxe.lang.Runtime.concat(string.Empty, global::haxe.lang.Runtime.toString((( (object) (minLevel) ))));
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, @"dataGroup/levelRangeGroup/maxLevelField", typeof(global::UILabel))) ).text = global::haxe.lang.Runtime.concat(string.Empty, global::haxe.lang.Runtime.toString((( (object) (maxLevel) ))));
					UIUtils.setSliderValue(((global::UISlider) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, @"dataGroup/progress", typeof(global::UISlider))) ), ((float) (progress) ));
				}
				else {
					this.m_activeGroup = this.m_disabledGroup;
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_disabledGroup, @"dataGroup/requirementField", typeof(global::UILabel))) ).text = Locale.translateRequirement(reqResult);
				}
				
			}
			
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, @"dataGroup/POInameField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(worldLocationComponent.name, default(global::haxe.root.Array<object>));
			{
				// The countdown is refreshed now that m_activeGroup is set. Its error becomes this
				// method's error.
				global::model.Result timeResult = this.updateTimeLeft();
				switch (timeResult.index) {
					case 0:
					{
						string msg8 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(timeResult.@params) )[0] ));
						
						return global::model.Result.Error(msg8);
					}
				
					
					case 1:
					{
						global::model.Nothing timeSuccess = ( (( global::model.Nothing )(timeResult.@params[0]) ) );
						break;
					}
				
				}
				
			}
			
			((global::UnityEngine.GameObject) (this.m_soloEventGroup) ).SetActive(( this.m_activeGroup == this.m_soloEventGroup ));
			((global::UnityEngine.GameObject) (this.m_worldEventGroup) ).SetActive(( this.m_activeGroup == this.m_worldEventGroup ));
			((global::UnityEngine.GameObject) (this.m_disabledGroup) ).SetActive(( this.m_activeGroup == this.m_disabledGroup ));
			((global::UnityEngine.GameObject) (this.m_collectRewardsGroup) ).SetActive(( this.m_activeGroup == this.m_collectRewardsGroup ));
			// The faction lookup must succeed or the method returns its error. The POI icon is
			// then set to a fixed sprite name.
			global::model.Faction faction = global::model.Faction.Human;
			global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
			if (global::model.system.PlayerSystem.m_instance is null) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			playerSystem = global::model.system.PlayerSystem.m_instance;
			{
				global::model.Result factionResult = playerSystem.getFaction();
				switch (factionResult.index) {
					case 0:
					{
						string msg9 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(factionResult.@params) )[0] ));
						
						return global::model.Result.Error(msg9);
					}
				
					
					case 1:
					{
						global::model.Faction faction1 = ((global::model.Faction) ((int) (( (( global::haxe.root.Array<object> )(factionResult.@params) )[0] )) ) );
						
						faction = faction1;
						break;
					}
				
				}
				
			}
			
			string spriteName = @"icon_missionSPEvent_up";
			((global::UISprite) (global::utils.UnityUtils.findComponent<object>(this.gameObject, @"POIIcon", typeof(global::UISprite))) ).spriteName = spriteName;
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Picks which registered title to show. No POI or a locked POI gives 1, and pending
		/// rewards give 2 even when locked. An unlocked, expanded POI gives 4 with a POIComponent
		/// and 3 without one, and an unlocked, collapsed POI gives 0. A failed lookup returns
		/// before showTitle, leaving the current title in place.
		/// </summary>
		public override global::model.Result updateTitle(string locationIID) {
			int titleID = 0;
			if (global::haxe.lang.Runtime.refEquals(locationIID, default(string))) {
				titleID = 1;
			}
			else {
				global::model.entity.ModelEntity worldLocation = default(global::model.entity.ModelEntity);
				global::model.system.WorldSystem worldSystem = default(global::model.system.WorldSystem);
				if (global::model.system.WorldSystem.m_instance is null) {
					global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
				}
				
				worldSystem = global::model.system.WorldSystem.m_instance;
				global::model.Result temp_component = worldSystem.getWorldLocation(locationIID);
				switch (temp_component.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component.@params) )[0] ));
						
						return global::model.Result.Error(msg);
					}
				
					
					case 1:
					{
						global::model.entity.ModelEntity worldLocation1 = ((global::model.entity.ModelEntity) (( (( global::haxe.root.Array<object> )(temp_component.@params) )[0] )) );
						
						worldLocation = worldLocation1;
						break;
					}
				
				}
				
				global::model.component.world.WorldLocationComponent worldLocationComponent = default(global::model.component.world.WorldLocationComponent);
				global::System.Type type = typeof(global::model.component.world.WorldLocationComponent);
				global::model.component.world.WorldLocationComponent temp_component1 = default(global::model.component.world.WorldLocationComponent);
				global::System.Type key = type;
				if (worldLocation.m_componentTypeMap.exists(key)) {
					temp_component1 = ((global::model.component.world.WorldLocationComponent) (( (global::model.component.ModelComponent) (worldLocation.m_componentTypeMap.get(key).value) )) );
				}
				else {
					temp_component1 = ((global::model.component.world.WorldLocationComponent) (worldLocation.getComponent_<object>(type)) );
				}
				
				worldLocationComponent = ((global::model.component.world.WorldLocationComponent) (temp_component1) );
				global::model.component.poi.POIComponent poiComponent = default(global::model.component.poi.POIComponent);
				global::System.Type type1 = typeof(global::model.component.poi.POIComponent);
				global::model.component.poi.POIComponent temp_component2 = default(global::model.component.poi.POIComponent);
				global::System.Type key1 = type1;
				if (worldLocation.m_componentTypeMap.exists(key1)) {
					temp_component2 = ((global::model.component.poi.POIComponent) (( (global::model.component.ModelComponent) (worldLocation.m_componentTypeMap.get(key1).value) )) );
				}
				else {
					temp_component2 = ((global::model.component.poi.POIComponent) (worldLocation.getComponent_<object>(type1)) );
				}
				
				poiComponent = ((global::model.component.poi.POIComponent) (temp_component2) );
				global::model.system.RequirementCheck reqResult = default(global::model.system.RequirementCheck);
				global::model.system.RequirementSystem requirementSystem = default(global::model.system.RequirementSystem);
				if (global::model.system.RequirementSystem.m_instance is null) {
					global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
				}
				
				requirementSystem = global::model.system.RequirementSystem.m_instance;
				// Only check index 0 below counts as unlocked, the same as in populateFields.
				global::model.Result temp_component3 = requirementSystem.check(worldLocationComponent.unlockRequirements);
				switch (temp_component3.index) {
					case 0:
					{
						string msg1 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component3.@params) )[0] ));
						
						return global::model.Result.Error(msg1);
					}
				
					
					case 1:
					{
						global::model.system.RequirementCheck reqResult1 = ((global::model.system.RequirementCheck) (( (( global::haxe.root.Array<object> )(temp_component3.@params) )[0] )) );
						
						reqResult = reqResult1;
						break;
					}
				
				}
				
				bool hasRewards = default(bool);
				global::model.system.POISystem poiSystem = default(global::model.system.POISystem);
				if (global::model.system.POISystem.m_instance is null) {
					global::model.system.POISystem.m_instance = new global::model.system.POISystem();
				}
				
				poiSystem = global::model.system.POISystem.m_instance;
				global::model.Result temp_component4 = poiSystem.hasRewardsToCollect(locationIID);
				switch (temp_component4.index) {
					case 0:
					{
						string msg2 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component4.@params) )[0] ));
						
						return global::model.Result.Error(msg2);
					}
				
					
					case 1:
					{
						bool hasRewards1 = global::haxe.lang.Runtime.toBool(( (( global::haxe.root.Array<object> )(temp_component4.@params) )[0] ));
						
						hasRewards = hasRewards1;
						break;
					}
				
				}
				
				if (hasRewards) {
					titleID = 2;
				}
				else {
					bool tmp_requirement_unlocked = default(bool);
					{
						global::model.system.RequirementCheck check = reqResult;
						switch (check.index) {
							case 0:
							{
								tmp_requirement_unlocked = true;
								break;
							}
						
							
							default:
							{
								tmp_requirement_unlocked = false;
								break;
							}
						
						}
						
					}
					
					if (!( tmp_requirement_unlocked )) {
						titleID = 1;
					}
					else if (this.expanded) {
						// The POIComponent decides between the world-event title and the solo
						// title once expanded.
						if (!( poiComponent is null )) {
							titleID = 4;
						}
						else {
							titleID = 3;
						}
						
					}
					else {
						titleID = 0;
					}
					
				}
				
			}
			
			this.showTitle(titleID);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Sets the notification jewel for a POI. No POI hides it. Otherwise it is shown, and its
		/// children encode three states. If the POI is locked or not Open, and has no rewards, both
		/// children are hidden. If it has never been expanded, newGroup is shown. Otherwise
		/// activeGroup is shown. Example: an Open, unlocked POI shows newGroup until setExpanded
		/// first records it, then shows activeGroup.
		/// </summary>
		public override global::model.Result updateJewel(string locationIID) {
			if (global::haxe.lang.Runtime.refEquals(locationIID, default(string))) {
				((global::UnityEngine.GameObject) (this.m_jewel) ).SetActive(false);
				return global::model.Nothing.Success;
			}
			
			global::model.entity.ModelEntity worldLocation = default(global::model.entity.ModelEntity);
			global::model.system.WorldSystem worldSystem = default(global::model.system.WorldSystem);
			if (global::model.system.WorldSystem.m_instance is null) {
				global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
			}
			
			worldSystem = global::model.system.WorldSystem.m_instance;
			global::model.Result temp_component = worldSystem.getWorldLocation(locationIID);
			switch (temp_component.index) {
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component.@params) )[0] ));
					
					return global::model.Result.Error(msg);
				}
			
				
				case 1:
				{
					global::model.entity.ModelEntity worldLocation1 = ((global::model.entity.ModelEntity) (( (( global::haxe.root.Array<object> )(temp_component.@params) )[0] )) );
					
					worldLocation = worldLocation1;
					break;
				}
			
			}
			
			global::model.component.world.WorldLocationComponent worldLocationComponent = default(global::model.component.world.WorldLocationComponent);
			global::System.Type type = typeof(global::model.component.world.WorldLocationComponent);
			global::model.component.world.WorldLocationComponent temp_component1 = default(global::model.component.world.WorldLocationComponent);
			global::System.Type key = type;
			if (worldLocation.m_componentTypeMap.exists(key)) {
				temp_component1 = ((global::model.component.world.WorldLocationComponent) (( (global::model.component.ModelComponent) (worldLocation.m_componentTypeMap.get(key).value) )) );
			}
			else {
				temp_component1 = ((global::model.component.world.WorldLocationComponent) (worldLocation.getComponent_<object>(type)) );
			}
			
			worldLocationComponent = ((global::model.component.world.WorldLocationComponent) (temp_component1) );
			global::model.component.poi.POIComponent poiComponent = default(global::model.component.poi.POIComponent);
			global::System.Type type1 = typeof(global::model.component.poi.POIComponent);
			global::model.component.poi.POIComponent temp_component2 = default(global::model.component.poi.POIComponent);
			global::System.Type key1 = type1;
			if (worldLocation.m_componentTypeMap.exists(key1)) {
				temp_component2 = ((global::model.component.poi.POIComponent) (( (global::model.component.ModelComponent) (worldLocation.m_componentTypeMap.get(key1).value) )) );
			}
			else {
				temp_component2 = ((global::model.component.poi.POIComponent) (worldLocation.getComponent_<object>(type1)) );
			}
			
			poiComponent = ((global::model.component.poi.POIComponent) (temp_component2) );
			global::model.system.RequirementCheck reqResult = default(global::model.system.RequirementCheck);
			global::model.system.RequirementSystem requirementSystem = default(global::model.system.RequirementSystem);
			if (global::model.system.RequirementSystem.m_instance is null) {
				global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
			}
			
			requirementSystem = global::model.system.RequirementSystem.m_instance;
			global::model.Result temp_component3 = requirementSystem.check(worldLocationComponent.unlockRequirements);
			switch (temp_component3.index) {
				case 0:
				{
					string msg1 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component3.@params) )[0] ));
					
					return global::model.Result.Error(msg1);
				}
			
				
				case 1:
				{
					global::model.system.RequirementCheck reqResult1 = ((global::model.system.RequirementCheck) (( (( global::haxe.root.Array<object> )(temp_component3.@params) )[0] )) );
					
					reqResult = reqResult1;
					break;
				}
			
			}
			
			bool tmp_requirement_unlocked = default(bool);
			{
				global::model.system.RequirementCheck check = reqResult;
				switch (check.index) {
					case 0:
					{
						tmp_requirement_unlocked = true;
						break;
					}
				
					
					default:
					{
						tmp_requirement_unlocked = false;
						break;
					}
				
				}
				
			}
			
			// Locked means the requirement check returned anything other than index 0.
			bool locked = !( tmp_requirement_unlocked );
			bool hasRewards = false;
			global::model.system.POISystem poiSystem = default(global::model.system.POISystem);
			if (global::model.system.POISystem.m_instance is null) {
				global::model.system.POISystem.m_instance = new global::model.system.POISystem();
			}
			
			poiSystem = global::model.system.POISystem.m_instance;
			global::model.Result temp_component4 = poiSystem.hasRewardsToCollect(locationIID);
			switch (temp_component4.index) {
				case 0:
				{
					string msg2 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component4.@params) )[0] ));
					
					return global::model.Result.Error(msg2);
				}
			
				
				case 1:
				{
					bool hasRewards1 = global::haxe.lang.Runtime.toBool(( (( global::haxe.root.Array<object> )(temp_component4.@params) )[0] ));
					
					hasRewards = hasRewards1;
					break;
				}
			
			}
			
			((global::UnityEngine.GameObject) (this.m_jewel) ).SetActive(true);
			// Rewards override both the lock and the POI state, so a locked POI with rewards still
			// shows a lit child.
			if (( locked || !( global::haxe.lang.Runtime.valEq(((object) (poiComponent.state) ), ((object) (global::model.component.poi.POIState.Open) )) ) ) && !( hasRewards )) {
				((global::UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(this.m_jewel, @"newGroup")) ).SetActive(false);
				((global::UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(this.m_jewel, @"activeGroup")) ).SetActive(false);
			}
			else if (!( this.m_poisExpanded.m_map.exists(locationIID) )) {
				((global::UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(this.m_jewel, @"newGroup")) ).SetActive(true);
				((global::UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(this.m_jewel, @"activeGroup")) ).SetActive(false);
			}
			else {
				((global::UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(this.m_jewel, @"newGroup")) ).SetActive(false);
				((global::UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(this.m_jewel, @"activeGroup")) ).SetActive(true);
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Writes the countdown into the active group's timerField. It runs only when a group is
		/// active and a POI is selected, so the active group must contain that child. State index 0
		/// shows a "starts in" text with the time until opening. Any other state shows "ends in"
		/// while the remaining time is above 0, and the "ended" text otherwise.
		/// </summary>
		public virtual global::model.Result updateTimeLeft() {
			if (!( this.m_activeGroup == default(global::UnityEngine.GameObject) ) && !( global::haxe.lang.Runtime.refEquals(this.currentPOI, default(string)) )) {
				global::model.entity.ModelEntity worldLocation = default(global::model.entity.ModelEntity);
				global::model.system.WorldSystem worldSystem = default(global::model.system.WorldSystem);
				if (global::model.system.WorldSystem.m_instance is null) {
					global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
				}
				
				worldSystem = global::model.system.WorldSystem.m_instance;
				global::model.Result temp_component = worldSystem.getWorldLocation(this.currentPOI);
				switch (temp_component.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component.@params) )[0] ));
						
						return global::model.Result.Error(msg);
					}
				
					
					case 1:
					{
						global::model.entity.ModelEntity worldLocation1 = ((global::model.entity.ModelEntity) (( (( global::haxe.root.Array<object> )(temp_component.@params) )[0] )) );
						
						worldLocation = worldLocation1;
						break;
					}
				
				}
				
				global::model.component.poi.POIComponent poiComponent = default(global::model.component.poi.POIComponent);
				global::System.Type type = typeof(global::model.component.poi.POIComponent);
				global::model.component.poi.POIComponent temp_component1 = default(global::model.component.poi.POIComponent);
				global::System.Type key = type;
				if (worldLocation.m_componentTypeMap.exists(key)) {
					temp_component1 = ((global::model.component.poi.POIComponent) (( (global::model.component.ModelComponent) (worldLocation.m_componentTypeMap.get(key).value) )) );
				}
				else {
					temp_component1 = ((global::model.component.poi.POIComponent) (worldLocation.getComponent_<object>(type)) );
				}
				
				poiComponent = ((global::model.component.poi.POIComponent) (temp_component1) );
				global::UILabel label = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, @"dataGroup/timerField", typeof(global::UILabel))) );
				double time = 0.0;
				bool tmp_component_path_closed = default(bool);
				{
					// Only state index 0 takes the time-until-open branch. Every other state uses
					// the remaining time.
					global::model.component.poi.POIState state = poiComponent.state;
					switch (state.index) {
						case 0:
						{
							tmp_component_path_closed = true;
							break;
						}
					
						
						default:
						{
							tmp_component_path_closed = false;
							break;
						}
					
					}
					
				}
				
				if (tmp_component_path_closed) {
					global::model.system.WorldSystem worldSystem1 = default(global::model.system.WorldSystem);
					if (global::model.system.WorldSystem.m_instance is null) {
						global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
					}
					
					worldSystem1 = global::model.system.WorldSystem.m_instance;
					global::model.Result temp_component2 = worldSystem1.getPOITimeTilOpen(this.currentPOI);
					switch (temp_component2.index) {
						case 0:
						{
							string msg1 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component2.@params) )[0] ));
							
							return global::model.Result.Error(msg1);
						}
					
						
						case 1:
						{
							double time1 = global::haxe.lang.Runtime.toDouble(( (( global::haxe.root.Array<object> )(temp_component2.@params) )[0] ));
							
							time = time1;
							break;
						}
					
					}
					
					int hash = 0;
					global::model.component.locale.LocaleComponent temp_object = default(global::model.component.locale.LocaleComponent);
					if (Locale.m_template is null) {
						global::model.Result temp_component3 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (@"locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
						switch (temp_component3.index) {
							case 0:
							{
								string msg2 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component3.@params) )[0] ));
								
								hash = 0;
								break;
							}
						
							
							case 1:
							{
								global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (( (( global::haxe.root.Array<object> )(temp_component3.@params) )[0] )) );
								
								Locale.m_template = ((global::model.component.locale.LocaleComponent) (component) );
								break;
							}
						
						}
						
					}
					
					temp_object = Locale.m_template;
					hash = ((int) (((global::model.component.locale.LocaleComponent) (temp_object) ).world_tab_event_starts_in) );
					// The time value is passed as a time-remaining parameter. The two trailing
					// arguments are left null.
					global::haxe.root.Array<object> parameters = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.TimeRemaining(time, null, null)});
					label.text = global::utils.LocaleUtils.translate(((int) (hash) ), ((global::haxe.root.Array<object>) (parameters) ));
				}
				else {
					global::model.system.WorldSystem worldSystem2 = default(global::model.system.WorldSystem);
					if (global::model.system.WorldSystem.m_instance is null) {
						global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
					}
					
					worldSystem2 = global::model.system.WorldSystem.m_instance;
					global::model.Result temp_component4 = worldSystem2.getPOITimeRemaining(this.currentPOI);
					switch (temp_component4.index) {
						case 0:
						{
							string msg3 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component4.@params) )[0] ));
							
							return global::model.Result.Error(msg3);
						}
					
						
						case 1:
						{
							double time2 = global::haxe.lang.Runtime.toDouble(( (( global::haxe.root.Array<object> )(temp_component4.@params) )[0] ));
							
							time = time2;
							break;
						}
					
					}
					
					// A remaining time of exactly 0 already counts as ended.
					if (time > 0.0) {
						int hash1 = 0;
						global::model.component.locale.LocaleComponent temp_object1 = default(global::model.component.locale.LocaleComponent);
						if (Locale.m_template is null) {
							global::model.Result temp_component5 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (@"locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
							switch (temp_component5.index) {
								case 0:
								{
									string msg4 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component5.@params) )[0] ));
									
									hash1 = 0;
									break;
								}
							
								
								case 1:
								{
									global::model.component.locale.LocaleComponent component1 = ((global::model.component.locale.LocaleComponent) (( (( global::haxe.root.Array<object> )(temp_component5.@params) )[0] )) );
									
									Locale.m_template = ((global::model.component.locale.LocaleComponent) (component1) );
									break;
								}
							
							}
							
						}
						
						temp_object1 = Locale.m_template;
						hash1 = ((int) (((global::model.component.locale.LocaleComponent) (temp_object1) ).world_tab_event_ends_in) );
						global::haxe.root.Array<object> parameters1 = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.TimeRemaining(time, null, null)});
						label.text = global::utils.LocaleUtils.translate(((int) (hash1) ), ((global::haxe.root.Array<object>) (parameters1) ));
					}
					else {
						int hash2 = 0;
						global::model.component.locale.LocaleComponent temp_object2 = default(global::model.component.locale.LocaleComponent);
						if (Locale.m_template is null) {
							global::model.Result temp_component6 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (@"locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
							switch (temp_component6.index) {
								case 0:
								{
									string msg5 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component6.@params) )[0] ));
									
									hash2 = 0;
									break;
								}
							
								
								case 1:
								{
									global::model.component.locale.LocaleComponent component2 = ((global::model.component.locale.LocaleComponent) (( (( global::haxe.root.Array<object> )(temp_component6.@params) )[0] )) );
									
									Locale.m_template = ((global::model.component.locale.LocaleComponent) (component2) );
									break;
								}
							
							}
							
						}
						
						temp_object2 = Locale.m_template;
						hash2 = ((int) (((global::model.component.locale.LocaleComponent) (temp_object2) ).world_tab_event_ended) );
						label.text = global::utils.LocaleUtils.translate(((int) (hash2) ), default(global::haxe.root.Array<object>));
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Requests the player's rank for a POI. A 0 entry is stored before dispatch, so other
		/// callers see the request as already made and do not send it again. The reply arrives
		/// later through onLeaderboardEvent, which overwrites the placeholder. It always returns
		/// success, because the dispatch is not awaited.
		/// </summary>
		public virtual global::model.Result dispatchRankRequest(string locationIID) {
			this.m_cachedRanks.set(locationIID, 0);
			global::model.network.ServerRequest request = global::model.network.ServerRequest.POILeaderboardGetRank(locationIID);
			global::model.network.ServerDispatcher serverDispatcher = default(global::model.network.ServerDispatcher);
			if (global::model.network.ServerDispatcher.m_instance is null) {
				global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
			}
			
			serverDispatcher = global::model.network.ServerDispatcher.m_instance;
			// The second dispatch argument is left empty.
			serverDispatcher.dispatch(((global::model.network.ServerRequest) (request) ), default(global::haxe.lang.Null<bool>));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Handles leaderboard signals. Only event index 2 is used: params[0] is the POI id and
		/// params[1] is the rank. The rank is cached for any POI. The label changes only when the
		/// event is for the current POI, and it is always written in the world event group's
		/// rankField, whichever group is active. Any other event index is ignored.
		/// </summary>
		public virtual void onLeaderboardEvent(global::model.system.@event.LeaderboardEvent @event) {
			switch (@event.index) {
				case 2:
				{
					int ranking = global::haxe.lang.Runtime.toInt(( (( global::haxe.root.Array<object> )(@event.@params) )[1] ));
					string poiID = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(@event.@params) )[0] ));
					this.m_cachedRanks.set(poiID, ranking);
					// Replies for POIs other than the current one only update the cache, and
					// populateFields reads that cache later.
					if (string.Equals(this.currentPOI, poiID)) {
						global::UILabel rankField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_worldEventGroup, @"dataGroup/rankField", typeof(global::UILabel))) );
						((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (rankField) ).gameObject) ).SetActive(true);
						// A rank above 0 is shown as a number. Otherwise the no-rank text is
						// shown.
						if (ranking > 0) {
							int hash = 0;
							global::model.component.locale.LocaleComponent temp_object = default(global::model.component.locale.LocaleComponent);
							if (Locale.m_template is null) {
								global::model.Result temp_component = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (@"locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
								switch (temp_component.index) {
									case 0:
									{
										string msg = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component.@params) )[0] ));
										
										hash = 0;
										break;
									}
								
									
									case 1:
									{
										global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (( (( global::haxe.root.Array<object> )(temp_component.@params) )[0] )) );
										
										Locale.m_template = ((global::model.component.locale.LocaleComponent) (component) );
										break;
									}
								
								}
								
							}
							
							temp_object = Locale.m_template;
							hash = ((int) (((global::model.component.locale.LocaleComponent) (temp_object) ).world_tab_event_rank) );
							global::haxe.root.Array<object> parameters = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(((int) (ranking) ))});
							rankField.text = global::utils.LocaleUtils.translate(((int) (hash) ), ((global::haxe.root.Array<object>) (parameters) ));
						}
						else {
							int hash1 = 0;
							global::model.component.locale.LocaleComponent temp_object1 = default(global::model.component.locale.LocaleComponent);
							if (Locale.m_template is null) {
								global::model.Result temp_component1 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (@"locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
								switch (temp_component1.index) {
									case 0:
									{
										string msg1 = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component1.@params) )[0] ));
										
										hash1 = 0;
										break;
									}
								
									
									case 1:
									{
										global::model.component.locale.LocaleComponent component1 = ((global::model.component.locale.LocaleComponent) (( (( global::haxe.root.Array<object> )(temp_component1.@params) )[0] )) );
										
										Locale.m_template = ((global::model.component.locale.LocaleComponent) (component1) );
										break;
									}
								
								}
								
							}
							
							temp_object1 = Locale.m_template;
							hash1 = ((int) (((global::model.component.locale.LocaleComponent) (temp_object1) ).world_tab_no_rank) );
							rankField.text = global::utils.LocaleUtils.translate(((int) (hash1) ), default(global::haxe.root.Array<object>));
						}
						
					}
					
					break;
				}
			
			}
			
		}
		
		
		/// <summary>
		/// A POI is relevant to this shortcut when its location has a POIComponent. A failed
		/// location lookup is passed back as the error.
		/// </summary>
		public override global::model.Result isRelevant(string poiID) {
			global::model.entity.ModelEntity worldLocation = default(global::model.entity.ModelEntity);
			global::model.system.WorldSystem worldSystem = default(global::model.system.WorldSystem);
			if (global::model.system.WorldSystem.m_instance is null) {
				global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
			}
			
			worldSystem = global::model.system.WorldSystem.m_instance;
			global::model.Result temp_component = worldSystem.getWorldLocation(poiID);
			switch (temp_component.index) {
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(temp_component.@params) )[0] ));
					
					return global::model.Result.Error(msg);
				}
			
				
				case 1:
				{
					global::model.entity.ModelEntity worldLocation1 = ((global::model.entity.ModelEntity) (( (( global::haxe.root.Array<object> )(temp_component.@params) )[0] )) );
					
					worldLocation = worldLocation1;
					break;
				}
			
			}
			
			global::model.component.poi.POIComponent poiComponent = default(global::model.component.poi.POIComponent);
			global::System.Type type = typeof(global::model.component.poi.POIComponent);
			global::model.component.poi.POIComponent temp_component1 = default(global::model.component.poi.POIComponent);
			global::System.Type key = type;
			if (worldLocation.m_componentTypeMap.exists(key)) {
				temp_component1 = ((global::model.component.poi.POIComponent) (( (global::model.component.ModelComponent) (worldLocation.m_componentTypeMap.get(key).value) )) );
			}
			else {
				temp_component1 = ((global::model.component.poi.POIComponent) (worldLocation.getComponent_<object>(type)) );
			}
			
			poiComponent = ((global::model.component.poi.POIComponent) (temp_component1) );
			return global::model.Result.Success(((object) (!( ( poiComponent == default(global::model.component.poi.POIComponent) ) )) ));
		}
		
		
		/// <summary>
		/// Dynamic field write. Each integer case assigns one of this class's fields, and any other
		/// key goes to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1592372308:
				{
					this.m_poisExpanded = ((global::utils.StringSet) (value) );
					return value;
				}
				
				
				case 1980302323:
				{
					// The incoming map is cast so the int-typed field can hold it.
					this.m_cachedRanks = ((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 255381895:
				{
					this.m_activeGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 463011635:
				{
					this.m_collectRewardsGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1969760918:
				{
					this.m_soloEventGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 120250021:
				{
					this.m_worldEventGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 382203281:
				{
					this.m_disabledGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 2082571825:
				{
					this.m_jewel = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
			
		}
		
		
		/// <summary>
		/// Dynamic field read. Method keys return a new closure bound to this object, field keys
		/// return the field's current value, and any other key goes to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 2137683239:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"isRelevant"), ((int) (2137683239) ));
				}
				
				
				case 1184334620:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"onLeaderboardEvent"), ((int) (1184334620) ));
				}
				
				
				case 384120425:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"dispatchRankRequest"), ((int) (384120425) ));
				}
				
				
				case 490438109:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"updateTimeLeft"), ((int) (490438109) ));
				}
				
				
				case 825169914:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"updateJewel"), ((int) (825169914) ));
				}
				
				
				case 1976794831:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"updateTitle"), ((int) (1976794831) ));
				}
				
				
				case 680250627:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"populateFields"), ((int) (680250627) ));
				}
				
				
				case 1722973320:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"onUpdate"), ((int) (1722973320) ));
				}
				
				
				case 41200511:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"getDefaultPOI"), ((int) (41200511) ));
				}
				
				
				case 707779323:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"setExpanded"), ((int) (707779323) ));
				}
				
				
				case 314238292:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"getExpandAnimation"), ((int) (314238292) ));
				}
				
				
				case 994869407:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"dispose"), ((int) (994869407) ));
				}
				
				
				case 1592372308:
				{
					return this.m_poisExpanded;
				}
				
				
				case 1980302323:
				{
					return this.m_cachedRanks;
				}
				
				
				case 255381895:
				{
					return this.m_activeGroup;
				}
				
				
				case 463011635:
				{
					return this.m_collectRewardsGroup;
				}
				
				
				case 1969760918:
				{
					return this.m_soloEventGroup;
				}
				
				
				case 120250021:
				{
					return this.m_worldEventGroup;
				}
				
				
				case 382203281:
				{
					return this.m_disabledGroup;
				}
				
				
				case 2082571825:
				{
					return this.m_jewel;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
			
		}
		
		
		/// <summary>
		/// Dynamic method call. Methods that also exist on the base class are invoked by name
		/// through slowCallField. The three methods added here are called directly, with arguments
		/// unpacked from dynargs. Any other key goes to the base class.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 41200511:
				case 314238292:
				case 680250627:
				case 707779323:
				case 825169914:
				case 994869407:
				case 1722973320:
				case 1976794831:
				case 2137683239:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1184334620:
				{
					// onLeaderboardEvent returns nothing, so this case breaks out and the method
					// returns null.
					this.onLeaderboardEvent(((global::model.system.@event.LeaderboardEvent) (( (( global::haxe.root.Array<object> )(dynargs) )[0] )) ));
					break;
				}
				
				
				case 384120425:
				{
					return this.dispatchRankRequest(global::haxe.lang.Runtime.toString(( (( global::haxe.root.Array<object> )(dynargs) )[0] )));
				}
				
				
				case 490438109:
				{
					return this.updateTimeLeft();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
			
			// Reached only from the onLeaderboardEvent case above.
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's instance field names to the list, then lets the base class add its
		/// own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push(@"m_poisExpanded");
			baseArr.push(@"m_cachedRanks");
			baseArr.push(@"m_activeGroup");
			baseArr.push(@"m_collectRewardsGroup");
			baseArr.push(@"m_soloEventGroup");
			baseArr.push(@"m_worldEventGroup");
			baseArr.push(@"m_disabledGroup");
			baseArr.push(@"m_jewel");
			base.__hx_getFields(baseArr);
		}
	}
}
