/*
 * Continues a player data upgrade once an earlier step reports back. An Error result is passed
 * straight to the __return callback. Success bumps _g.version and runs each remaining upgrade
 * whose threshold the version is still below. The steps below 3 and 4 hand off to asynchronous
 * calls with their own continuations and stop here, while later steps run inline and each add one
 * to the version. Past 10, the entity's age decides whether entities are loaded before __return
 * gets Nothing.Success.
 */
using haxe.lang;

namespace model.component.player{
	public class PlayerUpgradeComponent_upgrade_80__Fun : haxe.lang.Function {
		
		/// <summary>
		/// Shared component whose version counter these upgrades advance.
		/// </summary>
		public PlayerUpgradeComponent _g;
		/// <summary>
		/// Callback that receives the one final Result, either an error or success.
		/// </summary>
		public haxe.lang.Function __return;
		public PlayerUpgradeComponent_upgrade_80__Fun(PlayerUpgradeComponent _g, haxe.lang.Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument is read from the dynamic slot unless that slot is undefined, in which
			// case the float slot is cast instead.
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::model.Result) (((object) (__fn_float1)) )) : ((global::model.Result) (__fn_dyn1) );
			switch (a.index) {
				case 0:
				{
					string e = global::haxe.lang.Runtime.toString(a.@params[0]);
					__return.__hx_invoke1_o(0, global::model.Result.Error(e));
					break;
				}
			
				case 1:
				{
					// Counts the step that just finished before the next threshold is checked.
					++_g.version;
					if (_g.version < 3) {
						// The continuation carries _g and __return so the chain can resume after
						// addBossUnit; break skips all later steps here.
						_g.addBossUnit(new global::model.component.player.PlayerUpgradeComponent_upgrade_85__Fun_0(_g, __return));
						break;
					}
					
					if (_g.version < 4) {
						_g.setFTUEFinal(new global::model.component.player.PlayerUpgradeComponent_upgrade_90__Fun_1(_g, __return));
						break;
					}
					
					if (_g.version < 5) {
						Result step = _g.updateFtuePoiProgress();
						if (step.index == 0) {
							__return.__hx_invoke1_o(0, global::model.Result.Error(global::haxe.lang.Runtime.toString(step.@params[0])));
							return null;
						}
						// A result that is neither Error nor success ends the run without ever
						// calling __return.
						if (step.index != 1) {
							return null;
						}
						++_g.version;
					}
					
					if (_g.version < 6) {
						Result step = _g.updateQuestPoiProgress();
						if (step.index == 0) {
							__return.__hx_invoke1_o(0, global::model.Result.Error(global::haxe.lang.Runtime.toString(step.@params[0])));
							return null;
						}
						if (step.index != 1) {
							return null;
						}
						++_g.version;
					}
					
					if (_g.version < 7) {
						// Version 6 has no work of its own and is just stepped past. For example,
						// entering step 5 at version 4 reaches 5, then 6, then 7 here.
						_g.version += 1;
					}
					
					if (_g.version < 8) {
						Result step = _g.cleanupOldUnitSeenFlags();
						if (step.index == 0) {
							__return.__hx_invoke1_o(0, global::model.Result.Error(global::haxe.lang.Runtime.toString(step.@params[0])));
							return null;
						}
						if (step.index != 1) {
							return null;
						}
						++_g.version;
					}
					
					if (_g.version < 9) {
						Result step = _g.updatePVPLeague();
						if (step.index == 0) {
							__return.__hx_invoke1_o(0, global::model.Result.Error(global::haxe.lang.Runtime.toString(step.@params[0])));
							return null;
						}
						if (step.index != 1) {
							return null;
						}
						++_g.version;
					}
					
					if (_g.version < 10) {
						Result step = _g.doublePackQuestProgress();
						if (step.index == 0) {
							__return.__hx_invoke1_o(0, global::model.Result.Error(global::haxe.lang.Runtime.toString(step.@params[0])));
							return null;
						}
						if (step.index != 1) {
							return null;
						}
						++_g.version;
					}
					
					// Time since the entity's last update, measured with DateUtils.now().
					double age = global::utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
					if (age > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
						// For a stale player the entity tree is loaded, and a failure there
						// replaces the success result.
						Result entitiesResult = _g.playerComponent.getEntitiesRecursive();
						switch (entitiesResult.index) {
							case 0:
							{
								string err = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
								__return.__hx_invoke1_o(0, global::model.Result.Error(err));
								break;
							}
						
							case 1:
							{
								global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
								__return.__hx_invoke1_o(0, global::model.Nothing.Success);
								break;
							}
						
						}
					}
					else {
						// A recently updated player finishes with success directly.
						__return.__hx_invoke1_o(0, global::model.Nothing.Success);
					}
					
					break;
				}
			
			}
			
			return null;
		}
	}
}
