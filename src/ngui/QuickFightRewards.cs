/*
 * Runs a post-fight rewards popup. playEndAnim builds three reward card slots over the reward
 * items and picks an intro animation by item count. updateCards fills the slots, and the left and
 * right buttons page a three-wide window through m_shownIndex. Closing takes two steps:
 * closeResults first reveals every unflipped card, then on a later call handles the daily quests
 * that reached their goal in this fight, one QuestRewards modal at a time with TreasureSystem
 * rewards and a seeded RNG, before calling the close callback. clearBackground and
 * restoreBackground keep the blur and HUD hiding balanced, and the Haxe dynamic-field overrides
 * expose the fields and methods by name.
 */
using System;

namespace ngui {
	/// <summary>
	/// Derives from UI and overrides its prefab, load, update, back, outside-click and destroy
	/// hooks. The real setup runs in the static __hx_ctor method, so the empty constructor can skip
	/// it.
	/// </summary>
	public class QuickFightRewards : UI {
		/// <summary>
		/// Builds an instance without running __hx_ctor_ngui_QuickFightRewards, so every field
		/// keeps its default until something sets it, for example through __hx_setField.
		/// </summary>
		public QuickFightRewards(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Forwards all arguments to __hx_ctor_ngui_QuickFightRewards, which first runs the base UI
		/// initialiser and then stores them.
		/// </summary>
		public QuickFightRewards(int trophies, model.system.RewardsReturn rewards, model.component.mission.MissionComponent missionCom, haxe.root.Array<object> activeQuests, haxe.lang.Function closeCallback) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::ngui.QuickFightRewards.__hx_ctor_ngui_QuickFightRewards(this, trophies, rewards, missionCom, activeQuests, closeCallback);
			}
		}
		
		
		/// <summary>
		/// Caps quest toasters at 4, which matches the four layout groups, 1questsGroup to
		/// 4questsGroup, that setupQuestToasters chooses between.
		/// </summary>
		static QuickFightRewards() {
			unchecked {
				global::ngui.QuickFightRewards.MAX_QUEST_TOASTERS = 4;
			}
		}
		
		
		/// <summary>
		/// The three state flags are cleared before the base UI initialiser runs, and then the
		/// arguments are stored. m_cards and m_rewardsFlipped stay null here until playEndAnim
		/// fills them, so updateCards, checkFlippedAllCards and closeResults depend on playEndAnim
		/// having run first.
		/// </summary>
		public static void __hx_ctor_ngui_QuickFightRewards(global::ngui.QuickFightRewards self, int trophies, model.system.RewardsReturn rewards, model.component.mission.MissionComponent missionCom, haxe.root.Array<object> activeQuests, haxe.lang.Function closeCallback) {
			unchecked {
				self.m_isEndAnimDone = false;
				self.m_isIntroAnimDone = false;
				self.m_isBackgroundClear = false;
				global::ngui.UI.__hx_ctor_ngui_UI(self);
				self.m_trophies = trophies;
				self.m_rewards = rewards;
				self.m_closeCallback = closeCallback;
				self.m_missionCom = missionCom;
				self.m_questsBeforeCompletion = activeQuests;
				self.m_questToasters = new haxe.root.Array<object>(new object[]{});
				self.m_shownIndex = 0;
				// Outside clicks are allowed from the start, but onUpdate only enables the
				// outside-click button once m_isEndAnimDone is true, and onClickOutside ignores
				// clicks before then.
				self.setAllowOutsideClicks(true);
			}
		}
		
		
		/// <summary>
		/// Returns an instance made with the empty constructor, so none of its fields are
		/// initialised.
		/// </summary>
		public static object __hx_createEmpty() {
			return new global::ngui.QuickFightRewards(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Builds an instance from a positional argument array. Index 0 is the trophy count,
		/// converted with Runtime.toInt; the others are the rewards, the mission component, the
		/// active quests cast to Array&lt;object&gt;, and the close callback.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr) {
			return new global::ngui.QuickFightRewards(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((model.system.RewardsReturn) (arr[1]) ), ((model.component.mission.MissionComponent) (arr[2]) ), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[3]) ))) ), ((haxe.lang.Function) (arr[4]) ));
		}
		
		
		/// <summary>
		/// Upper bound on the toasters shown by setupQuestToasters; the static constructor sets it.
		/// </summary>
		public static int MAX_QUEST_TOASTERS;
		
		public int m_trophies;
		
		/// <summary>
		/// Reward items shown on the cards. Their count sets the size of m_rewardsFlipped, the
		/// intro animation variant and the paging limit.
		/// </summary>
		public model.system.RewardsReturn m_rewards;
		
		/// <summary>
		/// Called with no arguments by closeResults once no completed quest is left to reward. It
		/// may be null, and then closing only clears the popups.
		/// </summary>
		public haxe.lang.Function m_closeCallback;
		
		/// <summary>
		/// Passed to QuestToaster.setComplete. playEndAnim reads the player's faction into a local
		/// for the cards and does not store it here.
		/// </summary>
		public model.Faction m_faction;
		
		/// <summary>
		/// Root object searched by child name in playEndAnim and setupQuestToasters.
		/// </summary>
		public global::UnityEngine.GameObject m_rootObj;
		
		/// <summary>
		/// Relabelled with the locale's continue text in closeResults once all cards have been
		/// revealed.
		/// </summary>
		public global::ngui.Button m_acceptButton;
		
		/// <summary>
		/// Shown by updateCards only while earlier items exist, that is while m_shownIndex &gt; 0.
		/// </summary>
		public global::ngui.Button m_leftButton;
		
		/// <summary>
		/// Shown by updateCards only while items remain beyond the three visible slots.
		/// </summary>
		public global::ngui.Button m_rightButton;
		
		/// <summary>
		/// True while this popup holds the blur, world-HUD and widget-hide pushes. It guards
		/// clearBackground and restoreBackground so that each push is matched by one pop.
		/// </summary>
		public bool m_isBackgroundClear;
		
		/// <summary>
		/// Set by the intro callback just before it starts playEndAnim.
		/// </summary>
		public bool m_isIntroAnimDone;
		
		/// <summary>
		/// Set by onEndAnimComplete. Until then outside clicks do nothing and the outside-click
		/// button stays disabled.
		/// </summary>
		public bool m_isEndAnimDone;
		
		/// <summary>
		/// The three RewardCard slots created by playEndAnim. It is null before that, which
		/// onUpdate checks for.
		/// </summary>
		public haxe.root.Array<object> m_cards;
		
		/// <summary>
		/// Supplies startingQuestState, a per-template starting count compared with each quest's
		/// currentCount, and questSeed, which seeds the quest reward RNG.
		/// </summary>
		public model.component.mission.MissionComponent m_missionCom;
		
		/// <summary>
		/// ActiveDailyQuest entries given at construction; closeResults and setupQuestToasters both
		/// scan them.
		/// </summary>
		public haxe.root.Array<object> m_questsBeforeCompletion;
		
		/// <summary>
		/// QuestToaster objects made by the latest setupQuestToasters call. Each call replaces the
		/// list rather than appending to it.
		/// </summary>
		public haxe.root.Array<object> m_questToasters;
		
		/// <summary>
		/// One flag per reward item, all false after playEndAnim. closeResults sets them all to
		/// true after revealing the cards, which lets the next close move on to quests.
		/// </summary>
		public haxe.root.Array<bool> m_rewardsFlipped;
		
		/// <summary>
		/// Index of the reward item shown in the first of the three card slots. Each left or right
		/// click changes it by one.
		/// </summary>
		public int m_shownIndex;
		
		/// <summary>
		/// Prefab layout path that the base UI loads for this popup.
		/// </summary>
		public override string getPrefabName() {
			unchecked {
				return "UI/Layouts/layout_POIRewardsCollectedResults";
			}
		}
		
		
		/// <summary>
		/// Gives base.onLoaded a callback that captures this popup and __return, so __return is not
		/// called directly here.
		/// </summary>
		public override void onLoaded(haxe.lang.Function __return) {
			unchecked {
				global::ngui.QuickFightRewards _gthis = this;
				base.onLoaded(((haxe.lang.Function) (new global::ngui.QuickFightRewards_onLoaded_78__Fun(_gthis, __return)) ));
			}
		}
		
		
		/// <summary>
		/// restoreBackground runs before the base teardown so that any pushes made by
		/// clearBackground are popped. If the background was never cleared it does nothing.
		/// </summary>
		public override void onDestroy() {
			unchecked {
				this.restoreBackground();
				base.onDestroy();
			}
		}
		
		
		/// <summary>
		/// Passes null for both arguments so that closeResults builds the completed-quest list and
		/// its RNG itself.
		/// </summary>
		public virtual model.Result onCloseResults() {
			unchecked {
				return this.closeResults(default(haxe.root.Array<object>), default(global::utils.RNG));
			}
		}
		
		
		/// <summary>
		/// Closes in two phases. While any reward flag is false, it only reveals the cards and
		/// returns Success. Once all flags are true, it handles completed quests one per call: it
		/// takes the first quest, shows a QuestRewards modal for it, and hands the rest of the list
		/// and the RNG to the modal's callback. With an empty list it clears the popups and calls
		/// m_closeCallback. Lookup or reward-generation failures come back as Result.Error.
		/// </summary>
		public virtual model.Result closeResults(haxe.root.Array<object> completedQuests, global::utils.RNG rng) {
			unchecked {
				global::ngui.QuickFightRewards _gthis = this;
				// First phase. For example, with three items of which one is flipped,
				// checkFlippedAllCards is false, so each unflipped card that has a reward gets
				// showInfo.
				if ( ! (this.checkFlippedAllCards()) ) {
					{
						int _g = 0;
						haxe.root.Array<object> _g1 = this.m_cards;
						while (_g < _g1.length) {
							global::ngui.RewardCard card = ((global::ngui.RewardCard) (_g1[_g]) );
							 ++ _g;
							// Cards that are already flipped, or that have no reward set, are
							// skipped. An error from showInfo returns before any flag changes.
							if (( ! (card.flipped) && card.hasRewardSet() )) {
								model.Result showMode = card.showInfo();
								switch (showMode.index) {
									case 0:
									{
										System.String str = global::haxe.lang.Runtime.toString(showMode.@params[0]);
										return model.Result.Error(str);
									}
									
									
									case 1:
									{
										global::model.Nothing done = ((global::model.Nothing) (showMode.@params[0]) );
									}
									
									break;
								}
								
							}
							
						}
						
					}
					
					{
						// Every flag is set to true, including flags for items not currently in a
						// card slot, so the next call goes to the quest phase.
						int _g11 = 0;
						int _g2 = this.m_rewardsFlipped.length;
						while (_g11 < _g2) {
							int i = _g11++;
							this.m_rewardsFlipped[i] = true;
						}
						
					}
					
					global::model.component.locale.PreloadLocaleComponent preloadLocale = default(global::model.component.locale.PreloadLocaleComponent);
					// The locale preload component is fetched lazily and cached on
					// Locale.m_preload. A failed lookup is ignored here and leaves it unset.
					if (global::ngui.Locale.m_preload == null) {
						model.Result getModelMode = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("preload_locale") ), null, typeof(global::model.component.locale.PreloadLocaleComponent));
						switch (getModelMode.index) {
							case 1:
							{
								global::model.component.locale.PreloadLocaleComponent new_preloadLocale = ((global::model.component.locale.PreloadLocaleComponent) (getModelMode.@params[0]) );
								global::ngui.Locale.m_preload = new_preloadLocale;
							}
							
							break;
							
							default:
							{
							}
							
							break;
						}
						
					}
					
					preloadLocale = global::ngui.Locale.m_preload;
					// Returning here means no quest is processed on this press; only the next
					// close reaches the quest phase.
					this.m_acceptButton.setLabel(preloadLocale.button_continue, null);
					return global::model.Nothing.Success;
				}
				
				
				// The list is rebuilt only when none was passed, as from onCloseResults or
				// onClickOutside. A caller that passes a list skips this, and its rng is used as
				// given.
				if (((global::haxe.root.Array<object>) (completedQuests) ) == default(global::haxe.root.Array<object>)) {
					haxe.root.Array<object> new_completedQuests = new haxe.root.Array<object>(new object[]{});
					{
						int _g3 = 0;
						haxe.root.Array<object> _g4 = this.m_questsBeforeCompletion;
						while (_g3 < _g4.length) {
							global::model.component.player.ActiveDailyQuest quest = ((global::model.component.player.ActiveDailyQuest) (_g4[_g3]) );
							 ++ _g3;
							global::model.component.dailyquest.DailyQuestComponent questTemplate = default(global::model.component.dailyquest.DailyQuestComponent);
							// A failed template lookup returns its error at once.
							model.Result getModelMode = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (quest.templateID) ), null, typeof(global::model.component.dailyquest.DailyQuestComponent));
							switch (getModelMode.index) {
								case 0:
								{
									System.String str = global::haxe.lang.Runtime.toString(getModelMode.@params[0]);
									return model.Result.Error(str);
								}
								
								
								case 1:
								{
									global::model.component.dailyquest.DailyQuestComponent new_questTemplate = ((global::model.component.dailyquest.DailyQuestComponent) (getModelMode.@params[0]) );
									questTemplate = new_questTemplate;
								}
								
								break;
								
								default:
								{
								}
								
								break;
							}
							
							
							// A quest counts as completed in this fight only if it has a starting
							// entry, its count rose above that start, and it reached goalCount.
							// For example, start 2, now 3, goal 3 qualifies; start 3, now 3, goal
							// 3 does not.
							if (this.m_missionCom.startingQuestState.exists(quest.templateID)) {
								if (( quest.currentCount > this.m_missionCom.startingQuestState.@get(quest.templateID).value && quest.currentCount >= questTemplate.goalCount )) {
									new_completedQuests.push(((global::model.component.player.ActiveDailyQuest) (quest) ));
								}
								
							}
							
						}
						
					}
					
					completedQuests = new_completedQuests;
					// The RNG is seeded from questSeed only when at least one quest completed.
					// With none, rng stays null and the close branch below runs.
					if (completedQuests.length > 0) {
						rng = new global::utils.RNG(this.m_missionCom.questSeed);
					}
					
				}
				
				
				// Quest phase, one quest per call. For example, with [A, B], A's rewards are
				// generated and shown, and the list left holding [B] goes to the modal's callback.
				if (( ( completedQuests != default(global::haxe.root.Array<object>) ) && completedQuests.length > 0 )) {
					global::model.component.player.ActiveDailyQuest curQuest = ((global::model.component.player.ActiveDailyQuest) (completedQuests[0]) );
					global::model.component.dailyquest.DailyQuestComponent questTemplate1 = default(global::model.component.dailyquest.DailyQuestComponent);
					model.Result getModelMode1 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (curQuest.templateID) ), null, typeof(global::model.component.dailyquest.DailyQuestComponent));
					switch (getModelMode1.index) {
						case 0:
						{
							System.String str1 = global::haxe.lang.Runtime.toString(getModelMode1.@params[0]);
							return model.Result.Error(str1);
						}
						
						
						case 1:
						{
							global::model.component.dailyquest.DailyQuestComponent new_questTemplate1 = ((global::model.component.dailyquest.DailyQuestComponent) (getModelMode1.@params[0]) );
							questTemplate1 = new_questTemplate1;
						}
						
						break;
						
						default:
						{
						}
						
						break;
					}
					
					global::model.system.RewardsReturn reward = default(global::model.system.RewardsReturn);
					global::model.system.TreasureSystem treasureSystem = default(global::model.system.TreasureSystem);
					// TreasureSystem is a lazily created singleton. The same rng object is passed
					// on with the remaining list, so it carries over from one quest to the next.
					if (global::model.system.TreasureSystem.m_instance == null) {
						global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
					}
					
					treasureSystem = global::model.system.TreasureSystem.m_instance;
					// Rewards are generated from the template's rewards with the shared rng, and
					// null is given for the optional numeric argument.
					model.Result rewardsResult = treasureSystem.generate(questTemplate1.rewards, default(haxe.lang.Null<double>), rng);
					switch (rewardsResult.index) {
						case 0:
						{
							System.String str2 = global::haxe.lang.Runtime.toString(rewardsResult.@params[0]);
							return model.Result.Error(str2);
						}
						
						
						case 1:
						{
							global::model.system.RewardsReturn new_reward = ((global::model.system.RewardsReturn) (rewardsResult.@params[0]) );
							reward = new_reward;
						}
						
						break;
						
						default:
						{
						}
						
						break;
					}
					
					// Removes the quest from the same array object that was passed in, so the
					// callback's list holds only the quests still to reward.
					completedQuests.remove(curQuest);
					global::ngui.PopupManager popups1 = default(global::ngui.PopupManager);
					if (global::ngui.PopupManager.s_instance == null) {
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					
					popups1 = global::ngui.PopupManager.s_instance;
					// Existing popups are cleared before the new modal is shown.
					popups1.clear();
					// The QuestRewards view receives the quest, its starting count, the generated
					// reward, and a callback that captures rng, the remaining list and this popup.
					global::ngui.quest.QuestRewards rewards = new global::ngui.quest.QuestRewards(curQuest, this.m_missionCom.startingQuestState.@get(curQuest.templateID).value, reward, ((haxe.lang.Function) (new global::ngui.QuickFightRewards_closeResults_165__Fun(rng, completedQuests, _gthis)) ));
					// Result handler for showModal: a closure over ErrorGameMode.onResult.
					haxe.lang.Function popup = new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
					global::ngui.PopupManager popups = default(global::ngui.PopupManager);
					if (global::ngui.PopupManager.s_instance == null) {
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					
					popups = global::ngui.PopupManager.s_instance;
					popups.showModal(((global::ngui.UI) (rewards) ), default(global::haxe.lang.Null<bool>), ((haxe.lang.Function) (popup) ));
				}
				else {
					// No quest is left to reward. The popups are cleared and the close callback
					// runs if one was given; this method does not destroy the popup itself.
					global::ngui.PopupManager popups2 = default(global::ngui.PopupManager);
					if (global::ngui.PopupManager.s_instance == null) {
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					
					popups2 = global::ngui.PopupManager.s_instance;
					popups2.clear();
					if (this.m_closeCallback != default(global::haxe.lang.Function)) {
						this.m_closeCallback.__hx_invoke0_o();
					}
					
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Outside clicks start closeResults only after the end animation has finished; clicks
		/// before then return Success and do nothing.
		/// </summary>
		public override model.Result onClickOutside() {
			unchecked {
				if (this.m_isEndAnimDone) {
					return this.closeResults(default(haxe.root.Array<object>), default(global::utils.RNG));
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Reads the player's faction, resets one flip flag per reward item, creates a RewardCard
		/// for each of the three fixed slots, fills them through updateCards and starts the intro
		/// animation. __return gets Success as soon as the animation starts, not when it ends;
		/// onEndAnimComplete marks the end. Errors from getFaction or updateCards go to __return as
		/// an Error result.
		/// </summary>
		public virtual void playEndAnim(haxe.lang.Function __return) {
			unchecked {
				global::ngui.QuickFightRewards _gthis = this;
				// Human is only a default. Cards are built only in the success branch, after the
				// player's faction replaces it.
				global::model.Faction faction = global::model.Faction.Human;
				global::model.system.PlayerSystem ps = default(global::model.system.PlayerSystem);
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				ps = global::model.system.PlayerSystem.m_instance;
				model.Result psMode = ps.getFaction();
				switch (psMode.index) {
					case 0:
					{
						System.String str = global::haxe.lang.Runtime.toString(psMode.@params[0]);
						__return.__hx_invoke1_o(0.0, model.Result.Error(str));
					}
					
					break;
					
					case 1:
					{
						global::model.Faction new_faction = ((global::model.Faction) ((int) (psMode.@params[0]) ) );
						faction = new_faction;
						this.m_cards = new haxe.root.Array<object>(new object[]{});
						// One false flag per reward item. For example, five items give five flags
						// even though only three cards exist.
						haxe.root.Array<bool> flippedList = new haxe.root.Array<bool>(new bool[]{});
						{
							int _g1 = 0;
							int _g = this.m_rewards.items.length;
							while (_g1 < _g) {
								_g1++;
								flippedList.push(false);
							}
							
						}
						
						this.m_rewardsFlipped = flippedList;
						{
							// Slots are found by name: i = 0 finds unitCard1Group and then
							// unitCard1 inside it, up to unitCard3. Each card's callback captures
							// its slot index i.
							int _g11 = 0;
							while (_g11 < 3) {
								int i = _g11++;
								global::UnityEngine.GameObject cardGroup = global::utils.UnityUtils.findGameObject(this.m_rootObj, ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("unitCard", global::haxe.lang.Runtime.toString(((int) (( i + 1 )) ))), "Group")) ));
								global::UnityEngine.GameObject cardObj = global::utils.UnityUtils.findGameObject(cardGroup, ((string) (global::haxe.lang.Runtime.concat("unitCard", global::haxe.lang.Runtime.toString(((int) (( i + 1 )) )))) ));
								global::ngui.RewardCard cardComponent = new global::ngui.RewardCard(cardObj, faction, this.getUIDomain(), ((haxe.lang.Function) (new global::ngui.QuickFightRewards_playEndAnim_194__Fun(i, _gthis)) ), default(global::haxe.lang.Null<bool>));
								this.m_cards.push(((global::ngui.RewardCard) (cardComponent) ));
							}
							
						}
						
						string animName = default(string);
						int _g2 = this.m_rewards.items.length;
						// Chooses the intro animation by item count. 0 or 1 items use the cards1
						// variant, 2 and 3 items have their own, and 4 or more share the cards4
						// variant.
						switch (_g2) {
							case 0:
							case 1:
							{
								animName = "layout_POIResults_intro2_cards1";
							}
							
							break;
							
							case 2:
							{
								animName = "layout_POIResults_intro2_cards2";
							}
							
							break;
							
							case 3:
							{
								animName = "layout_POIResults_intro2_cards3";
							}
							
							break;
							
							default:
							{
								animName = "layout_POIResults_intro2_cards4";
							}
							
							break;
						}
						
						// The cards are filled before the animation plays. If filling fails, the
						// animation is never started.
						model.Result updateCards = this.updateCards();
						switch (updateCards.index) {
							case 0:
							{
								System.String str1 = global::haxe.lang.Runtime.toString(updateCards.@params[0]);
								__return.__hx_invoke1_o(0.0, model.Result.Error(str1));
							}
							
							break;
							
							case 1:
							{
								global::model.Nothing done = ((global::model.Nothing) (updateCards.@params[0]) );
								// The completion handler is a closure that calls onEndAnimComplete
								// through its name hash, so that method's entries in
								// __hx_invokeField must stay in step.
								global::ngui.UIAnimation.findAndCreateAnim(this.m_rootObj, ((string) (animName) )).play(default(haxe.lang.Null<double>), new haxe.lang.Closure(this, "onEndAnimComplete", 98707974));
								__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
							}
							
							break;
							
							default:
							{
							}
							
							break;
						}
						
					}
					
					break;
					
					default:
					{
					}
					
					break;
				}
				
			}
		}
		
		
		/// <summary>
		/// Pages one item left and redraws. The index is not clamped here; the left button is only
		/// shown while it is above 0.
		/// </summary>
		public virtual model.Result onClickLeft() {
			unchecked {
				 --this.m_shownIndex;
				return this.updateCards();
			}
		}
		
		
		/// <summary>
		/// Pages one item right and redraws. The right button is only shown while m_shownIndex + 3
		/// is below the item count.
		/// </summary>
		public virtual model.Result onClickRight() {
			unchecked {
				 ++this.m_shownIndex;
				return this.updateCards();
			}
		}
		
		
		/// <summary>
		/// Maps the three slots onto items m_shownIndex to m_shownIndex + 2 and hides slots past
		/// the end. With five items at index 2, it shows items 2, 3 and 4, shows left and hides
		/// right, because 2 + 3 &lt; 5 is false. With two items at index 0, it hides the third
		/// slot. m_cards and both buttons must already exist.
		/// </summary>
		public virtual model.Result updateCards() {
			unchecked {
				{
					int _g = 0;
					while (_g < 3) {
						int i = _g++;
						int cardIndex = ( this.m_shownIndex + i );
						if (( cardIndex < this.m_rewards.items.length )) {
							((global::ngui.RewardCard) (this.m_cards[i]) ).m_gameObj.SetActive(true);
							((global::ngui.RewardCard) (this.m_cards[i]) ).setRewardsReturnItemEntry(((global::model.system.RewardsReturnItemEntry) (this.m_rewards.items[cardIndex]) ));
						}
						else {
							((global::ngui.RewardCard) (this.m_cards[i]) ).m_gameObj.SetActive(false);
						}
						
					}
					
				}
				
				this.m_leftButton.setShowing(( this.m_shownIndex > 0 ));
				this.m_rightButton.setShowing(( ( this.m_shownIndex + 3 ) < this.m_rewards.items.length ));
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Reports the animation result to ErrorGameMode.onResult before setting m_isEndAnimDone,
		/// which unlocks outside clicks and closing.
		/// </summary>
		public virtual void onEndAnimComplete(model.Result result) {
			unchecked {
				global::controller.gamemode.ErrorGameMode.onResult(result);
				this.m_isEndAnimDone = true;
			}
		}
		
		
		/// <summary>
		/// Returns true when every flag is true, including when there are no reward items. The
		/// flags must already have been created by playEndAnim.
		/// </summary>
		public virtual bool checkFlippedAllCards() {
			unchecked {
				{
					int _g = 0;
					haxe.root.Array<bool> _g1 = this.m_rewardsFlipped;
					while (_g < _g1.length) {
						bool flipped = _g1[_g];
						 ++ _g;
						if ( ! (flipped) ) {
							return false;
						}
						
					}
					
				}
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Cards get per-frame updates only after playEndAnim has created them. The outside-click
		/// button follows m_isEndAnimDone every frame.
		/// </summary>
		public override void onUpdate(double deltaTime) {
			unchecked {
				base.onUpdate(deltaTime);
				if (this.m_cards != default(haxe.root.Array<object>)) {
					{
						int _g = 0;
						haxe.root.Array<object> _g1 = this.m_cards;
						while (_g < _g1.length) {
							global::ngui.RewardCard cardComponent = ((global::ngui.RewardCard) (_g1[_g]) );
							 ++ _g;
							cardComponent.onUpdate(deltaTime);
						}
						
					}
					
				}
				
				this.enableOutsideClickButton(this.m_isEndAnimDone);
			}
		}
		
		
		/// <summary>
		/// Pushes blur, world-HUD hiding and the widget-hide semaphore, and hides the metagame HUD.
		/// A second call while the background is already clear does nothing, so one
		/// restoreBackground always undoes it.
		/// </summary>
		public virtual void clearBackground() {
			unchecked {
				if ( ! (this.m_isBackgroundClear) ) {
					global::ui.UIManager uimanager = default(global::ui.UIManager);
					if (global::ui.UIManager.s_instance == null) {
						global::ui.UIManager.s_instance = new global::ui.UIManager();
					}
					
					uimanager = global::ui.UIManager.s_instance;
					uimanager.blur.push();
					global::ui.UIManager.pushHideWorldHUD();
					global::ui.UIManager uimanager1 = default(global::ui.UIManager);
					if (global::ui.UIManager.s_instance == null) {
						global::ui.UIManager.s_instance = new global::ui.UIManager();
					}
					
					uimanager1 = global::ui.UIManager.s_instance;
					uimanager1.widgetHideSemaphore.push();
					global::ngui.MetagameHUD.hideAll();
					this.m_isBackgroundClear = true;
				}
				
			}
		}
		
		
		/// <summary>
		/// Pops what clearBackground pushed, but only if it pushed it, and resets the flag so that
		/// a later clearBackground can push again.
		/// </summary>
		public virtual void restoreBackground() {
			unchecked {
				if (this.m_isBackgroundClear) {
					global::ui.UIManager uimanager = default(global::ui.UIManager);
					if (global::ui.UIManager.s_instance == null) {
						global::ui.UIManager.s_instance = new global::ui.UIManager();
					}
					
					uimanager = global::ui.UIManager.s_instance;
					uimanager.blur.pop();
					global::ui.UIManager uimanager1 = default(global::ui.UIManager);
					if (global::ui.UIManager.s_instance == null) {
						global::ui.UIManager.s_instance = new global::ui.UIManager();
					}
					
					uimanager1 = global::ui.UIManager.s_instance;
					uimanager1.widgetHideSemaphore.pop();
					global::ui.UIManager.popHideWorldHUD();
					global::ngui.MetagameHUD.showAll();
					this.m_isBackgroundClear = false;
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns Success without doing anything, so back presses handled here do not close the
		/// popup.
		/// </summary>
		public override model.Result onBack() {
			unchecked {
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Shows a progress toaster for each quest whose count rose during the fight, up to
		/// MAX_QUEST_TOASTERS, in the layout group sized for that count. Quests at or past their
		/// goal are shown complete; the rest get their starting value and an animation callback. A
		/// template lookup error returns at once, possibly after some toasters have already been
		/// pushed.
		/// </summary>
		public virtual model.Result setupQuestToasters() {
			unchecked {
				global::ngui.QuickFightRewards _gthis = this;
				this.m_questToasters = new haxe.root.Array<object>(new object[]{});
				haxe.root.Array<object> toasterData = new haxe.root.Array<object>(new object[]{});
				{
					int _g = 0;
					haxe.root.Array<object> _g1 = this.m_questsBeforeCompletion;
					while (_g < _g1.length) {
						global::model.component.player.ActiveDailyQuest quest = ((global::model.component.player.ActiveDailyQuest) (_g1[_g]) );
						 ++ _g;
						// Unlike closeResults, any rise counts here, not just completion. Each
						// entry is a dynamic object holding the quest and its starting state, read
						// back as quest and startingValue.
						if (this.m_missionCom.startingQuestState.exists(quest.templateID)) {
							if (quest.currentCount > this.m_missionCom.startingQuestState.@get(quest.templateID).value) {
								object data = new haxe.lang.DynamicObject(new int[]{1575652322, 1922798993}, new object[]{quest, this.m_missionCom.startingQuestState.@get(quest.templateID).toDynamic()}, new int[]{}, new double[]{});
								toasterData.push(data);
							}
							
						}
						
					}
					
				}
				
				global::UnityEngine.GameObject questGroup = global::utils.UnityUtils.findGameObject(this.m_rootObj, "questProgressGroup");
				global::UnityEngine.GameObject group1 = global::utils.UnityUtils.findGameObject(questGroup, "1questsGroup");
				global::UnityEngine.GameObject group2 = global::utils.UnityUtils.findGameObject(questGroup, "2questsGroup");
				global::UnityEngine.GameObject group3 = global::utils.UnityUtils.findGameObject(questGroup, "3questsGroup");
				global::UnityEngine.GameObject group4 = global::utils.UnityUtils.findGameObject(questGroup, "4questsGroup");
				int numToasters = 0;
				// Clamps the count. For example, six progressed quests give 4 toasters, taken from
				// the first four entries.
				if (( global::ngui.QuickFightRewards.MAX_QUEST_TOASTERS < toasterData.length )) {
					numToasters = global::ngui.QuickFightRewards.MAX_QUEST_TOASTERS;
				}
				else {
					numToasters = toasterData.length;
				}
				
				global::UnityEngine.GameObject activeGroup = default(global::UnityEngine.GameObject);
				// Picks the group laid out for that many toasters. A count of 0 also falls to
				// group4, but no toaster is made and questGroup is hidden below.
				switch (numToasters) {
					case 1:
					{
						activeGroup = group1;
					}
					
					break;
					
					case 2:
					{
						activeGroup = group2;
					}
					
					break;
					
					case 3:
					{
						activeGroup = group3;
					}
					
					break;
					
					default:
					{
						activeGroup = group4;
					}
					
					break;
				}
				
				{
					int _g11 = 0;
					while (_g11 < numToasters) {
						int i = _g11++;
						object data1 = toasterData[i];
						// Toaster i is found at quest{i+1}/widget_toasterGroup inside the active
						// group, so the first uses quest1.
						global::UnityEngine.GameObject tmp = global::utils.UnityUtils.findGameObject(activeGroup, ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("quest", global::haxe.lang.Runtime.toString(((int) (( i + 1 )) ))), "/widget_toasterGroup")) ));
						global::ngui.quest.QuestToaster toaster = new global::ngui.quest.QuestToaster(tmp);
						global::haxe.lang.Null<int> startingValue = global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(data1, "startingValue", 1922798993, true));
						global::model.component.dailyquest.DailyQuestComponent questTemplate = default(global::model.component.dailyquest.DailyQuestComponent);
						model.Result getModelMode = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (((global::model.component.player.ActiveDailyQuest) (global::haxe.lang.Runtime.getField(data1, "quest", 1575652322, true)) ).templateID) ), null, typeof(global::model.component.dailyquest.DailyQuestComponent));
						switch (getModelMode.index) {
							case 0:
							{
								System.String str = global::haxe.lang.Runtime.toString(getModelMode.@params[0]);
								return model.Result.Error(str);
							}
							
							
							case 1:
							{
								global::model.component.dailyquest.DailyQuestComponent new_questTemplate = ((global::model.component.dailyquest.DailyQuestComponent) (getModelMode.@params[0]) );
								questTemplate = new_questTemplate;
							}
							
							break;
							
							default:
							{
							}
							
							break;
						}
						
						global::ngui.UIAnimation expandAnim = global::ngui.UIAnimation.findAndCreateAnim(tmp, "toaster_questProgress");
						// Goal reached: the toaster is marked complete with the description, and
						// the expand animation plays without a callback.
						if (( ((global::model.component.player.ActiveDailyQuest) (global::haxe.lang.Runtime.getField(data1, "quest", 1575652322, true)) ).currentCount >= questTemplate.goalCount )) {
							toaster.setComplete(this.m_faction, questTemplate.description);
							expandAnim.play(default(haxe.lang.Null<double>), default(haxe.lang.Function));
						}
						else {
							// Still in progress: the toaster is set to the starting value, goal
							// and description, and the animation callback receives the toaster,
							// starting value, quest data and template.
							toaster.setQuestData((startingValue).value, questTemplate.goalCount, questTemplate.description);
							global::ngui.UIAnimation expandAnim1 = global::ngui.UIAnimation.findAndCreateAnim(tmp, "toaster_questProgress");
							expandAnim1.play(default(haxe.lang.Null<double>), ((haxe.lang.Function) (new global::ngui.QuickFightRewards_setupQuestToasters_337__Fun(tmp, toaster, startingValue, data1, questTemplate, _gthis)) ));
						}
						
						this.m_questToasters.push(((global::ngui.quest.QuestToaster) (toaster) ));
					}
					
				}
				
				// Only the group matching the count is active. With 0 toasters, every group and
				// the parent questGroup are hidden.
				group1.SetActive(( numToasters == 1 ));
				group2.SetActive(( numToasters == 2 ));
				group3.SetActive(( numToasters == 3 ));
				group4.SetActive(( numToasters == 4 ));
				questGroup.SetActive(( numToasters > 0 ));
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Typed setter for numeric fields, chosen by name hash. Only m_shownIndex and m_trophies
		/// are handled here; any other hash goes to UI.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1383032403:
					{
						this.m_shownIndex = ((int) (value) );
						return value;
					}
					
					
					case 977392800:
					{
						this.m_trophies = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic setter. It matches the field's name hash, casts value to that field's type, and
		/// passes unknown hashes to UI. These hashes must match __hx_getField and the names in
		/// __hx_getFields.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1383032403:
					{
						this.m_shownIndex = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 960382288:
					{
						this.m_rewardsFlipped = ((haxe.root.Array<bool>) (haxe.root.Array<object>.__hx_cast<bool>(((haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1804181647:
					{
						this.m_questToasters = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 525036990:
					{
						this.m_questsBeforeCompletion = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1131292967:
					{
						this.m_missionCom = ((global::model.component.mission.MissionComponent) (value) );
						return value;
					}
					
					
					case 1907019793:
					{
						this.m_cards = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1679513554:
					{
						this.m_isEndAnimDone = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 737757283:
					{
						this.m_isIntroAnimDone = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 371013219:
					{
						this.m_isBackgroundClear = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 1550077148:
					{
						this.m_rightButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 1509725995:
					{
						this.m_leftButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 135426412:
					{
						this.m_acceptButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 655452643:
					{
						this.m_rootObj = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 844471178:
					{
						this.m_faction = ((global::model.Faction) ((int) (value) ));
						return value;
					}
					
					
					case 931322635:
					{
						this.m_closeCallback = ((haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 910161170:
					{
						this.m_rewards = ((global::model.system.RewardsReturn) (value) );
						return value;
					}
					
					
					case 977392800:
					{
						this.m_trophies = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic getter. Method hashes return a Closure bound to this object, field hashes return
		/// the field's current value, and other hashes fall through to UI.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2009219684:
					{
						return new haxe.lang.Closure(this, "setupQuestToasters", 2009219684);
					}
					
					
					case 1671095014:
					{
						return new haxe.lang.Closure(this, "onBack", 1671095014);
					}
					
					
					case 74083548:
					{
						return new haxe.lang.Closure(this, "restoreBackground", 74083548);
					}
					
					
					case 750935003:
					{
						return new haxe.lang.Closure(this, "clearBackground", 750935003);
					}
					
					
					case 1722973320:
					{
						return new haxe.lang.Closure(this, "onUpdate", 1722973320);
					}
					
					
					case 1130857020:
					{
						return new haxe.lang.Closure(this, "checkFlippedAllCards", 1130857020);
					}
					
					
					case 98707974:
					{
						return new haxe.lang.Closure(this, "onEndAnimComplete", 98707974);
					}
					
					
					case 649617882:
					{
						return new haxe.lang.Closure(this, "updateCards", 649617882);
					}
					
					
					case 36117619:
					{
						return new haxe.lang.Closure(this, "onClickRight", 36117619);
					}
					
					
					case 1223841616:
					{
						return new haxe.lang.Closure(this, "onClickLeft", 1223841616);
					}
					
					
					case 1727111160:
					{
						return new haxe.lang.Closure(this, "playEndAnim", 1727111160);
					}
					
					
					case 41431420:
					{
						return new haxe.lang.Closure(this, "onClickOutside", 41431420);
					}
					
					
					case 925388830:
					{
						return new haxe.lang.Closure(this, "closeResults", 925388830);
					}
					
					
					case 1628942301:
					{
						return new haxe.lang.Closure(this, "onCloseResults", 1628942301);
					}
					
					
					case 2083579291:
					{
						return new haxe.lang.Closure(this, "onDestroy", 2083579291);
					}
					
					
					case 941375108:
					{
						return new haxe.lang.Closure(this, "onLoaded", 941375108);
					}
					
					
					case 2025283365:
					{
						return new haxe.lang.Closure(this, "getPrefabName", 2025283365);
					}
					
					
					case 1383032403:
					{
						return this.m_shownIndex;
					}
					
					
					case 960382288:
					{
						return this.m_rewardsFlipped;
					}
					
					
					case 1804181647:
					{
						return this.m_questToasters;
					}
					
					
					case 525036990:
					{
						return this.m_questsBeforeCompletion;
					}
					
					
					case 1131292967:
					{
						return this.m_missionCom;
					}
					
					
					case 1907019793:
					{
						return this.m_cards;
					}
					
					
					case 1679513554:
					{
						return this.m_isEndAnimDone;
					}
					
					
					case 737757283:
					{
						return this.m_isIntroAnimDone;
					}
					
					
					case 371013219:
					{
						return this.m_isBackgroundClear;
					}
					
					
					case 1550077148:
					{
						return this.m_rightButton;
					}
					
					
					case 1509725995:
					{
						return this.m_leftButton;
					}
					
					
					case 135426412:
					{
						return this.m_acceptButton;
					}
					
					
					case 655452643:
					{
						return this.m_rootObj;
					}
					
					
					case 844471178:
					{
						return this.m_faction;
					}
					
					
					case 931322635:
					{
						return this.m_closeCallback;
					}
					
					
					case 910161170:
					{
						return this.m_rewards;
					}
					
					
					case 977392800:
					{
						return this.m_trophies;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric getter that mirrors __hx_setField_f for the two int fields.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1383032403:
					{
						return this.m_shownIndex;
					}
					
					
					case 977392800:
					{
						return this.m_trophies;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dispatches dynamic calls by hash. Overridden UI hooks go through Runtime.slowCallField;
		/// other methods are called directly with arguments taken from dynargs by position.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 41431420:
					case 941375108:
					case 1671095014:
					case 1722973320:
					case 2025283365:
					case 2083579291:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 2009219684:
					{
						return this.setupQuestToasters();
					}
					
					
					case 74083548:
					{
						this.restoreBackground();
						break;
					}
					
					
					case 750935003:
					{
						this.clearBackground();
						break;
					}
					
					
					case 1130857020:
					{
						return this.checkFlippedAllCards();
					}
					
					
					case 98707974:
					{
						this.onEndAnimComplete(((model.Result) (dynargs[0]) ));
						break;
					}
					
					
					case 649617882:
					{
						return this.updateCards();
					}
					
					
					case 36117619:
					{
						return this.onClickRight();
					}
					
					
					case 1223841616:
					{
						return this.onClickLeft();
					}
					
					
					case 1727111160:
					{
						this.playEndAnim(((haxe.lang.Function) (dynargs[0]) ));
						break;
					}
					
					
					case 925388830:
					{
						return this.closeResults(((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (dynargs[0]) ))) ), ((global::utils.RNG) (dynargs[1]) ));
					}
					
					
					case 1628942301:
					{
						return this.onCloseResults();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			// Reached by the void-method cases, which break instead of returning, so they yield
			// null.
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("m_shownIndex");
				baseArr.push("m_rewardsFlipped");
				baseArr.push("m_questToasters");
				baseArr.push("m_questsBeforeCompletion");
				baseArr.push("m_missionCom");
				baseArr.push("m_cards");
				baseArr.push("m_isEndAnimDone");
				baseArr.push("m_isIntroAnimDone");
				baseArr.push("m_isBackgroundClear");
				baseArr.push("m_rightButton");
				baseArr.push("m_leftButton");
				baseArr.push("m_acceptButton");
				baseArr.push("m_rootObj");
				baseArr.push("m_faction");
				baseArr.push("m_closeCallback");
				baseArr.push("m_rewards");
				baseArr.push("m_trophies");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
	}
}
