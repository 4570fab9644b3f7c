/*
 * Two-case tagged value: Player carries a player ID and NPC carries a name, each stored as the
 * single element of params, and getTag maps the index to its case name.
 */
namespace model.component.player {
	public class AttackerType : haxe.lang.ParamEnum {
		public AttackerType(int index, object[] @params) : base(index, @params) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// Order must match the indices used below (Player 0, NPC 1), since getTag indexes this
		/// array.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Player", "NPC"};
		
		public static global::model.component.player.AttackerType Player(string playerID) {
			unchecked {
				return new global::model.component.player.AttackerType(0, new object[]{playerID});
			}
		}
		
		
		public static global::model.component.player.AttackerType NPC(string name) {
			unchecked {
				return new global::model.component.player.AttackerType(1, new object[]{name});
			}
		}
		
		
		public override string getTag() {
			unchecked {
				return global::model.component.player.AttackerType.__hx_constructs[this.index];
			}
		}
	}
}
