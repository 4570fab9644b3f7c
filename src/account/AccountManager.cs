/*
 * Turns one AuthResult from an authentication call into the next step for several account
 * operations. Each class holds a continuation and, when invoked, switches on the AuthResult index:
 * 0 carries an error message and code, and 1 carries a token or account ID. The create and login
 * callbacks copy a success token into the owning AccountManager's nextAccessToken and pass the
 * AuthResult on unchanged. The logout callback clears the persisted accessToken preference on
 * success. The token-check and account-ID callbacks instead convert the AuthResult into model
 * results for their handler.
 */
namespace account {
	using global::System;

	/// <summary>
	/// Continuation for account creation that keeps the manager it updates and the caller's
	/// callback.
	/// </summary>
	public class AccountManager_create_129__Fun : haxe.lang.Function {
		public AccountManager_create_129__Fun(account.AccountManager _g, haxe.lang.Function __return) : 
				base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The runtime passes a numeric argument in the double slot and sets the object slot to
			// undefined, so this picks whichever slot holds the single argument; any value that is
			// not an AuthResult fails the cast below.
			object __temp_discriminant185 = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((object) (__fn_float1) )) : __fn_dyn1);
			{
				account.AuthResult authResult = ((account.AuthResult) (__temp_discriminant185) );
				// Index 0 (error) needs no action here; index 1 holds the new access token in
				// params[0].
				switch (((int) (authResult.index) )) {
					case 0:
					{
						break;
					}
					
					
					case 1:
					{
						object __temp_odecl91 = ((object) (authResult.@params[0]) );
						string accessToken = haxe.lang.Runtime.toString(__temp_odecl91);
						{
							// The token goes onto the manager instead of into the result, so the
							// caller still gets the AuthResult as it arrived.
							this._g.nextAccessToken = accessToken;
						}
						
						break;
					}
					
					
				}
				
			}
			
			object __temp_stmt182 = default(object);
			{
				object res = __temp_discriminant185;
				{
					// This runs for every index, errors included, and the method itself returns
					// null.
					this.__return.__hx_invoke1_o(((double) (0.0) ), res);
					__temp_stmt182 = default(object);
				}
				
			}
			
			return __temp_stmt182;
		}
		
		
		public account.AccountManager _g;
		
		public haxe.lang.Function __return;
	}
	
	
	/// <summary>
	/// Handled the same way as the create continuation: a success token is recorded on the manager
	/// and the AuthResult is forwarded unchanged.
	/// </summary>
	public class AccountManager_login_140__Fun : haxe.lang.Function {
		public AccountManager_login_140__Fun(account.AccountManager _g, haxe.lang.Function __return) : 
				base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object __temp_discriminant185 = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((object) (__fn_float1) )) : __fn_dyn1);
			{
				account.AuthResult authResult = ((account.AuthResult) (__temp_discriminant185) );
				switch (((int) (authResult.index) )) {
					case 0:
					{
						break;
					}
					
					
					case 1:
					{
						object __temp_odecl91 = ((object) (authResult.@params[0]) );
						string accessToken = haxe.lang.Runtime.toString(__temp_odecl91);
						{
							this._g.nextAccessToken = accessToken;
						}
						
						break;
					}
					
					
				}
				
			}
			
			object __temp_stmt182 = default(object);
			{
				object res = __temp_discriminant185;
				{
					this.__return.__hx_invoke1_o(((double) (0.0) ), res);
					__temp_stmt182 = default(object);
				}
				
			}
			
			return __temp_stmt182;
		}
		
		
		public account.AccountManager _g;
		
		public haxe.lang.Function __return;
	}
	
	
	/// <summary>
	/// Logout continuation; it holds no manager because on success it only clears persisted state.
	/// </summary>
	public class AccountManager_logout_151__Fun : haxe.lang.Function {
		public AccountManager_logout_151__Fun(haxe.lang.Function __return) : base(1, 0) {
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object __temp_discriminant185 = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((object) (__fn_float1) )) : __fn_dyn1);
			{
				account.AuthResult authResult = ((account.AuthResult) (__temp_discriminant185) );
				switch (((int) (authResult.index) )) {
					case 0:
					{
						break;
					}
					
					
					case 1:
					{
						// Save writes the deletion to disk now instead of waiting for PlayerPrefs
						// to flush later.
						global::UnityEngine.PlayerPrefs.DeleteKey("accessToken");
						global::UnityEngine.PlayerPrefs.Save();
						break;
					}
					
					
				}
				
			}
			
			object __temp_stmt182 = default(object);
			{
				object res = __temp_discriminant185;
				{
					// The AuthResult is forwarded whether or not logout succeeded.
					this.__return.__hx_invoke1_o(((double) (0.0) ), res);
					__temp_stmt182 = default(object);
				}
				
			}
			
			return __temp_stmt182;
		}
		
		
		public haxe.lang.Function __return;
	}
	
	
	/// <summary>
	/// Token-check continuation that reports to its handler with model results instead of the raw
	/// AuthResult.
	/// </summary>
	public class AccountManager_isAccessTokenValid_178__Fun : haxe.lang.Function {
		public AccountManager_isAccessTokenValid_178__Fun(haxe.lang.Function handler) : base(1, 0) {
			this.handler = handler;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object __temp_discriminant185 = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((object) (__fn_float1) )) : __fn_dyn1);
			{
				account.AuthResult authResult = ((account.AuthResult) (__temp_discriminant185) );
				switch (((int) (authResult.index) )) {
					case 0:
					{
						// Error parameters come message first and code second, so params[1] is the
						// numeric code.
						object __temp_odecl91 = ((object) (authResult.@params[1]) );
						int errorCode = ((int) (haxe.lang.Runtime.toInt(__temp_odecl91)) );
						object __temp_odecl92 = ((object) (authResult.@params[0]) );
						string errorMessage = haxe.lang.Runtime.toString(__temp_odecl92);
						{
							// Error code 2 resets the player's identity: a fresh UUID becomes the
							// player ID and the stored access token is removed. Other codes only
							// report the error.
							if ((errorCode == 2)) {
								string newID = utils.UUID.generate();
								{
									preferences.PreferencesManager preferencesManager = null;
									// The shared PreferencesManager instance is created here if
									// nothing has created it yet.
									if (( global::preferences.PreferencesManager.m_instance == null )) {
										global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
									}
									
									preferencesManager = global::preferences.PreferencesManager.m_instance;
									preferencesManager.setPlayerID(newID);
									global::UnityEngine.PlayerPrefs.DeleteKey("accessToken");
									global::UnityEngine.PlayerPrefs.Save();
								}
								
							}
							
							// Only the message reaches the handler, so callers cannot tell code 2
							// apart from other errors.
							object res = model.Result.Error(errorMessage);
							{
								this.handler.__hx_invoke1_o(((double) (0.0) ), res);
							}
							
						}
						
						break;
					}
					
					
					case 1:
					{
						object __temp_odecl93 = ((object) (authResult.@params[0]) );
						string accountID = haxe.lang.Runtime.toString(__temp_odecl93);
						{
							// A valid token is reported as Nothing.Success, which carries no
							// value.
							object res1 = model.Nothing.Success;
							{
								this.handler.__hx_invoke1_o(((double) (0.0) ), res1);
							}
							
						}
						
						break;
					}
					
					
				}
				
			}
			
			return default(object);
		}
		
		
		public haxe.lang.Function handler;
	}
	
	
	/// <summary>
	/// Account-ID continuation that converts the AuthResult into a Result holding either an error
	/// message or the ID.
	/// </summary>
	public class AccountManager_getAccountID_196__Fun : haxe.lang.Function {
		public AccountManager_getAccountID_196__Fun(haxe.lang.Function __return) : base(1, 0) {
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object __temp_discriminant185 = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((object) (__fn_float1) )) : __fn_dyn1);
			{
				account.AuthResult authResult = ((account.AuthResult) (__temp_discriminant185) );
				switch (((int) (authResult.index) )) {
					case 0:
					{
						object __temp_odecl91 = ((object) (authResult.@params[1]) );
						int errorCode = ((int) (haxe.lang.Runtime.toInt(__temp_odecl91)) );
						object __temp_odecl92 = ((object) (authResult.@params[0]) );
						string errorMessage = haxe.lang.Runtime.toString(__temp_odecl92);
						{
							// As in the token check, the error code is dropped and only the
							// message is wrapped in Result.Error.
							object message = errorMessage;
							{
								object res = model.Result.Error(message);
								{
									this.__return.__hx_invoke1_o(((double) (0.0) ), res);
								}
								
							}
							
						}
						
						break;
					}
					
					
					case 1:
					{
						object __temp_odecl93 = ((object) (authResult.@params[0]) );
						string accountID = haxe.lang.Runtime.toString(__temp_odecl93);
						{
							// For example, an AuthResult at index 1 whose params[0] is some ID
							// string reaches the callback as Result.Success of that same string.
							object result = accountID;
							{
								object res1 = model.Result.Success(result);
								{
									this.__return.__hx_invoke1_o(((double) (0.0) ), res1);
								}
								
							}
							
						}
						
						break;
					}
					
					
				}
				
			}
			
			return default(object);
		}
		
		
		public haxe.lang.Function __return;
	}
}
