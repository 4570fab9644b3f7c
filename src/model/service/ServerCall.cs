namespace model.service
{
	/// <summary>
	/// The way the services reach the game server beside the request batches: one value posted to
	/// a route of its own (Server.deflatedRequest: "/" + route, the value written by the Deflater
	/// and encrypted as the batches are), with the credentials and the cookie that the batches
	/// carry. The server answers one value written by the Deflater (content type
	/// application/vnd.pz.serialized); __return gets Success(that value), or an Error for a failed
	/// transfer, a status other than 200 or a body that does not inflate.
	/// </summary>
	public class ServerCall : global::haxe.lang.HxObject
	{
		public ServerCall(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ServerCall()
		{
		}
		
		
		public static void post(string route, object data, global::haxe.lang.Function __return)
		{
			global::model.network.Server server = ( global::model.network.ServerDispatcher.get_instance().m_server as global::model.network.Server );
			if (( server == null ))
			{
				__return.__hx_invoke1_o(0.0, global::model.Result.Error("No server is registered"));
				return;
			}
			
			if (( ! (server.m_enabled) || server.m_draining ))
			{
				__return.__hx_invoke1_o(0.0, global::model.Result.Error("server not enabled"));
				return;
			}
			
			global::HTTP.Request request = server.deflatedRequest(route, true, data);
			request.headers.Add("accept", global::model.network.Server.APPLICATION_PZ_SERIALIZED);
			if (( global::account.AccountManager.m_instance == null ))
			{
				global::account.AccountManager.m_instance = new global::account.AccountManager();
			}
			
			global::account.AccountManager accountManager = global::account.AccountManager.m_instance;
			// As on the batches: the API token when there is one, otherwise the access token.
			string apiToken = accountManager.get_apiToken();
			if (( apiToken != null ))
			{
				request.headers.Add("apikey", apiToken);
			}
			else
			{
				string accessToken = accountManager.get_accessToken();
				if (( accessToken != null ))
				{
					request.headers.Add("authorization", global::haxe.lang.Runtime.concat("Bearer ", accessToken));
				}
				
			}
			
			if (( server.m_cookies != null ))
			{
				request.headers.Add("Cookie", server.m_cookies);
			}
			
			global::utils.ClientRequest clientRequest = new global::utils.ClientRequest(request, route, new global::model.service.ServerCall_post_Fun(__return), new global::haxe.lang.Null<bool>(true, true));
			clientRequest.send();
		}
		
		
	}
	
	
	/// <summary>
	/// The reply of a post: the body of a 200 reply inflated, or the Error.
	/// </summary>
	public class ServerCall_post_Fun : global::haxe.lang.Function
	{
		public ServerCall_post_Fun(global::haxe.lang.Function __return) : base(1, 0)
		{
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result result = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::model.Result) ((object) (__fn_float1) )) : ((global::model.Result) (__fn_dyn1) );
			if (( result.index == 0 ))
			{
				this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(result.@params[0])));
				return null;
			}
			
			global::HTTP.Response response = ((global::HTTP.Response) (result.@params[0]) );
			if (( response.status != 200 ))
			{
				this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(response.status), " "), response.message)));
				return null;
			}
			
			object @value = null;
			try
			{
				@value = global::serialization.Inflater.run(response.Text, null);
			}
			catch (global::System.Exception error)
			{
				object e = error;
				if (( e is global::haxe.lang.HaxeException ))
				{
					e = ((global::haxe.lang.HaxeException) (e) ).obj;
				}
				
				this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.root.Std.@string(e)));
				return null;
			}
			
			this.__return.__hx_invoke1_o(0.0, global::model.Result.Success(@value));
			return null;
		}
		
		
		public global::haxe.lang.Function __return;
		
	}

	
	/// <summary>
	/// The reply of a post whose answer the caller does not need: an Error passes on, anything else
	/// is Nothing.Success.
	/// </summary>
	public class ServerCall_nothing_Fun : global::haxe.lang.Function
	{
		public ServerCall_nothing_Fun(global::haxe.lang.Function __return) : base(1, 0)
		{
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result result = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::model.Result) ((object) (__fn_float1) )) : ((global::model.Result) (__fn_dyn1) );
			if (( result.index == 0 ))
			{
				this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(result.@params[0])));
			}
			else
			{
				this.__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function __return;
		
	}
}
