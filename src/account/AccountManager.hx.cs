using haxe.lang;
namespace account
{
	/// <summary>
	/// The player's credentials. The game server answers a new player with an API token
	/// (apiTokenGranted); an email account signs in through the account service
	/// (account.IAccountService), whose access token waits in nextAccessToken until the game server
	/// has aliased the account to it (apiTokenAliased). Both tokens are kept in PlayerPrefs. Server
	/// sends the API token when there is one, else the access token. Account events go out on
	/// signaler.
	/// </summary>
	public class AccountManager : global::haxe.lang.HxObject
	{
		public AccountManager(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public AccountManager()
		{
			global::account.AccountManager.__hx_ctor_account_AccountManager(this);
		}
		
		
		public static void __hx_ctor_account_AccountManager(global::account.AccountManager __temp_me)
		{
			__temp_me.signaler = new global::hsl.DirectSignaler<object>(((object) (__temp_me) ), default(global::haxe.lang.Null<bool>));
			__temp_me.nextAccessToken = null;
			__temp_me.m_service = new global::account.QuavavelAccountService();
		}
		
		
		public static global::account.AccountManager m_instance;
		
		/// <summary>
		/// Longest email address an entry field takes (the limit of an address's length).
		/// </summary>
		public static int EMAIL_MAX_LENGTH = 254;
		
		public static int PASSWORD_MAX_LENGTH = 64;
		
		public static global::account.AccountManager getInstance()
		{
			if (global::account.AccountManager.m_instance == null)
			{
				global::account.AccountManager.m_instance = new global::account.AccountManager();
			}
			
			return global::account.AccountManager.m_instance;
		}
		
		
		public virtual string get_accessToken()
		{
			if (global::UnityEngine.PlayerPrefs.HasKey("accessToken"))
			{
				return global::UnityEngine.PlayerPrefs.GetString("accessToken");
			}
			
			return null;
		}
		
		
		public virtual string get_apiToken()
		{
			if (global::UnityEngine.PlayerPrefs.HasKey("apiToken"))
			{
				return global::UnityEngine.PlayerPrefs.GetString("apiToken");
			}
			
			return null;
		}
		
		
		/// <summary>
		/// True while no email account is signed in on this device.
		/// </summary>
		public virtual bool isAnonymous()
		{
			return this.get_accessToken() == null;
		}
		
		
		/// <summary>
		/// The game server granted this device an API token.
		/// </summary>
		public virtual global::model.Result apiTokenGranted(string apiToken)
		{
			if (apiToken == null || apiToken.Length == 0)
			{
				return global::model.Result.Error("Empty API token");
			}
			
			global::UnityEngine.PlayerPrefs.SetString("apiToken", apiToken);
			global::UnityEngine.PlayerPrefs.Save();
			this.signaler.dispatch(new global::haxe.lang.Null<object>(global::account.AccountEvent.AccountCreated(apiToken), true), null);
			return global::model.Result.Success(global::model.Nothing.Success);
		}
		
		
		/// <summary>
		/// The game server aliased the account to the signed-in email account: the new API token is
		/// kept, and the waiting access token becomes the stored one.
		/// </summary>
		public virtual global::model.Result apiTokenAliased(string apiToken)
		{
			if (apiToken == null || apiToken.Length == 0)
			{
				return global::model.Result.Error("Empty API token");
			}
			
			global::UnityEngine.PlayerPrefs.SetString("apiToken", apiToken);
			if (this.nextAccessToken != null)
			{
				global::UnityEngine.PlayerPrefs.SetString("accessToken", this.nextAccessToken);
				this.nextAccessToken = null;
			}
			
			global::UnityEngine.PlayerPrefs.Save();
			this.signaler.dispatch(new global::haxe.lang.Null<object>(global::account.AccountEvent.AccountAliased(apiToken), true), null);
			return global::model.Result.Success(global::model.Nothing.Success);
		}
		
		
		public virtual void create(string email, string password, global::haxe.lang.Function __return)
		{
			this.m_service.create(email, password, new global::account.AccountManager_create_129__Fun(this, __return));
		}
		
		
		public virtual void login(string email, string password, global::haxe.lang.Function __return)
		{
			this.m_service.login(email, password, new global::account.AccountManager_login_140__Fun(this, __return));
		}
		
		
		public virtual void logout(global::haxe.lang.Function __return)
		{
			this.m_service.logout(new global::account.AccountManager_logout_151__Fun(__return));
		}
		
		
		public virtual void resetPassword(string email, global::haxe.lang.Function __return)
		{
			this.m_service.resetPassword(email, __return);
		}
		
		
		public virtual int getErrorForCode(int code)
		{
			return this.m_service.getErrorForCode(code);
		}
		
		
		public virtual void listSubscribe(string accessToken)
		{
			this.m_service.listSubscribe(accessToken);
		}
		
		
		public global::hsl.Signaler<object> signaler;
		
		public string nextAccessToken;
		
		public global::account.IAccountService m_service;
		
	}
}
