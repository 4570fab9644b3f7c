/*
 * Drives one quest-log row built on a Unity GameObject that has three child groups: an active
 * group with a dismiss button, an active group without one, and an inactive group that shows a
 * countdown. The constructor finds these children, builds the dismiss button and starts the row in
 * the Inactive state. After that, setType either writes faction-specific countdown text or hands
 * off to setupActiveQuestGroup, which loads the quest template, fills the description, progress
 * and reward widgets, and may start the new-quest effects. Which active group is shown depends
 * only on whether a dismiss callback is set, so setDismissCallback re-applies the current type.
 * The player, template, reward and flag lookups report failures as model.Result Error values, not
 * exceptions. The __hx_ members let callers read, write and call members by a name key.
 */
using System;
using haxe.lang;
using haxe.root;


namespace ngui.quest
{
	/// <summary>
	/// An entry is redrawn in place: setType can be called any number of times, and each call looks
	/// up the player system and locale again instead of keeping them on the entry.
	/// </summary>
	public class QuestEntry : global::haxe.lang.HxObject, global::continuation.Async, global::haxe.lang.IHxObject
	{
		
		/// <summary>
		/// Builds an instance without running __hx_ctor_ngui_quest_QuestEntry, so every field stays
		/// null and no child lookup or setType happens.
		/// </summary>
		public QuestEntry(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Delegates all setup to the static helper below, running it on this instance.
		/// </summary>
		public QuestEntry(global::ngui.UI parentUI, global::UnityEngine.GameObject gameObject, global::haxe.root.Array<object> rewardAtlases, global::haxe.lang.Function dismissCallback)
		{
			unchecked
			{
				global::ngui.quest.QuestEntry.__hx_ctor_ngui_quest_QuestEntry(this, parentUI, gameObject, rewardAtlases, dismissCallback);
			}
		}
		
		
		/// <summary>
		/// The order of steps matters. The three group objects are found before the timer label,
		/// which lives inside m_inactiveGroup, and before the dismiss button, which lives inside
		/// m_activeGroup. m_rewardsAtlases is stored before setType because setType can reach
		/// setupActiveQuestGroup, which reads it.
		/// </summary>
		public static void __hx_ctor_ngui_quest_QuestEntry(global::ngui.quest.QuestEntry __temp_me1185, global::ngui.UI parentUI, global::UnityEngine.GameObject gameObject, global::haxe.root.Array<object> rewardAtlases, global::haxe.lang.Function dismissCallback)
		{
			unchecked
			{
				global::UnityEngine.GameObject gameObject2 = gameObject;
				__temp_me1185.gameObject = gameObject2;
				global::ngui.UI parentUI2 = parentUI;
				__temp_me1185.ui = parentUI2;
				global::haxe.lang.Function dismissCallback2 = dismissCallback;
				__temp_me1185.m_dismissCallback = dismissCallback2;
				global::UnityEngine.GameObject gameObject4 = __temp_me1185.gameObject;
				// Child paths are relative to the entry's root object; setupActiveQuestGroup later
				// expects 'progress', 'questProgressField', 'objectiveField' and 'reward' inside
				// whichever active group it uses.
				string path = "animGroup/activeRerollGroup";
				global::UnityEngine.GameObject return1 = global::utils.UnityUtils.findGameObject(gameObject4, path);
				__temp_me1185.m_activeGroup = return1;
				global::UnityEngine.GameObject gameObject5 = __temp_me1185.gameObject;
				string path2 = "animGroup/activeNoRerollGroup";
				global::UnityEngine.GameObject return2 = global::utils.UnityUtils.findGameObject(gameObject5, path2);
				__temp_me1185.m_activeGroupNoCancel = return2;
				global::UnityEngine.GameObject gameObject6 = __temp_me1185.gameObject;
				string path3 = "animGroup/inactiveGroup";
				global::UnityEngine.GameObject return3 = global::utils.UnityUtils.findGameObject(gameObject6, path3);
				__temp_me1185.m_inactiveGroup = return3;
				global::UnityEngine.GameObject inactiveGroup = __temp_me1185.m_inactiveGroup;
				string path4 = "timerField";
				global::System.Type to = typeof(global::UILabel);
				// findComponent returns an untyped object; the cast requires the timerField child
				// to carry a UILabel.
				object timerFieldComponent = global::utils.UnityUtils.findComponent<object>(inactiveGroup, path4, to);
				UILabel uILabel = ((UILabel)(timerFieldComponent));
				__temp_me1185.m_timeUntilNextQuestField = uILabel;
				// The countdown starts empty, and the setType(Inactive(0)) call below keeps it
				// empty because days <= 0 clears it.
				__temp_me1185.m_timeUntilNextQuestField.text = global::System.String.Empty;
				global::haxe.root.Array<object> rewardAtlases2 = rewardAtlases;
				__temp_me1185.m_rewardsAtlases = rewardAtlases2;
				global::UnityEngine.GameObject activeGroup = __temp_me1185.m_activeGroup;
				// The closure is keyed to onDismiss, and calling it goes through __hx_invokeField,
				// so this key must match the onDismiss case there.
				global::haxe.lang.Function callback = new global::haxe.lang.Closure(__temp_me1185, "onDismiss", 284624875);
				// Only m_activeGroup gets a dismiss button. m_activeGroupNoCancel has none, which
				// is why setupActiveQuestGroup shows that group when no callback is set.
				global::ngui.Button button = new global::ngui.Button(activeGroup, "btnDismiss", callback, default(global::ngui.ButtonToggleType));
				__temp_me1185.m_dismissButton = button;
				// Inactive with 0 days hides both active groups and shows the inactive one with an
				// empty timer.
				global::ngui.quest.QuestEntryType type = global::ngui.quest.QuestEntryType.Inactive(0);
				__temp_me1185.setType(type);
			}
		}
		
		
		/// <summary>
		/// Returns an instance from the empty constructor; no child objects are looked up and no
		/// state is applied.
		/// </summary>
		public static object __hx_createEmpty()
		{
			unchecked
			{
				return new global::ngui.quest.QuestEntry(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		/// <summary>
		/// Builds an entry from a dynamic argument array in constructor order [parentUI,
		/// gameObject, rewardAtlases, dismissCallback]; element 2 is converted from an untyped
		/// Array.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::ngui.quest.QuestEntry(((global::ngui.UI) (arr[0]) ), ((global::UnityEngine.GameObject) (arr[1]) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[2]) ))) ), ((global::haxe.lang.Function) (arr[3]) ));
			}
		}
		
		
		/// <summary>
		/// Slider and label inside the currently used active group. Both are null until
		/// setupActiveQuestGroup first runs and are re-bound on every call, so after the callback
		/// changes they point into the other group.
		/// </summary>
		public UISlider progressBar;
		
		public UILabel progressField;
		
		/// <summary>
		/// Root of the entry; group lookups and the new-quest animations are resolved from it.
		/// </summary>
		public global::UnityEngine.GameObject gameObject;
		
		/// <summary>
		/// Owning UI. Its domain is passed to sound playback, and its destroyed state is checked
		/// before the delayed animations start.
		/// </summary>
		public global::ngui.UI ui;
		
		/// <summary>
		/// The last type passed to setType that got past the faction lookup; setDismissCallback
		/// applies it again.
		/// </summary>
		public global::ngui.quest.QuestEntryType type;
		
		/// <summary>
		/// Active view used when a dismiss callback is set; it holds btnDismiss.
		/// </summary>
		public global::UnityEngine.GameObject m_activeGroup;
		
		/// <summary>
		/// Active view used when there is no callback; no dismiss button is created in it.
		/// </summary>
		public global::UnityEngine.GameObject m_activeGroupNoCancel;
		
		/// <summary>
		/// Shown for the Inactive type; holds the countdown label.
		/// </summary>
		public global::UnityEngine.GameObject m_inactiveGroup;
		
		/// <summary>
		/// Atlases handed on to the reward widget builder in setupActiveQuestGroup.
		/// </summary>
		public global::haxe.root.Array<object> m_rewardsAtlases;
		
		public global::ngui.Button m_dismissButton;
		
		/// <summary>
		/// When null, active quests use m_activeGroupNoCancel and onDismiss does nothing.
		/// </summary>
		public global::haxe.lang.Function m_dismissCallback;
		
		/// <summary>
		/// Countdown label inside m_inactiveGroup; setType is the only method here that writes it
		/// after construction.
		/// </summary>
		public global::UILabel m_timeUntilNextQuestField;
		
		/// <summary>
		/// Stores type and redraws the row. Active goes through setupActiveQuestGroup; Inactive
		/// writes the countdown and shows m_inactiveGroup. If the faction can't be read, the method
		/// returns Error with that message before this.type is assigned, and nothing is redrawn.
		/// </summary>
		public virtual global::model.Result setType(global::ngui.quest.QuestEntryType type)
		{
			unchecked
			{
				// Placeholder only; it is replaced by the player's faction, or never used when
				// that lookup fails.
				global::model.Faction faction = global::model.Faction.Human;
				global::model.system.PlayerSystem this1 = default(global::model.system.PlayerSystem);
				// Lazy singleton: the first caller creates the PlayerSystem and stores it in
				// m_instance, and later calls reuse that instance.
				global::model.system.PlayerSystem existingPlayerSystem = global::model.system.PlayerSystem.m_instance;
				if (!(existingPlayerSystem == default(global::model.system.PlayerSystem)))
				{
					global::model.system.PlayerSystem playerSystem = global::model.system.PlayerSystem.m_instance;
					this1 = playerSystem;
				}
				else
				{
					this1 = new global::model.system.PlayerSystem();
					global::model.system.PlayerSystem newPlayerSystem = this1;
					global::model.system.PlayerSystem.m_instance = newPlayerSystem;
					this1 = global::model.system.PlayerSystem.m_instance;
				}
				
				global::model.Result this2 = this1.getFaction();
				object obj = ( this2.index );
				int num = global::haxe.lang.Runtime.toInt(obj);
				// A Result at index 0 carries an error message and at index 1 the value; here the
				// value is the faction as an integer, which is cast to Faction.
				switch (num)
				{
					case 0:
					{
						object obj2 = ( this2.@params[0] );
						string text = global::haxe.lang.Runtime.toString(obj2);
						string errorString = text;
						global::model.Result result = global::model.Result.Error(errorString);
						return result;
					}
					
					
					
					case 1:
					{
						object obj3 = ( this2.@params[0] );
						int num2 = global::haxe.lang.Runtime.toInt(obj3);
						faction = ((global::model.Faction) (num2) );
						break;
					}
					
				}
				
				global::ngui.quest.QuestEntryType type2 = type;
				this.type = type2;
				// Active (index 0) carries params [quest, currentProgress]. Inactive (index 1)
				// carries [days] until the next quest.
				switch (type.index)
				{
					case 0:
					{
						object obj4 = ( type.@params[1] );
						int currentProgress = global::haxe.lang.Runtime.toInt(obj4);
						object obj5 = ( type.@params[0] );
						global::model.component.player.ActiveDailyQuest quest = ((global::model.component.player.ActiveDailyQuest) (obj5) );
						this.setupActiveQuestGroup(quest, currentProgress);
						break;
					}
					
					
					
					
					case 1:
					{
						object obj6 = ( type.@params[0] );
						int days = global::haxe.lang.Runtime.toInt(obj6);
						// Three cases: days <= 0 clears the label, exactly 1 uses the 'tomorrow'
						// string, and anything larger uses the timer string with days as a
						// parameter. For example, days = 3 for a Human player translates
						// quest_log_quest_timer_h with Integer(3).
						if (days <= 0)
						{
							this.m_timeUntilNextQuestField.text = global::System.String.Empty;
						}
						else if (days == 1)
						{
							int localeId = 0;
							// Human players get the locale ids ending in _h and every other
							// faction the ones ending in _z; the multi-day branch below makes the
							// same split.
							if (faction == global::model.Faction.Human)
							{
								global::model.component.locale.LocaleComponent this3 = default(global::model.component.locale.LocaleComponent);
								// Locale.m_template is a shared cache. When it is empty, the
								// 'locale' singleton component is loaded and stored there for
								// later callers; a failed load leaves the cache as it was.
								global::model.component.locale.LocaleComponent cachedLocale = global::ngui.Locale.m_template;
								if (!(cachedLocale == default(global::model.component.locale.LocaleComponent)))
								{
									global::model.component.locale.LocaleComponent locale = global::ngui.Locale.m_template;
									this3 = locale;
								}
								else
								{
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index)
									{
										case 0:
										{
											break;
										}
										
										
										
										case 1:
										{
											object obj8 = ( localeResult.@params[0] );
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (obj8) );
											global::ngui.Locale.m_template = loadedLocale;
											break;
										}
										
									}
									
									global::model.component.locale.LocaleComponent locale = global::ngui.Locale.m_template;
									this3 = locale;
								}
								
								localeId = this3.quest_log_quest_timer_tomorrow_h;
							}
							else
							{
								global::model.component.locale.LocaleComponent this5 = default(global::model.component.locale.LocaleComponent);
								global::model.component.locale.LocaleComponent cachedLocale = global::ngui.Locale.m_template;
								if (!(cachedLocale == default(global::model.component.locale.LocaleComponent)))
								{
									global::model.component.locale.LocaleComponent locale = global::ngui.Locale.m_template;
									this5 = locale;
								}
								else
								{
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index)
									{
										case 0:
										{
											break;
										}
										
										
										
										case 1:
										{
											object obj10 = ( localeResult.@params[0] );
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (obj10) );
											global::ngui.Locale.m_template = loadedLocale;
											break;
										}
										
									}
									
									global::model.component.locale.LocaleComponent locale = global::ngui.Locale.m_template;
									this5 = locale;
								}
								
								localeId = this5.quest_log_quest_timer_tomorrow_z;
							}
							
							// The 'tomorrow' string takes no substitution parameters.
							string text2 = global::utils.LocaleUtils.translate(localeId, null);
							this.m_timeUntilNextQuestField.text = text2;
						}
						else
						{
							int localeId = 0;
							if (faction == global::model.Faction.Human)
							{
								global::model.component.locale.LocaleComponent this7 = default(global::model.component.locale.LocaleComponent);
								global::model.component.locale.LocaleComponent cachedLocale = global::ngui.Locale.m_template;
								if (!(cachedLocale == default(global::model.component.locale.LocaleComponent)))
								{
									global::model.component.locale.LocaleComponent locale = global::ngui.Locale.m_template;
									this7 = locale;
								}
								else
								{
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index)
									{
										case 0:
										{
											break;
										}
										
										
										
										case 1:
										{
											object obj13 = ( localeResult.@params[0] );
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (obj13) );
											global::ngui.Locale.m_template = loadedLocale;
											break;
										}
										
									}
									
									global::model.component.locale.LocaleComponent locale = global::ngui.Locale.m_template;
									this7 = locale;
								}
								
								localeId = this7.quest_log_quest_timer_h;
							}
							else
							{
								global::model.component.locale.LocaleComponent this9 = default(global::model.component.locale.LocaleComponent);
								global::model.component.locale.LocaleComponent cachedLocale = global::ngui.Locale.m_template;
								if (!(cachedLocale == default(global::model.component.locale.LocaleComponent)))
								{
									global::model.component.locale.LocaleComponent locale = global::ngui.Locale.m_template;
									this9 = locale;
								}
								else
								{
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index)
									{
										case 0:
										{
											break;
										}
										
										
										
										case 1:
										{
											object obj15 = ( localeResult.@params[0] );
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (obj15) );
											global::ngui.Locale.m_template = loadedLocale;
											break;
										}
										
									}
									
									global::model.component.locale.LocaleComponent locale = global::ngui.Locale.m_template;
									this9 = locale;
								}
								
