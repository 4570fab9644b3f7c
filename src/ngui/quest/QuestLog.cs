/*
 * Drives the daily quest log popup. It declares its layout and one extra resource. When loaded, it
 * resolves the player's faction and loads reward atlases, builds a main-quest entry, a guild entry
 * and three quest slots, then fills them from the player's daily quest component. Loading runs as
 * a chain of callback objects: base load, then faction and player lookup, then atlas load, then
 * widget setup and refreshQuests; failures along it are reported as Result errors through the
 * caller's __return callback. The QUEST_LOG_VIEWED player flag, set in onDestroy, picks between a
 * two-step spotlight tutorial and the plain Default state, and dismissing a quest sends a reroll
 * request and refreshes on a matching player event.
 */
using System;
using haxe.root;
using haxe.lang;
namespace ngui.quest {
	public sealed class QuestLog : ngui.UI {
		
		/// <summary>
		/// Sets MAX_ACTIVE_QUESTS once, when the type is first touched.
		/// </summary>
		static QuestLog() {
			ngui.quest.QuestLog.MAX_ACTIVE_QUESTS = 3;
		}
		
		/// <summary>
		/// Bypass constructor: it passes EMPTY to the base and runs no field setup, so
		/// m_activeQuests stays null until something assigns it.
		/// </summary>
		public QuestLog(haxe.lang.EmptyObject __temp_empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		/// <summary>
		/// Delegates to the static helper, which runs the base UI setup and then creates the empty
		/// slot list.
		/// </summary>
		public QuestLog() : base(haxe.lang.EmptyObject.EMPTY) {
			ngui.quest.QuestLog.__hx_ctor_ngui_quest_QuestLog(this);
		}
		
		/// <summary>
		/// Shared by all instances; the static constructor sets it to 3.
		/// </summary>
		public static int MAX_ACTIVE_QUESTS;
		/// <summary>
		/// Created in the atlas-load callback of onLoaded and null before that, so refreshQuests
		/// must not run earlier.
		/// </summary>
		public ngui.quest.QuestMainEntry m_mainQuest;
		/// <summary>
		/// Holds QuestEntry objects, one per visible slot; the load callback pushes three, and
		/// refreshQuests walks them by position, so slot i shows activeQuests[i] of the daily
		/// component.
		/// </summary>
		public haxe.root.Array<object> m_activeQuests;
		/// <summary>
		/// Created next to m_mainQuest in the load callback; refreshQuests sets its view from the
		/// player's guild membership.
		/// </summary>
		public ngui.quest.QuestGuildEntry m_guildQuest;
		/// <summary>
		/// Last state passed to setState; it is written before any spotlight call, so it changes
		/// even when a spotlight call then fails.
		/// </summary>
		public ngui.quest.QuestLogState m_state;
		/// <summary>
		/// Runs base UI init first, then gives the log an empty slot array for the load callback to
		/// push into.
		/// </summary>
		public static void __hx_ctor_ngui_quest_QuestLog(ngui.quest.QuestLog __temp_me1187) {
			ngui.UI.__hx_ctor_ngui_UI(__temp_me1187);
			__temp_me1187.m_activeQuests = new haxe.root.Array<object>(new object[0]);
		}
		
		/// <summary>
		/// Builds an instance through the bypass constructor, leaving every field unset.
		/// </summary>
		public static object __hx_createEmpty() {
			return new ngui.quest.QuestLog(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Ignores arr and runs the full constructor.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr) {
			return new ngui.quest.QuestLog();
		}
		
		public override string getPrefabName() {
			return "UI/Layouts/layout_QuestLog";
		}
		
		/// <summary>
		/// Adds the highlighter component to the base dependencies; a base error is returned as a
		/// new Error carrying the same message, and only success goes on.
		/// </summary>
		public override model.Result getResourceDependencies(utils.StringSet deps) {
			model.Result result = base.getResourceDependencies(deps);
			switch (result.index) {
				case 0:
				{
					string s = haxe.lang.Runtime.toString(result.@params[0]);
					return model.Result.Error(s);
				}
				
				
				case 1:
				{
					break;
				}
				
				
			}
			
			// Adds only when absent, so m_count stays equal to the number of distinct keys: a set
			// already holding the highlighter keeps its count, while a set without it goes from n
			// to n+1.
			if (!(deps.m_map.exists("UI/component/highlighter"))) {
				deps.m_count++;
				deps.m_map.@set("UI/component/highlighter", 0);
			}
			
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Wraps __return so the quest setup runs only after the base UI has loaded; the wrapper
		/// checks the base result first and passes an error straight on.
		/// </summary>
		public override void onLoaded(haxe.lang.Function __return) {
			ngui.quest.QuestLog this1 = this;
			base.onLoaded(new ngui.quest.QuestLog_onLoaded_64__Fun(this1, __return));
		}
		
		
		public override model.Result onEnter() {
			// Sends a client-only tracking event on each entry, before any player check.
			model.service.tracking.DailyQuestLogFunnelTracker tracker = new model.service.tracking.DailyQuestLogFunnelTracker();
			tracker.dispatch(model.service.tracking.TrackingFilter.ClientOnly, default(haxe.lang.Null<double>), null, null);
			bool flag = false;
			// PlayerSystem is created on first access here and in the other methods of this class.
			if (model.system.PlayerSystem.m_instance == null) {
				model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
			}
			
			model.system.PlayerSystem _g = model.system.PlayerSystem.m_instance;
			// A failed flag read ends onEnter with that error and leaves the state unchanged.
			model.Result r = _g.getFlag(model.component.player.PlayerFlags.QUEST_LOG_VIEWED);
			switch (r.index) {
				case 0:
				{
					string s = haxe.lang.Runtime.toString(r.@params[0]);
					return model.Result.Error(s);
				}
				
				
				case 1:
				{
					bool has = haxe.lang.Runtime.toBool(r.@params[0]);
					flag = has;
					break;
				}
				
				
			}
			
			// Without the flag the log starts the spotlight tutorial, otherwise it opens in
			// Default; onDestroy sets the flag, so entries after a successful setFlag go to
			// Default.
			if (!(flag)) {
				this.setState(ngui.quest.QuestLogState.HighlightFirstQuest);
			}
			else {
				this.setState(ngui.quest.QuestLogState.Default);
			}
			
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Copies the player's daily quest data into the widgets (main pack quest, guild entry,
		/// each slot), then clears the new-quest marker. It uses m_mainQuest, m_guildQuest and the
		/// slot entries directly, so the load callback must have built them first.
		/// </summary>
		public model.Result refreshQuests() {
			model.entity.ModelEntity player = null;
			if (model.system.PlayerSystem.m_instance == null) {
				model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
			}
			
			// The player comes from the session service; an error here returns before any widget
			// is touched.
			model.Result result = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
			switch (result.index) {
				case 0:
				{
					string s = haxe.lang.Runtime.toString(result.@params[0]);
					return model.Result.Error(s);
				}
				
				
				case 1:
				{
					model.entity.ModelEntity ent = ((model.entity.ModelEntity) (result.@params[0]) );
					player = ent;
					break;
				}
				
				
			}
			
			model.component.player.PlayerDailyQuestComponent daily_quests = null;
			System.Type dailyType = typeof(model.component.player.PlayerDailyQuestComponent);
			// Reads the component from the entity's type map when present and falls back to
			// getComponent_ otherwise; the same lookup repeats for PlayerComponent below.
			if (player.m_componentTypeMap.exists(dailyType)) {
				daily_quests = ((model.component.player.PlayerDailyQuestComponent) ((object) (player.m_componentTypeMap.@get(dailyType).value) ));
			}
			else {
				daily_quests = ((model.component.player.PlayerDailyQuestComponent) (player.getComponent_<object>(dailyType)) );
			}
			
			model.component.player.PlayerComponent player_info = null;
			System.Type playerType = typeof(model.component.player.PlayerComponent);
			if (player.m_componentTypeMap.exists(playerType)) {
				player_info = ((model.component.player.PlayerComponent) ((object) (player.m_componentTypeMap.@get(playerType).value) ));
			}
			else {
				player_info = ((model.component.player.PlayerComponent) (player.getComponent_<object>(playerType)) );
			}
			
			// The main entry gets the active pack quest together with its current count.
			this.m_mainQuest.setData(daily_quests.activePackQuest, daily_quests.activePackQuest.currentCount);
			// A null guildID shows the non-member view; otherwise the guild quest is checked and
			// shown as Completed or Active, carrying that quest.
			if (string.Equals(player_info.guildID, ((string) (null) ))) {
				this.m_guildQuest.setType(ngui.quest.QuestGuildEntryType.Nonmember);
			}
			else {
				bool complete = false;
				// A failed completion check returns early, so the quest slots are not refreshed on
				// this call.
				model.Result guildResult = this.m_guildQuest.checkIfComplete(daily_quests.activeGuildQuest);
				switch (guildResult.index) {
					case 0:
					{
						string s1 = haxe.lang.Runtime.toString(guildResult.@params[0]);
						return model.Result.Error(s1);
					}
					
					
					case 1:
					{
						bool b = haxe.lang.Runtime.toBool(guildResult.@params[0]);
						complete = b;
						break;
					}
					
					
				}
				
				if (complete) {
					this.m_guildQuest.setType(ngui.quest.QuestGuildEntryType.Completed(daily_quests.activeGuildQuest));
				}
				else {
					this.m_guildQuest.setType(ngui.quest.QuestGuildEntryType.Active(daily_quests.activeGuildQuest));
				}
				
			}
			
			// slotNumber numbers only the empty slots. Example: three slot entries and one active
			// quest give slot 0 Active, slot 1 Inactive(1) and slot 2 Inactive(2).
			int slotNumber = 1;
			int _g1 = 0;
			int _g21 = this.m_activeQuests.length;
			while (_g1 < _g21) {
				int index2 = _g1++;
				ngui.quest.QuestEntry this1 = ( (ngui.quest.QuestEntry) (this.m_activeQuests[index2]) );
				// A slot whose index is below the length of activeQuests shows the quest at that
				// index; later slots show as inactive.
				if (daily_quests.activeQuests.length > index2) {
					model.component.player.ActiveDailyQuest quest = ((model.component.player.ActiveDailyQuest) (daily_quests.activeQuests[index2]) );
					this1.setType(ngui.quest.QuestEntryType.Active(quest, quest.currentCount));
					// A dismiss action needs bit value 2 set in the quest's flags and also an
					// available reroll; the reroll check runs only when that bit is set.
					bool skip = (!(((quest.flags & 2) == 0))) ;
					bool rerollAvailable = false;
					if (skip) {
						if (model.system.DailyQuestSystem.m_instance == null) {
							model.system.DailyQuestSystem.m_instance = new model.system.DailyQuestSystem();
						}
						
						model.system.DailyQuestSystem _g = model.system.DailyQuestSystem.m_instance;
						rerollAvailable = _g.isRerollAvailable(daily_quests);
					}
					
					bool dismiss = (skip && rerollAvailable) ;
					if (dismiss) {
						haxe.lang.Function closure = null;
						// The callback binds the slot index, so when the entry invokes it with no
						// arguments, slot 2 calls onDismiss(2).
						haxe.lang.Function this2 = new haxe.lang.Closure(this, "onDismiss", (284624875));
						int questIndex = index2;
						closure = new ngui.quest.QuestLog_refreshQuests_142__Fun(this2, questIndex);
						this1.setDismissCallback(closure);
					}
					else {
						// Clearing here keeps a slot from holding a dismiss action set by an
						// earlier refresh.
						this1.setDismissCallback(null);
					}
					
				}
				else {
					this1.setType(ngui.quest.QuestEntryType.Inactive(slotNumber));
					slotNumber++;
				}
				
			}
			
			if (model.system.DailyQuestSystem.m_instance == null) {
				model.system.DailyQuestSystem.m_instance = new model.system.DailyQuestSystem();
			}
			
			model.system.DailyQuestSystem _g3 = model.system.DailyQuestSystem.m_instance;
			// The marker is cleared only after all widgets are set; if clearing fails, the error
			// is returned even though the widgets are already updated.
			model.Result clearResult = _g3.clearHasNewQuest();
			switch (clearResult.index) {
				case 0:
				{
					string s2 = haxe.lang.Runtime.toString(clearResult.@params[0]);
					return model.Result.Error(s2);
				}
				
				
				case 1:
				{
					break;
				}
				
				
			}
			
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Stores the state, then shows or hides tip spotlights through the current MetaGameMode's
		/// spotlight manager. HighlightFirstQuest spotlights quest1, and its callback moves to
		/// HighlightProgressReward. That state hides the first tip and spotlights mainQuest, and
		/// its callback moves to Default, which hides both. Any spotlight error returns at once and
		/// skips the remaining steps.
		/// </summary>
		public model.Result setState(ngui.quest.QuestLogState state) {
			ngui.quest.QuestLog me = this;
			this.m_state = state;
			System.Type index = typeof(controller.gamemode.MetaGameMode);
			if (controller.gamemode.GameModeController.s_instance == null) {
				controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
			}
			
			controller.gamemode.GameModeController current = controller.gamemode.GameModeController.s_instance;
			// The spotlight manager comes from whichever MetaGameMode is current when setState
			// runs.
			object currentMode = current.getCurrentModeOfType<object>(index);
			controller.gamemode.MetaGameMode mgm = ((controller.gamemode.MetaGameMode) (currentMode) );
			switch (state) {
				case ngui.quest.QuestLogState.Default:
				{
					// Default hides both tips, so it also ends a tutorial step that is still
					// showing.
					model.Result r = mgm.tipSpotlightManager.hideSpotlight("sptl_quest_log_first_quest");
					switch (r.index) {
						case 0:
						{
							string s = haxe.lang.Runtime.toString(r.@params[0]);
							return model.Result.Error(s);
						}
						
						
						case 1:
						{
							break;
						}
						
						
					}
					
					model.Result r1 = mgm.tipSpotlightManager.hideSpotlight("sptl_quest_log_progress_reward");
					switch (r1.index) {
						case 0:
						{
							string s1 = haxe.lang.Runtime.toString(r1.@params[0]);
							return model.Result.Error(s1);
						}
						
						
						case 1:
						{
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case ngui.quest.QuestLogState.HighlightFirstQuest:
				{
					// Invoking the callback object moves the log on to HighlightProgressReward.
					model.Result r2 = mgm.tipSpotlightManager.playSpotlight("sptl_quest_log_first_quest", utils.UnityUtils.findGameObject(this.gameObject, "quest1"), new ngui.quest.QuestLog_setState_166__Fun(me));
					switch (r2.index) {
						case 0:
						{
							string s2 = haxe.lang.Runtime.toString(r2.@params[0]);
							return model.Result.Error(s2);
						}
						
						
						case 1:
						{
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case ngui.quest.QuestLogState.HighlightProgressReward:
				{
					// The first tip is hidden before the second is played, so only one shows at a
					// time.
					model.Result r3 = mgm.tipSpotlightManager.hideSpotlight("sptl_quest_log_first_quest");
					switch (r3.index) {
						case 0:
						{
							string s3 = haxe.lang.Runtime.toString(r3.@params[0]);
							return model.Result.Error(s3);
						}
						
						
						case 1:
						{
							break;
						}
						
						
					}
					
					// Invoking the callback object returns the log to Default.
					model.Result r4 = mgm.tipSpotlightManager.playSpotlight("sptl_quest_log_progress_reward", utils.UnityUtils.findGameObject(this.gameObject, "mainQuest"), new ngui.quest.QuestLog_setState_172__Fun(me));
					switch (r4.index) {
						case 0:
						{
							string s4 = haxe.lang.Runtime.toString(r4.@params[0]);
							return model.Result.Error(s4);
						}
						
						
						case 1:
						{
							break;
						}
						
						
					}
					
					break;
				}
				
				
			}
			
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Sends a reroll request for the quest at index and shows the activity indicator until a
		/// matching player event arrives; Success is returned right after dispatch, before any
		/// server answer.
		/// </summary>
		public model.Result onDismiss(int index) {
			ngui.quest.QuestLog me = this;
			ui.ActivityIndicator.show();
			model.network.ServerRequest req = model.network.ServerRequest.DailyQuestReroll(index);
			if (model.network.ServerDispatcher.m_instance == null) {
				model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
			}
			
			model.network.ServerDispatcher _g = model.network.ServerDispatcher.m_instance;
			_g.dispatch(req, default(haxe.lang.Null<bool>));
			if (model.system.PlayerSystem.m_instance == null) {
				model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
			}
			
			model.system.PlayerSystem _g2 = model.system.PlayerSystem.m_instance;
			hsl.Signaler<object> _g3 = _g2.signaler;
			// The filter refreshes the slots and hides the indicator once the awaited event comes.
			ngui.quest.QuestLog_onDismiss_185__Fun_0 filter = new ngui.quest.QuestLog_onDismiss_185__Fun_0(me);
			ngui.quest.QuestLog_onDismiss_185__Fun noop;
			// The no-op handler is one shared instance, created on first use and reused by later
			// calls.
			if (ngui.quest.QuestLog_onDismiss_185__Fun.__hx_current != null) {
				noop = ngui.quest.QuestLog_onDismiss_185__Fun.__hx_current;
			}
			else {
				noop = new ngui.quest.QuestLog_onDismiss_185__Fun();
				ngui.quest.QuestLog_onDismiss_185__Fun.__hx_current = noop;
			}
			
			utils.ClientAsyncOps.waitForSignalFiltered<object>(_g3, filter, noop);
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Runs base teardown, then sets QUEST_LOG_VIEWED so later entries skip the tutorial; since
		/// onDestroy returns nothing, the setFlag result goes to ErrorGameMode.onResult.
		/// </summary>
		public override void onDestroy() {
			base.onDestroy();
			if (model.system.PlayerSystem.m_instance == null) {
				model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
			}
			
			model.system.PlayerSystem _g = model.system.PlayerSystem.m_instance;
			controller.gamemode.ErrorGameMode.onResult(_g.setFlag(model.component.player.PlayerFlags.QUEST_LOG_VIEWED, true));
		}
		
		
		/// <summary>
		/// Removes the top modal from the popup manager; the close button uses this, and so does
		/// the outside-click handler.
		/// </summary>
		public model.Result onClose() {
			if (PopupManager.s_instance == null) {
				PopupManager.s_instance = new PopupManager();
			}
			
			PopupManager _g = PopupManager.s_instance;
			_g.removeModal();
			return model.Nothing.Success;
		}
		
		
		public override model.Result onClickOutside() {
			return this.onClose();
		}
		
		
		/// <summary>
		/// Dynamic field writes, chosen by the hash argument: each case sets one of the four
		/// fields, converting m_state from an int and casting the array; other hashes go to the
		/// base.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 882265471:
				{
					this.m_state = ((ngui.quest.QuestLogState) (((int) (global::haxe.lang.Runtime.toInt(value)) )) );
					return value;
				}
				
				
				case 81636097:
				{
					this.m_guildQuest = ((ngui.quest.QuestGuildEntry) (value) );
					return value;
				}
				
				
				case 1973828361:
				{
					this.m_activeQuests = ((haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 837057367:
				{
					this.m_mainQuest = ((ngui.quest.QuestMainEntry) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic reads: method hashes return a new Closure bound to this instance, field hashes
		/// return the field's current value, and the rest go to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 41431420:
				{
					return new haxe.lang.Closure(this, "onClickOutside", (41431420));
				}
				
				
				case 1587590681:
				{
					return new haxe.lang.Closure(this, "onClose", (1587590681));
				}
				
				
				case 2083579291:
				{
					return new haxe.lang.Closure(this, "onDestroy", (2083579291));
				}
				
				
				case 284624875:
				{
					return new haxe.lang.Closure(this, "onDismiss", (284624875));
				}
				
				
				case 306175759:
				{
					return new haxe.lang.Closure(this, "setState", (306175759));
				}
				
				
				case 1300921996:
				{
					return new haxe.lang.Closure(this, "refreshQuests", (1300921996));
				}
				
				
				case 113511289:
				{
					return new haxe.lang.Closure(this, "onEnter", (113511289));
				}
				
				
				case 941375108:
				{
					return new haxe.lang.Closure(this, "onLoaded", (941375108));
				}
				
				
				case 23229837:
				{
					return new haxe.lang.Closure(this, "getResourceDependencies", (23229837));
				}
				
				
				case 2025283365:
				{
					return new haxe.lang.Closure(this, "getPrefabName", (2025283365));
				}
				
				
				case 882265471:
				{
					return this.m_state;
				}
				
				
				case 81636097:
				{
					return this.m_guildQuest;
				}
				
				
				case 1973828361:
				{
					return this.m_activeQuests;
				}
				
				
				case 837057367:
				{
					return this.m_mainQuest;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// onClose, onDismiss, setState and refreshQuests are called directly, with arguments
		/// converted from dynargs; the other method hashes go through Runtime.slowCallField.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			switch (hash) {
				case 41431420:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1587590681:
				{
					return this.onClose();
				}
				
				
				case 2083579291:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 284624875:
				{
					return this.onDismiss(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 306175759:
				{
					// The state arrives as a number and is converted to the enum by its int value.
					return this.setState(((ngui.quest.QuestLogState) (((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) )) ));
				}
				
				
				case 1300921996:
				{
					return this.refreshQuests();
				}
				
				
				case 113511289:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 941375108:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 23229837:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 2025283365:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		/// <summary>
		/// Lists this class's four fields before the base adds its own.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("m_state");
			baseArr.push("m_guildQuest");
			baseArr.push("m_activeQuests");
			baseArr.push("m_mainQuest");
			base.__hx_getFields(baseArr);
		}
		
	}
}


namespace ngui.quest {
	/// <summary>
	/// Zero-argument callback that binds a slot index to onDismiss; on invoke it passes a1 as a
	/// number in the float slot and marks the dynamic slot undefined.
	/// </summary>
	public class QuestLog_onLoaded_90__Fun : haxe.lang.Function {
		public QuestLog_onLoaded_90__Fun(haxe.lang.Function f, int a1) : base(0, 0) {
			this.f = f;
			this.a1 = a1;
		}
		
		public override object __hx_invoke0_o() {
			return ((model.Result) (f.__hx_invoke1_o(((double) (a1) ), haxe.lang.Runtime.undefined)) );
		}
		
		public haxe.lang.Function f;
		public int a1;
	}
}


namespace ngui.quest {
	/// <summary>
	/// Last loading step, run when the reward atlases finish loading. It sets the title and wires
	/// the close button, builds the main, guild and three slot entries, then refreshes them and
	/// reports the outcome through __return.
	/// </summary>
	public class QuestLog_onLoaded_71__Fun : haxe.lang.Function {
		public QuestLog_onLoaded_71__Fun(haxe.root.Array<object>[] rewardsAtlases, model.Faction faction, ngui.quest.QuestLog _g2, haxe.lang.Function __return) : base(1, 0) {
			this.rewardsAtlases = rewardsAtlases;
			this.faction = faction;
			this._g2 = _g2;
			this.__return = __return;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// An undefined dynamic slot means the value came in the float slot, so it is read from
			// there.
			model.Result loadResult = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) ((object) (__fn_float1) )) : ((model.Result) (__fn_dyn1) ));
			switch (loadResult.index) {
				case 0:
				{
					string s = haxe.lang.Runtime.toString(loadResult.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(s));
					break;
				}
				
				
				case 1:
				{
					haxe.root.Array<object> atlases = ((haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (loadResult.@params[0]) ))) );
					// rewardsAtlases is a one-element array shared with the caller as a box; slot
					// 0 receives the loaded atlases.
					this.rewardsAtlases[0] = atlases;
					int textID = 0;
					// textID stays 0 for a faction other than Human or Zombie. The locale
					// component is loaded once into Locale.m_template and reused after that.
					switch (this.faction) {
						case model.Faction.Human:
						{
							if (Locale.m_template == null) {
								model.Result r = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (r.index) {
									case 0:
									{
										break;
									}
									
									
									case 1:
									{
										model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (r.@params[0]) );
										Locale.m_template = loadedLocale;
										break;
									}
									
									
								}
								
							}
							
							model.component.locale.LocaleComponent _g = Locale.m_template;
							textID = _g.quest_log_title_h;
							break;
						}
						
						
						case model.Faction.Zombie:
						{
							if (Locale.m_template == null) {
								model.Result r1 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (r1.index) {
									case 0:
									{
										break;
									}
									
									
									case 1:
									{
										model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (r1.@params[0]) );
										Locale.m_template = loadedLocale;
										break;
									}
									
									
								}
								
							}
							
							model.component.locale.LocaleComponent _g1 = Locale.m_template;
							textID = _g1.quest_log_title_z;
							break;
						}
						
						
					}
					
					( ((UILabel) (utils.UnityUtils.findComponent<object>(this._g2.gameObject, "titleField", typeof(UILabel))) )).text = utils.LocaleUtils.translate(textID, null);
					// The close button calls onClose through a Closure bound to the log.
					new ngui.Button(this._g2.gameObject, "btnClose", ((haxe.lang.Function) (new haxe.lang.Closure(this._g2, "onClose", (1587590681)))), default(ngui.ButtonToggleType));
					this._g2.m_mainQuest = new ngui.quest.QuestMainEntry(utils.UnityUtils.findGameObject(this._g2.gameObject, "mainQuest"), atlases);
					this._g2.m_guildQuest = new ngui.quest.QuestGuildEntry(((ngui.UI) (this._g2) ), utils.UnityUtils.findGameObject(this._g2.gameObject, "questGuild"), atlases);
					int _g32 = 0;
					// Builds three slots from objects quest1 to quest3; index starts at 0, so each
					// name uses index + 1, and each entry gets its own dismiss callback bound to
					// that index.
					while (_g32 < 3) {
						int index = _g32++;
						UnityEngine.GameObject gameObject = utils.UnityUtils.findGameObject(this._g2.gameObject, "quest" + (index + 1));
						haxe.lang.Function closure = null;
						haxe.lang.Function this2 = new haxe.lang.Closure(this._g2, "onDismiss", (284624875));
						int index1 = index;
						closure = new ngui.quest.QuestLog_onLoaded_90__Fun(this2, index1);
						this._g2.m_activeQuests.push(new ngui.quest.QuestEntry(((ngui.UI) (this._g2) ), gameObject, atlases, closure));
					}
					
					// Outside clicks are allowed only after a successful refresh; either result is
					// reported through __return.
					model.Result refreshResult = this._g2.refreshQuests();
					switch (refreshResult.index) {
						case 0:
						{
							string s3 = haxe.lang.Runtime.toString(refreshResult.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(s3));
							break;
						}
						
						
						case 1:
						{
							this._g2.setAllowOutsideClicks(true);
							this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							break;
						}
						
						
					}
					
					break;
				}
				
				
			}
			
			return null;
		}
		
		public haxe.root.Array<object>[] rewardsAtlases;
		public model.Faction faction;
		public ngui.quest.QuestLog _g2;
		public haxe.lang.Function __return;
	}
}


namespace ngui.quest {
	/// <summary>
	/// Runs after base loading. On success it reads the faction, then the player, then starts the
	/// atlas load with the callback that builds the widgets; each failure is reported through
	/// __return and stops the chain.
	/// </summary>
	public class QuestLog_onLoaded_64__Fun : haxe.lang.Function {
		public QuestLog_onLoaded_64__Fun(ngui.quest.QuestLog _g2, haxe.lang.Function __return) : base(1, 0) {
			this._g2 = _g2;
			this.__return = __return;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result r = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) ((object) (__fn_float1) )) : ((model.Result) (__fn_dyn1) ));
			switch (r.index) {
				case 0:
				{
					string s = haxe.lang.Runtime.toString(r.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(s));
					break;
				}
				
				
				case 1:
				{
					// Human is only the starting value; the faction read below replaces it.
					model.Faction faction = model.Faction.Human;
					if (model.system.PlayerSystem.m_instance == null) {
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					model.system.PlayerSystem _g = model.system.PlayerSystem.m_instance;
					model.Result factionResult = _g.getFaction();
					switch (factionResult.index) {
						case 0:
						{
							string s1 = haxe.lang.Runtime.toString(factionResult.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(s1));
							break;
						}
						
						
						case 1:
						{
							// The faction comes back as an int and is cast to the enum.
							model.Faction f = ((model.Faction) ((int) (factionResult.@params[0]) ));
							faction = f;
							model.entity.ModelEntity player = null;
							if (model.system.PlayerSystem.m_instance == null) {
								model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
							}
							
							model.Result result1 = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
							switch (result1.index) {
								case 0:
								{
									string s2 = haxe.lang.Runtime.toString(result1.@params[0]);
									this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(s2));
									break;
								}
								
								
								case 1:
								{
									model.entity.ModelEntity ent = ((model.entity.ModelEntity) (result1.@params[0]) );
									player = ent;
									System.Type dailyType = typeof(model.component.player.PlayerDailyQuestComponent);
									if (player.m_componentTypeMap.exists(dailyType)) {
										model.component.player.PlayerDailyQuestComponent cached = ((model.component.player.PlayerDailyQuestComponent) ((object) (player.m_componentTypeMap.@get(dailyType).value) ));
									}
									else {
										player.getComponent_<object>(dailyType);
									}
									
									// One-element box that the atlas callback fills.
									haxe.root.Array<object>[] rewardsAtlases = new haxe.root.Array<object>[1];
									UIUtils.loadRewardsAtlases(faction, this._g2.getUIDomain(), new ngui.quest.QuestLog_onLoaded_71__Fun(rewardsAtlases, faction, this._g2, this.__return));
									break;
								}
								
								
							}
							
							break;
						}
						
						
					}
					
					break;
				}
				
				
			}
			
			return null;
		}
		
		public ngui.quest.QuestLog _g2;
		public haxe.lang.Function __return;
	}
}


namespace ngui.quest {
	/// <summary>
	/// Same binding as the slot callback from onLoaded, used when refreshQuests sets a dismiss
	/// action: invoking it calls onDismiss with the stored index.
	/// </summary>
	public class QuestLog_refreshQuests_142__Fun : haxe.lang.Function {
		public QuestLog_refreshQuests_142__Fun(haxe.lang.Function f, int a1) : base(0, 0) {
			this.f = f;
			this.a1 = a1;
		}
		
		public override object __hx_invoke0_o() {
			return ((model.Result) (f.__hx_invoke1_o(((double) (a1) ), haxe.lang.Runtime.undefined)) );
		}
		
		public haxe.lang.Function f;
		public int a1;
	}
}


namespace ngui.quest {
	/// <summary>
	/// Callback for the first-quest tip; it moves the log to the progress-reward tip.
	/// </summary>
	public class QuestLog_setState_166__Fun : haxe.lang.Function {
		public QuestLog_setState_166__Fun(ngui.quest.QuestLog _g) : base(0, 0) {
			this._g = _g;
		}
		
		public override object __hx_invoke0_o() {
			this._g.setState(ngui.quest.QuestLogState.HighlightProgressReward);
			return model.Nothing.Success;
		}
		
		public ngui.quest.QuestLog _g;
	}
}


namespace ngui.quest {
	/// <summary>
	/// Callback for the progress-reward tip; it ends the tutorial by returning the log to Default.
	/// </summary>
	public class QuestLog_setState_172__Fun : haxe.lang.Function {
		public QuestLog_setState_172__Fun(ngui.quest.QuestLog _g) : base(0, 0) {
			this._g = _g;
		}
		
		public override object __hx_invoke0_o() {
			this._g.setState(ngui.quest.QuestLogState.Default);
			return model.Nothing.Success;
		}
		
		public ngui.quest.QuestLog _g;
	}
}


namespace ngui.quest {
	/// <summary>
	/// Filter applied to the player signal while a reroll request is pending.
	/// </summary>
	public class QuestLog_onDismiss_185__Fun_0 : haxe.lang.Function {
		
		public QuestLog_onDismiss_185__Fun_0(ngui.quest.QuestLog _g) : base(1, 0) {
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.system.@event.PlayerEvent playerEvent = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((model.system.@event.PlayerEvent) ((object) (__fn_float1) )) : ((model.system.@event.PlayerEvent) (__fn_dyn1) ));
			int _g2 = playerEvent.index;
			switch (_g2) {
				case 8:
				{
					// Refreshes only while the log is alive and its game object exists, since the
					// event can come after the log has closed; the indicator is hidden in both
					// cases.
					if (( !(this._g.m_destroyed) && (this._g.gameObject != null) )) {
						this._g.refreshQuests();
					}
					
					ui.ActivityIndicator.hide();
					// Event index 8 returns true; every other event returns false.
					return true;
				}
				
				
				default:
				{
					return false;
				}
				
			}
		}
		
		public ngui.quest.QuestLog _g;
	}
}


namespace ngui.quest {
	/// <summary>
	/// Shared no-op callback passed along with the filter; invoking it does nothing and returns
	/// null.
	/// </summary>
	public class QuestLog_onDismiss_185__Fun : haxe.lang.Function {
		public QuestLog_onDismiss_185__Fun() : base(0, 0) {
		}
		
		public override object __hx_invoke0_o() {
			return null;
		}
		
		public static ngui.quest.QuestLog_onDismiss_185__Fun __hx_current;
	}
}
