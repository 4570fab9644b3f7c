/*
 * Handles the result of fetching a guild when its current daily quest is requested. A fetch error
 * goes straight to __return. On success the guild entity is kept in the shared guild cell and its
 * guild and daily-quest components are read. If the daily-quest component is ready to bestow a new
 * quest, the guild is fetched again through getLockedGuild and
 * GuildSystem_getCurrentGuildQuest_1347__Fun continues. Otherwise the active quest is reported at
 * once, or an error if none is set.
 */
namespace model.system {
	public class GuildSystem_getCurrentGuildQuest_1341__Fun : global::haxe.lang.Function {
		/// <summary>
		/// One-element array, so later continuations read and replace the same guild entity.
		/// </summary>
		public model.entity.ModelEntity[] guild;
		
		public global::model.system.GuildSystem _g1;
		
		public haxe.lang.Function __return;
		
		public GuildSystem_getCurrentGuildQuest_1341__Fun(model.entity.ModelEntity[] guild, global::model.system.GuildSystem _g1, haxe.lang.Function __return) : base(1, 0) {
			unchecked {
				this.guild = guild;
				this._g1 = _g1;
				this.__return = __return;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				global::model.Result result = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ((global::model.Result) (((object) (__fn_float1) )) ) ) : ( global::haxe.lang.Runtime.genericCast<global::model.Result>(__fn_dyn1) ) );
				// Index 0 carries an error message and index 1 the entity; any other index returns
				// without calling __return.
				switch (result.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(result.@params[0]);
						this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(error));
						break;
					}
					
					
					case 1:
					{
						this.guild[0] = ((model.entity.ModelEntity) (result.@params[0]) );
						global::System.Type guildComType = typeof(global::model.component.guild.GuildComponent);
						global::model.component.guild.GuildComponent guildCom = default(global::model.component.guild.GuildComponent);
						// A component comes from the entity's type map when it is cached there and
						// from getComponent_ otherwise; the daily-quest lookup below works the
						// same way.
						if (this.guild[0].m_componentTypeMap.exists(guildComType)) {
							guildCom = ((global::model.component.guild.GuildComponent) (((object) (((global::model.component.ModelComponent) (this.guild[0].m_componentTypeMap.get(guildComType).value) )) )) );
						}
						else {
							guildCom = ( (global::model.component.guild.GuildComponent) (((object) (this.guild[0].getComponent_<object>(guildComType))) ) );
						}
						
						global::System.Type dailyQuestType = typeof(global::model.component.guild.GuildDailyQuestComponent);
						global::model.component.guild.GuildDailyQuestComponent dailyQuestCom = default(global::model.component.guild.GuildDailyQuestComponent);
						if (this.guild[0].m_componentTypeMap.exists(dailyQuestType)) {
							dailyQuestCom = ((global::model.component.guild.GuildDailyQuestComponent) (((object) (((global::model.component.ModelComponent) (this.guild[0].m_componentTypeMap.get(dailyQuestType).value) )) )) );
						}
						else {
							dailyQuestCom = ( (global::model.component.guild.GuildDailyQuestComponent) (((object) (this.guild[0].getComponent_<object>(dailyQuestType))) ) );
						}
						
						// Boxed so the next continuation can put in the component read from the
						// guild returned by getLockedGuild.
						global::model.component.guild.GuildDailyQuestComponent[] gdqCom = new global::model.component.guild.GuildDailyQuestComponent[]{dailyQuestCom};
						if (gdqCom[0].readyToBestowNewQuest()) {
							// Readiness is checked again on the guild that getLockedGuild returns,
							// so the choice of quest depends on that copy.
							this._g1.getLockedGuild(guildCom.guildID, default(global::haxe.lang.Null<bool>), new global::model.system.GuildSystem_getCurrentGuildQuest_1347__Fun(this.guild, gdqCom, this._g1, this.__return));
						}
						else {
							if (string.Equals(gdqCom[0].activeQuestID, default(string))) {
								this.__return.__hx_invoke1_o(default(double), global::model.Result.Error("No active quest"));
							}
							else {
								// Expiration is the start of the next day in milliseconds: with
								// now at 129600000 (1.5 days), today is 1, tomorrow 2 and
								// expiration 172800000.
								double today = global::System.Math.Floor(( utils.DateUtils.now() / 86400000.0 ));
								double tomorrow = ( today + 1 );
								double expiration = ( ( ( ( tomorrow * 1000 ) * 60 ) * 60 ) * 24 );
								// The success value carries the active quest ID and UUID, the
								// number 8 and the expiration.
								this.__return.__hx_invoke1_o(default(double), global::model.Result.Success(new global::haxe.lang.DynamicObject(new int[]{1010707093, 1303321147}, new object[]{gdqCom[0].activeQuestID, gdqCom[0].activeQuestUUID}, new int[]{42740551, 384374492}, new double[]{8, expiration})));
							}
							
						}
						
						break;
					}
					
					
				}
				
				return default(object);
			}
		}
		
		
	}
}
