/*
 * Drives the tutorial step that waits until the player has started a first unit upgrade, steering
 * them toward the upgrade screen meanwhile. start binds onUnitAdvancementEvent and onGameModeEvent
 * to the unit advancement and game mode signalers, then calls update once; each later event reruns
 * update. update first asks isUpgrading; when an upgrade is in progress it calls advanceFTUE,
 * otherwise it picks UI prompts from the current tab mode, tab index and player faction. end
 * unbinds both handlers and puts the upgrade tab or team tab, the HUD and the nav bar tooltip back
 * to their default state.
 */
using System;

using model;
using model.system;
using model.entity;
using model.component.locale;
using model.component.player;
using ngui;
using ngui.upgrade;
using utils;
using controller;

namespace controller.gamemode.ftue
{
	/// <summary>
	/// Each Result used here has index 0 for an error carrying a message and index 1 for success
	/// carrying a value; every method passes an error up at once and skips its remaining steps.
	/// </summary>
	public class FirstUpgradeFTUEStep : MetaFTUEStep
	{
		/// <summary>
		/// The static constructor sets this to true again, so it reads true before any instance
		/// exists.
		/// </summary>
		public static bool isInterruptible = true;
		
		public FirstUpgradeFTUEStep() {
			__hx_ctor_controller_gamemode_ftue_FirstUpgradeFTUEStep(this);
		}
		
		public static void __hx_ctor_controller_gamemode_ftue_FirstUpgradeFTUEStep(FirstUpgradeFTUEStep __temp_me122) {
		}
		
		public static object __hx_createEmpty() {
			return new FirstUpgradeFTUEStep(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		public static object __hx_create(global::haxe.root.Array arr) {
			return new FirstUpgradeFTUEStep();
		}
		
		/// <summary>
		/// If base.start fails, it returns before any handler is bound, so end has nothing of its
		/// own to unbind.
		/// </summary>
		public override Result start() {
			{
				Result result = base.start();
				switch(result.index) {
					case 0:
						{
							string s = global::haxe.lang.Runtime.toString(result.@params[0]);
							return Result.Error(s);
						}
					case 1:
						{
							Nothing n = ((Nothing)(result.@params[0]));
							Nothing unused = n;
						}
						break;
				}
			}
			// Called before the handlers are bound, so no update runs before it has taken effect.
			hideWorldMapTabUI();
			{
				// Each singleton is created on first use by the null-check-then-assign pattern, so
				// binding never finds a missing system.
				global::haxe.lang.Function function = new global::haxe.lang.Closure(this, "onUnitAdvancementEvent", 257577533);
				UnitAdvancementSystem this1 = UnitAdvancementSystem.m_instance != null ? UnitAdvancementSystem.m_instance : (UnitAdvancementSystem.m_instance = new UnitAdvancementSystem());
				this1.signaler.bind(function);
			}
			{
				global::haxe.lang.Function function1 = new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718);
				GameModeController this2 = GameModeController.s_instance != null ? GameModeController.s_instance : (GameModeController.s_instance = new GameModeController());
				this2.signaler.bind(function1);
			}
			// Evaluates the current state at once, so a player who is already upgrading moves on
			// without waiting for an event.
			this.update();
			return Nothing.Success;
		}
		