								localeId = this9.quest_log_quest_timer_z;
							}
							
							// days is wrapped as an Integer parameter and substituted into the
							// translated timer string.
							global::haxe.root.Array<object> timerParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(days)});
							string text4 = global::utils.LocaleUtils.translate(localeId, timerParams);
							this.m_timeUntilNextQuestField.text = text4;
						}
						
						global::UnityEngine.GameObject inactiveGroup2 = this.m_inactiveGroup;
						// Here the label is written before the group is shown; the Active branch
						// shows its group inside setupActiveQuestGroup instead.
						this.showGroup(inactiveGroup2);
						break;
					}
					
				}
				
				global::model.Result result2 = global::model.Nothing.Success;
				return result2;
			}
		}
		
		
		/// <summary>
		/// Swaps the callback and runs setType again with the stored type. The callback's presence
		/// decides whether an active quest shows m_activeGroup, which has the dismiss button, or
		/// m_activeGroupNoCancel; passing null moves an active row to the group without the button.
		/// </summary>
		public virtual void setDismissCallback(global::haxe.lang.Function dismissCallback)
		{
			unchecked
			{
				global::haxe.lang.Function dismissCallback2 = dismissCallback;
				this.m_dismissCallback = dismissCallback2;
				global::ngui.quest.QuestEntryType type = this.type;
				this.setType(type);
			}
		}
		
		
		/// <summary>
		/// Turns the given group on and the other two off, so at most one of the three is visible;
		/// any other object, including null, hides all three.
		/// </summary>
		public virtual void showGroup(global::UnityEngine.GameObject group)
		{
			unchecked
			{
				this.m_activeGroup.SetActive(group == this.m_activeGroup);
				this.m_activeGroupNoCancel.SetActive(group == this.m_activeGroupNoCancel);
				this.m_inactiveGroup.SetActive(group == this.m_inactiveGroup);
			}
		}
		
		
		/// <summary>
		/// Fills the active view for a quest: the DailyQuestComponent template, objective text,
		/// 'current/goal' progress and reward widget; then it shows the group and may play the
		/// new-quest effects. It returns Error with the lookup's message at the first failing step
		/// (template, reward builder or QUEST_LOG_VIEWED flag). Earlier steps stay applied, so a
		/// reward failure leaves the labels written but the group not shown.
		/// </summary>
		public virtual global::model.Result setupActiveQuestGroup(global::model.component.player.ActiveDailyQuest quest, int currentProgress)
		{
			unchecked
			{
				// self is the same object as this; it is the reference handed to the delayed
				// animation closure.
				global::ngui.quest.QuestEntry self = this;
				global::model.component.dailyquest.DailyQuestComponent this1 = default(global::model.component.dailyquest.DailyQuestComponent);
				string templateID = quest.templateID;
				// The template is fetched as a singleton component keyed by the quest's
				// templateID; if this fails, nothing on screen has changed yet.
				global::model.Result templateResult = global::model.entity.ModelEntity.getSingletonComponent<object>(templateID, null, typeof(global::model.component.dailyquest.DailyQuestComponent));
				switch (templateResult.index)
				{
					case 0:
					{
						object obj = ( templateResult.@params[0] );
						string o = global::haxe.lang.Runtime.toString(obj);
						global::model.Result result = global::model.Result.Error(o);
						return result;
					}
					
					
					
					case 1:
					{
						object obj2 = ( templateResult.@params[0] );
						global::model.component.dailyquest.DailyQuestComponent questTemplate = ((global::model.component.dailyquest.DailyQuestComponent) (obj2) );
						this1 = questTemplate;
						break;
					}
					
				}
				
				global::UnityEngine.GameObject group = default(global::UnityEngine.GameObject);
				// A non-null dismiss callback selects the group that holds btnDismiss.
				bool bool1 = this.m_dismissCallback != default(global::haxe.lang.Function);
				if (bool1)
				{
					group = this.m_activeGroup;
				}
				else
				{
					group = this.m_activeGroupNoCancel;
				}
				
				global::UnityEngine.GameObject gameObject = group;
				string path = "progress";
				global::System.Type to = typeof(global::UISlider);
				object progressComponent = global::utils.UnityUtils.findComponent<object>(gameObject, path, to);
				UISlider uISlider = ((UISlider)(progressComponent));
				this.progressBar = uISlider;
				global::UnityEngine.GameObject gameObject2 = group;
				string path2 = "questProgressField";
				global::System.Type to2 = typeof(global::UILabel);
				object progressFieldComponent = global::utils.UnityUtils.findComponent<object>(gameObject2, path2, to2);
				UILabel uILabel = ((UILabel)(progressFieldComponent));
				this.progressField = uILabel;
				global::UnityEngine.GameObject gameObject3 = group;
				string path3 = "objectiveField";
				global::System.Type to3 = typeof(global::UILabel);
				object objectiveFieldComponent = global::utils.UnityUtils.findComponent<object>(gameObject3, path3, to3);
				UILabel descriptionField = ((UILabel)(objectiveFieldComponent));
				string text = "";
				// For a new quest, the translated objective is passed as a parameter into the
				// 'new' prefix string; otherwise the objective text is shown alone.
				bool bool2 = quest.isNew;
				if (bool2)
				{
					global::model.component.locale.LocaleComponent this3 = default(global::model.component.locale.LocaleComponent);
					global::model.component.locale.LocaleComponent cachedLocale = global::ngui.Locale.m_template;
					if (!(cachedLocale == default(global::model.component.locale.LocaleComponent)))
					{
						global::model.component.locale.LocaleComponent locale = global::ngui.Locale.m_template;
						this3 = locale;
					}
					else
					{
						global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (localeResult.index)
						{
							case 0:
							{
								break;
							}
							
							
							
							case 1:
							{
								object obj4 = ( localeResult.@params[0] );
								global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (obj4) );
								global::ngui.Locale.m_template = loadedLocale;
								break;
							}
							
						}
						
						global::model.component.locale.LocaleComponent locale = global::ngui.Locale.m_template;
						this3 = locale;
					}
					
					int description = this1.description;
					object obj5 = global::utils.StringParams.Translated(description, null);
					global::haxe.root.Array<object> rest = new global::haxe.root.Array<object>(new object[]{obj5});
					int prefixId = this3.quest_log_description_new_prefix;
					string s = global::utils.LocaleUtils.translate(prefixId, rest);
					text = s;
				}
				else
				{
					int description2 = this1.description;
					string s2 = global::utils.LocaleUtils.translate(description2, null);
					string text3 = s2;
					text = text3;
				}
				
				descriptionField.text = text;
				UILabel uILabel2 = this.progressField;
				// The progress text is 'current/goal'; for example, currentProgress 3 with
				// goalCount 5 gives '3/5'.
				string value = ( global::haxe.lang.Runtime.concat(( global::haxe.lang.Runtime.concat(( global::haxe.lang.Runtime.concat(global::System.String.Empty, global::haxe.lang.Runtime.toString((object) currentProgress)) ), "/") ), global::haxe.lang.Runtime.toString((object) this1.goalCount)) );
				uILabel2.text = value;
				// currentProgress is cast to double before dividing, so 3 of 5 gives 0.6 rather
				// than an integer result; the value is then converted to float for the slider.
				double p = ((double) currentProgress) / this1.goalCount;
				double value2 = p;
				global::UISlider progressBar = this.progressBar;
				float value3 = global::haxe.lang.Runtime.toFloat(value2);
				global::ngui.UIUtils.setSliderValue(progressBar, value3);
				global::UnityEngine.GameObject gameObject4 = group;
				string path4 = "reward";
				global::UnityEngine.GameObject rewardParent = global::utils.UnityUtils.findGameObject(gameObject4, path4);
				int baseX = 0;
				int baseY = 0;
				global::haxe.root.Array<object> contents = this1.rewards;
				global::haxe.root.Array<object> rewardsAtlases = self.m_rewardsAtlases;
				global::haxe.lang.Function onPressCallback = default(global::haxe.lang.Function);
				global::haxe.lang.Null<bool> hideRarity = new global::haxe.lang.Null<bool>(true, true);
				// Builds the reward display under the group's 'reward' child at offset 0,0, with
				// no press callback and rarity hidden; only the error case is acted on here.
				global::model.Result rewardResult = global::ngui.poi.MissionMapNode.createForSoloMission(rewardParent, baseX, baseY, contents, rewardsAtlases, onPressCallback, hideRarity);
				switch (rewardResult.index)
				{
					case 0:
					{
						object obj7 = ( rewardResult.@params[0] );
						string o4 = global::haxe.lang.Runtime.toString(obj7);
						global::model.Result result2 = global::model.Result.Error(o4);
						return result2;
					}
					
					
					
					case 1:
					{
						object obj8 = ( rewardResult.@params[0] );
						global::ngui.poi.MissionMapNode missionMapNode = ((global::ngui.poi.MissionMapNode) (obj8) );
						break;
					}
					
				}
				
				global::UnityEngine.GameObject gameObject5 = group;
				// The built reward is looked up at reward/rewardGroup. Its rarity effect, pressed
				// highlight and BoxCollider are switched off so the icon is shown without rarity
				// effect or highlight and has no enabled collider to receive presses.
				string path5 = "reward/rewardGroup";
				global::UnityEngine.GameObject rewardNode = global::utils.UnityUtils.findGameObject(gameObject5, path5);
				global::UnityEngine.GameObject gameObject6 = rewardNode;
				string path6 = "fx_cardRarity";
				global::UnityEngine.GameObject rarityFx = global::utils.UnityUtils.findGameObject(gameObject6, path6);
				rarityFx.SetActive(false);
				global::UnityEngine.GameObject gameObject7 = rewardNode;
				string path7 = "selected_pressed";
				global::UnityEngine.GameObject pressedHighlight = global::utils.UnityUtils.findGameObject(gameObject7, path7);
				pressedHighlight.SetActive(false);
				global::UnityEngine.Collider rewardCollider = ((global::UnityEngine.BoxCollider)(global::hugs.GameObjectMethods.getTypedComponent<object>(rewardNode, typeof(global::UnityEngine.BoxCollider))));
				rewardCollider.enabled = false;
				global::UnityEngine.GameObject group3 = group;
				// The group is shown only after its labels, slider and reward have been filled.
				this.showGroup(group3);
				bool viewedQuests = false;
				global::model.system.PlayerSystem this7 = default(global::model.system.PlayerSystem);
				global::model.system.PlayerSystem existingPlayerSystem = global::model.system.PlayerSystem.m_instance;
				if (!(existingPlayerSystem == default(global::model.system.PlayerSystem)))
				{
					global::model.system.PlayerSystem playerSystem = global::model.system.PlayerSystem.m_instance;
					this7 = playerSystem;
				}
				else
				{
					this7 = new global::model.system.PlayerSystem();
					global::model.system.PlayerSystem newPlayerSystem = this7;
					global::model.system.PlayerSystem.m_instance = newPlayerSystem;
					this7 = global::model.system.PlayerSystem.m_instance;
				}
				
				// QUEST_LOG_VIEWED gates the new-quest effects: until the flag reads true, a new
				// quest gets the prefixed text but no sound or animation.
				global::model.Result this8 = this7.getFlag(global::model.component.player.PlayerFlags.QUEST_LOG_VIEWED);
				object obj9 = ( this8.index );
				int num2 = global::haxe.lang.Runtime.toInt(obj9);
				switch (num2)
				{
					case 0:
					{
						object obj10 = ( this8.@params[0] );
						string o6 = global::haxe.lang.Runtime.toString(obj10);
						global::model.Result result3 = global::model.Result.Error(o6);
						return result3;
					}
					
					
					
					case 1:
					{
						object obj11 = ( this8.@params[0] );
						bool questLogViewed = global::haxe.lang.Runtime.toBool(obj11);
						viewedQuests = questLogViewed;
						break;
					}
					
				}
				
				bool bool3 = viewedQuests;
				if (bool3)
				{
					bool bool4 = quest.isNew;
					if (bool4)
					{
						global::utils.ResourceDomain uiDomain = self.ui.getUIDomain();
						global::sound.SoundManager soundManager = default(global::sound.SoundManager);
						// SoundManager is a lazy singleton created on first use.
						if (global::sound.SoundManager.m_instance == default(global::sound.SoundManager))
						{
							global::sound.SoundManager.m_instance = new global::sound.SoundManager();
						}
						
						soundManager = global::sound.SoundManager.m_instance;
						soundManager.playSound(null, "sound_ui_slot_reenabled", default(global::haxe.lang.Null<double>), uiDomain);
						// Both animations are found under the entry's root object, not under the
						// active group.
						UIAnimation animLoop = UIAnimation.findAndCreateAnim(self.gameObject, "quest_newQuest_loop");
						UIAnimation anim = UIAnimation.findAndCreateAnim(self.gameObject, "quest_newObjective");
						// The objective animation is reset to its start before the delay, so it
						// plays from the beginning when triggered.
						anim.setNormalizedPosition(0);
						// After 0.5 seconds the closure plays both animations, unless the owning
						// UI has been destroyed by then.
						double delaySeconds = 0.5;
						global::haxe.lang.Function startAnimations = new global::ngui.quest.QuestEntry_setupActiveQuestGroup_129__Fun(animLoop, anim, self);
						global::utils.ClientAsyncOps.waitForSeconds(delaySeconds, startAnimations);
					}
				}
				
				global::model.Result result4 = global::model.Nothing.Success;
				return result4;
			}
		}
		
		
		/// <summary>
		/// Runs when btnDismiss is pressed. It calls the dismiss callback if one is set and, on
		/// failure, returns an Error with the same message; a null callback or a successful call
		/// gives Success. The callback's return value is cast to model.Result, so it must return
		/// one.
		/// </summary>
		public virtual global::model.Result onDismiss()
		{
			unchecked
			{
				bool bool1 = this.m_dismissCallback != default(global::haxe.lang.Function);
				if (bool1)
				{
					object obj = ( this.m_dismissCallback.__hx_invoke0_o() );
					global::model.Result result = ((global::model.Result) (obj) );
					object obj2 = ( result.index );
					int num = global::haxe.lang.Runtime.toInt(obj2);
					switch (num)
					{
						case 0:
						{
							object obj3 = ( result.@params[0] );
							string o = global::haxe.lang.Runtime.toString(obj3);
							string o1 = o;
							global::model.Result result2 = global::model.Result.Error(o1);
							return result2;
						}
						
						
						
						case 1:
						{
							object obj4 = ( result.@params[0] );
							global::model.Nothing n = ((global::model.Nothing) (obj4) );
							break;
						}
						
					}
					
				}
				
				global::model.Result result3 = global::model.Nothing.Success;
				return result3;
			}
		}
		
		
		/// <summary>
		/// Assigns a field by its name key, and unknown keys go to the base class. Writes here
		/// bypass setType, so changing type or a group field this way does not redraw the entry.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 454012490:
					{
						global::ngui.Button m_dismissButton = ((global::ngui.Button) (value) );
						this.m_dismissButton = m_dismissButton;
						return value;
					}
					
					
					case 1026938178:
					{
						global::UnityEngine.GameObject m_activeGroupNoCancel = ((global::UnityEngine.GameObject) (value) );
						this.m_activeGroupNoCancel = m_activeGroupNoCancel;
						return value;
					}
					
					
					case 255381895:
					{
						global::UnityEngine.GameObject m_activeGroup = ((global::UnityEngine.GameObject) (value) );
						this.m_activeGroup = m_activeGroup;
						return value;
					}
					
					
					case 1283041159:
					{
						global::haxe.root.Array<object> m_rewardsAtlases = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						this.m_rewardsAtlases = m_rewardsAtlases;
						return value;
					}
					
					
					
					case 1471506513:
					{
						global::UnityEngine.GameObject gameObject = ((global::UnityEngine.GameObject) (value) );
						this.gameObject = gameObject;
						return value;
					}
					
					
					
					case 26196:
					{
						global::ngui.UI ui = ((global::ngui.UI) (value) );
						this.ui = ui;
						return value;
					}
					
					
					case 1635923050:
					{
						global::UILabel m_timeUntilNextQuestField = ((global::UILabel) (value) );
						this.m_timeUntilNextQuestField = m_timeUntilNextQuestField;
						return value;
					}
					
					
					case 1716894758:
					{
						global::UISlider progressBar = ((global::UISlider) (value) );
						this.progressBar = progressBar;
						return value;
					}
					
					
					
					case 1194596813:
					{
						global::UILabel progressField = ((global::UILabel) (value) );
						this.progressField = progressField;
						return value;
					}
					
					
					
					case 1675865117:
					{
						global::haxe.lang.Function m_dismissCallback = ((global::haxe.lang.Function) (value) );
						this.m_dismissCallback = m_dismissCallback;
						return value;
					}
					
					
					
					case 1292432058:
					{
						global::ngui.quest.QuestEntryType type = ((global::ngui.quest.QuestEntryType) (value) );
						this.type = type;
						return value;
					}
					
					
					
					case 2145598786:
					{
						global::UnityEngine.GameObject m_inactiveGroup = ((global::UnityEngine.GameObject) (value) );
						this.m_inactiveGroup = m_inactiveGroup;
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
		/// Reads a field by name key. Method names return a Closure bound to this with the same key
		/// that __hx_invokeField dispatches on, and unknown keys go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 26196:
					{
						global::ngui.UI ui = this.ui;
						return ui;
					}
					
					
					
					case 284624875:
					{
						return new global::haxe.lang.Closure(this, "onDismiss", 284624875);
					}
					
					
					
					case 255381895:
					{
						global::UnityEngine.GameObject m_activeGroup = this.m_activeGroup;
						return m_activeGroup;
					}
					
					
					
					case 1026938178:
					{
						global::UnityEngine.GameObject m_activeGroupNoCancel = this.m_activeGroupNoCancel;
						return m_activeGroupNoCancel;
					}
					
					
					
					case 1213798658:
					{
						return new global::haxe.lang.Closure(this, "showGroup", 1213798658);
					}
					
					
					
					case 1185468845:
					{
						return new global::haxe.lang.Closure(this, "setDismissCallback", 1185468845);
					}
					
					
					
					case 1635923050:
					{
						global::UILabel m_timeUntilNextQuestField = this.m_timeUntilNextQuestField;
						return m_timeUntilNextQuestField;
					}
					
					
					case 1752486400:
					{
						return new global::haxe.lang.Closure(this, "setupActiveQuestGroup", 1752486400);
					}
					
					
					
					case 1675865117:
					{
						global::haxe.lang.Function m_dismissCallback = this.m_dismissCallback;
						return m_dismissCallback;
					}
					
					
					
					case 454012490:
					{
						global::ngui.Button m_dismissButton = this.m_dismissButton;
						return m_dismissButton;
					}
					
					
					
					case 1283041159:
					{
						global::haxe.root.Array<object> m_rewardsAtlases = this.m_rewardsAtlases;
						return m_rewardsAtlases;
					}
					
					
					
					case 311243644:
					{
						return new global::haxe.lang.Closure(this, "setType", 311243644);
					}
					
					
					
					case 1471506513:
					{
						global::UnityEngine.GameObject gameObject = this.gameObject;
						return gameObject;
					}
					
					
					
					case 1292432058:
					{
						global::ngui.quest.QuestEntryType type = this.type;
						return type;
					}
					
					
					
					case 1716894758:
					{
						global::UISlider progressBar = this.progressBar;
						return progressBar;
					}
					
					
					
					case 1194596813:
					{
						global::UILabel progressField = this.progressField;
						return progressField;
					}
					
					
					
					case 2145598786:
					{
						global::UnityEngine.GameObject m_inactiveGroup = this.m_inactiveGroup;
						return m_inactiveGroup;
					}
					
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Calls a method by name key with arguments taken from dynargs. The void methods showGroup
		/// and setDismissCallback end with null; the other methods return their Result.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 284624875:
					{
						return this.onDismiss();
					}
					
					
					
					case 1213798658:
					{
						object obj = ( dynargs[0] );
						global::UnityEngine.GameObject group = ((global::UnityEngine.GameObject) (obj) );
						this.showGroup(group);
						break;
					}
					
					
					
					case 1185468845:
					{
						object obj2 = ( dynargs[0] );
						global::haxe.lang.Function dismissCallback = ((global::haxe.lang.Function) (obj2) );
						this.setDismissCallback(dismissCallback);
						break;
					}
					
					
					
					case 1752486400:
					{
						// Arguments are read by position: dynargs[0] is the quest and dynargs[1]
						// the progress.
						object obj3 = ( dynargs[1] );
						int currentProgress = global::haxe.lang.Runtime.toInt(obj3);
						object obj4 = ( dynargs[0] );
						global::model.component.player.ActiveDailyQuest quest = ((global::model.component.player.ActiveDailyQuest) (obj4) );
						return this.setupActiveQuestGroup(quest, currentProgress);
					}
					
					
					
					case 311243644:
					{
						object obj5 = ( dynargs[0] );
						global::ngui.quest.QuestEntryType type = ((global::ngui.quest.QuestEntryType) (obj5) );
						return this.setType(type);
					}
					
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names to baseArr and then lets the base class add its own;
		/// method names are not listed.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("m_timeUntilNextQuestField");
				baseArr.push("m_dismissCallback");
				baseArr.push("m_dismissButton");
				baseArr.push("m_rewardsAtlases");
				baseArr.push("m_inactiveGroup");
				baseArr.push("m_activeGroupNoCancel");
				baseArr.push("m_activeGroup");
				baseArr.push("type");
				baseArr.push("ui");
				baseArr.push("gameObject");
				baseArr.push("progressField");
				baseArr.push("progressBar");
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
