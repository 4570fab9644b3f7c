/*
 * Callbacks for a guild screen. Each class wraps one step of an asynchronous guild flow: loading,
 * reloading, recommending, searching, showing, saving, creating, leaving or joining. Each holds
 * the Guild it acts on in _g, or a continuation in __return. Most one-argument callbacks branch on
 * the index of a Result or GuildEvent and then update the Guild by storing a guild in m_guild,
 * changing its mode, refreshing it or filling a list. Stateless no-argument callbacks are built
 * once and shared through a static __hx_current. GuildLocaleLookup caches the two locale
 * singletons that the popups read.
 */
using haxe.lang;
using haxe.root;
using hsl;
using model;
using model.component.locale;
using model.entity;
using model.network;
using model.service.tracking;
using model.system;
using model.system.@event;
using utils;


namespace ngui.guild
{
	/// <summary>
	/// Fetches the locale singleton components lazily and caches them in Locale's static fields, so
	/// the entity lookup runs only until it first succeeds.
	/// </summary>
	internal static class GuildLocaleLookup
	{
		public static LocaleComponent template()
		{
			// Only a lookup whose Result index is 1 fills the cache. Any other index leaves the
			// cache null, so this call returns null and the next call looks up again.
			if ( Locale.m_template == null ) {
				Result result = ModelEntity.getSingletonComponent<object>( "locale", null, typeof(LocaleComponent) );
				if ( result.index == 1 ) {
					Locale.m_template = ( (LocaleComponent) (result.@params[0]) );
				}
			}
			return Locale.m_template;
		}
		
		
		/// <summary>
		/// Works the same way as template(), for the preload_locale component and the
		/// Locale.m_preload cache.
		/// </summary>
		public static PreloadLocaleComponent preload()
		{
			if ( Locale.m_preload == null ) {
				Result result = ModelEntity.getSingletonComponent<object>( "preload_locale", null, typeof(PreloadLocaleComponent) );
				if ( result.index == 1 ) {
					Locale.m_preload = ( (PreloadLocaleComponent) (result.@params[0]) );
				}
			}
			return Locale.m_preload;
		}
	}
	
	
	/// <summary>
	/// Completes the screen's load. On success it subscribes the Guild's onPlayerEvent to player
	/// events and then reports back through __return.
	/// </summary>
	public class Guild_onLoaded_135__Fun : Function
	{
		public Guild_onLoaded_135__Fun(Guild _g, Function __return) : base(1, 0)
		{
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument arrives in __fn_dyn1 unless that is Runtime.undefined, in which case it
			// is taken from __fn_float1. Every one-argument callback here unpacks its argument
			// this way.
			Result result = ( ( __fn_dyn1 == Runtime.undefined ) ? (Result) (object) ( __fn_float1 ) : ((Result) (__fn_dyn1) ) );
			// Index 0 carries an error string, which is forwarded to __return wrapped as a
			// model.Result error. Index 1 subscribes and then reports Nothing.Success. Any other
			// index returns without calling __return at all.
			switch ( result.index ) {
				case 0:
				{
					string error = Runtime.toString( result.@params[ 0 ] );
					this.__return.__hx_invoke1_o( ((double) (0) ), global::model.Result.Error(error) );
					break;
				}
				case 1:
				{
					Function playerCallback = new Closure( this._g, "onPlayerEvent", 1603111450 );
					// PlayerSystem is created on first use and shared after that. GuildSystem,
					// PopupManager and ServerDispatcher are obtained through the same lazy pattern
					// further down.
					PlayerSystem.m_instance = ( ( PlayerSystem.m_instance == null ) ? (new PlayerSystem()) : (PlayerSystem.m_instance) );
					PlayerSystem playerSystem = PlayerSystem.m_instance;
					// Binding comes before the success report, so the Guild is already listening
					// when the caller continues.
					playerSystem.signaler.bind( playerCallback );
					this.__return.__hx_invoke1_o( ( (double) ( 0) ), model.Nothing.Success );
					break;
				}
			}
			return null;
		}
		
		
		public Guild _g;

