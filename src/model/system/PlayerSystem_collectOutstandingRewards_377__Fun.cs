/*
 * Sends the server a PlayerCollectOutstandingRewards request for numToCollect rewards. It then
 * raises PlayerUpdated for the player and reports Nothing.Success through __return.
 */
namespace model.system {
	public class PlayerSystem_collectOutstandingRewards_377__Fun : global::haxe.lang.Function {
		public   PlayerSystem_collectOutstandingRewards_377__Fun(model.entity.ModelEntity player, int numToCollect, global::haxe.lang.Function __return) : base(0, 0) {
			this.player = player;
			this.numToCollect = numToCollect;
			this.__return = __return;
		}
		
		
		public  model.entity.ModelEntity player;
		
		public  int numToCollect;
		
		public  global::haxe.lang.Function __return;
		
		public override   object __hx_invoke0_o() {
			model.network.ServerRequest rewardRequest = model.network.ServerRequest.PlayerCollectOutstandingRewards(this.numToCollect);
			model.network.ServerDispatcher this1 = default(model.network.ServerDispatcher);
			// ServerDispatcher is created lazily on first use and then reused through m_instance.
			if (object.ReferenceEquals(model.network.ServerDispatcher.m_instance, default(object))) {
				model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
			}
			
			this1 = global::model.network.ServerDispatcher.m_instance;
			this1.dispatch(rewardRequest, new global::haxe.lang.Null<bool>(true, true));
			// PlayerUpdated is raised right after the request is dispatched, without waiting for a
			// server reply, and success is reported at once.
			model.network.ServerEvent.PlayerUpdated(this.player);
			object tmp = default(object);
			this.__return.__hx_invoke1_o(default(double), model.Nothing.Success);
			return null;
		}
		
		
	}
}
