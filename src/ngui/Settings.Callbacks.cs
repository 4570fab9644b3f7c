/*
 * Callback objects for the Settings popup's account flows: answering the create-account prompt,
 * reopening the settings tab after a result, and logging out before returning to the initial game
 * mode under a player ID. Classes holding a Settings in _g act on that popup, while stateless ones
 * are cached in a static __hx_current field and reused. Single-element arrays (result,
 * nextPlayerID1) give a callback and its creator one shared, writable slot. The logout flow either
 * waits for AccountManager.logout to call back or runs the same handling at once, and both paths
 * end by invoking __return with Nothing.Success.
 */
using account;
using controller.gamemode;
using haxe.lang;
using model;
using model.network;
using model.service.tracking;
using preferences;
using System;
using ui;
using utils;

namespace ngui
{
	/// <summary>
	/// Handles the boolean answer to the create-account prompt for the Settings instance in _g.
	/// </summary>
	public class Settings_onCreateAccount_289__Fun : Function
	{
		
		public Settings_onCreateAccount_289__Fun(Settings _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument arrives either in the float slot or as a boxed object, and
			// Runtime.undefined in the dynamic slot means the float slot holds it; the other
			// invoke methods unpack the same way.
			bool success = ( (__fn_dyn1) == (Runtime.undefined) ? Runtime.toBool(((object) (__fn_float1) )) : Runtime.toBool(__fn_dyn1) );
			// A refusal only removes the modal, while acceptance asks _g to create the account
			// with the shared onCreated callback.
			if (! (success) )
			{
                PopupManager .get_instance().removeModal();
			}
			else
			{
				Settings_onCreateAccount_293__Fun onCreated;
				// The first use allocates and stores the instance, and every later call reuses it.
				if (Settings_onCreateAccount_293__Fun.__hx_current != null)
				{
					onCreated = Settings_onCreateAccount_293__Fun.__hx_current;
				}
				else
				{
					onCreated = new Settings_onCreateAccount_293__Fun();
					Settings_onCreateAccount_293__Fun.__hx_current = onCreated;
				}
				this._g.createPAPIAccount(onCreated);
			}
			// This runs after either branch, so a stored callback always receives the success
			// flag, and the Result it returns is passed to ErrorGameMode.onResult.
			if (this._g.m_createAccountCallback != null)
			{
                ErrorGameMode .onResult(((Result) (this._g.m_createAccountCallback.__hx_invoke1_o(((double) (0) ), ((object) (success) ))) ));
			}
			return null;
		}
		
		
		public Settings _g;
	}
	
	
	/// <summary>
	/// Result callback that re-shows the settings tab on _g whenever ErrorGameMode.onResult returns
	/// false for the result.
	/// </summary>
	public class Settings_onCreateAccount_301__Fun : Function
	{
		
		public Settings_onCreateAccount_301__Fun(Settings _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result result = ( (__fn_dyn1) == (Runtime.undefined) ? ((Result) ((object) (__fn_float1) )) : ((Result) (__fn_dyn1) ) );
			if (! (ErrorGameMode .onResult(result)) )
			{
				this._g.showTab(((bool) (true) ));
			}
			return null;
		}
		
		
		public Settings _g;
	}
	
	
	/// <summary>
	/// Predicate over an AccountEvent that returns true only for index 1 and false for every other
	/// index, kept as one cached instance in __hx_current.
	/// </summary>
	public class Settings_createPAPIAccount_312__Fun_0 : Function
	{
		
		public Settings_createPAPIAccount_312__Fun_0() : base(1, 0)
		{
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			AccountEvent evt = ( (__fn_dyn1) == (Runtime.undefined) ? ((AccountEvent) ((object) (__fn_float1) )) : ((AccountEvent) (__fn_dyn1) ) );
			{
				int index = evt.index;
				switch (index)
				{
					case 1 :
					{
						return true;
					}
					
				}
				
			}
			
			return false;
		}
		
		
		public static Settings_createPAPIAccount_312__Fun_0 __hx_current;
	}
	
	
	/// <summary>
	/// Same handling as Settings_onCreateAccount_301__Fun, passed as the close callback of the
	/// Settings popup opened below.
	/// </summary>
	public class Settings_createPAPIAccount_318__Fun : Function
	{
		
