/*
 * Defines a three-case enum for guild quest rows. Active and Completed each carry an
 * ActiveDailyQuest, while Nonmember carries no data and is a single shared instance. getTag uses
 * the case index to pick the name from __hx_constructs, so that array's order must match the
 * indices 0, 1 and 2 used by the constructors.
 */
using haxe.lang;
using haxe.root;


namespace ngui.quest
{
	public class QuestGuildEntryType : global::haxe.lang.ParamEnum
	{
		
		public QuestGuildEntryType(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Active", "Completed", "Nonmember"};
		
		public static global::ngui.quest.QuestGuildEntryType Active(global::model.component.player.ActiveDailyQuest data)
		{
			unchecked
			{
				global::ngui.quest.QuestGuildEntryType return1 = new global::ngui.quest.QuestGuildEntryType(0, new object[]{data});
				return return1;
			}
		}
		
		
		public static global::ngui.quest.QuestGuildEntryType Completed(global::model.component.player.ActiveDailyQuest data)
		{
			unchecked
			{
				global::ngui.quest.QuestGuildEntryType return1 = new global::ngui.quest.QuestGuildEntryType(1, new object[]{data});
				return return1;
			}
		}
		
		
		public static readonly global::ngui.quest.QuestGuildEntryType Nonmember = new global::ngui.quest.QuestGuildEntryType(2, null);
		
		public override string getTag()
		{
			unchecked
			{
				string index = ((string) (global::ngui.quest.QuestGuildEntryType.__hx_constructs[this.index]) );
				string return1 = index;
				return return1;
			}
		}
		
	}
}
