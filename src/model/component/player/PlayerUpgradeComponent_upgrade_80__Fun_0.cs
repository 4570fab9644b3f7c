/*
 * A callback that resumes a player-data upgrade chain after an asynchronous step reports its
 * Result, and moves the shared component's version number forward one step at a time. Errors are
 * passed on to the __return continuation as Result.Error. After a success, it either starts the
 * next asynchronous step with a fresh continuation that shares the same _g and __return, or runs
 * the remaining synchronous steps in order. At the end it checks whether the player is stale and
 * reports success.
 */
namespace model.component.player {
    public class PlayerUpgradeComponent_upgrade_80__Fun_0 : global::haxe.lang.Function {
        /// <summary>
        /// Shared upgrade component whose version field is read and incremented at each step, so
        /// each later threshold test sees the earlier bumps.
        /// </summary>
        public global::model.component.player.PlayerUpgradeComponent _g;
        
        /// <summary>
        /// Continuation that receives the chain's final Result, either Error with a message or
        /// Nothing.Success.
        /// </summary>
        public global::haxe.lang.Function __return;
        
        public PlayerUpgradeComponent_upgrade_80__Fun_0(global::model.component.player.PlayerUpgradeComponent _g, global::haxe.lang.Function __return) : base(1, 0) {
            this._g = _g;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // When the dynamic slot is undefined, the argument arrived in the float slot, so that
            // value is cast to Result instead.
            global::model.Result result = ((global::model.Result) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::model.Result) (((object) (__fn_float1)) )) : ((global::model.Result) (__fn_dyn1))) );
            switch (result.index) {
                case 0:
                {
                    string m = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
                    this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(((string) (m)) )) ));
                    break;
                }
                
                
                case 1:
                {
                    global::model.Nothing nothing = ((global::model.Nothing) (result.@params[0]) );
                    // Counts the step that just finished, so the version tests below pick the next
                    // pending step.
                    this._g.version++;
                    if ((this._g.version < 3)) {
                        // Asynchronous steps hand control to a new callback and return. The chain
                        // carries on inside that callback, not here.
                        this._g.addBossUnit(((global::haxe.lang.Function) (new global::model.component.player.PlayerUpgradeComponent_upgrade_85__Fun_2(this._g, this.__return)) ));
                    }
                    else if ((this._g.version < 4)) {
                        this._g.setFTUEFinal(((global::haxe.lang.Function) (new global::model.component.player.PlayerUpgradeComponent_upgrade_90__Fun_5(this._g, this.__return)) ));
                    }
                    else {
                        // Reached only once version is at least 4.
                        this.runRemainingUpgrades();
                    }
                    
                    break;
                }
                
            }
            
            return default(object);
        }
        
        
        private void runRemainingUpgrades() {
            if ((this._g.version < 5)) {
                if (!this.completeStep(this._g.updateFtuePoiProgress())) {
                    return;
                }
                
            }
            
            if ((this._g.version < 6)) {
                if (!this.completeStep(this._g.updateQuestPoiProgress())) {
                    return;
                }
                
            }
            
            // This step has no work. It only advances version from 6 to 7.
            if ((this._g.version < 7)) {
                this._g.version += 1;
            }
            
            if ((this._g.version < 8)) {
                if (!this.completeStep(this._g.cleanupOldUnitSeenFlags())) {
                    return;
                }
                
            }
            
            if ((this._g.version < 9)) {
                if (!this.completeStep(this._g.updatePVPLeague())) {
                    return;
                }
                
            }
            
            if ((this._g.version < 10)) {
                if (!this.completeStep(this._g.doublePackQuestProgress())) {
                    return;
                }
                
            }
            
            // Milliseconds since the entity's last update. The entity tree is walked only when
            // this exceeds the stale limit.
            double diff = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value);
            if ((diff > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                switch (entitiesResult.index) {
                    case 0:
                    {
                        string m = global::haxe.lang.Runtime.toString(((object) (entitiesResult.@params[0]) ));
                        // A failure while collecting entities is reported as an error even though
                        // every version step succeeded.
                        this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(((string) (m)) )) ));
                        break;
                    }
                    
                    
                    case 1:
                    {
                        global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
                        this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Nothing.Success) ));
                        break;
                    }
                    
                }
                
            }
            else {
                this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Nothing.Success) ));
            }
            
        }
        
        
        /// <summary>
        /// Returns true and bumps version on success. On an error it forwards the message to
        /// __return and returns false, so the caller stops.
        /// </summary>
        private bool completeStep(global::model.Result stepResult) {
            switch (stepResult.index) {
                case 0:
                {
                    string m = global::haxe.lang.Runtime.toString(((object) (stepResult.@params[0]) ));
                    this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(((string) (m)) )) ));
                    return false;
                }
                
                
                case 1:
                {
                    global::model.Nothing nothing = ((global::model.Nothing) (stepResult.@params[0]) );
                    this._g.version++;
                    return true;
                }
                
                
                default:
                {
                    return false;
                }
                
            }
            
        }
        
    }
}
