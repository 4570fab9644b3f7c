/*
 * Holds the callback objects that MissionInfoGroup hands to popups, event filters and async calls
 * while it shows a reward card, asks to request a guild raid, starts a raid and unlocks one. Each
 * class is a haxe.lang.Function whose __hx_invoke method runs the body. The constructor stores any
 * captured locals as public fields, such as the owning MissionInfoGroup, a raid tier, a
 * one-element array cell or a __return continuation. Results move as model.Result values, where
 * index 0 carries an error string and index 1 a value, and several handlers pass one of these on
 * to __return as Result.Error or Nothing.Success. Callbacks that capture nothing keep one shared
 * instance in a static __hx_current field. The locale components and the PopupManager are looked
 * up lazily and kept in shared statics, so the first caller to find them fills them for every
 * later caller.
 */
namespace ngui {
	namespace poi {
		/// <summary>
		/// Callback that takes one RewardCard and returns whatever that card's showInfo call
		/// returns. It captures nothing, so one instance can be shared through __hx_current.
		/// </summary>
		public class MissionInfoGroup_setSelectedMission_447__Fun : haxe.lang.Function {
				/// <summary>
				/// Static slot for a shared instance. The stateless startRaid and unlockRaid
				/// callbacks below fill their own slots with the ?? pattern on first use.
				/// </summary>
				public static ngui.poi.MissionInfoGroup_setSelectedMission_447__Fun __hx_current;

				public MissionInfoGroup_setSelectedMission_447__Fun() : base(1, 0) {
				}
				public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
						// An argument arrives either as a double in __fn_float1 or as an object in
						// __fn_dyn1. Runtime.undefined in __fn_dyn1 marks that the value came in
						// the float slot, so that slot is boxed and cast instead. Each
						// one-argument callback below unpacks its argument with the same test.
						ngui.RewardCard _g = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((ngui.RewardCard) (((object) (__fn_float1)) )) : ((ngui.RewardCard) (__fn_dyn1) );
						return _g.showInfo();
				}

		}
		/// <summary>
		/// Result handler for the guild raid request. An error goes to ErrorGameMode. Success shows
		/// a notification whose button calls onRequest on the captured MissionInfoGroup.
		/// </summary>
		public class MissionInfoGroup_onClickRequestRaid_615__Fun : haxe.lang.Function {
				public MissionInfoGroup_onClickRequestRaid_615__Fun(global::ngui.poi.MissionInfoGroup _g) : base(1, 0) {
						this._g = _g;
				}
				
				public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
						global::model.Result result = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((global::model.Result) (((object) (__fn_float1)) )) : ((global::model.Result) (__fn_dyn1) );
						// Index 0 carries an error string. Index 1 is success, and its value is
						// not read here. Any other index falls through, and the method returns
						// null without showing anything.
						switch (result.index) {
							case 0:
							{
								string e = global::haxe.lang.Runtime.toString(result.@params[0]);
								// The text is wrapped again as a fresh Result.Error, because
								// ErrorGameMode.onResult takes a Result and not a plain string.
								global::controller.gamemode.ErrorGameMode.onResult(global::model.Result.Error(e));
							}
							
							break;
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
								// Lazily loads the shared LocaleComponent. While Locale.m_template
								// is null, the singleton component registered as "locale" is
								// fetched. It is cached only when the lookup returns index 1. On
								// any other result m_template stays null, and locale ends up null.
								if (global::ngui.Locale.m_template == null) {
									global::model.Result token = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<object>), typeof(global::model.component.locale.LocaleComponent));
									switch (token.index) {
										case 1:
										{
											global::model.component.locale.LocaleComponent loc0 = ((global::model.component.locale.LocaleComponent) (token.@params[0]) );
											global::ngui.Locale.m_template = loc0;
											
										}
										
										break;
										
										
									}
									
								}
								locale = global::ngui.Locale.m_template;
								