		/// <summary>
		/// Unbinding comes before the UI restore, so an error while restoring the tabs or HUD still
		/// leaves no handler bound to the signalers.
		/// </summary>
		public override Result end() {
			{
				Result result = base.end();
				switch(result.index) {
					case 0:
						{
							string error = global::haxe.lang.Runtime.toString(result.@params[0]);
							return Result.Error(error);
						}
					case 1:
						{
							Nothing n = ((Nothing)(result.@params[0]));
							Nothing unused = n;
						}
						break;
				}
			}
			{
				// unbind gets a new closure naming the same object, method and hash as the one
				// bound in start.
				global::haxe.lang.Function f = new global::haxe.lang.Closure(this, "onUnitAdvancementEvent", 257577533);
				UnitAdvancementSystem.m_instance = UnitAdvancementSystem.m_instance != null ? UnitAdvancementSystem.m_instance : (UnitAdvancementSystem.m_instance = new UnitAdvancementSystem());
				UnitAdvancementSystem.m_instance.signaler.unbind(f);
			}
			{
				global::haxe.lang.Function f1 = new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718);
				GameModeController.s_instance = GameModeController.s_instance != null ? GameModeController.s_instance : (GameModeController.s_instance = new GameModeController());
				GameModeController.s_instance.signaler.unbind(f1);
			}
			{
				// The restore depends on which tab UI the current tab mode holds: an UpgradeTab
				// returns to its Default FTUE state, a TeamTab to its Default state, and any other
				// tab UI is left as it is.
				Type cl = typeof(MetaTabGameMode<object>);
				GameModeController this1 = GameModeController.s_instance != null ? GameModeController.s_instance : (GameModeController.s_instance = new GameModeController());
				object m = this1.getCurrentModeOfType<object>(cl);
				MetaTabGameMode metaTabGameMode = ((MetaTabGameMode)(m));
				if (metaTabGameMode != null) {
					if (global::haxe.lang.Runtime.getField(((object)(metaTabGameMode)), "tabUI", 182690793, true) is UpgradeTab) {
						{
							Result result1 = ((UpgradeTab)(global::haxe.lang.Runtime.getField(((object)(metaTabGameMode)), "tabUI", 182690793, true))).setFTUEStepState(UpgradeTabFTUEStepState.Default);
							switch(result1.index) {
								case 0:
									{
										string error1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
										return Result.Error(error1);
									}
								case 1:
									{
										Nothing n1 = ((Nothing)(result1.@params[0]));
										Nothing unused1 = n1;
									}
									break;
							}
						}
					}
					else if (global::haxe.lang.Runtime.getField(((object)(metaTabGameMode)), "tabUI", 182690793, true) is TeamTab) {
						{
							Result result2 = ((TeamTab)(global::haxe.lang.Runtime.getField(((object)(metaTabGameMode)), "tabUI", 182690793, true))).setState(TeamTabState.Default);
							switch(result2.index) {
								case 0:
									{
										string error2 = global::haxe.lang.Runtime.toString(result2.@params[0]);
										return Result.Error(error2);
									}
								case 1:
									{
										Nothing n2 = ((Nothing)(result2.@params[0]));
										Nothing unused2 = n2;
									}
									break;
							}
						}
					}
				}
			}
			{
				// The HUD is reset and the nav bar tooltip under the "widget_anchor_upgrade"
				// anchor is removed; if the HUD reset fails, the tooltip removal is skipped.
				Type cl1 = typeof(MetaGameMode);
				GameModeController this2 = GameModeController.s_instance != null ? GameModeController.s_instance : (GameModeController.s_instance = new GameModeController());
				object m1 = this2.getCurrentModeOfType<object>(cl1);
				MetaGameMode metaGameMode = ((MetaGameMode)(m1));
				if (metaGameMode != null) {
					{
						Result result3 = metaGameMode.hud.setHUDState(MetagameHUDState.Default);
						switch(result3.index) {
							case 0:
								{
									string error3 = global::haxe.lang.Runtime.toString(result3.@params[0]);
									return Result.Error(error3);
								}
							case 1:
								{
									Nothing n3 = ((Nothing)(result3.@params[0]));
									Nothing unused3 = n3;
								}
								break;
						}
						Result result4 = UIUtils.removeTalkingHeadTooltip(UnityUtils.findGameObject(metaGameMode.hud.gameObject, "navBar"), "widget_anchor_upgrade");
						switch(result4.index) {
							case 0:
								{
									string error4 = global::haxe.lang.Runtime.toString(result4.@params[0]);
									return Result.Error(error4);
								}
							case 1:
								{
									Nothing n4 = ((Nothing)(result4.@params[0]));
									Nothing unused4 = n4;
								}
								break;
						}
					}
				}
			}
			return Nothing.Success;
		}
		
