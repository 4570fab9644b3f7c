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
			
			global::model.service.ServerCall.post("leaderboard/destroy", id, new global::model.service.ServerCall_nothing_Fun(__return));
		}
		
		
	}
}
