/*
 * Drives the guild screen, which switches one layout between find, create, member, non-member,
 * settings and perks views using five group controllers. onLoaded hides the surrounding HUD and
 * builds the controllers around a shared dynamic object of scene GameObjects. It then either shows
 * the find view or loads a starting guild from the server, and onDestroy undoes the HUD changes.
 * setMode is the one switch point: it hides the group for the current m_mode, stores the new mode,
 * rewires that group's callbacks to this instance and shows it. Server reads show the activity
 * indicator, dispatch a ServerRequest and wait on the GuildSystem signaler with a guard and a
 * handler.
 */
using System;
using UnityEngine;
using Type = System.Type;
using haxe.lang;
using hsl;
using model;
using controller.gamemode;
using logging;
using model.component.guild;
using model.component.locale;
using model.component.player;
using model.network;
using model.system;
using model.system.@event;
using utils;

namespace ngui.guild
{
	/// <summary>
	/// Screen controller over the layout named by getPrefabName; m_mode records which view is on
	/// screen, and onBack and onClickOutside branch on it.
	/// </summary>
	public class Guild : UI
	{
		/// <summary>
		/// Bare constructor that runs no setup; __hx_createEmpty uses it so an instance exists
		/// before its fields are filled in.
		/// </summary>
		public Guild(EmptyObject empty) : base(EmptyObject.EMPTY)
		{
		}
		
		/// <summary>
		/// Delegates all setup to the static __hx_ctor_ngui_guild_Guild.
		/// </summary>
		public Guild(string startingGuildID, Null<bool> isFromGuildInvite) : base(EmptyObject.EMPTY)
		{
			Guild.__hx_ctor_ngui_guild_Guild(this, startingGuildID, isFromGuildInvite);
		}
		
		
		/// <summary>
		/// Runs the base UI setup first, then stores the guild to open and the invite flag, and
		/// turns on outside clicks so onClickOutside can close the screen.
		/// </summary>
		public static void __hx_ctor_ngui_guild_Guild(global::ngui.guild.Guild __temp_me1147, string startingGuildID, Null<bool> isFromGuildInvite)
		{
			// A Null<bool> with no value counts as false, so callers that omit the flag get no
			// push prompt on close.
			bool isFromGuildInvite1 =  ( ( ! ( isFromGuildInvite.hasValue ) ) ? ( false ) : ( isFromGuildInvite.value ));
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1147);
			// A null ID makes onLoaded open in Find mode; any other value, including an empty
			// string, is loaded as a guild ID through _reloadGuild.
			__temp_me1147.m_startingGuildID = startingGuildID;
			// Without this, outside clicks would not reach onClickOutside.
			__temp_me1147.setAllowOutsideClicks(true);
			__temp_me1147.m_pushPromptOnClose = isFromGuildInvite1;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.guild.Guild(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Builds from a dynamic argument array: element 0 becomes the starting guild ID through
		/// Runtime.toString, and element 1 becomes the invite flag as a Null&lt;bool&gt;.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.guild.Guild(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(arr[1]));
		}
		
		
		/// <summary>
		/// Dynamic object pairing the close button with the screen's child GameObjects; onLoaded
		/// builds it and hands it to every group controller so they all reach the same scene
		/// objects.
		/// </summary>
		public object m_shared;
		
		/// <summary>
		/// Find view controller; setMode wires its create, search and select callbacks on each
		/// entry to Find.
		/// </summary>
		public global::ngui.guild.GuildFindGroup m_findGroup;
		
		/// <summary>
		/// Member view controller; its refreshGuildCallback is set once in onLoaded, and its other
		/// callbacks are set in setMode.
		/// </summary>
		public global::ngui.guild.GuildMemberGroup m_memberGroup;
		
		public global::ngui.guild.GuildNonMemberGroup m_nonMemberGroup;
		
		/// <summary>
		/// Shared by Create and Settings modes: setMode passes a null guild and createGuild for
		/// Create, and m_guild and saveGuild for Settings.
		/// </summary>
		public global::ngui.guild.GuildSettingsGroup m_settingsGroup;
		
		public global::ngui.guild.GuildPerksGroup m_perksGroup;
		
		public string m_startingGuildID;
		
		/// <summary>
		/// Set only by onPlayerEvent, from the session's current player.
		/// </summary>
		public global::model.entity.ModelEntity m_player;
		
		/// <summary>
		/// Guild entity whose GuildComponent supplies the guild ID and member map. updateGuild
		/// skips its request when this is null, while refreshGuild, joinGuild and the Member,
		/// NonMember, Settings and Perks modes read it directly.
		/// </summary>
		public global::model.entity.ModelEntity m_guild;
		
		/// <summary>
		/// Current view; setMode hides the group for this value before replacing it.
		/// </summary>
		public global::ngui.guild.GuildMode m_mode;
		
		/// <summary>
		/// True when the screen was opened from a guild invite; onClose then checks whether the
		/// player now has a guild and may show the push prompt.
		/// </summary>
		public bool m_pushPromptOnClose;
		
		public override string getPrefabName()
		{
			return "UI/Layouts/layout_Guild";
		}
		
		
		/// <summary>
		/// Sets up the screen once the prefab's GameObject exists and reports completion through
		/// __return. In Find mode __return runs right away; with a starting guild it runs only
		/// through the callback passed to _reloadGuild.
		/// </summary>
		public override void onLoaded(global::haxe.lang.Function __return)
		{
			global::ngui.guild.Guild _gthis = this;
			// The world HUD hide, widget semaphore push, chat and nav bar hiding and tab hiding
			// here are each reversed in onDestroy, so the two lists must stay paired.
			global::ui.UIManager.pushHideWorldHUD();
			{
				global::ui.UIManager.getInstance();
				global::ui.UIManager.s_instance.widgetHideSemaphore.push();
			}
			
			MetagameHUD.hideChat();
			MetagameHUD.hideNavBar();
			{
				System.Type tabGameMode = typeof(global::controller.gamemode.MetaTabGameMode<object>);
				{
					// Creates the game mode controller singleton on first use before asking it for
					// the current tab mode.
					if (global::controller.gamemode.GameModeController.s_instance == null) global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
					global::controller.gamemode.GameModeController tmp = global::controller.gamemode.GameModeController.s_instance;
					object tmp1 = tmp.getCurrentModeOfType<object>(((System.Type) (tabGameMode) ));
					((global::controller.gamemode.MetaTabGameMode) (tmp1) ).hideTab();
				}
				
			}
			
			// The close button calls onClose through a closure bound to this instance.
			global::ngui.Button btnClose = new global::ngui.Button(((UnityEngine.GameObject) (this.gameObject) ), "btnClose", new global::haxe.lang.Closure(this, "onClose", 1587590681), null);
			UnityEngine.GameObject mainGroup = ( (UnityEngine.Component) (this.gameObject.transform.Find("mainGroup")) ).gameObject;
			int localeStr = 0;
			global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
			// Locale.m_template is cached statically. It is fetched from the "locale" singleton
			// component only while empty, and a Result whose index is 1 carries the component in
			// params[0].
			if (Locale.m_template == null)
			{
				global::model.Result localeRslt = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, ((global::System.Type) (typeof(global::model.component.locale.LocaleComponent)) ));
				if ((localeRslt).index == 1)
				{
					Locale.m_template = ( (global::model.component.locale.LocaleComponent) (localeRslt.@params[0]) );
				}
				
			}
			