		public Function __return;
	}
	
	
	/// <summary>
	/// Continuation of a guild update. On success the returned entity replaces m_guild; on error
	/// the message is only logged. In both cases __return is invoked with no arguments, so the
	/// caller continues even after a failed update.
	/// </summary>
	public class Guild_updateGuild_163__Fun : Function
	{
		public Guild_updateGuild_163__Fun(Guild _g, Function __return) : base(1, 0)
		{
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result result = ( ( __fn_dyn1 == Runtime.undefined ) ? (Result) (object) ( __fn_float1 ) : ((Result) (__fn_dyn1) ) );
			switch ( result.index ) {
				case 0:
				{
					string error = Runtime.toString( result.@params[ 0 ] );
					logging.Logging.getLogger(null).log( global::logging.Level.ERROR, error, null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateGuild", "ngui.guild.Guild", "Guild.hx"}, new int[]{1981972957}, new double[]{((double) (166) )}));
					this.__return.__hx_invoke0_o();
					break;
				}
				case 1:
				{
					global::model.entity.ModelEntity guild = ( (global::model.entity.ModelEntity) (result.@params[0]) );
					this._g.m_guild = guild;
					this.__return.__hx_invoke0_o();
					break;
				}
			}
			return null;
		}
		
		
		public Guild _g;

		public Function __return;
	}
	
	
	/// <summary>
	/// One callback per mode target. Each calls setMode with a fixed GuildMode and takes no
	/// arguments.
	/// </summary>
	public class Guild_setMode_197__Fun : Function
	{
		public Guild_setMode_197__Fun(Guild _g1) : base(0, 0)
		{
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._g1.setMode( global::ngui.guild.GuildMode.Create );
			return null;
		}
		
		
		public Guild _g1;
	}
	
	
	public class Guild_setMode_204__Fun : Function
	{
		public Guild_setMode_204__Fun(Guild _g1) : base(0, 0)
		{
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._g1.setMode( global::ngui.guild.GuildMode.Find );
			return null;
		}
		
		
		public Guild _g1;
	}
	
	
	public class Guild_setMode_211__Fun : Function
	{
		public Guild_setMode_211__Fun(Guild _g1) : base(0, 0)
		{
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._g1.setMode( global::ngui.guild.GuildMode.Settings );
			return null;
		}
		
		
		public Guild _g1;
	}
	
	
	public class Guild_setMode_212__Fun : Function
	{
		public Guild_setMode_212__Fun(Guild _g1) : base(0, 0)
		{
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._g1.setMode( global::ngui.guild.GuildMode.Perks );
			return null;
		}
		
		
		public Guild _g1;
	}
	
	
	/// <summary>
	/// Find and Perks each have two such callbacks, and the two of each pair behave identically.
	/// </summary>
	public class Guild_setMode_218__Fun : Function
	{
		public Guild_setMode_218__Fun(Guild _g1) : base(0, 0)
		{
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._g1.setMode( global::ngui.guild.GuildMode.Find );
			return null;
		}
		
		
		public Guild _g1;
	}
	
	
	public class Guild_setMode_219__Fun : Function
	{
		public Guild_setMode_219__Fun(Guild _g1) : base(0, 0)
		{
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._g1.setMode( global::ngui.guild.GuildMode.Perks );
			return null;
		}
		
		
		public Guild _g1;
	}
	
	
	public class Guild_setMode_225__Fun : Function
	{
		public Guild_setMode_225__Fun(Guild _g1) : base(0, 0)
		{
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._g1.setMode( global::ngui.guild.GuildMode.Member );
			return null;
		}
		
		
		public Guild _g1;
	}
	
	
	/// <summary>
	/// Filter for the reload's GuildEvents. It reacts only to index 0, whose first parameter is the
	/// guild entity, returns true for that event and false for every other event.
	/// </summary>
	public class Guild__reloadGuild_250__Fun_0 : Function
	{
		public Guild__reloadGuild_250__Fun_0(Guild _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.system.@event.GuildEvent e = ( ( __fn_dyn1 == Runtime.undefined ) ? (global::model.system.@event.GuildEvent) (object) ( __fn_float1 ) : ((global::model.system.@event.GuildEvent) (__fn_dyn1) ) );
			if ( e.index == 0 ) {
				global::model.entity.ModelEntity newGuild = ( (global::model.entity.ModelEntity) (e.@params[0]) );
				// The screen may have been destroyed while the request was pending, so m_guild and
				// refreshGuild are touched only while the Guild is not destroyed and still has a
				// gameObject.
				if ( ! ( this._g.m_destroyed ) && ! ( this._g.gameObject == null ) ) {
					this._g.m_guild = newGuild;
					this._g.refreshGuild();
				}
				// Hidden whether or not the screen is still live, so a closed screen does not
				// leave the indicator showing.
				global::ui.ActivityIndicator.hide();
				return true;
			}
			return false;
		}
		
		
		public Guild _g;
	}
	
	
	/// <summary>
	/// Ends the reload by reporting Nothing.Success to __return.
	/// </summary>
	public class Guild__reloadGuild_250__Fun : Function
	{
		public Guild__reloadGuild_250__Fun(Function __return) : base(0, 0)
		{
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
			return null;
		}
		
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Filter for the recommendation request. It handles two event kinds and returns false for the
	/// rest.
	/// </summary>
	public class Guild_recommendGuilds_271__Fun_0 : Function
	{
		public Guild_recommendGuilds_271__Fun_0(Guild _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.system.@event.GuildEvent e = ( ( __fn_dyn1 == Runtime.undefined ) ? (global::model.system.@event.GuildEvent) (object) ( __fn_float1 ) : ((global::model.system.@event.GuildEvent) (__fn_dyn1) ) );
			switch ( e.index ) {
				// Index 8 carries a guild ID. If the screen is gone the event is consumed at once.
				// With a non-null ID, the player's guild is read from GuildSystem; when it is
				// found it becomes m_guild, the screen refreshes and the indicator hides. A failed
				// lookup is logged and falls through to return false, as a null ID does.
				case 8:
				{
					string updatedGuildId = Runtime.toString( e.@params[ 0 ] );
					if ( this._g.m_destroyed || this._g.gameObject == null ) {
						return true;
					}
					if ( ! ( string.Equals(updatedGuildId, null) ) ) {
						GuildSystem.m_instance = ( ( GuildSystem.m_instance == null ) ? (new GuildSystem()) : (GuildSystem.m_instance) );
						GuildSystem guildSystem = GuildSystem.m_instance;
						Result playerGuild = guildSystem.getPlayerGuild();
						switch ( playerGuild.index ) {
							case 0:
							{
								string error = Runtime.toString( playerGuild.@params[ 0 ] );
								logging.Logging.getLogger(null).log( global::logging.Level.ERROR, error, null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"recommendGuilds", "ngui.guild.Guild", "Guild.hx"}, new int[]{1981972957}, new double[]{((double) (283) )}));
								break;
							}
							case 1:
							{
								global::model.entity.ModelEntity g1 = ( (global::model.entity.ModelEntity) (playerGuild.@params[0]) );
								this._g.m_guild = g1;
								this._g.refreshGuild();
								global::ui.ActivityIndicator.hide();
								return true;
							}
						}
					}
					return false;
				}
				// Index 5 carries the list of guild metadata. updateGuilds returns how many of the
				// guilds the find group shows, so 10 received and 7 shown sends a tracker holding
				// all 10 entries and a count of 7.
				case 5:
				{
					Array<object> metaGuilds = ( (Array<object>) (Array<object>.__hx_cast<object>((global::haxe.root.Array) (e.@params[0]))) );
					if ( ! ( this._g.m_destroyed ) && ! ( this._g.gameObject == null ) ) {
						int visibleGuildCount = this._g.m_findGroup.updateGuilds(metaGuilds);
						global::model.service.tracking.GuildRecommendationsFunnelTracker t = new global::model.service.tracking.GuildRecommendationsFunnelTracker(metaGuilds, visibleGuildCount);
						t.dispatch(TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
					}
					global::ui.ActivityIndicator.hide();
					return true;
				}
				default:
				{
					return false;
				}
			}
		}
		
		
		public Guild _g;
	}
	
	
	/// <summary>
	/// No-op passed alongside a filter. One instance is shared through __hx_current, and the
	/// search, non-member and create flows use the same pattern.
	/// </summary>
	public class Guild_recommendGuilds_271__Fun : Function
	{
		public Guild_recommendGuilds_271__Fun() : base(0, 0)
		{
		}
		
		
		public override object __hx_invoke0_o()
		{
			return null;
		}
		
		
		public static Guild_recommendGuilds_271__Fun __hx_current;
	}
	
	
	/// <summary>
	/// Filter for search results, taking GuildEvent index 4. It keeps searchStr so the tracker
	/// reports the searched text together with the guilds returned; the visible count from
	/// updateGuilds is not used here.
	/// </summary>
	public class Guild_searchGuilds_312__Fun_0 : Function
	{
		public Guild_searchGuilds_312__Fun_0(string searchStr, Guild _g) : base(1, 0)
		{
			this.searchStr = searchStr;
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.system.@event.GuildEvent e = ( ( __fn_dyn1 == Runtime.undefined ) ? (global::model.system.@event.GuildEvent) (object) ( __fn_float1 ) : ((global::model.system.@event.GuildEvent) (__fn_dyn1) ) );
			if ( e.index == 4 ) {
				Array<object> metaGuilds = ( (Array<object>) (Array<object>.__hx_cast<object>((global::haxe.root.Array) (e.@params[0]))) );
				if ( ! ( this._g.m_destroyed ) && ! ( this._g.gameObject == null ) ) {
					this._g.m_findGroup.updateGuilds(metaGuilds);
					global::model.service.tracking.GuildSearchResultsFunnelTracker t = new global::model.service.tracking.GuildSearchResultsFunnelTracker(this.searchStr, metaGuilds);
					t.dispatch(TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
				}
				global::ui.ActivityIndicator.hide();
				return true;
			}
			else {
				return false;
			}
		}
		
		
		public string searchStr;

		
		public Guild _g;
	}
	
	
	public class Guild_searchGuilds_312__Fun : Function
	{
		public Guild_searchGuilds_312__Fun() : base(0, 0)
		{
		}
		
		
		public override object __hx_invoke0_o()
		{
			return null;
		}
		
		
		public static Guild_searchGuilds_312__Fun __hx_current;
	}
	
	
	/// <summary>
	/// Filter for viewing a guild the player is not in. On index 0 it stores that guild and
	/// switches to NonMember mode, with the same destroyed-screen guard and indicator hiding as the
	/// other filters.
	/// </summary>
	public class Guild_showNonMemberGuild_334__Fun_0 : Function
	{
		public Guild_showNonMemberGuild_334__Fun_0(Guild _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.system.@event.GuildEvent e = ( ( __fn_dyn1 == Runtime.undefined ) ? (global::model.system.@event.GuildEvent) (object) ( __fn_float1 ) : ((global::model.system.@event.GuildEvent) (__fn_dyn1) ) );
			if ( e.index == 0 ) {
				global::model.entity.ModelEntity guild = ( (global::model.entity.ModelEntity) (e.@params[0]) );
				if ( ! ( this._g.m_destroyed ) && ! ( this._g.gameObject == null ) ) {
					this._g.m_guild = guild;
					this._g.setMode(global::ngui.guild.GuildMode.NonMember);
				}
				global::ui.ActivityIndicator.hide();
				return true;
			}
			return false;
		}
		
		
		public Guild _g;
	}
	
	
	public class Guild_showNonMemberGuild_334__Fun : Function
	{
		public Guild_showNonMemberGuild_334__Fun() : base(0, 0)
		{
		}
		
		
		public override object __hx_invoke0_o()
		{
			return null;
		}
		
		
		public static Guild_showNonMemberGuild_334__Fun __hx_current;
	}
	
	
	/// <summary>
	/// Handed to updateGuild by the save callback below, and returns the screen to Member mode when
	/// that update hands control back.
	/// </summary>
	public class Guild_saveGuild_360__Fun : Function
	{
		public Guild_saveGuild_360__Fun(Guild _g) : base(0, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._g.setMode(global::ngui.guild.GuildMode.Member);
			return null;
		}
		
		
		public Guild _g;
	}
	
	
	public class Guild_saveGuild_355__Fun : Function
	{
		public Guild_saveGuild_355__Fun(Guild _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result result = ( ( __fn_dyn1 == Runtime.undefined ) ? (Result) (object) ( __fn_float1 ) : ((Result) (__fn_dyn1) ) );
			// The save's Result is not inspected: any outcome starts a guild update whose
			// continuation returns to Member mode.
			this._g.updateGuild(new Guild_saveGuild_360__Fun(this._g));
			return null;
		}
		
		
		public Guild _g;
	}
	
	
	/// <summary>
	/// Shared callback that only answers Nothing.Success, used as a popup's button action.
	/// </summary>
	public class Guild_saveGuild_372__Fun : Function
	{
		public Guild_saveGuild_372__Fun() : base(0, 0)
		{
		}
		
		
		public override object __hx_invoke0_o()
		{
			return model.Nothing.Success;
		}
		
		
		public static Guild_saveGuild_372__Fun __hx_current;
	}
	
	
	public class Guild_createGuild_424__Fun : Function
	{
		public Guild_createGuild_424__Fun() : base(0, 0)
		{
		}
		
		
		public override object __hx_invoke0_o()
		{
			return model.Nothing.Success;
		}
		
		
		public static Guild_createGuild_424__Fun __hx_current;
	}
	
	
	/// <summary>
	/// Filter for the answers to a guild creation request.
	/// </summary>
	public class Guild_createGuild_399__Fun_0 : Function
	{
		public Guild_createGuild_399__Fun_0(Guild _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.system.@event.GuildEvent e = ( ( __fn_dyn1 == Runtime.undefined ) ? (global::model.system.@event.GuildEvent) (object) ( __fn_float1 ) : ((global::model.system.@event.GuildEvent) (__fn_dyn1) ) );
			switch ( e.index ) {
				// Index 0 carries the new guild, which a live screen shows in Member mode.
				// m_pushPromptOnClose is cleared at this point, and PushNotificationPrompt is told
				// of the creation.
				case 0:
				{
					global::model.entity.ModelEntity newGuild = ( (global::model.entity.ModelEntity) (e.@params[0]) );
					if ( ! ( this._g.m_destroyed ) && ! ( this._g.gameObject == null ) ) {
						this._g.m_guild = newGuild;
						this._g.setMode(global::ngui.guild.GuildMode.Member);
						this._g.m_pushPromptOnClose = false;
						PushNotificationPrompt.onGuildCreate();
					}
					global::ui.ActivityIndicator.hide();
					return true;
				}
				// Index 7 carries a CreateGuildReturn. Reason index 1 picks
				// guild_create_not_unique and index 2 picks guild_create_invalid_name. Any other
				// reason leaves messageId without a value, so no popup appears, but the event is
				// still consumed and the indicator hidden.
				case 7:
				{
					CreateGuildReturn reason = ( (CreateGuildReturn) (e.@params[0]) );
					global::haxe.lang.Null<int> messageId = default(global::haxe.lang.Null<int>);
					switch ( reason.index ) {
						case 1:
						{
							messageId = new global::haxe.lang.Null<int>(GuildLocaleLookup.template().guild_create_not_unique, true);
							break;
						}
						case 2:
						{
							messageId = new global::haxe.lang.Null<int>(GuildLocaleLookup.template().guild_create_invalid_name, true);
							break;
						}
						default:
						{
							messageId = default(global::haxe.lang.Null<int>);
							break;
						}
					}
					// The popup needs both a live screen and a chosen message.
					if ( ! ( this._g.m_destroyed ) && ! ( this._g.gameObject == null ) && messageId.hasValue ) {
						LocaleComponent template = GuildLocaleLookup.template();
						PreloadLocaleComponent preload = GuildLocaleLookup.preload();
						Guild_createGuild_424__Fun onClick;
						if ( Guild_createGuild_424__Fun.__hx_current != null ) {
							onClick = Guild_createGuild_424__Fun.__hx_current;
						}
						else {
							onClick = ( Guild_createGuild_424__Fun.__hx_current = new Guild_createGuild_424__Fun() );
						}
						Function onResult = new Closure( typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140 );
						PopupManager.s_instance = ( ( PopupManager.s_instance == null ) ? (new PopupManager()) : (PopupManager.s_instance) );
						PopupManager instance = PopupManager.s_instance;
						// The popup is titled with guild_settings_error_title, shows the chosen
						// message, and gives its continue button the shared success callback.
						// ErrorGameMode.onResult is passed as the popup's result handler.
						instance.show<object>(new Notification(template.guild_settings_error_title, (global::haxe.root.Array<object>) (null), messageId.value, (global::haxe.root.Array<object>) (null), preload.button_continue, onClick, default(global::haxe.lang.Null<int>), (global::haxe.lang.Function) (null), (global::haxe.lang.Function) (null), (NotificationUIType) (null)), new haxe.lang.Null<bool>(true, true), onResult);
					}
					global::ui.ActivityIndicator.hide();
					return true;
				}
				default:
				{
					return false;
				}
			}
		}
		
		
		public Guild _g;
	}
	
	
	public class Guild_createGuild_399__Fun : Function
	{
		public Guild_createGuild_399__Fun() : base(0, 0)
		{
		}
		
		
		public override object __hx_invoke0_o()
		{
			return null;
		}
		
		
		public static Guild_createGuild_399__Fun __hx_current;
	}
	
	
	/// <summary>
	/// Runs when creation is confirmed. It shows the activity indicator, sends GuildCreate built
	/// from the settings group, then waits on GuildSystem's signaler using the filter above, which
	/// hides the indicator again.
	/// </summary>
	public class Guild_createGuild_388__Fun : Function
	{
		public Guild_createGuild_388__Fun(Guild _g) : base(0, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o()
		{
			ui.ActivityIndicator.show();
			// The arguments follow the order in which the server's GuildCreate handler reads its
			// parameters: name, description, message of the day, minimum level, recruitment status
			// and language.
			ServerRequest request = ServerRequest.GuildCreate(this._g.m_settingsGroup.nameTextEntry.getText(), this._g.m_settingsGroup.descriptionTextEntry.getText(), this._g.m_settingsGroup.motdTextEntry.getText(), this._g.m_settingsGroup.minLevelTextEntry.getInt(), this._g.m_settingsGroup.getSelectedRecruitmentStatus(), this._g.m_settingsGroup.language);
			ServerDispatcher.m_instance = ( ( ServerDispatcher.m_instance == null ) ? (new ServerDispatcher()) : (ServerDispatcher.m_instance) );
			ServerDispatcher serverDispatcher = ServerDispatcher.m_instance;
			serverDispatcher.dispatch(request, default(haxe.lang.Null<bool>));
			GuildSystem.m_instance = ( ( GuildSystem.m_instance == null ) ? (new GuildSystem()) : (GuildSystem.m_instance) );
			GuildSystem guildSystem = GuildSystem.m_instance;
			global::hsl.Signaler<object> signaler = guildSystem.signaler;
			Function f = new Guild_createGuild_399__Fun_0(this._g);
			Guild_createGuild_399__Fun f1;
			if ( Guild_createGuild_399__Fun.__hx_current != null ) {
				f1 = Guild_createGuild_399__Fun.__hx_current;
			}
			else {
				f1 = ( Guild_createGuild_399__Fun.__hx_current = new Guild_createGuild_399__Fun() );
			}
			// f decides which events are consumed, and f1 is the shared no-op.
			ClientAsyncOps.waitForSignalFiltered<object>(signaler, f, f1);
			return null;
		}
		
		
		public Guild _g;
	}
	
	
	public class Guild_createGuild_443__Fun : Function
	{
		public Guild_createGuild_443__Fun() : base(0, 0)
		{
		}
		
		
		public override object __hx_invoke0_o()
		{
			return model.Nothing.Success;
		}
		
		
		public static Guild_createGuild_443__Fun __hx_current;
	}
	
	
	public class Guild_leaveGuild_459__Fun : Function
	{
		public Guild_leaveGuild_459__Fun() : base(0, 0)
		{
		}
		
		
		public override object __hx_invoke0_o()
		{
			return model.Nothing.Success;
		}
		
		
		public static Guild_leaveGuild_459__Fun __hx_current;
	}
	
	
	/// <summary>
	/// Answer to leaving a guild. Errors are only logged. Index 1 carries a flag, and only a true
	/// flag clears m_guild and sends the screen to Find mode; false leaves the screen as it was.
	/// </summary>
	public class Guild__leaveGuild_468__Fun : Function
	{
		public Guild__leaveGuild_468__Fun(Guild _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result result = ( ( __fn_dyn1 == Runtime.undefined ) ? (Result) (object) ( __fn_float1 ) : ((Result) (__fn_dyn1) ) );
			switch ( result.index ) {
				case 0:
				{
					string error = Runtime.toString( result.@params[ 0 ] );
					logging.Logging.getLogger(null).log( global::logging.Level.ERROR, error, null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"_leaveGuild", "ngui.guild.Guild", "Guild.hx"}, new int[]{1981972957}, new double[]{((double) (472) )}));
					break;
				}
				case 1:
				{
					bool dispatch = Runtime.toBool( result.@params[ 0 ] );
					if ( dispatch ) {
						this._g.m_guild = null;
						this._g.setMode(global::ngui.guild.GuildMode.Find);
					}
					break;
				}
			}
			return null;
		}
		
		
		public Guild _g;
	}
	
	
	/// <summary>
	/// Action of the application popup's button. It clears m_pushPromptOnClose, tells
	/// PushNotificationPrompt about the application and sets the current guild on the non-member
	/// group again.
	/// </summary>
	public class Guild_joinGuild_495__Fun : Function
	{
		public Guild_joinGuild_495__Fun(Guild _g) : base(0, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._g.m_pushPromptOnClose = false;
			PushNotificationPrompt.onGuildApply();
			this._g.m_nonMemberGroup.setGuild(this._g.m_guild);
			return model.Nothing.Success;
		}
		
		
		public Guild _g;
	}
	
	
	public class Guild_joinGuild_509__Fun : Function
	{
		public Guild_joinGuild_509__Fun() : base(0, 0)
		{
		}
		
		
		public override object __hx_invoke0_o()
		{
			return null;
		}
		
		
		public static Guild_joinGuild_509__Fun __hx_current;
	}
	
	
	/// <summary>
	/// Handles a join answer that arrives as the guild entity itself rather than as a Result.
	/// </summary>
	public class Guild_joinGuild_485__Fun : Function
	{
		public Guild_joinGuild_485__Fun(Guild _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.entity.ModelEntity newGuild = ( ( __fn_dyn1 == Runtime.undefined ) ? (global::model.entity.ModelEntity) (object) ( __fn_float1 ) : ((global::model.entity.ModelEntity) (__fn_dyn1) ) );
			global::model.entity.ModelEntity guild = newGuild;
			this._g.m_guild = guild;
			GuildSystem.m_instance = ( ( GuildSystem.m_instance == null ) ? (new GuildSystem()) : (GuildSystem.m_instance) );
			GuildSystem guildSystem = GuildSystem.m_instance;
			// Membership decides the path. A member gets the guild in the member group and Member
			// mode. Anyone else gets the guild_application_title and guild_application_message
			// popup, whose OK button runs the callback above.
			bool isPlayerInGuild = guildSystem.isPlayerInGuild(this._g.m_guild, null);
			if ( isPlayerInGuild ) {
				this._g.m_memberGroup.setGuild(this._g.m_guild);
				this._g.setMode(global::ngui.guild.GuildMode.Member);
				this._g.m_pushPromptOnClose = false;
				PushNotificationPrompt.onGuildJoinOpen();
			}
			else {
				Function onClick = new Guild_joinGuild_495__Fun(this._g);
				LocaleComponent guild_application_title = GuildLocaleLookup.template();
				LocaleComponent guild_application_message = GuildLocaleLookup.template();
				PreloadLocaleComponent button_ok = GuildLocaleLookup.preload();
				Function onResult = new Closure( typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140 );
				PopupManager.s_instance = ( ( PopupManager.s_instance == null ) ? (new PopupManager()) : (PopupManager.s_instance) );
				PopupManager instance = PopupManager.s_instance;
				instance.show<object>(new Notification(guild_application_title.guild_application_title, (global::haxe.root.Array<object>) (null), guild_application_message.guild_application_message, (global::haxe.root.Array<object>) (null), button_ok.button_ok, onClick, default(global::haxe.lang.Null<int>), (global::haxe.lang.Function) (null), (global::haxe.lang.Function) (null), (NotificationUIType) (null)), new haxe.lang.Null<bool>(true, true), onResult);
			}
			// On both paths the guild is then fetched again through updateGuild, with a shared
			// no-op continuation.
			Guild _g = this._g;
			Guild_joinGuild_509__Fun f;
			if ( Guild_joinGuild_509__Fun.__hx_current != null ) {
				f = ((Guild_joinGuild_509__Fun) (Guild_joinGuild_509__Fun.__hx_current) );
			}
			else {
				f = ( Guild_joinGuild_509__Fun.__hx_current = ((Guild_joinGuild_509__Fun) (new Guild_joinGuild_509__Fun()) ) );
			}
			_g.updateGuild(f);
			return null;
		}
		
		
		public Guild _g;
	}
}
