/*
 * Continues a guild gift request through asynchronous closures that all report to one completion
 * function. The closure built for the give call receives the server's Result. On success it keeps
 * the GuildGiveResult, and for index 1 it registers a filtered wait on the GuildSystem signaler,
 * giving one shared one-slot array to both the filter and the follow-up closure. The follow-up
 * reads slot 0 and then calls onGive, shows a notification popup, or falls back to
 * handleGiveFailure, which other immediate results also reach directly. Every path hands __return
 * either Nothing.Success or Result.Error carrying the text it received.
 */
namespace ngui.guild
{
	/// <summary>
	/// Runs after the filtered signal wait. serverResult is the same one-slot array given to the
	/// filter built alongside it, so slot 0 holds whatever value was placed there before this
	/// closure ran.
	/// </summary>
	public class GuildGiftConfirmation_onConfirm_153__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// It is invoked through __hx_invoke0_o with no arguments, so all its input comes through
		/// the captured fields set here.
		/// </summary>
		public GuildGiftConfirmation_onConfirm_153__Fun(global::model.system.GuildGiveResult[] serverResult, global::ngui.guild.GuildGiftConfirmation _g, global::haxe.lang.Function __return) : base(0, 0)
		{
			this.serverResult = serverResult;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// A null slot means no GuildGiveResult was stored, so the completion gets an error
			// rather than reading the index of a missing value.
			if (( this.serverResult[0] == null )) 
			{
				// The leading 0 fills the unused numeric argument slot; the Result itself travels
				// in the object slot.
				this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("Unknown error while waiting for server to respond to call to give") )));
			}
			else 
			{
				// Dispatches on the enum constructor index: index 0 runs onGive, index 5 shows a
				// notification first, and every other index goes through handleGiveFailure.
				switch (((int) (global::haxe.lang.Runtime.toInt(((object) (this.serverResult[0].index) )))))
				{
					case 0:
					{
						{
							// An Error from onGive is forwarded with its text unchanged, and its
							// success becomes Nothing.Success.
							global::model.Result onGiveResult = this._g.onGive();
							switch (onGiveResult.index)
							{
								case 0:
								{
									string err = global::haxe.lang.Runtime.toString(((object) (onGiveResult.@params[0]) ));
									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) (err) )));
									break;
								}
							
								
								case 1:
								{
									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
									break;
								}
							
							}
							
						}
						
						break;
					}
					
					
					case 5:
					{
						// Locale.m_template and Locale.m_preload are shared caches loaded lazily
						// from the "locale" and "preload_locale" singleton components. A failed
						// lookup leaves the cache null, and the lookup is tried again at the next
						// use.
						if (( global::ngui.Locale.m_template == null )) 
						{
							global::model.Result titleResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<long>), typeof(global::model.component.locale.LocaleComponent));
							switch (titleResult.index)
							{
								case 1:
								{
									global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (titleResult.@params[0]) );
									break;
								}
							
							}
							
						}
						
						global::model.component.locale.LocaleComponent titleLocale = global::ngui.Locale.m_template;
						// The second check repeats the lookup only if the first one left the cache
						// null, so the title and message locales are the same object.
						if (( global::ngui.Locale.m_template == null )) 
						{
							global::model.Result messageResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<long>), typeof(global::model.component.locale.LocaleComponent));
							switch (messageResult.index)
							{
								case 1:
								{
									global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (messageResult.@params[0]) );
									break;
								}
							
							}
							
						}
						
						global::model.component.locale.LocaleComponent messageLocale = global::ngui.Locale.m_template;
						if (( global::ngui.Locale.m_preload == null )) 
						{
							global::model.Result buttonResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(global::haxe.lang.Null<long>), typeof(global::model.component.locale.PreloadLocaleComponent));
							switch (buttonResult.index)
							{
								case 1:
								{
									global::ngui.Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (buttonResult.@params[0]) );
									break;
								}
							
							}
							
						}
						
						global::model.component.locale.PreloadLocaleComponent buttonLocale = global::ngui.Locale.m_preload;
						// The popup button's callback is a closure over _g.onGive, so onGive runs
						// when the button is pressed rather than here.
						global::haxe.lang.Function successCallback = new global::haxe.lang.Closure(this._g, "onGive", 1726944912);
						global::ngui.Notification popup = new global::ngui.Notification(titleLocale.guild_gift_success_title, default(global::haxe.root.Array<object>), messageLocale.guild_gift_success_some_not_in_guild, default(global::haxe.root.Array<object>), buttonLocale.button_ok, successCallback, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(global::ngui.NotificationUIType));
						// Whatever Result the popup's close path produces is routed to
						// ErrorGameMode.onResult.
						global::haxe.lang.Function closeCallback = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
						global::ngui.PopupManager popupManager = null;
						// PopupManager is a lazily created singleton, and this creates it on first
						// use.
						if (( global::ngui.PopupManager.s_instance == null )) 
						{
							global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
						}
						
						popupManager = global::ngui.PopupManager.s_instance;
						popupManager.show<object>(popup, new global::haxe.lang.Null<bool>(true, true), closeCallback);
						// Success is reported as soon as the popup is shown, without waiting for
						// it to be dismissed.
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
						break;
					}
					
					
					default:
					{
						{
							// handleGiveFailure receives the whole GuildGiveResult and decides the
							// outcome; only its Error case carries text on to the completion.
							global::model.Result failureResult = this._g.handleGiveFailure(this.serverResult[0]);
							switch (failureResult.index)
							{
								case 0:
								{
									string err1 = global::haxe.lang.Runtime.toString(((object) (failureResult.@params[0]) ));
									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) (err1) )));
									break;
								}
							
								
								case 1:
								{
									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
									break;
								}
							
							}
							
						}
						
						break;
					}
					
				}
				
			}
			
			return default(object);
		}
		
		
		public global::model.system.GuildGiveResult[] serverResult;
		
		public global::ngui.guild.GuildGiftConfirmation _g;
		
		public global::haxe.lang.Function __return;
		
	}
	
	
}


