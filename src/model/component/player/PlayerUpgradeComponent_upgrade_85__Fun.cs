/*
 * Continues a versioned player-data upgrade as a one-argument callback. It checks the previous
 * step's result, then runs each remaining step whose version threshold is still above the stored
 * version, bumping the version after each success. A failing step sends an error to __return and
 * stops the chain. Otherwise it reports success through __return.
 */
using UnityEngine;
using haxe.lang;
using model.entity;
using utils;

namespace model.component.player {
		public class PlayerUpgradeComponent_upgrade_85__Fun : haxe.lang.Function {
		public PlayerUpgradeComponent _g;
		public haxe.lang.Function __return;

		public PlayerUpgradeComponent_upgrade_85__Fun(PlayerUpgradeComponent _g, haxe.lang.Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result previous = __fn_dyn1 == haxe.lang.Runtime.undefined ? (Result)(object)__fn_float1 : (Result)__fn_dyn1;
			if(!applyStep(previous)) {
				return null;
			}

			// Below version 4, the rest of the chain is handed to the callback given to
			// setFTUEFinal, so none of the later checks run in this call.
			if(_g.version < 4) {
				_g.setFTUEFinal(new PlayerUpgradeComponent_upgrade_90__Fun_0(_g, __return));
				return null;
			}

			if(_g.version < 5 && !applyStep(_g.updateFtuePoiProgress())) {
				return null;
			}
			if(_g.version < 6 && !applyStep(_g.updateQuestPoiProgress())) {
				return null;
			}
			if(_g.version < 7) {
				_g.version += 1;
			}
			if(_g.version < 8 && !applyStep(_g.cleanupOldUnitSeenFlags())) {
				return null;
			}
			if(_g.version < 9 && !applyStep(_g.updatePVPLeague())) {
				return null;
			}
			if(_g.version < 10 && !applyStep(_g.doublePackQuestProgress())) {
				return null;
			}

			// For a stale player, success is reported only if the recursive entity lookup
			// succeeds; a failed lookup is reported as an error.
			double offset = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
			if(offset > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
				Result entitiesResult = _g.playerComponent.getEntitiesRecursive();
				switch(entitiesResult.index) {
				case 0:
					reportError(entitiesResult);
					break;
				case 1:
					haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>)haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap)entitiesResult.@params[0]);
					__return.__hx_invoke1_o(0d, Nothing.Success);
					break;
				}
			} else {
				__return.__hx_invoke1_o(0d, Nothing.Success);
			}
			return null;
		}

		/// <summary>
		/// Index 0 reports the error and stops. Index 1 bumps the version so the step is not rerun.
		/// Any other index stops without a report.
		/// </summary>
		private bool applyStep(Result stepResult) {
			switch(stepResult.index) {
			case 0:
				reportError(stepResult);
				return false;
			case 1:
				Nothing outcome = (Nothing)stepResult.@params[0];
				_g.version++;
				return true;
			default:
				return false;
			}
		}

		/// <summary>
		/// The result's first parameter is turned into a string error for __return.
		/// </summary>
		private void reportError(Result failed) {
			string error = haxe.lang.Runtime.toString(failed.@params[0]);
			__return.__hx_invoke1_o(0d, Result.Error(error));
		}
	}
}
