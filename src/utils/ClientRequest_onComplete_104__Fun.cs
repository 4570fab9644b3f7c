/*
 * Zero-argument callback that calls send on the stored ClientRequest; onComplete uses it to resend
 * after the retry delay.
 */
using haxe.lang;
namespace utils{
	public class ClientRequest_onComplete_104__Fun : haxe.lang.Function
	{
		public ClientRequest_onComplete_104__Fun(global::utils.ClientRequest _g) : base(0, 0)
		{
			unchecked
			{
				this._g = _g;
			}
		}
		
		
		public override   object __hx_invoke0_o()
		{
			unchecked
			{
				this._g.send();
				return default(object);
			}
		}
		
		public global::utils.ClientRequest _g;
	}
}