namespace ngui.guild
{
	/// <summary>
	/// Receives the Result of the give call itself. Errors pass straight to __return. A success
	/// value is stored in giftResult[0]; when its index is 1 the flow continues by waiting for a
	/// GuildSystem signal, and any other index goes to handleGiveFailure at once.
	/// </summary>
	public class GuildGiftConfirmation_onConfirm_144__Fun : global::haxe.lang.Function
	{
		public GuildGiftConfirmation_onConfirm_144__Fun(global::model.system.GuildGiveResult[] giftResult, global::ngui.guild.GuildGiftConfirmation _g, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.giftResult = giftResult;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument may arrive in either slot. When the object slot holds
			// Runtime.undefined, the value was passed through the numeric slot and is boxed back
			// from it.
			global::model.Result result = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ));
			switch (result.index)
			{
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) (err) )));
					break;
				}
				
				
				case 1:
				{
					global::model.system.GuildGiveResult giveResult = ((global::model.system.GuildGiveResult) (result.@params[0]) );
					// Storing into the captured array makes the value visible to any other closure
					// that holds the same array.
					this.giftResult[0] = giveResult;
					switch (((int) (global::haxe.lang.Runtime.toInt(((object) (this.giftResult[0].index) )))))
					{
						case 1:
						{
							// A new one-slot array is shared by the filter and the callback below,
							// so both see the same slot 0. It starts empty, and if it is still
							// empty when the callback runs, the callback reports an unknown error.
							global::model.system.GuildGiveResult[] confirmResult = new global::model.system.GuildGiveResult[]{default(global::model.system.GuildGiveResult)};
							global::model.system.GuildSystem guildSystem = null;
							if (( global::model.system.GuildSystem.m_instance == null )) 
							{
								global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
							}
							
							guildSystem = global::model.system.GuildSystem.m_instance;
							global::haxe.lang.Function filter = new global::ngui.guild.GuildGiftConfirmation_onConfirm_153__Fun_0(confirmResult);
							global::haxe.lang.Function callback = new global::ngui.guild.GuildGiftConfirmation_onConfirm_153__Fun(confirmResult, this._g, this.__return);
							// On this path the method returns without calling __return; the
							// completion is reported later from inside the callback passed here.
							global::utils.ClientAsyncOps.waitForSignalFiltered<object>(guildSystem.signaler, filter, callback);
							break;
						}
						
						
						default:
						{
							global::model.Result failureResult = this._g.handleGiveFailure(this.giftResult[0]);
							switch (failureResult.index)
							{
								case 0:
								{
									string err1 = global::haxe.lang.Runtime.toString(((object) (failureResult.@params[0]) ));
									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) (err1) )));
									break;
								}
							
								
								case 1:
								{
									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
									break;
								}
							
							}
							
							break;
						}
						
					}
					
					break;
				}
			
			}
			
			return default(object);
		}
		
		
		public global::model.system.GuildGiveResult[] giftResult;
		
		public global::ngui.guild.GuildGiftConfirmation _g;
		
		public global::haxe.lang.Function __return;
		
	}
	
	
}


namespace ngui.guild
{
	/// <summary>
	/// Handles a failure for one GuildGiveResult. For index 2 it calls clear on the PopupManager
	/// singleton, creating that singleton if needed. For every index it returns Nothing.Success.
	/// </summary>
	public class GuildGiftConfirmation_handleGiveFailure_203__Fun : global::haxe.lang.Function
	{
		public GuildGiftConfirmation_handleGiveFailure_203__Fun(global::model.system.GuildGiveResult giveResult) : base(0, 0)
		{
			this.giveResult = giveResult;
		}
		
		
		public override object __hx_invoke0_o()
		{
			switch (((int) (global::haxe.lang.Runtime.toInt(((object) (this.giveResult.index) )))))
			{
				case 2:
				{
					global::ngui.PopupManager popupManager = null;
					if (( global::ngui.PopupManager.s_instance == null )) 
					{
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					
					popupManager = global::ngui.PopupManager.s_instance;
					popupManager.clear();
					break;
				}
			
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public global::model.system.GuildGiveResult giveResult;
		
	}
	
	
}