		/// <summary>
		/// Only event index 0 triggers a new update; all other advancement events are ignored. The
		/// handler returns void, so an error from update ends here and goes no further.
		/// </summary>
		public virtual void onUnitAdvancementEvent(UnitAdvancementEvent @event) {
			switch(@event.index) {
				case 0:
					{
						Result result = this.update();
						switch(result.index) {
							case 0:
								{
									string error = global::haxe.lang.Runtime.toString(result.@params[0]);
								}
								break;
							case 1:
								{
									Nothing n = ((Nothing)(result.@params[0]));
									Nothing unused = n;
								}
								break;
						}
					}
					break;
			}
		}
		
		/// <summary>
		/// Only event index 1 is handled; the mode it carries is not used, because update reads the
		/// current modes itself.
		/// </summary>
		public virtual void onGameModeEvent(GameModeEvent @event) {
			switch(@event.index) {
				case 1:
					{
						GameMode mode = ((GameMode)(@event.@params[0]));
						{
							Result result = this.update();
							switch(result.index) {
								case 0:
									{
										string error = global::haxe.lang.Runtime.toString(result.@params[0]);
									}
									break;
								case 1:
									{
										Nothing n = ((Nothing)(result.@params[0]));
										Nothing unused = n;
									}
									break;
							}
						}
					}
					break;
			}
		}
		
