namespace model.component.unit
{
	/// <summary>
	/// What a unit's power counts toward. Its index picks the stat icon (0 offense, 1 defense,
	/// 2 support, 3 ranged, 4 fire, 5 water, 6 oil); config names a type by its tag.
	/// </summary>
	public class UnitPowerType : global::haxe.lang.Enum
	{
		public UnitPowerType(int index) : base(index)
		{
		}
		
		
		/// <summary>
		/// The order must match the indexes of the static instances.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Offensive", "Defensive", "Support", "Ranged", "Fire", "Water", "Oil"};
		
		public static readonly global::model.component.unit.UnitPowerType Offensive = new global::model.component.unit.UnitPowerType(0);
		
		public static readonly global::model.component.unit.UnitPowerType Defensive = new global::model.component.unit.UnitPowerType(1);
		
		public static readonly global::model.component.unit.UnitPowerType Support = new global::model.component.unit.UnitPowerType(2);
		
		public static readonly global::model.component.unit.UnitPowerType Ranged = new global::model.component.unit.UnitPowerType(3);
		
		public static readonly global::model.component.unit.UnitPowerType Fire = new global::model.component.unit.UnitPowerType(4);
		
		public static readonly global::model.component.unit.UnitPowerType Water = new global::model.component.unit.UnitPowerType(5);
		
		public static readonly global::model.component.unit.UnitPowerType Oil = new global::model.component.unit.UnitPowerType(6);
		
		public override string getTag()
		{
			return global::model.component.unit.UnitPowerType.__hx_constructs[this.index];
		}
		
	}
}
