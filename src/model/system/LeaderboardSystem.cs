namespace model.system {
	/// <summary>
	/// Leaderboard requests and their answers: loadLeaderboard asks the server for a board, and
	/// the server's leaderboard events (LeaderboardUpdated, LeaderboardEntryUpdated,
	/// POILeaderboardRankResponse) are announced on the signaler.
	/// </summary>
	public class LeaderboardSystem : global::model.system.System, global::continuation.Async, global::haxe.lang.IHxObject {
		
		public LeaderboardSystem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public LeaderboardSystem() {
			global::model.system.LeaderboardSystem.__hx_ctor_model_system_LeaderboardSystem(this);
		}
		
		
		/// <summary>
		/// The signaler is created here with this system as its owner; instances built through the
		/// EmptyObject constructor skip this and have no signaler.
		/// </summary>
		public static void __hx_ctor_model_system_LeaderboardSystem(global::model.system.LeaderboardSystem __temp_me980) {
			{
				global::hsl.DirectSignaler<object> _this = new global::hsl.DirectSignaler<object>(((object) (__temp_me980) ), default(global::haxe.lang.Null<bool>));
				__temp_me980.signaler = _this;
			}
		}
		
		
		/// <summary>
		/// Clears the shared instance so the next access builds a fresh system with a new signaler
		/// and no listeners.
		/// </summary>
		public static void reset() {
			global::model.system.LeaderboardSystem.m_instance = default(global::model.system.LeaderboardSystem);
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.system.LeaderboardSystem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.system.LeaderboardSystem();
		}
		
		
		/// <summary>
		/// Shared instance; other code creates it on first use and reset clears it.
		/// </summary>
		public static global::model.system.LeaderboardSystem m_instance;
		
		/// <summary>
		/// Carries the LeaderboardEvent values the server sends.
		/// </summary>
		public global::hsl.Signaler<object> signaler;
		
		/// <summary>
		/// How many entries around the player a board load asks for.
		/// </summary>
		public static int LOAD_COUNT = 10;
		
		/// <summary>
		/// Asks the server for the board with this ID. The answer comes back as
		/// LeaderboardUpdated on the signaler, so listeners bind before calling this.
		/// </summary>
		public virtual void loadLeaderboard(string leaderboardID) {
			if (( global::model.network.ServerDispatcher.m_instance == null )) {
				global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
			}
			
			global::model.network.ServerDispatcher.m_instance.dispatch(global::model.network.ServerRequest.LeaderboardLoadNeighbors(leaderboardID, global::model.system.LeaderboardSystem.LOAD_COUNT), new global::haxe.lang.Null<bool>(true, true));
		}
		
		
	}
	
	
}
