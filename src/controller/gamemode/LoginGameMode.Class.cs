#pragma warning disable 109, 114, 219, 429, 168, 162
namespace controller.gamemode
{
	/// <summary>
	/// The game mode between the handshake and the metagame, over the world scene that
	/// InitialGameMode loads for it. It logs the device's session in to the game server
	/// (WZLogin); an account with a player goes on to the metagame (LoginPlayer), one without
	/// first picks a faction and a name (CreatePlayer, RetryPlayerName after a refused name). The
	/// email screens (PAPILogin, CreateAccountAndPlayer) log in to another account instead. A
	/// banned, wait-listed or locked account stops here with its message.
	/// </summary>
	public class LoginGameMode : global::controller.gamemode.GameMode
	{
		public LoginGameMode(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public LoginGameMode(global::ngui.PreloadLoading loadingScreen) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::controller.gamemode.LoginGameMode.__hx_ctor_controller_gamemode_LoginGameMode(this, loadingScreen);
		}
		
		
		public static void __hx_ctor_controller_gamemode_LoginGameMode(global::controller.gamemode.LoginGameMode __temp_me, global::ngui.PreloadLoading loadingScreen)
		{
			global::controller.gamemode.GameMode.__hx_ctor_controller_gamemode_GameMode(__temp_me, default(global::utils.ResourceDomain));
			__temp_me.m_loadingScreen = loadingScreen;
			__temp_me.m_state = global::controller.gamemode.LoginState.WZLogin;
			__temp_me.m_faction = global::model.Faction.Human;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::controller.gamemode.LoginGameMode(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::controller.gamemode.LoginGameMode(((global::ngui.PreloadLoading) (arr[0]) ));
		}
		
		
		public global::ngui.PreloadLoading m_loadingScreen;
		
		public global::UnityEngine.GameObject m_scene;
		
		public global::controller.gamemode.LoginState m_state;
		
		public global::model.Faction m_faction;
		
		public string m_newPlayerID;
		
		
		/// <summary>
		/// The world scene shown behind the login screens; it goes with this mode.
		/// </summary>
		public virtual void setScene(global::UnityEngine.GameObject scene)
		{
			this.m_scene = scene;
		}
		
		
		public override global::model.Result onModeEnter()
		{
			global::model.system.PlayerSystem.instance.signaler.bind(new global::haxe.lang.Closure(this, "onPlayerEvent", 1603111450));
			this.updateState(global::controller.gamemode.LoginState.WZLogin);
			return global::model.Nothing.Success;
		}
		
		
		public override void onModeLeave()
		{
			global::model.system.PlayerSystem.instance.signaler.unbind(new global::haxe.lang.Closure(this, "onPlayerEvent", 1603111450));
			if (( ((global::UnityEngine.Object) (this.m_scene) ) != null ))
			{
				global::UnityEngine.Object.Destroy(this.m_scene);
				this.m_scene = null;
			}
			
			// The start's loading screen, handed on by the initial mode, stays up through the login
			// and goes with it.
			if (( ( global::ngui.InterstitialManager.s_instance != null ) && ( global::ngui.InterstitialManager.s_instance.activeInterstitial == this.m_loadingScreen ) ))
			{
				global::ngui.InterstitialManager.s_instance.remove();
			}
			
			base.onModeLeave();
		}
		
		
		static global::ngui.PopupManager popupManager()
		{
			if (( global::ngui.PopupManager.s_instance == null ))
			{
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			return global::ngui.PopupManager.s_instance;
		}
		
		
		static global::preferences.PreferencesManager preferences()
		{
			if (( global::preferences.PreferencesManager.m_instance == null ))
			{
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			return global::preferences.PreferencesManager.m_instance;
		}
		
		
		public static void clearPopups()
		{
			global::controller.gamemode.LoginGameMode.popupManager().clear();
		}
		
		
		static global::haxe.lang.Function onResult()
		{
			return new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
		}
		
		
		/// <summary>
		/// Goes to a step of the login and shows what that step needs.
		/// </summary>
		public virtual void updateState(global::controller.gamemode.LoginState state)
		{
			this.m_state = state;
			switch (state)
			{
				case global::controller.gamemode.LoginState.WZLogin:
				case global::controller.gamemode.LoginState.RetryWZLogin:
				{
					if (( global::model.system.ClientSystem.m_instance == null ))
					{
						global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
					}
					
					global::ui.ActivityIndicator.show();
					// A device with no account yet asks the server for one first; the AccountLogin
					// waits in the queue until the token has come.
					if (( global::account.AccountManager.getInstance().get_apiToken() == null ) && global::account.AccountManager.getInstance().isAnonymous())
					{
						if (( global::model.network.ServerDispatcher.m_instance == null ))
						{
							global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
						}
						
						global::model.network.ServerDispatcher.m_instance.dispatch(global::model.network.ServerRequest.APITokenRequest, default(global::haxe.lang.Null<bool>));
					}
					
					global::model.system.ClientSystem.m_instance.handleLogin(global::utils.UUID.generate(), new global::haxe.lang.Closure(this, "onSessionLogin", 863386098));
					break;
				}
				
				
				case global::controller.gamemode.LoginState.PAPILogin:
				{
					global::controller.gamemode.LoginGameMode.popupManager().showModal(new global::ngui.LoginEmail(new global::controller.gamemode.LoginGameMode_updateState_PAPI__Fun(this), new global::haxe.lang.Null<bool>(true, true)), default(global::haxe.lang.Null<bool>), global::controller.gamemode.LoginGameMode.onResult());
					break;
				}
				
				
				case global::controller.gamemode.LoginState.CreateAccountAndPlayer:
				{
					global::controller.gamemode.LoginGameMode.popupManager().showModal(new global::ngui.CreateAccount(new global::controller.gamemode.LoginGameMode_updateState_213__Fun(this), new global::haxe.lang.Null<bool>(true, true)), default(global::haxe.lang.Null<bool>), global::controller.gamemode.LoginGameMode.onResult());
					break;
				}
				
				
				case global::controller.gamemode.LoginState.CreatePlayer:
				{
					global::ngui.SelectFaction select = new global::ngui.SelectFaction(new global::haxe.lang.Closure(this, "createPlayer", 1510878077), new global::controller.gamemode.LoginGameMode_updateState_PAPI__Fun(this), default(global::haxe.lang.Function), global::ngui.NumPlayers.NoPlayers);
					global::controller.gamemode.LoginGameMode.popupManager().showModal(select, default(global::haxe.lang.Null<bool>), global::controller.gamemode.LoginGameMode.onResult());
					break;
				}
				
				
				case global::controller.gamemode.LoginState.RetryPlayerName:
				{
					global::ngui.SelectPlayerName select = new global::ngui.SelectPlayerName(this.m_faction, new global::haxe.lang.Closure(this, "createPlayer", 1510878077), new global::controller.gamemode.LoginGameMode_updateState_PAPI__Fun(this), default(global::haxe.lang.Function), global::ngui.NumPlayers.NoPlayers);
					global::controller.gamemode.LoginGameMode.popupManager().showModal(select, default(global::haxe.lang.Null<bool>), global::controller.gamemode.LoginGameMode.onResult());
					break;
				}
				
				
				case global::controller.gamemode.LoginState.LoginPlayer:
				case global::controller.gamemode.LoginState.RetryLoginPlayer:
				{
					global::controller.gamemode.LoginGameMode.popupManager().clear();
					global::controller.gamemode.RootGameMode.gotoMetagame(global::controller.gamemode.MetagameAction.Default(null), false, null, global::controller.gamemode.LoginGameMode.onResult());
					break;
				}
				
				
				case global::controller.gamemode.LoginState.Banned:
				{
					global::controller.gamemode.LoginGameMode.showBlocked(global::controller.gamemode.Singletons.locale().login_client_banned_indefinite_msg);
					break;
				}
				
				
				case global::controller.gamemode.LoginState.WaitListed:
				{
					global::controller.gamemode.LoginGameMode.showBlocked(global::controller.gamemode.Singletons.locale().login_client_waitlist_msg);
					break;
				}
				
				
				case global::controller.gamemode.LoginState.LockedOut:
				{
					global::controller.gamemode.LoginGameMode.showBlocked(global::controller.gamemode.Singletons.locale().login_client_banned_contact_us);
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// A banned, wait-listed or locked account: the screens close and the login error popup
		/// shows the locale's message; the flow goes no further.
		/// </summary>
		public static void showBlocked(int message)
		{
			global::controller.gamemode.LoginGameMode.popupManager().clear();
			global::ngui.LoginError error = new global::ngui.LoginError(message, default(global::haxe.lang.Function));
			global::controller.gamemode.LoginGameMode.popupManager().show<object>(error, new global::haxe.lang.Null<bool>(true, true), global::controller.gamemode.LoginGameMode.onResult());
		}
		
		
		/// <summary>
		/// The session's login, sent: it is done when the server's AccountLogin answer has come
		/// (onAccountLogin).
		/// </summary>
		public virtual void onSessionLogin(global::model.Result result)
		{
			if (( result.index == 0 ))
			{
				global::ui.ActivityIndicator.hide();
				global::controller.gamemode.ErrorGameMode.onResult(result);
				return;
			}
			
			global::utils.ClientAsyncOps.waitForSignalFiltered<object>(global::account.AccountManager.getInstance().signaler, new global::controller.gamemode.LoginGameMode_accountEvent__Fun(3), new global::haxe.lang.Closure(this, "onAccountLogin", 750950715));
		}
		
		
		/// <summary>
		/// The server's answer to the session's login (with the player of an account that has
		/// one): an account with a player goes on to the game, one without picks a faction and a
		/// name first.
		/// </summary>
		public virtual void onAccountLogin()
		{
			global::ui.ActivityIndicator.hide();
			// The session is logged in: the device registers for push notifications.
			((global::model.service.INotificationService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.INotificationService))) ).onLogin();
			global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
			global::model.Result playerResult = sessionService.getPlayer();
			bool hasPlayer = ( ( playerResult.index == 1 ) && ( playerResult.@params[0] != null ) );
			this.onLogin(true, ( hasPlayer ) ? global::controller.gamemode.LoginState.LoginPlayer : global::controller.gamemode.LoginState.CreatePlayer);
		}
		
		
		/// <summary>
		/// The end of a login step: on success the flow goes on to the step given (after an email
		/// login or account creation, the game server aliases the account to the email account and
		/// the session logs in again under it); on failure the step is offered again.
		/// </summary>
		public virtual void onLogin(bool success, global::controller.gamemode.LoginState attemptedState)
		{
			switch (attemptedState)
			{
				case global::controller.gamemode.LoginState.PAPILogin:
				case global::controller.gamemode.LoginState.CreateAccountAndPlayer:
				{
					global::controller.gamemode.LoginGameMode.clearPopups();
					if (success)
					{
						if (( global::model.network.ServerDispatcher.m_instance == null ))
						{
							global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
						}
						
						global::model.network.ServerDispatcher.m_instance.dispatch(global::model.network.ServerRequest.AccountAlias(global::account.AccountManager.getInstance().nextAccessToken), default(global::haxe.lang.Null<bool>));
						global::utils.ClientAsyncOps.waitForSignalFiltered<object>(global::account.AccountManager.getInstance().signaler, new global::controller.gamemode.LoginGameMode_accountEvent__Fun(1), new global::haxe.lang.Closure(this, "onAccountAliased", 2056324673));
					}
					else
					{
						this.updateState(global::controller.gamemode.LoginState.CreatePlayer);
					}
					
					break;
				}
				
				
				case global::controller.gamemode.LoginState.WZLogin:
				case global::controller.gamemode.LoginState.RetryWZLogin:
				{
					this.updateState(( success ) ? global::controller.gamemode.LoginState.LoginPlayer : global::controller.gamemode.LoginState.RetryWZLogin);
					break;
				}
				
				
				case global::controller.gamemode.LoginState.LoginPlayer:
				case global::controller.gamemode.LoginState.RetryLoginPlayer:
				{
					this.updateState(( success ) ? global::controller.gamemode.LoginState.LoginPlayer : global::controller.gamemode.LoginState.RetryLoginPlayer);
					break;
				}
				
				
				default:
				{
					this.updateState(( success ) ? attemptedState : global::controller.gamemode.LoginState.CreatePlayer);
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// The device's account answers to the email account now: its session logs in again.
		/// </summary>
		public virtual void onAccountAliased()
		{
			this.updateState(global::controller.gamemode.LoginState.WZLogin);
		}
		
		
		/// <summary>
		/// Asks the server for a new player of the faction under the name chosen; the answer comes
		/// as a player event.
		/// </summary>
		public virtual void createPlayer(string name, global::model.Faction faction)
		{
			this.m_faction = faction;
			this.m_newPlayerID = global::utils.UUID.generate();
			global::model.Language language = global::controller.gamemode.LoginGameMode.preferences().getLanguage();
			global::ui.ActivityIndicator.show();
			global::model.network.ServerRequest req = global::model.network.ServerRequest.PlayerCreate(name, this.m_newPlayerID, faction, language, false);
			if (( global::model.network.ServerDispatcher.m_instance == null ))
			{
				global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
			}
			
			global::model.network.ServerDispatcher.m_instance.dispatch(req, default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// A new player goes on to the game.
		/// </summary>
		public virtual void onPlayerCreated()
		{
			this.onLogin(true, global::controller.gamemode.LoginState.LoginPlayer);
		}
		
		
		/// <summary>
		/// The server's answer to a new player (added to the account, or its name refused) and the
		/// lock of a player.
		/// </summary>
		public virtual void onPlayerEvent(global::model.system.@event.PlayerEvent @event)
		{
			switch (@event.index)
			{
				case 0:
				{
					global::ui.ActivityIndicator.hide();
					this.updateState(global::controller.gamemode.LoginState.LockedOut);
					break;
				}
				
				
				case 5:
				{
					global::ui.ActivityIndicator.hide();
					if (( this.m_newPlayerID != null ))
					{
						global::controller.gamemode.LoginGameMode.preferences().setPlayerID(this.m_newPlayerID);
					}
					
					// A new player: the device is asked to allow local notifications (unless they
					// are on) before the player goes on to the game.
					global::ngui.LocalNotificationPrompt.onPlayerCreate(new global::haxe.lang.Closure(this, "onPlayerCreated", 275249128));
					break;
				}
				
				
				case 6:
				{
					global::ui.ActivityIndicator.hide();
					if (( global::ngui.Locale.m_template == null ))
					{
						global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						if (( localeResult.index == 1 ))
						{
							global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
						}
						
					}
					
					global::controller.gamemode.LoginGameMode.popupManager().clear();
					global::ngui.LoginError error = new global::ngui.LoginError(global::haxe.lang.Runtime.toInt(global::ngui.Locale.m_template.select_playername_error), new global::controller.gamemode.LoginGameMode_onPlayerEvent_465__Fun(this));
					global::controller.gamemode.LoginGameMode.popupManager().show<object>(error, new global::haxe.lang.Null<bool>(true, true), global::controller.gamemode.LoginGameMode.onResult());
					break;
				}
				
				
			}
			
		}
		
	}
}


namespace controller.gamemode
{
	/// <summary>
	/// The end of the email login screen (true when logged in).
	/// </summary>
	public class LoginGameMode_updateState_PAPI__Fun : global::haxe.lang.Function
	{
		public LoginGameMode_updateState_PAPI__Fun(global::controller.gamemode.LoginGameMode _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			bool success = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? global::haxe.lang.Runtime.toBool(((object) (__fn_float1) )) : global::haxe.lang.Runtime.toBool(__fn_dyn1);
			this._g.onLogin(success, global::controller.gamemode.LoginState.PAPILogin);
			return null;
		}
		
		
		public global::controller.gamemode.LoginGameMode _g;
		
	}
}


namespace controller.gamemode
{
	/// <summary>
	/// Takes the account event that a login step waits for (by its index in AccountEvent) and no
	/// other.
	/// </summary>
	public class LoginGameMode_accountEvent__Fun : global::haxe.lang.Function
	{
		public LoginGameMode_accountEvent__Fun(int index) : base(1, 0)
		{
			this.index = index;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::account.AccountEvent @event = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::account.AccountEvent) (((object) (__fn_float1) )) ) : ((global::account.AccountEvent) (__fn_dyn1) );
			return ( @event.index == this.index );
		}
		
		
		public int index;
		
	}
}
