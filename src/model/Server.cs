/*
 * Two callbacks that share one Server's request state. The first continues a drain loop while the
 * server is enabled and has an active or queued request. The second shows a finished request's
 * result and clears the active flag, which lets that loop end.
 */
using haxe.lang;
using haxe.root;
using controller.gamemode;
namespace model
{
	namespace network
	{
		public class Server_drain_382__Fun : haxe.lang.Function
		{
			public Server _g;
			public Function[] __continue_796;public Function __break_797;public Server_drain_382__Fun(Server _g, Function[] __continue_796, Function __break_797) : base(0, 0)
			{
				this._g = _g;
				this.__continue_796 = __continue_796;
				this.__break_797 = __break_797;
			}
			
			
			public override object __hx_invoke0_o()
			{
				// The loop continues only if the server is enabled and work remains; otherwise it
				// invokes the break continuation, which ends the loop.
				if (_g.m_enabled && (_g.m_activeRequest || _g.m_pendingRequests.length > 0))
				{
					MainObject.instance.addUpdateCallback(new Server_drain_159__Fun(__continue_796));
				}
				else
				{
					this.__break_797.__hx_invoke0_o();
				}
				
				return null;
			}
			
		}
		#pragma warning restore 1591
		public  class Server_onComplete_235__Fun : Function
		{
			public Server _g;
			
			public  Server_onComplete_235__Fun(Server _g) : base(2, 0)
			{
				this._g = _g;
			}
			
			
			public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
			{
				// Each argument arrives in either a float slot or a dynamic slot, and the dynamic
				// slot is used unless it holds Runtime.undefined.
				ErrorType error = Runtime.undefined == __fn_dyn2 ? ((ErrorType) ((object) __fn_float2) ) : ((ErrorType) ((object) __fn_dyn2) );
				Result result = Runtime.undefined == __fn_dyn1 ? ((Result) ((object) __fn_float1) ) : ((Result) ((object) __fn_dyn1) );
				ErrorGameMode.onResultDisplay(result, error);
				_g.m_activeRequest = false;
				_g.m_timeSinceLastRequestSend = 0.0;
				return null;
			}
			
		}
		#pragma warning restore 1591
	}
}
