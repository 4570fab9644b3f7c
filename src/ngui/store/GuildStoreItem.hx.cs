/*
 * Handles the outcome of a guild store purchase request and reports the final result to a
 * continuation supplied by the caller. The invocation receives a model.Result. An Error is
 * forwarded unchanged. A success carries a GuildBuyResult, which is stored in a one-element array
 * shared with other callbacks. A GuildBuyResult at index 1 waits on the GuildSystem signaler and
 * hands off to two further callbacks built from the same array, item and continuation. Any other
 * index hides the activity indicator and plays the store purchase sound. For indices 0, 2, 3, 4
 * and 5 it also shows a localized popup, then refreshes the store tab's bank and packs in that
 * order before reporting.
 */
namespace ngui.store
{
	/// <summary>
	/// A one-argument callable object whose work is done in __hx_invoke1_o. Its state lives in the
	/// three public fields that the constructor fills.
	/// </summary>
	public class GuildStoreItem_purchase_144__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// result must be a non-null array with at least one slot, because slot 0 is written and
		/// then read on every success. _g must have a usable m_storeTab on non-waiting paths.
		/// __return is called with 0 in the numeric slot and the outcome in the object slot.
		/// </summary>
		public GuildStoreItem_purchase_144__Fun(global::model.system.GuildBuyResult[] result, global::ngui.store.GuildStoreItem _g, global::haxe.lang.Function __return) : 
				base(1, 0)
		{
			// The caller's array is kept, not its element. A GuildBuyResult written to slot 0 here
			// is therefore visible to every other holder of that array, including the two
			// callbacks built at the signal wait below.
			this.result = result;
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// The argument arrives in a two-slot dynamic form: an object slot, plus a double slot that
		/// is used when the object slot holds the runtime's undefined marker. The method returns
		/// nothing useful, so every outcome leaves through __return.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// If the object slot is Runtime.undefined, the boxed double is cast to model.Result
			// instead. A boxed double cannot be cast to that class and throws
			// InvalidCastException, so callers must pass the Result in the object slot.
			global::model.Result @value = ((global::model.Result) (((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((object) (__fn_float1) )) : (__fn_dyn1))) );
			// model.Result keeps an Error at index 0, with its message in params[0], and a success
			// at index 1, with its payload in params[0]. This switch handles no other index.
			switch (@value.index)
			{
				case 0:
				{
					string s = global::haxe.lang.Runtime.toString(@value.@params[0]);
					// The message is rewrapped with Result.Error, so the caller sees the text the
					// purchase request produced. The literal 0 only fills the numeric slot of the
					// two-slot call.
					this.__return.__hx_invoke1_o(((double) (((double) (0) ))), global::model.Result.Error(s));
					break;
				}
				
				
				case 1:
				{
					global::model.system.GuildBuyResult result1 = ((global::model.system.GuildBuyResult) (@value.@params[0]) );
					// The result is published into the shared slot before branching. This lets the
					// signal filter and the follow-up callback read it through the same array;
					// reading it any earlier would see a stale or empty slot.
					this.result[0] = result1;
					bool cond = false;
					// The index is converted with Runtime.toInt and compared as an int. Only index
					// 1 takes the waiting path. Every other value is treated as final in the else
					// branch.
					if (((int) (global::haxe.lang.Runtime.toInt(this.result[0].index)) ) == 1)
					{
						cond = true;
					}
					else
					{
						cond = false;
					}
					
					if (cond)
					{
						// GuildSystem is created on first access and then reused through
						// m_instance. SoundManager and PopupManager below follow the same pattern,
						// so these lines may construct a singleton if nothing has done so yet.
						global::model.system.GuildSystem gsys = default(global::model.system.GuildSystem);
						if (global::model.system.GuildSystem.m_instance == null)
						{
							global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
						}
						
						
						
						gsys = global::model.system.GuildSystem.m_instance;
						// Subscribes to the guild system's signaler. The first callback, built
						// from the shared array only, is passed as the filter argument. The
						// second, built from the array, item and continuation, takes over the work
						// of finishing, so __return is not called on this path here.
						global::utils.ClientAsyncOps.waitForSignalFiltered<object>(gsys.signaler, new global::ngui.store.GuildStoreItem_purchase_146__Fun_0(this.result), new global::ngui.store.GuildStoreItem_purchase_146__Fun(this.result, this._g, this.__return));
					}
					else
					{
						// Every final index hides the indicator before the sound, popup and
						// refresh, including index 1 and any index without a case below.
						global::ui.ActivityIndicator.hide();
						// The sound is played within the store tab's UI resource domain, so
						// _g.m_storeTab must be set whenever the result is final.
						global::utils.ResourceDomain domain = this._g.m_storeTab.getUIDomain();
						global::sound.SoundManager sound = default(global::sound.SoundManager);
						if (global::sound.SoundManager.m_instance == null)
						{
							global::sound.SoundManager.m_instance = new global::sound.SoundManager();
						}
						
						
						
						sound = global::sound.SoundManager.m_instance;
						// The same cue plays for every final outcome, popups included. The null
						// first argument and the empty Null<double> pass no value for those
						// options.
						sound.playSound(null, "sound_ui_store_purchase", default(global::haxe.lang.Null<double>), domain);
						// Chooses the popup by GuildBuyResult index: 4 is currency, 3 officer, 0
						// purchase, 2 not in guild and 5 full. Each of these cases then runs the
						// same bank-then-packs refresh and reports to __return.
						switch (global::haxe.lang.Runtime.toInt(this.result[0].index))
						{
							// Example: a result at index 4 hides the indicator, plays the cue and
							// shows the currency title and description with an OK button. It then
							// calls updateBank and updatePacks, and if both succeed the
							// continuation gets Nothing.Success even though an error popup was
							// shown.
							case 4:
							{
								global::model.component.locale.LocaleComponent locale = ((global::model.component.locale.LocaleComponent) (default(global::model.component.locale.LocaleComponent)) );
								// Locale.m_template is filled on first use from the singleton
								// component registered as "locale". If the lookup returns index 0,
								// the message is dropped and the cache stays null, so the next
								// check just below queries again.
								if (global::ngui.Locale.m_template == null)
								{
									global::model.Result enull = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
									switch (enull.index)
									{
										case 0:
										{
											string s1 = global::haxe.lang.Runtime.toString(enull.@params[0]);
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.LocaleComponent x = ((global::model.component.locale.LocaleComponent) (enull.@params[0]) );
											// Caching the component here lets the second check
											// below find m_template set and skip its own query.
											global::ngui.Locale.m_template = x;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								// locale and locale1 both end up holding the same cached template.
								// The first supplies the popup title and the second the
								// description.
								locale = global::ngui.Locale.m_template;
								global::model.component.locale.LocaleComponent locale1 = ((global::model.component.locale.LocaleComponent) (default(global::model.component.locale.LocaleComponent)) );
								if (global::ngui.Locale.m_template == null)
								{
									global::model.Result enull1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
									switch (enull1.index)
									{
										case 0:
										{
											string s2 = global::haxe.lang.Runtime.toString(enull1.@params[0]);
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.LocaleComponent x1 = ((global::model.component.locale.LocaleComponent) (enull1.@params[0]) );
											global::ngui.Locale.m_template = x1;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								locale1 = global::ngui.Locale.m_template;
								global::model.component.locale.PreloadLocaleComponent locale2 = ((global::model.component.locale.PreloadLocaleComponent) (default(global::model.component.locale.PreloadLocaleComponent)) );
								// Button labels come from a separate component cached in
								// Locale.m_preload. It is loaded lazily under the name
								// "preload_locale" in the same way as the template.
								if (global::ngui.Locale.m_preload == null)
								{
									global::model.Result enull2 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
									switch (enull2.index)
									{
										case 0:
										{
											string s3 = global::haxe.lang.Runtime.toString(enull2.@params[0]);
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.PreloadLocaleComponent x2 = ((global::model.component.locale.PreloadLocaleComponent) (enull2.@params[0]) );
											global::ngui.Locale.m_preload = x2;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								locale2 = global::ngui.Locale.m_preload;
								// Each popup case has its own button handler type, held in a
								// static __hx_current field. The handler is created on first use
								// and shared by every later popup of that case, so it carries no
								// per-purchase state.
								global::ngui.store.GuildStoreItem_purchase_163__Fun onButtonFun = global::ngui.store.GuildStoreItem_purchase_163__Fun.__hx_current;
								if (onButtonFun == null)
								{
									onButtonFun = new global::ngui.store.GuildStoreItem_purchase_163__Fun();
									global::ngui.store.GuildStoreItem_purchase_163__Fun.__hx_current = onButtonFun;
								}
								
								global::haxe.lang.Function onButton = ((global::haxe.lang.Function) (onButtonFun) );
								// The popup's result callback is a Closure over ErrorGameMode's
								// onResult, looked up by type and name. A new wrapper is made each
								// time this runs.
								global::haxe.lang.Function cb = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
								global::ngui.PopupManager pm = default(global::ngui.PopupManager);
								if (global::ngui.PopupManager.s_instance == null)
								{
									global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
								}
								
								
								
								pm = global::ngui.PopupManager.s_instance;
								// Takes the title and description from the template locale and the
								// button label from the preload locale. The null arrays, the empty
								// Null<int>, the two null functions and the default UI type pass
								// no value for the remaining options.
								global::ngui.Notification notif = new global::ngui.Notification(locale.store_guild_error_currency_title, default(global::haxe.root.Array<object>), locale1.store_guild_error_currency_description, default(global::haxe.root.Array<object>), locale2.button_ok, onButton, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(global::ngui.NotificationUIType));
								// Shows the notification through the shared PopupManager, with a
								// Null<bool> holding true and cb as the result callback.
								pm.show<object>(notif, new global::haxe.lang.Null<bool>(true, true), cb);
								// The refresh starts once show returns. updateBank runs first,
								// updatePacks runs only if it succeeds, and only the last step to
								// run calls __return.
								global::model.Result update = this._g.m_storeTab.updateBank();
								switch (update.index)
								{
									case 0:
									{
										string s4 = global::haxe.lang.Runtime.toString(update.@params[0]);
										// A failed bank refresh is forwarded as an Error carrying
										// its message, and the pack refresh is skipped.
										this.__return.__hx_invoke1_o(((double) (((double) (0) ))), global::model.Result.Error(s4));
										break;
									}
									
									
									case 1:
									{
										global::model.Nothing nothing = ((global::model.Nothing) (update.@params[0]) );
										global::model.Nothing nothing1 = nothing;
										// Reached only after a successful bank refresh. Its own
										// failure is forwarded to __return in the same way.
										global::model.Result update1 = this._g.m_storeTab.updatePacks();
										switch (update1.index)
										{
											case 0:
											{
												string s5 = global::haxe.lang.Runtime.toString(update1.@params[0]);
												this.__return.__hx_invoke1_o(((double) (((double) (0) ))), global::model.Result.Error(s5));
												break;
											}
											
											
											case 1:
											{
												global::model.Nothing nothing2 = ((global::model.Nothing) (update1.@params[0]) );
												global::model.Nothing nothing3 = nothing2;
												// Success is reported only when both refreshes
												// succeed. The value passed is Nothing.Success
												// rather than the GuildBuyResult, which stays
												// readable in the shared array.
												this.__return.__hx_invoke1_o(((double) (((double) (0) ))), global::model.Nothing.Success);
												break;
											}
											
											
											default:
											{
												break;
											}
											
										}
										
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
								break;
							}
							
							
							// Index 3 follows the same flow as index 4, with the officer title and
							// description, an OK button and its own shared handler type.
							case 3:
							{
								global::model.component.locale.LocaleComponent locale3 = ((global::model.component.locale.LocaleComponent) (default(global::model.component.locale.LocaleComponent)) );
								if (global::ngui.Locale.m_template == null)
								{
									global::model.Result enull3 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
									switch (enull3.index)
									{
										case 0:
										{
											string s6 = global::haxe.lang.Runtime.toString(enull3.@params[0]);
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.LocaleComponent x3 = ((global::model.component.locale.LocaleComponent) (enull3.@params[0]) );
											global::ngui.Locale.m_template = x3;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								locale3 = global::ngui.Locale.m_template;
								global::model.component.locale.LocaleComponent locale4 = ((global::model.component.locale.LocaleComponent) (default(global::model.component.locale.LocaleComponent)) );
								if (global::ngui.Locale.m_template == null)
								{
									global::model.Result enull4 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
									switch (enull4.index)
									{
										case 0:
										{
											string s7 = global::haxe.lang.Runtime.toString(enull4.@params[0]);
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.LocaleComponent x4 = ((global::model.component.locale.LocaleComponent) (enull4.@params[0]) );
											global::ngui.Locale.m_template = x4;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								locale4 = global::ngui.Locale.m_template;
								global::model.component.locale.PreloadLocaleComponent locale5 = ((global::model.component.locale.PreloadLocaleComponent) (default(global::model.component.locale.PreloadLocaleComponent)) );
								if (global::ngui.Locale.m_preload == null)
								{
									global::model.Result enull5 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
									switch (enull5.index)
									{
										case 0:
										{
											string s8 = global::haxe.lang.Runtime.toString(enull5.@params[0]);
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.PreloadLocaleComponent x5 = ((global::model.component.locale.PreloadLocaleComponent) (enull5.@params[0]) );
											global::ngui.Locale.m_preload = x5;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								locale5 = global::ngui.Locale.m_preload;
								// A handler type separate from the index 4 case, cached the same
								// way in its own static field.
								global::ngui.store.GuildStoreItem_purchase_174__Fun onButtonFun1 = global::ngui.store.GuildStoreItem_purchase_174__Fun.__hx_current;
								if (onButtonFun1 == null)
								{
									onButtonFun1 = new global::ngui.store.GuildStoreItem_purchase_174__Fun();
									global::ngui.store.GuildStoreItem_purchase_174__Fun.__hx_current = onButtonFun1;
								}
								
								global::haxe.lang.Function onButton1 = ((global::haxe.lang.Function) (onButtonFun1) );
								global::haxe.lang.Function cb1 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
								global::ngui.PopupManager pm1 = default(global::ngui.PopupManager);
								if (global::ngui.PopupManager.s_instance == null)
								{
									global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
								}
								
								
								
								pm1 = global::ngui.PopupManager.s_instance;
								// Same argument layout as the index 4 notification, with only the
								// locale keys changed.
								global::ngui.Notification notif1 = new global::ngui.Notification(locale3.store_guild_error_officer_title, default(global::haxe.root.Array<object>), locale4.store_guild_error_officer_description, default(global::haxe.root.Array<object>), locale5.button_ok, onButton1, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(global::ngui.NotificationUIType));
								pm1.show<object>(notif1, new global::haxe.lang.Null<bool>(true, true), cb1);
								// Same bank-then-packs refresh, with the same Error forwarding and
								// final Nothing.Success.
								global::model.Result update2 = this._g.m_storeTab.updateBank();
								switch (update2.index)
								{
									case 0:
									{
										string s9 = global::haxe.lang.Runtime.toString(update2.@params[0]);
										this.__return.__hx_invoke1_o(((double) (((double) (0) ))), global::model.Result.Error(s9));
										break;
									}
									
									
									case 1:
									{
										global::model.Nothing nothing4 = ((global::model.Nothing) (update2.@params[0]) );
										global::model.Nothing nothing5 = nothing4;
										global::model.Result update3 = this._g.m_storeTab.updatePacks();
										switch (update3.index)
										{
											case 0:
											{
												string s10 = global::haxe.lang.Runtime.toString(update3.@params[0]);
												this.__return.__hx_invoke1_o(((double) (((double) (0) ))), global::model.Result.Error(s10));
												break;
											}
											
											
											case 1:
											{
												global::model.Nothing nothing6 = ((global::model.Nothing) (update3.@params[0]) );
												global::model.Nothing nothing7 = nothing6;
												this.__return.__hx_invoke1_o(((double) (((double) (0) ))), global::model.Nothing.Success);
												break;
											}
											
											
											default:
											{
												break;
											}
											
										}
										
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
								break;
							}
							
							
							// Index 0 differs from the other popup cases only in labeling its
							// button with button_continue instead of button_ok.
							case 0:
							{
								global::model.component.locale.LocaleComponent locale6 = ((global::model.component.locale.LocaleComponent) (default(global::model.component.locale.LocaleComponent)) );
								if (global::ngui.Locale.m_template == null)
								{
									global::model.Result enull6 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
									switch (enull6.index)
									{
										case 0:
										{
											string s11 = global::haxe.lang.Runtime.toString(enull6.@params[0]);
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.LocaleComponent x6 = ((global::model.component.locale.LocaleComponent) (enull6.@params[0]) );
											global::ngui.Locale.m_template = x6;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								locale6 = global::ngui.Locale.m_template;
								global::model.component.locale.LocaleComponent locale7 = ((global::model.component.locale.LocaleComponent) (default(global::model.component.locale.LocaleComponent)) );
								if (global::ngui.Locale.m_template == null)
								{
									global::model.Result enull7 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
									switch (enull7.index)
									{
										case 0:
										{
											string s12 = global::haxe.lang.Runtime.toString(enull7.@params[0]);
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.LocaleComponent x7 = ((global::model.component.locale.LocaleComponent) (enull7.@params[0]) );
											global::ngui.Locale.m_template = x7;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								locale7 = global::ngui.Locale.m_template;
								global::model.component.locale.PreloadLocaleComponent locale8 = ((global::model.component.locale.PreloadLocaleComponent) (default(global::model.component.locale.PreloadLocaleComponent)) );
								if (global::ngui.Locale.m_preload == null)
								{
									global::model.Result enull8 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
									switch (enull8.index)
									{
										case 0:
										{
											string s13 = global::haxe.lang.Runtime.toString(enull8.@params[0]);
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.PreloadLocaleComponent x8 = ((global::model.component.locale.PreloadLocaleComponent) (enull8.@params[0]) );
											global::ngui.Locale.m_preload = x8;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								locale8 = global::ngui.Locale.m_preload;
								global::ngui.store.GuildStoreItem_purchase_185__Fun onButtonFun2 = global::ngui.store.GuildStoreItem_purchase_185__Fun.__hx_current;
								if (onButtonFun2 == null)
								{
									onButtonFun2 = new global::ngui.store.GuildStoreItem_purchase_185__Fun();
									global::ngui.store.GuildStoreItem_purchase_185__Fun.__hx_current = onButtonFun2;
								}
								
								global::haxe.lang.Function onButton2 = ((global::haxe.lang.Function) (onButtonFun2) );
								global::haxe.lang.Function cb2 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
								global::ngui.PopupManager pm2 = default(global::ngui.PopupManager);
								if (global::ngui.PopupManager.s_instance == null)
								{
									global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
								}
								
								
								
								pm2 = global::ngui.PopupManager.s_instance;
								// The purchase title and description come from the template
								// locale, and the continue label from the preload locale.
								global::ngui.Notification notif2 = new global::ngui.Notification(locale6.store_guild_error_purchase_title, default(global::haxe.root.Array<object>), locale7.store_guild_error_purchase_description, default(global::haxe.root.Array<object>), locale8.button_continue, onButton2, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(global::ngui.NotificationUIType));
								pm2.show<object>(notif2, new global::haxe.lang.Null<bool>(true, true), cb2);
								global::model.Result update4 = this._g.m_storeTab.updateBank();
								switch (update4.index)
								{
									case 0:
									{
										string s14 = global::haxe.lang.Runtime.toString(update4.@params[0]);
										this.__return.__hx_invoke1_o(((double) (((double) (0) ))), global::model.Result.Error(s14));
										break;
									}
									
									
									case 1:
									{
										global::model.Nothing nothing8 = ((global::model.Nothing) (update4.@params[0]) );
										global::model.Nothing nothing9 = nothing8;
										global::model.Result update5 = this._g.m_storeTab.updatePacks();
										switch (update5.index)
										{
											case 0:
											{
												string s15 = global::haxe.lang.Runtime.toString(update5.@params[0]);
												this.__return.__hx_invoke1_o(((double) (((double) (0) ))), global::model.Result.Error(s15));
												break;
											}
											
											
											case 1:
											{
												global::model.Nothing nothing10 = ((global::model.Nothing) (update5.@params[0]) );
												global::model.Nothing nothing11 = nothing10;
												this.__return.__hx_invoke1_o(((double) (((double) (0) ))), global::model.Nothing.Success);
												break;
											}
											
											
											default:
											{
												break;
											}
											
										}
										
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
								break;
							}
							
							
							// Index 2 shows the not-in-guild title and description with an OK
							// button, followed by the shared refresh.
							case 2:
							{
								global::model.component.locale.LocaleComponent locale9 = ((global::model.component.locale.LocaleComponent) (default(global::model.component.locale.LocaleComponent)) );
								if (global::ngui.Locale.m_template == null)
								{
									global::model.Result enull9 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
									switch (enull9.index)
									{
										case 0:
										{
											string s16 = global::haxe.lang.Runtime.toString(enull9.@params[0]);
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.LocaleComponent x9 = ((global::model.component.locale.LocaleComponent) (enull9.@params[0]) );
											global::ngui.Locale.m_template = x9;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								locale9 = global::ngui.Locale.m_template;
								global::model.component.locale.LocaleComponent locale10 = ((global::model.component.locale.LocaleComponent) (default(global::model.component.locale.LocaleComponent)) );
								if (global::ngui.Locale.m_template == null)
								{
									global::model.Result enull10 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
									switch (enull10.index)
									{
										case 0:
										{
											string s17 = global::haxe.lang.Runtime.toString(enull10.@params[0]);
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.LocaleComponent x10 = ((global::model.component.locale.LocaleComponent) (enull10.@params[0]) );
											global::ngui.Locale.m_template = x10;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								locale10 = global::ngui.Locale.m_template;
								global::model.component.locale.PreloadLocaleComponent locale11 = ((global::model.component.locale.PreloadLocaleComponent) (default(global::model.component.locale.PreloadLocaleComponent)) );
								if (global::ngui.Locale.m_preload == null)
								{
									global::model.Result enull11 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
									switch (enull11.index)
									{
										case 0:
										{
											string s18 = global::haxe.lang.Runtime.toString(enull11.@params[0]);
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.PreloadLocaleComponent x11 = ((global::model.component.locale.PreloadLocaleComponent) (enull11.@params[0]) );
											global::ngui.Locale.m_preload = x11;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								locale11 = global::ngui.Locale.m_preload;
								global::ngui.store.GuildStoreItem_purchase_196__Fun onButtonFun3 = global::ngui.store.GuildStoreItem_purchase_196__Fun.__hx_current;
								if (onButtonFun3 == null)
								{
									onButtonFun3 = new global::ngui.store.GuildStoreItem_purchase_196__Fun();
									global::ngui.store.GuildStoreItem_purchase_196__Fun.__hx_current = onButtonFun3;
								}
								
								global::haxe.lang.Function onButton3 = ((global::haxe.lang.Function) (onButtonFun3) );
								global::haxe.lang.Function cb3 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
								global::ngui.PopupManager pm3 = default(global::ngui.PopupManager);
								if (global::ngui.PopupManager.s_instance == null)
								{
									global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
								}
								
								
								
								pm3 = global::ngui.PopupManager.s_instance;
								global::ngui.Notification notif3 = new global::ngui.Notification(locale9.store_guild_error_not_in_guild_title, default(global::haxe.root.Array<object>), locale10.store_guild_error_not_in_guild_description, default(global::haxe.root.Array<object>), locale11.button_ok, onButton3, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(global::ngui.NotificationUIType));
								pm3.show<object>(notif3, new global::haxe.lang.Null<bool>(true, true), cb3);
								global::model.Result update6 = this._g.m_storeTab.updateBank();
								switch (update6.index)
								{
									case 0:
									{
										string s19 = global::haxe.lang.Runtime.toString(update6.@params[0]);
										this.__return.__hx_invoke1_o(((double) (((double) (0) ))), global::model.Result.Error(s19));
										break;
									}
									
									
									case 1:
									{
										global::model.Nothing nothing12 = ((global::model.Nothing) (update6.@params[0]) );
										global::model.Nothing nothing13 = nothing12;
										global::model.Result update7 = this._g.m_storeTab.updatePacks();
										switch (update7.index)
										{
											case 0:
											{
												string s20 = global::haxe.lang.Runtime.toString(update7.@params[0]);
												this.__return.__hx_invoke1_o(((double) (((double) (0) ))), global::model.Result.Error(s20));
												break;
											}
											
											
											case 1:
											{
												global::model.Nothing nothing14 = ((global::model.Nothing) (update7.@params[0]) );
												global::model.Nothing nothing15 = nothing14;
												this.__return.__hx_invoke1_o(((double) (((double) (0) ))), global::model.Nothing.Success);
												break;
											}
											
											
											default:
											{
												break;
											}
											
										}
										
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
								break;
							}
							
							
							// Index 5 shows the full title and description with an OK button,
							// followed by the shared refresh.
							case 5:
							{
								global::model.component.locale.LocaleComponent locale12 = ((global::model.component.locale.LocaleComponent) (default(global::model.component.locale.LocaleComponent)) );
								if (global::ngui.Locale.m_template == null)
								{
									global::model.Result enull12 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
									switch (enull12.index)
									{
										case 0:
										{
											string s21 = global::haxe.lang.Runtime.toString(enull12.@params[0]);
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.LocaleComponent x12 = ((global::model.component.locale.LocaleComponent) (enull12.@params[0]) );
											global::ngui.Locale.m_template = x12;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								locale12 = global::ngui.Locale.m_template;
								global::model.component.locale.LocaleComponent locale13 = ((global::model.component.locale.LocaleComponent) (default(global::model.component.locale.LocaleComponent)) );
								if (global::ngui.Locale.m_template == null)
								{
									global::model.Result enull13 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
									switch (enull13.index)
									{
										case 0:
										{
											string s22 = global::haxe.lang.Runtime.toString(enull13.@params[0]);
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.LocaleComponent x13 = ((global::model.component.locale.LocaleComponent) (enull13.@params[0]) );
											global::ngui.Locale.m_template = x13;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								locale13 = global::ngui.Locale.m_template;
								global::model.component.locale.PreloadLocaleComponent locale14 = ((global::model.component.locale.PreloadLocaleComponent) (default(global::model.component.locale.PreloadLocaleComponent)) );
								if (global::ngui.Locale.m_preload == null)
								{
									global::model.Result enull14 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
									switch (enull14.index)
									{
										case 0:
										{
											string s23 = global::haxe.lang.Runtime.toString(enull14.@params[0]);
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.PreloadLocaleComponent x14 = ((global::model.component.locale.PreloadLocaleComponent) (enull14.@params[0]) );
											global::ngui.Locale.m_preload = x14;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								locale14 = global::ngui.Locale.m_preload;
								global::ngui.store.GuildStoreItem_purchase_207__Fun onButtonFun4 = global::ngui.store.GuildStoreItem_purchase_207__Fun.__hx_current;
								if (onButtonFun4 == null)
								{
									onButtonFun4 = new global::ngui.store.GuildStoreItem_purchase_207__Fun();
									global::ngui.store.GuildStoreItem_purchase_207__Fun.__hx_current = onButtonFun4;
								}
								
								global::haxe.lang.Function onButton4 = ((global::haxe.lang.Function) (onButtonFun4) );
								global::haxe.lang.Function cb4 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
								global::ngui.PopupManager pm4 = default(global::ngui.PopupManager);
								if (global::ngui.PopupManager.s_instance == null)
								{
									global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
								}
								
								
								
								pm4 = global::ngui.PopupManager.s_instance;
								global::ngui.Notification notif4 = new global::ngui.Notification(locale12.store_guild_error_full_title, default(global::haxe.root.Array<object>), locale13.store_guild_error_full_description, default(global::haxe.root.Array<object>), locale14.button_ok, onButton4, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(global::ngui.NotificationUIType));
								pm4.show<object>(notif4, new global::haxe.lang.Null<bool>(true, true), cb4);
								global::model.Result update8 = this._g.m_storeTab.updateBank();
								switch (update8.index)
								{
									case 0:
									{
										string s24 = global::haxe.lang.Runtime.toString(update8.@params[0]);
										this.__return.__hx_invoke1_o(((double) (((double) (0) ))), global::model.Result.Error(s24));
										break;
									}
									
									
									case 1:
									{
										global::model.Nothing nothing16 = ((global::model.Nothing) (update8.@params[0]) );
										global::model.Nothing nothing17 = nothing16;
										global::model.Result update9 = this._g.m_storeTab.updatePacks();
										switch (update9.index)
										{
											case 0:
											{
												string s25 = global::haxe.lang.Runtime.toString(update9.@params[0]);
												this.__return.__hx_invoke1_o(((double) (((double) (0) ))), global::model.Result.Error(s25));
												break;
											}
											
											
											case 1:
											{
												global::model.Nothing nothing18 = ((global::model.Nothing) (update9.@params[0]) );
												global::model.Nothing nothing19 = nothing18;
												this.__return.__hx_invoke1_o(((double) (((double) (0) ))), global::model.Nothing.Success);
												break;
											}
											
											
											default:
											{
												break;
											}
											
										}
										
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
								break;
							}
							
							
							// This case sends a fixed Error message to the continuation without
							// showing a popup or refreshing. The indicator hide and sound above
							// have already happened by the time it runs.
							case 1:
							{
								this.__return.__hx_invoke1_o(((double) (((double) (0) ))), global::model.Result.Error("Server returned Pending from GuildSystem.buy, which should never happen"));
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
					}
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			// The return value is always null. Callers receive the outcome only through __return,
			// possibly after the signal wait has completed.
			return default(object);
		}
		
		
		/// <summary>
		/// A one-element array shared by reference with the signal filter and follow-up callback.
		/// Slot 0 holds the GuildBuyResult from the latest success.
		/// </summary>
		public global::model.system.GuildBuyResult[] result;
		
		/// <summary>
		/// The store item whose m_storeTab supplies the UI resource domain for the sound and
		/// performs the bank and pack refreshes.
		/// </summary>
		public global::ngui.store.GuildStoreItem _g;
		
		/// <summary>
		/// The continuation that receives the outcome: an Error with a message, or Nothing.Success
		/// after both refreshes succeed.
		/// </summary>
		public global::haxe.lang.Function __return;
	}
}
