/*
 * Runs two first-time-user (FTUE) steps on the world map and defines a small index-backed state
 * type. MetaFTUEStep is the base step. Its start clears the hidden-tab flag, hideWorldMapTabUI
 * binds onHideTabGameModeEvent to the shared GameModeController signaler so the world map's tab UI
 * is hidden on entry and restored on exit, and end unbinds that handler and restores the tab.
 * LapseRewardFTUEStep runs the base start, binds its own event handler and shows a store tooltip
 * on the nav bar whenever a WorldMapGameMode is on top of the mode stack; m_tipShowing guards both
 * showing and cleanUp, and cleanUp hands control back through rootGameMode.resumeFTUE. State holds
 * five named constants whose getTag returns the name stored at the constant's index.
 */
using System;

namespace controller.gamemode.ftue
{
	/// <summary>
	/// FTUE step that points the player to the store with a talking-head tooltip while the world
	/// map is the top mode, and removes it again when a mode is suspended or the step ends.
	/// </summary>
	public class LapseRewardFTUEStep : MetaFTUEStep
	{
		/// <summary>
		/// Skips field setup and is used by __hx_createEmpty, so reflection can build an instance
		/// without running __hx_ctor_controller_gamemode_ftue_LapseRewardFTUEStep.
		/// </summary>
		public LapseRewardFTUEStep(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Field setup goes through the static __hx_ctor method so that the normal path and
		/// reflective creation share one initializer.
		/// </summary>
		public LapseRewardFTUEStep()
		{
			unchecked
			{
				controller.gamemode.ftue.LapseRewardFTUEStep.__hx_ctor_controller_gamemode_ftue_LapseRewardFTUEStep(this);
			}
		}
		
		
		/// <summary>
		/// Set to true by the static constructor before the type is first used.
		/// </summary>
		public static     bool isInterruptible;
		
		static LapseRewardFTUEStep()
		{
			unchecked
			{
				controller.gamemode.ftue.LapseRewardFTUEStep.isInterruptible = true;
			}
		}
		
		
		/// <summary>
		/// True from a successful tryToShowToolTip until cleanUp runs. It keeps the tooltip from
		/// being added twice and makes cleanUp do nothing when no tooltip is up.
		/// </summary>
		public     bool m_tipShowing;
		
		public static   void __hx_ctor_controller_gamemode_ftue_LapseRewardFTUEStep(controller.gamemode.ftue.LapseRewardFTUEStep step)
		{
			unchecked
			{
				step.m_tipShowing = false;
			}
		}
		
		
		/// <summary>
		/// Builds an instance through the empty-object constructor, leaving m_tipShowing at its
		/// default of false.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new controller.gamemode.ftue.LapseRewardFTUEStep(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// The argument array is ignored; the instance is built with the parameterless constructor.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr)
		{
			unchecked
			{
				return new controller.gamemode.ftue.LapseRewardFTUEStep();
			}
		}
		
		
		/// <summary>
		/// Reports whether the step should be offered by reading the player flag
		/// "earnedLapseReward". A flag error is passed on as an Error, and a read flag is wrapped
		/// as Success(bool). The PlayerSystem singleton is created on first use.
		/// </summary>
		public static model.Result isReadyToShow()
		{
			unchecked
			{
				bool result = default(bool);
				if (model.system.PlayerSystem.m_instance == null)
				{
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				model.system.PlayerSystem playerSystem = model.system.PlayerSystem.m_instance;
				{
					model.Result flagResult = playerSystem.getFlag(((string) ("earnedLapseReward") ));
					// Result index 0 is the error case with a message in params[0], and index 1 is
					// success with the value in params[0]. Any other index leaves result false, so
					// the method returns Success(false).
					switch (flagResult.index)
					{
						case 0:
						{
							string e = haxe.lang.Runtime.toString(flagResult.@params[0]);
							return model.Result.Error(((string) (e) ));
						}
						
						
						case 1:
						{
							bool success = haxe.lang.Runtime.toBool(flagResult.@params[0]);
							result = success;
							break;
						}
						
						
					}
					
				}
				return model.Result.Success(((object) (((bool) (result) )) ));
			}
		}
		
		
		/// <summary>
		/// Order matters. The base start runs first and resets the hidden-tab state, and a base
		/// error returns before anything is bound. The event handler is then bound, and a tooltip
		/// is tried at once because a world map may already be on top. If the tooltip fails, the
		/// error is returned but the handler stays bound.
		/// </summary>
		public override model.Result start()
		{
			unchecked
			{
				{
					model.Result baseResult = base.start();
					switch (baseResult.index)
					{
						case 0:
						{
							string e = haxe.lang.Runtime.toString(baseResult.@params[0]);
							return model.Result.Error(((string) (e) ));
						}
						
						
						case 1:
						{
							model.Nothing nothing = ((model.Nothing) (baseResult.@params[0]) );
							break;
						}
						
						
					}
					
				}
				// The closure's name and number match the onGameModeEvent entries in __hx_getField
				// and __hx_invokeField, so the signaler's dynamic calls reach that method.
				haxe.lang.Function onGameModeEventFn = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
				if (GameModeController.s_instance == null)
				{
					GameModeController.s_instance = new GameModeController();
				}
				GameModeController gmc = GameModeController.s_instance;
				gmc.signaler.bind(((haxe.lang.Function) (onGameModeEventFn) ));
				{
					model.Result tipResult = this.tryToShowToolTip();
					switch (tipResult.index)
					{
						case 0:
						{
							string e = haxe.lang.Runtime.toString(tipResult.@params[0]);
							return model.Result.Error(((string) (e) ));
						}
						
						
						case 1:
						{
							model.Nothing nothing = ((model.Nothing) (tipResult.@params[0]) );
							break;
						}
						
						
					}
					
				}
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// The base end runs first; it unbinds the hide-tab handler and restores the tab. A base
		/// error returns before cleanUp and before this step's handler is unbound. cleanUp runs
		/// before the unbind.
		/// </summary>
		public override model.Result end()
		{
			unchecked
			{
				{
					model.Result baseResult = base.end();
					switch (baseResult.index)
					{
						case 0:
						{
							string e = haxe.lang.Runtime.toString(baseResult.@params[0]);
							return model.Result.Error(((string) (e) ));
						}
						
						
						case 1:
						{
							model.Nothing nothing = ((model.Nothing) (baseResult.@params[0]) );
							break;
						}
						
						
					}
					
				}
				this.cleanUp();
				// A fresh closure is built with the same target, name and number as the one bound
				// in start, so the unbind names the same method on this instance.
				haxe.lang.Function onGameModeEventFn = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
				if (GameModeController.s_instance == null)
				{
					GameModeController.s_instance = new GameModeController();
				}
				GameModeController gmc = GameModeController.s_instance;
				gmc.signaler.unbind(((haxe.lang.Function) (onGameModeEventFn) ));
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Handles signaler events. Index 1, whose parameter is read as the entered mode, retries
		/// the tooltip; a signal handler cannot return a Result, so any failure goes to
		/// ErrorGameMode.onResult. Index 4, whose parameter is read as the suspending mode, removes
		/// the tooltip through cleanUp. All other indices are ignored.
		/// </summary>
		public virtual   void onGameModeEvent(controller.gamemode.GameModeEvent @event)
		{
			unchecked
			{
				switch (@event.index)
				{
					case 1:
					{
						controller.gamemode.GameMode enteredMode = ((controller.gamemode.GameMode) (@event.@params[0]) );
						{
							model.Result showTooltipResult = this.tryToShowToolTip();
							ErrorGameMode.onResult(((model.Result) (showTooltipResult) ));
						}
						break;
					}
					
					
					case 4:
					{
						controller.gamemode.GameMode suspendingMode = ((controller.gamemode.GameMode) (@event.@params[0]) );
						this.cleanUp();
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
		/// Adds the store tooltip only when none is showing and the top of
		/// GameModeController.m_modeStack is a WorldMapGameMode. In every other case it returns
		/// Nothing.Success without changing anything. Failures reading the faction or adding the
		/// tooltip return an Error and leave m_tipShowing false, so a later call will try again.
		/// </summary>
		public virtual   model.Result tryToShowToolTip()
		{
			unchecked
			{
				if (! (this.m_tipShowing) )
				{
					controller.gamemode.GameMode lastGameMode = null;
					if (GameModeController.s_instance == null)
					{
						GameModeController.s_instance = new GameModeController();
					}
					GameModeController gmc = GameModeController.s_instance;
					// The top of the stack is the last element. For example, a length of 3 reads
					// index 2, and an empty stack leaves lastGameMode null, so nothing is shown.
					int gmcSize = gmc.m_modeStack.length;
					if (gmcSize > 0)
					{
						lastGameMode = ((controller.gamemode.GameMode) (gmc.m_modeStack[gmcSize - 1]) );
					}
					else
					{
						lastGameMode = null;
					}
					controller.gamemode.WorldMapGameMode worldMapGameMode = null;
					if (((object) (lastGameMode) ) is controller.gamemode.WorldMapGameMode)
					{
						worldMapGameMode = ((controller.gamemode.WorldMapGameMode) (((object) (lastGameMode) )) );
					}
					else
					{
						worldMapGameMode = null;
					}
					if (worldMapGameMode != null)
					{
						// The current MetaGameMode supplies the hud whose child named "navBar"
						// anchors the tooltip. cleanUp repeats the same lookup to remove it.
						System.Type metaGameModeType = typeof(controller.gamemode.MetaGameMode);
						if (GameModeController.s_instance == null)
						{
							GameModeController.s_instance = new GameModeController();
						}
						GameModeController gmc1 = GameModeController.s_instance;
						object currentGameMode = ((object) (gmc1.getCurrentModeOfType<object>(((System.Type) (metaGameModeType) ))) );
						controller.gamemode.MetaGameMode metaGameMode = ((controller.gamemode.MetaGameMode) (currentGameMode) );
						// Human is only a starting value, replaced by the player's faction on
						// success. A faction error returns before any UI is touched.
						model.Faction faction = ((model.Faction) (model.Faction.Human) );
						if (model.system.PlayerSystem.m_instance == null)
						{
							model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
						}
						model.system.PlayerSystem playerSystem = model.system.PlayerSystem.m_instance;
						{
							model.Result factionResult = playerSystem.getFaction();
							switch (factionResult.index)
							{
								case 0:
								{
									string e = haxe.lang.Runtime.toString(factionResult.@params[0]);
									return model.Result.Error(((string) (e) ));
								}
								
								
								case 1:
								{
									// The faction comes back as a boxed int and is cast back to
									// the Faction enum.
									model.Faction playerFaction = ((model.Faction) (((int) (factionResult.@params[0]) )) );
									faction = playerFaction;
									break;
								}
								
								
							}
							
						}
						UnityEngine.GameObject navBar = utils.UnityUtils.findGameObject(((UnityEngine.GameObject) (metaGameMode.hud.gameObject) ), ((string) ("navBar") ));
						// The locale text ID depends on the faction: Human uses ftue_go_store_h
						// and any other faction uses ftue_go_store_z.
						int storeWidgetLocaleID = 0;
						if (((int) (faction) ) == ((int) (model.Faction.Human) ))
						{
							model.component.locale.LocaleComponent lc = null;
							// The LocaleComponent is fetched once and cached in
							// ngui.Locale.m_template. On an error the message is read and dropped,
							// and the cache is left as it was.
							if (ngui.Locale.m_template == null)
							{
								{
									model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(model.component.locale.LocaleComponent));
									switch (localeResult.index)
									{
										case 0:
										{
											string e = haxe.lang.Runtime.toString(localeResult.@params[0]);
											break;
										}
										
										
										case 1:
										{
											model.component.locale.LocaleComponent t = ((model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											ngui.Locale.m_template = t;
											break;
										}
										
										
									}
									
								}
							}
							lc = ((model.component.locale.LocaleComponent) (ngui.Locale.m_template) );
							storeWidgetLocaleID = lc.ftue_go_store_h;
						}
						else
						{
							model.component.locale.LocaleComponent lc = null;
							if (ngui.Locale.m_template == null)
							{
								{
									// Same lazy locale lookup as the Human branch; only the chosen
									// field differs below.
									model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(model.component.locale.LocaleComponent));
									switch (localeResult.index)
									{
										case 0:
										{
											string e = haxe.lang.Runtime.toString(localeResult.@params[0]);
											break;
										}
										
										
										case 1:
										{
											model.component.locale.LocaleComponent t = ((model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											ngui.Locale.m_template = t;
											break;
										}
										
										
									}
									
								}
							}
							lc = ((model.component.locale.LocaleComponent) (ngui.Locale.m_template) );
							storeWidgetLocaleID = lc.ftue_go_store_z;
						}
						{
							// The tooltip is anchored under the anchor name "widget_anchor_store"
							// with a lower-right pointer and no callback. cleanUp removes it by
							// the same anchor name, so the two strings must stay equal.
							model.Result tooltipResult = ngui.UIUtils.addTalkingHeadTooltip(((UnityEngine.GameObject) (navBar) ), ((int) (storeWidgetLocaleID) ), ((model.TooltipArrowPosition) (model.TooltipArrowPosition.LowerRightPointer) ), ((model.Faction) (faction) ), ((string) ("widget_anchor_store") ), default(haxe.lang.Function));
							switch (tooltipResult.index)
							{
								case 0:
								{
									string e = haxe.lang.Runtime.toString(tooltipResult.@params[0]);
									return model.Result.Error(((string) (e) ));
								}
								
								
								case 1:
								{
									UnityEngine.GameObject tooltip = ((UnityEngine.GameObject) (tooltipResult.@params[0]) );
									break;
								}
								
								
							}
							
						}
						// The flag is set only after the tooltip was added, so a failure above
						// leaves the step free to retry on the next mode-entered event.
						this.m_tipShowing = true;
					}
				}
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Removes the tooltip and resumes the root FTUE, but only when one is showing, so a second
		/// call does nothing. The flag is cleared first. The nav bar is then found again through
		/// the current MetaGameMode's hud, and resumeFTUE runs last.
		/// </summary>
		public virtual   void cleanUp()
		{
			unchecked
			{
				if (this.m_tipShowing)
				{
					this.m_tipShowing = false;
					System.Type metaGameModeType = typeof(controller.gamemode.MetaGameMode);
					if (GameModeController.s_instance == null)
					{
						GameModeController.s_instance = new GameModeController();
					}
					GameModeController gmc1 = GameModeController.s_instance;
					object currentGameMode = ((object) (gmc1.getCurrentModeOfType<object>(((System.Type) (metaGameModeType) ))) );
					controller.gamemode.MetaGameMode metaGameMode = ((controller.gamemode.MetaGameMode) (currentGameMode) );
					ngui.UIUtils.removeTalkingHeadTooltip(utils.UnityUtils.findGameObject(((UnityEngine.GameObject) (metaGameMode.hud.gameObject) ), ((string) ("navBar") )), ((string) ("widget_anchor_store") ));
					this.rootGameMode.resumeFTUE();
				}
			}
		}
		
		
		/// <summary>
		/// Reflective setter. Only the hash for m_tipShowing is handled here, converting the value
		/// with Runtime.toBool. Every other hash goes to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1189455292:
					{
						this.m_tipShowing = ((bool) (haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective getter. Method hashes return a new Closure bound to this instance, and the
		/// m_tipShowing hash returns the field's value. Unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 725741636:
					{
						return new haxe.lang.Closure(this, "cleanUp", 725741636);
					}
					
					
					case 775454064:
					{
						return new haxe.lang.Closure(this, "tryToShowToolTip", 775454064);
					}
					
					
					case 644907718:
					{
						return new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
					}
					
					
					case 5047259:
					{
						return new haxe.lang.Closure(this, "end", 5047259);
					}
					
					
					case 67859554:
					{
						return new haxe.lang.Closure(this, "start", 67859554);
					}
					
					
					case 1189455292:
					{
						return this.m_tipShowing;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective invoke. start and end go through Runtime.slowCallField instead of a direct
		/// call. The void methods break out and return null, while tryToShowToolTip returns its
		/// Result.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 5047259:
					case 67859554:
					{
						return haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 725741636:
					{
						this.cleanUp();
						break;
					}
					
					
					case 775454064:
					{
						return this.tryToShowToolTip();
					}
					
					
					case 644907718:
					{
						this.onGameModeEvent(((controller.gamemode.GameModeEvent) (dynargs[0]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists this class's field before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("m_tipShowing");
				{
					base.__hx_getFields(baseArr);
				}
			}
		}
		
		
	}
	
}


namespace controller.gamemode.ftue
{
	/// <summary>
	/// Base FTUE step for the meta game. It holds the rootGameMode link and tracks whether it
	/// currently holds a hide on the world map's tab UI.
	/// </summary>
	public class MetaFTUEStep : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject
	{
		/// <summary>
		/// Empty-object constructor used by __hx_createEmpty; it runs no field setup.
		/// </summary>
		public   MetaFTUEStep(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public   MetaFTUEStep()
		{
			unchecked
			{
				controller.gamemode.ftue.MetaFTUEStep.__hx_ctor_controller_gamemode_ftue_MetaFTUEStep(this);
			}
		}
		
		
		/// <summary>
		/// Starts with no hide held on the world map tab.
		/// </summary>
		public static   void __hx_ctor_controller_gamemode_ftue_MetaFTUEStep(controller.gamemode.ftue.MetaFTUEStep step)
		{
			unchecked
			{
				step.m_isWorldMapTabHidden = false;
			}
		}
		
		
		/// <summary>
		/// Builds an instance without running the initializer.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new controller.gamemode.ftue.MetaFTUEStep(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// The argument array is ignored.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr)
		{
			unchecked
			{
				return new controller.gamemode.ftue.MetaFTUEStep();
			}
		}
		
		
		/// <summary>
		/// Only resets the hidden-tab flag and binds nothing. Subclasses call it first and stop on
		/// an error.
		/// </summary>
		public virtual   model.Result start()
		{
			unchecked
			{
				this.m_isWorldMapTabHidden = false;
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Unbinds the hide-tab handler through a closure built like the one in hideWorldMapTabUI,
		/// then restores the tab. The restore does nothing when the flag is false.
		/// </summary>
		public virtual   model.Result end()
		{
			unchecked
			{
				haxe.lang.Function onHideTabGameModeEventFn = new haxe.lang.Closure(this, "onHideTabGameModeEvent", 1775922033);
				if (GameModeController.s_instance == null)
				{
					GameModeController.s_instance = new GameModeController();
				}
				GameModeController gmc = GameModeController.s_instance;
				gmc.signaler.unbind(((haxe.lang.Function) (onHideTabGameModeEventFn) ));
				this._restoreWorldMapTabUI();
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Always builds a WorldMapGameMode from the given action and returning-from-mission flag,
		/// whatever the step.
		/// </summary>
		public virtual   controller.gamemode.MetaTabGameMode createTabMode(MetagameAction enterAction, bool returningFromMission)
		{
			unchecked
			{
				{
					return new controller.gamemode.WorldMapGameMode(((MetagameAction) (enterAction) ), ((bool) (returningFromMission) ));
				}
			}
		}
		
		
		/// <summary>
		/// Forwards to rootGameMode.advanceFTUE. The method returns void, so any failing Result is
		/// reported through ErrorGameMode.onResult.
		/// </summary>
		public virtual   void advanceFTUE()
		{
			unchecked
			{
				{
					controller.gamemode.RootGameMode rootMode = this.rootGameMode;
					{
						model.Result advanceResult = rootMode.advanceFTUE();
						ErrorGameMode.onResult(((model.Result) (advanceResult) ));
					}
				}
			}
		}
		
		
		/// <summary>
		/// Returns the mode's tabUI when the mode is a MetaTabGameMode and its tabUI, read by
		/// dynamic field lookup, is of typeClass. Otherwise it returns default(T), which is null
		/// for reference types.
		/// </summary>
		public virtual   T getTabUIFromMode<T>(controller.gamemode.GameMode mode, System.Type typeClass)
		{
			unchecked
			{
				if (((object) (mode) ) is controller.gamemode.MetaTabGameMode)
				{
					controller.gamemode.MetaTabGameMode tabGameMode = default(controller.gamemode.MetaTabGameMode);
					tabGameMode = ((controller.gamemode.MetaTabGameMode) (((object) (mode) )) );
					if (haxe.root.Std.@is(haxe.lang.Runtime.getField(((object) (tabGameMode) ), "tabUI", 182690793, true), ((System.Type) (typeClass) )))
					{
						return haxe.lang.Runtime.genericCast<T>(haxe.lang.Runtime.getField(((object) (tabGameMode) ), "tabUI", 182690793, true));
					}
				}
				return default(T);
			}
		}
		
		
		/// <summary>
		/// The handler is unbound and then bound again, so later world-map entries and exits keep
		/// the tab hidden and restored. The tab is then hidden at once in case a world map mode is
		/// already current.
		/// </summary>
		public virtual   void hideWorldMapTabUI()
		{
			unchecked
			{
				haxe.lang.Function onHideTabGameModeEventFn = new haxe.lang.Closure(this, "onHideTabGameModeEvent", 1775922033);
				if (GameModeController.s_instance == null)
				{
					GameModeController.s_instance = new GameModeController();
				}
				GameModeController gmc = GameModeController.s_instance;
				gmc.signaler.unbind(((haxe.lang.Function) (onHideTabGameModeEventFn) ));
				haxe.lang.Function onHideTabGameModeEventFn1 = new haxe.lang.Closure(this, "onHideTabGameModeEvent", 1775922033);
				if (GameModeController.s_instance == null)
				{
					GameModeController.s_instance = new GameModeController();
				}
				GameModeController gmc1 = GameModeController.s_instance;
				gmc1.signaler.bind(((haxe.lang.Function) (onHideTabGameModeEventFn1) ));
				this._hideWorldMapTabUI();
			}
		}
		
		
		/// <summary>
		/// Event index 1 (entered mode) hides the tab and index 2 (leaving mode) restores it, each
		/// only when the mode is a WorldMapGameMode. Other events are ignored.
		/// </summary>
		public virtual   void onHideTabGameModeEvent(controller.gamemode.GameModeEvent @event)
		{
			unchecked
			{
				switch (@event.index)
				{
					case 1:
					{
						controller.gamemode.GameMode enteredMode = ((controller.gamemode.GameMode) (@event.@params[0]) );
						if (((object) (enteredMode) ) is controller.gamemode.WorldMapGameMode)
						{
							this._hideWorldMapTabUI();
						}
						break;
					}
					
					
					case 2:
					{
						controller.gamemode.GameMode leavingMode = ((controller.gamemode.GameMode) (@event.@params[0]) );
						if (((object) (leavingMode) ) is controller.gamemode.WorldMapGameMode)
						{
							this._restoreWorldMapTabUI();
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
		
		
		/// <summary>
		/// Pushes one hide onto the current world map only when this step holds none yet. The flag
		/// is set only when the push happened, so each push is matched by at most one pop in
		/// _restoreWorldMapTabUI.
		/// </summary>
		public virtual   void _hideWorldMapTabUI()
		{
			unchecked
			{
				if (! (this.m_isWorldMapTabHidden) )
				{
					System.Type worldMapGameModeType = typeof(controller.gamemode.WorldMapGameMode);
					if (GameModeController.s_instance == null)
					{
						GameModeController.s_instance = new GameModeController();
					}
					GameModeController gmc = GameModeController.s_instance;
					object currentGameMode = ((object) (gmc.getCurrentModeOfType<object>(((System.Type) (worldMapGameModeType) ))) );
					controller.gamemode.WorldMapGameMode worldMapGameMode = ((controller.gamemode.WorldMapGameMode) (currentGameMode) );
					if (worldMapGameMode != null)
					{
						worldMapGameMode.pushHideTab();
						this.m_isWorldMapTabHidden = true;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Pops the hide only when this step holds one. If no world map is current, no pop is made,
		/// but the flag is still cleared.
		/// </summary>
		public virtual   void _restoreWorldMapTabUI()
		{
			unchecked
			{
				if (this.m_isWorldMapTabHidden)
				{
					System.Type worldMapGameModeType = typeof(controller.gamemode.WorldMapGameMode);
					if (GameModeController.s_instance == null)
					{
						GameModeController.s_instance = new GameModeController();
					}
					GameModeController gmc = GameModeController.s_instance;
					object currentGameMode = ((object) (gmc.getCurrentModeOfType<object>(((System.Type) (worldMapGameModeType) ))) );
					controller.gamemode.WorldMapGameMode worldMapGameMode = ((controller.gamemode.WorldMapGameMode) (currentGameMode) );
					if (worldMapGameMode != null)
					{
						worldMapGameMode.popHideTab();
					}
					this.m_isWorldMapTabHidden = false;
				}
			}
		}
		
		
		/// <summary>
		/// Reflective setter for rootGameMode, which is cast directly, and m_isWorldMapTabHidden,
		/// which is converted with Runtime.toBool. Other hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 731214007:
					{
						this.rootGameMode = ((controller.gamemode.RootGameMode) (value) );
						return value;
					}
					
					
					case 483756921:
					{
						this.m_isWorldMapTabHidden = ((bool) (haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return closures bound to this instance. The two field hashes return the
		/// current values.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 508297680:
					{
						return new haxe.lang.Closure(this, "_restoreWorldMapTabUI", 508297680);
					}
					
					
					case 882276030:
					{
						return new haxe.lang.Closure(this, "_hideWorldMapTabUI", 882276030);
					}
					
					
					case 1775922033:
					{
						return new haxe.lang.Closure(this, "onHideTabGameModeEvent", 1775922033);
					}
					
					
					case 1635832317:
					{
						return new haxe.lang.Closure(this, "hideWorldMapTabUI", 1635832317);
					}
					
					
					case 1131822208:
					{
						return new haxe.lang.Closure(this, "getTabUIFromMode", 1131822208);
					}
					
					
					case 575432864:
					{
						return new haxe.lang.Closure(this, "advanceFTUE", 575432864);
					}
					
					
					case 689537212:
					{
						return new haxe.lang.Closure(this, "createTabMode", 689537212);
					}
					
					
					case 5047259:
					{
						return new haxe.lang.Closure(this, "end", 5047259);
					}
					
					
					case 67859554:
					{
						return new haxe.lang.Closure(this, "start", 67859554);
					}
					
					
					case 731214007:
					{
						return this.rootGameMode;
					}
					
					
					case 483756921:
					{
						return this.m_isWorldMapTabHidden;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// getTabUIFromMode is invoked with object as T. Void methods break out and the call
		/// returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 508297680:
					{
						this._restoreWorldMapTabUI();
						break;
					}
					
					
					case 882276030:
					{
						this._hideWorldMapTabUI();
						break;
					}
					
					
					case 1775922033:
					{
						this.onHideTabGameModeEvent(((controller.gamemode.GameModeEvent) (dynargs[0]) ));
						break;
					}
					
					
					case 1635832317:
					{
						this.hideWorldMapTabUI();
						break;
					}
					
					
					case 1131822208:
					{
						return this.getTabUIFromMode<object>(((controller.gamemode.GameMode) (dynargs[0]) ), ((System.Type) (dynargs[1]) ));
					}
					
					
					case 575432864:
					{
						this.advanceFTUE();
						break;
					}
					
					
					case 689537212:
					{
						return this.createTabMode(((MetagameAction) (dynargs[0]) ), ((bool) (haxe.lang.Runtime.toBool(dynargs[1])) ));
					}
					
					
					case 5047259:
					{
						return this.end();
					}
					
					
					case 67859554:
					{
						return this.start();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists this class's two fields before the base class's fields.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("m_isWorldMapTabHidden");
				baseArr.push("rootGameMode");
				{
					base.__hx_getFields(baseArr);
				}
			}
		}
		
		
		/// <summary>
		/// Set from outside, directly or through __hx_setField. advanceFTUE and
		/// LapseRewardFTUEStep.cleanUp call through it.
		/// </summary>
		public   controller.gamemode.RootGameMode rootGameMode;
		
		/// <summary>
		/// True while this step holds a pushHideTab on the world map.
		/// </summary>
		public   bool m_isWorldMapTabHidden;
		
	}
	
}


namespace controller.gamemode.ftue._PlayBothSidesFTUEStep
{
	/// <summary>
	/// Five ordered constants; each one's index is its position in __hx_constructs, from 0 to 4.
	/// </summary>
	public class State : haxe.lang.Enum
	{
		static State()
		{
			unchecked
			{
				// The order of the names must match the index given to each constructor below,
				// because getTag looks up the name by index.
				controller.gamemode.ftue._PlayBothSidesFTUEStep.State.__hx_constructs = new string[]{"MarketingPopup", "WaitForSettingsUI", "WaitForCreateAccount", "ClickPlayOtherSide", "Done"};
				controller.gamemode.ftue._PlayBothSidesFTUEStep.State.MarketingPopup = new controller.gamemode.ftue._PlayBothSidesFTUEStep.State(0);
				controller.gamemode.ftue._PlayBothSidesFTUEStep.State.WaitForSettingsUI = new controller.gamemode.ftue._PlayBothSidesFTUEStep.State(1);
				controller.gamemode.ftue._PlayBothSidesFTUEStep.State.WaitForCreateAccount = new controller.gamemode.ftue._PlayBothSidesFTUEStep.State(2);
				controller.gamemode.ftue._PlayBothSidesFTUEStep.State.ClickPlayOtherSide = new controller.gamemode.ftue._PlayBothSidesFTUEStep.State(3);
				controller.gamemode.ftue._PlayBothSidesFTUEStep.State.Done = new controller.gamemode.ftue._PlayBothSidesFTUEStep.State(4);
			}
		}
		
		
		/// <summary>
		/// The index is passed to the base Enum, which getTag reads back as this.index.
		/// </summary>
		public State(int index) : base(index)
		{
			unchecked
			{
			}
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static readonly controller.gamemode.ftue._PlayBothSidesFTUEStep.State MarketingPopup;
		
		public static readonly controller.gamemode.ftue._PlayBothSidesFTUEStep.State WaitForSettingsUI;
		
		public static readonly controller.gamemode.ftue._PlayBothSidesFTUEStep.State WaitForCreateAccount;
		
		public static readonly controller.gamemode.ftue._PlayBothSidesFTUEStep.State ClickPlayOtherSide;
		
		public static readonly controller.gamemode.ftue._PlayBothSidesFTUEStep.State Done;
		
		/// <summary>
		/// Returns the constant's name by its index. For example, WaitForCreateAccount was built
		/// with 2, so it returns "WaitForCreateAccount".
		/// </summary>
		public override string getTag()
		{
			unchecked
			{
				return controller.gamemode.ftue._PlayBothSidesFTUEStep.State.__hx_constructs[this.index];
			}
		}
	}
}
