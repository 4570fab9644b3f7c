namespace model.db
{
	/// <summary>
	/// The leaderboards are kept by the game server; destroy asks it to drop the leaderboard id
	/// (its entries and ranks): the id to the route "leaderboard/destroy" (see
	/// model.service.ServerCall). __return gets Nothing.Success once the server has dropped it (a
	/// leaderboard it does not have counts as dropped), or the Error.
	/// </summary>
	public class LeaderboardService : global::haxe.lang.HxObject, global::model.db.ILeaderboardService
	{
		public LeaderboardService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LeaderboardService()
		{
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.db.LeaderboardService(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.db.LeaderboardService();
		}
		
		
		public virtual void destroy(string id, global::haxe.lang.Function __return)
		{
			if (( id == null ))
			{
				__return.__hx_invoke1_o(0.0, global::model.Result.Error("No leaderboard id"));
				return;
			}
			
			global::model.service.ServerCall.post("leaderboard/destroy", id, new global::model.db.LeaderboardService_destroy_Fun(__return));
		}
		
		
	}
	
	
	public class LeaderboardService_destroy_Fun : global::haxe.lang.Function
	{
		public LeaderboardService_destroy_Fun(global::haxe.lang.Function __return) : base(1, 0)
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
