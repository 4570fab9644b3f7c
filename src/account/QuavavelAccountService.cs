using haxe.lang;
namespace account
{
	/// <summary>
	/// Email accounts through the account endpoints of the game server (SERVER_URL + /account/...):
	/// each call posts a JSON body and hands the reply to handleRequest, which makes an AuthResult
	/// of it (Success with the reply's JSON on status 200, else Error with the reply's error
	/// message and code). Sign-up and sign-in answer the account's access token, the account-ID
	/// lookup the account ID.
	/// </summary>
	public class QuavavelAccountService : global::haxe.lang.HxObject, global::account.IAccountService
	{
		public QuavavelAccountService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public QuavavelAccountService()
		{
		}
		
		
		public virtual string getURL(string endpoint)
		{
			global::model.service.configuration.IConfiguration configuration = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
			string serverUrl = ( (configuration == null) ? null : configuration.getString("SERVER_URL", null) );
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, serverUrl), global::haxe.lang.Runtime.concat("/account", endpoint));
		}
		
		
		/// <summary>
		/// Posts the fields as a JSON object to the endpoint; __return gets the AuthResult.
		/// </summary>
		public virtual void handleRequest(string endpoint, string[] keys, string[] values, string accessToken, global::haxe.lang.Function __return)
		{
			global::System.Collections.Generic.Dictionary<string, string> body = new global::System.Collections.Generic.Dictionary<string, string>();
			for (int i = 0; i < keys.Length; i++)
			{
				body[keys[i]] = values[i];
			}
			
			byte[] data = global::System.Text.Encoding.UTF8.GetBytes(global::System.Text.Json.JsonSerializer.Serialize(body));
			global::HTTP.Request request = new global::HTTP.Request("post", this.getURL(endpoint), data);
			request.headers.Add("content-type", "application/json");
			request.headers.Add("accept", "application/json");
			if (accessToken != null)
			{
				request.headers.Add("authorization", global::haxe.lang.Runtime.concat("Bearer ", accessToken));
			}
			
			if (global::utils.ClientRequests.m_instance == null)
			{
				global::utils.ClientRequests.m_instance = new global::utils.ClientRequests();
			}
			
			global::utils.ClientRequests.m_instance.queue(request, global::haxe.lang.Runtime.concat("account", endpoint), new global::account.QuavavelAccountService_handleRequest_48__Fun(__return), new global::haxe.lang.Null<bool>(false, true));
		}
		
		
		public virtual void create(string email, string password, global::haxe.lang.Function handler)
		{
			this.handleRequest("/create", new string[]{"email", "password"}, new string[]{email, password}, null, new global::account.QuavavelAccountService_create_79__Fun(handler, this));
		}
		
		
		public virtual void login(string email, string password, global::haxe.lang.Function handler)
		{
			this.handleRequest("/login", new string[]{"email", "password"}, new string[]{email, password}, null, new global::account.QuavavelAccountService_login_88__Fun(handler, this));
		}
		
		
		public virtual void logout(global::haxe.lang.Function handler)
		{
			global::account.AccountManager manager = global::account.AccountManager.getInstance();
			this.handleRequest("/logout", new string[]{}, new string[]{}, manager.get_accessToken(), new global::account.QuavavelAccountService_logout_97__Fun(handler, this));
		}
		
		
		public virtual void getAccountID(string accessToken, global::haxe.lang.Function handler)
		{
			this.handleRequest("/id", new string[]{}, new string[]{}, accessToken, new global::account.QuavavelAccountService_getAccountID_116__Fun(handler, this));
		}
		
		
		public virtual void resetPassword(string email, global::haxe.lang.Function handler)
		{
			this.handleRequest("/reset-password", new string[]{"email"}, new string[]{email}, null, new global::account.QuavavelAccountService_resetPassword_108__Fun(handler, this));
		}
		
		
		/// <summary>
		/// Signs the account up for the mailing list; a failure is only logged.
		/// </summary>
		public virtual void listSubscribe(string accessToken)
		{
			if (global::account.QuavavelAccountService_listSubscribe_124__Fun.__hx_current == null)
			{
				global::account.QuavavelAccountService_listSubscribe_124__Fun.__hx_current = new global::account.QuavavelAccountService_listSubscribe_124__Fun();
			}
			
			this.handleRequest("/subscribe", new string[]{}, new string[]{}, accessToken, global::account.QuavavelAccountService_listSubscribe_124__Fun.__hx_current);
		}
		
		
		/// <summary>
		/// The translation ID of the text for a service error code (the service sends the HTTP
		/// status as its code): a wrong sign-in (401), an unknown address (404), an address in use
		/// (409); any other code has the default text.
		/// </summary>
		public virtual int getErrorForCode(int code)
		{
			global::model.component.locale.LocaleComponent locale = global::controller.gamemode.Singletons.locale();
			switch (code)
			{
				case 401:
				{
					return locale.papi_error_login_password;
				}
				
				
				case 404:
				{
					return locale.papi_error_unknown_email;
				}
				
				
				case 409:
				{
					return locale.papi_error_create_email_in_use;
				}
				
				
				default:
				{
					return locale.papi_error_default;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Success carries the reply's accessToken.
		/// </summary>
		public virtual void onLogin(global::account.AuthResult result, global::haxe.lang.Function handler)
		{
			if (result.index == 1)
			{
				result = global::account.AuthResult.Success(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(result.@params[0], "accessToken", 635267765, false)));
			}
			
			handler.__hx_invoke1_o(0.0, result);
		}
		
		
		/// <summary>
		/// Success carries the reply's accountID.
		/// </summary>
		public virtual void onAccountID(global::account.AuthResult result, global::haxe.lang.Function handler)
		{
			if (result.index == 1)
			{
				result = global::account.AuthResult.Success(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(result.@params[0], "accountID", 693404104, false)));
			}
			
			handler.__hx_invoke1_o(0.0, result);
		}
		
		
		public virtual void onLogout(global::account.AuthResult result, global::haxe.lang.Function handler)
		{
			handler.__hx_invoke1_o(0.0, result);
		}
		
		
		/// <summary>
		/// Success carries true: the reset was done.
		/// </summary>
		public virtual void onPasswordReset(global::account.AuthResult result, global::haxe.lang.Function handler)
		{
			if (result.index == 1)
			{
				result = global::account.AuthResult.Success(true);
			}
			
			handler.__hx_invoke1_o(0.0, result);
		}
		
		
	}
}
