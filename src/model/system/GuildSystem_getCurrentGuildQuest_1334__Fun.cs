/*
 * Handles the Result of fetching a guild entity and reports that guild's current daily quest to
 * the __return continuation. It reads the guild's GuildComponent and GuildDailyQuestComponent. If
 * the daily-quest component says a new quest can be granted, this callback sends no answer itself.
 * Instead it asks the shared GuildSystem for the guild again and hands the rest of the work to
 * GuildSystem_getCurrentGuildQuest_1340__Fun, passing the same one-slot guild array and __return
 * so that callback can finish. Otherwise it answers with "No active quest", or with the active
 * quest's ID, UUID and next reset time.
 */
using System;
namespace model.system {
	public class GuildSystem_getCurrentGuildQuest_1334__Fun : haxe.lang.Function {
		
		public GuildSystem_getCurrentGuildQuest_1334__Fun(model.entity.ModelEntity[] guild, GuildSystem _g1, haxe.lang.Function __return) : base(1, 0) {
			this.guild = guild;
			this._g1 = _g1;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument arrives through Haxe's dynamic-call convention. When __fn_dyn1 is the
			// undefined marker the value came in the float slot; otherwise it is the object
			// itself. Either way it is cast to Result.
			Result outcome = ((Result) (  (((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((Result) (((object) (__fn_float1) )) )) : ((Result) (__fn_dyn1) )  ) ) );
			switch (outcome.index) {
				// Index 0 is the error case: its first parameter is turned into a string and
				// forwarded as a new Result.Error.
				case 0:
				{
					string error = ((string) (haxe.lang.Runtime.toString(outcome.@params[0])) );
					__return.__hx_invoke1_o(( default(double) ), Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					model.entity.ModelEntity lockedGuild = ((model.entity.ModelEntity) (((model.entity.ModelEntity) (outcome.@params[0]) )) );
					// Writing the entity into slot 0 of the shared array lets
					// GuildSystem_getCurrentGuildQuest_1340__Fun, which gets the same array, read
					// and overwrite the latest guild entity.
					this.guild[0] = lockedGuild;
					model.component.guild.GuildComponent guildComponent = default(model.component.guild.GuildComponent);
					global::System.Type guildType = typeof(model.component.guild.GuildComponent);
					model.component.guild.GuildComponent foundGuild = default(model.component.guild.GuildComponent);
					global::System.Type guildLookup = guildType;
					// The component is looked up first in the entity's type map, keyed by its
					// Type. Only when the map has no entry does the code fall back to
					// getComponent_ with the same Type.
					if (this.guild[0].m_componentTypeMap.exists(guildLookup)) {
						foundGuild =  ((model.component.guild.GuildComponent) (((object) (((model.component.ModelComponent) (this.guild[0].m_componentTypeMap.@get(guildLookup).value) )) )) ) ;
					}
					else {
						foundGuild =  ((model.component.guild.GuildComponent) (((object) (this.guild[0].getComponent_<object>(guildType)) )) ) ;
					}
					
					guildComponent = foundGuild;
					model.component.guild.GuildDailyQuestComponent dailyQuestComponent = default(model.component.guild.GuildDailyQuestComponent);
					global::System.Type dailyQuestType = typeof(model.component.guild.GuildDailyQuestComponent);
					model.component.guild.GuildDailyQuestComponent foundDailyQuest = default(model.component.guild.GuildDailyQuestComponent);
					global::System.Type dailyQuestLookup = dailyQuestType;
					if (this.guild[0].m_componentTypeMap.exists(dailyQuestLookup)) {
						foundDailyQuest =  ((model.component.guild.GuildDailyQuestComponent) (((object) (((model.component.ModelComponent) (this.guild[0].m_componentTypeMap.@get(dailyQuestLookup).value) )) )) ) ;
					}
					else {
						foundDailyQuest =  ((model.component.guild.GuildDailyQuestComponent) (((object) (this.guild[0].getComponent_<object>(dailyQuestType)) )) ) ;
					}
					
					dailyQuestComponent = foundDailyQuest;
					// The component is wrapped in a one-element array so the follow-up callback
					// can replace it with the component of the re-fetched guild.
					model.component.guild.GuildDailyQuestComponent[] dailyQuestRef = new model.component.guild.GuildDailyQuestComponent[]{dailyQuestComponent};
					if (dailyQuestRef[0].readyToBestowNewQuest()) {
						// When a new quest is due, the guild is fetched again by guildID and the
						// decision is repeated in GuildSystem_getCurrentGuildQuest_1340__Fun,
						// which also picks the quest. On this path that callback, not this one,
						// answers __return.
						this._g1.getLockedGuild(guildComponent.guildID, default(haxe.lang.Null<bool>), ((haxe.lang.Function) (new model.system.GuildSystem_getCurrentGuildQuest_1340__Fun(this.guild, dailyQuestRef, this.__return)) ));
					}
					else if (string.Equals(dailyQuestRef[0].activeQuestID, default(string))) {
						this.__return.__hx_invoke1_o(( default(double) ), Result.Error("No active quest"));
					}
					else {
						double resetTime = ( default(double) );
						double tomorrow = ( default(double) );
						double today = ( default(double) );
						double days = ( default(double) );
						double now = utils.DateUtils.now();
						// Dividing by 86,400,000 ms per day and flooring gives the current day
						// number; adding one and multiplying back gives the start of the next day.
						// Example: now = 129,600,000 gives days 1.5, today 1, tomorrow 2,
						// resetTime 172,800,000.
						days = (now / 8.64e+07);
						today = global::System.Math.Floor(days);
						tomorrow = (today + 1);
						resetTime = (( (( tomorrow * 1000 )) * 60 ) * 60) * 24;
						// The success payload carries the active quest's ID and UUID as object
						// fields and two numeric fields, one of which is the computed reset time.
						this.__return.__hx_invoke1_o(( default(double) ), Result.Success(new haxe.lang.DynamicObject(new int[]{1010707093, 1303321147}, new object[]{dailyQuestRef[0].activeQuestID, dailyQuestRef[0].activeQuestUUID}, new int[]{42740551, 384374492}, new double[]{8, resetTime})));
					}
					
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// One-slot holder for the guild entity, shared with the creator of this callback and
		/// passed on to GuildSystem_getCurrentGuildQuest_1340__Fun.
		/// </summary>
		public model.entity.ModelEntity[] guild;
		
		/// <summary>
		/// GuildSystem instance used to fetch the guild a second time when a new quest is due.
		/// </summary>
		public GuildSystem _g1;
		
		/// <summary>
		/// Continuation that receives the final Result for the caller.
		/// </summary>
		public haxe.lang.Function __return;
		
	}
}