		public Settings_createPAPIAccount_318__Fun(Settings _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result result = ( (__fn_dyn1) == (Runtime.undefined) ? ((Result) ((object) (__fn_float1) )) : ((Result) (__fn_dyn1) ) );
			if (! (ErrorGameMode .onResult(result)) )
			{
				this._g.showTab(((bool) (true) ));
			}
			return null;
		}
		
		
		public Settings _g;
	}
	
	
	/// <summary>
	/// Completion step for account creation, run with no arguments.
	/// </summary>
	public class Settings_createPAPIAccount_312__Fun : Function
	{
		
		public Settings_createPAPIAccount_312__Fun(Settings _g, Function __return) : base(0, 0)
		{
			this._g = _g;
			this.__return = __return;
		}
		
		public override object __hx_invoke0_o()
		{
			// The order matters: the indicator and the current modal go first, the tab on _g is
			// hidden, and then a new Settings opens as a modal whose close callback can show _g's
			// tab again.
			ActivityIndicator .hide();
			PopupManager .get_instance().removeModal();
			this._g.showTab(((bool) (false) ));
			Settings popup = new Settings();
			Function onClosed = new Settings_createPAPIAccount_318__Fun(this._g);
			PopupManager .get_instance().showModal(popup, default(Null<bool>), onClosed);
			// __return is signalled only after the new popup is on screen.
			this.__return.__hx_invoke0_o();
			return null;
		}
		
		
		public Settings _g;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// No-argument callback that returns Nothing.Success and is cached in __hx_current.
	/// </summary>
	public class Settings_onLogout_333__Fun : Function
	{
		
		public Settings_onLogout_333__Fun() : base(0, 0)
		{
		}
		
		public override object __hx_invoke0_o()
		{
			return Nothing.Success;
		}
		
		
		public static Settings_onLogout_333__Fun __hx_current;
	}
	
	
	/// <summary>
	/// Same shape as Settings_onLogout_333__Fun, with its own cached instance.
	/// </summary>
	public class Settings_onFactionClick_389__Fun : Function
	{
		
		public Settings_onFactionClick_389__Fun() : base(0, 0)
		{
		}
		
		public override object __hx_invoke0_o()
		{
			return Nothing.Success;
		}
		
		
		public static Settings_onFactionClick_389__Fun __hx_current;
	}
	
	
	/// <summary>
	/// Receives the AuthResult from AccountManager.logout.
	/// </summary>
	public class Settings_logoutThenLogin_356__Fun : Function
	{
		
		public Settings_logoutThenLogin_356__Fun(AuthResult[] result, string[] nextPlayerID1, Faction factionToDisplay, Function __return) : base(1, 0)
		{
			this.result = result;
			this.nextPlayerID1 = nextPlayerID1;
			this.factionToDisplay = factionToDisplay;
			this.__return = __return;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			AuthResult successResult = ( (__fn_dyn1) == (Runtime.undefined) ? ((AuthResult) ((object) (__fn_float1) )) : ((AuthResult) (__fn_dyn1) ) );
			// The result is written into the array shared with the creator, so the slot holds the
			// server's answer.
			this.result[0] = successResult;
			ActivityIndicator .hide();
			// Index 0 carries an error message in params[0], which is shown as a LogoutError,
			// while index 1 moves on to the new player.
			int index = Runtime.toInt(((object) (this.result[0].index) ));
			{
				switch (index)
				{
					case 0 :
					{
						string info = Runtime.toString(this.result[0].@params[0]);
						ErrorGameMode .onResultDisplay(Result.Error(info), ErrorType.LogoutError);
						break;
					}
					
					
					case 1 :
					{
						// A null player ID is replaced by a new UUID, which is written back into
						// the shared slot so every later reader gets the same ID.
						if (string.Equals(this.nextPlayerID1[0], ((string) (null) )))
						{
							this.nextPlayerID1[0] = UUID.generate();
						}
						
						// The ID is tracked, saved to preferences and then the game returns to its
						// initial mode behind a postcard interstitial for factionToDisplay.
						LogoutTracker tracker = new LogoutTracker(this.nextPlayerID1[0]);
						tracker.dispatch(TrackingFilter.ClientOnly, default(Null<double>), null, null);
						(PreferencesManager .m_instance ?? (PreferencesManager .m_instance = new PreferencesManager())).setPlayerID(this.nextPlayerID1[0]);
						RootGameMode .gotoInitial(InterstitialType.PostcardInterstitial(this.factionToDisplay, null, null), new Closure(typeof(ErrorGameMode), "onResult", 1748066140));
						break;
					}
					
				}
				
			}
			
			// __return is invoked on every path, including the error case.
			this.__return.__hx_invoke1_o(((double) (0) ), Nothing.Success);
			return null;
		}
		
		
		public AuthResult[] result;

