namespace model.component.unitadvancement {
	/// <summary>
	/// A perk a unit can pick at a level: its id, the level it opens at, locale ids of its name
	/// and description, its icon sprite, the property mods it gives the unit item, and world unit
	/// parameters by level (each a list whose n-th value applies at level n, the last one beyond).
	/// </summary>
	public class UnitPerkEntry : global::haxe.lang.HxObject {
		public UnitPerkEntry(global::haxe.lang.EmptyObject empty) {
		}

		public UnitPerkEntry() {
			this.level = 1;
			this.itemUnitMods = new global::haxe.root.Array<object>(new object[]{});
			this.worldUnitParamsByLevel = new global::haxe.ds.StringMap<object>();
		}

		public static object __hx_createEmpty() {
			return new global::model.component.unitadvancement.UnitPerkEntry(global::haxe.lang.EmptyObject.EMPTY);
		}

		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.unitadvancement.UnitPerkEntry();
		}

		public string id;
		public int level;
		public int name;
		public int description;
		public string icon;
		public global::haxe.root.Array<object> itemUnitMods;
		public global::haxe.ds.StringMap<object> worldUnitParamsByLevel;
	}
}
