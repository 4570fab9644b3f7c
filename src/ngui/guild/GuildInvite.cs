/*
 * Popup that invites the player to join one guild, described by a GuildInfo. onLoaded notifies the
 * invite notification manager and wires the confirm, cancel and close buttons. It also fills the
 * localized title, message and labels, shows the guild through a GuildListEntry, sends a popup
 * tracking event and reports success. Confirm sends a join event and asks GuildUtils to join.
 * Cancel, close and outside clicks send a reject event and remove the modal. The two Function
 * classes at the end call PopupManager.clear, and one of them also opens the Guild screen as a
 * modal.
 */
namespace ngui.guild {
	public class GuildInvite : global::ngui.UI {
		/// <summary>
		/// Empty constructor: the base UI gets the empty marker and no fields are set.
		/// </summary>
		public GuildInvite(haxe.lang.EmptyObject empty) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
		}
		
		
		/// <summary>
		/// The base is built empty here and set up inside __hx_ctor_ngui_guild_GuildInvite, so UI
		/// setup runs before m_guildInfo is stored.
		/// </summary>
		public GuildInvite(global::model.db.GuildInfo guildInfo) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
			unchecked {
				global::ngui.guild.GuildInvite.__hx_ctor_ngui_guild_GuildInvite(this, guildInfo);
			}
		}
		
		
		public static void __hx_ctor_ngui_guild_GuildInvite(global::ngui.guild.GuildInvite __temp_me1154, global::model.db.GuildInfo guildInfo) {
			unchecked {
				global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1154);
				__temp_me1154.m_guildInfo = guildInfo;
				// Allows clicks outside the popup; onClickOutside below treats them as a cancel.
				__temp_me1154.setAllowOutsideClicks(true);
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::ngui.guild.GuildInvite(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			unchecked {
				return new global::ngui.guild.GuildInvite(((global::model.db.GuildInfo) (arr[0]) ));
			}
		}
		
		
		/// <summary>
		/// Prefab path of the layout this popup uses.
		/// </summary>
		public override string getPrefabName() {
			unchecked {
				return "UI/Layouts/layout_GuildInvite";
			}
		}
		
		
		/// <summary>
		/// Sets up the loaded layout and then invokes __return with Nothing.Success; it has no
		/// failure path of its own.
		/// </summary>
		public override void onLoaded(haxe.lang.Function __return) {
			unchecked {
				// The invite notification manager is created on first use and told that the popup
				// is showing.
				if (( global::notification.GuildInviteNotificationManager.m_instance == default(global::notification.GuildInviteNotificationManager) )) {
					global::notification.GuildInviteNotificationManager.m_instance = new global::notification.GuildInviteNotificationManager();
				}
				global::notification.GuildInviteNotificationManager.m_instance.onShowPopup();
				global::ngui.Button confirmButton = new global::ngui.Button(this.gameObject, "btnConfirm", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onClickConfirm", 743653719)) ), ((global::ngui.ButtonToggleType) (null) ));
				// Cancel and close share onClickCancel and the negative sound, so both send the
				// reject tracking event.
				global::ngui.Button cancelButton = new global::ngui.Button(this.gameObject, "btnCancel", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onClickCancel", 1243570435)) ), ((global::ngui.ButtonToggleType) (null) ));
				cancelButton.soundEvent = "sound_ui_negative";
				global::ngui.Button closeButton = new global::ngui.Button(this.gameObject, "btnClose", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onClickCancel", 1243570435)) ), ((global::ngui.ButtonToggleType) (null) ));
				closeButton.soundEvent = "sound_ui_negative";
				// Each locale read re-checks the Locale.m_template cache; only a read that finds
				// it null does the singleton lookup.
				if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
					{
						global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
						switch (_g.index) {
							case 1:
							{
								global::model.component.locale.LocaleComponent comp = ((global::model.component.locale.LocaleComponent) (_g.@params[0]) );
								{
									global::ngui.Locale.m_template = comp;
								}
								break;
							}
							
							
						}
					}
				}
				int titleStr = ( global::ngui.Locale.m_template ).guild_invite_title;
				{
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "titleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(titleStr, default(global::haxe.root.Array<object>));
				}
				if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
					{
						global::model.Result _g1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
						switch (_g1.index) {
							case 1:
							{
								global::model.component.locale.LocaleComponent comp1 = ((global::model.component.locale.LocaleComponent) (_g1.@params[0]) );
								{
									global::ngui.Locale.m_template = comp1;
								}
								break;
							}
							
							
						}
					}
				}
				// The message template receives the guild name as its one String parameter.
				int messageStr = ( global::ngui.Locale.m_template ).guild_invite_message;
				{
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "labelMessage", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(messageStr, new haxe.root.Array<object>(new object[]{global::utils.StringParams.String(this.m_guildInfo.name)}));
				}
				if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
					{
						global::model.Result _g2 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
						switch (_g2.index) {
							case 1:
							{
								global::model.component.locale.LocaleComponent comp2 = ((global::model.component.locale.LocaleComponent) (_g2.@params[0]) );
								{
									global::ngui.Locale.m_template = comp2;
								}
								break;
							}
							
							
						}
					}
				}
				confirmButton.setLabel(( global::ngui.Locale.m_template ).guild_invite_button_confirm, default(global::haxe.root.Array<object>));
				// The cancel label comes from the preload locale's button_cancel, while the
				// confirm label above comes from the main template. The close button gets no label
				// here.
				if (( global::ngui.Locale.m_preload == default(global::model.component.locale.PreloadLocaleComponent) )) {
					{
						global::model.Result _g3 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(string), typeof(global::model.component.locale.PreloadLocaleComponent));
						switch (_g3.index) {
							case 1:
							{
								global::model.component.locale.PreloadLocaleComponent comp3 = ((global::model.component.locale.PreloadLocaleComponent) (_g3.@params[0]) );
								{
									global::ngui.Locale.m_preload = comp3;
								}
								break;
							}
							
							
						}
					}
				}
				cancelButton.setLabel(( global::ngui.Locale.m_preload ).button_cancel, default(global::haxe.root.Array<object>));
				// The guild summary reuses GuildListEntry on the guildEntry child with no
				// callback. It is made visible, setShowType(false) is applied, and setGuildInfo
				// fills it from m_guildInfo.
				UnityEngine.GameObject guildEntryObject = global::utils.UnityUtils.findGameObject(this.gameObject, "guildEntry");
				this.m_guildListEntry = new global::ngui.guild.GuildListEntry(guildEntryObject, ((haxe.lang.Function) (default(haxe.lang.Function)) ));
				this.m_guildListEntry.visible(true);
				this.m_guildListEntry.setShowType(false);
				this.m_guildListEntry.setGuildInfo(this.m_guildInfo);
				// Each tracking event in this class is client-only and keyed by the guild id.
				new global::model.service.tracking.GuildInvitePopupFunnelTracker(this.m_guildInfo.id).dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(haxe.lang.Null<double>), default(string), default(string));
				__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
			}
		}
		
		
		/// <summary>
		/// Sends the join tracking event, then asks GuildUtils to join this guild. The callback is
		/// a shared instance cached in __hx_current, and the popup is not closed here.
		/// </summary>
		public virtual global::model.Result onClickConfirm() {
			unchecked {
				new global::model.service.tracking.GuildInviteJoinFunnelTracker(this.m_guildInfo.id).dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(haxe.lang.Null<double>), default(string), default(string));
				string id = ((string) (this.m_guildInfo.id) );
				global::utils.GuildUtils.requestJoinGuild(((string) (id) ), ((haxe.lang.Function) (( ( global::ngui.guild.GuildInvite_onClickConfirm_79__Fun.__hx_current != null ) ? (global::ngui.guild.GuildInvite_onClickConfirm_79__Fun.__hx_current) : (global::ngui.guild.GuildInvite_onClickConfirm_79__Fun.__hx_current = ((global::ngui.guild.GuildInvite_onClickConfirm_79__Fun) (new global::ngui.guild.GuildInvite_onClickConfirm_79__Fun()) )) )) ));
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Cancel path, also reached from the close button and from outside clicks: it tracks the
		/// rejection and then removes the modal.
		/// </summary>
		public virtual global::model.Result onClickCancel() {
			unchecked {
				new global::model.service.tracking.GuildInviteRejectFunnelTracker(this.m_guildInfo.id).dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(haxe.lang.Null<double>), default(string), default(string));
				return this.onClose();
			}
		}
		
		
		public override global::model.Result onClickOutside() {
			unchecked {
				return this.onClickCancel();
			}
		}
		
		
		/// <summary>
		/// Removes the modal through the PopupManager singleton, which is created on first use.
		/// </summary>
		public virtual global::model.Result onClose() {
			unchecked {
				if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				global::ngui.PopupManager.s_instance.removeModal();
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Reflective field writes keyed by field-name hash; unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1755435475:
					{
						this.m_guildListEntry = ((global::ngui.guild.GuildListEntry) (value) );
						return value;
					}
					
					
					case 1057268271:
					{
						this.m_guildInfo = ((global::model.db.GuildInfo) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
					
				}
			}
		}
		
		
		/// <summary>
		/// Reflective reads: method hashes return a new Closure bound to this instance, and field
		/// hashes return the current value.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1587590681:
					{
						return new haxe.lang.Closure(this, "onClose", 1587590681);
					}
					
					
					case 41431420:
					{
						return new haxe.lang.Closure(this, "onClickOutside", 41431420);
					}
					
					
					case 1243570435:
					{
						return new haxe.lang.Closure(this, "onClickCancel", 1243570435);
					}
					
					
					case 743653719:
					{
						return new haxe.lang.Closure(this, "onClickConfirm", 743653719);
					}
					
					
					case 941375108:
					{
						return new haxe.lang.Closure(this, "onLoaded", 941375108);
					}
					
					
					case 2025283365:
					{
						return new haxe.lang.Closure(this, "getPrefabName", 2025283365);
					}
					
					
					case 1755435475:
					{
						return this.m_guildListEntry;
					}
					
					
					case 1057268271:
					{
						return this.m_guildInfo;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
					
				}
			}
		}
		
		
		public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					// onClickOutside, onLoaded and getPrefabName are dispatched through
					// slowCallField rather than a direct call.
					case 41431420:
					case 941375108:
					case 2025283365:
					{
						return haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					case 1587590681:
					{
						return this.onClose();
					}
					
					
					case 1243570435:
					{
						return this.onClickCancel();
					}
					
					
					case 743653719:
					{
						return this.onClickConfirm();
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
					
				}
			}
		}
		
		
		/// <summary>
		/// Appends this class's two field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("m_guildListEntry");
				baseArr.push("m_guildInfo");
				{
					base.__hx_getFields(baseArr);
				}
			}
		}
		
		
		/// <summary>
		/// Guild shown by this popup; its id keys every tracking event and the join request.
		/// </summary>
		public global::model.db.GuildInfo m_guildInfo;
		
		/// <summary>
		/// Summary entry created in onLoaded.
		/// </summary>
		public global::ngui.guild.GuildListEntry m_guildListEntry;
	}
}


