/*
 * Walks a list of RandomWeightedQuest objects once, from index 0 upward, and yields each quest's
 * weight rather than the quest itself. Weights come out in list order, so the position of a weight
 * always matches the position of its quest in the list.
 */
namespace model.component.player {
	/// <summary>
	/// Iterates the weights of a RandomWeightedQuest pool in order, so a WeightedRandomDistribution
	/// built on it draws indexes into that pool.
	/// </summary>
	public class QuestWeightIterator : global::haxe.lang.HxObject {
		public QuestWeightIterator(global::haxe.lang.EmptyObject empty) {
		}

		public QuestWeightIterator(global::haxe.root.Array<object> quests) {
			global::model.component.player.QuestWeightIterator.__hx_ctor_model_component_player_QuestWeightIterator(this, quests);
		}

		public static void __hx_ctor_model_component_player_QuestWeightIterator(global::model.component.player.QuestWeightIterator __temp_me, global::haxe.root.Array<object> quests) {
			// A null list is replaced by an empty one, so hasNext is false at once and nothing is
			// yielded.
			__temp_me.quests = ( quests != null ) ? quests : new global::haxe.root.Array<object>(new object[]{});
			__temp_me.index = 0;
		}

		public static object __hx_createEmpty() {
			return new global::model.component.player.QuestWeightIterator(global::haxe.lang.EmptyObject.EMPTY);
		}

		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.player.QuestWeightIterator(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) ));
		}

		public global::haxe.root.Array<object> quests;
		public int index;

		public virtual bool hasNext() {
			return this.index < this.quests.length;
		}

		/// <summary>
		/// Reads the weight at index and then advances index, so call hasNext first. Every element
		/// must be a RandomWeightedQuest for the cast to hold.
		/// </summary>
		public virtual int next() {
			return ((global::model.component.player.RandomWeightedQuest) (this.quests[this.index++]) ).weight;
		}
	}
}
