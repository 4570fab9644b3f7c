/*
 * Turns failed Results into a blocking error screen and decides what happens when the player
 * dismisses it. onResultDisplay takes an error Result, logs it for some error types, and pushes a
 * new ErrorGameMode through the GameModeController. The static s_active flag stops a second error
 * screen while one is up: onModeEnter sets it and onModeLeave clears it. On entry the mode
 * disables the ServerDispatcher and picks a title, message and button label from m_type. It then
 * shows either a native notification or an in-game popup, and both call onPopupClose. onPopupClose
 * opens a configured URL or restarts through RootGameMode.gotoInitial, and that restart sends its
 * own Result back through onResult.
 */
using System;
using haxe.lang;
using haxe.root;
using logging;
using model;
using model.component.locale;
using model.entity;
using model.network;
using model.service;
using model.service.configuration;
using ngui;
using utils;

namespace controller.gamemode
{
	public sealed class ErrorGameMode : global::controller.gamemode.GameMode
	{
		/// <summary>
		/// Makes an instance that skips all setup, so m_type keeps its default and loaded is not
		/// set. __hx_createEmpty uses this constructor.
		/// </summary>
		public ErrorGameMode(global::haxe.lang.EmptyObject empty) : 
				base(global::haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
			}
			#line default
		}
		
		
		/// <summary>
		/// Normal constructor: it passes the empty marker to the base class and then does the real
		/// setup in __hx_ctor_controller_gamemode_ErrorGameMode.
		/// </summary>
		public ErrorGameMode(global::utils.ResourceDomain parentDomain, global::controller.gamemode.ErrorType errorType) : 
				base(global::haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				global::controller.gamemode.ErrorGameMode.__hx_ctor_controller_gamemode_ErrorGameMode(this, parentDomain, errorType);
			}
			#line default
		}
		
		
		static ErrorGameMode()
		{
			unchecked
			{
				// No error mode is active when the type is first loaded.
				global::controller.gamemode.ErrorGameMode.s_active = false;
			}
			#line default
		}
		
		
		/// <summary>
		/// Runs the base GameMode setup first, then stores the error type and marks the mode as
		/// loaded, so the mode needs no further loading before it is entered.
		/// </summary>
		public static void __hx_ctor_controller_gamemode_ErrorGameMode(global::controller.gamemode.ErrorGameMode __temp_me79, global::utils.ResourceDomain parentDomain, global::controller.gamemode.ErrorType errorType)
		{
			unchecked
			{
				global::controller.gamemode.GameMode.__hx_ctor_controller_gamemode_GameMode(__temp_me79, parentDomain);
				__temp_me79.m_type = errorType;
				__temp_me79.loaded = true;
			}
			#line default
		}
		
		
		/// <summary>
		/// Returns true when an error screen is showing or was just requested, and otherwise
		/// returns s_active. A success Result (index 1) changes nothing and so reports only whether
		/// an error mode is already up.
		/// </summary>
		public static bool onResultDisplay(global::model.Result result, global::controller.gamemode.ErrorType type)
		{
			unchecked
			{
				{
					global::model.Result _g = result;
					
					switch (_g.index)
					{
						// Index 0 is the error case, and its first parameter holds the message
						// text.
						case 0:
						{
							global::haxe.root.Array<object> _g1 = _g.@params;
							
							string error_msg = global::haxe.lang.Runtime.toString(_g1[0]);
							{
								global::controller.gamemode.ErrorType _g2 = type;
								
								switch (_g2.index)
								{
									// Only ErrorType indices 0, 3 and 5 write the raw message to
									// the error log. The other types still show the screen but log
									// nothing here.
									case 0:
									case 3:
									case 5:
									{
										global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, error_msg, default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onResultDisplay", "controller.gamemode.ErrorGameMode", "ErrorGameMode.hx"}, new int[]{1981972957}, new double[]{154.0}));
										
										break;
									}
									
									
									default:
									{
										
										break;
									}
									
								}
								
							}
							
							// Guards against stacking screens. If one is already active, the new
							// error is dropped and the method falls through to return s_active,
							// which is true.
							if (!( global::controller.gamemode.ErrorGameMode.s_active ))
							{
								// The mode is built with a null ResourceDomain and the caller's
								// error type.
								global::controller.gamemode.ErrorGameMode error_mode = new global::controller.gamemode.ErrorGameMode(default(global::utils.ResourceDomain), type);
								// Creates the push-completion callback once and caches it in
								// __hx_current, so every push reuses the same instance.
								global::haxe.lang.Function on_pushed = global::controller.gamemode.ErrorGameMode_onResultDisplay_159__Fun.__hx_current ?? (global::controller.gamemode.ErrorGameMode_onResultDisplay_159__Fun.__hx_current = new global::controller.gamemode.ErrorGameMode_onResultDisplay_159__Fun());
								// Creates the GameModeController singleton on first use if none
								// exists yet.
								global::controller.gamemode.GameModeController mode_controller = global::controller.gamemode.GameModeController.s_instance ?? (global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController());
								
								mode_controller.pushMode(error_mode, null, on_pushed);
								
								// Returns true straight away, before onModeEnter has run and set
								// s_active.
								return true;
							}
							
							break;
						}
						
						
						case 1:
						{
							
							break;
						}
						
					}
					
				}
				
				return global::controller.gamemode.ErrorGameMode.s_active;
			}
			#line default
		}
		
		
		/// <summary>
		/// Callback form of onResultDisplay that always reports errors as ErrorType.UnknownError.
		/// Other code passes it as a closure wherever only a Result is available.
		/// </summary>
		public static bool onResult(global::model.Result result)
		{
			unchecked
			{
				return global::controller.gamemode.ErrorGameMode.onResultDisplay(result, global::controller.gamemode.ErrorType.UnknownError);
			}
			#line default
		}
		
		
		public static object __hx_createEmpty()
		{
			unchecked
			{
				return new global::controller.gamemode.ErrorGameMode(global::haxe.lang.EmptyObject.EMPTY);
			}
			#line default
		}
		
		
		/// <summary>
		/// Reflective constructor: arr[0] must be the ResourceDomain and arr[1] the ErrorType, in
		/// that order.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::controller.gamemode.ErrorGameMode(((global::utils.ResourceDomain) (arr[0]) ), ((global::controller.gamemode.ErrorType) (arr[1]) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Loads the preload locale component once and caches it in Locale.m_preload. If the
		/// singleton lookup does not return index 1, the cache stays null, null is returned, and
		/// the next call tries the lookup again.
		/// </summary>
		private static global::model.component.locale.PreloadLocaleComponent preloadLocale()
		{
			unchecked
			{
				if (global::ngui.Locale.m_preload == null)
				{
					global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.PreloadLocaleComponent));
					
					if (result.index == 1)
					{
						global::ngui.Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (result.@params[0]) );
					}
				}
				
				return global::ngui.Locale.m_preload;
			}
			#line default
		}
		
		
		public override global::model.Result onModeEnter()
		{
			unchecked
			{
				{
					// The base entry runs first. If it fails, the error is returned again with the
					// same message, and none of the later setup runs, including setting s_active
					// and disabling the dispatcher.
					global::model.Result ret = base.onModeEnter();
					
					switch (ret.index)
					{
						case 0:
						{
							global::haxe.root.Array<object> _g = ret.@params;
							
							string msg = global::haxe.lang.Runtime.toString(_g[0]);
							
							return global::model.Result.Error(msg);
						}
						
						
						default:
						{
							
							break;
						}
						
					}
					
				}
				
				// Set only once entry has succeeded, and cleared again in onModeLeave.
				global::controller.gamemode.ErrorGameMode.s_active = true;
				
				global::model.network.ServerDispatcher serverDispatcher = global::model.network.ServerDispatcher.m_instance ?? (global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher());
				// Disables server dispatching while the error screen is shown by pushing onto the
				// dispatcher's disable semaphore and raising its disable count. The
				// ServerDispatcher singleton is created here if needed.
				serverDispatcher.m_disableSemaphore.push();
				serverDispatcher.disableCount++;
				bool force_native_notification = false;
				
				// Types 1, 4, 5 and 6 use the native notification when the platform supports one.
				// Every other type, and every platform without support, uses the in-game popup.
				if (global::ngui.NativeNotification.platformSupported())
				{
					switch (this.m_type.index)
					{
						case 1:
						case 4:
						case 5:
						case 6:
						{
							force_native_notification = true;
							
							break;
						}
						
						
						default:
						{
							
							break;
						}
						
					}
					
				}
				
				// Picks the title. Types 5 and 6 share the connection-lost title, and types 0, 3,
				// 7, 8 and any others get the generic title.
				int error_title;
				
				{
					global::controller.gamemode.ErrorType _g1 = this.m_type;
					
					switch (_g1.index)
					{
						case 1:
						{
							error_title = global::controller.gamemode.ErrorGameMode.preloadLocale().error_title_update_available;
							
							break;
						}
						
						
						case 4:
						{
							error_title = global::controller.gamemode.ErrorGameMode.preloadLocale().error_title_connection_error;
							
							break;
						}
						
						
						case 5:
						{
							error_title = global::controller.gamemode.ErrorGameMode.preloadLocale().error_title_connection_lost;
							
							break;
						}
						
						
						case 6:
						{
							error_title = global::controller.gamemode.ErrorGameMode.preloadLocale().error_title_connection_lost;
							
							break;
						}
						
						
						case 2:
						{
							error_title = global::controller.gamemode.ErrorGameMode.preloadLocale().error_title_maintenance;
							
							break;
						}
						
						
						default:
						{
							error_title = global::controller.gamemode.ErrorGameMode.preloadLocale().error_title;
							
							break;
						}
						
					}
					
				}
				
				// Picks the button label. Types 4 and 5 get "try again", type 1 gets "update",
				// type 2 depends on its showTwitch parameter, and all others get "reload".
				int ok_label;
				
				{
					global::controller.gamemode.ErrorType _g2 = this.m_type;
					
					switch (_g2.index)
					{
						case 4:
						case 5:
						{
							ok_label = global::controller.gamemode.ErrorGameMode.preloadLocale().error_confirm_try_again;
							
							break;
						}
						
						
						case 1:
						{
							ok_label = global::controller.gamemode.ErrorGameMode.preloadLocale().error_confirm_update;
							
							break;
						}
						
						
						case 2:
						{
							global::haxe.root.Array<object> _g3 = _g2.@params;
							// Type 2 carries a boolean as its first parameter. For example, with
							// true the screen shows error_confirm_go and the maintenance_twitch
							// message, and closing it opens the configured TWITCH_URL. With false
							// it shows reload and the plain maintenance message, and closing it
							// restarts through gotoInitial.
							bool showTwitch = global::haxe.lang.Runtime.toBool(_g3[0]);
							
							if (showTwitch)
							{
								ok_label = global::controller.gamemode.ErrorGameMode.preloadLocale().error_confirm_go;
							}
							else
							{
								ok_label = global::controller.gamemode.ErrorGameMode.preloadLocale().error_confirm_reload;
							}
							
							break;
						}
						
						
						default:
						{
							ok_label = global::controller.gamemode.ErrorGameMode.preloadLocale().error_confirm_reload;
							
							break;
						}
						
					}
					
				}
				
				// Starts at 0 because the switch below has no default. A type with no listed case
				// keeps message 0.
				int message = 0;
				
				{
					global::controller.gamemode.ErrorType _g4 = this.m_type;
					
					switch (_g4.index)
					{
						case 0:
						{
							message = global::controller.gamemode.ErrorGameMode.preloadLocale().error_msg_generic;
							
							break;
						}
						
						
						case 1:
						{
							message = global::controller.gamemode.ErrorGameMode.preloadLocale().error_msg_update_required;
							
							break;
						}
						
						
						case 2:
						{
							global::haxe.root.Array<object> _g5 = _g4.@params;
							bool showTwitch = global::haxe.lang.Runtime.toBool(_g5[0]);
							
							if (showTwitch)
							{
								message = global::controller.gamemode.ErrorGameMode.preloadLocale().error_msg_maintenance_twitch;
							}
							else
							{
								message = global::controller.gamemode.ErrorGameMode.preloadLocale().error_msg_maintenance;
							}
							
							break;
						}
						
						
						case 3:
						{
							message = global::controller.gamemode.ErrorGameMode.preloadLocale().error_msg_server;
							
							break;
						}
						
						
						case 4:
						{
							message = global::controller.gamemode.ErrorGameMode.preloadLocale().error_msg_network_required;
							
							break;
						}
						
						
						case 5:
						{
							message = global::controller.gamemode.ErrorGameMode.preloadLocale().error_msg_network_lost;
							
							break;
						}
						
						
						case 6:
						{
							message = global::controller.gamemode.ErrorGameMode.preloadLocale().error_msg_session_mismatch;
							
							break;
						}
						
						
						case 7:
						{
							message = global::controller.gamemode.ErrorGameMode.preloadLocale().error_msg_logout;
							
							break;
						}
						
						
						case 8:
						{
							message = global::controller.gamemode.ErrorGameMode.preloadLocale().error_msg_idle;
							
							break;
						}
						
					}
					
				}
				
				if (force_native_notification)
				{
					// The native path registers only onPopupClose, with no failure callback.
					new global::ngui.NativeNotification(error_title, message, ok_label, new global::haxe.lang.Closure(this, "onPopupClose", 443465707), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function));
				}
				else
				{
					// onResult is handed to the popup manager, so any Result it passes back goes
					// through onResultDisplay as an UnknownError.
					global::haxe.lang.Function popup_cb = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
					global::ngui.Notification notification = new global::ngui.Notification(error_title, default(global::haxe.root.Array<object>), message, default(global::haxe.root.Array<object>), ok_label, new global::haxe.lang.Closure(this, "onPopupClose", 443465707), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(global::ngui.NotificationUIType));
					
					global::ngui.PopupManager popup_manager = global::ngui.PopupManager.s_instance ?? (global::ngui.PopupManager.s_instance = new global::ngui.PopupManager());
					// Shows the popup through the PopupManager singleton, creating it if needed,
					// with true as the second argument.
					popup_manager.show<object>(notification, new global::haxe.lang.Null<bool>(true, true), popup_cb);
				}
				
				return global::model.Nothing.Success;
			}
			#line default
		}
		
		
		/// <summary>
		/// Only clears the active flag. The mode is not popped here, and the dispatcher is not
		/// re-enabled here.
		/// </summary>
		public override void onModeLeave()
		{
			unchecked
			{
				global::controller.gamemode.ErrorGameMode.s_active = false;
			}
			#line default
		}
		
		
		/// <summary>
		/// Handles dismissal for both popup kinds. Type 1 and type 2 with showTwitch set only open
		/// a URL and do not leave the error mode. Every other case restarts through
		/// RootGameMode.gotoInitial, which reports its outcome to onResult.
		/// </summary>
		public global::model.Result onPopupClose()
		{
			unchecked
			{
				{
					global::controller.gamemode.ErrorType _g = this.m_type;
					
					switch (_g.index)
					{
						case 1:
						{
							global::model.service.configuration.IConfiguration config = ( (global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
							// Reads the store URL template and replaces the "{bundle}" placeholder
							// with BundleSettings.identifier before opening it.
							string store_url = config.getString("GOOGLE_PLAY_STORE_URL", default(string));
							
							store_url = global::haxe.root.StringTools.replace(store_url, "{bundle}", global::BundleSettings.identifier);
							
							global::UnityEngine.Application.OpenURL(store_url);
							
							break;
						}
						
						
						case 2:
						{
							global::haxe.root.Array<object> _g4 = _g.@params;
							if (global::haxe.lang.Runtime.toBool(_g4[0]))
							{
								global::model.service.configuration.IConfiguration config1 = ( (global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
								string url = config1.getString("TWITCH_URL", default(string));
								
								global::UnityEngine.Application.OpenURL(url);
							}
							else
							{
								global::controller.gamemode.RootGameMode.gotoInitial(null, new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
							}
							
							break;
						}
						
						
						default:
						{
							global::controller.gamemode.RootGameMode.gotoInitial(null, new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
							
							break;
						}
						
					}
					
				}
				
				return global::model.Nothing.Success;
			}
			#line default
		}
		
		
		/// <summary>
		/// Returns true without doing any per-frame work while the error screen is up.
		/// </summary>
		public override bool onUpdate(double deltaTime)
		{
			unchecked
			{
				return true;
			}
			#line default
		}
		
		
		public override bool onFixedUpdate(double deltaTime)
		{
			unchecked
			{
				return true;
			}
			#line default
		}
		
		
		/// <summary>
		/// Always returns false, whatever the error type.
		/// </summary>
		public override bool onBackPressed()
		{
			unchecked
			{
				return false;
			}
			#line default
		}
		
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			unchecked
			{
				// This hash is the one __hx_getField maps to m_type, so dynamic writes to that
				// field go straight to it. All other fields are handled by the base class.
				if (hash == 352346892)
				{
					this.m_type = ((global::controller.gamemode.ErrorType) (@value) );
					
					return @value;
				}
				else
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
			}
			#line default
		}
		
		
		/// <summary>
		/// Dynamic field reads return m_type directly and return bound closures for this class's
		/// overridden methods. Unknown hashes go to GameMode.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				{
					switch (hash)
					{
						case 384819292:
						{
							return new global::haxe.lang.Closure(this, "onBackPressed", 384819292);
						}
						
						
						case 102801342:
						{
							return new global::haxe.lang.Closure(this, "onFixedUpdate", 102801342);
						}
						
						
						case 1722973320:
						{
							return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
						}
						
						
						case 443465707:
						{
							return new global::haxe.lang.Closure(this, "onPopupClose", 443465707);
						}
						
						
						case 1708821877:
						{
							return new global::haxe.lang.Closure(this, "onModeLeave", 1708821877);
						}
						
						
						case 1678624150:
						{
							return new global::haxe.lang.Closure(this, "onModeEnter", 1678624150);
						}
						
						
						case 352346892:
						{
							return this.m_type;
						}
						
						
						default:
						{
							return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
						}
						
					}
					
				}
			}
			#line default
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				{
					// onPopupClose is called directly, and the other overridden methods are routed
					// through Runtime.slowCallField with the given arguments.
					switch (hash)
					{
						case 1678624150:
						case 1708821877:
						case 102801342:
						case 384819292:
						case 1722973320:
						{
							return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
						}
						
						
						case 443465707:
						{
							return this.onPopupClose();
						}
						
						
						default:
						{
							return base.__hx_invokeField(field, hash, dynargs);
						}
						
					}
					
				}
			}
			#line default
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				// m_type is listed ahead of the base class's fields.
				baseArr.push("m_type");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
			#line default
		}
		
		
		/// <summary>
		/// Shared by every instance, and true only between a successful onModeEnter and the
		/// following onModeLeave.
		/// </summary>
		public static bool s_active;
		
		public global::controller.gamemode.ErrorType m_type;
		
	}
}


