
/*
 * A one-argument callback that advances a player's data migration: when a step reports an error it
 * forwards it to __return, otherwise it bumps _g.version and starts the next step chosen by that
 * new version. Below version 4 the steps are asynchronous and each gets a fresh callback holding
 * the same _g and __return. From version 4 on, the steps return their Result directly and run in
 * order, skipping any whose threshold the version already meets. The chain normally ends by
 * invoking __return with an error or Nothing.Success.
 */
namespace model.component.player
{
	public class PlayerUpgradeComponent_upgrade_75__Fun : haxe.lang.Function
	{
		public PlayerUpgradeComponent _g;
		public haxe.lang.Function __return;

		public PlayerUpgradeComponent_upgrade_75__Fun(PlayerUpgradeComponent _g, haxe.lang.Function __return) : base(1, 0)
		{
			this._g = _g;
			this.__return = __return;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// An undefined dynamic slot means the Result was passed in the float slot.
			Result res = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (Result)(object)__fn_float1 : (Result)__fn_dyn1;
			switch (res.index)
			{
				case 0:
				{
					string err = haxe.lang.Runtime.toString(res.@params[0]);
					this.__return.__hx_invoke1_o(0d, Result.Error(err));
					break;
				}
				case 1:
				{
					Nothing nothing = (Nothing)res.@params[0];
					// For example, a version of 1 becomes 2, which skips removeUnitTiers and
					// starts addBossUnit.
					this._g.version++;
					if (this._g.version < 2) {
						this._g.removeUnitTiers(new PlayerUpgradeComponent_upgrade_80__Fun_0(this._g, this.__return));
					} else if (this._g.version < 3) {
						this._g.addBossUnit(new PlayerUpgradeComponent_upgrade_85__Fun_1(this._g, this.__return));
					} else if (this._g.version < 4) {
						this._g.setFTUEFinal(new PlayerUpgradeComponent_upgrade_90__Fun_3(this._g, this.__return));
					} else {
						this.runRemainingUpgrades();
					}
					break;
				}
			}
			return null;
		}

		private void runRemainingUpgrades()
		{
			if (this._g.version < 5 && !this.applyStep(this._g.updateFtuePoiProgress())) {
				return;
			}
			if (this._g.version < 6 && !this.applyStep(this._g.updateQuestPoiProgress())) {
				return;
			}
			// The step from version 6 to 7 has no work and only advances the version.
			if (this._g.version < 7) {
				this._g.version += 1;
			}
			if (this._g.version < 8 && !this.applyStep(this._g.cleanupOldUnitSeenFlags())) {
				return;
			}
			if (this._g.version < 9 && !this.applyStep(this._g.updatePVPLeague())) {
				return;
			}
			if (this._g.version < 10 && !this.applyStep(this._g.doublePackQuestProgress())) {
				return;
			}
			// True when the time since the entity's last update exceeds STALE_PLAYER_TIME_MS.
			bool withinExpirationPadding = (utils.DateUtils.now() - this._g.entity.lastUpdateTime.value) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS;
			if (withinExpirationPadding) {
				Result res = this._g.playerComponent.getEntitiesRecursive();
				switch (res.index)
				{
					case 0:
					{
						string err = haxe.lang.Runtime.toString(res.@params[0]);
						this.__return.__hx_invoke1_o(0d, Result.Error(err));
						break;
					}
					case 1:
					{
						haxe.ds.StringMap<object> newXP = (haxe.ds.StringMap<object>)haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap)res.@params[0]);
						this.__return.__hx_invoke1_o(0d, Nothing.Success);
						break;
					}
				}
			} else {
				this.__return.__hx_invoke1_o(0d, Nothing.Success);
			}
		}

		/// <summary>
		/// On success this bumps the version and returns true; on error it reports through __return
		/// and returns false so the caller stops.
		/// </summary>
		private bool applyStep(Result res)
		{
			switch (res.index)
			{
				case 0:
				{
					string err = haxe.lang.Runtime.toString(res.@params[0]);
					this.__return.__hx_invoke1_o(0d, Result.Error(err));
					return false;
				}
				case 1:
				{
					Nothing nothing = (Nothing)res.@params[0];
					this._g.version++;
					return true;
				}
			}
			// Any other index returns false without invoking __return.
			return false;
		}
	}
}
