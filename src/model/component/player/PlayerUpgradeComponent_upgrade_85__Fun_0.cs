/*
 * Advances a player's stored data through numbered upgrade steps, run as a callback once a
 * previous step reports its Result. It raises the shared version counter on the upgrade component
 * past each step it completes, so steps already applied are skipped. Below version 4 it hands off
 * to setFTUEFinal with a further callback and stops; the later steps run here in order, and any
 * error goes to __return.
 */
using haxe.root;

namespace model.component.player
{
    public class PlayerUpgradeComponent_upgrade_85__Fun_0 : haxe.lang.Function
    {
        public PlayerUpgradeComponent _g;
        public haxe.lang.Function __return;

        public PlayerUpgradeComponent_upgrade_85__Fun_0(PlayerUpgradeComponent _g, haxe.lang.Function __return) : base(1, 0)
        {
            this._g = _g;
            this.__return = __return;
        }

        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            // The Result comes in the dynamic slot, or is unboxed from the float slot when that
            // slot holds the undefined marker.
            Result result = __fn_dyn1 == haxe.lang.Runtime.undefined ? (Result)(object)__fn_float1 : (Result)__fn_dyn1;
            if (!stepSucceeded(result))
                return null;

            // Counts the step whose result just arrived as applied.
            _g.version++;

            if (_g.version < 4)
            {
                // The new callback carries the chain on from here, so this call ends.
                _g.setFTUEFinal(new PlayerUpgradeComponent_upgrade_90__Fun_2(_g, __return));
                return null;
            }

            if (_g.version < 5)
            {
                if (!stepSucceeded(_g.updateFtuePoiProgress()))
                    return null;
                _g.version++;
            }

            if (_g.version < 6)
            {
                if (!stepSucceeded(_g.updateQuestPoiProgress()))
                    return null;
                _g.version++;
            }

            // Version 7 has no step of its own and is only passed over.
            if (_g.version < 7)
                _g.version += 1;

            if (_g.version < 8)
            {
                if (!stepSucceeded(_g.cleanupOldUnitSeenFlags()))
                    return null;
                _g.version++;
            }

            if (_g.version < 9)
            {
                if (!stepSucceeded(_g.updatePVPLeague()))
                    return null;
                _g.version++;
            }

            if (_g.version < 10)
            {
                if (!stepSucceeded(_g.doublePackQuestProgress()))
                    return null;
                _g.version++;
            }

            // Players older than STALE_PLAYER_TIME_MS get an entity refresh, which leaves the
            // version unchanged.
            if (utils.DateUtils.now() - _g.entity.lastUpdateTime.value > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)
            {
                if (!stepSucceeded(_g.playerComponent.getEntitiesRecursive()))
                    return null;
            }

            __return.__hx_invoke1_o(0d, Nothing.Success);
            return null;
        }

        /// <summary>
        /// Index 0 sends an Error with the first param's text to __return and halts the chain;
        /// index 1 continues; any other index halts without calling __return.
        /// </summary>
        private bool stepSucceeded(Result stepRet)
        {
            if (stepRet.index == 0)
            {
                __return.__hx_invoke1_o(0d, Result.Error(haxe.lang.Runtime.toString(stepRet.@params[0])));
                return false;
            }
            return stepRet.index == 1;
        }
    }
}