namespace ngui.guild {
	/// <summary>
	/// Calls PopupManager.clear and then shows a new Guild screen as a modal with default
	/// arguments, using ErrorGameMode.onResult as its result handler.
	/// </summary>
	public class GuildInvite_onClickConfirm_91__Fun : haxe.lang.Function {
		public GuildInvite_onClickConfirm_91__Fun() : base(0, 0) {
		}
		
		
		public override object __hx_invoke0_o() {
			unchecked {
				if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				global::ngui.PopupManager.s_instance.clear();
				global::ngui.guild.Guild instance = new global::ngui.guild.Guild(((string) (default(string)) ), ((haxe.lang.Null<bool>) (default(haxe.lang.Null<bool>)) ));
				if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				global::ngui.PopupManager.s_instance.showModal(((global::ngui.UI) (instance) ), ((haxe.lang.Null<bool>) (default(haxe.lang.Null<bool>)) ), ((haxe.lang.Function) (new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140)) ));
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Shared instance slot, empty until code sets it.
		/// </summary>
		public static global::ngui.guild.GuildInvite_onClickConfirm_91__Fun __hx_current;
	}
}


namespace ngui.guild {
	/// <summary>
	/// Only calls PopupManager.clear and returns Nothing.Success.
	/// </summary>
	public class GuildInvite_onClickConfirm_97__Fun : haxe.lang.Function {
		public GuildInvite_onClickConfirm_97__Fun() : base(0, 0) {
		}
		
		
		public override object __hx_invoke0_o() {
			unchecked {
				if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				global::ngui.PopupManager.s_instance.clear();
				return global::model.Nothing.Success;
			}
		}
		
		
		public static global::ngui.guild.GuildInvite_onClickConfirm_97__Fun __hx_current;
	}
}