		/// <summary>
		/// Decides which prompt to show. Example: no upgrade in progress, tab index 0 and faction
		/// value 0 forces the upgrade tab open with upgrade_tab_start_upgrade_h and clears the nav
		/// bar tooltip. Any other tab index forces the HUD to select tab 0 and adds a talking head
		/// tooltip with ftue_go_upgrade_h or _z. With no tab mode active, nothing changes.
		/// </summary>
		public virtual Result update() {
			bool isUpgrading = false;
			{
				Result result = this.isUpgrading();
				switch(result.index) {
					case 0:
						{
							string s = global::haxe.lang.Runtime.toString(result.@params[0]);
							return Result.Error(s);
						}
					case 1:
						{
							bool b = global::haxe.lang.Runtime.toBool(result.@params[0]);
							isUpgrading = b;
						}
						break;
				}
			}
			// An upgrade already in progress ends this step right away, and no prompt is set up.
			if (isUpgrading) {
				this.advanceFTUE();
				return Nothing.Success;
			}
			Type cl = typeof(MetaGameMode);
			GameModeController this1 = GameModeController.s_instance != null ? GameModeController.s_instance : (GameModeController.s_instance = new GameModeController());
			object m = this1.getCurrentModeOfType<object>(cl);
			MetaGameMode metaGameMode = ((MetaGameMode)(m));
			Type cl1 = typeof(MetaTabGameMode<object>);
			GameModeController this2 = GameModeController.s_instance != null ? GameModeController.s_instance : (GameModeController.s_instance = new GameModeController());
			object m1 = this2.getCurrentModeOfType<object>(cl1);
			MetaTabGameMode metaTabGameMode = ((MetaTabGameMode)(m1));
			// Human is kept only if getFaction fails to return a value; on success it is replaced
			// by the player's faction, and on error the method returns.
			Faction faction = Faction.Human;
			{
				PlayerSystem this3 = PlayerSystem.m_instance != null ? PlayerSystem.m_instance : (PlayerSystem.m_instance = new PlayerSystem());
				{
					Result result1 = this3.getFaction();
					switch(result1.index) {
						case 0:
							{
								string s1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
								return Result.Error(s1);
							}
						case 1:
							{
								Faction f = ((Faction)(int)(result1.@params[0]));
								faction = f;
							}
							break;
					}
				}
			}
			// The tab index and tab UI are read through the Haxe runtime's dynamic field access,
			// by name and hash.
			if (metaTabGameMode != null) {
				{
					int tabIndex = ((int)(global::haxe.lang.Runtime.getField_f(((object)(metaTabGameMode)), "tabIndex", 750328957, true)));
					switch(tabIndex) {
						// Tab 0 is treated as the upgrade tab: its tab UI is cast to UpgradeTab
						// without a type check.
						case 0:
							{
								int messageId = 0;
								// Faction value 0 takes the _h message ids; any other value takes
								// the _z ids.
								if ((((int)(faction)) == 0)) {
									// The locale component is loaded lazily and cached in
									// ngui.Locale.m_template; if the lookup fails, the cache stays
									// null.
									if (ngui.Locale.m_template == null) {
										Result localeResult = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
										if (localeResult.index == 1) {
											ngui.Locale.m_template = ((LocaleComponent)(localeResult.@params[0]));
										}
									}
									LocaleComponent locale = ngui.Locale.m_template;
									messageId = locale.upgrade_tab_start_upgrade_h;
								}
								else {
									if (ngui.Locale.m_template == null) {
										Result localeResult1 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
										if (localeResult1.index == 1) {
											ngui.Locale.m_template = ((LocaleComponent)(localeResult1.@params[0]));
										}
									}
									LocaleComponent locale1 = ngui.Locale.m_template;
									messageId = locale1.upgrade_tab_start_upgrade_z;
								}
								{
									// ForceOpen carries the chosen message id into the upgrade
									// tab's FTUE state.
									Result result2 = ((UpgradeTab)(global::haxe.lang.Runtime.getField(((object)(metaTabGameMode)), "tabUI", 182690793, true))).setFTUEStepState(UpgradeTabFTUEStepState.ForceOpen(messageId));
									switch(result2.index) {
										case 0:
											{
												string s2 = global::haxe.lang.Runtime.toString(result2.@params[0]);
												return Result.Error(s2);
											}
										case 1:
											{
												Nothing n = ((Nothing)(result2.@params[0]));
												Nothing unused = n;
											}
											break;
									}
								}
								{
									// Once the upgrade tab is open, the nav bar pointer to it is
									// taken away.
									Result result3 = UIUtils.removeTalkingHeadTooltip(UnityUtils.findGameObject(metaGameMode.hud.gameObject, "navBar"), "widget_anchor_upgrade");
									switch(result3.index) {
										case 0:
											{
												string s3 = global::haxe.lang.Runtime.toString(result3.@params[0]);
												return Result.Error(s3);
											}
										case 1:
											{
												Nothing n1 = ((Nothing)(result3.@params[0]));
												Nothing unused1 = n1;
											}
											break;
									}
								}
							}
							break;
						default:
							{
								{
									// Sends the player back toward the tab at index 0 before
									// pointing at it with a tooltip.
									Result result4 = metaGameMode.hud.setHUDState(MetagameHUDState.ForceSelectTab(0));
									switch(result4.index) {
										case 0:
											{
												string s4 = global::haxe.lang.Runtime.toString(result4.@params[0]);
												return Result.Error(s4);
											}
										case 1:
											{
												Nothing n2 = ((Nothing)(result4.@params[0]));
												Nothing unused2 = n2;
											}
											break;
									}
								}
								int messageId1 = 0;
								if ((((int)(faction)) == 0)) {
									if (ngui.Locale.m_template == null) {
										Result localeResult2 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
										if (localeResult2.index == 1) {
											ngui.Locale.m_template = ((LocaleComponent)(localeResult2.@params[0]));
										}
									}
									LocaleComponent locale2 = ngui.Locale.m_template;
									messageId1 = locale2.ftue_go_upgrade_h;
								}
								else {
									if (ngui.Locale.m_template == null) {
										Result localeResult3 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
										if (localeResult3.index == 1) {
											ngui.Locale.m_template = ((LocaleComponent)(localeResult3.@params[0]));
										}
									}
									LocaleComponent locale3 = ngui.Locale.m_template;
									messageId1 = locale3.ftue_go_upgrade_z;
								}
								{
									// The tooltip is anchored under "widget_anchor_upgrade" in the
									// nav bar, the same anchor that the tab 0 branch and end
									// remove.
									Result result5 = UIUtils.addTalkingHeadTooltip(UnityUtils.findGameObject(metaGameMode.hud.gameObject, "navBar"), messageId1, TooltipArrowPosition.LowerLeftPointer, faction, "widget_anchor_upgrade", null);
									switch(result5.index) {
										case 0:
											{
												string s5 = global::haxe.lang.Runtime.toString(result5.@params[0]);
												return Result.Error(s5);
											}
										case 1:
											{
												UnityEngine.GameObject o = ((UnityEngine.GameObject)(result5.@params[0]));
												UnityEngine.GameObject tooltip = o;
											}
											break;
									}
								}
							}
							break;
					}
				}
				// Checked after the switch: on tab index 1 the team tab's buttons are hidden in
				// addition to the default branch's prompts, and the result of setState is not
				// checked.
				if ((int)global::haxe.lang.Runtime.getField_f(((object)(metaTabGameMode)), "tabIndex", 750328957, true) == 1) {
					((TeamTab)(global::haxe.lang.Runtime.getField(((object)(metaTabGameMode)), "tabUI", 182690793, true))).setState(TeamTabState.HideButtons);
				}
			}
			return Nothing.Success;
		}
		
