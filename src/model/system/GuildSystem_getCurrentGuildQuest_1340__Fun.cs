/*
 * Finishes a guild's current-quest request once the guild entity has been fetched again. If the
 * fresh GuildDailyQuestComponent is still ready to grant a new quest, any active quest is moved
 * into history. A new quest is then picked by weighted random draw over the component's
 * randomQuests, taking the first candidate whose requirements pass. The winner gets a new UUID,
 * and timeAtLastBestow is set to the start of the current day. The active quest's ID, UUID and
 * next reset time go to __return, or an error when no quest is active. The guild and component
 * arrays are shared with GuildSystem_getCurrentGuildQuest_1334__Fun, and both slots are
 * overwritten here with the fresh values.
 */
using System;
namespace model.system {
	public class GuildSystem_getCurrentGuildQuest_1340__Fun : haxe.lang.Function {
		
		public GuildSystem_getCurrentGuildQuest_1340__Fun(model.entity.ModelEntity[] guild, model.component.guild.GuildDailyQuestComponent[] gdqCom, haxe.lang.Function __return) : base(1, 0) {
			this.guild = guild;
			this.gdqCom = gdqCom;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result outcome = ((Result) (  (((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((Result) (((object) (__fn_float1) )) )) : ((Result) (__fn_dyn1) )  ) ) );
			Result guildOutcome = ((Result) (outcome) );
			switch (guildOutcome.index) {
				case 0:
				{
					string error = ((string) (haxe.lang.Runtime.toString(guildOutcome.@params[0])) );
					__return.__hx_invoke1_o(( default(double) ), Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					model.entity.ModelEntity lockedGuild = ((model.entity.ModelEntity) (((model.entity.ModelEntity) (guildOutcome.@params[0]) )) );
					// Slot 0 now holds the re-fetched guild, replacing the entity
					// GuildSystem_getCurrentGuildQuest_1334__Fun stored.
					this.guild[0] = lockedGuild;
					global::System.Type componentType = typeof(model.component.guild.GuildDailyQuestComponent);
					model.component.guild.GuildDailyQuestComponent dailyQuestComponent = default(model.component.guild.GuildDailyQuestComponent);
					global::System.Type lookupType = componentType;
					if (this.guild[0].m_componentTypeMap.exists(lookupType)) {
						dailyQuestComponent =  ((model.component.guild.GuildDailyQuestComponent) (((object) (((model.component.ModelComponent) (this.guild[0].m_componentTypeMap.@get(lookupType).value) )) )) ) ;
					}
					else {
						dailyQuestComponent =  ((model.component.guild.GuildDailyQuestComponent) (((object) (this.guild[0].getComponent_<object>(componentType)) )) ) ;
					}
					
					// The component from the fresh entity replaces the one read earlier, so every
					// check below uses the newly fetched state.
					this.gdqCom[0] = dailyQuestComponent;
					// A new RNG is built on each invocation, seeded with Std.random(2147483647),
					// an integer from 0 to 2147483646.
					utils.RNG rng = new utils.RNG(haxe.root.Std.random(2147483647));
					// Readiness is checked again on the fresh component, because the first check
					// was made on an earlier read of the guild.
					if (this.gdqCom[0].readyToBestowNewQuest()) {
						// A quest that is still set is recorded in history and both its ID and
						// UUID are cleared before the draw. If no candidate then qualifies, the
						// guild is left with no active quest and the error below is sent.
						if ( ! (( string.Equals(this.gdqCom[0].activeQuestID, default(string)) )) ) {
							this.gdqCom[0].recordHistory(this.gdqCom[0].activeQuestID);
							this.gdqCom[0].activeQuestID = null;
							this.gdqCom[0].activeQuestUUID = null;
						}
						
						model.component.player.QuestWeightIterator weightIterator = this.gdqCom[0].getRandomQuestWeightIterator();
						// The distribution takes its weights from the component's quest-weight
						// iterator.
						utils.WeightedRandomDistribution distribution = new utils.WeightedRandomDistribution(((object) (weightIterator) ));
						while (true) {
							int index = distribution.getRandomIndex(rng);
							// A negative index ends the draw with no quest chosen.
							if ((index < 0)) {
								break;
							}
							
							// Each drawn index is passed to skipIndex before its candidate is
							// examined.
							distribution.skipIndex(index);
							// The drawn index is used directly on randomQuests, so the weight
							// iterator's order must match that array's order.
							string templateID = ((model.component.player.RandomWeightedQuest) (this.gdqCom[0].randomQuests[index]) ).templateID;
							model.component.dailyquest.DailyQuestComponent dailyQuest = default(model.component.dailyquest.DailyQuestComponent);
							// A failed template lookup aborts the whole search. The error goes to
							// __return and the method returns at once, after any earlier quest was
							// already cleared above.
							Result questResult = model.entity.ModelEntity.getSingletonComponent<object>(templateID, null, typeof(model.component.dailyquest.DailyQuestComponent) );
							switch (questResult.index) {
								case 0:
								{
									string questError = ((string) (haxe.lang.Runtime.toString(questResult.@params[0])) );
									this.__return.__hx_invoke1_o(( default(double) ), Result.Error(questError));
									return null;
								}
								
								
								case 1:
								{
									model.component.dailyquest.DailyQuestComponent foundQuest = ((model.component.dailyquest.DailyQuestComponent) (questResult.@params[0]) );
									dailyQuest = foundQuest;
									break;
								}
								
								
							}
							
							RequirementCheck requirementCheck = default(RequirementCheck);
							model.system.RequirementSystem requirementSystem = default(model.system.RequirementSystem);
							// RequirementSystem is a lazily created singleton; the first use
							// builds the instance.
							if ((model.system.RequirementSystem.m_instance == null)) {
								model.system.RequirementSystem.m_instance = new model.system.RequirementSystem();
							}
							
							requirementSystem = model.system.RequirementSystem.m_instance;
							// An error from the requirement check also aborts the search with that
							// error.
							Result checkResult = requirementSystem.check(dailyQuest.requirements);
							switch (checkResult.index) {
								case ((int) (0) ):
								{
									string checkError = ((string) (haxe.lang.Runtime.toString(checkResult.@params[0])) );
									this.__return.__hx_invoke1_o(( default(double) ), Result.Error(checkError));
									return null;
								}
								
								
								case ((int) (1) ):
								{
									RequirementCheck foundCheck = ((RequirementCheck) (checkResult.@params[0]) );
									requirementCheck = foundCheck;
									break;
								}
								
								
							}
							
							bool requirementsMet = false;
							// Only RequirementCheck case 0 counts as met; any other case sends the
							// loop to the next draw.
							int checkIndex = ( (int) ((requirementCheck).index) );
							if (( checkIndex == 0 )) {
								requirementsMet = true;
							}
							else {
								requirementsMet = false;
							}
							
							if (requirementsMet) {
								// The first candidate that passes becomes the active quest, and
								// the break below ends the draw loop.
								this.gdqCom[0].activeQuestID = templateID;
								this.gdqCom[0].activeQuestUUID = utils.UUID.generate();
								double today = ( default(double) );
								double days = ( default(double) );
								double now = utils.DateUtils.now();
								days = (now / 8.64e+07);
								today = global::System.Math.Floor(days);
								// timeAtLastBestow is the start of the current day. Example: now =
								// 200,000,000 gives 2.31 days, floored to 2, giving 172,800,000.
								this.gdqCom[0].timeAtLastBestow = (( (( today * 1000 )) * 60 ) * 60) * 24;
								break;
							}
							
						}
						
						// After the draw, a null ID means no candidate passed, so the caller gets
						// the "No active quest" error.
						if (string.Equals(this.gdqCom[0].activeQuestID, default(string))) {
							this.__return.__hx_invoke1_o(( default(double) ), Result.Error("No active quest"));
						}
						else {
							double nextReset = ( default(double) );
							double nextDay = ( default(double) );
							double currentDay = ( default(double) );
							double dayFraction = ( default(double) );
							double currentTime = utils.DateUtils.now();
							// The next reset is the start of the following day, worked out the
							// same way as in GuildSystem_getCurrentGuildQuest_1334__Fun.
							dayFraction = (currentTime / 8.64e+07);
							currentDay = global::System.Math.Floor(dayFraction);
							nextDay = (currentDay + 1);
							nextReset = (( (( nextDay * 1000 )) * 60 ) * 60) * 24;
							this.__return.__hx_invoke1_o(( default(double) ), Result.Success(new haxe.lang.DynamicObject(new int[]{1010707093, 1303321147}, new object[]{this.gdqCom[0].activeQuestID, this.gdqCom[0].activeQuestUUID}, new int[]{42740551, 384374492}, new double[]{8, nextReset})));
						}
						
					}
					else if (string.Equals(this.gdqCom[0].activeQuestID, default(string))) {
						this.__return.__hx_invoke1_o(( default(double) ), Result.Error("No active quest"));
					}
					else {
						double resetTime = ( default(double) );
						double tomorrow = ( default(double) );
						double todayIndex = ( default(double) );
						double elapsedDays = ( default(double) );
						double timeNow = utils.DateUtils.now();
						elapsedDays = (timeNow / 8.64e+07);
						todayIndex = global::System.Math.Floor(elapsedDays);
						tomorrow = (todayIndex + 1);
						resetTime = (( (( tomorrow * 1000 )) * 60 ) * 60) * 24;
						this.__return.__hx_invoke1_o(( default(double) ), Result.Success(new haxe.lang.DynamicObject(new int[]{1010707093, 1303321147}, new object[]{this.gdqCom[0].activeQuestID, this.gdqCom[0].activeQuestUUID}, new int[]{42740551, 384374492}, new double[]{8, resetTime})));
					}
					
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// One-slot guild holder shared with GuildSystem_getCurrentGuildQuest_1334__Fun.
		/// </summary>
		public model.entity.ModelEntity[] guild;
		
		/// <summary>
		/// One-slot daily-quest component holder, also shared with
		/// GuildSystem_getCurrentGuildQuest_1334__Fun.
		/// </summary>
		public model.component.guild.GuildDailyQuestComponent[] gdqCom;
		
		public haxe.lang.Function __return;
		
	}
}