								global::model.component.locale.LocaleComponent loc = default(global::model.component.locale.LocaleComponent);
								// If the lookup above succeeded, m_template is already set, so
								// this branch is skipped and loc holds the same component as
								// locale.
								if (global::ngui.Locale.m_template == null) {
									global::model.Result token1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<object>), typeof(global::model.component.locale.LocaleComponent));
									switch (token1.index) {
										case 1:
										{
											global::model.component.locale.LocaleComponent loc1 = ((global::model.component.locale.LocaleComponent) (token1.@params[0]) );
											global::ngui.Locale.m_template = loc1;
											
										}
										
										break;
										
										
									}
									
								}
								loc = global::ngui.Locale.m_template;
								
								global::model.component.locale.PreloadLocaleComponent preloadLocale = default(global::model.component.locale.PreloadLocaleComponent);
								// The button label comes from a separate PreloadLocaleComponent
								// cached in Locale.m_preload. It is loaded in the same lazy way
								// from the "preload_locale" component and cached only on index 1.
								if (global::ngui.Locale.m_preload == null) {
									global::model.Result token2 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(haxe.lang.Null<object>), typeof(global::model.component.locale.PreloadLocaleComponent));
									switch (token2.index) {
										case 1:
										{
											global::model.component.locale.PreloadLocaleComponent loadedPreloadLocale = ((global::model.component.locale.PreloadLocaleComponent) (token2.@params[0]) );
											global::ngui.Locale.m_preload = loadedPreloadLocale;
											
										}
										
										break;
										
										
									}
									
								}
								preloadLocale = global::ngui.Locale.m_preload;
								
								// Binds onRequest to the MissionInfoGroup held in _g, so pressing
								// the notification's button calls back into that same instance.
								haxe.lang.Function onRequest = new haxe.lang.Closure(( this._g ), "onRequest", 472881136);
								// The title and message come from the poi_info_guild_raid_request
								// fields and the button text from button_continue. The two arrays
								// and the trailing arguments are passed as null defaults.
								global::ngui.Notification notif = new global::ngui.Notification(locale.poi_info_guild_raid_request_title, ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) ), loc.poi_info_guild_raid_request_message, ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) ), preloadLocale.button_continue, onRequest, default(haxe.lang.Null<int>), default(haxe.lang.Function), default(haxe.lang.Function), default(global::ngui.NotificationUIType));
								// Whatever Result the popup produces goes straight to
								// ErrorGameMode.onResult.
								haxe.lang.Function onError = new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
								global::ngui.PopupManager __temp_instance675 = default(global::ngui.PopupManager);
								// PopupManager is created on demand. The first caller that finds
								// s_instance null creates it, and later callers reuse that
								// instance.
								if (global::ngui.PopupManager.s_instance == null) {
									global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
								}
								
								__temp_instance675 = global::ngui.PopupManager.s_instance;
								__temp_instance675.show<object>(notif, new haxe.lang.Null<bool>(true, true), onError);
							}
							
							break;
							
							
						}
						
						return null;
				}
				
				/// <summary>
				/// Owning MissionInfoGroup; the notification button is bound to its onRequest.
				/// </summary>
				public global::ngui.poi.MissionInfoGroup _g;

		}
		/// <summary>
		/// Event filter used while a raid starts. It accepts only a GuildEvent with index 1: it
		/// stores that event's RaidStartReturn into response[0] and returns true. Any other event
		/// returns false and leaves response untouched.
		/// </summary>
		public class MissionInfoGroup_startRaid_646__Fun_0 : haxe.lang.Function {
				/// <summary>
				/// response is a one-element array used as a mutable cell. A value written here can
				/// be read by any other callback built with the same array, such as
				/// MissionInfoGroup_startRaid_646__Fun.
				/// </summary>
				public MissionInfoGroup_startRaid_646__Fun_0(global::model.system.RaidStartReturn[] response) : base(1, 0) {
						this.response = response;
				}
				
				public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
						global::model.system.@event.GuildEvent gevent = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((global::model.system.@event.GuildEvent) (((object) (__fn_float1)) )) : ((global::model.system.@event.GuildEvent) (__fn_dyn1) );
						switch (gevent.index) {
							case 1:
							{
								this.response[0] = ((global::model.system.RaidStartReturn) (gevent.@params[0]) );
								return true;
							}
							
							default:
							{
								return false;
							}
							
						}
						
				}
				
				/// <summary>
				/// Cell shared with the continuation; only slot 0 is ever written.
				/// </summary>
				public global::model.system.RaidStartReturn[] response;

		}
		/// <summary>
		/// Continuation run after the raid-start event is captured. It branches on the
		/// RaidStartReturn in response[0]. On success it reloads the POI info. Otherwise it shows a
		/// notification saying why the raid did not start.
		/// </summary>
		public class MissionInfoGroup_startRaid_646__Fun : haxe.lang.Function {
				public MissionInfoGroup_startRaid_646__Fun(global::model.system.RaidStartReturn[] response, global::ngui.poi.MissionInfoGroup _g, haxe.lang.Function __return) : base(0, 0) {
						this.response = response;
						this._g = _g;
						this.__return = __return;
				}
				
				public override object __hx_invoke0_o() {
						// response[0] must already be filled, as
						// MissionInfoGroup_startRaid_646__Fun_0 does, because reading index from a
						// null entry throws. Index 0 is success, and 1, 2 and 3 each pick one
						// failure message. Any other index does nothing and leaves __return
						// uncalled.
						switch (response[0].index) {
							case 0:
							{
								// The reload callback is invoked before the activity indicator is
								// hidden and before __return hears of success.
								this._g.m_reloadPOIInfoCallback.__hx_invoke0_o();
								
								global::ui.ActivityIndicator.hide();
								// __return takes one argument. 0.0 fills the unused float slot,
								// and the real value goes in the object slot, which matches the
								// unpacking test the callbacks here use.
								this.__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
							}
							
							break;
							
							
							// Case 1 shows the poi_info_guild_not_an_officer title and message
							// with an OK button.
							case 1:
							{
								global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
								// Same lazy locale load as in the raid request handler; a failed
								// lookup leaves locale null.
								if (global::ngui.Locale.m_template == null) {
									global::model.Result token = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<object>), typeof(global::model.component.locale.LocaleComponent));
									switch (token.index) {
										case 1:
										{
											global::model.component.locale.LocaleComponent loc0 = ((global::model.component.locale.LocaleComponent) (token.@params[0]) );
											global::ngui.Locale.m_template = loc0;
											
										}
										
										break;
										
										
									}
									
								}
								locale = global::ngui.Locale.m_template;
								
								global::model.component.locale.LocaleComponent loc = default(global::model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									global::model.Result token1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<object>), typeof(global::model.component.locale.LocaleComponent));
									switch (token1.index) {
										case 1:
										{
											global::model.component.locale.LocaleComponent loc1 = ((global::model.component.locale.LocaleComponent) (token1.@params[0]) );
											global::ngui.Locale.m_template = loc1;
											
										}
										
										break;
										
										
									}
									
								}
								loc = global::ngui.Locale.m_template;
								
								global::model.component.locale.PreloadLocaleComponent bLocale = default(global::model.component.locale.PreloadLocaleComponent);
								if (global::ngui.Locale.m_preload == null) {
									global::model.Result token2 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(haxe.lang.Null<object>), typeof(global::model.component.locale.PreloadLocaleComponent));
									switch (token2.index) {
										case 1:
										{
											global::model.component.locale.PreloadLocaleComponent loadedPreloadLocale = ((global::model.component.locale.PreloadLocaleComponent) (token2.@params[0]) );
											global::ngui.Locale.m_preload = loadedPreloadLocale;
											
										}
										
										break;
										
										
									}
									
								}
								bLocale = global::ngui.Locale.m_preload;
								
								// The OK button callback captures nothing. One instance is created
								// on first use, stored in __hx_current and reused each later time
								// this case occurs.
								haxe.lang.Function onOk = global::ngui.poi.MissionInfoGroup_startRaid_658__Fun_0.__hx_current ?? (global::ngui.poi.MissionInfoGroup_startRaid_658__Fun_0.__hx_current = new global::ngui.poi.MissionInfoGroup_startRaid_658__Fun_0());
								// The popup's Result goes to a handler that passes errors to
								// __return. On success that handler hides the activity indicator
								// and then reports success. In this branch, __return is called
								// only from there.
								haxe.lang.Function result = ((haxe.lang.Function) (new global::ngui.poi.MissionInfoGroup_startRaid_658__Fun(@__return)) );
								global::ngui.Notification notif = new global::ngui.Notification(locale.poi_info_guild_not_an_officer_title, ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) ), loc.poi_info_guild_not_an_officer_message, ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) ), bLocale.button_ok, onOk, default(haxe.lang.Null<int>), default(haxe.lang.Function), default(haxe.lang.Function), default(global::ngui.NotificationUIType));
								global::ngui.PopupManager __temp_instance676 = default(global::ngui.PopupManager);
								if (global::ngui.PopupManager.s_instance == null) {
									global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
								}
								
								__temp_instance676 = global::ngui.PopupManager.s_instance;
								__temp_instance676.show<object>(notif, new haxe.lang.Null<bool>(true, true), result);
							}
							
							break;
							
							
							// Case 2 follows the same steps as case 1, using the
							// poi_info_guild_already_raiding texts and its own cached OK callback
							// and result handler.
							case 2:
							{
								global::model.component.locale.LocaleComponent locale1 = default(global::model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									global::model.Result token3 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<object>), typeof(global::model.component.locale.LocaleComponent));
									switch (token3.index) {
										case 1:
										{
											global::model.component.locale.LocaleComponent loc2 = ((global::model.component.locale.LocaleComponent) (token3.@params[0]) );
											global::ngui.Locale.m_template = loc2;
											
										}
										
										break;
										
										
									}
									
								}
								locale1 = global::ngui.Locale.m_template;
								
								global::model.component.locale.LocaleComponent loc3 = default(global::model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									global::model.Result token4 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<object>), typeof(global::model.component.locale.LocaleComponent));
									switch (token4.index) {
										case 1:
										{
											global::model.component.locale.LocaleComponent loc4 = ((global::model.component.locale.LocaleComponent) (token4.@params[0]) );
											global::ngui.Locale.m_template = loc4;
											
										}
										
										break;
										
										
									}
									
								}
								loc3 = global::ngui.Locale.m_template;
								
								global::model.component.locale.PreloadLocaleComponent bLocale1 = default(global::model.component.locale.PreloadLocaleComponent);
								if (global::ngui.Locale.m_preload == null) {
									global::model.Result token5 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(haxe.lang.Null<object>), typeof(global::model.component.locale.PreloadLocaleComponent));
									switch (token5.index) {
										case 1:
										{
											global::model.component.locale.PreloadLocaleComponent loadedPreloadLocale = ((global::model.component.locale.PreloadLocaleComponent) (token5.@params[0]) );
											global::ngui.Locale.m_preload = loadedPreloadLocale;
											
										}
										
										break;
										
										
									}
									
								}
								bLocale1 = global::ngui.Locale.m_preload;
								
								haxe.lang.Function onOk1 = global::ngui.poi.MissionInfoGroup_startRaid_664__Fun_0.__hx_current ?? (global::ngui.poi.MissionInfoGroup_startRaid_664__Fun_0.__hx_current = new global::ngui.poi.MissionInfoGroup_startRaid_664__Fun_0());
								haxe.lang.Function result1 = ((haxe.lang.Function) (new global::ngui.poi.MissionInfoGroup_startRaid_664__Fun(@__return)) );
								global::ngui.Notification notif1 = new global::ngui.Notification(locale1.poi_info_guild_already_raiding_title, ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) ), loc3.poi_info_guild_already_raiding_message, ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) ), bLocale1.button_ok, onOk1, default(haxe.lang.Null<int>), default(haxe.lang.Function), default(haxe.lang.Function), default(global::ngui.NotificationUIType));
								global::ngui.PopupManager __temp_instance677 = default(global::ngui.PopupManager);
								if (global::ngui.PopupManager.s_instance == null) {
									global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
								}
								
								__temp_instance677 = global::ngui.PopupManager.s_instance;
								__temp_instance677.show<object>(notif1, new haxe.lang.Null<bool>(true, true), result1);
							}
							
							break;
							
							
							// Case 3 repeats the pattern with the poi_info_guild_inventory_full
							// texts and the startRaid_670 callbacks.
							case 3:
							{
								global::model.component.locale.LocaleComponent locale2 = default(global::model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									global::model.Result token6 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<object>), typeof(global::model.component.locale.LocaleComponent));
									switch (token6.index) {
										case 1:
										{
											global::model.component.locale.LocaleComponent loc5 = ((global::model.component.locale.LocaleComponent) (token6.@params[0]) );
											global::ngui.Locale.m_template = loc5;
											
										}
										
										break;
										
										
									}
									
								}
								locale2 = global::ngui.Locale.m_template;
								
								global::model.component.locale.LocaleComponent loc6 = default(global::model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									global::model.Result token7 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<object>), typeof(global::model.component.locale.LocaleComponent));
									switch (token7.index) {
										case 1:
										{
											global::model.component.locale.LocaleComponent loc7 = ((global::model.component.locale.LocaleComponent) (token7.@params[0]) );
											global::ngui.Locale.m_template = loc7;
											
										}
										
										break;
										
										
									}
									
								}
								loc6 = global::ngui.Locale.m_template;
								
								global::model.component.locale.PreloadLocaleComponent bLocale2 = default(global::model.component.locale.PreloadLocaleComponent);
								if (global::ngui.Locale.m_preload == null) {
									global::model.Result token8 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(haxe.lang.Null<object>), typeof(global::model.component.locale.PreloadLocaleComponent));
									switch (token8.index) {
										case 1:
										{
											global::model.component.locale.PreloadLocaleComponent loadedPreloadLocale = ((global::model.component.locale.PreloadLocaleComponent) (token8.@params[0]) );
											global::ngui.Locale.m_preload = loadedPreloadLocale;
											
										}
										
										break;
										
										
									}
									
								}
								bLocale2 = global::ngui.Locale.m_preload;
								
								haxe.lang.Function onOk2 = global::ngui.poi.MissionInfoGroup_startRaid_670__Fun_0.__hx_current ?? (global::ngui.poi.MissionInfoGroup_startRaid_670__Fun_0.__hx_current = new global::ngui.poi.MissionInfoGroup_startRaid_670__Fun_0());
								haxe.lang.Function result2 = ((haxe.lang.Function) (new global::ngui.poi.MissionInfoGroup_startRaid_670__Fun(@__return)) );
								global::ngui.Notification notif2 = new global::ngui.Notification(locale2.poi_info_guild_inventory_full_title, ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) ), loc6.poi_info_guild_inventory_full_message, ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) ), bLocale2.button_ok, onOk2, default(haxe.lang.Null<int>), default(haxe.lang.Function), default(haxe.lang.Function), default(global::ngui.NotificationUIType));
								global::ngui.PopupManager __temp_instance678 = default(global::ngui.PopupManager);
								if (global::ngui.PopupManager.s_instance == null) {
									global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
								}
								
								__temp_instance678 = global::ngui.PopupManager.s_instance;
								__temp_instance678.show<object>(notif2, new haxe.lang.Null<bool>(true, true), result2);
							}
							
							break;
							
							
						}
						
						return null;
				}
				
				/// <summary>
				/// Cell holding the RaidStartReturn to branch on.
				/// </summary>
				public global::model.system.RaidStartReturn[] response;
				/// <summary>
				/// Owning MissionInfoGroup; only its m_reloadPOIInfoCallback is used here.
				/// </summary>
				public global::ngui.poi.MissionInfoGroup _g;
				/// <summary>
				/// Continuation for the whole step. It is called directly on success and through
				/// the popup handlers on the three failure cases.
				/// </summary>
				public haxe.lang.Function __return;

		}
		/// <summary>
		/// Button callback for the not-an-officer notification. It takes no arguments, does nothing
		/// else and returns Nothing.Success.
		/// </summary>
		public class MissionInfoGroup_startRaid_658__Fun_0 : haxe.lang.Function {
				public static ngui.poi.MissionInfoGroup_startRaid_658__Fun_0 __hx_current;

				public MissionInfoGroup_startRaid_658__Fun_0() : base(0, 0) {
				}
				public override object __hx_invoke0_o() {
						return global::model.Nothing.Success;
				}

		}
		/// <summary>
		/// Handles the Result of the not-an-officer popup. An error string is passed to __return as
		/// Result.Error. Success, whose Notification value is not used, hides the activity
		/// indicator and then reports Nothing.Success. The indicator is hidden only on the success
		/// path.
		/// </summary>
		public class MissionInfoGroup_startRaid_658__Fun : haxe.lang.Function {
				public MissionInfoGroup_startRaid_658__Fun(haxe.lang.Function __return) : base(1, 0) {
						this.__return = __return;
				}
				
				public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
						global::model.Result result = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((global::model.Result) (((object) (__fn_float1)) )) : ((global::model.Result) (__fn_dyn1) );
						switch (result.index) {
							case 0:
							{
								string e = global::haxe.lang.Runtime.toString(result.@params[0]);
								this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(e));
							}
							
							break;
							
							
							case 1:
							{
								global::ngui.Notification _g1 = ((global::ngui.Notification) (result.@params[0]) );
								global::ui.ActivityIndicator.hide();
								this.__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
							}
							
							break;
							
							
						}
						
						return null;
				}
				
				public haxe.lang.Function __return;

		}
		/// <summary>
		/// Stateless OK button callback for the already-raiding notification, shared through
		/// __hx_current.
		/// </summary>
		public class MissionInfoGroup_startRaid_664__Fun_0 : haxe.lang.Function {
				public static ngui.poi.MissionInfoGroup_startRaid_664__Fun_0 __hx_current;

				public MissionInfoGroup_startRaid_664__Fun_0() : base(0, 0) {
				}
				public override object __hx_invoke0_o() {
						return global::model.Nothing.Success;
				}

		}
		/// <summary>
		/// Result handler for the already-raiding popup. It behaves like
		/// MissionInfoGroup_startRaid_658__Fun: errors go to __return, and success hides the
		/// activity indicator before reporting Nothing.Success.
		/// </summary>
		public class MissionInfoGroup_startRaid_664__Fun : haxe.lang.Function {
				public MissionInfoGroup_startRaid_664__Fun(haxe.lang.Function __return) : base(1, 0) {
						this.__return = __return;
				}
				
				public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
						global::model.Result result = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((global::model.Result) (((object) (__fn_float1)) )) : ((global::model.Result) (__fn_dyn1) );
						switch (result.index) {
							case 0:
							{
								string e = global::haxe.lang.Runtime.toString(result.@params[0]);
								this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(e));
							}
							
							break;
							
							
							case 1:
							{
								global::ngui.Notification _g2 = ((global::ngui.Notification) (result.@params[0]) );
								global::ui.ActivityIndicator.hide();
								this.__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
							}
							
							break;
							
							
						}
						
						return null;
				}
				
				public haxe.lang.Function __return;

		}
		/// <summary>
		/// Stateless OK button callback for the inventory-full notification, shared through
		/// __hx_current.
		/// </summary>
		public class MissionInfoGroup_startRaid_670__Fun_0 : haxe.lang.Function {
				public static ngui.poi.MissionInfoGroup_startRaid_670__Fun_0 __hx_current;

				public MissionInfoGroup_startRaid_670__Fun_0() : base(0, 0) {
				}
				public override object __hx_invoke0_o() {
						return global::model.Nothing.Success;
				}

		}
		/// <summary>
		/// Result handler for the inventory-full popup, with the same error and success handling as
		/// the other two startRaid popup handlers.
		/// </summary>
		public class MissionInfoGroup_startRaid_670__Fun : haxe.lang.Function {
				public MissionInfoGroup_startRaid_670__Fun(haxe.lang.Function __return) : base(1, 0) {
						this.__return = __return;
				}
				
				public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
						global::model.Result result = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((global::model.Result) (((object) (__fn_float1)) )) : ((global::model.Result) (__fn_dyn1) );
						switch (result.index) {
							case 0:
							{
								string e = global::haxe.lang.Runtime.toString(result.@params[0]);
								this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(e));
							}
							
							break;
							
							
							case 1:
							{
								global::ngui.Notification _g = ((global::ngui.Notification) (result.@params[0]) );
								global::ui.ActivityIndicator.hide();
								this.__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
							}
							
							break;
							
							
						}
						
						return null;
				}
				
				public haxe.lang.Function __return;

		}
		/// <summary>
		/// Runs once the unlock cost can be paid. It calls unlockRaid_ on the captured
		/// MissionInfoGroup with the saved location id and tier, and sends that call's Result to
		/// ErrorGameMode.onResult.
		/// </summary>
		public class MissionInfoGroup_unlockRaid_699__Fun : haxe.lang.Function {
				public MissionInfoGroup_unlockRaid_699__Fun(int raidTier, string locationIID, global::ngui.poi.MissionInfoGroup _g2) : base(0, 0) {
						this.raidTier = raidTier;
						this.locationIID = locationIID;
						this._g2 = _g2;
				}
				
				public override object __hx_invoke0_o() {
						this._g2.unlockRaid_(this.locationIID, this.raidTier, new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
						return null;
				}
				
				/// <summary>
				/// Tier and location id are copied from MissionInfoGroup_unlockRaid_694__Fun and
				/// passed on unchanged.
				/// </summary>
				public int raidTier;
				public string locationIID;
				public global::ngui.poi.MissionInfoGroup _g2;

		}
		/// <summary>
		/// Handles the answer from the GuildCurrencyConfirmation dialog. The dialog is removed
		/// first whatever the answer, and only a true answer goes on to check the unlock cost.
		/// </summary>
		public class MissionInfoGroup_unlockRaid_694__Fun : haxe.lang.Function {
				/// <summary>
				/// dialog is a one-element array, so this handler reads whatever dialog sits in
				/// dialog[0] when it is called, even if that slot was filled after the handler was
				/// built.
				/// </summary>
				public MissionInfoGroup_unlockRaid_694__Fun(int raidTier, global::model.component.poi.RaidComponent raidData, string locationIID, ngui.GuildCurrencyConfirmation[] dialog, global::ngui.poi.MissionInfoGroup _g2) : base(1, 0) {
						this.raidTier = raidTier;
						this.raidData = raidData;
						this.locationIID = locationIID;
						this.dialog = dialog;
						this._g2 = _g2;
				}
				
				public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
						// The answer is converted with Runtime.toBool from whichever argument slot
						// holds it.
						bool doit = __fn_dyn1 == haxe.lang.Runtime.undefined ? haxe.lang.Runtime.toBool(__fn_float1) : haxe.lang.Runtime.toBool(__fn_dyn1);
						global::ngui.PopupManager __temp_instance679 = default(global::ngui.PopupManager);
						if (global::ngui.PopupManager.s_instance == null) {
							global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
						}
						
						__temp_instance679 = global::ngui.PopupManager.s_instance;
						__temp_instance679.remove(this.dialog[0]);
						if (doit) {
							// doIfCanAfford receives a list with one cost entry. The entry holds
							// raidData.unlockStoreEntry plus two numeric fields, both 1.0, keyed
							// by the integer ids given alongside the values. It also receives the
							// callback that performs the unlock.
							global::ngui.CurrencyPrompt.doIfCanAfford(new haxe.root.Array<object>(((object[]) (new object[]{((haxe.lang.DynamicObject) (new haxe.lang.DynamicObject(new int[]{355793644}, new object[]{this.raidData.unlockStoreEntry}, new int[]{1331084153, 1829661742}, new double[]{1.0, 1.0})) )})) ), ((haxe.lang.Function) (new global::ngui.poi.MissionInfoGroup_unlockRaid_699__Fun(this.raidTier, this.locationIID, this._g2)) ));
						}
						
						// Nothing.Success is returned whether or not the answer was true and
						// whatever the cost check does.
						return global::model.Nothing.Success;
				}
				
				public int raidTier;
				public global::model.component.poi.RaidComponent raidData;
				public string locationIID;
				/// <summary>
				/// Holds the dialog to remove, at index 0.
				/// </summary>
				public ngui.GuildCurrencyConfirmation[] dialog;
				public global::ngui.poi.MissionInfoGroup _g2;

		}
		/// <summary>
		/// Handles the currency confirmation dialog's Result. An error becomes Result.Error for
		/// __return. Success, whose GuildCurrencyConfirmation value is ignored, becomes
		/// Nothing.Success.
		/// </summary>
		public class MissionInfoGroup_unlockRaid_707__Fun : haxe.lang.Function {
				public MissionInfoGroup_unlockRaid_707__Fun(haxe.lang.Function __return) : base(1, 0) {
						this.__return = __return;
				}
				
				public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
						global::model.Result result = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((global::model.Result) (((object) (__fn_float1)) )) : ((global::model.Result) (__fn_dyn1) );
						switch (result.index) {
							case 0:
							{
								string e = global::haxe.lang.Runtime.toString(result.@params[0]);
								this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(e));
							}
							
							break;
							
							
							case 1:
							{
								ngui.GuildCurrencyConfirmation _g = ((ngui.GuildCurrencyConfirmation) (result.@params[0]) );
								this.__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
							}
							
							break;
							
							
						}
						
						return null;
				}
				
				public haxe.lang.Function __return;

		}
		/// <summary>
		/// OK button callback with no captured state, cached once in __hx_current. It only returns
		/// Nothing.Success.
		/// </summary>
		public class MissionInfoGroup_unlockRaid_709__Fun_0 : haxe.lang.Function {
				public static ngui.poi.MissionInfoGroup_unlockRaid_709__Fun_0 __hx_current;

				public MissionInfoGroup_unlockRaid_709__Fun_0() : base(0, 0) {
				}
				public override object __hx_invoke0_o() {
						return global::model.Nothing.Success;
				}

		}
		/// <summary>
		/// Handles a notification popup's Result in the unlock flow, passing an error text on as
		/// Result.Error and success as Nothing.Success. Unlike the startRaid handlers, it does not
		/// hide the activity indicator.
		/// </summary>
		public class MissionInfoGroup_unlockRaid_709__Fun : haxe.lang.Function {
				public MissionInfoGroup_unlockRaid_709__Fun(haxe.lang.Function __return) : base(1, 0) {
						this.__return = __return;
				}
				
				public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
						global::model.Result result = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((global::model.Result) (((object) (__fn_float1)) )) : ((global::model.Result) (__fn_dyn1) );
						switch (result.index) {
							case 0:
							{
								string e = global::haxe.lang.Runtime.toString(result.@params[0]);
								this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(e));
							}
							
							break;
							
							
							case 1:
							{
								global::ngui.Notification _g = ((global::ngui.Notification) (result.@params[0]) );
								this.__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
							}
							
							break;
							
							
						}
						
						return null;
				}
				
				public haxe.lang.Function __return;

		}
		/// <summary>
		/// Event filter for the unlock step that accepts only a GuildEvent with index 0. It
		/// captures and stores nothing, so one shared instance is enough.
		/// </summary>
		public class MissionInfoGroup_unlockRaid__723__Fun_0 : haxe.lang.Function {
				public static ngui.poi.MissionInfoGroup_unlockRaid__723__Fun_0 __hx_current;

				public MissionInfoGroup_unlockRaid__723__Fun_0() : base(1, 0) {
				}
				public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
						global::model.system.@event.GuildEvent gevent = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((global::model.system.@event.GuildEvent) (((object) (__fn_float1)) )) : ((global::model.system.@event.GuildEvent) (__fn_dyn1) );
						switch (gevent.index) {
							case 0:
							{
								return true;
							}
							
							default:
							{
								return false;
							}
							
						}
						
				}

		}
		/// <summary>
		/// Runs after the unlock event is accepted. It starts animateRaidUnlock for the captured
		/// tier, hides the activity indicator and reports Nothing.Success to __return.
		/// </summary>
		public class MissionInfoGroup_unlockRaid__723__Fun : haxe.lang.Function {
				public MissionInfoGroup_unlockRaid__723__Fun(int raidTier, global::ngui.poi.MissionInfoGroup _g, haxe.lang.Function __return) : base(0, 0) {
						this.raidTier = raidTier;
						this._g = _g;
						this.__return = __return;
				}
				
				public override object __hx_invoke0_o() {
						// The animation's Result goes to ErrorGameMode.onResult, not to __return.
						// __return is therefore called as soon as animateRaidUnlock returns, and
						// the animation's outcome does not reach the caller.
						this._g.animateRaidUnlock(this.raidTier, new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
						
						global::ui.ActivityIndicator.hide();
						this.__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
						return null;
				}
				
				/// <summary>
				/// Tier to animate, captured when this callback is built.
				/// </summary>
				public int raidTier;
				public global::ngui.poi.MissionInfoGroup _g;
				public haxe.lang.Function __return;

		}
		/// <summary>
		/// Result handler for the unlock animation. The error string is passed on as Result.Error.
		/// The success value, a boolean, is converted but not used before Nothing.Success is
		/// reported.
		/// </summary>
		public class MissionInfoGroup_animateRaidUnlock_745__Fun : haxe.lang.Function {
				public MissionInfoGroup_animateRaidUnlock_745__Fun(haxe.lang.Function __return) : base(1, 0) {
						this.__return = __return;
				}
				
				public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
						global::model.Result result = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((global::model.Result) (((object) (__fn_float1)) )) : ((global::model.Result) (__fn_dyn1) );
						switch (result.index) {
							case 0:
							{
								string e = global::haxe.lang.Runtime.toString(result.@params[0]);
								this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(e));
							}
							
							break;
							
							
							case 1:
							{
								bool _g = haxe.lang.Runtime.toBool(result.@params[0]);
								this.__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
							}
							
							break;
							
							
						}
						
						return null;
				}
				
				public haxe.lang.Function __return;

		}
	}
}
