/*
 * Continues a staged data upgrade once an earlier step reports back with a Result. An error from
 * that step, or from any later step, is sent on to the stored callback and stops the chain. Each
 * success raises the component's version by one and runs the next step whose version threshold has
 * not been reached. After the last step, a player whose last update is older than the stale limit
 * gets a recursive entity load before success is reported.
 */
namespace model.component.player {
	public class PlayerUpgradeComponent_upgrade_90__Fun_1 : global::haxe.lang.Function {
		
		public PlayerUpgradeComponent_upgrade_90__Fun_1(global::model.component.player.PlayerUpgradeComponent _g, global::haxe.lang.Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// The component whose version counter is checked and raised, and whose upgrade methods run
		/// each step.
		/// </summary>
		public global::model.component.player.PlayerUpgradeComponent _g;
		
		/// <summary>
		/// Continuation that receives the final outcome, either Result.Error with the message or
		/// Nothing.Success.
		/// </summary>
		public global::haxe.lang.Function __return;
		
		
		/// <summary>
		/// Runs as the single-argument callback, so the Result arrives through the dynamic slot
		/// unless that slot holds the runtime's undefined marker.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result result = ((global::model.Result) (global::haxe.lang.Runtime.undefined == __fn_dyn1 ? ((object) (__fn_float1)) : ((object) (__fn_dyn1))) );
			// Index 0 carries an error string and index 1 carries a success payload. Any other
			// index returns without invoking __return.
			switch (result.index) {
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(result.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(error)) ));
					return null;
				}
				
				
				case 1:
				{
					global::model.Nothing nothing = ((global::model.Nothing) (result.@params[0]) );
					// The finished earlier step counts as one version step before the threshold
					// checks below run.
					this._g.version++;
					break;
				}
				
				
				default:
				{
					return null;
				}
				
			}
			
			// The checks run in rising order, so each bump lets the next check pass. For example,
			// at version 6 the two first blocks are skipped, the version-7 check bumps to 7, and
			// the next three steps raise it to 8, 9 and 10.
			if ((this._g.version < 5)) {
				result = this._g.updateFtuePoiProgress();
				switch (result.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(result.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(error)) ));
						return null;
					}
					
					
					case 1:
					{
						global::model.Nothing nothing = ((global::model.Nothing) (result.@params[0]) );
						this._g.version++;
						break;
					}
					
					
					default:
					{
						return null;
					}
					
				}
				
			}
			
			if ((this._g.version < 6)) {
				result = this._g.updateQuestPoiProgress();
				switch (result.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(result.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(error)) ));
						return null;
					}
					
					
					case 1:
					{
						global::model.Nothing nothing = ((global::model.Nothing) (result.@params[0]) );
						this._g.version++;
						break;
					}
					
					
					default:
					{
						return null;
					}
					
				}
				
			}
			
			// This threshold has no work attached. It only moves the version past 7 so that later
			// steps line up.
			if ((this._g.version < 7)) {
				this._g.version += 1;
			}
			
			if ((this._g.version < 8)) {
				result = this._g.cleanupOldUnitSeenFlags();
				switch (result.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(result.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(error)) ));
						return null;
					}
					
					
					case 1:
					{
						global::model.Nothing nothing = ((global::model.Nothing) (result.@params[0]) );
						this._g.version++;
						break;
					}
					
					
					default:
					{
						return null;
					}
					
				}
				
			}
			
			if ((this._g.version < 9)) {
				result = this._g.updatePVPLeague();
				switch (result.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(result.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(error)) ));
						return null;
					}
					
					
					case 1:
					{
						global::model.Nothing nothing = ((global::model.Nothing) (result.@params[0]) );
						this._g.version++;
						break;
					}
					
					
					default:
					{
						return null;
					}
					
				}
				
			}
			
			if ((this._g.version < 10)) {
				result = this._g.doublePackQuestProgress();
				switch (result.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(result.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(error)) ));
						return null;
					}
					
					
					case 1:
					{
						global::model.Nothing nothing = ((global::model.Nothing) (result.@params[0]) );
						this._g.version++;
						break;
					}
					
					
					default:
					{
						return null;
					}
					
				}
				
			}
			
			// The age in milliseconds is measured from the entity's stored last update time to
			// now.
			double timeSince = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value);
			double tooOldTimeMS = global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS;
			if ((timeSince > tooOldTimeMS)) {
				result = this._g.playerComponent.getEntitiesRecursive();
				switch (result.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(result.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(error)) ));
						break;
					}
					
					
					case 1:
					{
						// The error case above forwards its message. On success the map is cast
						// from the result, and success is then reported.
						global::haxe.ds.StringMap<object> map = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result.@params[0]) ))) );
						this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
						break;
					}
					
				}
				
			}
			 else {
				// Recent players skip the entity load and succeed at once.
				this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
			}
			
			// The outcome travels only through __return, so the return value is always null.
			return null;
		}
		
	}
}
