namespace model.component.player
{
	/// <summary>
	/// One step of removeUnitTiers: takes the next tier and removes (destroys) the inventory units
	/// of that tier of the new boss (template newBossUnitID + "_tier" + tier), one unit per pass,
	/// running itself again through run[0]. When the tiers are used up, onComplete ends the walk;
	/// an error ends it through __return.
	/// </summary>
	public class PlayerUpgradeComponent_removeUnitTiers_382__Fun : haxe.lang.Function
	{
		public PlayerUpgradeComponent_removeUnitTiers_382__Fun(string newBossUnitID, model.component.player.PlayerUpgradeComponent self, haxe.lang.Function __return, object tierIterator, haxe.lang.Function[] run, haxe.lang.Function onComplete) : base(0, 0)
		{
			this.newBossUnitID = newBossUnitID;
			this.self = self;
			this.__return = __return;
			this.tierIterator = tierIterator;
			this.run = run;
			this.onComplete = onComplete;
			this.currentTier = -1;
		}

		public override object __hx_invoke0_o()
		{
			model.Result inventoryResult = this.self.playerComponent.getEntityByInstanceID(this.self.playerComponent.get_inventoryID());
			if (( inventoryResult.index == 0 ))
			{
				this.__return.__hx_invoke1_o(0.0, model.Result.Error(haxe.lang.Runtime.toString(inventoryResult.@params[0])));
				return null;
			}
			model.component.inventory.InventoryComponent inventoryCom = global::model.entity.ModelEntity.getComponentWithType<model.component.inventory.InventoryComponent>(((model.entity.ModelEntity) (inventoryResult.@params[0]) ), typeof(model.component.inventory.InventoryComponent));
			while (true)
			{
				if (( this.currentTier >= 0 ))
				{
					model.Result unitsResult = inventoryCom.getEntitiesByTemplateID(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(this.newBossUnitID, "_tier"), haxe.lang.Runtime.toString(this.currentTier)));
					if (( unitsResult.index == 0 ))
					{
						this.__return.__hx_invoke1_o(0.0, model.Result.Error(haxe.lang.Runtime.toString(unitsResult.@params[0])));
						return null;
					}
					global::haxe.root.Array<object> units = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (unitsResult.@params[0]) ))) );
					if (( units != null && units.length > 0 ))
					{
						model.entity.ModelEntity unit = ((model.entity.ModelEntity) (units[0]) );
						inventoryCom.removeEntity(unit.instanceID, new haxe.lang.Null<bool>(true, true), new model.component.player.PlayerUpgradeComponent_step__Fun(this.__return, this.run));
						return null;
					}
				}
				if (!haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(this.tierIterator, "hasNext", 407283053, default(global::haxe.root.Array))))
				{
					this.onComplete.__hx_invoke0_o();
					return null;
				}
				this.currentTier = haxe.lang.Runtime.toInt(haxe.lang.Runtime.callField(this.tierIterator, "next", 1224901875, default(global::haxe.root.Array)));
			}
		}

		public string newBossUnitID;
		public model.component.player.PlayerUpgradeComponent self;
		public haxe.lang.Function __return;
		public object tierIterator;
		public haxe.lang.Function[] run;
		public haxe.lang.Function onComplete;

		/// <summary>
		/// The tier being emptied; -1 before the first.
		/// </summary>
		public int currentTier;
	}
}
