/*
 * Handles the confirm click of a guild invite, taking the player entity as its single argument. It
 * asks the GuildSystem singleton, created on first access, whether the player is in a guild. If
 * so, it closes the current modal and opens a Guild modal for the guild ID read from the player's
 * GuildComponent. Otherwise it shows a Notification built from the invite-failure locale strings.
 * Both popups go through the shared PopupManager singleton, with a closure over
 * ErrorGameMode.onResult as dismiss handler.
 */
namespace ngui.guild {
	public class GuildInvite_onClickConfirm_79__Fun : haxe.lang.Function {
		
		/// <summary>
		/// Static slot for a shared instance, filled on demand in the same way as the __hx_current
		/// fields of the _91 and _97 handlers used below.
		/// </summary>
		public static ngui.guild.GuildInvite_onClickConfirm_79__Fun __hx_current;
		
		/// <summary>
		/// The base constructor receives 1, matching the one argument that __hx_invoke1_o reads.
		/// </summary>
		public GuildInvite_onClickConfirm_79__Fun() : base(1, 0) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// Returns the LocaleComponent cached in Locale.m_template, fetching the "locale" singleton
		/// component on first use. Only a Result with index 1 fills the cache from params[0]; any
		/// other result leaves the field unset, so it is returned as is and the next call tries the
		/// lookup again.
		/// </summary>
		private static global::model.component.locale.LocaleComponent getLocaleTemplate() {
			unchecked {
				if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
					global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					if (( result.index == 1 )) {
						global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
					}
					
				}
				
				return global::ngui.Locale.m_template;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				// The entity normally arrives in the dynamic slot; the float slot is consulted
				// only when the dynamic slot holds the runtime's undefined marker.
				global::model.entity.ModelEntity player = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::model.entity.ModelEntity) (((object) (__fn_float1) )) )) : (((global::model.entity.ModelEntity) (__fn_dyn1) )) );
				global::model.entity.ModelEntity player1 = player;
				global::model.system.GuildSystem guildSystem = default(global::model.system.GuildSystem);
				if (( global::model.system.GuildSystem.m_instance == default(global::model.system.GuildSystem) )) {
					global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
				}
				
				guildSystem = global::model.system.GuildSystem.m_instance;
				bool isPlayerInGuild = guildSystem.isPlayerInGuild(player1, null);
				if (isPlayerInGuild) {
					global::ngui.PopupManager this2 = default(global::ngui.PopupManager);
					if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					
					this2 = global::ngui.PopupManager.s_instance;
					// The currently shown modal is closed first, before the Guild modal is opened
					// below.
					this2.removeModal();
					string guildID = default(string);
					global::model.component.guild.GuildComponent component = default(global::model.component.guild.GuildComponent);
					global::System.Type key = typeof(global::model.component.guild.GuildComponent);
					global::model.component.guild.GuildComponent obj3 = default(global::model.component.guild.GuildComponent);
					global::System.Type key1 = key;
					// The GuildComponent is taken from the entity's type map when present,
					// otherwise through getComponent_. The entity is expected to carry it on this
					// branch, since guildID is read from the result directly.
					if (player1.m_componentTypeMap.exists(key1)) {
						obj3 = ((global::model.component.guild.GuildComponent) (((global::model.component.ModelComponent) (player1.m_componentTypeMap.@get(key1).value) )) );
					}
					else {
						obj3 = ((global::model.component.guild.GuildComponent) (player1.getComponent_<object>(key)) );
					}
					
					component = obj3;
					guildID = component.guildID;
					Guild modal = new Guild(guildID, new global::haxe.lang.Null<bool>(true, true));
					// The dismiss handler is a closure over the static ErrorGameMode.onResult,
					// named by string and hash.
					global::haxe.lang.Function dismissHandler = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
					global::ngui.PopupManager this3 = default(global::ngui.PopupManager);
					if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					
					this3 = global::ngui.PopupManager.s_instance;
					this3.showModal(modal, ( (default(global::haxe.lang.Null<bool>)) ), dismissHandler);
				}
				else {
					// Once the first getLocaleTemplate call fills the cache, the later calls
					// return the same object, so these locals all refer to one component.
					global::model.component.locale.LocaleComponent localeComponent = getLocaleTemplate();
					global::model.component.locale.LocaleComponent localeComponent1 = getLocaleTemplate();
					global::model.component.locale.LocaleComponent localeComponent2 = getLocaleTemplate();
					// The confirm and cancel handlers are shared static instances, created on
					// first use and then reused from their __hx_current fields.
					global::ngui.guild.GuildInvite_onClickConfirm_91__Fun onConfirm = (( (global::ngui.guild.GuildInvite_onClickConfirm_91__Fun.__hx_current != default(global::ngui.guild.GuildInvite_onClickConfirm_91__Fun)) ) ? (global::ngui.guild.GuildInvite_onClickConfirm_91__Fun.__hx_current) : (global::ngui.guild.GuildInvite_onClickConfirm_91__Fun.__hx_current = ((global::ngui.guild.GuildInvite_onClickConfirm_91__Fun) (new global::ngui.guild.GuildInvite_onClickConfirm_91__Fun()) ))
					);
					
					global::model.component.locale.LocaleComponent localeComponent3 = getLocaleTemplate();
					global::ngui.guild.GuildInvite_onClickConfirm_97__Fun onCancel = (( (global::ngui.guild.GuildInvite_onClickConfirm_97__Fun.__hx_current != default(global::ngui.guild.GuildInvite_onClickConfirm_97__Fun)) ) ? (global::ngui.guild.GuildInvite_onClickConfirm_97__Fun.__hx_current) : (global::ngui.guild.GuildInvite_onClickConfirm_97__Fun.__hx_current = ((global::ngui.guild.GuildInvite_onClickConfirm_97__Fun) (new global::ngui.guild.GuildInvite_onClickConfirm_97__Fun()) ))
					);
					
					// The cancel label id is wrapped in a nullable int. Title and message get no
					// format arguments, and the last callback and the UI type are left at their
					// defaults.
					Notification confirmError = new Notification(localeComponent.guild_invite_fail_dialog_title, ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) ), localeComponent1.guild_invite_fail_dialog_message, ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) ), localeComponent2.guild_invite_fail_dialog_confirm, onConfirm, ( ( global::haxe.lang.Null<int> ) ( new global::haxe.lang.Null<int>(localeComponent3.guild_invite_fail_dialog_cancel, true) ) ), onCancel, ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ), ((NotificationUIType) (default(NotificationUIType)) ));
					global::haxe.lang.Function dismissHandler1 = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
					global::ngui.PopupManager this21 = default(global::ngui.PopupManager);
					if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					
					this21 = global::ngui.PopupManager.s_instance;
					// This branch uses show rather than showModal, passing true as the flag
					// together with the same ErrorGameMode dismiss handler.
					this21.show<object>(confirmError, new global::haxe.lang.Null<bool>(true, true), dismissHandler1);
				}
				
				// Both branches end here and return null.
				return null;
			}
		}
		
	}
}
