/*
 * Tagged value for a quest list entry: Active (index 0) holds the daily quest data and its current
 * progress, and Inactive (index 1) holds a day count.
 */
using model.component.player;
namespace ngui {
	namespace quest {
		public class QuestEntryType : global::haxe.lang.ParamEnum {
			public QuestEntryType(int index, object[] @params) : base(index, @params) {
			}
			
			
			public static readonly string[] __hx_constructs = new string[]{"Active", "Inactive"};
			
			public static QuestEntryType Active(global::model.component.player.ActiveDailyQuest data, int currentProgress) {
				return new global::ngui.quest.QuestEntryType(0, new object[]{data, currentProgress});
			}
			
			
			public static QuestEntryType Inactive(int days) {
				return new global::ngui.quest.QuestEntryType(1, new object[]{days});
			}
			
			
			/// <summary>
			/// Looks up the case name by index in __hx_constructs, so the array order must match
			/// the index each factory passes.
			/// </summary>
			public override string getTag() {
				return global::ngui.quest.QuestEntryType.__hx_constructs[((int) (this.index) )];
			}
			
		}
		
	}
	
}