			localeTemplate = Locale.m_template;
			// Locale fields here are numeric IDs that LocaleUtils.translate turns into the title
			// text.
			localeStr = localeTemplate.guild_title;
			( (global::UILabel) (global::utils.UnityUtils.findComponent<object>(((UnityEngine.GameObject) (this.gameObject) ), "titleField", ((global::System.Type) (typeof(global::UILabel)) ))) ).text = global::utils.LocaleUtils.translate(localeStr, null);
			
			// Each group is found by a fixed child name. The info, member, non-member and
			// achievements groups live under detailGroup, while mainGroup and settingsGroup hang
			// off the root.
			UnityEngine.GameObject detailGroup = ( (UnityEngine.Component) (this.gameObject.transform.Find("detailGroup")) ).gameObject;
			UnityEngine.GameObject infoGroup = ( (UnityEngine.Component) (detailGroup.transform.Find("infoGroup")) ).gameObject;
			UnityEngine.GameObject memberGroup = ( (UnityEngine.Component) (detailGroup.transform.Find("memberGroup")) ).gameObject;
			UnityEngine.GameObject nonmemberGroup = ( (UnityEngine.Component) (detailGroup.transform.Find("nonmemberGroup")) ).gameObject;
			UnityEngine.GameObject settingsGroup = ( (UnityEngine.Component) (this.gameObject.transform.Find("settingsGroup")) ).gameObject;
			UnityEngine.GameObject achievementsGroup = ( (UnityEngine.Component) (detailGroup.transform.Find("achievementsGroup")) ).gameObject;
			// The eight integer keys pair in order with the eight objects; the int and double
			// field arrays are empty.
			this.m_shared = new global::haxe.lang.DynamicObject(new int[]{338724810, 469203589, 865631302, 956144625, 1093194392, 1216745308, 1542387002, 1606341358}, new object[]{btnClose, memberGroup, mainGroup, infoGroup, nonmemberGroup, settingsGroup, achievementsGroup, detailGroup}, new int[]{}, new double[]{});
			this.m_findGroup = new global::ngui.guild.GuildFindGroup(this.m_shared);
			this.m_memberGroup = new global::ngui.guild.GuildMemberGroup(((global::ngui.UI) (this) ), this.m_shared);
			// Lets the member group re-run refreshGuild, which re-checks membership and can switch
			// the view to NonMember.
			this.m_memberGroup.refreshGuildCallback = new global::haxe.lang.Closure(this, "refreshGuild", 795721176);
			this.m_nonMemberGroup = new global::ngui.guild.GuildNonMemberGroup(((global::ngui.UI) (this) ), this.m_shared);
			this.m_perksGroup = new global::ngui.guild.GuildPerksGroup(this.m_shared);
			this.m_settingsGroup = new global::ngui.guild.GuildSettingsGroup(this.m_shared);
			// Paired with removeChangeListeners in onDestroy.
			this.m_settingsGroup.addChangeListeners();
			// Every group starts hidden, so only what setMode and the group controllers show
			// afterwards is visible.
			mainGroup.SetActive(false);
			detailGroup.SetActive(false);
			infoGroup.SetActive(false);
			memberGroup.SetActive(false);
			nonmemberGroup.SetActive(false);
			settingsGroup.SetActive(false);
			achievementsGroup.SetActive(false);
			// string.Equals against null is true only for a null ID; an empty string takes the
			// else branch.
			if (string.Equals(this.m_startingGuildID, default(string)))
			{
				// Entering Find also starts a recommendation request through recommendGuilds.
				this.setMode(global::ngui.guild.GuildMode.Find);
				global::haxe.lang.Function onFn = new global::haxe.lang.Closure(this, "onPlayerEvent", 1603111450);
				
				global::model.system.PlayerSystem.getInstance();
				// Player signals update m_player while the screen is open; onDestroy unbinds a
				// closure over the same method.
				global::model.system.PlayerSystem.m_instance.signaler.bind(onFn);
				// Completes loading at once with Success, passing 0.0 as the first argument.
				__return.__hx_invoke1_o(((double) (0.0) ), global::model.Nothing.Success);
			}
			else
			{
				// Loads the starting guild; the callback object built from _gthis and __return is
				// what _reloadGuild's handler receives.
				this._reloadGuild(this.m_startingGuildID, new global::ngui.guild.Guild_onLoaded_135__Fun(_gthis, __return));
			}
			
		}
		
		
		/// <summary>
		/// Undoes onLoaded in mirrored order: semaphore pop, world HUD, chat, nav bar, then the
		/// tab. After that it unbinds the player handler and removes the settings listeners, and
		/// base cleanup runs last.
		/// </summary>
		public override void onDestroy()
		{
			{
				global::ui.UIManager.getInstance();
				global::ui.UIManager.s_instance.widgetHideSemaphore.pop();
			}
			
			global::ui.UIManager.popHideWorldHUD();
			MetagameHUD.showChat();
			MetagameHUD.showNavBar();
			{
				System.Type tabGameMode = typeof(global::controller.gamemode.MetaTabGameMode<object>);
				{
					if (global::controller.gamemode.GameModeController.s_instance == null) global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
					global::controller.gamemode.GameModeController tmp = global::controller.gamemode.GameModeController.s_instance;
					object tmp1 = tmp.getCurrentModeOfType<object>(((System.Type) (tabGameMode) ));
					((global::controller.gamemode.MetaTabGameMode) (tmp1) ).showTab();
				}
				
			}
			
			global::haxe.lang.Function onFn = new global::haxe.lang.Closure(this, "onPlayerEvent", 1603111450);
			
			global::model.system.PlayerSystem.getInstance();
			global::model.system.PlayerSystem.m_instance.signaler.unbind(onFn);
			this.m_settingsGroup.removeChangeListeners();
			base.onDestroy();
		}
		
		
		/// <summary>
		/// Passes through the base result: index 0 becomes an Error with the same message, and
		/// index 1 or any other index becomes Success.
		/// </summary>
		public override global::model.Result onEnter()
		{
			global::model.Result result = base.onEnter();
			{
				global::model.Result result1 = result;
				switch ((result1).index)
				{
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(result1.@params[0]);
						return global::model.Result.Error(err);
					}
					
					
					case 1:
					{
						return global::model.Nothing.Success;
					}
					
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Refetches m_guild by its ID through GuildSystem.getGuild, and the callback built from
		/// _gthis and __return gets the reply.
		/// </summary>
		public virtual  void updateGuild(global::haxe.lang.Function __return)
		{
			global::ngui.guild.Guild _gthis = this;
			if (this.m_guild != null)
			{
				string guildID = default(string);
				global::model.component.guild.GuildComponent tmp2 = default(global::model.component.guild.GuildComponent);
				global::model.entity.ModelEntity _this = this.m_guild;
				System.Type tmp = typeof(global::model.component.guild.GuildComponent);
				System.Type name = tmp;
				// Components are read from m_componentTypeMap when cached there, otherwise through
				// getComponent_; refreshGuild, joinGuild and onClose use the same lookup.
				if (_this.m_componentTypeMap.exists(name))
				{
					tmp2 = ( (global::model.component.guild.GuildComponent) (((object) (_this.m_componentTypeMap.@get(name).value) )) );
				}
				else
				{
					tmp2 = ( (global::model.component.guild.GuildComponent) (_this.getComponent_<object>(tmp)) );
				}
				
				global::model.component.guild.GuildComponent guildCmp = tmp2;
				guildID = guildCmp.guildID;
				global::haxe.lang.Function onResult = new global::ngui.guild.Guild_updateGuild_163__Fun(_gthis, __return);
				
				global::model.system.GuildSystem.getInstance();
				// A default Null<bool> leaves getGuild's optional flag unset.
				global::model.system.GuildSystem.m_instance.getGuild(guildID, default(global::haxe.lang.Null<bool>), onResult);
			}
			else
			{
				// With no guild loaded there is nothing to refetch, so the caller is called back
				// at once with no arguments.
				__return.__hx_invoke0_o();
			}
			
		}
		
		
		/// <summary>
		/// Hides the group tied to the old m_mode, stores the new mode, then rebinds that mode's
		/// callbacks and shows its group. Because callbacks are reassigned on every entry, a group
		/// always calls back into this instance. Create and Settings share m_settingsGroup, so
		/// moving between them hides and then reshows the same group.
		/// </summary>
		public virtual  void setMode(global::ngui.guild.GuildMode mode)
		{
			global::ngui.guild.Guild _gthis = this;
			// On the first call from onLoaded, m_mode still holds its default value, so this
			// switch hides the group for that value; every group is constructed before that call.
			global::ngui.guild.GuildMode _g = this.m_mode;
			switch (_g)
			{
				case global::ngui.guild.GuildMode.Find:
				{
					this.m_findGroup.visible(false);
					break;
				}
				
				
				case global::ngui.guild.GuildMode.Create:
				{
					this.m_settingsGroup.visible(false);
					break;
				}
				
				
				case global::ngui.guild.GuildMode.Member:
				{
					this.m_memberGroup.visible(false);
					break;
				}
				
				
				case global::ngui.guild.GuildMode.NonMember:
				{
					this.m_nonMemberGroup.visible(false);
					break;
				}
				
				
				case global::ngui.guild.GuildMode.Settings:
				{
					this.m_settingsGroup.visible(false);
					break;
				}
				
				
				case global::ngui.guild.GuildMode.Perks:
				{
					this.m_perksGroup.visible(false);
					break;
				}
				
				
			}
			
			this.m_mode = mode;
			global::ngui.guild.GuildMode _g1 = this.m_mode;
			switch (_g1)
			{
				case global::ngui.guild.GuildMode.Find:
				{
					// Each entry to Find issues a fresh recommendation request.
					this.recommendGuilds();
					this.m_findGroup.createCallback = new global::ngui.guild.Guild_setMode_197__Fun(_gthis);
					this.m_findGroup.searchCallback = new global::haxe.lang.Closure(this, "searchGuilds", 916671720);
					this.m_findGroup.selectCallback = new global::haxe.lang.Closure(this, "showNonMemberGuild", 1718797001);
					this.m_findGroup.visible(true);
					break;
				}
				
				
				case global::ngui.guild.GuildMode.Create:
				{
					// No guild entity exists yet in Create mode, so the settings group gets null.
					this.m_settingsGroup.setGuild(default(global::model.entity.ModelEntity));
					
					this.m_settingsGroup.saveCallback = new global::haxe.lang.Closure(this, "createGuild", 1164376343);
					this.m_settingsGroup.cancelCallback = new global::ngui.guild.Guild_setMode_204__Fun(_gthis);
					// Sends a client-only tracking event each time Create mode is entered.
					global::model.service.tracking.GuildSelectCreateFunnelTracker tracker = new global::model.service.tracking.GuildSelectCreateFunnelTracker();
					tracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
					this.m_settingsGroup.visible(true);
					break;
				}
				
				
				case global::ngui.guild.GuildMode.Member:
				{
					this.m_memberGroup.setGuild(this.m_guild);
					
					this.m_memberGroup.leaveCallback = new global::haxe.lang.Closure(this, "leaveGuild", 1087348028);
					this.m_memberGroup.settingsCallback = new global::ngui.guild.Guild_setMode_211__Fun(_gthis);
					this.m_memberGroup.perksCallback = new global::ngui.guild.Guild_setMode_212__Fun(_gthis);
					this.m_memberGroup.visible(true);
					break;
				}
				
				
				case global::ngui.guild.GuildMode.NonMember:
				{
					this.m_nonMemberGroup.setGuild(this.m_guild);
					
					this.m_nonMemberGroup.joinCallback = new global::haxe.lang.Closure(this, "joinGuild", 1568509289);
					// Clears any report callback, so the non-member group has none in this view.
					this.m_nonMemberGroup.reportCallback = default(global::haxe.lang.Function);
					this.m_nonMemberGroup.backCallback = new global::ngui.guild.Guild_setMode_218__Fun(_gthis);
					this.m_nonMemberGroup.perksCallback = new global::ngui.guild.Guild_setMode_219__Fun(_gthis);
					this.m_nonMemberGroup.visible(true);
					break;
				}
				
				
				case global::ngui.guild.GuildMode.Settings:
				{
					this.m_settingsGroup.setGuild(this.m_guild);
					
					// didUpdate is reset on each entry; saveGuild reads it to choose between
					// sending an update and just returning to Member mode.
					this.m_settingsGroup.didUpdate = false;
					this.m_settingsGroup.saveCallback = new global::haxe.lang.Closure(this, "saveGuild", 714656054);
					this.m_settingsGroup.cancelCallback = new global::ngui.guild.Guild_setMode_225__Fun(_gthis);
					this.m_settingsGroup.visible(true);
					break;
				}
				
				
				case global::ngui.guild.GuildMode.Perks:
				{
					this.m_perksGroup.setGuild(this.m_guild);
					
					// setMode takes the target mode as its argument, so the perks group must pass
					// the mode to return to when it calls this.
					this.m_perksGroup.backCallback = new global::haxe.lang.Closure(this, "setMode", 233116709);
					this.m_perksGroup.visible(true);
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Chooses Member or NonMember mode by whether the session player's ID is a key in the
		/// guild's member map. m_guild must be set before this runs. Example: a map keyed by IDs
		/// "a" and "b" with a session ID of "b" gives Member; a session ID of "c" gives NonMember.
		/// </summary>
		public virtual  void refreshGuild()
		{
			bool isMember = false;
			global::haxe.IMap<object, object> members = default(global::haxe.IMap<object, object>);
			global::model.entity.ModelEntity _this = this.m_guild;
			System.Type tmp = typeof(global::model.component.guild.GuildComponent);
			global::model.component.guild.GuildComponent tmp1 = default(global::model.component.guild.GuildComponent);
			System.Type name = tmp;
			if (_this.m_componentTypeMap.exists(name))
			{
				tmp1 = ( (global::model.component.guild.GuildComponent) (((object) (_this.m_componentTypeMap.@get(name).value) )) );
			}
			else
			{
				tmp1 = ( (global::model.component.guild.GuildComponent) (_this.getComponent_<object>(tmp)) );
			}
			
			global::model.component.guild.GuildComponent guildCmp = tmp1;
			// The member map is cast through IMap, and only its keys are used here.
			object tmp2 = global::haxe.IMap__Statics_.__hx_cast<object, object>(guildCmp.members);
			members = ( (global::haxe.IMap<object, object>) (tmp2) );
			string myPlayerId = default(string);
			{
				global::model.system.PlayerSystem.getInstance();
				// The player ID comes from the session service; PlayerSystem.getInstance is called
				// first.
				myPlayerId = ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
			}
			
			isMember = members.exists(myPlayerId);
			if (isMember)
			{
				// setGuild runs here and again inside setMode for the same mode.
				this.m_memberGroup.setGuild(this.m_guild);
				this.setMode(global::ngui.guild.GuildMode.Member);
			}
			else
			{
				this.m_nonMemberGroup.setGuild(this.m_guild);
				this.setMode(global::ngui.guild.GuildMode.NonMember);
			}
			
		}
		
		
		/// <summary>
		/// Requests the guild display for guildID, then waits for a GuildSystem signal that passes
		/// guardFn; handlerFn is built over __return, so the caller resumes from there.
		/// </summary>
		public virtual  void _reloadGuild(string guildID, global::haxe.lang.Function __return)
		{
			global::ngui.guild.Guild _gthis = this;
			global::ui.ActivityIndicator.show();
			global::model.network.ServerRequest request = global::model.network.ServerRequest.GuildDisplay(guildID);
			
			global::model.network.ServerDispatcher.get_instance();
			// The request goes out before the wait is registered. The guard is built over this
			// instance and decides which GuildSystem signals reach the handler.
			global::model.network.ServerDispatcher.m_instance.dispatch(request, default(global::haxe.lang.Null<bool>));
			global::haxe.lang.Function guardFn = new global::ngui.guild.Guild__reloadGuild_250__Fun_0(_gthis);
			global::haxe.lang.Function handlerFn = new global::ngui.guild.Guild__reloadGuild_250__Fun(__return);
			
			global::model.system.GuildSystem.getInstance();
			global::utils.ClientAsyncOps.waitForSignalFiltered<object>(global::model.system.GuildSystem.m_instance.signaler, guardFn, handlerFn);
		}
		
		
		/// <summary>
		/// Asks the server for default recommendations and waits on GuildSystem signals the same
		/// way _reloadGuild does.
		/// </summary>
		public virtual  void recommendGuilds()
		{
			global::ngui.guild.Guild _gthis = this;
			global::ui.ActivityIndicator.show();
			global::model.network.ServerRequest request = global::model.network.ServerRequest.GuildRecommend(global::model.db.GuildRecommendType.Default);
			
			global::model.network.ServerDispatcher.get_instance();
			global::model.network.ServerDispatcher.m_instance.dispatch(request, default(global::haxe.lang.Null<bool>));
			global::haxe.lang.Function guardFn = new global::ngui.guild.Guild_recommendGuilds_271__Fun_0(_gthis);
			global::ngui.guild.Guild_recommendGuilds_271__Fun handlerFn = default(global::ngui.guild.Guild_recommendGuilds_271__Fun);
			// The handler is built with no arguments, so one instance is cached in its static
			// __hx_current and reused by every call; only the guard is new each time.
			if (global::ngui.guild.Guild_recommendGuilds_271__Fun.__hx_current != null)
			{
				handlerFn = global::ngui.guild.Guild_recommendGuilds_271__Fun.__hx_current;
			}
			else
			{
				handlerFn = new global::ngui.guild.Guild_recommendGuilds_271__Fun();
				global::ngui.guild.Guild_recommendGuilds_271__Fun.__hx_current = handlerFn;
			}
			
			global::model.system.GuildSystem.getInstance();
			global::utils.ClientAsyncOps.waitForSignalFiltered<object>(global::model.system.GuildSystem.m_instance.signaler, guardFn, handlerFn);
		}
		
		
		/// <summary>
		/// Sends a text search. The guard captures searchStr as well as this instance, so each
		/// search gets its own guard while the handler instance is shared.
		/// </summary>
		public virtual  void searchGuilds(string searchStr)
		{
			global::ngui.guild.Guild _gthis = this;
			global::ui.ActivityIndicator.show();
			global::model.network.ServerRequest request = global::model.network.ServerRequest.GuildSearch(searchStr);
			
			global::model.network.ServerDispatcher.get_instance();
			global::model.network.ServerDispatcher.m_instance.dispatch(request, default(global::haxe.lang.Null<bool>));
			global::haxe.lang.Function guardFn = new global::ngui.guild.Guild_searchGuilds_312__Fun_0(searchStr, _gthis);
			global::ngui.guild.Guild_searchGuilds_312__Fun handlerFn = default(global::ngui.guild.Guild_searchGuilds_312__Fun);
			if (global::ngui.guild.Guild_searchGuilds_312__Fun.__hx_current != null)
			{
				handlerFn = global::ngui.guild.Guild_searchGuilds_312__Fun.__hx_current;
			}
			else
			{
				handlerFn = new global::ngui.guild.Guild_searchGuilds_312__Fun();
				global::ngui.guild.Guild_searchGuilds_312__Fun.__hx_current = handlerFn;
			}
			
			global::model.system.GuildSystem.getInstance();
			global::utils.ClientAsyncOps.waitForSignalFiltered<object>(global::model.system.GuildSystem.m_instance.signaler, guardFn, handlerFn);
		}
		
		
		/// <summary>
		/// Select callback from the Find view. It sends the same GuildDisplay request as
		/// _reloadGuild but uses a shared cached handler and takes no completion callback.
		/// </summary>
		public virtual  void showNonMemberGuild(string guildID)
		{
			global::ngui.guild.Guild _gthis = this;
			global::ui.ActivityIndicator.show();
			global::model.network.ServerRequest request = global::model.network.ServerRequest.GuildDisplay(guildID);
			
			global::model.network.ServerDispatcher.get_instance();
			global::model.network.ServerDispatcher.m_instance.dispatch(request, default(global::haxe.lang.Null<bool>));
			global::haxe.lang.Function guardFn = new global::ngui.guild.Guild_showNonMemberGuild_334__Fun_0(_gthis);
			global::ngui.guild.Guild_showNonMemberGuild_334__Fun handlerFn = default(global::ngui.guild.Guild_showNonMemberGuild_334__Fun);
			if (global::ngui.guild.Guild_showNonMemberGuild_334__Fun.__hx_current != null)
			{
				handlerFn = global::ngui.guild.Guild_showNonMemberGuild_334__Fun.__hx_current;
			}
			else
			{
				handlerFn = new global::ngui.guild.Guild_showNonMemberGuild_334__Fun();
				global::ngui.guild.Guild_showNonMemberGuild_334__Fun.__hx_current = handlerFn;
			}
			
			global::model.system.GuildSystem.getInstance();
			global::utils.ClientAsyncOps.waitForSignalFiltered<object>(global::model.system.GuildSystem.m_instance.signaler, guardFn, handlerFn);
		}
		
		
		/// <summary>
		/// Save callback for Settings mode. With zero validation errors it sends the edited fields
		/// only when didUpdate is set, and otherwise goes straight back to Member mode. With errors
		/// it shows an error popup and leaves m_mode unchanged. Always returns Success, even when
		/// the popup is shown.
		/// </summary>
		public virtual  global::model.Result saveGuild()
		{
			global::ngui.guild.Guild _gthis = this;
			int errors = this.m_settingsGroup.validationErrors();
			if (errors == 0)
			{
				if (this.m_settingsGroup.didUpdate)
				{
					string description = this.m_settingsGroup.descriptionTextEntry.getText();
					string motd = this.m_settingsGroup.motdTextEntry.getText();
					// The minimum level is read with getInt, and the language comes from the
					// group's language field.
					int minLevel = this.m_settingsGroup.minLevelTextEntry.getInt();
					global::model.component.guild.GuildRecruitmentStatus recruitmentStatus = this.m_settingsGroup.getSelectedRecruitmentStatus();
					// The server's reply to updateGuild goes to this callback built over this
					// instance.
					global::haxe.lang.Function cb = new global::ngui.guild.Guild_saveGuild_355__Fun(_gthis);
					
					global::model.system.GuildSystem.getInstance();
					global::model.system.GuildSystem.m_instance.updateGuild(description, motd, minLevel, recruitmentStatus, this.m_settingsGroup.language, cb);
				}
				else
				{
					this.setMode(global::ngui.guild.GuildMode.Member);
				}
				
			}
			else
			{
				global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
				if (Locale.m_template == null)
				{
					global::model.Result localeRslt = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					if ((localeRslt).index == 1)
					{
						Locale.m_template = ( (global::model.component.locale.LocaleComponent) (localeRslt.@params[0]) );
					}
					
				}
				
				localeTemplate = Locale.m_template;
				global::model.component.locale.PreloadLocaleComponent presets = default(global::model.component.locale.PreloadLocaleComponent);
				// Preload locale strings are cached in Locale.m_preload and fetched from the
				// "preload_locale" component only while empty, in the same way as m_template.
				if (Locale.m_preload == null)
				{
					global::model.Result presetsRslt = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
					if ((presetsRslt).index == 1)
					{
						Locale.m_preload = ( (global::model.component.locale.PreloadLocaleComponent) (presetsRslt.@params[0]) );
					}
					
				}
				
				presets = Locale.m_preload;
				global::ngui.guild.Guild_saveGuild_372__Fun continueFn = default(global::ngui.guild.Guild_saveGuild_372__Fun);
				if (global::ngui.guild.Guild_saveGuild_372__Fun.__hx_current != null)
				{
					continueFn = global::ngui.guild.Guild_saveGuild_372__Fun.__hx_current;
				}
				else
				{
					continueFn = new global::ngui.guild.Guild_saveGuild_372__Fun();
					global::ngui.guild.Guild_saveGuild_372__Fun.__hx_current = continueFn;
				}
				
				global::haxe.lang.Function onContinue = continueFn;
				// Popup results go to ErrorGameMode.onResult, and the continue button runs the
				// shared cached handler.
				global::haxe.lang.Function onResult = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
				
				global::ngui.PopupManager.get_instance();
				// The validation result is passed as the notification's third argument, with
				// guild_settings_error_title as the title and the preload button_continue label
				// for the button.
				global::ngui.PopupManager.s_instance.show<object>(new global::ngui.Notification(localeTemplate.guild_settings_error_title, default(global::haxe.root.Array<object>), errors, default(global::haxe.root.Array<object>), presets.button_continue, onContinue, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(global::ngui.NotificationUIType)), default(global::haxe.lang.Null<bool>), onResult);
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Save callback for Create mode. After validation it gets a creation ID from GuildSystem
		/// and hands a one-entry cost list to CurrencyPrompt.doIfCanAfford, whose callback over
		/// this instance carries on the create. Validation failures show the same kind of popup as
		/// saveGuild, with a different cached continue handler.
		/// </summary>
		public virtual  global::model.Result createGuild()
		{
			global::ngui.guild.Guild _gthis = this;
			int errors = this.m_settingsGroup.validationErrors();
			if (errors == 0)
			{
				string guildCreationID = default(string);
				global::model.system.GuildSystem.getInstance();
				// getGuildCreationID returns a Result: index 0 carries an error message, and index
				// 1 carries the ID in params[0].
				global::model.Result errorRslt = global::model.system.GuildSystem.m_instance.getGuildCreationID();
				switch ((errorRslt).index)
				{
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(errorRslt.@params[0]);
						// Returns before any prompt, so a failed ID lookup never reaches the
						// currency check.
						return global::model.Result.Error(err);
					}
					
					
					case 1:
					{
						string guildID = global::haxe.lang.Runtime.toString(errorRslt.@params[0]);
						guildCreationID = guildID;
						break;
					}
					
					
				}
				
				// The single cost entry is a DynamicObject holding guildCreationID in its object
				// fields and two numeric fields both set to 1.
				global::ngui.CurrencyPrompt.doIfCanAfford(new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{355793644}, new object[]{guildCreationID}, new int[]{1331084153, 1829661742}, new double[]{((double) (1) ), ((double) (1) )})}), new global::ngui.guild.Guild_createGuild_388__Fun(_gthis));
			}
			else
			{
				global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
				if (Locale.m_template == null)
				{
					global::model.Result localeRslt = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					if ((localeRslt).index == 1)
					{
						Locale.m_template = ( (global::model.component.locale.LocaleComponent) (localeRslt.@params[0]) );
					}
					
				}
				
				localeTemplate = Locale.m_template;
				global::model.component.locale.PreloadLocaleComponent presets = default(global::model.component.locale.PreloadLocaleComponent);
				if (Locale.m_preload == null)
				{
					global::model.Result presetsRslt = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
					if ((presetsRslt).index == 1)
					{
						Locale.m_preload = ( (global::model.component.locale.PreloadLocaleComponent) (presetsRslt.@params[0]) );
					}
					
				}
				
				presets = Locale.m_preload;
				global::ngui.guild.Guild_createGuild_443__Fun continueFn = default(global::ngui.guild.Guild_createGuild_443__Fun);
				if (global::ngui.guild.Guild_createGuild_443__Fun.__hx_current != null)
				{
					continueFn = global::ngui.guild.Guild_createGuild_443__Fun.__hx_current;
				}
				else
				{
					continueFn = new global::ngui.guild.Guild_createGuild_443__Fun();
					global::ngui.guild.Guild_createGuild_443__Fun.__hx_current = continueFn;
				}
				
				global::haxe.lang.Function onContinue = continueFn;
				global::haxe.lang.Function onResult = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
				
				global::ngui.PopupManager.get_instance();
				global::ngui.PopupManager.s_instance.show<object>(new global::ngui.Notification(localeTemplate.guild_settings_error_title, default(global::haxe.root.Array<object>), errors, default(global::haxe.root.Array<object>), presets.button_continue, onContinue, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(global::ngui.NotificationUIType)), default(global::haxe.lang.Null<bool>), onResult);
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Asks for confirmation before leaving. The popup uses guild_leave_title and
		/// guild_leave_warning, continue runs _leaveGuild, cancel runs a cached handler, and true
		/// is passed for show's optional flag.
		/// </summary>
		public virtual  void leaveGuild()
		{
			global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
			if (Locale.m_template == null)
			{
				global::model.Result localeRslt = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				if ((localeRslt).index == 1)
				{
					Locale.m_template = ( (global::model.component.locale.LocaleComponent) (localeRslt.@params[0]) );
				}
				
			}
			
			localeTemplate = Locale.m_template;
			global::model.component.locale.LocaleComponent localeTemplate1 = default(global::model.component.locale.LocaleComponent);
			if (Locale.m_template == null)
			{
				global::model.Result localeRslt1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				if ((localeRslt1).index == 1)
				{
					Locale.m_template = ( (global::model.component.locale.LocaleComponent) (localeRslt1.@params[0]) );
				}
				
			}
			
			localeTemplate1 = Locale.m_template;
			global::model.component.locale.PreloadLocaleComponent presets = default(global::model.component.locale.PreloadLocaleComponent);
			if (Locale.m_preload == null)
			{
				global::model.Result presetsRslt = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
				if ((presetsRslt).index == 1)
				{
					Locale.m_preload = ( (global::model.component.locale.PreloadLocaleComponent) (presetsRslt.@params[0]) );
				}
				
			}
			
			presets = Locale.m_preload;
			// Continue is bound to _leaveGuild, so the leave request is sent only after the player
			// confirms.
			global::haxe.lang.Function onContinue = new global::haxe.lang.Closure(this, "_leaveGuild", 324627035);
			global::model.component.locale.PreloadLocaleComponent presets1 = default(global::model.component.locale.PreloadLocaleComponent);
			if (Locale.m_preload == null)
			{
				global::model.Result presetsRslt1 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
				if ((presetsRslt1).index == 1)
				{
					Locale.m_preload = ( (global::model.component.locale.PreloadLocaleComponent) (presetsRslt1.@params[0]) );
				}
				
			}
			
			presets1 = Locale.m_preload;
			global::ngui.guild.Guild_leaveGuild_459__Fun cancelFn = default(global::ngui.guild.Guild_leaveGuild_459__Fun);
			if (global::ngui.guild.Guild_leaveGuild_459__Fun.__hx_current != null)
			{
				cancelFn = global::ngui.guild.Guild_leaveGuild_459__Fun.__hx_current;
			}
			else
			{
				cancelFn = new global::ngui.guild.Guild_leaveGuild_459__Fun();
				global::ngui.guild.Guild_leaveGuild_459__Fun.__hx_current = cancelFn;
			}
			
			global::haxe.lang.Function onCancel = cancelFn;
			global::haxe.lang.Function onResult = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
			
			global::ngui.PopupManager.get_instance();
			// The cancel label goes in wrapped as a present Null<int>, along with its cached
			// cancel handler.
			global::ngui.PopupManager.s_instance.show<object>(new global::ngui.Notification(localeTemplate.guild_leave_title, default(global::haxe.root.Array<object>), localeTemplate1.guild_leave_warning, default(global::haxe.root.Array<object>), presets.button_continue, onContinue, new global::haxe.lang.Null<int>(presets1.button_cancel, true), onCancel, default(global::haxe.lang.Function), default(global::ngui.NotificationUIType)), new global::haxe.lang.Null<bool>(true, true), onResult);
		}
		
		
		/// <summary>
		/// Asks GuildSystem to leave the current guild and routes the reply to the callback built
		/// over this instance. Returns Success at once, before any reply arrives.
		/// </summary>
		public virtual  global::model.Result _leaveGuild()
		{
			global::ngui.guild.Guild _gthis = this;
			global::haxe.lang.Function cb = new global::ngui.guild.Guild__leaveGuild_468__Fun(_gthis);
			
			global::model.system.GuildSystem.getInstance();
			global::model.system.GuildSystem.m_instance.leaveGuild(cb);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Reads the guild ID from m_guild's GuildComponent and hands it to
		/// GuildUtils.requestJoinGuild with a callback over this instance; m_guild must be set.
		/// </summary>
		public virtual  void joinGuild()
		{
			global::ngui.guild.Guild _gthis = this;
			global::model.component.guild.GuildComponent guildCmp = default(global::model.component.guild.GuildComponent);
			global::model.entity.ModelEntity _this = this.m_guild;
			System.Type tmp = typeof(global::model.component.guild.GuildComponent);
			global::model.component.guild.GuildComponent tmp1 = default(global::model.component.guild.GuildComponent);
			System.Type name = tmp;
			if (_this.m_componentTypeMap.exists(name))
			{
				tmp1 = ( (global::model.component.guild.GuildComponent) (((object) (_this.m_componentTypeMap.@get(name).value) )) );
			}
			else
			{
				tmp1 = ( (global::model.component.guild.GuildComponent) (_this.getComponent_<object>(tmp)) );
			}
			
			guildCmp = tmp1;
			global::utils.GuildUtils.requestJoinGuild(guildCmp.guildID, new global::ngui.guild.Guild_joinGuild_485__Fun(_gthis));
		}
		
		
		/// <summary>
		/// Removes the modal first. Then, only for screens opened from an invite, it looks up the
		/// session player and calls PushNotificationPrompt.onGuildJoinInvite when the player's
		/// guildID is not null. A failed player lookup returns Error after the modal is already
		/// gone.
		/// </summary>
		public virtual  global::model.Result onClose()
		{
			global::ngui.PopupManager.get_instance();
			global::ngui.PopupManager.s_instance.removeModal();
			if (this.m_pushPromptOnClose)
			{
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				global::model.Result result = default(global::model.Result);
				{
					global::model.system.PlayerSystem.getInstance();
					result = ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				}
				
				global::model.Result resultError = result;
				switch ((resultError).index)
				{
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(resultError.@params[0]);
						return global::model.Result.Error(err);
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ( (global::model.entity.ModelEntity) (resultError.@params[0]) );
						player = entity;
						break;
					}
					
					
				}
				
				global::model.component.player.PlayerComponent playerCmp = default(global::model.component.player.PlayerComponent);
				global::model.entity.ModelEntity _this = player;
				System.Type tmp = typeof(global::model.component.player.PlayerComponent);
				global::model.component.player.PlayerComponent tmp1 = default(global::model.component.player.PlayerComponent);
				System.Type name = tmp;
				if (_this.m_componentTypeMap.exists(name))
				{
					tmp1 = ( (global::model.component.player.PlayerComponent) (((object) (_this.m_componentTypeMap.@get(name).value) )) );
				}
				else
				{
					tmp1 = ( (global::model.component.player.PlayerComponent) (_this.getComponent_<object>(tmp)) );
				}
				
				playerCmp = tmp1;
				// Any non-null guildID, even an empty one, triggers the prompt.
				if (!string.Equals(playerCmp.guildID, default(string)))
				{
					global::ngui.PushNotificationPrompt.onGuildJoinInvite();
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Outside clicks close the screen in every mode except Create and Settings, so a stray
		/// click never closes the settings form; in those two modes it just returns Success.
		/// </summary>
		public override global::model.Result onClickOutside()
		{
			if (( (this.m_mode != global::ngui.guild.GuildMode.Create) && (this.m_mode != global::ngui.guild.GuildMode.Settings) ))
			{
				return this.onClose();
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Find, Create and Member close the whole screen. NonMember, Settings and Perks hand the
		/// back action to their group's own handler, and any other value returns Success.
		/// </summary>
		public override global::model.Result onBack()
		{
			global::ngui.guild.GuildMode _g = this.m_mode;
			switch (_g)
			{
				case global::ngui.guild.GuildMode.Find:
				{
					return this.onClose();
				}
				
				
				case global::ngui.guild.GuildMode.Create:
				{
					return this.onClose();
				}
				
				
				case global::ngui.guild.GuildMode.Member:
				{
					return this.onClose();
				}
				
				
				case global::ngui.guild.GuildMode.NonMember:
				{
					return this.m_nonMemberGroup.onBack();
				}
				
				
				case global::ngui.guild.GuildMode.Settings:
				{
					return this.m_settingsGroup.onCancel();
				}
				
				
				case global::ngui.guild.GuildMode.Perks:
				{
					return this.m_perksGroup.onBack();
				}
				
				
				default:
				{
					return global::model.Nothing.Success;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Refreshes m_player from the session on each player signal, whatever the event. On a
		/// failed lookup it logs the error with a position record and leaves m_player unchanged.
		/// </summary>
		public virtual  void onPlayerEvent(global::model.system.@event.PlayerEvent @event)
		{
			global::model.Result getPlayerRslt = default(global::model.Result);
			{
				global::model.system.PlayerSystem.getInstance();
				getPlayerRslt = ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			}
			
			switch ((getPlayerRslt).index)
			{
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(getPlayerRslt.@params[0]);
					object ex = default(object);
					object actual = ex;
					// The position record carries method, class and file names plus one numeric
					// field; the exception slot is null.
					global::logging.Logging.getLogger(default(string)).log(global::logging.Level.ERROR, err, actual, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPlayerEvent", "ngui.guild.Guild", "Guild.hx"}, new int[]{1981972957}, new double[]{((double) (548) )}));
					break;
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity player = ( (global::model.entity.ModelEntity) (getPlayerRslt.@params[0]) );
					this.m_player = player;
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric setter for dynamic access; only the hash that the getters map to m_shared is
		/// handled here, and any other hash goes to the base class.
		/// </summary>
		public override  double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			int __temp_hash93 = hash;
			if (( __temp_hash93 == 1713178487 ))
			{
				this.m_shared = value;
				return value;
			}
			
			return base.__hx_setField_f(@field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// Dynamic setter keyed by field hash. It converts per field: toBool for the flag, an int
		/// cast for the mode, toString for the ID and plain casts for entities and groups. Unknown
		/// hashes go to the base class.
		/// </summary>
		public override  object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 79670025:
				{
					this.m_pushPromptOnClose = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 274219957:
				{
					// The mode arrives boxed as an int and is cast to GuildMode.
					this.m_mode = ((global::ngui.guild.GuildMode) (((int) (value) )) );
					return value;
				}
				
				
				case 1282840865:
				{
					this.m_guild = ((global::model.entity.ModelEntity) (value) );
					return value;
				}
				
				
				case 11179059:
				{
					this.m_player = ((global::model.entity.ModelEntity) (value) );
					return value;
				}
				
				
				case 2093129564:
				{
					this.m_startingGuildID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 754609932:
				{
					this.m_perksGroup = ((global::ngui.guild.GuildPerksGroup) (value) );
					return value;
				}
				
				
				case 1979385034:
				{
					this.m_settingsGroup = ((global::ngui.guild.GuildSettingsGroup) (value) );
					return value;
				}
				
				
				case 1044198730:
				{
					this.m_nonMemberGroup = ((global::ngui.guild.GuildNonMemberGroup) (value) );
					return value;
				}
				
				
				case 888576115:
				{
					this.m_memberGroup = ((global::ngui.guild.GuildMemberGroup) (value) );
					return value;
				}
				
				
				case 1128401588:
				{
					this.m_findGroup = ((global::ngui.guild.GuildFindGroup) (value) );
					return value;
				}
				
				
				case 1713178487:
				{
					this.m_shared = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic getter keyed by hash. Field hashes return the stored values, method hashes
		/// return a new Closure bound to this instance, and any other hash is looked up in the base
		/// class.
		/// </summary>
		public override  object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1603111450:
				{
					return new global::haxe.lang.Closure(this, "onPlayerEvent", 1603111450);
				}
				
				
				case 1713178487:
				{
					return this.m_shared;
				}
				
				
				case 1128401588:
				{
					return this.m_findGroup;
				}
				
				
				case 888576115:
				{
					return this.m_memberGroup;
				}
				
				
				case 1044198730:
				{
					return this.m_nonMemberGroup;
				}
				
				
				case 1979385034:
				{
					return this.m_settingsGroup;
				}
				
				
				case 754609932:
				{
					return this.m_perksGroup;
				}
				
				
				case 2093129564:
				{
					return this.m_startingGuildID;
				}
				
				
				case 11179059:
				{
					return this.m_player;
				}
				
				
				case 1282840865:
				{
					return this.m_guild;
				}
				
				
				case 274219957:
				{
					return this.m_mode;
				}
				
				
				case 79670025:
				{
					return this.m_pushPromptOnClose;
				}
				
				
				case 1671095014:
				{
					return new global::haxe.lang.Closure(this, "onBack", 1671095014);
				}
				
				
				case 41431420:
				{
					return new global::haxe.lang.Closure(this, "onClickOutside", 41431420);
				}
				
				
				case 1587590681:
				{
					return new global::haxe.lang.Closure(this, "onClose", 1587590681);
				}
				
				
				case 1568509289:
				{
					return new global::haxe.lang.Closure(this, "joinGuild", 1568509289);
				}
				
				
				case 324627035:
				{
					return new global::haxe.lang.Closure(this, "_leaveGuild", 324627035);
				}
				
				
				case 1087348028:
				{
					return new global::haxe.lang.Closure(this, "leaveGuild", 1087348028);
				}
				
				
				case 1164376343:
				{
					return new global::haxe.lang.Closure(this, "createGuild", 1164376343);
				}
				
				
				case 714656054:
				{
					return new global::haxe.lang.Closure(this, "saveGuild", 714656054);
				}
				
				
				case 1718797001:
				{
					return new global::haxe.lang.Closure(this, "showNonMemberGuild", 1718797001);
				}
				
				
				case 916671720:
				{
					return new global::haxe.lang.Closure(this, "searchGuilds", 916671720);
				}
				
				
				case 1921570684:
				{
					return new global::haxe.lang.Closure(this, "recommendGuilds", 1921570684);
				}
				
				
				case 1570359707:
				{
					return new global::haxe.lang.Closure(this, "_reloadGuild", 1570359707);
				}
				
				
				case 795721176:
				{
					return new global::haxe.lang.Closure(this, "refreshGuild", 795721176);
				}
				
				
				case 233116709:
				{
					return new global::haxe.lang.Closure(this, "setMode", 233116709);
				}
				
				
				case 25438954:
				{
					return new global::haxe.lang.Closure(this, "updateGuild", 25438954);
				}
				
				
				case 113511289:
				{
					return new global::haxe.lang.Closure(this, "onEnter", 113511289);
				}
				
				
				case 2083579291:
				{
					return new global::haxe.lang.Closure(this, "onDestroy", 2083579291);
				}
				
				
				case 941375108:
				{
					return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 2025283365:
				{
					return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override  double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			int __temp_hash94 = hash;
			if (( __temp_hash94 == 1713178487 ))
			{
				return global::haxe.lang.Runtime.toDouble(this.m_shared);
			}
			
			return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
		}
		
		
		/// <summary>
		/// Dynamic method call by hash. The hashes for getPrefabName and the lifecycle and input
		/// overrides go through slowCallField. Methods returning a Result return it, void methods
		/// break out and return null, and unknown hashes go to the base class.
		/// </summary>
		public override  object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 2025283365:
				case 941375108:
				case 2083579291:
				case 113511289:
				case 41431420:
				case 1671095014:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				case 1587590681:
				{
					return this.onClose();
				}
				
				
				case 1568509289:
				{
					this.joinGuild();
					break;
				}
				
				
				case 324627035:
				{
					return this._leaveGuild();
				}
				
				
				case 1087348028:
				{
					this.leaveGuild();
					break;
				}
				
				
				case 1164376343:
				{
					return this.createGuild();
				}
				
				
				case 714656054:
				{
					return this.saveGuild();
				}
				
				
				case 1718797001:
				{
					this.showNonMemberGuild(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 916671720:
				{
					this.searchGuilds(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1921570684:
				{
					this.recommendGuilds();
					break;
				}
				
				
				case 1570359707:
				{
					// Arguments are taken by position from dynargs: the guild ID as a string, then
					// the completion function.
					this._reloadGuild(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 795721176:
				{
					this.refreshGuild();
					break;
				}
				
				
				case 25438954:
				{
					this.updateGuild(((global::haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				case 233116709:
				{
					// The mode argument is unboxed as an int before the enum cast.
					this.setMode(((global::ngui.guild.GuildMode) (((int) (dynargs[0]) )) ));
					break;
				}
				
				
				case 1603111450:
				{
					this.onPlayerEvent(((global::model.system.@event.PlayerEvent) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			// Reached only by the cases for void methods.
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's eleven field names before the base class appends its own.
		/// </summary>
		public override  void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_pushPromptOnClose");
			baseArr.push("m_mode");
			baseArr.push("m_guild");
			baseArr.push("m_player");
			baseArr.push("m_startingGuildID");
			baseArr.push("m_perksGroup");
			baseArr.push("m_settingsGroup");
			baseArr.push("m_nonMemberGroup");
			baseArr.push("m_memberGroup");
			baseArr.push("m_findGroup");
			baseArr.push("m_shared");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