		public string[] nextPlayerID1;

		public Faction factionToDisplay;

		public Function __return;
	}
	
	
	/// <summary>
	/// Starts the logout-then-login flow.
	/// </summary>
	public class Settings_logoutThenLogin_348__Fun : Function
	{
		
		public Settings_logoutThenLogin_348__Fun(string[] nextPlayerID1, bool logoutOfPAPI, Faction factionToDisplay, Function __return) : base(0, 0)
		{
			this.nextPlayerID1 = nextPlayerID1;
			this.logoutOfPAPI = logoutOfPAPI;
			this.factionToDisplay = factionToDisplay;
			this.__return = __return;
		}
		
		public override object __hx_invoke0_o()
		{
			ServerDispatcher dispatcher = ServerDispatcher .get_instance();
			// Pushes the dispatcher's disable semaphore and raises disableCount before any logout
			// work starts.
			dispatcher.m_disableSemaphore.push();
			dispatcher.disableCount++;
			// result is preset to AuthResult.Success(null), and the path without a logout inspects
			// this preset value.
			AuthResult[] result = new AuthResult[]{AuthResult.Success(null)};
			bool logoutRequested = this.logoutOfPAPI;
			bool isRegistered = false;
			if (logoutRequested)
			{
				bool anonymous = (AccountManager .m_instance ?? (AccountManager .m_instance = new AccountManager())).isAnonymous();
				isRegistered = ! (anonymous);
			}
			// A logout happens only when one was requested and the account is not anonymous, so
			// with logoutOfPAPI true and an anonymous account the inline branch runs.
			bool shouldLogout = logoutRequested && isRegistered;
			if (shouldLogout)
			{
				(AccountManager .m_instance ?? (AccountManager .m_instance = new AccountManager())).logout(new Settings_logoutThenLogin_356__Fun(result, this.nextPlayerID1, this.factionToDisplay, this.__return));
			}
			else
			{
				// Runs the same handling as Settings_logoutThenLogin_356__Fun on the preset
				// result, without waiting for a server response.
				ActivityIndicator .hide();
				int index = Runtime.toInt(((object) (result[0].index) ));
				{
					switch (index)
					{
						case 0 :
						{
							string info = Runtime.toString(result[0].@params[0]);
							ErrorGameMode .onResultDisplay(Result.Error(info), ErrorType.LogoutError);
							break;
						}
						
						
						case 1 :
						{
							if (string.Equals(this.nextPlayerID1[0], ((string) (null) )))
							{
								this.nextPlayerID1[0] = UUID.generate();
							}
							
							LogoutTracker tracker = new LogoutTracker(this.nextPlayerID1[0]);
							tracker.dispatch(TrackingFilter.ClientOnly, default(Null<double>), null, null);
							(PreferencesManager .m_instance ?? (PreferencesManager .m_instance = new PreferencesManager())).setPlayerID(this.nextPlayerID1[0]);
							RootGameMode .gotoInitial(InterstitialType.PostcardInterstitial(this.factionToDisplay, null, null), new Closure(typeof(ErrorGameMode), "onResult", 1748066140));
							break;
						}
						
					}
					
				}
				
				this.__return.__hx_invoke1_o(((double) (0) ), Nothing.Success);
			}
			
			return null;
		}
		
		
		public string[] nextPlayerID1;

		public bool logoutOfPAPI;

		public Faction factionToDisplay;

		public Function __return;
	}
	
	
}
