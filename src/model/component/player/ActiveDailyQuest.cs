namespace model.component.player {
	/// <summary>
	/// A daily quest the player holds: which quest (uuid) of which DailyQuestComponent template,
	/// how far it has come (currentCount toward the template's goalCount), when it expires, its
	/// flags (bit 1: shown as the main quest) and whether it is new to the player and whether its
	/// completion has been recorded.
	/// </summary>
	public class ActiveDailyQuest : global::haxe.lang.HxObject {
		public ActiveDailyQuest(global::haxe.lang.EmptyObject empty) {
		}

		public ActiveDailyQuest(string uuid, string templateID, int flags, global::haxe.lang.Null<int> currentCount, global::haxe.lang.Null<double> expirationTime) {
			global::model.component.player.ActiveDailyQuest.__hx_ctor_model_component_player_ActiveDailyQuest(this, uuid, templateID, flags, currentCount, expirationTime);
		}

		/// <summary>
		/// A missing count starts at 0; a missing expiration time means the quest does not expire
		/// (0).
		/// </summary>
		public static void __hx_ctor_model_component_player_ActiveDailyQuest(global::model.component.player.ActiveDailyQuest __temp_me, string uuid, string templateID, int flags, global::haxe.lang.Null<int> currentCount, global::haxe.lang.Null<double> expirationTime) {
			__temp_me.uuid = uuid;
			__temp_me.templateID = templateID;
			__temp_me.flags = flags;
			__temp_me.currentCount = ( currentCount.hasValue ) ? currentCount.value : 0;
			__temp_me.expirationTime = ( expirationTime.hasValue ) ? expirationTime.value : 0.0;
			__temp_me.isNew = true;
			__temp_me.isCompletionRecorded = false;
		}

		public static object __hx_createEmpty() {
			return new global::model.component.player.ActiveDailyQuest(global::haxe.lang.EmptyObject.EMPTY);
		}

		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.player.ActiveDailyQuest(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ), global::haxe.lang.Null<int>.ofDynamic<int>(arr[3]), global::haxe.lang.Null<double>.ofDynamic<double>(arr[4]));
		}

		public string uuid;
		public string templateID;
		public int flags;
		public int currentCount;

		/// <summary>
		/// Milliseconds, on the clock of DateUtils.now().
		/// </summary>
		public double expirationTime;
		public bool isNew;
		public bool isCompletionRecorded;

		/// <summary>
		/// The quest's template, or Error when it cannot be found.
		/// </summary>
		public virtual global::model.Result getTemplate() {
			return global::model.entity.ModelEntity.getSingletonComponent<object>(this.templateID, null, typeof(global::model.component.dailyquest.DailyQuestComponent));
		}

		/// <summary>
		/// Success(true) once currentCount has reached the template's goalCount.
		/// </summary>
		public virtual global::model.Result isComplete() {
			global::model.Result result = this.getTemplate();
			switch (result.index) {
				case 1:
				{
					global::model.component.dailyquest.DailyQuestComponent template = ((global::model.component.dailyquest.DailyQuestComponent) (result.@params[0]) );
					return global::model.Result.Success(((object) (( this.currentCount >= template.goalCount )) ));
				}
				default:
				{
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(result.@params[0]));
				}
			}
		}

		/// <summary>
		/// Success with how many more counts the quest needs (0 when complete).
		/// </summary>
		public virtual global::model.Result countRemaining() {
			global::model.Result result = this.getTemplate();
			switch (result.index) {
				case 1:
				{
					global::model.component.dailyquest.DailyQuestComponent template = ((global::model.component.dailyquest.DailyQuestComponent) (result.@params[0]) );
					int remaining = template.goalCount - this.currentCount;
					return global::model.Result.Success(((object) (( remaining > 0 ) ? remaining : 0 )) );
				}
				default:
				{
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(result.@params[0]));
				}
			}
		}
	}
}
