/*
 * Drives one guild-quest entry in a quest log UI, showing one of three child groups under
 * "animGroup/guildGroup": an active quest with progress, timer and reward; a completed quest with
 * a countdown to the next one; or a prompt for players who are not in a guild. The constructor
 * caches the three group objects, and setType must run next to fill in and reveal the right one.
 * setType reads the player's faction through the lazily created PlayerSystem singleton. It then
 * routes to setupActiveQuestGroup, setupCompletedQuestGroup or the non-member branch, each of
 * which ends by calling showGroup. Quest templates and locale strings come from model singleton
 * components, and methods report failure as an Error Result instead of throwing.
 */
namespace ngui.quest{
	public class QuestGuildEntry : global::haxe.lang.HxObject, global::continuation.Async, global::haxe.lang.IHxObject {
		/// <summary>
		/// Constructor that skips all initialisation, so the group fields stay null until they are
		/// set some other way; __hx_createEmpty uses it.
		/// </summary>
		public QuestGuildEntry( global::haxe.lang.EmptyObject empty ) {
		}
		
		/// <summary>
		/// Main constructor; it only forwards its arguments to the static __hx_ctor routine, which
		/// does the real setup.
		/// </summary>
		public QuestGuildEntry( global::ngui.UI parentUI, global::UnityEngine.GameObject gameObject, global::haxe.root.Array<object> rewardAtlases ) {
			unchecked {
				global::ngui.quest.QuestGuildEntry.__hx_ctor_ngui_quest_QuestGuildEntry(this, parentUI, gameObject, rewardAtlases);
			}
		}
		
		/// <summary>
		/// Stores the view objects and looks up the three state groups by child path under the
		/// entry's gameObject. The paths are used exactly as written, so renaming a child in the
		/// prefab breaks the lookup.
		/// </summary>
		public static void __hx_ctor_ngui_quest_QuestGuildEntry( global::ngui.quest.QuestGuildEntry __temp_me1186, global::ngui.UI parentUI, global::UnityEngine.GameObject gameObject, global::haxe.root.Array<object> rewardAtlases ) {
			unchecked {
				__temp_me1186.gameObject = gameObject;
				__temp_me1186.ui = parentUI;
				// Switches on the shared guildGroup container so that whichever subgroup showGroup
				// later enables can actually be seen.
				global::utils.UnityUtils.findGameObject(__temp_me1186.gameObject, "animGroup/guildGroup").SetActive(true);
				__temp_me1186.m_activeGroup = global::utils.UnityUtils.findGameObject(__temp_me1186.gameObject, "animGroup/guildGroup/activeGroup");
				__temp_me1186.m_completedGroup = global::utils.UnityUtils.findGameObject(__temp_me1186.gameObject, "animGroup/guildGroup/completedGroup");
				__temp_me1186.m_nonmemberGroup = global::utils.UnityUtils.findGameObject(__temp_me1186.gameObject, "animGroup/guildGroup/nonmenberGroup");
				__temp_me1186.m_rewardsAtlases = rewardAtlases;
			}
		}
		
		/// <summary>
		/// Creates an instance with no initialisation for dynamic instantiation.
		/// </summary>
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::ngui.quest.QuestGuildEntry(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		/// <summary>
		/// Dynamic constructor: arr must hold the parent UI at index 0, the GameObject at index 1
		/// and the reward atlas array at index 2, in that order.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::ngui.quest.QuestGuildEntry(((global::ngui.UI) (arr[0]) ), ((global::UnityEngine.GameObject) (arr[1]) ), global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[2]) )));
			}
		}
		
