namespace model.component.player {
	public class PlayerUpgradeComponent_upgrade_90__Fun : global::haxe.lang.Function {
		/// <summary>
		/// Component whose version counter this continuation advances and whose upgrade steps it
		/// runs.
		/// </summary>
		public global::model.component.player.PlayerUpgradeComponent _g;
		
		/// <summary>
		/// Callback that receives the outcome: a Result.Error holding the failure text, or
		/// Nothing.Success.
		/// </summary>
		public global::haxe.lang.Function __return;
		
		public PlayerUpgradeComponent_upgrade_90__Fun(global::model.component.player.PlayerUpgradeComponent _g, global::haxe.lang.Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// Continuation called with the result of the step already in progress. On success it bumps
		/// version, then runs each later step whose target is not yet reached, in order, and stops
		/// at the first failure. Example: version 6 after the bump skips the &lt;5 and &lt;6 steps,
		/// then runs the &lt;7, &lt;8, &lt;9 and &lt;10 steps, ending at 10.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The undefined marker means the value came in the float slot, so the boxed float is
			// used.
			global::model.Result result = ( (global::model.Result) (( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((object) (__fn_float1) ) : (__fn_dyn1)) );
			if ( ! (this.completeStep(result)) ) {
				return null;
			}
			
			// Counts the step that produced result as done before the later checks run.
			this._g.version = ( this._g.version + 1 );
			if (( this._g.version < 5 )) {
				if ( ! (this.completeStep(this._g.updateFtuePoiProgress())) ) {
					return null;
				}
				
				this._g.version = ( this._g.version + 1 );
			}
			
			if (( this._g.version < 6 )) {
				if ( ! (this.completeStep(this._g.updateQuestPoiProgress())) ) {
					return null;
				}
				
				this._g.version = ( this._g.version + 1 );
			}
			
			// Step 7 has no work, so only the counter moves.
			if (( this._g.version < 7 )) {
				this._g.version = ( this._g.version + 1 );
			}
			
			if (( this._g.version < 8 )) {
				if ( ! (this.completeStep(this._g.cleanupOldUnitSeenFlags())) ) {
					return null;
				}
				
				this._g.version = ( this._g.version + 1 );
			}
			
			if (( this._g.version < 9 )) {
				if ( ! (this.completeStep(this._g.updatePVPLeague())) ) {
					return null;
				}
				
				this._g.version = ( this._g.version + 1 );
			}
			
			if (( this._g.version < 10 )) {
				if ( ! (this.completeStep(this._g.doublePackQuestProgress())) ) {
					return null;
				}
				
				this._g.version = ( this._g.version + 1 );
			}
			
			// Milliseconds since the entity's last update, compared with STALE_PLAYER_TIME_MS.
			double @value = ( ((double) (global::utils.DateUtils.now()) ) - this._g.entity.lastUpdateTime.value );
			if (( @value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
				global::model.Result result1 = this._g.playerComponent.getEntitiesRecursive();
				// Index 0 is an error and 1 is a success. With no default, any other index reports
				// nothing.
				switch (result1.index) {
					case 0: {
						this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(((string) (global::haxe.lang.Runtime.toString(((object) (result1.@params[0]) ))) )));
						break;
					}
					
					
					case 1: {
						global::haxe.ds.StringMap<object> _ = ( (global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result1.@params[0]) ))) );
						this.__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
						break;
					}
					
				}
				
			}
			
			else {
				this.__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
			}
			
			// The outcome goes out through __return, so the return value carries nothing.
			return null;
		}
		
		
		/// <summary>
		/// Returns true only for success. On an error it forwards the message to __return and
		/// returns false so the caller stops. Other indices return false without calling __return.
		/// </summary>
		private bool completeStep(global::model.Result result) {
			switch (result.index) {
				case 0: {
					this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(((string) (global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ))) )));
					return false;
				}
				
				
				case 1: {
					global::model.Nothing _g = ( (global::model.Nothing) (result.@params[0]) );
					return true;
				}
				
				
				default: {
					return false;
				}
				
			}
			
		}
		
	}
}
