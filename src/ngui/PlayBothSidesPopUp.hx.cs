/*
 * Shows a two-button popup that invites the player to try the opposing faction and reports whether
 * they accepted. The constructor stores a callback and clears m_accepted. onLoaded then fills the
 * shared generic popup layout from the player's faction and wires the buttons through small
 * Function wrappers that call onClose with true or false. onClose only records the choice and asks
 * the popup manager to remove the modal. onDestroy later sends the click tracking event and passes
 * m_accepted to the callback, so the callback runs at destruction rather than at click time.
 */
using System;

namespace ngui
{
	#region uglify ignore
	public class PlayBothSidesPopUp : global::ngui.UI
	{
		/// <summary>
		/// Builds the object from the runtime's empty marker without running
		/// __hx_ctor_ngui_PlayBothSidesPopUp, so m_callback and m_accepted keep their defaults;
		/// __hx_createEmpty uses this path.
		/// </summary>
		public PlayBothSidesPopUp(global::haxe.lang.EmptyObject empty) : 
				base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public PlayBothSidesPopUp(global::haxe.lang.Function callback) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			// All setup lives in the static helper so that it can also be run later on an instance
			// made by the empty constructor.
			global::ngui.PlayBothSidesPopUp.__hx_ctor_ngui_PlayBothSidesPopUp(this, callback);
		}
		
		
		public static void __hx_ctor_ngui_PlayBothSidesPopUp(global::ngui.PlayBothSidesPopUp __temp_me1107, global::haxe.lang.Function callback)
		{
			// Base UI setup runs first, then this popup's fields are set. Outside clicks are
			// enabled, and onClickOutside below treats such a click as declining.
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1107);
			__temp_me1107.m_callback = callback;
			__temp_me1107.m_accepted = false;
			__temp_me1107.setAllowOutsideClicks(true);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.PlayBothSidesPopUp(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Builds from a dynamic argument array whose first element must be the callback Function,
		/// or the cast fails.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.PlayBothSidesPopUp(((global::haxe.lang.Function) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Resolves the locale component lazily and caches it in Locale.m_template. The lookup
		/// result is used only when its index is 1; otherwise nothing is cached, null is returned,
		/// and the lookup is tried again on the next call.
		/// </summary>
		private static global::model.component.locale.LocaleComponent getLocale()
		{
			if (Locale.m_template == default(global::model.component.locale.LocaleComponent))
			{
				global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				if (localeResult.index == 1)
				{
					Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
				}
			}
			
			return Locale.m_template;
		}
		
		
		/// <summary>
		/// Called from onDestroy with m_accepted as its single argument, and its Result is passed
		/// to ErrorGameMode.onResult; when null, no callback runs.
		/// </summary>
		public global::haxe.lang.Function m_callback;
		
		/// <summary>
		/// Overwritten by every onClose call, so the last close decides; it becomes true only
		/// through the play button.
		/// </summary>
		public bool m_accepted;
		
		public override string getPrefabName()
		{
			return "UI/Layouts/layout_GenericPopup";
		}
		
		
		/// <summary>
		/// Wires the buttons and fills text and image from the player's faction, then reports
		/// through __return. It returns an Error Result if the faction lookup fails, or
		/// Nothing.Success once the image load is started and the display is tracked. The close,
		/// play and no-thanks buttons are created before the faction lookup, so they exist even on
		/// the error path.
		/// </summary>
		public override void onLoaded(global::haxe.lang.Function __return)
		{
			// The close button's wrapper calls onClose(false), so closing the window counts as
			// declining.
			global::ngui.Button closeBtn = new global::ngui.Button(this.gameObject, "window/btnClose", ((global::haxe.lang.Function) (new global::ngui.PlayBothSidesPopUp_onLoaded_40__Fun(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onClose", 1587590681)) )))), default(global::ngui.ButtonToggleType));
			UnityEngine.GameObject oneButtonGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "oneButtonGroup");
			// The generic layout holds both a one-button and a two-button group; only the
			// two-button group is shown here.
			oneButtonGroup.SetActive(false);
			UnityEngine.GameObject twoButtonGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "twoButtonGroup");
			twoButtonGroup.SetActive(true);
			// The right button is the only accept path: its wrapper calls onClose(true), while the
			// left button's wrapper calls onClose(false).
			global::ngui.Button playBtn = new global::ngui.Button(twoButtonGroup, "btnRight", ((global::haxe.lang.Function) (new global::ngui.PlayBothSidesPopUp_onLoaded_47__Fun(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onClose", 1587590681)) )))), default(global::ngui.ButtonToggleType));
			global::ngui.Button noThanksbtn = new global::ngui.Button(twoButtonGroup, "btnLeft", ((global::haxe.lang.Function) (new global::ngui.PlayBothSidesPopUp_onLoaded_48__Fun(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onClose", 1587590681)) )))), default(global::ngui.ButtonToggleType));
			noThanksbtn.setLabel(global::ngui.PlayBothSidesPopUp.getLocale().play_both_button_sides_no_thanks, null);
			global::model.Faction faction = global::model.Faction.Human;
			{
				// PlayerSystem is created on first use and shared through its static m_instance.
				if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.Result __temp_stmt1220 = default(global::model.Result);
				__temp_stmt1220 = global::model.system.PlayerSystem.m_instance.getFaction();
				// Index 0 carries an error message and index 1 carries the faction as an integer.
				// Any other index leaves __return uncalled.
				switch (__temp_stmt1220.index)
				{
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(__temp_stmt1220.@params[0]);
						__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) (error) )));
						break;
					}
					
					
					case 1:
					{
						global::model.Faction f = ((global::model.Faction) (global::haxe.lang.Runtime.toInt(((object) (__temp_stmt1220.@params[0]) ))) );
						faction = f;
						// The popup promotes the other side. A Human player gets the Zombie
						// ("infected") texts and image, and every non-Human faction gets the Human
						// ("survivors") ones.
						global::model.Faction opponentFaction = global::model.Faction.Human;
						if (faction == global::model.Faction.Human)
						{
							opponentFaction = global::model.Faction.Zombie;
						}
						else
						{
							opponentFaction = global::model.Faction.Human;
						}
						
						// These hold locale keys as ints, not display text; the text is produced
						// when the labels are filled below.
						int buttonLabel = ((int) (0) );
						int msg = ((int) (0) );
						int title = ((int) (0) );
						string spriteName = ((string) (null) );
						switch (((int) (opponentFaction) ))
						{
							case ((int) (global::model.Faction.Human) ):
							{
								buttonLabel = global::ngui.PlayBothSidesPopUp.getLocale().play_both_button_start_survivors;
								title = global::ngui.PlayBothSidesPopUp.getLocale().play_both_title_play_survivors;
								msg = global::ngui.PlayBothSidesPopUp.getLocale().play_both_description_play_survivors;
								spriteName = "UI/img/popup/pbs_human";
								break;
							}
							
							
							case ((int) (global::model.Faction.Zombie) ):
							{
								buttonLabel = global::ngui.PlayBothSidesPopUp.getLocale().play_both_button_start_infected;
								title = global::ngui.PlayBothSidesPopUp.getLocale().play_both_title_play_infected;
								msg = global::ngui.PlayBothSidesPopUp.getLocale().play_both_description_play_infected;
								spriteName = "UI/img/popup/pbs_zombie";
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
						// The play button's label receives the key directly, while the title and
						// description are passed through LocaleUtils.translate with no parameters.
						playBtn.setLabel(buttonLabel, null);
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "window/titleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(title, default(global::haxe.root.Array<object>));
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "scrollablePanel/descriptionField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(msg, default(global::haxe.root.Array<object>));
						global::UITexture uiTexture = ((global::UITexture) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "image", typeof(global::UITexture))) );
						UnityEngine.GameObject loader = global::utils.UnityUtils.findGameObject(this.gameObject, "loader");
						global::utils.ResourceDomain uIDomain = default(global::utils.ResourceDomain);
						if (uIDomain == default(global::utils.ResourceDomain))
						{
							uIDomain = this.getUIDomain();
						}
						
						// The image load into the "image" texture starts here, with the "loader"
						// object passed alongside it; nothing in this method waits for the load
						// before calling __return.
						global::ngui.UIResourceLoader uIResourceLoader = new global::ngui.UIResourceLoader(((global::ngui.UI) (this) ), ((global::utils.ResourceDomain) (uIDomain) ), ((global::UITexture) (uiTexture) ), ((UnityEngine.GameObject) (loader) ));
						uIResourceLoader.startLoad(((string) (spriteName) ));
						if (global::notification.PlayBothSidesNotificationManager.m_instance == default(global::notification.PlayBothSidesNotificationManager))
						{
							global::notification.PlayBothSidesNotificationManager.m_instance = new global::notification.PlayBothSidesNotificationManager();
						}
						
						// The Popup tracking type marks the display itself, and onDestroy sends
						// the click types. Both events carry the notification manager's
						// first-time-shown flag.
						bool firstTimeShown = global::notification.PlayBothSidesNotificationManager.m_instance.isFirstTimeShown();
						new global::model.service.tracking.PlayBothSidesMarketingPopupFunnelTracker(global::model.service.tracking.PlayBothSidesFunnelTrackerType.Popup, firstTimeShown).dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
						__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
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
		/// Records the choice and removes the current modal through the shared PopupManager,
		/// creating it if needed. It does not invoke m_callback, which waits for onDestroy, and it
		/// always returns Nothing.Success.
		/// </summary>
		public virtual global::model.Result onClose(bool accept)
		{
			this.m_accepted = accept;
			if (global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager))
			{
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			global::ngui.PopupManager.s_instance.removeModal();
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Treats a click outside the window as declining by calling onClose(false). It passes on
		/// any error message that call returns as a new Error, and otherwise returns success.
		/// </summary>
		public override global::model.Result onClickOutside()
		{
			{
				global::model.Result __temp_stmt1222 = default(global::model.Result);
				__temp_stmt1222 = this.onClose(false);
				switch (__temp_stmt1222.index)
				{
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(__temp_stmt1222.@params[0]);
						return global::model.Result.Error(((string) (error) ));
					}
					
					
					default:
					{
						break;
					}
					
				}
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public override void onDestroy()
		{
			// Base cleanup runs first, then tracking, then the callback. A false m_accepted is
			// reported as ClickMaybeLater, including when the popup is destroyed without onClose
			// ever running.
			base.onDestroy();
			global::model.service.tracking.PlayBothSidesFunnelTrackerType clickType = default(global::model.service.tracking.PlayBothSidesFunnelTrackerType);
			if (this.m_accepted)
			{
				clickType = global::model.service.tracking.PlayBothSidesFunnelTrackerType.ClickPlayBothSides;
			}
			else
			{
				clickType = global::model.service.tracking.PlayBothSidesFunnelTrackerType.ClickMaybeLater;
			}
			
			if (global::notification.PlayBothSidesNotificationManager.m_instance == default(global::notification.PlayBothSidesNotificationManager))
			{
				global::notification.PlayBothSidesNotificationManager.m_instance = new global::notification.PlayBothSidesNotificationManager();
			}
			
			bool firstTimeShown = global::notification.PlayBothSidesNotificationManager.m_instance.isFirstTimeShown();
			new global::model.service.tracking.PlayBothSidesMarketingPopupFunnelTracker(clickType, firstTimeShown).dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
			// The callback receives the final m_accepted value, and its return value is cast to
			// Result before being handed to ErrorGameMode.onResult.
			if (this.m_callback != default(global::haxe.lang.Function))
			{
				global::controller.gamemode.ErrorGameMode.onResult(((global::model.Result) (this.m_callback.__hx_invoke1_o(((double) (0) ), ((object) (this.m_accepted) ))) ));
			}
			
		}
		
		
		/// <summary>
		/// Runtime reflection hook that matches fields by hash and passes unknown hashes to the
		/// base UI class. A value set on m_accepted is converted with Runtime.toBool.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1868742329:
				{
					this.m_accepted = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 642882327:
				{
					this.m_callback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a new Closure bound to this instance, while the two field hashes
		/// return the current field values.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 2083579291:
				{
					return new global::haxe.lang.Closure(this, "onDestroy", 2083579291);
				}
				
				
				case 41431420:
				{
					return new global::haxe.lang.Closure(this, "onClickOutside", 41431420);
				}
				
				
				case 1587590681:
				{
					return new global::haxe.lang.Closure(this, "onClose", 1587590681);
				}
				
				
				case 941375108:
				{
					return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 2025283365:
				{
					return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
				}
				
				
				case 1868742329:
				{
					return this.m_accepted;
				}
				
				
				case 642882327:
				{
					return this.m_callback;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Only onClose is called directly, with its one argument converted to bool. The other
		/// listed methods go through Runtime.slowCallField.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 2083579291:
				case 41431420:
				case 941375108:
				case 2025283365:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1587590681:
				{
					return this.onClose(((bool) (global::haxe.lang.Runtime.toBool(((object) (dynargs[0]) ))) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		/// <summary>
		/// Lists this class's two fields ahead of those added by the base class.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_accepted");
			baseArr.push("m_callback");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
	#endregion
	
	
	#region uglify ignore
	/// <summary>
	/// Zero-argument Function that adapts a button press to the one-argument onClose closure by
	/// passing false; used for the close button.
	/// </summary>
	public class PlayBothSidesPopUp_onLoaded_40__Fun : global::haxe.lang.Function
	{
		public PlayBothSidesPopUp_onLoaded_40__Fun(global::haxe.lang.Function f) : base(((int) (0) ), ((int) (0) ))
		{
			this.f = f;
		}
		
		
		public override object __hx_invoke0_o()
		{
			return ((global::model.Result) (this.f.__hx_invoke1_o(((double) (0) ), ((object) (false) ))) );
		}
		
		
		public global::haxe.lang.Function f;
		
	}
	#endregion
	
	
	#region uglify ignore
	/// <summary>
	/// Same adapter passing true; used for the play button.
	/// </summary>
	public class PlayBothSidesPopUp_onLoaded_47__Fun : global::haxe.lang.Function
	{
		public PlayBothSidesPopUp_onLoaded_47__Fun(global::haxe.lang.Function f1) : base(((int) (0) ), ((int) (0) ))
		{
			this.f1 = f1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			return ((global::model.Result) (this.f1.__hx_invoke1_o(((double) (0) ), ((object) (true) ))) );
		}
		
		
		public global::haxe.lang.Function f1;
		
	}
	#endregion
	
	
	#region uglify ignore
	/// <summary>
	/// Same adapter passing false; used for the "no thanks" button.
	/// </summary>
	public class PlayBothSidesPopUp_onLoaded_48__Fun : global::haxe.lang.Function
	{
		public PlayBothSidesPopUp_onLoaded_48__Fun(global::haxe.lang.Function f2) : base(((int) (0) ), ((int) (0) ))
		{
			this.f2 = f2;
		}
		
		
		public override object __hx_invoke0_o()
		{
			return ((global::model.Result) (this.f2.__hx_invoke1_o(((double) (0) ), ((object) (false) ))) );
		}
		
		
		public global::haxe.lang.Function f2;
		
	}
	#endregion
}
