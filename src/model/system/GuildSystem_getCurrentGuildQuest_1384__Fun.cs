/*
 * Reports the daily quest after the guild has been saved. A save error goes on to __return. On
 * success, the active quest of the shared component is returned, or an error if none is set.
 */
namespace model.system {
	public class GuildSystem_getCurrentGuildQuest_1384__Fun : global::haxe.lang.Function {
		public model.component.guild.GuildDailyQuestComponent[] gdqCom;
		
		public haxe.lang.Function __return;
		
		public GuildSystem_getCurrentGuildQuest_1384__Fun(model.component.guild.GuildDailyQuestComponent[] gdqCom, haxe.lang.Function __return) : base(1, 0) {
			unchecked {
				this.gdqCom = gdqCom;
				this.__return = __return;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				global::model.Result result = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ((global::model.Result) (((object) (__fn_float1) )) ) ) : ( global::haxe.lang.Runtime.genericCast<global::model.Result>(__fn_dyn1) ) );
				switch (result.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(result.@params[0]);
						this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(error));
						break;
					}
					
					
					case 1:
					{
						global::model.Nothing nothing = ((global::model.Nothing) (result.@params[0]) );
						// A null activeQuestID is reported as an error, not as an empty quest.
						if (string.Equals(this.gdqCom[0].activeQuestID, default(string))) {
							this.__return.__hx_invoke1_o(default(double), global::model.Result.Error("No active quest"));
						}
						else {
							// Expiration is the start of the next day in milliseconds: now at
							// 200000000 gives today 2, tomorrow 3 and expiration 259200000.
							double today = global::System.Math.Floor(( utils.DateUtils.now() / 86400000.0 ));
							double tomorrow = ( today + 1 );
							double expiration = ( ( ( ( tomorrow * 1000 ) * 60 ) * 60 ) * 24 );
							// Same payload as the direct path in
							// GuildSystem_getCurrentGuildQuest_1341__Fun: quest ID, UUID, the
							// number 8 and the expiration.
							this.__return.__hx_invoke1_o(default(double), global::model.Result.Success(new global::haxe.lang.DynamicObject(new int[]{1010707093, 1303321147}, new object[]{this.gdqCom[0].activeQuestID, this.gdqCom[0].activeQuestUUID}, new int[]{42740551, 384374492}, new double[]{8, expiration})));
						}
						
						break;
					}
					
					
				}
				
				return default(object);
			}
		}
		
		
	}
}
