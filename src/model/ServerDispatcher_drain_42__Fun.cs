/*
 * Zero-argument callback that ServerDispatcher.drain hands to the server; when called, it invokes
 * the stored __return continuation and returns null.
 */
using haxe.lang;
using haxe.root;
using continuation;
namespace model
{
	namespace network
	{
		#pragma warning disable 1591
		public  class ServerDispatcher_drain_42__Fun : Function
		{
			public  ServerDispatcher_drain_42__Fun(Function __return) : base(0, 0)
			{
				this.__return = __return;
			}
			
			
			public override   object __hx_invoke0_o()
			{
				this.__return.__hx_invoke0_o();
				return null;
			}
			
			
			public Function __return;
		}
		
		
		#pragma warning restore 1591
	} // end namespace model.network
} // end namespace model
