/*
 * Callback objects for WorldTab, each a Function subclass that holds the tab and sometimes a
 * result callback named __return, and runs one step of the tab's setup, its intro sequence or its
 * visibility switching. The load callback turns a Result into faction, shortcut, widget, offset,
 * line and quest-button state on the tab, passes any error on to __return and stops there. The
 * intro callbacks come in pairs: a starter checks isSafeToShowShortcutIntros, pushes
 * m_shortcutFreeze and plays a talking-head tip on one shortcut. The tip's completion callback
 * pops the freeze, records the tooltip as shown through PlayerSystem and calls showShortcutIntros
 * again. The hide and show callbacks push and pop the globe's m_widgetsHidden in the same paired
 * way.
 */
using haxe.lang;
using haxe.root;
using controller.gamemode;
using hugs;
using model;
using model.component.locale;
using model.component.player;
using model.entity;
using model.system;
using ngui.tip;
using ngui.worldshortcuts;
using utils;

namespace ngui {
	/// <summary>
	/// Handles the outcome of loading. On success it fills the tab's shortcut state in a fixed
	/// order and then reports Nothing.Success to __return; on any failure it forwards
	/// Result.Error(message) and leaves the later fields unset.
	/// </summary>
	public class WorldTab_onLoaded_121__Fun : Function {
		public WorldTab tab;
		public Function __return;
		public WorldTab_onLoaded_121__Fun(WorldTab tab, Function __return) : base(1, 0){
			this.tab = tab;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// A plain numeric argument arrives in __fn_float1 with __fn_dyn1 set to undefined, so
			// the float is boxed and used instead; the Result normally comes in __fn_dyn1.
			Result loaded = ((Result) (((__fn_dyn1 == Runtime.undefined) ? ((object) (__fn_float1) ) : __fn_dyn1) ));
			// Result index 0 carries an error message in @params[0], and index 1 carries the
			// value.
			switch (loaded.index) {
				case 0:
				{
					string msg = Runtime.toString(loaded.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), Result.Error(msg));
					break;
				}
				case 1:
				{
					Nothing loadedValue = ((Nothing) (loaded.@params[0]) );
					PlayerSystem playerSystem = null;
					// PlayerSystem is created lazily the first time any callback here needs it,
					// and the same instance is reused from then on.
					if (( PlayerSystem.m_instance == null )) {
						PlayerSystem.m_instance = new PlayerSystem();
					}
					playerSystem = PlayerSystem.m_instance;
					// A failure from getFaction goes straight to __return, before any tab field is
					// touched.
					Result result = playerSystem.getFaction();
					switch (result.index) {
						case 0:
						{
							string msg1 = Runtime.toString(result.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), Result.Error(msg1));
							break;
						}
						case 1:
						{
							// The faction arrives boxed as an int and is cast to the Faction enum.
							// It has to be stored before the quest label is chosen below, because
							// that step reads m_faction.
							Faction f = ((Faction) ((int) (result.@params[0]) ));
							this.tab.m_faction = f;
							// The campaign shortcut is the only one built through a Result, so a
							// failure here returns an error before m_worldShortcuts exists.
							Result result1 = CampaignWorldShortcut.create(this.tab, UnityUtils.findGameObject(this.tab.gameObject, "tabCampaign"));
							switch (result1.index) {
								case 0:
								{
									string msg2 = Runtime.toString(result1.@params[0]);
									this.__return.__hx_invoke1_o(((double) (0) ), Result.Error(msg2));
									break;
								}
								case 1:
								{
									CampaignWorldShortcut campaignShortcut = ((CampaignWorldShortcut) (result1.@params[0]) );
									// Order matters: index 0 is campaign, 1 PVP, 2 guild raid and
									// 3 event, and the intro callbacks below pick their target
									// shortcut by these indices.
									this.tab.m_worldShortcuts = new Array<object>(new object[]{campaignShortcut,new PVPWorldShortcut(this.tab, UnityUtils.findGameObject(this.tab.gameObject, "tabPVP")),new GuildWorldShortcut(this.tab, UnityUtils.findGameObject(this.tab.gameObject, "tabGuildRaid")),new EventWorldShortcut(this.tab, UnityUtils.findGameObject(this.tab.gameObject, "tabEvent"))});
									this.tab.m_worldShortcutWidgets = new Array<object>(new object[]{});
									int shortcutIndex = 0;
									Array<object> shortcuts = this.tab.m_worldShortcuts;
									while ((shortcutIndex < shortcuts.length)) {
										WorldShortcut shortcut = ((WorldShortcut) (shortcuts[shortcutIndex]) );
										shortcutIndex++;
										Array<object> widgets = null;
										Array<object> collected = new Array<object>(new object[]{});
										// Gathers every UIWidget under the shortcut's game object
										// into a fresh array, so m_worldShortcutWidgets[i] lines
										// up with m_worldShortcuts[i].
										NativeArrayIterator<object> widgetIterator = GameObjectMethods.getComponentsInChildrenOfType<object>(shortcut.gameObject, typeof(UIWidget), new Null<bool>(true, true));
										while (widgetIterator.hasNext()) {
											UIWidget item = ((UIWidget) (widgetIterator.next()) );
											collected.push(item);
										}
										widgets = collected;
										this.tab.m_worldShortcutWidgets.push(widgets);
									}
									// The first shortcut has no predecessor, so its offset is
									// fixed at 0 and the array ends up with one entry per
									// shortcut.
									this.tab.m_worldShortcutOffsets = new Array<double>(new double[]{(((double) (0) ))});
									int offsetIndex = 1;
									int shortcutCount = this.tab.m_worldShortcuts.length;
									while ((offsetIndex < shortcutCount)) {
										int i = offsetIndex++;
										UnityEngine.Vector3[] lastCorners = ((WorldShortcut) (this.tab.m_worldShortcuts[(i - 1)]) ).getMinimizedWorldCorners();
										UnityEngine.Vector3[] currCorners = ((WorldShortcut) (this.tab.m_worldShortcuts[i]) ).getMinimizedWorldCorners();
										// Each offset is this shortcut's world y minus the y of
										// corner 0 of the previous shortcut's minimized corners.
										// For example, a shortcut at y 2.0 that follows one whose
										// corner 0 sits at y 1.5 gets an offset of 0.5.
										float offset = lastCorners[0].y;
										float neededOffset = ((WorldShortcut) (this.tab.m_worldShortcuts[i]) ).gameObject.transform.position.y;
										this.tab.m_worldShortcutOffsets.push((((float) (neededOffset) ) - ((float) (offset) )));
									}
									this.tab.m_widgetToShortcutLine = new UnityEngine.GameObject("widgetToShortcutLine");
									// Layer 5 is Unity's built-in UI layer; the parent and both
									// segments are put on it.
									this.tab.m_widgetToShortcutLine.layer = 5;
									// The connecting line is drawn as two LineRenderer segments.
									// Each is parented to the line object, so one SetActive call
									// on the parent toggles both.
									this.tab.m_widgetToShortcutSegments = new UnityEngine.LineRenderer[2];
									int segmentIndex = 0;
									int segmentCount = 2;
									while ((segmentIndex < segmentCount)) {
										int seg = segmentIndex++;
										UnityEngine.GameObject segment = new UnityEngine.GameObject(Runtime.concat("segment_", Runtime.toString(((object) (seg) ))));
										segment.layer = 5;
										segment.transform.parent = this.tab.m_widgetToShortcutLine.transform;
										// Each segment gets an UpdateRenderQueue that holds a
										// reference to the tab.
										UpdateRenderQueue comp = ((UpdateRenderQueue) (GameObjectMethods.addTypedComponent<object>(segment, typeof(UpdateRenderQueue))) );
										comp.worldTab = this.tab;
										UnityEngine.LineRenderer lineRenderer = ((UnityEngine.LineRenderer) (GameObjectMethods.addTypedComponent<object>(segment, typeof(UnityEngine.LineRenderer))) );
										this.tab.m_widgetToShortcutSegments[seg] = lineRenderer;
										((UnityEngine.Renderer) (this.tab.m_widgetToShortcutSegments[seg]) ).material = new UnityEngine.Material(UnityEngine.Shader.Find("Particles/Alpha Blended"));
										this.tab.m_widgetToShortcutSegments[seg].SetColors(UIUtils.COLOR_YELLOW, UIUtils.COLOR_YELLOW);
										this.tab.m_widgetToShortcutSegments[seg].SetWidth(((float) (0.01) ), ((float) (0.01) ));
										// Each segment has two vertices in world space, so
										// whatever draws the line must set both endpoints as world
										// positions.
										this.tab.m_widgetToShortcutSegments[seg].SetVertexCount(2);
										this.tab.m_widgetToShortcutSegments[seg].useWorldSpace = true;
									}
									// The line starts hidden, and the hide callback below turns it
									// off again as well.
									this.tab.m_widgetToShortcutLine.SetActive(false);
									// Pressing the quest button invokes the tab's onOpenQuestLog.
									this.tab.m_questButton = new Button(this.tab.gameObject, "btnQuest", new Closure(this.tab, "onOpenQuestLog", 245863275), null);
									// resID stays 0 for any faction other than Human or Zombie.
									int resID = 0;
									Faction faction = this.tab.m_faction;
									switch (faction) {
										case Faction.Human:
										{
											LocaleComponent locale = null;
											// Locale.m_template is cached on first use by looking
											// up the singleton locale component. The same lookup
											// is repeated in every callback that needs a string
											// and is skipped once the cache is set.
											if (( Locale.m_template == null )) {
												Result result2 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
												switch (result2.index) {
													case 0:
													{
														string msg3 = Runtime.toString(result2.@params[0]);
														break;
													}
													case 1:
													{
														LocaleComponent _template = ((LocaleComponent) (result2.@params[0]) );
														Locale.m_template = _template;
														break;
													}
												}
											}
											locale = Locale.m_template;
											resID = locale.world_tab_quest_h;
											break;
										}
										case Faction.Zombie:
										{
											LocaleComponent locale1 = null;
											if (( Locale.m_template == null )) {
												Result result3 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
												switch (result3.index) {
													case 0:
													{
														string msg4 = Runtime.toString(result3.@params[0]);
														break;
													}
													case 1:
													{
														LocaleComponent _template1 = ((LocaleComponent) (result3.@params[0]) );
														Locale.m_template = _template1;
														break;
													}
												}
											}
											locale1 = Locale.m_template;
											resID = locale1.world_tab_quest_z;
											break;
										}
									}
									// The label is set now, but the button stays hidden until
									// other tab code shows it.
									this.tab.m_questButton.setLabel(resID, null);
									this.tab.m_questButton.setShowing(false);
									// Success is reported only after every step above has
									// finished.
									this.__return.__hx_invoke1_o(((double) (0) ), Nothing.Success);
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
		
	}
	
	
	/// <summary>
	/// Completion callback for the campaign intro tip. It releases the freeze taken when the tip
	/// started and moves the tab to ForceClickGo, returning whatever setState returns.
	/// </summary>
	public class WorldTab_setState_193__Fun : Function {
		public WorldTab tab;
		public WorldTab_setState_193__Fun(WorldTab tab) : base(0, 0){
			this.tab = tab;
		}
		public override object __hx_invoke0_o() {
			this.tab.m_shortcutFreeze.pop();
			return this.tab.setState(WorldTabState.ForceClickGo);
		}
		
	}
	
	
	/// <summary>
	/// Starts the first-time campaign intro by freezing the shortcuts and playing a talking-head
	/// tip on shortcut 0 with automatic arrow placement. The tip's completion runs the callback
	/// above.
	/// </summary>
	public class WorldTab_setState_185__Fun : Function {
		public WorldTab tab;
		public WorldTab_setState_185__Fun(WorldTab tab) : base(0, 0){
			this.tab = tab;
		}
		public override object __hx_invoke0_o() {
			this.tab.m_shortcutFreeze.push();
			ResourceDomain ui = this.tab.getUIDomain();
			LocaleComponent locale = null;
			if (( Locale.m_template == null )) {
				Result result = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
				switch (result.index) {
					case 0:
					{
						string msg = Runtime.toString(result.@params[0]);
						break;
					}
					case 1:
					{
						LocaleComponent _template = ((LocaleComponent) (result.@params[0]) );
						Locale.m_template = _template;
						break;
					}
				}
			}
			locale = Locale.m_template;
			TipHighlighter.createAndPlayOnWidget(((WorldShortcut) (this.tab.m_worldShortcuts[0]) ).gameObject, ui, ((double) (0.5) ), locale.world_tab_ftue_campaign_intro, HighlighterTooltipType.TalkingHead(TooltipArrowPosition.Auto), default(Null<bool>), new WorldTab_setState_193__Fun(this.tab), null);
			return null;
		}
		
	}
	
	
	/// <summary>
	/// Completion of the PVP intro. It pops the freeze and records WorldTab_PVPIntroShown. On
	/// success it restarts showShortcutIntros so the next intro can be chosen; if recording fails
	/// it returns the error without restarting, but the freeze has already been popped.
	/// </summary>
	public class WorldTab_showShortcutIntros_277__Fun : Function {
		public WorldTab tab;
		public WorldTab_showShortcutIntros_277__Fun(WorldTab tab) : base(0, 0){
			this.tab = tab;
		}
		public override object __hx_invoke0_o() {
			this.tab.m_shortcutFreeze.pop();
			PlayerSystem playerSystem = null;
			if (( PlayerSystem.m_instance == null )) {
				PlayerSystem.m_instance = new PlayerSystem();
			}
			playerSystem = PlayerSystem.m_instance;
			Result result = playerSystem.setFTUETooltipShown(FTUETooltipType.WorldTab_PVPIntroShown);
			switch (result.index) {
				case 0:
				{
					string msg = Runtime.toString(result.@params[0]);
					return Result.Error(msg);
				}
				case 1:
				{
					Nothing shown = ((Nothing) (result.@params[0]) );
					break;
				}
			}
			// Results of the restarted sequence go to ErrorGameMode.onResult rather than to any
			// __return.
			this.tab.showShortcutIntros(new Closure(typeof(ErrorGameMode), "onResult", 1748066140));
			return Nothing.Success;
		}
		
	}
	
	
	/// <summary>
	/// Starter for the PVP intro on shortcut 1. When isSafeToShowShortcutIntros is false it skips
	/// the tip and still reports success.
	/// </summary>
	public class WorldTab_showShortcutIntros_265__Fun : Function {
		public WorldTab tab;
		public Function __return;
		public WorldTab_showShortcutIntros_265__Fun(WorldTab tab, Function __return) : base(0, 0){
			this.tab = tab;
			this.__return = __return;
		}
		public override object __hx_invoke0_o() {
			if (!( this.tab.isSafeToShowShortcutIntros() )) {
				this.__return.__hx_invoke1_o(((double) (0) ), Nothing.Success);
			} else {
				// This push stays in force until the completion callback pops it when the tip
				// ends.
				this.tab.m_shortcutFreeze.push();
				ResourceDomain ui = this.tab.getUIDomain();
				LocaleComponent locale = null;
				if (( Locale.m_template == null )) {
					Result result = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
					switch (result.index) {
						case 0:
						{
							string msg = Runtime.toString(result.@params[0]);
							break;
						}
						case 1:
						{
							LocaleComponent _template = ((LocaleComponent) (result.@params[0]) );
							Locale.m_template = _template;
							break;
						}
					}
				}
				locale = Locale.m_template;
				TipHighlighter.createAndPlayOnWidget(((WorldShortcut) (this.tab.m_worldShortcuts[1]) ).gameObject, ui, ((double) (0.5) ), locale.world_tab_ftue_pvp_intro, HighlighterTooltipType.TalkingHead(TooltipArrowPosition.LowerLeftPointer), default(Null<bool>), new WorldTab_showShortcutIntros_277__Fun(this.tab), null);
				// Success is reported as soon as the tip starts, not when it is dismissed. The
				// follow-up step runs from the completion callback instead.
				this.__return.__hx_invoke1_o(((double) (0) ), Nothing.Success);
			}
			return null;
		}
		
	}
	
	
	/// <summary>
	/// Completion of the guild intro. It works like the PVP completion but records
	/// WorldTab_GuildRaidIntroShown.
	/// </summary>
	public class WorldTab_showShortcutIntros_302__Fun : Function {
		public WorldTab tab;
		public WorldTab_showShortcutIntros_302__Fun(WorldTab tab) : base(0, 0){
			this.tab = tab;
		}
		public override object __hx_invoke0_o() {
			this.tab.m_shortcutFreeze.pop();
			PlayerSystem playerSystem = null;
			if (( PlayerSystem.m_instance == null )) {
				PlayerSystem.m_instance = new PlayerSystem();
			}
			playerSystem = PlayerSystem.m_instance;
			Result result = playerSystem.setFTUETooltipShown(FTUETooltipType.WorldTab_GuildRaidIntroShown);
			switch (result.index) {
				case 0:
				{
					string msg = Runtime.toString(result.@params[0]);
					return Result.Error(msg);
				}
				case 1:
				{
					Nothing shown = ((Nothing) (result.@params[0]) );
					break;
				}
			}
			this.tab.showShortcutIntros(new Closure(typeof(ErrorGameMode), "onResult", 1748066140));
			return Nothing.Success;
		}
		
	}
	
	
	/// <summary>
	/// Starter for the guild intro on shortcut 2, using world_tab_ftue_guild_intro. When
	/// isSafeToShowShortcutIntros is false it reports success without showing anything.
	/// </summary>
	public class WorldTab_showShortcutIntros_290__Fun : Function {
		public WorldTab tab;
		public Function __return;
		public WorldTab_showShortcutIntros_290__Fun(WorldTab tab, Function __return) : base(0, 0){
			this.tab = tab;
			this.__return = __return;
		}
		public override object __hx_invoke0_o() {
			if (!( this.tab.isSafeToShowShortcutIntros() )) {
				this.__return.__hx_invoke1_o(((double) (0) ), Nothing.Success);
			} else {
				this.tab.m_shortcutFreeze.push();
				ResourceDomain ui = this.tab.getUIDomain();
				LocaleComponent locale = null;
				if (( Locale.m_template == null )) {
					Result result = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
					switch (result.index) {
						case 0:
						{
							string msg = Runtime.toString(result.@params[0]);
							break;
						}
						case 1:
						{
							LocaleComponent _template = ((LocaleComponent) (result.@params[0]) );
							Locale.m_template = _template;
							break;
						}
					}
				}
				locale = Locale.m_template;
				TipHighlighter.createAndPlayOnWidget(((WorldShortcut) (this.tab.m_worldShortcuts[2]) ).gameObject, ui, ((double) (0.5) ), locale.world_tab_ftue_guild_intro, HighlighterTooltipType.TalkingHead(TooltipArrowPosition.LowerLeftPointer), default(Null<bool>), new WorldTab_showShortcutIntros_302__Fun(this.tab), null);
				this.__return.__hx_invoke1_o(((double) (0) ), Nothing.Success);
			}
			return null;
		}
		
	}
	
	
	/// <summary>
	/// Completion of the guild raid start intro. It records WorldTab_GuildRaidStartIntroShown
	/// before restarting the sequence.
	/// </summary>
	public class WorldTab_showShortcutIntros_331__Fun : Function {
		public WorldTab tab;
		public WorldTab_showShortcutIntros_331__Fun(WorldTab tab) : base(0, 0){
			this.tab = tab;
		}
		public override object __hx_invoke0_o() {
			this.tab.m_shortcutFreeze.pop();
			PlayerSystem playerSystem = null;
			if (( PlayerSystem.m_instance == null )) {
				PlayerSystem.m_instance = new PlayerSystem();
			}
			playerSystem = PlayerSystem.m_instance;
			Result result = playerSystem.setFTUETooltipShown(FTUETooltipType.WorldTab_GuildRaidStartIntroShown);
			switch (result.index) {
				case 0:
				{
					string msg = Runtime.toString(result.@params[0]);
					return Result.Error(msg);
				}
				case 1:
				{
					Nothing shown = ((Nothing) (result.@params[0]) );
					break;
				}
			}
			this.tab.showShortcutIntros(new Closure(typeof(ErrorGameMode), "onResult", 1748066140));
			return Nothing.Success;
		}
		
	}
	
	
	/// <summary>
	/// Also targets shortcut 2 but shows the raid text. The two guild intros differ only in their
	/// string and in the FTUE flag their completions record.
	/// </summary>
	public class WorldTab_showShortcutIntros_319__Fun : Function {
		public WorldTab tab;
		public Function __return;
		public WorldTab_showShortcutIntros_319__Fun(WorldTab tab, Function __return) : base(0, 0){
			this.tab = tab;
			this.__return = __return;
		}
		public override object __hx_invoke0_o() {
			if (!( this.tab.isSafeToShowShortcutIntros() )) {
				this.__return.__hx_invoke1_o(((double) (0) ), Nothing.Success);
			} else {
				this.tab.m_shortcutFreeze.push();
				ResourceDomain ui = this.tab.getUIDomain();
				LocaleComponent locale = null;
				if (( Locale.m_template == null )) {
					Result result = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
					switch (result.index) {
						case 0:
						{
							string msg = Runtime.toString(result.@params[0]);
							break;
						}
						case 1:
						{
							LocaleComponent _template = ((LocaleComponent) (result.@params[0]) );
							Locale.m_template = _template;
							break;
						}
					}
				}
				locale = Locale.m_template;
				TipHighlighter.createAndPlayOnWidget(((WorldShortcut) (this.tab.m_worldShortcuts[2]) ).gameObject, ui, ((double) (0.5) ), locale.world_tab_ftue_guild_raid_intro, HighlighterTooltipType.TalkingHead(TooltipArrowPosition.LowerLeftPointer), default(Null<bool>), new WorldTab_showShortcutIntros_331__Fun(this.tab), null);
				this.__return.__hx_invoke1_o(((double) (0) ), Nothing.Success);
			}
			return null;
		}
		
	}
	
	
	/// <summary>
	/// Insane campaign step. Unlike the other starters it takes no freeze here and forwards the
	/// error or success from showInsaneCampaignIntro directly to __return.
	/// </summary>
	public class WorldTab_showShortcutIntros_341__Fun : Function {
		public WorldTab tab;
		public Function __return;
		public WorldTab_showShortcutIntros_341__Fun(WorldTab tab, Function __return) : base(0, 0){
			this.tab = tab;
			this.__return = __return;
		}
		public override object __hx_invoke0_o() {
			if (!( this.tab.isSafeToShowShortcutIntros() )) {
				this.__return.__hx_invoke1_o(((double) (0) ), Nothing.Success);
			} else {
				Result result = this.tab.showInsaneCampaignIntro();
				switch (result.index) {
					case 0:
					{
						string msg = Runtime.toString(result.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), Result.Error(msg));
						break;
					}
					case 1:
					{
						Nothing shown = ((Nothing) (result.@params[0]) );
						this.__return.__hx_invoke1_o(((double) (0) ), Nothing.Success);
						break;
					}
				}
			}
			return null;
		}
		
	}
	
	
	/// <summary>
	/// Hides the tab and its connecting line and pushes onto the globe's m_widgetsHidden. Each call
	/// must be balanced by the show callback below, and it needs m_widgetToShortcutLine to exist
	/// already.
	/// </summary>
	public class WorldTab___hx_ctor_ngui_WorldTab_90__Fun : Function {
		public WorldTab tab;
		public WorldTab___hx_ctor_ngui_WorldTab_90__Fun(WorldTab tab) : base(0, 0){
			this.tab = tab;
		}
		public override object __hx_invoke0_o() {
			this.tab.gameObject.SetActive(false);
			this.tab.m_widgetToShortcutLine.SetActive(false);
			this.tab.gameMode.globe.m_widgetsHidden.push();
			return null;
		}
		
	}
	
	
	/// <summary>
	/// Shows the tab again, pops m_widgetsHidden and restarts every shortcut's expand animation. It
	/// iterates m_worldShortcuts, so the load callback must already have filled that array.
	/// </summary>
	public class WorldTab___hx_ctor_ngui_WorldTab_95__Fun : Function {
		public WorldTab tab;
		public WorldTab___hx_ctor_ngui_WorldTab_95__Fun(WorldTab tab) : base(0, 0){
			this.tab = tab;
		}
		public override object __hx_invoke0_o() {
			this.tab.gameObject.SetActive(true);
			this.tab.gameMode.globe.m_widgetsHidden.pop();
			int shortcutIndex = 0;
			Array<object> shortcuts = this.tab.m_worldShortcuts;
			while ((shortcutIndex < shortcuts.length)) {
				WorldShortcut shortcut = ((WorldShortcut) (shortcuts[shortcutIndex]) );
				shortcutIndex++;
				shortcut.refreshExpandAnimation();
			}
			return null;
		}
		
	}
	
	
}
