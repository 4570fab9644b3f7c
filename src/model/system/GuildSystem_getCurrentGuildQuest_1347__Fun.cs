/*
 * Continues the current-guild-quest request once the guild has been fetched through
 * getLockedGuild. It puts the fetched entity and its daily-quest component into the shared
 * one-element arrays. If a new quest is due, it moves the old quest to history and draws candidate
 * quests at random by weight until one passes its requirements. In both branches the guild is then
 * saved with writeLockedGuild, and a continuation holding the shared component array reports to
 * __return.
 */
namespace model.system {
	public class GuildSystem_getCurrentGuildQuest_1347__Fun : global::haxe.lang.Function {
		public model.entity.ModelEntity[] guild;
		
		public model.component.guild.GuildDailyQuestComponent[] gdqCom;
		
		public global::model.system.GuildSystem _g1;
		
		public haxe.lang.Function __return;
		
		public GuildSystem_getCurrentGuildQuest_1347__Fun(model.entity.ModelEntity[] guild, model.component.guild.GuildDailyQuestComponent[] gdqCom, global::model.system.GuildSystem _g1, haxe.lang.Function __return) : base(1, 0) {
			unchecked {
				this.guild = guild;
				this.gdqCom = gdqCom;
				this._g1 = _g1;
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
						// Replaces the shared entity, so what is saved below is the guild returned
						// by getLockedGuild.
						this.guild[0] = ((model.entity.ModelEntity) (result.@params[0]) );
						global::System.Type dailyQuestType = typeof(global::model.component.guild.GuildDailyQuestComponent);
						global::model.component.guild.GuildDailyQuestComponent dailyQuestCom = default(global::model.component.guild.GuildDailyQuestComponent);
						if (this.guild[0].m_componentTypeMap.exists(dailyQuestType)) {
							dailyQuestCom = ((global::model.component.guild.GuildDailyQuestComponent) (((object) (((global::model.component.ModelComponent) (this.guild[0].m_componentTypeMap.get(dailyQuestType).value) )) )) );
						}
						else {
							dailyQuestCom = ( (global::model.component.guild.GuildDailyQuestComponent) (((object) (this.guild[0].getComponent_<object>(dailyQuestType))) ) );
						}
						
						// Overwrites the shared cell, so continuations see this component rather
						// than the one read before getLockedGuild.
						this.gdqCom[0] = dailyQuestCom;
						// A new seed is taken from Std.random on every call.
						utils.RNG rng = new utils.RNG(global::haxe.root.Std.random(2147483647));
						if (this.gdqCom[0].readyToBestowNewQuest()) {
							// The old quest goes to history and its ID and UUID are cleared; if no
							// candidate passes below, they stay null.
							if ( ! (string.Equals(this.gdqCom[0].activeQuestID, default(string))) ) {
								this.gdqCom[0].recordHistory(this.gdqCom[0].activeQuestID);
								this.gdqCom[0].activeQuestID = default(string);
								this.gdqCom[0].activeQuestUUID = default(string);
							}
							
							model.component.player.QuestWeightIterator iterator = this.gdqCom[0].getRandomQuestWeightIterator();
							utils.WeightedRandomDistribution numberGetter = new utils.WeightedRandomDistribution(((object) (iterator) ));
							while (true) {
								// Each drawn index is passed to skipIndex before that quest is
								// tried; a negative index ends the loop with no quest chosen.
								int weightIndex = numberGetter.getRandomIndex(rng);
								if (weightIndex < 0) {
									break;
								}
								
								numberGetter.skipIndex(weightIndex);
								string newActiveQuestID = ((model.component.player.RandomWeightedQuest) (this.gdqCom[0].randomQuests[weightIndex]) ).templateID;
								model.component.dailyquest.DailyQuestComponent quest = default(model.component.dailyquest.DailyQuestComponent);
								// If a template fails to load, the error goes to __return and the
								// method returns before writeLockedGuild, so the clearing done
								// above is not saved.
								global::model.Result questResult = model.entity.ModelEntity.getSingletonComponent<object>(newActiveQuestID, null, typeof(model.component.dailyquest.DailyQuestComponent));
								switch (questResult.index) {
									case 0:
									{
										string questError = global::haxe.lang.Runtime.toString(questResult.@params[0]);
										this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(questError));
										return default(object);
									}
									
									
									case 1:
									{
										quest = ((model.component.dailyquest.DailyQuestComponent) (questResult.@params[0]) );
										break;
									}
									
									
								}
								
								global::model.system.RequirementCheck reqsMet = default(global::model.system.RequirementCheck);
								// RequirementSystem is created on first use and reused through
								// m_instance.
								if (global::model.system.RequirementSystem.m_instance == null) {
									global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
								}
								
								global::model.system.RequirementSystem reqSystem = global::model.system.RequirementSystem.m_instance;
								// As with a template failure, an error from the check ends the
								// request without saving the guild.
								global::model.Result checkResult = reqSystem.check(quest.requirements);
								switch (checkResult.index) {
									case 0:
									{
										string checkError = global::haxe.lang.Runtime.toString(checkResult.@params[0]);
										this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(checkError));
										return default(object);
									}
									
									
									case 1:
									{
										reqsMet = ((global::model.system.RequirementCheck) (checkResult.@params[0]) );
										break;
									}
									
									
								}
								
								// Index 0 is treated as passing, which makes the quest active with
								// a fresh UUID and sets timeAtLastBestow to the start of today in
								// milliseconds; now at 129600000 gives 86400000.
								if (reqsMet.index == 0) {
									this.gdqCom[0].activeQuestID = newActiveQuestID;
									this.gdqCom[0].activeQuestUUID = utils.UUID.generate();
									double today = global::System.Math.Floor(( utils.DateUtils.now() / 86400000.0 ));
									this.gdqCom[0].timeAtLastBestow = ( ( ( ( today * 1000 ) * 60 ) * 60 ) * 24 );
									break;
								}
								
							}
							
							// Both branches save the guild the same way but hand the outcome to
							// different continuations, each holding gdqCom.
							this._g1.writeLockedGuild(this.guild[0], new global::model.system.GuildSystem_getCurrentGuildQuest_1384__Fun_0(this.gdqCom, this.__return));
						}
						else {
							// Not due, so nothing is changed, but the guild is still written back
							// before the active quest is reported.
							this._g1.writeLockedGuild(this.guild[0], new global::model.system.GuildSystem_getCurrentGuildQuest_1384__Fun(this.gdqCom, this.__return));
						}
						
						break;
					}
					
					
				}
				
				return default(object);
			}
		}
		
		
	}
}
