/*
 * Resumes a player upgrade once an earlier step has produced its Result. Each later step whose
 * threshold is above the component's version runs in order, and the version is raised after each
 * success so the next check sees the new value. The first step that does not succeed ends the
 * chain. For a stale entity, entities are then fetched recursively, and the __return callback
 * finally receives success.
 */
using haxe.lang;
using ds = haxe.ds;

namespace model.component.player
{
	public class PlayerUpgradeComponent_upgrade_90__Fun_4 : global::haxe.lang.Function {
		
		
		public PlayerUpgradeComponent_upgrade_90__Fun_4(global::model.component.player.PlayerUpgradeComponent _g, global::haxe.lang.Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result previous = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::model.Result) ((object) (__fn_float1) )) : ((global::model.Result) (__fn_dyn1) ) );
			if (this.stopOnError(previous)) {
				return null;
			}
			
			// The earlier step counts as one version step. A version of 4 becomes 5 here, so the
			// first block below is skipped.
			this._g.version++;
			
			if (( this._g.version < 5 )) {
				if (this.stopOnError(this._g.updateFtuePoiProgress())) {
					return null;
				}
				
				this._g.version++;
			}
			
			if (( this._g.version < 6 )) {
				if (this.stopOnError(this._g.updateQuestPoiProgress())) {
					return null;
				}
				
				this._g.version++;
			}
			
			// Version 6 has no step of its own, so it is only bumped.
			if (( this._g.version < 7 )) {
				this._g.version += 1;
			}
			
			if (( this._g.version < 8 )) {
				if (this.stopOnError(this._g.cleanupOldUnitSeenFlags())) {
					return null;
				}
				
				this._g.version++;
			}
			
			if (( this._g.version < 9 )) {
				if (this.stopOnError(this._g.updatePVPLeague())) {
					return null;
				}
				
				this._g.version++;
			}
			
			if (( this._g.version < 10 )) {
				if (this.stopOnError(this._g.doublePackQuestProgress())) {
					return null;
				}
				
				this._g.version++;
			}
			
			// The recursive fetch depends on elapsed time, not on the version.
			if (( ( global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value ) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
				if (this.stopOnError(this._g.playerComponent.getEntitiesRecursive())) {
					return null;
				}
			}
			
			// Reached only when no step stopped the chain.
			this.__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
			return null;
		}
		
		
		/// <summary>
		/// Index 0 forwards its first parameter to __return as an error message. Any index other
		/// than 1 returns true, which makes the caller stop.
		/// </summary>
		private bool stopOnError(global::model.Result result) {
			if (( result.index == 0 )) {
				string message = global::haxe.lang.Runtime.toString(result.@params[0]);
				this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(message));
			}
			
			return ( result.index != 1 );
		}
		
		
		public global::model.component.player.PlayerUpgradeComponent _g;
		
		public global::haxe.lang.Function __return;
		
	}
	
	
	
}
