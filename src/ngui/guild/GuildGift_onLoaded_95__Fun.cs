/*
 * Completion callback for a resource load: it takes one Result, gives back one reference to id1 in
 * the ResourceDomain counter m_loadingResources, then passes the same Result unchanged to
 * __return1.
 */
using haxe.lang;
namespace ngui.guild
{
	public class GuildGift_onLoaded_95__Fun : Function
	{
		
		public GuildGift_onLoaded_95__Fun(string id1, utils.ResourceDomain _g6, Function __return1) : base(1, 0)
		{
			this.id1 = id1;
			this._g6 = _g6;
			this.__return1 = __return1;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			model.Result result = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (__fn_float1)))) : ((model.Result) (__fn_dyn1)) );
			model.Result forwarded = result;
			// Each call lowers the count by one (3 becomes 2). At 1 or below the key is removed,
			// and a missing key is skipped. The result is forwarded in every case.
			if (this._g6.m_loadingResources.exists(this.id1))
			{
				global::haxe.lang.Null<int> count = this._g6.m_loadingResources.@get(this.id1);
				if (( count.value > 1 ))
				{
					int remaining = ( count.value - 1 );
					this._g6.m_loadingResources.@set(this.id1, remaining);
				}
				
				
				else
				{
					this._g6.m_loadingResources.@remove(this.id1);
				}
				
				
			}
			
			
			this.__return1.__hx_invoke1_o(((double) (0) ), ((object) (forwarded)) );
			return default(object);
		}
		
		
		public string id1;
		
		public global::utils.ResourceDomain _g6;
		
		public global::haxe.lang.Function __return1;
		
	}
	
	
}
