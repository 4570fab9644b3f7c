namespace model.component.unitadvancement {
	/// <summary>
	/// One level of a unit's advancement: how long the upgrade to it takes, whether it needs an
	/// evolve, what it costs (rewards consumed, store entries to buy it, instant-finish entries),
	/// the property mods it gives the unit item and the parameters of the world unit.
	/// </summary>
	public class UnitLevelEntry : global::haxe.lang.HxObject {
		public UnitLevelEntry(global::haxe.lang.EmptyObject empty) {
		}

		public UnitLevelEntry() {
			this.requiresEvolve = false;
			this.duration = 0;
			this.consumeRewardIDs = new global::haxe.root.Array<object>(new object[]{});
			this.storeEntryIDs = new global::haxe.root.Array<object>(new object[]{});
			this.instantStoreEntryIDs = new global::haxe.root.Array<object>(new object[]{});
			this.itemUnitMods = new global::haxe.root.Array<object>(new object[]{});
			this.worldUnitParams = new global::haxe.ds.StringMap<object>();
		}

		public static object __hx_createEmpty() {
			return new global::model.component.unitadvancement.UnitLevelEntry(global::haxe.lang.EmptyObject.EMPTY);
		}

		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.unitadvancement.UnitLevelEntry();
		}

		public bool requiresEvolve;

		/// <summary>
		/// Upgrade time to this level; negative is invalid.
		/// </summary>
		public int duration;
		public global::haxe.root.Array<object> consumeRewardIDs;
		public global::haxe.root.Array<object> storeEntryIDs;
		public global::haxe.root.Array<object> instantStoreEntryIDs;

		/// <summary>
		/// PropertyMod entries applied to the unit item at this level.
		/// </summary>
		public global::haxe.root.Array<object> itemUnitMods;

		/// <summary>
		/// Template parameters of the world unit at this level, by name.
		/// </summary>
		public global::haxe.ds.StringMap<object> worldUnitParams;
	}
}