		/// <summary>
		/// Records the entry type and builds the matching group. A failed faction lookup returns
		/// its Error before this.type is changed or any UI is touched. Results returned by the
		/// setup methods are not passed on, so once the faction is known this returns Success.
		/// </summary>
		public virtual global::model.Result setType( global::ngui.quest.QuestGuildEntryType type ) {
			unchecked {
				// Human is only the starting value; the Success branch below overwrites it with
				// the player's faction.
				global::model.Faction faction = global::model.Faction.Human;
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.system.PlayerSystem playerSystem = global::model.system.PlayerSystem.m_instance;
				// Result index 0 carries an error reason and index 1 carries the value. The same
				// convention holds for every Result switch in this class.
				global::model.Result factionResult = playerSystem.getFaction();
				switch (factionResult.index) {
					case 0: {
						string reason = global::haxe.lang.Runtime.toString(factionResult.@params[0]);
						return global::model.Result.Error(reason);
					}
					
					case 1: {
						faction = ((global::model.Faction) (((int) (factionResult.@params[0]) )) );
						break;
					}
				}
				
				this.type = type;
				// Index 0 carries an active quest, index 1 a completed quest, and index 2 means
				// the player has no guild and carries no quest.
				switch (type.index) {
					case 0: {
						global::model.component.player.ActiveDailyQuest quest = ((global::model.component.player.ActiveDailyQuest) (type.@params[0]) );
						this.setupActiveQuestGroup(quest);
						break;
					}
					
					case 1: {
						global::model.component.player.ActiveDailyQuest quest = ((global::model.component.player.ActiveDailyQuest) (type.@params[0]) );
						this.setupCompletedQuestGroup(quest);
						break;
					}
					
					// Non-member case: picks the Human or the other-faction "join guild" string,
					// writes it into timerField, and makes rewardGroup a button that opens the
					// guild popup. Both branches fill the Locale cache on first use.
					case 2: {
						int stringId = 0;
						if (faction == global::model.Faction.Human) {
							if (Locale.m_template == null) {
								global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
								if (localeResult.index == 1) {
									Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
								}
							}
							
							global::model.component.locale.LocaleComponent locale = Locale.m_template;
							stringId = locale.quest_log_join_guild_h;
						}
						else {
							if (Locale.m_template == null) {
								global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
								if (localeResult.index == 1) {
									Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
								}
							}
							
							global::model.component.locale.LocaleComponent locale = Locale.m_template;
							stringId = locale.quest_log_join_guild_z;
						}
						
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_nonmemberGroup, "timerField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(stringId, null);
						// The closure uses the same member hash that __hx_getField and
						// __hx_invokeField map to onFindGuild, so a click dispatches to that
						// method.
						global::ngui.Button rewardButton = new global::ngui.Button(this.m_nonmemberGroup, "rewardGroup", new global::haxe.lang.Closure(this, "onFindGuild", 757454235), null);
						this.showGroup(this.m_nonmemberGroup);
						break;
					}
				}
				
				return global::model.Result.Success(global::model.Nothing.Success);
			}
		}
		
		
		/// <summary>
		/// Enables the group passed in and disables the other two. If the argument is none of the
		/// three cached groups, all three end up hidden.
		/// </summary>
		public virtual void showGroup( global::UnityEngine.GameObject group ) {
			unchecked {
				this.m_activeGroup.SetActive(group == this.m_activeGroup);
				this.m_completedGroup.SetActive(group == this.m_completedGroup);
				this.m_nonmemberGroup.SetActive(group == this.m_nonmemberGroup);
			}
		}
		
		
		/// <summary>
		/// Looks up the quest's template and returns Success wrapping a bool. For example,
		/// currentCount 5 with goalCount 5 gives true, and 4 with 5 gives false. A template lookup
		/// failure returns that Error.
		/// </summary>
		public virtual global::model.Result checkIfComplete( global::model.component.player.ActiveDailyQuest quest ) {
			unchecked {
				global::model.component.dailyquest.DailyQuestComponent template = null;
				global::model.Result templateResult = global::model.entity.ModelEntity.getSingletonComponent<object>(quest.templateID, null, typeof(global::model.component.dailyquest.DailyQuestComponent));
				switch (templateResult.index) {
					case 0: {
						string reason = global::haxe.lang.Runtime.toString(templateResult.@params[0]);
						return global::model.Result.Error(reason);
					}
					
					case 1: {
						template = ((global::model.component.dailyquest.DailyQuestComponent) (templateResult.@params[0]) );
						break;
					}
				}
				
				return global::model.Result.Success(((object) (( quest.currentCount >= template.goalCount )) ));
			}
		}
		
		
		/// <summary>
		/// Fills the active group: the objective text (with a "new" prefix when needed), a progress
		/// label and slider, the time left, and a read-only reward card. After showing the group it
		/// may also play the new-quest sound and animations.
		/// </summary>
		public virtual global::model.Result setupActiveQuestGroup( global::model.component.player.ActiveDailyQuest quest ) {
			unchecked {
				global::model.component.dailyquest.DailyQuestComponent template = null;
				global::model.Result templateResult = global::model.entity.ModelEntity.getSingletonComponent<object>(quest.templateID, null, typeof(global::model.component.dailyquest.DailyQuestComponent));
				switch (templateResult.index) {
					case 0: {
						string reason = global::haxe.lang.Runtime.toString(templateResult.@params[0]);
						return global::model.Result.Error(reason);
					}
					
					case 1: {
						template = ((global::model.component.dailyquest.DailyQuestComponent) (templateResult.@params[0]) );
						break;
					}
				}
				
				// Caches the slider and label in fields so they can be reached later through the
				// dynamic field accessors.
				this.progressBar = ((global::UISlider) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, "progress", typeof(global::UISlider))) );
				this.progressField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, "questProgressField", typeof(global::UILabel))) );
				string quest_description = null;
				// A new quest passes the translated description as a parameter into the locale's
				// new-quest prefix string. Other quests show the plain translated description.
				if (quest.isNew) {
					if (Locale.m_template == null) {
						global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						if (localeResult.index == 1) {
							Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
						}
					}
					
					global::model.component.locale.LocaleComponent locale = Locale.m_template;
					global::haxe.root.Array<object> descriptionParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Translated(template.description, null)});
					quest_description = global::utils.LocaleUtils.translate(locale.quest_log_description_new_prefix, descriptionParams);
				}
				else {
					quest_description = global::utils.LocaleUtils.translate(template.description, null);
				}
				
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, "objectiveField", typeof(global::UILabel))) ).text = quest_description;
				// Builds "current/goal"; for example, currentCount 3 and goalCount 5 give "3/5".
				this.progressField.text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(((object) (quest.currentCount) ))), "/"), global::haxe.lang.Runtime.toString(((object) (template.goalCount) )));
				// Converts to double before dividing so integer division does not truncate; 3 of 5
				// gives 0.6 for the slider.
				double progress = ( ((double) (quest.currentCount) ) / ((double) (template.goalCount) ) );
				UIUtils.setSliderValue(this.progressBar, ((float) (progress) ));
				global::UILabel nextTitleLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, "nextTitleField", typeof(global::UILabel))) );
				nextTitleLabel.text = "";
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, "nextField", typeof(global::UILabel))) ).text = global::utils.DateUtils.formatTimeRemaining(( quest.expirationTime - global::utils.DateUtils.now() ), null, null);
				// Builds the reward display inside the "reward" child from the template's rewards
				// and atlases. On an Error, the labels and progress bar are already updated but
				// showGroup has not run, so the group keeps its previous visibility.
				global::model.Result rewardResult = global::ngui.poi.MissionMapNode.createForSoloMission(global::utils.UnityUtils.findGameObject(this.m_activeGroup, "reward"), 0, 0, template.rewards, this.m_rewardsAtlases, null, new global::haxe.lang.Null<bool>(true, true));
				if (rewardResult.index == 0) {
					string reason = global::haxe.lang.Runtime.toString(rewardResult.@params[0]);
					return global::model.Result.Error(reason);
				}
				
				// Hides the rarity effect and pressed highlight and turns off the BoxCollider, so
				// the reward card is only shown and no longer reacts to input.
				global::UnityEngine.GameObject rewardGroup = global::utils.UnityUtils.findGameObject(this.m_activeGroup, "reward/rewardGroup");
				global::utils.UnityUtils.findGameObject(rewardGroup, "fx_cardRarity").SetActive(false);
				global::utils.UnityUtils.findGameObject(rewardGroup, "selected_pressed").SetActive(false);
				((global::UnityEngine.BoxCollider) (global::hugs.GameObjectMethods.getTypedComponent<object>(rewardGroup, typeof(global::UnityEngine.BoxCollider))) ).enabled = false;
				// The group is revealed before the flag lookup, so a flag error returns Error with
				// the group already visible.
				this.showGroup(this.m_activeGroup);
				bool hasViewedQuestLog = false;
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.system.PlayerSystem playerSystem = global::model.system.PlayerSystem.m_instance;
				// The new-quest sound and animation play only for a new quest when the player has
				// already viewed the quest log, as checked below.
				global::model.Result flagResult = playerSystem.getFlag(global::model.component.player.PlayerFlags.QUEST_LOG_VIEWED);
				switch (flagResult.index) {
					case 0: {
						string reason = global::haxe.lang.Runtime.toString(flagResult.@params[0]);
						return global::model.Result.Error(reason);
					}
					
					case 1: {
						hasViewedQuestLog = global::haxe.lang.Runtime.toBool(flagResult.@params[0]);
						break;
					}
				}
				
				if (( hasViewedQuestLog && quest.isNew )) {
					global::utils.ResourceDomain domain = this.ui.getUIDomain();
					if (global::sound.SoundManager.m_instance == null) {
						global::sound.SoundManager.m_instance = new global::sound.SoundManager();
					}
					
					global::sound.SoundManager soundManager = global::sound.SoundManager.m_instance;
					soundManager.playSound(null, "sound_ui_slot_reenabled", default(global::haxe.lang.Null<double>), domain);
					// Both animations are looked up by name under the entry's gameObject. The
					// first plays once and the second is set to loop when started.
					global::ngui.UIAnimation anim = global::ngui.UIAnimation.findAndCreateAnim(this.gameObject, "quest_newObjective");
					global::ngui.UIAnimation animLoop = global::ngui.UIAnimation.findAndCreateAnim(this.gameObject, "quest_newQuest_loop");
					// Rewinds the one-shot animation to its start so it is in its opening pose
					// during the delay.
					anim.setNormalizedPosition(0.0);
					// After half a second, the callback object starts both animations unless the
					// parent UI has been destroyed in the meantime.
					global::utils.ClientAsyncOps.waitForSeconds(0.5, new global::ngui.quest.QuestGuildEntry_setupActiveQuestGroup_121__Fun(animLoop, anim, this));
				}
				
				return global::model.Result.Success(global::model.Nothing.Success);
			}
		}
		
		
		/// <summary>
		/// Fills the completed group with the translated description, a localised "next" title and
		/// the time left until the quest expires, then shows that group.
		/// </summary>
		public virtual global::model.Result setupCompletedQuestGroup( global::model.component.player.ActiveDailyQuest quest ) {
			unchecked {
				global::model.component.dailyquest.DailyQuestComponent template = null;
				global::model.Result templateResult = global::model.entity.ModelEntity.getSingletonComponent<object>(quest.templateID, null, typeof(global::model.component.dailyquest.DailyQuestComponent));
				switch (templateResult.index) {
					case 0: {
						string reason = global::haxe.lang.Runtime.toString(templateResult.@params[0]);
						return global::model.Result.Error(reason);
					}
					
					case 1: {
						template = ((global::model.component.dailyquest.DailyQuestComponent) (templateResult.@params[0]) );
						break;
					}
				}
				
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_completedGroup, "objectiveField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(template.description, null);
				// Loads and caches the shared locale component on first use; later calls reuse
				// Locale.m_template.
				if (Locale.m_template == null) {
					global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					if (localeResult.index == 1) {
						Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
					}
				}
				
				global::model.component.locale.LocaleComponent locale = Locale.m_template;
				int stringId = locale.quest_log_next;
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_completedGroup, "nextTitleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(stringId, null);
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_completedGroup, "nextField", typeof(global::UILabel))) ).text = global::utils.DateUtils.formatTimeRemaining(( quest.expirationTime - global::utils.DateUtils.now() ), null, null);
				this.showGroup(this.m_completedGroup);
				return global::model.Result.Success(global::model.Nothing.Success);
			}
		}
		
		
		/// <summary>
		/// Opens the guild screen as a modal popup, and the popup's result is routed to
		/// ErrorGameMode.onResult. This always returns Success.
		/// </summary>
		public virtual global::model.Result onFindGuild() {
			unchecked {
				// Created with a null string and an unset flag, leaving both choices to the Guild
				// class defaults.
				global::ngui.guild.Guild guild = new global::ngui.guild.Guild(((string) (null) ), default(global::haxe.lang.Null<bool>));
				global::haxe.lang.Function listener = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
				if (global::ngui.PopupManager.s_instance == null) {
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				
				global::ngui.PopupManager popupManager = global::ngui.PopupManager.s_instance;
				// The PopupManager singleton is created on first use just above, so the modal can
				// be shown even if nothing else has created it yet.
				popupManager.showModal(guild, default(global::haxe.lang.Null<bool>), listener);
				return global::model.Result.Success(global::model.Nothing.Success);
			}
		}
		
		
		/// <summary>
		/// Haxe dynamic field assignment: it switches on the field-name hash, casts value to the
		/// field's type and returns it. Unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField( string @field, int hash, object value, bool handleProperties ) {
			unchecked {
				switch (hash) {
					case 1510645098: {
						this.m_nonmemberGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 1283041159: {
						this.m_rewardsAtlases = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
						return value;
					}
					
					
					case 1417598086: {
						this.m_completedGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 255381895: {
						this.m_activeGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 1292432058: {
						this.type = ((global::ngui.quest.QuestGuildEntryType) (value) );
						return value;
					}
					
					
					case 26196: {
						this.ui = ((global::ngui.UI) (value) );
						return value;
					}
					
					
					case 1471506513: {
						this.gameObject = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 1716894758: {
						this.progressBar = ((global::UISlider) (value) );
						return value;
					}
					
					
					case 1194596813: {
						this.progressField = ((global::UILabel) (value) );
						return value;
					}
					
					
					default: {
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Haxe dynamic field read: data fields return their current value, and method hashes
		/// return a new Closure bound to this instance. Unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField( string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties ) {
			unchecked {
				switch (hash) {
					case 830427371: {
						return new global::haxe.lang.Closure(this, "setupCompletedQuestGroup", 830427371);
					}
					
					
					case 1213798658: {
						return new global::haxe.lang.Closure(this, "showGroup", 1213798658);
					}
					
					
					case 1510645098: {
						return this.m_nonmemberGroup;
					}
					
					
					case 1283041159: {
						return this.m_rewardsAtlases;
					}
					
					
					case 311243644: {
						return new global::haxe.lang.Closure(this, "setType", 311243644);
					}
					
					
					case 1032725662: {
						return new global::haxe.lang.Closure(this, "checkIfComplete", 1032725662);
					}
					
					
					case 26196: {
						return this.ui;
					}
					
					
					case 1716894758: {
						return this.progressBar;
					}
					
					
					case 1471506513: {
						return this.gameObject;
					}
					
					
					case 1752486400: {
						return new global::haxe.lang.Closure(this, "setupActiveQuestGroup", 1752486400);
					}
					
					
					case 1292432058: {
						return this.type;
					}
					
					
					case 757454235: {
						return new global::haxe.lang.Closure(this, "onFindGuild", 757454235);
					}
					
					
					case 1194596813: {
						return this.progressField;
					}
					
					
					case 1417598086: {
						return this.m_completedGroup;
					}
					
					
					case 255381895: {
						return this.m_activeGroup;
					}
					
					
					default: {
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Haxe dynamic method call: arguments come from dynargs in declared order. showGroup
		/// returns nothing, so its case breaks out and the method ends by returning null.
		/// </summary>
		public override object __hx_invokeField( string @field, int hash, global::haxe.root.Array dynargs ) {
			unchecked {
				switch (hash) {
					case 1213798658: {
						this.showGroup(((global::UnityEngine.GameObject) (dynargs[0]) ));
						break;
					}
					
					
					case 757454235: {
						return this.onFindGuild();
					}
					
					
					case 311243644: {
						return this.setType(((global::ngui.quest.QuestGuildEntryType) (dynargs[0]) ));
					}
					
					
					case 830427371: {
						return this.setupCompletedQuestGroup(((global::model.component.player.ActiveDailyQuest) (dynargs[0]) ));
					}
					
					
					case 1032725662: {
						return this.checkIfComplete(((global::model.component.player.ActiveDailyQuest) (dynargs[0]) ));
					}
					
					
					case 1752486400: {
						return this.setupActiveQuestGroup(((global::model.component.player.ActiveDailyQuest) (dynargs[0]) ));
					}
					
					
					default: {
						return base.__hx_invokeField(@field, hash, dynargs);
					}
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names to baseArr, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields( global::haxe.root.Array<object> baseArr ) {
			unchecked {
				baseArr.push("m_rewardsAtlases");
				baseArr.push("m_nonmemberGroup");
				baseArr.push("m_completedGroup");
				baseArr.push("m_activeGroup");
				baseArr.push("type");
				baseArr.push("ui");
				baseArr.push("gameObject");
				baseArr.push("progressField");
				baseArr.push("progressBar");
				{
					base.__hx_getFields(baseArr);
				}
			}
		}
		
		
		/// <summary>
		/// Set only by setupActiveQuestGroup, so it stays null until an active quest has been
		/// shown.
		/// </summary>
		public global::UISlider progressBar;
		
		/// <summary>
		/// Label showing "current/goal"; it is assigned together with progressBar.
		/// </summary>
		public global::UILabel progressField;
		
		/// <summary>
		/// Root object of this entry; child paths and animations are looked up beneath it.
		/// </summary>
		public global::UnityEngine.GameObject gameObject;
		
		/// <summary>
		/// Owning UI, used for the sound domain and checked for destruction by the delayed
		/// animation callback.
		/// </summary>
		public global::ngui.UI ui;
		
		/// <summary>
		/// Last value passed to setType; it is stored even though no shown method reads it back,
		/// apart from dynamic access.
		/// </summary>
		public global::ngui.quest.QuestGuildEntryType type;
		
		/// <summary>
		/// The three state groups found by the constructor; showGroup keeps at most one of them
		/// active.
		/// </summary>
		public global::UnityEngine.GameObject m_activeGroup;
		
		public global::UnityEngine.GameObject m_completedGroup;
		
		public global::UnityEngine.GameObject m_nonmemberGroup;
		
		/// <summary>
		/// Atlases handed to the reward card builder in setupActiveQuestGroup.
		/// </summary>
		public global::haxe.root.Array<object> m_rewardsAtlases;
	}
}


namespace ngui.quest {
	/// <summary>
	/// Deferred callback that setupActiveQuestGroup schedules, holding the two animations and the
	/// entry they belong to.
	/// </summary>
	public class QuestGuildEntry_setupActiveQuestGroup_121__Fun : global::haxe.lang.Function {
		/// <summary>
		/// base(0, 0) declares a callable that takes no arguments, matching the zero-argument
		/// invoke it overrides.
		/// </summary>
		public QuestGuildEntry_setupActiveQuestGroup_121__Fun( global::ngui.UIAnimation animLoop, global::ngui.UIAnimation anim, global::ngui.quest.QuestGuildEntry _g ) : base(0, 0) {
			unchecked {
				this.animLoop = animLoop;
				this.anim = anim;
				this._g = _g;
			}
		}
		
		
		/// <summary>
		/// Runs when the delay expires and returns null whether or not it played anything.
		/// </summary>
		public override object __hx_invoke0_o() {
			unchecked {
				bool destroyed = false;
				{
					global::ngui.UI ui = this._g.ui;
					
					// Treats the UI as gone if it is flagged destroyed or if its gameObject
					// compares equal to null, which Unity also reports for destroyed objects.
					destroyed = ( ui.m_destroyed || ( ui.gameObject == null ) );
				}
				
				if (! (destroyed)) {
					this.anim.play(default(global::haxe.lang.Null<double>), null);
					// Sets looping on the second animation before starting it, so it repeats after
					// the one-shot animation begins.
					this.animLoop.m_loop = true;
					this.animLoop.play(default(global::haxe.lang.Null<double>), null);
				}
				
				return null;
			}
		}
		
		
		public global::ngui.UIAnimation animLoop;
		
		public global::ngui.UIAnimation anim;
		
		public global::ngui.quest.QuestGuildEntry _g;
	}
}
