namespace model.component.player {
	/// <summary>
	/// A quest template in a random pool, with its weight in the draw (0 or less is never drawn).
	/// </summary>
	public class RandomWeightedQuest : global::haxe.lang.HxObject {
		public RandomWeightedQuest(global::haxe.lang.EmptyObject empty) {
		}

		public RandomWeightedQuest() {
		}

		public static object __hx_createEmpty() {
			return new global::model.component.player.RandomWeightedQuest(global::haxe.lang.EmptyObject.EMPTY);
		}

		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.player.RandomWeightedQuest();
		}

		public string templateID;
		public int weight;
	}
}