		/// <summary>
		/// Returns a boolean inside a Result: true when the first entry of the player component's
		/// upgradingUnits is not null in string form.
		/// </summary>
		public virtual Result isUpgrading() {
			ModelEntity playerEntity = null;
			Result result = null;
			PlayerSystem this1 = PlayerSystem.m_instance != null ? PlayerSystem.m_instance : (PlayerSystem.m_instance = new PlayerSystem());
			// The player entity comes from the session service found through the ServiceLocator;
			// an error from getPlayer is returned as it is.
			result = ((model.service.session.ISessionService)(model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService)))).getPlayer();
			switch(result.index) {
				case 0:
					{
						string s = global::haxe.lang.Runtime.toString(result.@params[0]);
						return Result.Error(s);
					}
				case 1:
					{
						ModelEntity e = ((ModelEntity)(result.@params[0]));
						playerEntity = e;
					}
					break;
			}
			PlayerComponent player = null;
			Type cl = typeof(PlayerComponent);
			PlayerComponent tmp;
			Type cl1 = cl;
			// The component type map is used when it holds the type; otherwise the lookup falls
			// back to getComponent_.
			if (playerEntity.m_componentTypeMap.exists(cl1)) {
				tmp = ((PlayerComponent)(((object)(((model.component.ModelComponent)(playerEntity.m_componentTypeMap.@get(cl1).value))))));
			}
			else {
				tmp = ((PlayerComponent)(playerEntity.getComponent_<object>(cl)));
			}
			player = tmp;
			if ((!(String.Equals(global::haxe.lang.Runtime.toString(player.upgradingUnits[0]), ((string)(null)))))) {
				return Result.Success(((object)(true)));
			}
			else {
				return Result.Success(((object)(false)));
			}
		}
		
		/// <summary>
		/// Ignores enterAction and always opens the world map with a default action, keeping
		/// returningFromMission.
		/// </summary>
		public override MetaTabGameMode createTabMode(MetagameAction enterAction, bool returningFromMission) {
			return new WorldMapGameMode(MetagameAction.Default(null), returningFromMission);
		}
		
		public FirstUpgradeFTUEStep(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		static FirstUpgradeFTUEStep() {
			controller.gamemode.ftue.FirstUpgradeFTUEStep.isInterruptible = true;
		}
		
		/// <summary>
		/// Maps each method hash to a bound closure for dynamic access; unknown hashes go to the
		/// base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch(hash) {
				case 689537212:
					{
						return new global::haxe.lang.Closure(this, "createTabMode", 689537212);
					}
				case 956380047:
					{
						return new global::haxe.lang.Closure(this, "isUpgrading", 956380047);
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
				case 5047259:
					{
						return new global::haxe.lang.Closure(this, "end", 5047259);
					}
				case 67859554:
					{
						return new global::haxe.lang.Closure(this, "start", 67859554);
					}
				default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
			}
		}
		
		/// <summary>
		/// start, end and createTabMode go through slowCallField; the two void handlers return null
		/// after the call.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch(hash) {
				case 5047259:
				case 67859554:
				case 689537212:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
				case 956380047:
					{
						return this.isUpgrading();
					}
				case 117802505:
					{
						return this.update();
					}
				case 644907718:
					{
						this.onGameModeEvent(((GameModeEvent)(dynargs[0])));
					}
					break;
				case 257577533:
					{
						this.onUnitAdvancementEvent(((UnitAdvancementEvent)(dynargs[0])));
					}
					break;
				default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
			}
			return null;
		}
		
	}
}
