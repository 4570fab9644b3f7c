/*
 * Holds three integers for an encounter's defense value and the range bounds it covers, all set
 * together by one constructor. The runtime can also make an instance with every field left at 0,
 * or build one from a three-element argument array.
 */
namespace model.component.mission {
	/// <summary>
	/// An encounter's defense: the summed strength and the range its scored items cover (the
	/// smallest minRange and largest maxRange among them).
	/// </summary>
	public class DefenseStats : global::haxe.lang.HxObject {
		public DefenseStats(global::haxe.lang.EmptyObject empty) {
		}

		public DefenseStats(int defense, int minRange, int maxRange) {
			global::model.component.mission.DefenseStats.__hx_ctor_model_component_mission_DefenseStats(this, defense, minRange, maxRange);
		}

		public static void __hx_ctor_model_component_mission_DefenseStats(global::model.component.mission.DefenseStats __temp_me, int defense, int minRange, int maxRange) {
			__temp_me.defense = defense;
			__temp_me.minRange = minRange;
			__temp_me.maxRange = maxRange;
		}

		public static object __hx_createEmpty() {
			return new global::model.component.mission.DefenseStats(global::haxe.lang.EmptyObject.EMPTY);
		}

		/// <summary>
		/// Reads the array in constructor order and converts each element to int, so [12, 1, 4]
		/// gives defense 12, minRange 1 and maxRange 4.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.mission.DefenseStats(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ));
		}

		public int defense;
		public int minRange;
		public int maxRange;
	}
}