namespace controller.gamemode
{
	/// <summary>
	/// Callback for pushMode that logs a failed push of the error mode, with the message prefixed
	/// by "Error pushing ErrorGameMode: ".
	/// </summary>
	public class ErrorGameMode_onResultDisplay_159__Fun : global::haxe.lang.Function
	{
		public ErrorGameMode_onResultDisplay_159__Fun() : 
				base(1, 0)
		{
			#line 159 "ErrorGameMode.hx"
			unchecked
			{
			}
			#line default
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked
			{
				#line 160 "ErrorGameMode.hx"
				// Uses the object argument unless it is the runtime's undefined marker, and in
				// that case falls back to the numeric argument cast to a Result.
				global::model.Result result = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) );
				
				// A Result with index 0 means the push failed. Any other Result is ignored, and
				// the callback always returns null.
				switch (result.index)
				{
					case 0:
					{
						string error_msg = global::haxe.lang.Runtime.toString(result.@params[0]);
						
						global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, global::haxe.lang.Runtime.concat("Error pushing ErrorGameMode: ", error_msg), default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onResultDisplay", "controller.gamemode.ErrorGameMode", "ErrorGameMode.hx"}, new int[]{1981972957}, new double[]{162.0}));
						
						break;
					}
					
					
					default:
					{
						
						break;
					}
					
				}
				
				return null;
			}
			#line default
		}
		
		
		public static global::controller.gamemode.ErrorGameMode_onResultDisplay_159__Fun __hx_current;
		
	}
}
