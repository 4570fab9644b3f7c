namespace model.component.player
{
	/// <summary>
	/// One step of replaceUnits: takes the next old unit, puts a new unit of newUnitID into the
	/// inventory and removes (destroys) the old one, then runs itself again through run[0]. When
	/// no unit is left (or there was no list), onComplete ends the walk; an error ends it through
	/// __return.
	/// </summary>
	public class PlayerUpgradeComponent_replaceUnits_382__Fun : haxe.lang.Function
	{
		public PlayerUpgradeComponent_replaceUnits_382__Fun(string newUnitID, model.component.inventory.InventoryComponent inventoryCom, haxe.lang.Function __return, object unitIterator, haxe.lang.Function[] run, haxe.lang.Function onComplete) : base(0, 0)
		{
			this.newUnitID = newUnitID;
			this.inventoryCom = inventoryCom;
			this.__return = __return;
			this.unitIterator = unitIterator;
			this.run = run;
			this.onComplete = onComplete;
		}

		public override object __hx_invoke0_o()
		{
			if (( this.unitIterator == null || !haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(this.unitIterator, "hasNext", 407283053, default(global::haxe.root.Array))) ))
			{
				this.onComplete.__hx_invoke0_o();
				return null;
			}
			model.entity.ModelEntity oldUnit = ((model.entity.ModelEntity) (haxe.lang.Runtime.callField(this.unitIterator, "next", 1224901875, default(global::haxe.root.Array))) );
			model.Result createResult = model.entity.ModelEntity.createByID(this.newUnitID, default(string), default(string));
			if (( createResult.index == 0 ))
			{
				this.__return.__hx_invoke1_o(0.0, model.Result.Error(haxe.lang.Runtime.toString(createResult.@params[0])));
				return null;
			}
			model.Result addResult = this.inventoryCom.addEntity(((model.entity.ModelEntity) (createResult.@params[0]) ));
			if (( addResult.index == 0 ))
			{
				this.__return.__hx_invoke1_o(0.0, model.Result.Error(haxe.lang.Runtime.toString(addResult.@params[0])));
				return null;
			}
			this.inventoryCom.removeEntity(oldUnit.instanceID, new haxe.lang.Null<bool>(true, true), new model.component.player.PlayerUpgradeComponent_step__Fun(this.__return, this.run));
			return null;
		}

		public string newUnitID;
		public model.component.inventory.InventoryComponent inventoryCom;
		public haxe.lang.Function __return;
		public object unitIterator;
		public haxe.lang.Function[] run;
		public haxe.lang.Function onComplete;
	}

	/// <summary>
	/// After a removal of replaceUnits or removeUnitTiers: an error ends the walk through
	/// __return, otherwise the walk goes on with run[0].
	/// </summary>
	public class PlayerUpgradeComponent_step__Fun : haxe.lang.Function
	{
		public PlayerUpgradeComponent_step__Fun(haxe.lang.Function __return, haxe.lang.Function[] run) : base(1, 0)
		{
			this.__return = __return;
			this.run = run;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			model.Result result = ((model.Result) (( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ((object) (__fn_float1) ) : __fn_dyn1) );
			if (( result != null && result.index == 0 ))
			{
				this.__return.__hx_invoke1_o(0.0, model.Result.Error(haxe.lang.Runtime.toString(result.@params[0])));
				return null;
			}
			this.run[0].__hx_invoke0_o();
			return null;
		}

		public haxe.lang.Function __return;
		public haxe.lang.Function[] run;
	}
}
