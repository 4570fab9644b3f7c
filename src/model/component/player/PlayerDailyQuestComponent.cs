namespace model.component.player {
	/// <summary>
	/// The player's daily quests: the rolled quests (activeQuests), the guild quest, and the pack
	/// quest that advances one step per completed quest through the chain packQuestIDs. It also
	/// keeps the quest history, the uuid of the last guild quest whose completion was counted and
	/// when the player last rerolled.
	/// </summary>
	public class PlayerDailyQuestComponent : global::model.component.ModelComponent {
		public static new object __meta__;

		public static int ___deflatable_version() {
			return 0;
		}

		public PlayerDailyQuestComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}

		public PlayerDailyQuestComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.player.PlayerDailyQuestComponent.__hx_ctor_model_component_player_PlayerDailyQuestComponent(this);
		}

		public static void __hx_ctor_model_component_player_PlayerDailyQuestComponent(global::model.component.player.PlayerDailyQuestComponent __temp_me) {
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me);
			__temp_me.activeQuests = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.questHistory = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.packQuestIDs = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.timeAtLastReroll = 0.0;
		}

		public static new object __hx_createEmpty() {
			return new global::model.component.player.PlayerDailyQuestComponent(global::haxe.lang.EmptyObject.EMPTY);
		}

		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.player.PlayerDailyQuestComponent();
		}

		/// <summary>
		/// ActiveDailyQuest entries, by index as the server rerolls them.
		/// </summary>
		public global::haxe.root.Array<object> activeQuests;
		public global::model.component.player.ActiveDailyQuest activeGuildQuest;
		public global::model.component.player.ActiveDailyQuest activePackQuest;
		public string lastGuildQuestCompletedUUID;

		/// <summary>
		/// Earlier quests as the server sends them (objects with at least a uuid).
		/// </summary>
		public global::haxe.root.Array<object> questHistory;
		public double timeAtLastReroll;

		/// <summary>
		/// Template IDs of the pack quest chain, in order.
		/// </summary>
		public global::haxe.root.Array<object> packQuestIDs;

		/// <summary>
		/// Adds amount to every unfinished rolled quest and the guild quest whose template's type
		/// matches type, up to the template's goalCount. Success(true) when any count changed.
		/// </summary>
		public virtual global::model.Result addProgress(global::model.component.dailyquest.DailyQuestType type, int amount) {
			bool changed = false;
			int count = this.activeQuests.length + 1;
			for (int i = 0; i < count; i++) {
				global::model.component.player.ActiveDailyQuest quest = ( i < this.activeQuests.length ) ? ((global::model.component.player.ActiveDailyQuest) (this.activeQuests[i]) ) : this.activeGuildQuest;
				if (( quest == null )) {
					continue;
				}
				global::model.Result templateResult = quest.getTemplate();
				if (( templateResult.index == 0 )) {
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(templateResult.@params[0]));
				}
				global::model.component.dailyquest.DailyQuestComponent template = ((global::model.component.dailyquest.DailyQuestComponent) (templateResult.@params[0]) );
				if (( quest.currentCount >= template.goalCount )) {
					continue;
				}
				global::model.Result matchResult = global::model.component.dailyquest.DailyQuestTypeUtils.matches(template.type, type);
				if (( matchResult.index == 0 )) {
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(matchResult.@params[0]));
				}
				if (global::haxe.lang.Runtime.toBool(matchResult.@params[0])) {
					int next = quest.currentCount + amount;
					quest.currentCount = ( next < template.goalCount ) ? next : template.goalCount;
					changed = true;
				}
			}
			return global::model.Result.Success(((object) (changed) ));
		}

		/// <summary>
		/// The pack quest after templateID in the chain; the last one of the chain repeats.
		/// </summary>
		public virtual global::model.Result getNextPackQuest(string templateID) {
			int index = this.packQuestIDs.indexOf(templateID, default(global::haxe.lang.Null<int>));
			if (( index < 0 )) {
				return global::model.Result.Error(global::haxe.lang.Runtime.concat("Unknown pack quest ", templateID));
			}
			if (( index + 1 < this.packQuestIDs.length )) {
				index = index + 1;
			}
			return global::model.Result.Success(((object) (global::haxe.lang.Runtime.toString(this.packQuestIDs[index])) ));
		}

		/// <summary>
		/// True while any rolled quest or the guild quest is still new to the player.
		/// </summary>
		public virtual bool hasNewQuest() {
			for (int i = 0; i < this.activeQuests.length; i++) {
				global::model.component.player.ActiveDailyQuest quest = ((global::model.component.player.ActiveDailyQuest) (this.activeQuests[i]) );
				if (( quest != null && quest.isNew )) {
					return true;
				}
			}
			return ( this.activeGuildQuest != null && this.activeGuildQuest.isNew );
		}
	}
}
