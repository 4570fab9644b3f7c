/*
 * Drives the info panel for a selected point of interest on the map. init reads the display mode's
 * index to pick a sub-panel: solo day, solo patrol with difficulty tabs, world event or raid
 * location, guild raid, or PVP. It hides the other groups, caches the GameObjects that later calls
 * write into, and binds the continue button to the matching click handler. The caller then feeds
 * selections through setSelectedMission, updateSoloInfo, updateRaidInfo and the difficulty tabs
 * (onDifficultyButton), and calls onUpdate each frame to refresh PVP stamina and the guild raid
 * cooldown. Model calls return a Result, whose index 0 carries an error message and index 1 the
 * success value; most methods pass errors straight back up. The __hx_ members let the runtime
 * read, write and invoke members by name hash.
 */
using System;
using hugs;
using continuation;
using UnityEngine;
using haxe.lang;
using ngui.poi;
namespace ngui.poi
{
	/// <summary>
	/// Keeps one point-of-interest info panel in step with game state. init binds it to a panel
	/// GameObject, and the later update and click methods work only on the objects init cached. The
	/// guild raid methods startRaid, unlockRaid, unlockRaid_ and animateRaidUnlock return nothing.
	/// They report their outcome by invoking the __return function they are given.
	/// </summary>
	public class MissionInfoGroup : global::haxe.lang.HxObject, global::haxe.lang.IHxObject, global::continuation.Async
	{
		/// <summary>
		/// Builds an instance without running __hx_ctor_ngui_poi_MissionInfoGroup, so every field,
		/// m_timeSinceLastPVPUpdate included, keeps its C# default; __hx_createEmpty uses it to
		/// make a blank object for the runtime to fill.
		/// </summary>
		public MissionInfoGroup(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Routes normal construction through the static setup helper, so new MissionInfoGroup()
		/// and __hx_create get the same field setup; no panel is bound until init is called.
		/// </summary>
		public MissionInfoGroup()
		{
			unchecked
			{
				global::ngui.poi.MissionInfoGroup.__hx_ctor_ngui_poi_MissionInfoGroup(this);
			}
		}
		
		
		/// <summary>
		/// Only the PVP refresh timer gets a starting value here; every other field, including
		/// m_selectedRaidTier and m_lastUnlockedTier, is set by init.
		/// </summary>
		public static void __hx_ctor_ngui_poi_MissionInfoGroup(global::ngui.poi.MissionInfoGroup __temp_me1169)
		{
			unchecked
			{
				__temp_me1169.m_timeSinceLastPVPUpdate = ((double) (0) );
			}
		}
		
		
		/// <summary>
		/// Runtime factory returning an instance with no field setup, by way of the EmptyObject
		/// constructor.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new global::ngui.poi.MissionInfoGroup(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Runtime factory for a fully constructed instance; arr is not read because the
		/// constructor takes no parameters.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.poi.MissionInfoGroup();
		}
		
		
		/// <summary>
		/// The point-of-interest entity shown. Its instanceID keys the completion check, the raid
		/// requests, starts, unlocks and cooldown lookups. Its templateID keys the insane-campaign
		/// completion check in onDifficultyButton.
		/// </summary>
		public global::model.entity.ModelEntity m_poi;
		
		/// <summary>
		/// Chooses what init builds, by index as the switches read it. Index 0 uses soloDayGroup,
		/// and 1 and 2 use a solo patrol group with difficulty tabs. Index 3 and 4 use
		/// soloPatrolGroup with a completion check, and index 4 carries a location entity in
		/// params[0]. Index 5 uses guildRaidGroup and index 6 uses pvpGroup. Index 2 also changes
		/// when the fight button is usable and which rewards are shown.
		/// </summary>
		public global::ngui.poi.POIDisplayMode m_displayMode;
		
		/// <summary>
		/// Faction used for the raid mission lookups in init and passed to each RewardCard built by
		/// setSelectedMission.
		/// </summary>
		public global::model.Faction m_faction;
		
		/// <summary>
		/// Difficulty whose tab starts pressed in initDifficultyButtons; onDifficultyButton
		/// overwrites it with the tab the player picks, and setSelectedMission reads it to decide
		/// reward visibility in display mode 2.
		/// </summary>
		public global::model.component.mission.Difficulty m_missionDifficulty;
		
		/// <summary>
		/// Passed unchanged as the unit domain of each RewardCard that setSelectedMission creates.
		/// </summary>
		public global::utils.ResourceDomain m_domain;
		
		/// <summary>
		/// Set only in display mode 5 by init: FindGuild when the player has no guild, StartRaid
		/// for officers and RequestRaid for other members. It selects the continue button's click
		/// handler in init and the button label in updateRaidCooldown.
		/// </summary>
		public global::ngui.poi._MissionInfoGroup.GuildRaidStartMode m_guildStartMode;
		
		/// <summary>
		/// Rebuilt by init in each mode branch except the completed world-event one. Nearly every
		/// other method then relabels, enables, shows it or sets its cost. getContinueButton hands
		/// it out.
		/// </summary>
		public global::ngui.Button m_continueButton;
		
		/// <summary>
		/// Root panel given to init as infoGroup; every child group is found by name beneath it,
		/// and animateRaidUnlock climbs to its parent to reach the map nodes.
		/// </summary>
		public global::UnityEngine.GameObject m_gameObject;
		
		/// <summary>
		/// Found and hidden by init in every mode and reactivated only for display mode 0; its
		/// rewardsGroup child is still looked up and labelled in every mode.
		/// </summary>
		public global::UnityEngine.GameObject m_soloDayGroup;
		
		/// <summary>
		/// rewardsGroup under soloDayGroup; setSelectedMission uses it as the reward parent in
		/// display mode 0.
		/// </summary>
		public global::UnityEngine.GameObject m_soloDayRewardsGroup;
		
		/// <summary>
		/// Patrol group that the difficulty tabs, difficultyField, teamPowerGroup and patrol
		/// rewards are read from. init sets it to soloPatrolGroup first. It swaps to
		/// soloPatrol2Group only in display modes 1 and 2, and only when the campaign type index is
		/// not 0.
		/// </summary>
		public global::UnityEngine.GameObject m_soloPatrolInfoGroup;
		
		/// <summary>
		/// rewardsGroup under m_soloPatrolInfoGroup; it is the reward parent for display modes 1 to
		/// 4 and is shown or hidden by onDifficultyButton in mode 2.
		/// </summary>
		public global::UnityEngine.GameObject m_soloPatrolRewardsGroup;
		
		/// <summary>
		/// Guild raid container; updateRaidInfo fills its tier, info and reward children, and
		/// updateRaidCooldown writes its descriptionField.
		/// </summary>
		public global::UnityEngine.GameObject m_guildRaidGroup;
		
		/// <summary>
		/// Assigned only when init uses soloPatrol2Group, otherwise null; onDifficultyButton shows
		/// it exactly when the continue button is hidden, which is why it checks for null first.
		/// </summary>
		public global::UnityEngine.GameObject m_descriptionField;
		
		/// <summary>
		/// Atlas list searched by UIUtils.getAtlasForSprite in showReward to find the atlas holding
		/// each reward icon.
		/// </summary>
		public global::haxe.root.Array<object> m_rewardsAtlases;
		
		/// <summary>
		/// Invoked with no arguments by onClick; when null, onClick does nothing and reports
		/// success.
		/// </summary>
		public global::haxe.lang.Function m_continueCallback;
		
		/// <summary>
		/// Receives the chosen Difficulty from onDifficultyButton, which returns an error instead
		/// when this is null.
		/// </summary>
		public global::haxe.lang.Function m_selectMissionCallback;
		
		/// <summary>
		/// Invoked by animateRaidUnlock before the unlock animation plays; an error from it means
		/// no animation.
		/// </summary>
		public global::haxe.lang.Function m_refreshMapAndInfoCallback;
		
		/// <summary>
		/// Handed to the DefenseLog popup that onClickDefenseLog opens.
		/// </summary>
		public global::haxe.lang.Function m_reloadPOIInfoCallback;
		
		/// <summary>
		/// The player's solo campaign type read in init. Index 0 keeps soloPatrolGroup in display
		/// modes 1 and 2. Index 1 is the only type for which initDifficultyButtons builds the
		/// insane tab.
		/// </summary>
		public global::model.SoloCampaignType m_campaignType;
		
		/// <summary>
		/// initDifficultyButtons rebuilds the easy, medium and hard tabs on every call and the
		/// insane tab only when it is shown; onDifficultyButton reads their checked state in that
		/// order.
		/// </summary>
		public global::ngui.Button m_easyButton;
		
		public global::ngui.Button m_mediumButton;
		
		public global::ngui.Button m_hardButton;
		
		public global::ngui.Button m_insaneButton;
		
		/// <summary>
		/// Reward card built by setSelectedMission; onUpdate forwards frame time to it while it is
		/// non-null.
		/// </summary>
		public global::ngui.RewardCard m_card;
		
		/// <summary>
		/// Zero-based raid tier chosen in the guild raid view. init sets -1 and updateRaidInfo
		/// replaces it. Raid requests, starts and cooldown lookups use it.
		/// </summary>
		public int m_selectedRaidTier;
		
		/// <summary>
		/// staminaGroup under pvpGroup, found in display mode 6; updatePVPStamina reads its
		/// progress sliders, timer and labels from it.
		/// </summary>
		public global::UnityEngine.GameObject m_pvpStaminaGroup;
		
		/// <summary>
		/// Frame time accumulated in display mode 6 since the last stamina refresh; onUpdate
		/// refreshes once it reaches 1 and then resets it to 0.
		/// </summary>
		public double m_timeSinceLastPVPUpdate;
		
		/// <summary>
		/// Highest unlocked raid tier as given to updateRaidInfo; -1 after init. A selected tier at
		/// or below it counts as unlocked, and only the tier exactly one above it can be unlocked
		/// next.
		/// </summary>
		public int m_lastUnlockedTier;
		
		/// <summary>
		/// Binds the panel and builds the sub-panel for displayMode. It stores every argument,
		/// resets the raid tiers, reads the campaign type and hides every mode group and attack
		/// button. It then re-enables what the display mode needs and creates m_continueButton. A
		/// failing model call returns its error at once and leaves the panel partly set up. On
		/// success both rewards groups end up cached and labelled whatever the mode.
		/// </summary>
		public virtual global::model.Result init(global::model.entity.ModelEntity poi, global::UnityEngine.GameObject infoGroup, global::ngui.poi.POIDisplayMode displayMode, global::model.Faction faction, global::model.component.mission.Difficulty missionDifficulty, global::utils.ResourceDomain domain, global::haxe.root.Array<object> rewardsAtlases, global::haxe.lang.Function continueCallback, global::haxe.lang.Function selectMissionCallback, global::haxe.lang.Function refreshMapAndInfoCallback, global::haxe.lang.Function reloadPOIInfoCallback)
		{
			unchecked
			{
				this.m_poi = poi;
				this.m_gameObject = infoGroup;
				this.m_displayMode = displayMode;
				this.m_faction = faction;
				this.m_missionDifficulty = missionDifficulty;
				this.m_domain = domain;
				this.m_rewardsAtlases = rewardsAtlases;
				this.m_continueCallback = continueCallback;
				this.m_selectMissionCallback = selectMissionCallback;
				this.m_refreshMapAndInfoCallback = refreshMapAndInfoCallback;
				this.m_reloadPOIInfoCallback = reloadPOIInfoCallback;
				// -1 marks no tier chosen or unlocked yet; updateRaidInfo sets the real values.
				this.m_selectedRaidTier = -1;
				this.m_lastUnlockedTier = -1;
				// The root is made visible first; the mode groups beneath it are then hidden and
				// reactivated one by one.
				this.m_gameObject.SetActive(true);
				global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
				// PlayerSystem is a lazily created singleton: the first caller to find m_instance
				// null creates it and every later call reuses it. POISystem, GuildSystem,
				// InventorySystem, RaidSystem, TreasureSystem, ServerDispatcher and PopupManager
				// are fetched the same way below.
				if (object.ReferenceEquals(global::model.system.PlayerSystem.m_instance, default(global::model.system.PlayerSystem)))
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				playerSystem = global::model.system.PlayerSystem.m_instance;
				{
					// Result index 0 holds an error message in params[0], index 1 the value; a
					// failed campaign lookup stops init before any mode group is touched.
					global::model.Result _g = playerSystem.getCurrentSoloCampaignType();
					switch (_g.index)
					{
						case 0:
						{
							string m = ((string) (_g.@params[0]) );
							return global::model.Result.Error(((string) (m) ));
						}
						
						
						case 1:
						{
							global::model.SoloCampaignType t1 = ((global::model.SoloCampaignType) (_g.@params[0]) );
							// Kept for the patrol group choice below and for
							// initDifficultyButtons, which reads it to decide on the insane tab.
							this.m_campaignType = t1;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				// Each mode group and both attack buttons are hidden first, so pieces turned on by
				// an earlier init on the same panel do not stay visible; the mode switch then
				// turns its own pieces back on.
				global::UnityEngine.GameObject pvpInfoGroup = global::utils.UnityUtils.findGameObject(this.m_gameObject, "pvpGroup");
				pvpInfoGroup.SetActive(false);
				// Kept as a field because updateSoloInfo writes its day count and description
				// later, and the end of init looks up its rewardsGroup.
				this.m_soloDayGroup = global::utils.UnityUtils.findGameObject(this.m_gameObject, "soloDayGroup");
				this.m_soloDayGroup.SetActive(false);
				global::UnityEngine.GameObject soloPatrolGroup = global::utils.UnityUtils.findGameObject(this.m_gameObject, "soloPatrolGroup");
				soloPatrolGroup.SetActive(false);
				global::UnityEngine.GameObject soloPatrol2Group = global::utils.UnityUtils.findGameObject(this.m_gameObject, "soloPatrol2Group");
				soloPatrol2Group.SetActive(false);
				// Default patrol group for every mode; display modes 0, 5 and 6 never change it,
				// so the patrol rewards lookup at the end of init still has a group to search.
				this.m_soloPatrolInfoGroup = soloPatrolGroup;
				// Kept because updateRaidInfo and updateRaidCooldown read its children later.
				this.m_guildRaidGroup = global::utils.UnityUtils.findGameObject(this.m_gameObject, "guildRaidGroup");
				this.m_guildRaidGroup.SetActive(false);
				// btnAttack is used only by the FindGuild and RequestRaid guild modes; every other
				// mode builds its button on btnAttackCost.
				global::UnityEngine.GameObject btnAttack = global::utils.UnityUtils.findGameObject(this.m_gameObject, "btnAttack");
				btnAttack.SetActive(false);
				global::UnityEngine.GameObject btnAttackCost = global::utils.UnityUtils.findGameObject(this.m_gameObject, "btnAttackCost");
				btnAttackCost.SetActive(false);
				// Cleared only when a completed world event is shown, which leaves the continue
				// button hidden.
				bool shouldShowContinueButton = true;
				// Dispatches on the display mode's index; see m_displayMode for what each index
				// builds.
				switch (displayMode.index)
				{
					case 0:
					{
						this.m_soloDayGroup.SetActive(true);
						// The costed button, which setSelectedMission may later give a start cost;
						// the closure binds this instance's onClick by name and hash.
						this.m_continueButton = new global::ngui.Button(btnAttackCost, default(string), new global::haxe.lang.Closure(this, "onClick", 1587288745), default(global::ngui.ButtonToggleType));
						global::model.component.locale.LocaleComponent _g = default(global::model.component.locale.LocaleComponent);
						// Locale.m_template is the LocaleComponent cached on first use from the
						// "locale" singleton component. A failed load is dropped silently and
						// nothing is cached, so the next lookup tries again. Every label in this
						// class repeats this lookup before reading its text key.
						if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
						{
							global::model.Result _g1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g1.index)
							{
								case 0:
								{
									string m = ((string) (_g1.@params[0]) );
									int _g2 = 0;
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent t2 = ((global::model.component.locale.LocaleComponent) (_g1.@params[0]) );
									Locale.m_template = t2;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						_g = Locale.m_template;
						// Locale template fields are int keys that setLabel and
						// LocaleUtils.translate turn into text; passing a null array means no
						// format arguments.
						this.m_continueButton.setLabel(_g.poi_info_attack_button_fight, default(global::haxe.root.Array<object>));
						break;
					}
					
					
					case 1:
					case 2:
					{
						// Campaign type index 0 keeps the first patrol layout; every other type
						// switches to soloPatrol2Group.
						bool _g3 = false;
						global::model.SoloCampaignType _g4 = this.m_campaignType;
						switch (_g4.index)
						{
							case 0:
							{
								_g3 = true;
								break;
							}
							
							
							default:
							{
								_g3 = false;
								break;
							}
							
						}
						
						if (_g3)
						{
							this.m_soloPatrolInfoGroup = soloPatrolGroup;
						}
						else
						{
							this.m_soloPatrolInfoGroup = soloPatrol2Group;
						}
						
						// Activated only after the choice, so exactly one of the two patrol groups
						// is visible.
						this.m_soloPatrolInfoGroup.SetActive(true);
						// Only the alternate layout has a descriptionField; it is preloaded with
						// the locked-insane text and cached for onDifficultyButton to show or
						// hide.
						if (this.m_soloPatrolInfoGroup == soloPatrol2Group)
						{
							this.m_descriptionField = global::utils.UnityUtils.findGameObject(this.m_soloPatrolInfoGroup, "descriptionField");
							int _g5 = 0;
							global::model.component.locale.LocaleComponent _g6 = default(global::model.component.locale.LocaleComponent);
							// Once any earlier lookup has cached the template, this check is false
							// and no reload happens.
							if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
							{
								global::model.Result _g7 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
								switch (_g7.index)
								{
									case 0:
									{
										string m = ((string) (_g7.@params[0]) );
										int _g8 = 0;
										break;
									}
									
									
									case 1:
									{
										global::model.component.locale.LocaleComponent t3 = ((global::model.component.locale.LocaleComponent) (_g7.@params[0]) );
										Locale.m_template = t3;
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
							}
							
							_g6 = Locale.m_template;
							_g5 = _g6.poi_info_locked_insane;
							((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_descriptionField, string.Empty, typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g5, default(global::haxe.root.Array<object>));
						}
						
						// Must run after m_soloPatrolInfoGroup is final, because
						// initDifficultyButtons writes the difficulty label into that field's
						// group.
						this.initDifficultyButtons(this.m_soloPatrolInfoGroup);
						// Built after the tabs; onDifficultyButton later relabels this button
						// fight or locked depending on the tab picked.
						this.m_continueButton = new global::ngui.Button(btnAttackCost, default(string), new global::haxe.lang.Closure(this, "onClick", 1587288745), default(global::ngui.ButtonToggleType));
						global::model.component.locale.LocaleComponent _g9 = default(global::model.component.locale.LocaleComponent);
						if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
						{
							global::model.Result _g7 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g7.index)
							{
								case 0:
								{
									string m = ((string) (_g7.@params[0]) );
									int _g8 = 0;
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent t4 = ((global::model.component.locale.LocaleComponent) (_g7.@params[0]) );
									Locale.m_template = t4;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						_g9 = Locale.m_template;
						this.m_continueButton.setLabel(_g9.poi_info_attack_button_fight, default(global::haxe.root.Array<object>));
						break;
					}
					
					
					case 3:
					case 4:
					{
						// Completion of this POI instance decides, for a world event, whether a
						// completion summary replaces the attack controls.
						bool isFinal = false;
						global::model.system.POISystem _g10 = default(global::model.system.POISystem);
						if (object.ReferenceEquals(global::model.system.POISystem.m_instance, default(global::model.system.POISystem)))
						{
							global::model.system.POISystem.m_instance = new global::model.system.POISystem();
						}
						
						_g10 = global::model.system.POISystem.m_instance;
						{
							// A failed completion lookup aborts init with its error.
							global::model.Result _g11 = _g10.isCompleted(this.m_poi.instanceID);
							switch (_g11.index)
							{
								case 0:
								{
									string m = ((string) (_g11.@params[0]) );
									return global::model.Result.Error(((string) (m) ));
								}
								
								
								case 1:
								{
									bool t5 = global::haxe.lang.Runtime.toBool(_g11.@params[0]);
									isFinal = t5;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						// Only a completed world event takes this branch; any other POI in modes 3
						// and 4, or an unfinished world event, gets the patrol layout and tabs.
						if (object.ReferenceEquals(displayMode, global::ngui.poi.POIDisplayMode.WorldEvent) && isFinal)
						{
							// Shows the completion title and text in place of the attack controls.
							global::UnityEngine.GameObject inactiveGroup = global::utils.UnityUtils.findGameObject(this.m_gameObject, "inactiveGroup");
							inactiveGroup.SetActive(true);
							int _g12 = 0;
							global::model.component.locale.LocaleComponent _g13 = default(global::model.component.locale.LocaleComponent);
							if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
							{
								global::model.Result _g14 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
								switch (_g14.index)
								{
									case 0:
									{
										string m = ((string) (_g14.@params[0]) );
										int _g15 = 0;
										break;
									}
									
									
									case 1:
									{
										global::model.component.locale.LocaleComponent t6 = ((global::model.component.locale.LocaleComponent) (_g14.@params[0]) );
										Locale.m_template = t6;
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
							}
							
							_g13 = Locale.m_template;
							_g12 = _g13.poi_info_world_event_complete_title;
							((global::UILabel) (global::utils.UnityUtils.findComponent<object>(inactiveGroup, "titleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g12, default(global::haxe.root.Array<object>));
							int _g16 = 0;
							global::model.component.locale.LocaleComponent _g17 = default(global::model.component.locale.LocaleComponent);
							if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
							{
								global::model.Result _g18 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
								switch (_g18.index)
								{
									case 0:
									{
										string m = ((string) (_g18.@params[0]) );
										int _g19 = 0;
										break;
									}
									
									
									case 1:
									{
										global::model.component.locale.LocaleComponent t7 = ((global::model.component.locale.LocaleComponent) (_g18.@params[0]) );
										Locale.m_template = t7;
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
							}
							
							_g17 = Locale.m_template;
							_g16 = _g17.poi_info_world_event_complete_info;
							((global::UILabel) (global::utils.UnityUtils.findComponent<object>(inactiveGroup, "descriptionField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g16, default(global::haxe.root.Array<object>));
							// Keeps the continue button hidden: both attack buttons were
							// deactivated earlier and no new button is built in this branch.
							shouldShowContinueButton = false;
						}
						else
						{
							// Reset to the first patrol layout regardless of campaign type.
							this.m_soloPatrolInfoGroup = soloPatrolGroup;
							this.m_soloPatrolInfoGroup.SetActive(true);
							// The guild reward reminder inside the patrol group is hidden in these
							// two modes.
							global::utils.UnityUtils.findGameObject(this.m_soloPatrolInfoGroup, "guildRewardReminder").SetActive(false);
							this.initDifficultyButtons(this.m_soloPatrolInfoGroup);
							this.m_continueButton = new global::ngui.Button(btnAttackCost, default(string), new global::haxe.lang.Closure(this, "onClick", 1587288745), default(global::ngui.ButtonToggleType));
							global::model.component.locale.LocaleComponent _g20 = default(global::model.component.locale.LocaleComponent);
							if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
							{
								global::model.Result _g21 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
								switch (_g21.index)
								{
									case 0:
									{
										string m = ((string) (_g21.@params[0]) );
										int _g22 = 0;
										break;
									}
									
									
									case 1:
									{
										global::model.component.locale.LocaleComponent t8 = ((global::model.component.locale.LocaleComponent) (_g21.@params[0]) );
										Locale.m_template = t8;
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
							}
							
							_g20 = Locale.m_template;
							this.m_continueButton.setLabel(_g20.poi_info_attack_button_fight, default(global::haxe.root.Array<object>));
						}
						
						{
							// Only display mode index 4 carries a location entity; its
							// RaidComponent decides which tabs can be picked.
							global::ngui.poi.POIDisplayMode _g23 = displayMode;
							switch (_g23.index)
							{
								case 4:
								{
									// params[0] of the index-4 mode is the location entity holding
									// the RaidComponent.
									global::model.entity.ModelEntity location = ((global::model.entity.ModelEntity) (displayMode.@params[0]) );
									global::model.component.poi.RaidComponent raidPOI = ((global::model.component.poi.RaidComponent) (((global::model.component.poi.RaidComponent) (location.getComponent_<object>(typeof(global::model.component.poi.RaidComponent)))) ) );
									string startEntryID = default(string);
									// A lookup error aborts init, while a success carrying a null
									// entry ID disables the tab instead.
									global::model.Result _g24 = raidPOI.getMissionByDifficulty(this.m_faction, global::model.component.mission.Difficulty.Medium);
									switch (_g24.index)
									{
										case 0:
										{
											string m = ((string) (_g24.@params[0]) );
											string _g25 = ((string) (null) );
											return global::model.Result.Error(((string) (m) ));
										}
										
										
										case 1:
										{
											string t9 = ((string) (_g24.@params[0]) );
											startEntryID = t9;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
									// Medium is enabled only when a mission entry exists for this
									// faction, so a null ID gives enable(false); the easy tab is
									// not checked here.
									this.m_mediumButton.enable(!(string.Equals(startEntryID, default(string))));
									string _g26 = default(string);
									global::model.Result _g27 = raidPOI.getMissionByDifficulty(this.m_faction, global::model.component.mission.Difficulty.Hard);
									switch (_g27.index)
									{
										case 0:
										{
											string m = ((string) (_g27.@params[0]) );
											object _g28 = ((object) (null) );
											return global::model.Result.Error(((string) (m) ));
										}
										
										
										case 1:
										{
											string t10 = ((string) (_g27.@params[0]) );
											_g26 = t10;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
									// Same rule for the hard tab, using Difficulty.Hard.
									this.m_hardButton.enable(!(string.Equals(_g26, default(string))));
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						break;
					}
					
					
					case 5:
					{
						// The guild raid group replaces the patrol groups in this mode.
						this.m_guildRaidGroup.SetActive(true);
						global::model.entity.ModelEntity guildEntity = default(global::model.entity.ModelEntity);
						global::model.system.GuildSystem _g29 = default(global::model.system.GuildSystem);
						if (object.ReferenceEquals(global::model.system.GuildSystem.m_instance, default(global::model.system.GuildSystem)))
						{
							global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
						}
						
						_g29 = global::model.system.GuildSystem.m_instance;
						{
							// An error from the guild lookup aborts init; a null guild means the
							// player has none.
							global::model.Result _g30 = _g29.getPlayerGuild();
							switch (_g30.index)
							{
								case 0:
								{
									string m = ((string) (_g30.@params[0]) );
									global::model.entity.ModelEntity _g31 = ((global::model.entity.ModelEntity) (null) );
									return global::model.Result.Error(((string) (m) ));
								}
								
								
								case 1:
								{
									global::model.entity.ModelEntity t11 = ((global::model.entity.ModelEntity) (_g30.@params[0]) );
									guildEntity = t11;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						// With a guild, rank picks the start mode; without one the player is sent
						// to find a guild and the bank is hidden.
						if (!(object.ReferenceEquals(guildEntity, default(global::model.entity.ModelEntity))))
						{
							// GuildComponent of the player's guild holds the membership the rank
							// check reads.
							global::model.component.guild.GuildComponent guildComponent = ((global::model.component.guild.GuildComponent) (((global::model.component.guild.GuildComponent) (guildEntity.getComponent_<object>(typeof(global::model.component.guild.GuildComponent)))) ) );
							string playerId = default(string);
							global::model.system.PlayerSystem _g32 = default(global::model.system.PlayerSystem);
							if (object.ReferenceEquals(global::model.system.PlayerSystem.m_instance, default(global::model.system.PlayerSystem)))
							{
								global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
							}
							
							_g32 = global::model.system.PlayerSystem.m_instance;
							playerId = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
							// Officers start raids directly; other members can only request one.
							bool isOfficer = guildComponent.checkRank(playerId, global::model.component.guild.GuildRank.Officer, new global::haxe.lang.Null<bool>(true, true));
							if (isOfficer)
							{
								this.m_guildStartMode = global::ngui.poi._MissionInfoGroup.GuildRaidStartMode.StartRaid;
							}
							else
							{
								this.m_guildStartMode = global::ngui.poi._MissionInfoGroup.GuildRaidStartMode.RequestRaid;
							}
							
							// The bank group follows the officer check, so only officers see it.
							global::utils.UnityUtils.findGameObject(this.m_gameObject, "guildBankGroup").SetActive(isOfficer);
						}
						else
						{
							global::utils.UnityUtils.findGameObject(this.m_gameObject, "guildBankGroup").SetActive(false);
							this.m_guildStartMode = global::ngui.poi._MissionInfoGroup.GuildRaidStartMode.FindGuild;
						}
						
						// Chooses button and handler from the start mode. FindGuild and
						// RequestRaid use btnAttack with no cost. StartRaid uses btnAttackCost
						// because updateRaidInfo may put an unlock cost on it. No label is set
						// here; updateRaidInfo and updateRaidCooldown set it.
						global::ngui.poi._MissionInfoGroup.GuildRaidStartMode __temp_switchsub807 = this.m_guildStartMode;
						switch (__temp_switchsub807)
						{
							case global::ngui.poi._MissionInfoGroup.GuildRaidStartMode.FindGuild:
							{
								this.m_continueButton = new global::ngui.Button(btnAttack, default(string), new global::haxe.lang.Closure(this, "onClickFindGuild", 468687569), default(global::ngui.ButtonToggleType));
								break;
							}
							
							
							case global::ngui.poi._MissionInfoGroup.GuildRaidStartMode.RequestRaid:
							{
								this.m_continueButton = new global::ngui.Button(btnAttack, default(string), new global::haxe.lang.Closure(this, "onClickRequestRaid", 1352516624), default(global::ngui.ButtonToggleType));
								break;
							}
							
							
							case global::ngui.poi._MissionInfoGroup.GuildRaidStartMode.StartRaid:
							{
								this.m_continueButton = new global::ngui.Button(btnAttackCost, default(string), new global::haxe.lang.Closure(this, "onClickStartRaid", 363096803), default(global::ngui.ButtonToggleType));
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
						break;
					}
					
					
					case 6:
					{
						// PVP mode needs the player entity for its PVP component; a failed lookup
						// aborts init.
						global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
						global::model.Result _g33 = default(global::model.Result);
						global::model.system.PlayerSystem _g34 = default(global::model.system.PlayerSystem);
						if (object.ReferenceEquals(global::model.system.PlayerSystem.m_instance, default(global::model.system.PlayerSystem)))
						{
							global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
						}
						
						_g34 = global::model.system.PlayerSystem.m_instance;
						_g33 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
						switch (_g33.index)
						{
							case 0:
							{
								string m = ((string) (_g33.@params[0]) );
								return global::model.Result.Error(((string) (m) ));
							}
							
							
							case 1:
							{
								global::model.entity.ModelEntity t12 = ((global::model.entity.ModelEntity) (_g33.@params[0]) );
								player = t12;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
						// Read here only for the defense log check; updatePVPStamina looks the
						// component up again itself.
						global::model.component.player.PlayerPVPComponent playerPVPCom = ((global::model.component.player.PlayerPVPComponent) (((global::model.component.player.PlayerPVPComponent) (player.getComponent_<object>(typeof(global::model.component.player.PlayerPVPComponent)))) ) );
						pvpInfoGroup.SetActive(true);
						// PVP uses the costed button and onClick like the solo modes.
						this.m_continueButton = new global::ngui.Button(btnAttackCost, default(string), new global::haxe.lang.Closure(this, "onClick", 1587288745), default(global::ngui.ButtonToggleType));
						global::model.component.locale.LocaleComponent _g35 = default(global::model.component.locale.LocaleComponent);
						if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
						{
							global::model.Result _g36 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g36.index)
							{
								case 0:
								{
									string m = ((string) (_g36.@params[0]) );
									int _g37 = 0;
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent t13 = ((global::model.component.locale.LocaleComponent) (_g36.@params[0]) );
									Locale.m_template = t13;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						_g35 = Locale.m_template;
						this.m_continueButton.setLabel(_g35.poi_info_attack_button_fight, default(global::haxe.root.Array<object>));
						int _g38 = 0;
						global::model.component.locale.LocaleComponent _g39 = default(global::model.component.locale.LocaleComponent);
						if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
						{
							global::model.Result _g40 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g40.index)
							{
								case 0:
								{
									string m = ((string) (_g40.@params[0]) );
									int _g41 = 0;
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent t14 = ((global::model.component.locale.LocaleComponent) (_g40.@params[0]) );
									Locale.m_template = t14;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						_g39 = Locale.m_template;
						_g38 = _g39.poi_info_pvp_title;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(pvpInfoGroup, "titleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g38, default(global::haxe.root.Array<object>));
						int _g42 = 0;
						global::model.component.locale.LocaleComponent _g43 = default(global::model.component.locale.LocaleComponent);
						if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
						{
							global::model.Result _g44 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g44.index)
							{
								case 0:
								{
									string m = ((string) (_g44.@params[0]) );
									int _g45 = 0;
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent t15 = ((global::model.component.locale.LocaleComponent) (_g44.@params[0]) );
									Locale.m_template = t15;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						_g43 = Locale.m_template;
						_g42 = _g43.poi_info_pvp_description;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(pvpInfoGroup, "descriptionField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g42, default(global::haxe.root.Array<object>));
						// Opens onClickDefenseLog; it is labelled from the revenge key and shown
						// only when the defense log has at least one entry.
						global::ngui.Button btnDefenseLog = new global::ngui.Button(pvpInfoGroup, "btnDefenseLog", new global::haxe.lang.Closure(this, "onClickDefenseLog", 1472200429), default(global::ngui.ButtonToggleType));
						global::model.component.locale.LocaleComponent _g46 = default(global::model.component.locale.LocaleComponent);
						if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
						{
							global::model.Result _g47 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g47.index)
							{
								case 0:
								{
									string m = ((string) (_g47.@params[0]) );
									int _g48 = 0;
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent t16 = ((global::model.component.locale.LocaleComponent) (_g47.@params[0]) );
									Locale.m_template = t16;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						_g46 = Locale.m_template;
						// The label is set before the visibility check, so it is correct whenever
						// the button appears.
						btnDefenseLog.setLabel(_g46.pvpinfo_revenge_button, default(global::haxe.root.Array<object>));
						bool hasDefenseLog = playerPVPCom.getDefenseLog().length > 0;
						btnDefenseLog.setShowing(hasDefenseLog);
					
						// Cached so updatePVPStamina, run from onUpdate, can reach the sliders and
						// timer without searching pvpGroup again.
						this.m_pvpStaminaGroup = global::utils.UnityUtils.findGameObject(pvpInfoGroup, "staminaGroup");
						int _g49 = 0;
						global::model.component.locale.LocaleComponent _g50 = default(global::model.component.locale.LocaleComponent);
						if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
						{
							global::model.Result _g51 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g51.index)
							{
								case 0:
								{
									string m = ((string) (_g51.@params[0]) );
									int _g52 = 0;
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent t17 = ((global::model.component.locale.LocaleComponent) (_g51.@params[0]) );
									Locale.m_template = t17;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						_g50 = Locale.m_template;
						// Static titles of the stamina group; the timer value itself is written by
						// updatePVPStamina.
						_g49 = _g50.poi_info_pvp_stamina_title;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_pvpStaminaGroup, "titleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g49, default(global::haxe.root.Array<object>));
						int _g53 = 0;
						global::model.component.locale.LocaleComponent _g54 = default(global::model.component.locale.LocaleComponent);
						if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
						{
							global::model.Result _g55 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g55.index)
							{
								case 0:
								{
									string m = ((string) (_g55.@params[0]) );
									int _g56 = 0;
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent t18 = ((global::model.component.locale.LocaleComponent) (_g55.@params[0]) );
									Locale.m_template = t18;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						_g54 = Locale.m_template;
						_g53 = _g54.poi_info_pvp_stamina_next;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_pvpStaminaGroup, "nextMissionField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g53, default(global::haxe.root.Array<object>));
						// Fills the stamina slots straight away; its Result is not checked, so a
						// failed player lookup there leaves the slots as they were.
						this.updatePVPStamina();
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// Shown once here rather than in each case, so the completed world-event branch
				// can opt out through the flag.
				if (shouldShowContinueButton)
				{
					this.m_continueButton.setShowing(true);
				}
				
				// Both rewards groups are looked up and labelled whatever the mode, since
				// setSelectedMission chooses between them later. This relies on each group having
				// a rewardsGroup child.
				this.m_soloDayRewardsGroup = global::utils.UnityUtils.findGameObject(this.m_soloDayGroup, "rewardsGroup");
				int _g57 = 0;
				global::model.component.locale.LocaleComponent _g58 = default(global::model.component.locale.LocaleComponent);
				if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
				{
					global::model.Result _g59 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					switch (_g59.index)
					{
						case 0:
						{
							string m = ((string) (_g59.@params[0]) );
							int _g60 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent t19 = ((global::model.component.locale.LocaleComponent) (_g59.@params[0]) );
							Locale.m_template = t19;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				_g58 = Locale.m_template;
				_g57 = _g58.poi_info_reward;
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_soloDayRewardsGroup, "rewardField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g57, default(global::haxe.root.Array<object>));
				// Uses the patrol group as finally chosen above, so in display modes 1 and 2 this
				// can be soloPatrol2Group's rewards.
				this.m_soloPatrolRewardsGroup = global::utils.UnityUtils.findGameObject(this.m_soloPatrolInfoGroup, "rewardsGroup");
				int _g61 = 0;
				global::model.component.locale.LocaleComponent _g62 = default(global::model.component.locale.LocaleComponent);
				if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
				{
					global::model.Result _g63 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					switch (_g63.index)
					{
						case 0:
						{
							string m = ((string) (_g63.@params[0]) );
							int _g64 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent t20 = ((global::model.component.locale.LocaleComponent) (_g63.@params[0]) );
							Locale.m_template = t20;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				_g62 = Locale.m_template;
				_g61 = _g62.poi_info_reward;
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_soloPatrolRewardsGroup, "rewardField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g61, default(global::haxe.root.Array<object>));
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Redraws the five PVP stamina slots, the regen timer and the continue button's enabled
		/// state from the player's PVP component. init runs it once in display mode 6. onUpdate
		/// runs it again whenever the accumulated frame time reaches 1. A failed player lookup
		/// returns the error and changes nothing.
		/// </summary>
		public virtual global::model.Result updatePVPStamina()
		{
			unchecked
			{
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				global::model.Result _g = default(global::model.Result);
				global::model.system.PlayerSystem _g1 = default(global::model.system.PlayerSystem);
				if (object.ReferenceEquals(global::model.system.PlayerSystem.m_instance, default(global::model.system.PlayerSystem)))
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				_g1 = global::model.system.PlayerSystem.m_instance;
				_g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (_g.index)
				{
					case 0:
					{
						string m = ((string) (_g.@params[0]) );
						return global::model.Result.Error(((string) (m) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity t = ((global::model.entity.ModelEntity) (_g.@params[0]) );
						player = t;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerPVPComponent playerPVPCom = ((global::model.component.player.PlayerPVPComponent) (((global::model.component.player.PlayerPVPComponent) (player.getComponent_<object>(typeof(global::model.component.player.PlayerPVPComponent)))) ) );
				// Time until the next stamina point in milliseconds, taken before regenStamina
				// runs.
				double nextTicketTime = playerPVPCom.msToNextStamina();
				int staminaSubtracted = 0;
				// regenStamina brings m_staminaCurrent up to date; the slots and the button below
				// use that refreshed count.
				playerPVPCom.regenStamina();
				// Holds m_staminaCurrent after regeneration; the slot loop compares each index
				// against it.
				staminaSubtracted = playerPVPCom.m_staminaCurrent;
				{
					int _g2 = 0;
					// Slots below the stamina count hide their progress bar, the slot equal to it
					// shows regen progress, and higher slots show an empty bar. With stamina 2:
					// mission5 and mission4 are hidden, mission3 is filling, and mission2 and
					// mission1 read 0. At full stamina of 5 every bar is hidden.
					while (_g2 < 5)
					{
						int i = _g2++;
						// Slot i is drawn in the child named mission(5 - i), so i = 0 is mission5
						// and i = 1 gives missionsGroup/mission4/progress.
						global::UISlider progress = ((global::UISlider) (global::utils.UnityUtils.findComponent<object>(this.m_pvpStaminaGroup, ( "missionsGroup/mission" + ( 5 - i ) + "/progress" ), typeof(global::UISlider))) );
						if (i == staminaSubtracted)
						{
							((global::UnityEngine.Component) (progress) ).gameObject.SetActive(true);
							// Fraction of the regen period still to wait, with staminaRegenTime
							// multiplied by 60 and 1000 to match the milliseconds. With
							// staminaRegenTime 30 and 450000 ms left, pct = 450000 / 1800000 =
							// 0.25 and the slider shows 0.75.
							double pct = ((double) (nextTicketTime) / ((double) (( (( (playerPVPCom.staminaRegenTime * 60) )) * 1000) )) );
							progress.sliderValue = ((float) (( ((double) (1) ) - ((double) (pct) ) )) );
						}
						else if (i < staminaSubtracted)
						{
							((global::UnityEngine.Component) (progress) ).gameObject.SetActive(false);
						}
						else
						{
							((global::UnityEngine.Component) (progress) ).gameObject.SetActive(true);
							progress.sliderValue = 0F;
						}
						
					}
					
				}
				
				global::UILabel timerField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_pvpStaminaGroup, "timerField", typeof(global::UILabel))) );
				// At full stamina the timer and the next-mission label are hidden and the timer
				// text is left as it was.
				bool shouldShow = staminaSubtracted != playerPVPCom.staminaMax;
				if (shouldShow)
				{
					timerField.text = global::utils.DateUtils.formatTimeRemaining(nextTicketTime, default(global::utils.FormatTimeMinuteType), default(global::utils.FormatTimeSigFigsType));
				}
				
				global::utils.UnityUtils.findGameObject(this.m_pvpStaminaGroup, "nextMissionField").SetActive(shouldShow);
				((global::UnityEngine.Component) (timerField) ).gameObject.SetActive(shouldShow);
				// The fight button is usable only with at least one stamina point;
				// setSelectedMission adds a cost only while it is enabled.
				this.m_continueButton.enable((staminaSubtracted > 0));
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Writes the guild's item_currency_guild balance into guildBankGroup/currencyField. It
		/// returns success without touching the label when no guild is loaded or the session has no
		/// guild entity. Errors from the session or inventory lookups are returned. updateRaidInfo
		/// calls it at the end of every refresh.
		/// </summary>
		public virtual global::model.Result updateBank()
		{
			unchecked
			{
				// The session service comes from ServiceLocator; its isGuildLoaded answer gates
				// everything below.
				global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
				bool guildLoaded = default(bool);
				global::model.Result _g = sessionService.isGuildLoaded();
				switch (_g.index)
				{
					case 0:
					{
						string m = ((string) (_g.@params[0]) );
						return global::model.Result.Error(((string) (m) ));
					}
					
					
					case 1:
					{
						bool t = global::haxe.lang.Runtime.toBool(_g.@params[0]);
						guildLoaded = t;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// Checked first so getGuild is asked only when the session reports a guild loaded.
				if (guildLoaded)
				{
					global::model.entity.ModelEntity guild = default(global::model.entity.ModelEntity);
					global::model.Result _g1 = sessionService.getGuild();
					switch (_g1.index)
					{
						case 0:
						{
							string m = ((string) (_g1.@params[0]) );
							return global::model.Result.Error(((string) (m) ));
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity t1 = ((global::model.entity.ModelEntity) (_g1.@params[0]) );
							guild = t1;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
					// A null guild leaves the currency label unchanged.
					if (!(object.ReferenceEquals(guild, default(global::model.entity.ModelEntity))))
					{
						int currency = 0;
						global::model.system.InventorySystem _g2 = default(global::model.system.InventorySystem);
						if (object.ReferenceEquals(global::model.system.InventorySystem.m_instance, default(global::model.system.InventorySystem)))
						{
							global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
						}
						
						_g2 = global::model.system.InventorySystem.m_instance;
						{
							// The amount comes from the guild's own inventory, not the player's.
							global::model.Result _g3 = _g2.getAmountByTemplateID("item_currency_guild", global::model.system.InventoryOwner.Guild);
							switch (_g3.index)
							{
								case 0:
								{
									string m = ((string) (_g3.@params[0]) );
									return global::model.Result.Error(((string) (m) ));
								}
								
								
								case 1:
								{
									int t2 = global::haxe.lang.Runtime.toInt(_g3.@params[0]);
									currency = t2;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_gameObject, "guildBankGroup/currencyField", typeof(global::UILabel))) ).text = ( currency + (string.Empty) );
					}
					
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Builds the difficulty tabs inside infoGroup, sets their icons, and presses the tab for
		/// m_missionDifficulty with its name shown. It reads m_campaignType and m_displayMode, so
		/// init must set those first. The difficulty name goes into m_soloPatrolInfoGroup rather
		/// than infoGroup, so the two are expected to be the same group.
		/// </summary>
		public virtual void initDifficultyButtons(global::UnityEngine.GameObject infoGroup)
		{
			unchecked
			{
				global::UnityEngine.GameObject btnGameObject = default(global::UnityEngine.GameObject);
				global::UISprite enabledIcon = default(global::UISprite);
				global::UISprite pressedIcon = default(global::UISprite);
				btnGameObject = global::utils.UnityUtils.findGameObject(infoGroup, "btnEasy");
				// Each tab calls onDifficultyButton and shares ButtonToggleType.Tab(9); the
				// handler learns the choice by asking each tab isChecked.
				this.m_easyButton = new global::ngui.Button(btnGameObject, default(string), new global::haxe.lang.Closure(this, "onDifficultyButton", 1815588300), global::ngui.ButtonToggleType.Tab(9));
				enabledIcon = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(btnGameObject, "difficultyIcon", typeof(global::UISprite))) );
				// Only the enabled icon is set for easy; the other tabs also set the icon in their
				// disabledGroup.
				enabledIcon.spriteName = "icon_difficultyEasy_enabled";
				btnGameObject = global::utils.UnityUtils.findGameObject(infoGroup, "btnMedium");
				this.m_mediumButton = new global::ngui.Button(btnGameObject, default(string), new global::haxe.lang.Closure(this, "onDifficultyButton", 1815588300), global::ngui.ButtonToggleType.Tab(9));
				enabledIcon = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(btnGameObject, "difficultyIcon", typeof(global::UISprite))) );
				pressedIcon = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(btnGameObject, "disabledGroup/difficultyIcon", typeof(global::UISprite))) );
				global::UISprite _g = enabledIcon;
				global::UISprite _g1 = pressedIcon;
				// Held as object and joined with string.Empty, giving the same sprite name for
				// both the enabled and the disabled icon.
				object o = "icon_difficultyMedium_enabled";
				_g1.spriteName = ( (( (o) )) + string.Empty ) ;
				_g.spriteName = ( (( (o) )) + string.Empty ) ;
				btnGameObject = global::utils.UnityUtils.findGameObject(infoGroup, "btnHard");
				this.m_hardButton = new global::ngui.Button(btnGameObject, default(string), new global::haxe.lang.Closure(this, "onDifficultyButton", 1815588300), global::ngui.ButtonToggleType.Tab(9));
				enabledIcon = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(btnGameObject, "difficultyIcon", typeof(global::UISprite))) );
				pressedIcon = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(btnGameObject, "disabledGroup/difficultyIcon", typeof(global::UISprite))) );
				global::UISprite _g2 = enabledIcon;
				global::UISprite _g3 = pressedIcon;
				o = "icon_difficultyHard_enabled";
				_g3.spriteName = ( (( (o) )) + string.Empty ) ;
				_g2.spriteName = ( (( (o) )) + string.Empty ) ;
				// isSolo is true only for campaign type index 1, and isPatrol is evaluated only
				// when isSolo holds.
				bool isSolo = false;
				global::model.SoloCampaignType _g4 = this.m_campaignType;
				switch (_g4.index)
				{
					case 1:
					{
						isSolo = true;
						break;
					}
					
					
					default:
					{
						isSolo = false;
						break;
					}
					
				}
				
				bool isPatrol = false;
				if (isSolo)
				{
					global::ngui.poi.POIDisplayMode _g5 = this.m_displayMode;
					switch (_g5.index)
					{
						case 1:
						case 2:
						{
							isPatrol = true;
							break;
						}
						
						
						default:
						{
							isPatrol = false;
							break;
						}
						
					}
					
				}
				
				// Insane tab only in display modes 1 or 2 of campaign type index 1; when false,
				// btnInsane is neither wrapped nor changed here.
				bool shouldShowInsaneButton = isSolo && isPatrol;
				if (shouldShowInsaneButton)
				{
					btnGameObject = global::utils.UnityUtils.findGameObject(infoGroup, "btnInsane");
					this.m_insaneButton = new global::ngui.Button(btnGameObject, default(string), new global::haxe.lang.Closure(this, "onDifficultyButton", 1815588300), global::ngui.ButtonToggleType.Tab(9));
					enabledIcon = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(btnGameObject, "difficultyIcon", typeof(global::UISprite))) );
					pressedIcon = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(btnGameObject, "disabledGroup/difficultyIcon", typeof(global::UISprite))) );
					global::UISprite _g6 = enabledIcon;
					global::UISprite _g7 = pressedIcon;
					o = "icon_difficultyInsane_enabled";
					_g7.spriteName = ( (( (o) )) + string.Empty ) ;
					_g6.spriteName = ( (( (o) )) + string.Empty ) ;
				}
				
				// Presses the tab by difficulty index, 0 easy to 3 insane, and shows the matching
				// localized name.
				global::model.component.mission.Difficulty _g8 = this.m_missionDifficulty;
				switch (_g8.index)
				{
					case 0:
					{
						this.m_easyButton.setTabPressed(true);
						int _g9 = 0;
						global::model.component.locale.LocaleComponent _g10 = default(global::model.component.locale.LocaleComponent);
						if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
						{
							global::model.Result _g11 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g11.index)
							{
								case 0:
								{
									string m = ((string) (_g11.@params[0]) );
									int _g12 = 0;
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent t = ((global::model.component.locale.LocaleComponent) (_g11.@params[0]) );
									Locale.m_template = t;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						_g10 = Locale.m_template;
						_g9 = _g10.poi_info_difficulty_easy;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_soloPatrolInfoGroup, "difficultyField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g9, default(global::haxe.root.Array<object>));
						break;
					}
					
					
					case 1:
					{
						this.m_mediumButton.setTabPressed(true);
						int _g13 = 0;
						global::model.component.locale.LocaleComponent _g14 = default(global::model.component.locale.LocaleComponent);
						if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
						{
							global::model.Result _g15 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g15.index)
							{
								case 0:
								{
									string m = ((string) (_g15.@params[0]) );
									int _g16 = 0;
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent t1 = ((global::model.component.locale.LocaleComponent) (_g15.@params[0]) );
									Locale.m_template = t1;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						_g14 = Locale.m_template;
						_g13 = _g14.poi_info_difficulty_medium;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_soloPatrolInfoGroup, "difficultyField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g13, default(global::haxe.root.Array<object>));
						break;
					}
					
					
					case 2:
					{
						this.m_hardButton.setTabPressed(true);
						int _g17 = 0;
						global::model.component.locale.LocaleComponent _g18 = default(global::model.component.locale.LocaleComponent);
						if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
						{
							global::model.Result _g19 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g19.index)
							{
								case 0:
								{
									string m = ((string) (_g19.@params[0]) );
									int _g20 = 0;
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent t2 = ((global::model.component.locale.LocaleComponent) (_g19.@params[0]) );
									Locale.m_template = t2;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						_g18 = Locale.m_template;
						_g17 = _g18.poi_info_difficulty_hard;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_soloPatrolInfoGroup, "difficultyField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g17, default(global::haxe.root.Array<object>));
						break;
					}
					
					
					case 3:
					{
						this.m_insaneButton.setTabPressed(true);
						int _g21 = 0;
						global::model.component.locale.LocaleComponent _g22 = default(global::model.component.locale.LocaleComponent);
						if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
						{
							global::model.Result _g23 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g23.index)
							{
								case 0:
								{
									string m = ((string) (_g23.@params[0]) );
									int _g24 = 0;
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent t3 = ((global::model.component.locale.LocaleComponent) (_g23.@params[0]) );
									Locale.m_template = t3;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						_g22 = Locale.m_template;
						_g21 = _g22.poi_info_difficulty_insane;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_soloPatrolInfoGroup, "difficultyField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g21, default(global::haxe.root.Array<object>));
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Tab handler. It works out the chosen difficulty from the tabs, stores it and refreshes
		/// the difficulty label. It then decides whether the fight button is usable and adjusts
		/// reward visibility for display mode 2. Last, it passes the difficulty to
		/// m_selectMissionCallback and returns that callback's Result. A failed player or
		/// progression lookup returns before the callback runs.
		/// </summary>
		public virtual global::model.Result onDifficultyButton()
		{
			unchecked
			{
				if (object.ReferenceEquals(this.m_selectMissionCallback, default(global::haxe.lang.Function)))
				{
					return global::model.Result.Error("MissionInfoGroup has no mission select callback!");
				}
				
				global::model.component.mission.Difficulty difficulty = default(global::model.component.mission.Difficulty);
				// Checked in order easy, medium, hard; when none of those reports checked, the
				// choice falls through to Insane.
				if (this.m_easyButton.isChecked())
				{
					difficulty = global::model.component.mission.Difficulty.Easy;
				}
				else if (this.m_mediumButton.isChecked())
				{
					difficulty = global::model.component.mission.Difficulty.Medium;
				}
				else if (this.m_hardButton.isChecked())
				{
					difficulty = global::model.component.mission.Difficulty.Hard;
				}
				else
				{
					difficulty = global::model.component.mission.Difficulty.Insane;
				}
				
				// Stored before the callback runs, so any later setSelectedMission reads the new
				// difficulty.
				this.m_missionDifficulty = difficulty;
				// Receives a locale key, not text; translate turns it into the label after the
				// switch.
				int diffText = 0;
				global::model.component.mission.Difficulty _g = difficulty;
				switch (_g.index)
				{
					case 0:
					{
						int _g1 = 0;
						global::model.component.locale.LocaleComponent _g2 = default(global::model.component.locale.LocaleComponent);
						if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
						{
							global::model.Result _g3 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g3.index)
							{
								case 0:
								{
									string m = ((string) (_g3.@params[0]) );
									int _g4 = ((int) (0) );
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent t = ((global::model.component.locale.LocaleComponent) (_g3.@params[0]) );
									Locale.m_template = t;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						_g2 = Locale.m_template;
						diffText = _g2.poi_info_difficulty_easy;
						break;
					}
					
					
					case 1:
					{
						int _g5 = 0;
						global::model.component.locale.LocaleComponent _g6 = default(global::model.component.locale.LocaleComponent);
						if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
						{
							global::model.Result _g7 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g7.index)
							{
								case 0:
								{
									string m = ((string) (_g7.@params[0]) );
									int _g8 = ((int) (0) );
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent t1 = ((global::model.component.locale.LocaleComponent) (_g7.@params[0]) );
									Locale.m_template = t1;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						_g6 = Locale.m_template;
						diffText = _g6.poi_info_difficulty_medium;
						break;
					}
					
					
					case 2:
					{
						int _g9 = 0;
						global::model.component.locale.LocaleComponent _g10 = default(global::model.component.locale.LocaleComponent);
						if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
						{
							global::model.Result _g11 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g11.index)
							{
								case 0:
								{
									string m = ((string) (_g11.@params[0]) );
									int _g12 = ((int) (0) );
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent t2 = ((global::model.component.locale.LocaleComponent) (_g11.@params[0]) );
									Locale.m_template = t2;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						_g10 = Locale.m_template;
						diffText = _g10.poi_info_difficulty_hard;
						break;
					}
					
					
					case 3:
					{
						int _g13 = 0;
						global::model.component.locale.LocaleComponent _g14 = default(global::model.component.locale.LocaleComponent);
						if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
						{
							global::model.Result _g15 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g15.index)
							{
								case 0:
								{
									string m = ((string) (_g15.@params[0]) );
									int _g16 = ((int) (0) );
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent t3 = ((global::model.component.locale.LocaleComponent) (_g15.@params[0]) );
									Locale.m_template = t3;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						_g14 = Locale.m_template;
						diffText = _g14.poi_info_difficulty_insane;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_soloPatrolInfoGroup, "difficultyField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(diffText, default(global::haxe.root.Array<object>));
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				global::model.Result _g17 = default(global::model.Result);
				global::model.system.PlayerSystem _g18 = default(global::model.system.PlayerSystem);
				if (object.ReferenceEquals(global::model.system.PlayerSystem.m_instance, default(global::model.system.PlayerSystem)))
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				_g18 = global::model.system.PlayerSystem.m_instance;
				_g17 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (_g17.index)
				{
					case 0:
					{
						string m = ((string) (_g17.@params[0]) );
						return global::model.Result.Error(((string) (m) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity t4 = ((global::model.entity.ModelEntity) (_g17.@params[0]) );
						player = t4;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerProgressionStatsComponent progressionStatsCom = ((global::model.component.player.PlayerProgressionStatsComponent) (((global::model.component.player.PlayerProgressionStatsComponent) (player.getComponent_<object>(typeof(global::model.component.player.PlayerProgressionStatsComponent)))) ) );
				bool showPerformanceOnLose = default(bool);
				global::ngui.poi.POIDisplayMode _g19 = this.m_displayMode;
				switch (_g19.index)
				{
					case 1:
					case 2:
					{
						// In patrol modes this is true once the POI's template has been completed
						// in the Insane campaign; every other mode treats it as true.
						global::model.Result _g20 = progressionStatsCom.isCompleted(this.m_poi.templateID, global::model.SoloCampaignType.Insane);
						switch (_g20.index)
						{
							case 0:
							{
								string m = ((string) (_g20.@params[0]) );
								return global::model.Result.Error(((string) (m) ));
							}
							
							
							case 1:
							{
								bool t8 = global::haxe.lang.Runtime.toBool(_g20.@params[0]);
								showPerformanceOnLose = t8;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
						break;
					}
					
					
					default:
					{
						showPerformanceOnLose = true;
						break;
					}
					
				}
				
				bool isInsaneDifficulty = false;
				switch (difficulty.index)
				{
					case 3:
					{
						isInsaneDifficulty = true;
						break;
					}
					
					
					default:
					{
						isInsaneDifficulty = false;
						break;
					}
					
				}
				
				// Looked at only when the insane campaign is not completed; true for display mode
				// 2.
				bool isInsaneMode = false;
				if (!(showPerformanceOnLose))
				{
					isInsaneMode = ( this.m_displayMode.index == 2 );
				}
				
				// Usable unless insane difficulty is chosen while the insane campaign is not
				// completed, except in display mode 2. Mode 1 with Insane and no completion gives
				// false. Mode 2 with the same gives true. Any mode with Hard gives true.
				bool shouldShowButton = !(isInsaneDifficulty) || showPerformanceOnLose || isInsaneMode;
				// Showing and enabling use the same flag, so a hidden button is also disabled.
				this.m_continueButton.setShowing(shouldShowButton);
				this.m_continueButton.enable(shouldShowButton);
				if (shouldShowButton)
				{
					int _g21 = 0;
					global::model.component.locale.LocaleComponent _g22 = default(global::model.component.locale.LocaleComponent);
					if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
					{
						global::model.Result _g23 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
						switch (_g23.index)
						{
							case 0:
							{
								string m = ((string) (_g23.@params[0]) );
								int _g24 = 0;
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent t5 = ((global::model.component.locale.LocaleComponent) (_g23.@params[0]) );
								Locale.m_template = t5;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
					}
					
					_g22 = Locale.m_template;
					this.m_continueButton.setLabel(_g22.poi_info_attack_button_fight, default(global::haxe.root.Array<object>));
				}
				else
				{
					int _g25 = 0;
					global::model.component.locale.LocaleComponent _g26 = default(global::model.component.locale.LocaleComponent);
					if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
					{
						global::model.Result _g27 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
						switch (_g27.index)
						{
							case 0:
							{
								string m = ((string) (_g27.@params[0]) );
								int _g28 = 0;
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent t6 = ((global::model.component.locale.LocaleComponent) (_g27.@params[0]) );
								Locale.m_template = t6;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
					}
					
					_g26 = Locale.m_template;
					this.m_continueButton.setLabel(_g26.poi_info_attack_button_locked, default(global::haxe.root.Array<object>));
				}
				
				// The locked-insane notice shows exactly when the button is hidden.
				if (this.m_descriptionField != null)
				{
					this.m_descriptionField.SetActive(!(shouldShowButton));
				}
				
				// Only display mode 2 changes reward visibility here: patrol rewards show for
				// Insane and hide for the other difficulties; other modes leave the group as
				// setSelectedMission set it.
				bool shouldHideRewards = false;
				{
					global::ngui.poi.POIDisplayMode _g29 = this.m_displayMode;
					switch (_g29.index)
					{
						case 2:
						{
							shouldHideRewards = true;
							break;
						}
						
						
						default:
						{
							shouldHideRewards = false;
							break;
						}
						
					}
					
				}
				
				if (shouldHideRewards)
				{
					bool _g30 = false;
					switch (difficulty.index)
					{
						case 3:
						{
							_g30 = true;
							break;
						}
						
						
						default:
						{
							_g30 = false;
							break;
						}
						
					}
					
					this.m_soloPatrolRewardsGroup.SetActive(_g30);
				}
				
				// The difficulty goes to the callback as its only argument; an error from it is
				// returned, and success maps to Nothing.Success.
				global::model.Result _g31 = ((global::model.Result) (this.m_selectMissionCallback.__hx_invoke1_o(((double) (0) ), difficulty)) );
				switch (_g31.index)
				{
					case 0:
					{
						string m = ((string) (_g31.@params[0]) );
						return global::model.Result.Error(((string) (m) ));
					}
					
					
					case 1:
					{
						global::model.Nothing t11 = ((global::model.Nothing) (_g31.@params[0]) );
						return global::model.Nothing.Success;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Shows a chosen mission: the start cost on the continue button, the minimum team power
		/// and one reward. A cost is added only to an already enabled button, so the enable state
		/// must be set first. Display modes 5 and 6 stop after the team power label. Modes 3 and 4
		/// show trophies instead of a card. The other modes build a RewardCard from the first
		/// reward entry.
		/// </summary>
		public virtual global::model.Result setSelectedMission(global::model.component.mission.MissionComponent missionCom, global::haxe.root.Array<object> rewards)
		{
			unchecked
			{
				global::model.component.store.StoreComponent store = default(global::model.component.store.StoreComponent);
				{
					// Store entry for starting the mission, loaded as a singleton component by the
					// mission's startStoreEntryID; a failed lookup returns its error before
					// anything is drawn.
					global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>(missionCom.startStoreEntryID, default(string), typeof(global::model.component.store.StoreComponent));
					switch (_g.index)
					{
						case 0:
						{
							string m = ((string) (_g.@params[0]) );
							return global::model.Result.Error(((string) (m) ));
						}
						
						
						case 1:
						{
							global::model.component.store.StoreComponent t = ((global::model.component.store.StoreComponent) (_g.@params[0]) );
							store = t;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				// A disabled button has its cost removed, so a locked mission shows no price.
				if (this.m_continueButton.m_enabled)
				{
					this.m_continueButton.setCost(store.costItemID, store.costAmount);
				}
				else
				{
					this.m_continueButton.removeCost();
				}
				
				// Team power is written into the patrol group in every display mode, including
				// those that use another rewards group.
				global::UILabel piecesField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_soloPatrolInfoGroup, "teamPowerGroup/teamPowerField", typeof(global::UILabel))) );
				piecesField.text = ( missionCom.minTeamPower + (string.Empty) );
				int _g1 = 0;
				global::model.component.locale.LocaleComponent _g2 = default(global::model.component.locale.LocaleComponent);
				if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
				{
					global::model.Result _g3 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					switch (_g3.index)
					{
						case 0:
						{
							string m = ((string) (_g3.@params[0]) );
							int _g4 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent t1 = ((global::model.component.locale.LocaleComponent) (_g3.@params[0]) );
							Locale.m_template = t1;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				_g2 = Locale.m_template;
				_g1 = _g2.poi_info_team_power_header;
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_soloPatrolInfoGroup, "teamPowerGroup/teamPowerHeaderField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g1, default(global::haxe.root.Array<object>));
				// Reward parent by display mode: 0 uses the day rewards, 1 to 4 the patrol
				// rewards, and 5 and 6 none.
				global::UnityEngine.GameObject rewardsParent = default(global::UnityEngine.GameObject);
				global::ngui.poi.POIDisplayMode _g5 = this.m_displayMode;
				switch (_g5.index)
				{
					case 0:
					{
						rewardsParent = this.m_soloDayRewardsGroup;
						break;
					}
					
					
					case 1:
					case 2:
					case 3:
					case 4:
					{
						rewardsParent = this.m_soloPatrolRewardsGroup;
						break;
					}
					
					
					case 5:
					{
						rewardsParent = default(global::UnityEngine.GameObject);
						break;
					}
					
					
					case 6:
					{
						rewardsParent = default(global::UnityEngine.GameObject);
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// Nothing more to show for guild raid and PVP; an index outside 0 to 6 also leaves
				// the parent null and ends here.
				if (rewardsParent == null)
				{
					return global::model.Nothing.Success;
				}
				
				// Only the first reward entry is shown; an empty list leaves it null.
				string rewardEntryId = default(string);
				if (rewards.length > 0)
				{
					rewardEntryId = ((string) (rewards[0]) );
				}
				else
				{
					rewardEntryId = default(string);
				}
				
				bool _g6 = string.Equals(rewardEntryId, default(string));
				bool isFinalStory = false;
				if (!(_g6))
				{
					global::ngui.poi.POIDisplayMode _g7 = this.m_displayMode;
					switch (_g7.index)
					{
						case 1:
						{
							isFinalStory = true;
							break;
						}
						
						
						default:
						{
							isFinalStory = false;
							break;
						}
						
					}
					
				}
				
				// Rewards are hidden when there is no entry, in display mode 1 whenever an entry
				// exists, and in display mode 2 unless the difficulty is Insane.
				bool _g8 = ( _g6 || ( isFinalStory ) );
				bool shouldHideRewards = false;
				if (!(_g8))
				{
					bool isInsaneSolo = false;
					global::ngui.poi.POIDisplayMode _g9 = this.m_displayMode;
					switch (_g9.index)
					{
						case 2:
						{
							isInsaneSolo = true;
							break;
						}
						
						
						default:
						{
							isInsaneSolo = false;
							break;
						}
						
					}
					
					bool _g10 = false;
					if (isInsaneSolo)
					{
						bool _g11 = false;
						global::model.component.mission.Difficulty _g12 = this.m_missionDifficulty;
						switch (_g12.index)
						{
							case 3:
							{
								_g11 = true;
								break;
							}
							
							
							default:
							{
								_g11 = false;
								break;
							}
							
						}
						
						_g10 = !(_g11);
					}
					else
					{
						_g10 = false;
					}
					
					// Mode 2 with Hard gives isInsaneSolo true and _g10 true, so rewards are
					// hidden; mode 2 with Insane gives false and they show.
					shouldHideRewards = ( isInsaneSolo && _g10 );
				}
				
				bool _g32 = ( _g8 || ( shouldHideRewards ) );
				if (_g32)
				{
					rewardsParent.SetActive(false);
					return global::model.Nothing.Success;
				}
				
				// Each reward element is hidden first so only the one chosen below is visible.
				rewardsParent.SetActive(true);
				global::UnityEngine.GameObject card = global::utils.UnityUtils.findGameObject(rewardsParent, "card");
				card.SetActive(false);
				global::UnityEngine.GameObject currencyDisplay1 = global::utils.UnityUtils.findGameObject(rewardsParent, "currencyDisplay1");
				currencyDisplay1.SetActive(false);
				global::UnityEngine.GameObject skillGroup = global::utils.UnityUtils.findGameObject(rewardsParent, "skillGroup");
				skillGroup.SetActive(false);
				global::UnityEngine.GameObject trophyGroup = global::utils.UnityUtils.findGameObject(rewardsParent, "trophyGroup");
				if (trophyGroup != null)
				{
					trophyGroup.SetActive(false);
				}
				
				// Modes 3 and 4 show the mission's completionVictoryPointsTier3 in the trophy
				// group and return without building a card.
				global::ngui.poi.POIDisplayMode _g13 = this.m_displayMode;
				switch (_g13.index)
				{
					case 3:
					case 4:
					{
						trophyGroup.SetActive(true);
						global::UILabel trophyField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(trophyGroup, "trophiesField", typeof(global::UILabel))) );
						trophyField.text = ( missionCom.completionVictoryPointsTier3 + (string.Empty) );
						return global::model.Nothing.Success;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::haxe.root.Array<object> rewardDisplayData = default(global::haxe.root.Array<object>);
				global::model.system.TreasureSystem _g33 = default(global::model.system.TreasureSystem);
				if (object.ReferenceEquals(global::model.system.TreasureSystem.m_instance, default(global::model.system.TreasureSystem)))
				{
					global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
				}
				
				_g33 = global::model.system.TreasureSystem.m_instance;
				{
					// The entry is wrapped in a one-element array because getRewardDisplayData
					// takes a list; an empty result leaves the card hidden and returns success.
					global::model.Result _g34 = _g33.getRewardDisplayData(new global::haxe.root.Array<object>(new object[]{rewardEntryId}));
					switch (_g34.index)
					{
						case 0:
						{
							string m = ((string) (_g34.@params[0]) );
							global::haxe.root.Array<object> _g35 = ((global::haxe.root.Array<object>) (null) );
							return global::model.Result.Error(((string) (m) ));
						}
						
						
						case 1:
						{
							global::haxe.root.Array<object> t = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_g34.@params[0]) )))) ) );
							rewardDisplayData = t;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				if (((int) (rewardDisplayData.length) ) == 0)
				{
					return global::model.Nothing.Success;
				}
				
				object singleRewardData = rewardDisplayData[0];
				card.SetActive(true);
				MissionInfoGroup _g36 = this;
				global::UnityEngine.GameObject parent = card;
				global::model.Faction unitFaction = this.m_faction;
				global::utils.ResourceDomain unitDomain = this.m_domain;
				// The card's callback is a single shared instance kept in its static __hx_current,
				// created on first use and reused by later calls.
				MissionInfoGroup_setSelectedMission_447__Fun _g37 = default(MissionInfoGroup_setSelectedMission_447__Fun);
				if (!(object.ReferenceEquals(global::ngui.poi.MissionInfoGroup_setSelectedMission_447__Fun.__hx_current, default(global::ngui.poi.MissionInfoGroup_setSelectedMission_447__Fun))))
				{
					_g37 = global::ngui.poi.MissionInfoGroup_setSelectedMission_447__Fun.__hx_current;
				}
				else
				{
					_g37 = new global::ngui.poi.MissionInfoGroup_setSelectedMission_447__Fun();
					global::ngui.poi.MissionInfoGroup_setSelectedMission_447__Fun.__hx_current = _g37;
				}
				
				// Replaces any earlier card, and onUpdate drives whichever card m_card holds;
				// Null<bool>(true, true) supplies a present true for the last argument.
				_g36.m_card = new global::ngui.RewardCard(parent, unitFaction, unitDomain, ((global::haxe.lang.Function) (_g37) ), new global::haxe.lang.Null<bool>(true, true));
				this.m_card.setRewardDisplayInfo(singleRewardData);
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Refreshes the solo day view for a selected day and sets the continue button by comparing
		/// selectedDay with currentDay. With currentDay 3, selectedDay 5 disables the button with
		/// the locked label. selectedDay 2 disables it with the completed label, and selectedDay 3
		/// enables it with the fight label. description is a locale key translated without
		/// arguments.
		/// </summary>
		public virtual global::model.Result updateSoloInfo(int currentDay, int selectedDay, int numDays, int description)
		{
			unchecked
			{
				int dayCountTxt = 0;
				global::model.component.locale.LocaleComponent _g = default(global::model.component.locale.LocaleComponent);
				if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
				{
					global::model.Result _g1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					switch (_g1.index)
					{
						case 0:
						{
							string m = ((string) (_g1.@params[0]) );
							int _g2 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent t = ((global::model.component.locale.LocaleComponent) (_g1.@params[0]) );
							Locale.m_template = t;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				_g = Locale.m_template;
				dayCountTxt = _g.poi_info_day_count;
				// selectedDay and numDays are the two integer parameters of the day-count text.
				global::haxe.root.Array<object> locale = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(selectedDay), global::utils.StringParams.Integer(numDays)});
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_soloDayGroup, "dayCountField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(dayCountTxt, locale);
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_soloDayGroup, "descriptionField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(description, default(global::haxe.root.Array<object>));
				// Enabled only on the current day; call this before setSelectedMission, which adds
				// a cost only to an enabled button.
				this.m_continueButton.enable((selectedDay == currentDay));
				if (selectedDay > currentDay)
				{
					global::model.component.locale.LocaleComponent _g3 = default(global::model.component.locale.LocaleComponent);
					if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
					{
						global::model.Result _g4 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
						switch (_g4.index)
						{
							case 0:
							{
								string m = ((string) (_g4.@params[0]) );
								int _g5 = 0;
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent t1 = ((global::model.component.locale.LocaleComponent) (_g4.@params[0]) );
								Locale.m_template = t1;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
					}
					
					_g3 = Locale.m_template;
					this.m_continueButton.setLabel(_g3.poi_info_attack_button_locked, default(global::haxe.root.Array<object>));
				}
				else if (selectedDay < currentDay)
				{
					global::model.component.locale.LocaleComponent _g6 = default(global::model.component.locale.LocaleComponent);
					if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
					{
						global::model.Result _g7 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
						switch (_g7.index)
						{
							case 0:
							{
								string m = ((string) (_g7.@params[0]) );
								int _g8 = 0;
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent t2 = ((global::model.component.locale.LocaleComponent) (_g7.@params[0]) );
								Locale.m_template = t2;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
					}
					
					_g6 = Locale.m_template;
					this.m_continueButton.setLabel(_g6.poi_info_attack_button_completed, default(global::haxe.root.Array<object>));
				}
				else
				{
					global::model.component.locale.LocaleComponent _g9 = default(global::model.component.locale.LocaleComponent);
					if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
					{
						global::model.Result _g10 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
						switch (_g10.index)
						{
							case 0:
							{
								string m = ((string) (_g10.@params[0]) );
								int _g11 = 0;
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent t3 = ((global::model.component.locale.LocaleComponent) (_g10.@params[0]) );
								Locale.m_template = t3;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
					}
					
					_g9 = Locale.m_template;
					this.m_continueButton.setLabel(_g9.poi_info_attack_button_fight, default(global::haxe.root.Array<object>));
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Fills the guild raid view for a selected tier: tier icons, description, duration,
		/// recommended players and trophy threshold. It then shows the guild and first-place
		/// rewards and sets the continue button. An unlocked tier defers to updateRaidCooldown. The
		/// next tier up can be unlocked by officers, and higher tiers show an unlock-previous
		/// notice. A player with no guild gets the join-guild label. Any failed lookup returns its
		/// error with the view partly updated.
		/// </summary>
		public virtual global::model.Result updateRaidInfo(int lastUnlockedTier, int selectedTier, int numTiers)
		{
			unchecked
			{
				// Stored first because updateRaidCooldown, called below and every frame from
				// onUpdate, compares these two fields.
				this.m_selectedRaidTier = selectedTier;
				this.m_lastUnlockedTier = lastUnlockedTier;
				global::model.component.poi.RaidPOIComponent poiCom = ((global::model.component.poi.RaidPOIComponent) (((global::model.component.poi.RaidPOIComponent) (this.m_poi.getComponent_<object>(typeof(global::model.component.poi.RaidPOIComponent)))) ) );
				string raidMissionTemplateID = default(string);
				// The POI maps the tier to a raid mission template ID, whose RaidComponent is then
				// loaded as a singleton.
				global::model.Result _g = poiCom.getTemplateForDifficulty(selectedTier);
				switch (_g.index)
				{
					case 0:
					{
						string m = ((string) (_g.@params[0]) );
						return global::model.Result.Error(((string) (m) ));
					}
					
					
					case 1:
					{
						string t = ((string) (_g.@params[0]) );
						raidMissionTemplateID = t;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.poi.RaidComponent raidCom = default(global::model.component.poi.RaidComponent);
				global::model.Result _g1 = global::model.entity.ModelEntity.getSingletonComponent<object>(raidMissionTemplateID, default(string), typeof(global::model.component.poi.RaidComponent));
				switch (_g1.index)
				{
					case 0:
					{
						string m = ((string) (_g1.@params[0]) );
						return global::model.Result.Error(((string) (m) ));
					}
					
					
					case 1:
					{
						global::model.component.poi.RaidComponent t1 = ((global::model.component.poi.RaidComponent) (_g1.@params[0]) );
						raidCom = t1;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::UnityEngine.GameObject tierGroup = global::utils.UnityUtils.findGameObject(this.m_guildRaidGroup, "tierGroup");
				global::UnityEngine.GameObject raidInfoGroup = global::utils.UnityUtils.findGameObject(this.m_guildRaidGroup, "raidInfoGroup");
				global::UnityEngine.GameObject firstRewardGroup = global::utils.UnityUtils.findGameObject(this.m_guildRaidGroup, "firstRewardGroup");
				global::UnityEngine.GameObject defaultRewardGroup = global::utils.UnityUtils.findGameObject(this.m_guildRaidGroup, "defaultRewardGroup");
				int _g2 = 0;
				// selectedTier is zero-based while the icon names are one-based: with numTiers 3
				// and selectedTier 1, tier2 shows and tier1 and tier3 are hidden.
				while (_g2 < numTiers)
				{
					int i = _g2++;
					global::utils.UnityUtils.findGameObject(tierGroup, ( "iconTier/tier" + ( i + 1 ) )).SetActive((selectedTier == i));
				}
				
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(tierGroup, "difficultyField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(raidCom.description, default(global::haxe.root.Array<object>));
				int tempInt = 0;
				global::model.component.locale.LocaleComponent _g3 = default(global::model.component.locale.LocaleComponent);
				if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
				{
					global::model.Result _g4 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					switch (_g4.index)
					{
						case 0:
						{
							string m = ((string) (_g4.@params[0]) );
							int _g5 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent t2 = ((global::model.component.locale.LocaleComponent) (_g4.@params[0]) );
							Locale.m_template = t2;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				_g3 = Locale.m_template;
				tempInt = _g3.poi_info_raid_duration_title;
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(raidInfoGroup, "durationTitleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(tempInt, default(global::haxe.root.Array<object>));
				// duration is multiplied by 60 and 1000 into milliseconds for TimeRemaining; a
				// duration of 90 gives 5,400,000.
				double durationTime = ((double) (raidCom.duration) * 60 * 1000);
				int _g6 = 0;
				global::model.component.locale.LocaleComponent _g7 = default(global::model.component.locale.LocaleComponent);
				if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
				{
					global::model.Result _g8 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					switch (_g8.index)
					{
						case 0:
						{
							string m = ((string) (_g8.@params[0]) );
							int _g9 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent t3 = ((global::model.component.locale.LocaleComponent) (_g8.@params[0]) );
							Locale.m_template = t3;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				_g7 = Locale.m_template;
				_g6 = _g7.poi_info_raid_duration;
				global::haxe.root.Array<object> locale = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.TimeRemaining(durationTime, global::utils.FormatTimeMinuteType.Default, global::utils.FormatTimeSigFigsType.OneOrTwo)});
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(raidInfoGroup, "durationField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g6, locale);
				int _g10 = 0;
				global::model.component.locale.LocaleComponent _g11 = default(global::model.component.locale.LocaleComponent);
				if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
				{
					global::model.Result _g12 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					switch (_g12.index)
					{
						case 0:
						{
							string m = ((string) (_g12.@params[0]) );
							int _g13 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent t4 = ((global::model.component.locale.LocaleComponent) (_g12.@params[0]) );
							Locale.m_template = t4;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				_g11 = Locale.m_template;
				_g10 = _g11.poi_info_raid_recommended_title;
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(raidInfoGroup, "recommendedTitleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g10, default(global::haxe.root.Array<object>));
				int _g14 = 0;
				global::model.component.locale.LocaleComponent _g15 = default(global::model.component.locale.LocaleComponent);
				if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
				{
					global::model.Result _g16 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					switch (_g16.index)
					{
						case 0:
						{
							string m = ((string) (_g16.@params[0]) );
							int _g17 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent t5 = ((global::model.component.locale.LocaleComponent) (_g16.@params[0]) );
							Locale.m_template = t5;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				_g15 = Locale.m_template;
				_g14 = _g15.poi_info_raid_recommended;
				// Recommended minimum and maximum player counts are the text's two integer
				// parameters.
				global::haxe.root.Array<object> locale1 = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(raidCom.recommendedMinPlayers), global::utils.StringParams.Integer(raidCom.recommendedMaxPlayers)});
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(raidInfoGroup, "recommendedField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g14, locale1);
				int _g18 = 0;
				global::model.component.locale.LocaleComponent _g19 = default(global::model.component.locale.LocaleComponent);
				if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
				{
					global::model.Result _g20 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					switch (_g20.index)
					{
						case 0:
						{
							string m = ((string) (_g20.@params[0]) );
							int _g21 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent t6 = ((global::model.component.locale.LocaleComponent) (_g20.@params[0]) );
							Locale.m_template = t6;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				_g19 = Locale.m_template;
				_g18 = _g19.poi_info_raid_trophies_title;
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(raidInfoGroup, "trophiesTitleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g18, default(global::haxe.root.Array<object>));
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(raidInfoGroup, "trophiesField", typeof(global::UILabel))) ).text = ( raidCom.threshold + (string.Empty) );
				int _g22 = 0;
				global::model.component.locale.LocaleComponent _g23 = default(global::model.component.locale.LocaleComponent);
				if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
				{
					global::model.Result _g24 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					switch (_g24.index)
					{
						case 0:
						{
							string m = ((string) (_g24.@params[0]) );
							int _g25 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent t7 = ((global::model.component.locale.LocaleComponent) (_g24.@params[0]) );
							Locale.m_template = t7;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				_g23 = Locale.m_template;
				_g22 = _g23.poi_info_guild_rewards;
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(defaultRewardGroup, "defaultRewardField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g22, default(global::haxe.root.Array<object>));
				global::haxe.root.Array<object> defaultRewards = default(global::haxe.root.Array<object>);
				// Exactly two slots, reward1 and reward2; showReward hides a slot with no data and
				// ignores rewards beyond the second.
				global::haxe.root.Array<object> _g26 = new global::haxe.root.Array<object>(new object[0]);
				{
					int _g27 = 0;
					while (_g27 < 2)
					{
						int i = _g27++;
						_g26.push(global::utils.UnityUtils.findGameObject(defaultRewardGroup, ( "reward" + ( i + 1 ) ) ));
					}
					
				}
				
				defaultRewards = _g26;
				// An error from showReward stops the update before the first-place rewards are
				// drawn.
				global::model.Result _g28 = this.showReward(defaultRewards, raidCom.guildRewards);
				switch (_g28.index)
				{
					case 0:
					{
						string m = ((string) (_g28.@params[0]) );
						return global::model.Result.Error(((string) (m) ));
					}
					
					
					case 1:
					{
						global::model.Nothing t8 = ((global::model.Nothing) (_g28.@params[0]) );
						global::model.Nothing _g29 = ((global::model.Nothing) (t8) );
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				int _g30 = 0;
				global::model.component.locale.LocaleComponent _g31 = default(global::model.component.locale.LocaleComponent);
				if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
				{
					global::model.Result _g32 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					switch (_g32.index)
					{
						case 0:
						{
							string m = ((string) (_g32.@params[0]) );
							int _g33 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent t9 = ((global::model.component.locale.LocaleComponent) (_g32.@params[0]) );
							Locale.m_template = t9;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				_g31 = Locale.m_template;
				_g30 = _g31.poi_info_raid_first_place_rewards;
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(firstRewardGroup, "firstRewardField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(_g30, default(global::haxe.root.Array<object>));
				// Gathers, in order, the rewards of every rank entry whose minRank is 1; entries
				// starting at other ranks are skipped.
				global::haxe.root.Array<object> firstPlaceRewards = new global::haxe.root.Array<object>(new object[0]);
				{
					int _g34 = 0;
					global::haxe.root.Array<object> _g35 = raidCom.rewards.rewardEntries;
					while (_g34 < ((int) (_g35.length) ))
					{
						global::model.RankRewardEntry entry = ((global::model.RankRewardEntry) (_g35[_g34]) );
						++_g34;
						if (entry.minRank == 1)
						{
							int _g36 = 0;
							global::haxe.root.Array<object> _g37 = entry.rewards;
							while (_g36 < ((int) (_g37.length) ))
							{
								string reward = ((string) (_g37[_g36]) );
								++_g36;
								firstPlaceRewards.push(reward);
							}
							
						}
						
					}
					
				}
				
				global::haxe.root.Array<object> firsts = default(global::haxe.root.Array<object>);
				global::haxe.root.Array<object> _g38 = new global::haxe.root.Array<object>(new object[0]);
				{
					int _g39 = 0;
					while (_g39 < 2)
					{
						int i = _g39++;
						_g38.push(global::utils.UnityUtils.findGameObject(firstRewardGroup, ( "reward" + ( i + 1 ) ) ));
					}
					
				}
				
				firsts = _g38;
				global::model.Result _g40 = this.showReward(firsts, firstPlaceRewards);
				switch (_g40.index)
				{
					case 0:
					{
						string m = ((string) (_g40.@params[0]) );
						return global::model.Result.Error(((string) (m) ));
					}
					
					
					case 1:
					{
						global::model.Nothing t10 = ((global::model.Nothing) (_g40.@params[0]) );
						global::model.Nothing _g41 = ((global::model.Nothing) (t10) );
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// Baseline before the branches: notice hidden, no cost, button shown; the branches
				// below override parts of it.
				global::UILabel descriptionField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_guildRaidGroup, "descriptionField", typeof(global::UILabel))) );
				descriptionField.gameObject.SetActive(false);
				this.m_continueButton.removeCost();
				this.m_continueButton.setShowing(true);
				// An already unlocked tier leaves the choice between cooldown notice and start or
				// request label to updateRaidCooldown.
				if (selectedTier <= lastUnlockedTier)
				{
					global::model.Result _g42 = this.updateRaidCooldown();
					switch (_g42.index)
					{
						case 0:
						{
							string m = ((string) (_g42.@params[0]) );
							return global::model.Result.Error(((string) (m) ));
						}
						
						
						case 1:
						{
							global::model.Nothing t11 = ((global::model.Nothing) (_g42.@params[0]) );
							global::model.Nothing _g43 = ((global::model.Nothing) (t11) );
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				else
				{
					global::model.entity.ModelEntity guildEntity = default(global::model.entity.ModelEntity);
					global::model.system.GuildSystem _g44 = default(global::model.system.GuildSystem);
					if (object.ReferenceEquals(global::model.system.GuildSystem.m_instance, default(global::model.system.GuildSystem)))
					{
						global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
					}
					
					_g44 = global::model.system.GuildSystem.m_instance;
					{
						global::model.Result _g45 = _g44.getPlayerGuild();
						switch (_g45.index)
						{
							case 0:
							{
								string m = ((string) (_g45.@params[0]) );
								return global::model.Result.Error(((string) (m) ));
							}
							
							
							case 1:
							{
								global::model.entity.ModelEntity t12 = ((global::model.entity.ModelEntity) (_g45.@params[0]) );
								guildEntity = t12;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
					}
					
					if (!(object.ReferenceEquals(guildEntity, default(global::model.entity.ModelEntity))))
					{
						global::model.component.guild.GuildComponent guildComponent = ((global::model.component.guild.GuildComponent) (((global::model.component.guild.GuildComponent) (guildEntity.getComponent_<object>(typeof(global::model.component.guild.GuildComponent)))) ) );
						// More than one tier above the last unlocked cannot be unlocked yet:
						// lastUnlockedTier 0 with selectedTier 2 hides the button and shows the
						// unlock-previous notice.
						if (selectedTier > ( lastUnlockedTier + 1 ))
						{
							this.m_continueButton.setShowing(false);
							descriptionField.gameObject.SetActive(true);
							int _g46 = 0;
							global::model.component.locale.LocaleComponent _g47 = default(global::model.component.locale.LocaleComponent);
							if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
							{
								global::model.Result _g48 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
								switch (_g48.index)
								{
									case 0:
									{
										string m = ((string) (_g48.@params[0]) );
										int _g49 = 0;
										break;
									}
									
									
									case 1:
									{
										global::model.component.locale.LocaleComponent t13 = ((global::model.component.locale.LocaleComponent) (_g48.@params[0]) );
										Locale.m_template = t13;
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
							}
							
							_g47 = Locale.m_template;
							_g46 = _g47.poi_info_guild_raid_unlock_previous;
							// The notice receives selectedTier as its integer parameter,
							// unchanged.
							global::haxe.root.Array<object> locale2 = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(selectedTier)});
							descriptionField.text = global::utils.LocaleUtils.translate(_g46, locale2);
						}
						else
						{
							// Exactly the next tier: its unlockStoreEntry supplies the price shown
							// on the button.
							global::model.component.store.StoreComponent raidUnlockStoreCom = default(global::model.component.store.StoreComponent);
							{
								global::model.Result _g50 = global::model.entity.ModelEntity.getSingletonComponent<object>(raidCom.unlockStoreEntry, default(string), typeof(global::model.component.store.StoreComponent));
								switch (_g50.index)
								{
									case 0:
									{
										string m = ((string) (_g50.@params[0]) );
										return global::model.Result.Error(((string) (m) ));
									}
									
									
									case 1:
									{
										global::model.component.store.StoreComponent t14 = ((global::model.component.store.StoreComponent) (_g50.@params[0]) );
										raidUnlockStoreCom = t14;
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
							}
							
							string playerID = default(string);
							global::model.system.PlayerSystem _g51 = default(global::model.system.PlayerSystem);
							if (object.ReferenceEquals(global::model.system.PlayerSystem.m_instance, default(global::model.system.PlayerSystem)))
							{
								global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
							}
							
							_g51 = global::model.system.PlayerSystem.m_instance;
							playerID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
							// Only officers see the unlock button with its cost; others see the
							// officer-only notice in its place.
							bool showButton = guildComponent.checkRank(playerID, global::model.component.guild.GuildRank.Officer, new global::haxe.lang.Null<bool>(true, true));
							this.m_continueButton.setShowing(showButton);
							descriptionField.gameObject.SetActive(!(showButton));
							int _g52 = 0;
							global::model.component.locale.LocaleComponent _g53 = default(global::model.component.locale.LocaleComponent);
							if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
							{
								global::model.Result _g54 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
								switch (_g54.index)
								{
									case 0:
									{
										string m = ((string) (_g54.@params[0]) );
										int _g55 = 0;
										break;
									}
									
									
									case 1:
									{
										global::model.component.locale.LocaleComponent t15 = ((global::model.component.locale.LocaleComponent) (_g54.@params[0]) );
										Locale.m_template = t15;
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
							}
							
							_g53 = Locale.m_template;
							_g52 = _g53.poi_info_guild_raid_unlock_officer;
							descriptionField.text = global::utils.LocaleUtils.translate(_g52, default(global::haxe.root.Array<object>));
							int _g56 = 0;
							global::model.component.locale.LocaleComponent _g57 = default(global::model.component.locale.LocaleComponent);
							if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
							{
								global::model.Result _g58 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
								switch (_g58.index)
								{
									case 0:
									{
										string m = ((string) (_g58.@params[0]) );
										int _g59 = 0;
										break;
									}
									
									
									case 1:
									{
										global::model.component.locale.LocaleComponent t16 = ((global::model.component.locale.LocaleComponent) (_g58.@params[0]) );
										Locale.m_template = t16;
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
							}
							
							_g57 = Locale.m_template;
							this.m_continueButton.setLabel(_g57.poi_info_attack_button_unlock, default(global::haxe.root.Array<object>));
							this.m_continueButton.setCost(raidUnlockStoreCom.costItemID, raidUnlockStoreCom.costAmount);
						}
						
					}
					else
					{
						// Without a guild the button stays shown with the join-guild label; its
						// handler is the one init bound.
						int _g60 = 0;
						global::model.component.locale.LocaleComponent _g61 = default(global::model.component.locale.LocaleComponent);
						if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
						{
							global::model.Result _g62 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g62.index)
							{
								case 0:
								{
									string m = ((string) (_g62.@params[0]) );
									int _g63 = 0;
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent t17 = ((global::model.component.locale.LocaleComponent) (_g62.@params[0]) );
									Locale.m_template = t17;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						_g61 = Locale.m_template;
						this.m_continueButton.setLabel(_g61.meta_join_guild, default(global::haxe.root.Array<object>));
					}
					
				}
				
				// The bank balance is refreshed after every raid view update, and its error is
				// returned.
				global::model.Result _g64 = this.updateBank();
				switch (_g64.index)
				{
					case 0:
					{
						string m = ((string) (_g64.@params[0]) );
						return global::model.Result.Error(((string) (m) ));
					}
					
					
					case 1:
					{
						global::model.Nothing t18 = ((global::model.Nothing) (_g64.@params[0]) );
						global::model.Nothing _g65 = ((global::model.Nothing) (t18) );
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Fills a row of reward slots from reward IDs. getRewardDisplayData turns the IDs into
		/// records, read here by field name: icon, rarity and displayAmount. Slot i shows record i,
		/// and slots with no record are hidden. Two slots with one reward show slot 1 and hide slot
		/// 2. Three rewards into two slots drop the third.
		/// </summary>
		public virtual global::model.Result showReward(global::haxe.root.Array<object> gameObjects, global::haxe.root.Array<object> rewards)
		{
			unchecked
			{
				global::haxe.root.Array<object> rewardShownData = default(global::haxe.root.Array<object>);
				global::model.system.TreasureSystem _g = default(global::model.system.TreasureSystem);
				if (object.ReferenceEquals(global::model.system.TreasureSystem.m_instance, default(global::model.system.TreasureSystem)))
				{
					global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
				}
				
				_g = global::model.system.TreasureSystem.m_instance;
				{
					global::model.Result _g1 = _g.getRewardDisplayData(rewards);
					switch (_g1.index)
					{
						case 0:
						{
							string m = ((string) (_g1.@params[0]) );
							return global::model.Result.Error(((string) (m) ));
						}
						
						
						case 1:
						{
							global::haxe.root.Array<object> t = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_g1.@params[0]) )))) ) );
							rewardShownData = t;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				{
					int _g2 = 0;
					int _g3 = ((int) (gameObjects.length) );
					while (_g2 < _g3)
					{
						int i = _g2++;
						global::UnityEngine.GameObject gameObject = ((global::UnityEngine.GameObject) (gameObjects[i]) );
						// Slots past the end of the data are hidden and skipped.
						if (i >= ((int) (rewardShownData.length) ))
						{
							gameObject.SetActive(false);
							continue;
						}
						
						gameObject.SetActive(true);
						object reward = rewardShownData[i];
						string icon = ((string) (global::haxe.lang.Runtime.getField(reward, "icon", 1169352569, true)) );
						int rarity = ((int) (global::haxe.lang.Runtime.getField_f(reward, "rarity", 976735275, true)) );
						gameObject.SetActive(true);
						// The slot reuses the mission-node layout: both mission groups are hidden
						// and only rewardGroup is shown.
						global::utils.UnityUtils.findGameObject(gameObject, "currentMissionGroup").SetActive(false);
						global::utils.UnityUtils.findGameObject(gameObject, "defaultMissionGroup").SetActive(false);
						global::UnityEngine.GameObject reward_card = global::utils.UnityUtils.findGameObject(gameObject, "rewardGroup");
						reward_card.SetActive(true);
						// The frame colour comes from the record's rarity through
						// UnitUtils.getRarityColor.
						global::UISprite frame = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(reward_card, "frame", typeof(global::UISprite))) );
						((global::UIWidget) (frame) ).color = global::utils.UnitUtils.getRarityColor(rarity);
						global::UISprite iconSprite = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(reward_card, "icon_unit_slot", typeof(global::UISprite))) );
						// The atlas must be set before the sprite name so the name is looked up in
						// the atlas that holds it.
						iconSprite.atlas = global::ngui.UIUtils.getAtlasForSprite(icon, this.m_rewardsAtlases);
						iconSprite.spriteName = icon;
						global::utils.UnityUtils.findGameObject(reward_card, "fx_cardRarity").SetActive(false);
						// The rarity effect and pressed highlight are hidden, and the next
						// statement disables the card's BoxCollider, so the slot does not react to
						// touches.
						global::utils.UnityUtils.findGameObject(reward_card, "selected_pressed").SetActive(false);
						((global::UnityEngine.Collider) (((global::UnityEngine.BoxCollider) (global::hugs.GameObjectMethods.getTypedComponent<object>(reward_card, typeof(global::UnityEngine.BoxCollider)))) ) ).enabled = false;
						global::UILabel multipleField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(reward_card, "multipleField", typeof(global::UILabel))) );
						// The amount label appears only for a displayAmount above 0: 5 shows "5",
						// 0 hides the label.
						if (((int) (global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(reward, "displayAmount", 375770554, true)) ), ((int) (0) ))) ) > 0)
						{
							((global::UnityEngine.Component) (multipleField) ).gameObject.SetActive(true);
							multipleField.text = ( ((int) (global::haxe.lang.Runtime.getField_f(reward, "displayAmount", 375770554, true)) ) + (string.Empty) );
						}
						else
						{
							((global::UnityEngine.Component) (multipleField) ).gameObject.SetActive(false);
						}
						
					}
					
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Returns the button built by the latest init; it is a new object each time init runs.
		/// </summary>
		public virtual global::ngui.Button getContinueButton()
		{
			unchecked
			{
				return this.m_continueButton;
			}
		}
		
		
		/// <summary>
		/// Continue handler for display modes 0 to 4 and 6. It forwards to m_continueCallback and
		/// returns its error or success. With no callback it does nothing and returns success.
		/// </summary>
		public virtual global::model.Result onClick()
		{
			unchecked
			{
				if (!(object.ReferenceEquals(this.m_continueCallback, default(global::haxe.lang.Function))))
				{
					global::model.Result _g = ((global::model.Result) (this.m_continueCallback.__hx_invoke0_o()) );
					switch (_g.index)
					{
						case 0:
						{
							string m = ((string) (_g.@params[0]) );
							return global::model.Result.Error(((string) (m) ));
						}
						
						
						case 1:
						{
							global::model.Nothing t = ((global::model.Nothing) (_g.@params[0]) );
							return global::model.Nothing.Success;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Guild raid handler when the player has no guild. It records a client-only funnel event
		/// for this POI, then opens the guild popup modally. The popup's result goes to
		/// ErrorGameMode.onResult.
		/// </summary>
		public virtual global::model.Result onClickFindGuild()
		{
			unchecked
			{
				global::model.service.tracking.GuildMenuFromPOIFunnelTracker eventTracker = new global::model.service.tracking.GuildMenuFromPOIFunnelTracker(this.m_poi);
				eventTracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), default(string), default(string));
				global::ngui.guild.Guild guildPopup = new global::ngui.guild.Guild(default(global::System.String), default(global::haxe.lang.Null<bool>));
				global::haxe.lang.Function callback = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
				global::ngui.PopupManager popupManager = default(global::ngui.PopupManager);
				if (object.ReferenceEquals(global::ngui.PopupManager.s_instance, default(global::ngui.PopupManager)))
				{
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				
				popupManager = global::ngui.PopupManager.s_instance;
				popupManager.showModal(guildPopup, default(global::haxe.lang.Null<bool>), callback);
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Handler for guild members who are not officers. It asks RaidSystem to request a raid for
		/// this POI at m_selectedRaidTier, with a completion function that holds this instance. It
		/// returns success once the request is handed over, before any answer.
		/// </summary>
		public virtual global::model.Result onClickRequestRaid()
		{
			unchecked
			{
				MissionInfoGroup _g = this;
				global::haxe.lang.Function onRequested = new global::ngui.poi.MissionInfoGroup_onClickRequestRaid_615__Fun(_g);
				global::model.system.RaidSystem _g1 = default(global::model.system.RaidSystem);
				if (object.ReferenceEquals(global::model.system.RaidSystem.m_instance, default(global::model.system.RaidSystem)))
				{
					global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
				}
				
				_g1 = global::model.system.RaidSystem.m_instance;
				_g1.requestRaid(_g.m_poi.instanceID, _g.m_selectedRaidTier, onRequested);
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Officer handler: if RaidSystem reports the selected tier unlocked it starts the raid,
		/// otherwise it runs the unlock flow. With tier 1 unlocked, selecting 2 leads to unlockRaid
		/// and selecting 1 to startRaid. Both report to ErrorGameMode.onResult.
		/// </summary>
		public virtual global::model.Result onClickStartRaid()
		{
			unchecked
			{
				int maxUnlockedTier = 0;
				global::model.system.RaidSystem _g = default(global::model.system.RaidSystem);
				if (object.ReferenceEquals(global::model.system.RaidSystem.m_instance, default(global::model.system.RaidSystem)))
				{
					global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
				}
				
				_g = global::model.system.RaidSystem.m_instance;
				{
					global::model.Result _g1 = _g.getRaidDifficultyUnlocked(this.m_poi.instanceID);
					switch (_g1.index)
					{
						case 0:
						{
							string m = ((string) (_g1.@params[0]) );
							return global::model.Result.Error(((string) (m) ));
						}
						
						
						case 1:
						{
							int t = global::haxe.lang.Runtime.toInt(_g1.@params[0]);
							maxUnlockedTier = t;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				// Unlocked means the selected tier is at or below the highest unlocked one.
				if (maxUnlockedTier >= this.m_selectedRaidTier)
				{
					this.startRaid(this.m_poi.instanceID, this.m_selectedRaidTier, new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
				}
				else
				{
					this.unlockRaid(this.m_poi.instanceID, this.m_selectedRaidTier, new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Shows the activity indicator and sends a GuildRaidStart request for this POI at
		/// m_selectedRaidTier. It then waits on the GuildSystem signaler through a predicate. The
		/// completion function receives __return.
		/// </summary>
		public virtual void startRaid(string locationIID, int raidTier, global::haxe.lang.Function __return)
		{
			unchecked
			{
				MissionInfoGroup _g = this;
				global::ui.ActivityIndicator.show();
				global::model.network.ServerRequest req = global::model.network.ServerRequest.GuildRaidStart(this.m_poi.instanceID, this.m_selectedRaidTier);
				global::model.network.ServerDispatcher _g1 = default(global::model.network.ServerDispatcher);
				if (object.ReferenceEquals(global::model.network.ServerDispatcher.m_instance, default(global::model.network.ServerDispatcher)))
				{
					global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
				}
				
				_g1 = global::model.network.ServerDispatcher.m_instance;
				_g1.dispatch(req, default(global::haxe.lang.Null<bool>));
				// One-element array handed to both the predicate and the completion function, so
				// both refer to the same storage for the raid start data.
				global::model.system.RaidStartReturn[] startData = new global::model.system.RaidStartReturn[]{default(global::model.system.RaidStartReturn)};
				global::haxe.lang.Function predicate = new global::ngui.poi.MissionInfoGroup_startRaid_646__Fun_0(startData);
				global::model.system.GuildSystem _g2 = default(global::model.system.GuildSystem);
				if (object.ReferenceEquals(global::model.system.GuildSystem.m_instance, default(global::model.system.GuildSystem)))
				{
					global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
				}
				
				_g2 = global::model.system.GuildSystem.m_instance;
				// The wait is registered with ClientAsyncOps.waitForSignalFiltered on the guild
				// signaler after the request has been dispatched.
				global::hsl.Signaler<object> signaler = _g2.signaler;
				global::haxe.lang.Function onUpdated = new global::ngui.poi.MissionInfoGroup_startRaid_646__Fun(startData, _g, __return);
				global::utils.ClientAsyncOps.waitForSignalFiltered<object>(signaler, predicate, onUpdated);
			}
		}
		
		
		/// <summary>
		/// Unlock flow for a raid tier. Officers get a guild-currency confirmation popup for the
		/// tier's unlockStoreEntry, and others get a notice that only officers can unlock. Errors
		/// from the guild or raid data lookups go to __return, since this method returns nothing.
		/// Popup responses reach __return through the response functions.
		/// </summary>
		public virtual void unlockRaid(string locationIID, int raidTier, global::haxe.lang.Function __return)
		{
			unchecked
			{
				MissionInfoGroup _g = this;
				global::model.entity.ModelEntity guildEntity = default(global::model.entity.ModelEntity);
				global::model.system.GuildSystem _g1 = default(global::model.system.GuildSystem);
				if (object.ReferenceEquals(global::model.system.GuildSystem.m_instance, default(global::model.system.GuildSystem)))
				{
					global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
				}
				
				_g1 = global::model.system.GuildSystem.m_instance;
				{
					global::model.Result _g2 = _g1.getPlayerGuild();
					switch (_g2.index)
					{
						case 0:
						{
							string m = ((string) (_g2.@params[0]) );
							// The error goes to __return, then execution leaves the switch and the
							// method ends.
							__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) (m) )));
							break;
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity t = ((global::model.entity.ModelEntity) (_g2.@params[0]) );
							guildEntity = t;
							global::model.component.guild.GuildComponent guildComponent = ((global::model.component.guild.GuildComponent) (((global::model.component.guild.GuildComponent) (guildEntity.getComponent_<object>(typeof(global::model.component.guild.GuildComponent)))) ) );
							string playerID = default(string);
							global::model.system.PlayerSystem _g3 = default(global::model.system.PlayerSystem);
							if (object.ReferenceEquals(global::model.system.PlayerSystem.m_instance, default(global::model.system.PlayerSystem)))
							{
								global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
							}
							
							_g3 = global::model.system.PlayerSystem.m_instance;
							playerID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
							// Officer rank decides between the confirmation popup and the
							// not-an-officer notice.
							bool showApproveButton = guildComponent.checkRank(playerID, global::model.component.guild.GuildRank.Officer, new global::haxe.lang.Null<bool>(true, true));
							if (showApproveButton)
							{
								global::model.component.poi.RaidComponent raidCom = default(global::model.component.poi.RaidComponent);
								global::model.system.RaidSystem _g4 = default(global::model.system.RaidSystem);
								if (object.ReferenceEquals(global::model.system.RaidSystem.m_instance, default(global::model.system.RaidSystem)))
								{
									global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
								}
								
								_g4 = global::model.system.RaidSystem.m_instance;
								{
									global::model.Result _g5 = _g4.getDataForRaid(locationIID, raidTier);
									switch (_g5.index)
									{
										case 0:
										{
											string m = ((string) (_g5.@params[0]) );
											__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) (m) )));
											break;
										}
										
										
										case 1:
										{
											global::model.component.poi.RaidComponent t1 = ((global::model.component.poi.RaidComponent) (_g5.@params[0]) );
											raidCom = t1;
											// One-element holder so the confirm function, built
											// before the popup, can reach the popup stored into it
											// afterwards.
											GuildCurrencyConfirmation[] confirmation = new GuildCurrencyConfirmation[]{default(GuildCurrencyConfirmation)};
											global::model.component.locale.LocaleComponent _g6 = default(global::model.component.locale.LocaleComponent);
											// Each of the three popup keys repeats the
											// cached-template lookup; after the first, the check
											// finds it already set.
											if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
											{
												global::model.Result _g7 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
												switch (_g7.index)
												{
													case 0:
													{
														string m = ((string) (_g7.@params[0]) );
														int _g8 = 0;
														break;
													}
													
													
													case 1:
													{
														global::model.component.locale.LocaleComponent t2 = ((global::model.component.locale.LocaleComponent) (_g7.@params[0]) );
														Locale.m_template = t2;
														break;
													}
													
													
													default:
													{
														break;
													}
													
												}
												
											}
											
											_g6 = Locale.m_template;
											global::model.component.locale.LocaleComponent _g9 = default(global::model.component.locale.LocaleComponent);
											if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
											{
												global::model.Result _g10 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
												switch (_g10.index)
												{
													case 0:
													{
														string m = ((string) (_g10.@params[0]) );
														int _g11 = 0;
														break;
													}
													
													
													case 1:
													{
														global::model.component.locale.LocaleComponent t3 = ((global::model.component.locale.LocaleComponent) (_g10.@params[0]) );
														Locale.m_template = t3;
														break;
													}
													
													
													default:
													{
														break;
													}
													
												}
												
											}
											
											_g9 = Locale.m_template;
											global::model.component.locale.LocaleComponent _g12 = default(global::model.component.locale.LocaleComponent);
											if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
											{
												global::model.Result _g13 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
												switch (_g13.index)
												{
													case 0:
													{
														string m = ((string) (_g13.@params[0]) );
														int _g14 = 0;
														break;
													}
													
													
													case 1:
													{
														global::model.component.locale.LocaleComponent t4 = ((global::model.component.locale.LocaleComponent) (_g13.@params[0]) );
														Locale.m_template = t4;
														break;
													}
													
													
													default:
													{
														break;
													}
													
												}
												
											}
											
											_g12 = Locale.m_template;
											global::haxe.lang.Function onConfirm = new global::ngui.poi.MissionInfoGroup_unlockRaid_694__Fun(raidTier, raidCom, locationIID, confirmation, _g);
											// Built from the tier's unlockStoreEntry and the
											// title, message and confirm keys; onConfirm already
											// holds the holder array, so it reaches this popup
											// once stored.
											confirmation[0] = new GuildCurrencyConfirmation(raidCom.unlockStoreEntry, new global::haxe.lang.Null<double>(((double) (1) ), true), _g6.poi_info_guild_raid_unlock_title, default(global::haxe.root.Array<object>), _g9.poi_info_guild_raid_unlock_message, default(global::haxe.root.Array<object>), _g12.poi_info_guild_raid_unlock_confirm, onConfirm);
											global::haxe.lang.Function onResponse = new global::ngui.poi.MissionInfoGroup_unlockRaid_707__Fun(__return);
											global::ngui.PopupManager _g15 = default(global::ngui.PopupManager);
											if (object.ReferenceEquals(global::ngui.PopupManager.s_instance, default(global::ngui.PopupManager)))
											{
												global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
											}
											
											_g15 = global::ngui.PopupManager.s_instance;
											_g15.show<object>(confirmation[0], new global::haxe.lang.Null<bool>(true, true), onResponse);
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
							}
							else
							{
								int _g16 = 0;
								global::model.component.locale.LocaleComponent _g17 = default(global::model.component.locale.LocaleComponent);
								if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
								{
									global::model.Result _g18 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
									switch (_g18.index)
									{
										case 0:
										{
											string m = ((string) (_g18.@params[0]) );
											int _g19 = 0;
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.LocaleComponent t5 = ((global::model.component.locale.LocaleComponent) (_g18.@params[0]) );
											Locale.m_template = t5;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								_g17 = Locale.m_template;
								global::model.component.locale.LocaleComponent _g20 = default(global::model.component.locale.LocaleComponent);
								if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
								{
									global::model.Result _g21 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
									switch (_g21.index)
									{
										case 0:
										{
											string m = ((string) (_g21.@params[0]) );
											int _g22 = 0;
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.LocaleComponent t6 = ((global::model.component.locale.LocaleComponent) (_g21.@params[0]) );
											Locale.m_template = t6;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								_g20 = Locale.m_template;
								// The OK label comes from the preload locale, loaded from
								// "preload_locale" and cached in Locale.m_preload the same way as
								// the main template.
								global::model.component.locale.PreloadLocaleComponent preloadLocaleCom = default(global::model.component.locale.PreloadLocaleComponent);
								if (object.ReferenceEquals(Locale.m_preload, default(global::model.component.locale.PreloadLocaleComponent)))
								{
									global::model.Result _g23 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(string), typeof(global::model.component.locale.PreloadLocaleComponent));
									switch (_g23.index)
									{
										case 0:
										{
											string m = ((string) (_g23.@params[0]) );
											int _g24 = 0;
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.PreloadLocaleComponent t7 = ((global::model.component.locale.PreloadLocaleComponent) (_g23.@params[0]) );
											Locale.m_preload = t7;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								preloadLocaleCom = Locale.m_preload;
								// The notice's confirm action is a shared function instance cached
								// in its static __hx_current.
								global::ngui.poi.MissionInfoGroup_unlockRaid_709__Fun_0 _g26 = default(global::ngui.poi.MissionInfoGroup_unlockRaid_709__Fun_0);
								if (!(object.ReferenceEquals(global::ngui.poi.MissionInfoGroup_unlockRaid_709__Fun_0.__hx_current, default(global::ngui.poi.MissionInfoGroup_unlockRaid_709__Fun_0))))
								{
									_g26 = global::ngui.poi.MissionInfoGroup_unlockRaid_709__Fun_0.__hx_current;
								}
								else
								{
									_g26 = new global::ngui.poi.MissionInfoGroup_unlockRaid_709__Fun_0();
									global::ngui.poi.MissionInfoGroup_unlockRaid_709__Fun_0.__hx_current = _g26;
								}
								
								global::haxe.lang.Function onConfirm = _g26;
								global::haxe.lang.Function onResponse = new global::ngui.poi.MissionInfoGroup_unlockRaid_709__Fun(__return);
								global::ngui.PopupManager _g25 = default(global::ngui.PopupManager);
								if (object.ReferenceEquals(global::ngui.PopupManager.s_instance, default(global::ngui.PopupManager)))
								{
									global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
								}
								
								_g25 = global::ngui.PopupManager.s_instance;
								_g25.show<object>(new Notification(_g17.poi_info_guild_not_an_officer_title, default(global::haxe.root.Array<object>), _g20.poi_info_guild_unlock_not_an_officer_message, default(global::haxe.root.Array<object>), preloadLocaleCom.button_ok, onConfirm, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(NotificationUIType)), new global::haxe.lang.Null<bool>(true, true), onResponse);
							}
							
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Sends the GuildRaidUnlock request for raidTier at this POI behind the activity
		/// indicator. It then waits on the guild signaler using a shared filter function. The
		/// result function holds raidTier, this instance and __return.
		/// </summary>
		public virtual void unlockRaid_(string locationIID, int raidTier, global::haxe.lang.Function __return)
		{
			unchecked
			{
				MissionInfoGroup _g = this;
				global::ui.ActivityIndicator.show();
				global::model.network.ServerRequest req = global::model.network.ServerRequest.GuildRaidUnlock(this.m_poi.instanceID, raidTier);
				global::model.network.ServerDispatcher _g1 = default(global::model.network.ServerDispatcher);
				if (object.ReferenceEquals(global::model.network.ServerDispatcher.m_instance, default(global::model.network.ServerDispatcher)))
				{
					global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
				}
				
				_g1 = global::model.network.ServerDispatcher.m_instance;
				_g1.dispatch(req, default(global::haxe.lang.Null<bool>));
				global::model.system.GuildSystem _g2 = default(global::model.system.GuildSystem);
				if (object.ReferenceEquals(global::model.system.GuildSystem.m_instance, default(global::model.system.GuildSystem)))
				{
					global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
				}
				
				_g2 = global::model.system.GuildSystem.m_instance;
				global::hsl.Signaler<object> signaler = _g2.signaler;
				global::ngui.poi.MissionInfoGroup_unlockRaid__723__Fun_0 _g3 = default(global::ngui.poi.MissionInfoGroup_unlockRaid__723__Fun_0);
				if (!(object.ReferenceEquals(global::ngui.poi.MissionInfoGroup_unlockRaid__723__Fun_0.__hx_current, default(global::ngui.poi.MissionInfoGroup_unlockRaid__723__Fun_0))))
				{
					_g3 = global::ngui.poi.MissionInfoGroup_unlockRaid__723__Fun_0.__hx_current;
				}
				else
				{
					_g3 = new global::ngui.poi.MissionInfoGroup_unlockRaid__723__Fun_0();
					global::ngui.poi.MissionInfoGroup_unlockRaid__723__Fun_0.__hx_current = _g3;
				}
				
				global::haxe.lang.Function onUpdated = _g3;
				global::haxe.lang.Function onResult = new global::ngui.poi.MissionInfoGroup_unlockRaid__723__Fun(raidTier, _g, __return);
				global::utils.ClientAsyncOps.waitForSignalFiltered<object>(signaler, onUpdated, onResult);
			}
		}
		
		
		/// <summary>
		/// Plays the map node's tier-open animation after the map is refreshed. The node is node_0
		/// followed by raidTier + 1, found under postcardGroup/missionMapGroup/mapPlaceholder in
		/// the panel's parent; raidTier 1 gives node_02. If the refresh callback fails, the error
		/// goes to __return and nothing plays. Otherwise __return is handed to the animation's
		/// completion function.
		/// </summary>
		public virtual void animateRaidUnlock(int raidTier, global::haxe.lang.Function __return)
		{
			unchecked
			{
				global::UnityEngine.GameObject rootContainer = ((global::UnityEngine.GameObject) (this.m_gameObject.transform.parent.gameObject) );
				global::UnityEngine.GameObject missionNodeGroup = global::utils.UnityUtils.findGameObject(rootContainer, "postcardGroup/missionMapGroup/mapPlaceholder");
				global::UnityEngine.GameObject raidInfo = global::utils.UnityUtils.findGameObject(missionNodeGroup, ( "node_0" + ( raidTier + 1 ) ));
				// Found before the refresh callback runs.
				global::ngui.UIAnimation showRaidAnim = global::ngui.UIAnimation.findAndCreateAnim(raidInfo, "missionNode_raidTier_open");
				global::model.Result _g = ((global::model.Result) (this.m_refreshMapAndInfoCallback.__hx_invoke0_o()) );
				switch (_g.index)
				{
					case 0:
					{
						string m = ((string) (_g.@params[0]) );
						__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) (m) )));
						break;
					}
					
					
					case 1:
					{
						global::model.Nothing t = ((global::model.Nothing) (_g.@params[0]) );
						global::model.Nothing _g1 = ((global::model.Nothing) (t) );
						global::utils.UnityUtils.findGameObject(raidInfo, "currentMissionGroup/iconTier").SetActive(true);
						// tier1 is hidden before the selected icon is shown, so with raidTier 0
						// tier1 ends up visible again, and with raidTier 2 only tier3 is turned on
						// here.
						global::utils.UnityUtils.findGameObject(raidInfo, "currentMissionGroup/iconTier/tier1").SetActive(false);
						global::utils.UnityUtils.findGameObject(raidInfo, ( "currentMissionGroup/iconTier/tier" + ( raidTier + 1 ) )).SetActive(true);
						showRaidAnim.play(default(global::haxe.lang.Null<double>), new global::ngui.poi.MissionInfoGroup_animateRaidUnlock_745__Fun(__return));
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls PopupManager.clear and reports success.
		/// </summary>
		public virtual global::model.Result onRequest()
		{
			unchecked
			{
				global::ngui.PopupManager _g = default(global::ngui.PopupManager);
				if (object.ReferenceEquals(global::ngui.PopupManager.s_instance, default(global::ngui.PopupManager)))
				{
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				
				_g = global::ngui.PopupManager.s_instance;
				_g.clear();
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Defense log handler. It records a client-only funnel event and takes pvpViewModel from
		/// the current MetaGameMode. It then opens the DefenseLog popup modally with
		/// m_reloadPOIInfoCallback. The popup result goes to ErrorGameMode.onResult.
		/// </summary>
		public virtual global::model.Result onClickDefenseLog()
		{
			unchecked
			{
				global::model.service.tracking.DefenseLogFunnelTracker eventTracker = new global::model.service.tracking.DefenseLogFunnelTracker(this.m_poi, false);
				eventTracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), default(string), default(string));
				global::controller.gamemode.GameModeController _g = default(global::controller.gamemode.GameModeController);
				if (object.ReferenceEquals(global::controller.gamemode.GameModeController.s_instance, default(global::controller.gamemode.GameModeController)))
				{
					global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
				}
				
				_g = global::controller.gamemode.GameModeController.s_instance;
				global::controller.gamemode.MetaGameMode metaGameMode = ((global::controller.gamemode.MetaGameMode) (((global::controller.gamemode.MetaGameMode) (_g.getCurrentModeOfType<object>(typeof(global::controller.gamemode.MetaGameMode)))) ) );
				global::ngui.pvp.DefenseLog defenseLogPopup = new global::ngui.pvp.DefenseLog(metaGameMode.pvpViewModel, this.m_reloadPOIInfoCallback);
				global::haxe.lang.Function callback = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
				global::ngui.PopupManager _g1 = default(global::ngui.PopupManager);
				if (object.ReferenceEquals(global::ngui.PopupManager.s_instance, default(global::ngui.PopupManager)))
				{
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				
				_g1 = global::ngui.PopupManager.s_instance;
				_g1.showModal(defenseLogPopup, default(global::haxe.lang.Null<bool>), callback);
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Keeps the guild raid button in step with the selected tier's cooldown, acting only in
		/// display mode 5 and only for an unlocked tier. With time remaining it hides the button
		/// and shows the cooldown text. With none it shows the button without cost, labelled
		/// request or start by m_guildStartMode. onUpdate calls it every frame, so the label
		/// switches as soon as the cooldown ends.
		/// </summary>
		public virtual global::model.Result updateRaidCooldown()
		{
			unchecked
			{
				global::ngui.poi.POIDisplayMode __temp_switchsub1096 = this.m_displayMode;
				switch (__temp_switchsub1096.index)
				{
					case 5:
					{
						global::UILabel descriptionField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_guildRaidGroup, "descriptionField", typeof(global::UILabel))) );
						if (this.m_selectedRaidTier <= this.m_lastUnlockedTier)
						{
							double cd = ((double) (0) );
							global::model.system.RaidSystem _g = default(global::model.system.RaidSystem);
							if (object.ReferenceEquals(global::model.system.RaidSystem.m_instance, default(global::model.system.RaidSystem)))
							{
								global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
							}
							
							_g = global::model.system.RaidSystem.m_instance;
							{
								global::model.Result _g1 = _g.getRaidCooldownRemaining(this.m_poi.instanceID, this.m_selectedRaidTier);
								switch (_g1.index)
								{
									case 0:
									{
										string m = ((string) (_g1.@params[0]) );
										return global::model.Result.Error(((string) (m) ));
									}
									
									
									case 1:
									{
										double t = global::haxe.lang.Runtime.toDouble(_g1.@params[0]);
										cd = t;
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
							}
							
							// Any positive remaining cooldown shows the notice; zero or less
							// restores the button.
							if (cd > ((double) (0) ))
							{
								this.m_continueButton.setShowing(false);
								descriptionField.gameObject.SetActive(true);
								int _g2 = 0;
								global::model.component.locale.LocaleComponent _g3 = default(global::model.component.locale.LocaleComponent);
								if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
								{
									global::model.Result _g4 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
									switch (_g4.index)
									{
										case 0:
										{
											string m = ((string) (_g4.@params[0]) );
											int _g5 = 0;
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.LocaleComponent t1 = ((global::model.component.locale.LocaleComponent) (_g4.@params[0]) );
											Locale.m_template = t1;
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
								_g3 = Locale.m_template;
								_g2 = _g3.poi_info_guild_raid_cooldown;
								global::haxe.root.Array<object> locale = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.TimeRemaining(cd, default(global::utils.FormatTimeMinuteType), default(global::utils.FormatTimeSigFigsType))});
								descriptionField.text = global::utils.LocaleUtils.translate(_g2, locale);
							}
							else
							{
								descriptionField.gameObject.SetActive(false);
								this.m_continueButton.removeCost();
								this.m_continueButton.setShowing(true);
								int startTxt = default(int);
								// Only RequestRaid gets the request label; StartRaid and FindGuild
								// get the start label.
								bool _g6 = false;
								global::ngui.poi._MissionInfoGroup.GuildRaidStartMode __temp_switchsub801 = this.m_guildStartMode;
								switch (__temp_switchsub801)
								{
									case global::ngui.poi._MissionInfoGroup.GuildRaidStartMode.RequestRaid:
									{
										_g6 = true;
										break;
									}
									
									
									default:
									{
										_g6 = false;
										break;
									}
									
								}
								
								if (_g6)
								{
									global::model.component.locale.LocaleComponent _g7 = default(global::model.component.locale.LocaleComponent);
									if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
									{
										global::model.Result _g8 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
										switch (_g8.index)
										{
											case 0:
											{
												string m = ((string) (_g8.@params[0]) );
												int _g9 = 0;
												break;
											}
											
											
											case 1:
											{
												global::model.component.locale.LocaleComponent t2 = ((global::model.component.locale.LocaleComponent) (_g8.@params[0]) );
												Locale.m_template = t2;
												break;
											}
											
											
											default:
											{
												break;
											}
											
										}
										
									}
									
									_g7 = Locale.m_template;
									startTxt = _g7.poi_info_guild_raid_start_request;
								}
								else
								{
									global::model.component.locale.LocaleComponent _g10 = default(global::model.component.locale.LocaleComponent);
									if (object.ReferenceEquals(Locale.m_template, default(global::model.component.locale.LocaleComponent)))
									{
										global::model.Result _g11 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
										switch (_g11.index)
										{
											case 0:
											{
												string m = ((string) (_g11.@params[0]) );
												int _g12 = 0;
												break;
											}
											
											
											case 1:
											{
												global::model.component.locale.LocaleComponent t3 = ((global::model.component.locale.LocaleComponent) (_g11.@params[0]) );
												Locale.m_template = t3;
												break;
											}
											
											
											default:
											{
												break;
											}
											
										}
										
									}
									
									_g10 = Locale.m_template;
									startTxt = _g10.poi_info_guild_raid_start_title;
								}
								
								this.m_continueButton.setLabel(startTxt, default(global::haxe.root.Array<object>));
							}
							
						}
						
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Per-frame hook: drives the reward card and refreshes PVP stamina in display mode 6 once
		/// the accumulated frame time reaches 1. It checks the raid cooldown on every call, passing
		/// results to ErrorGameMode.onResult. With deltaTime 0.4 the totals are 0.4, 0.8 and 1.2,
		/// so the third call refreshes. The timer then restarts at 0 and the extra 0.2 is dropped.
		/// </summary>
		public virtual void onUpdate(double deltaTime)
		{
			unchecked
			{
				if (!(object.ReferenceEquals(this.m_card, default(global::ngui.RewardCard))))
				{
					this.m_card.onUpdate(deltaTime);
				}
				
				bool _g = false;
				global::ngui.poi.POIDisplayMode _g1 = this.m_displayMode;
				switch (_g1.index)
				{
					case 6:
					{
						_g = true;
						break;
					}
					
					
					default:
					{
						_g = false;
						break;
					}
					
				}
				
				if (_g)
				{
					this.m_timeSinceLastPVPUpdate = ( this.m_timeSinceLastPVPUpdate + deltaTime );
					if (this.m_timeSinceLastPVPUpdate >= 1)
					{
						global::controller.gamemode.ErrorGameMode.onResult(this.updatePVPStamina());
						this.m_timeSinceLastPVPUpdate = ((double) (0) );
					}
					
				}
				
				// Called in every mode; updateRaidCooldown itself does nothing outside display
				// mode 5.
				global::controller.gamemode.ErrorGameMode.onResult(this.updateRaidCooldown());
			}
		}
		
		
		/// <summary>
		/// Writes numeric fields by name hash for the runtime's dynamic access: the two tier fields
		/// and the PVP timer. The int fields are truncated by the cast, so 2.7 stores 2. Unknown
		/// hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1877775789:
					{
						this.m_lastUnlockedTier = ((int) (value) );
						return value;
					}
					
					
					case 39859266:
					{
						this.m_timeSinceLastPVPUpdate = value;
						return value;
					}
					
					
					case 1168802905:
					{
						this.m_selectedRaidTier = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1877775789:
					{
						this.m_lastUnlockedTier = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 39859266:
					{
						this.m_timeSinceLastPVPUpdate = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1197811016:
					{
						this.m_pvpStaminaGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 1168802905:
					{
						this.m_selectedRaidTier = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 162631202:
					{
						this.m_card = ((global::ngui.RewardCard) (value) );
						return value;
					}
					
					
					case 1985444494:
					{
						this.m_insaneButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 571670799:
					{
						this.m_hardButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 633242265:
					{
						this.m_mediumButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 61393254:
					{
						this.m_easyButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 671031356:
					{
						this.m_campaignType = ((global::model.SoloCampaignType) (value) );
						return value;
					}
					
					
					case 217896210:
					{
						this.m_reloadPOIInfoCallback = ((global::haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 1795987895:
					{
						this.m_refreshMapAndInfoCallback = ((global::haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 748944899:
					{
						this.m_selectMissionCallback = ((global::haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 445257886:
					{
						this.m_continueCallback = ((global::haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 1283041159:
					{
						this.m_rewardsAtlases = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) )))) ) );
						return value;
					}
					
					
					case 1432194416:
					{
						this.m_descriptionField = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 882411572:
					{
						this.m_guildRaidGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 1751703544:
					{
						this.m_soloPatrolRewardsGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 263755348:
					{
						this.m_soloPatrolInfoGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 1693643654:
					{
						this.m_soloDayRewardsGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 1192888020:
					{
						this.m_soloDayGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 683729443:
					{
						this.m_gameObject = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 1646938251:
					{
						this.m_continueButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 1664018308:
					{
						this.m_guildStartMode = ((global::ngui.poi._MissionInfoGroup.GuildRaidStartMode) (((int) (value) )) );
						return value;
					}
					
					
					case 1987205654:
					{
						this.m_domain = ((global::utils.ResourceDomain) (value) );
						return value;
					}
					
					
					case 182660629:
					{
						this.m_missionDifficulty = ((global::model.component.mission.Difficulty) (value) );
						return value;
					}
					
					
					case 844471178:
					{
						this.m_faction = ((global::model.Faction) (((int) (value) )) );
						return value;
					}
					
					
					case 1230147763:
					{
						this.m_displayMode = ((global::ngui.poi.POIDisplayMode) (value) );
						return value;
					}
					
					
					case 30268792:
					{
						this.m_poi = ((global::model.entity.ModelEntity) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reads by name hash. Method hashes return a new Closure bound to this instance on every
		/// lookup. Field hashes return the field's current value boxed. Unknown hashes go to the
		/// base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1722973320:
					{
						return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
					}
					
					
					case 733931198:
					{
						return new global::haxe.lang.Closure(this, "updateRaidCooldown", 733931198);
					}
					
					
					case 1472200429:
					{
						return new global::haxe.lang.Closure(this, "onClickDefenseLog", 1472200429);
					}
					
					
					case 472881136:
					{
						return new global::haxe.lang.Closure(this, "onRequest", 472881136);
					}
					
					
					case 403326383:
					{
						return new global::haxe.lang.Closure(this, "animateRaidUnlock", 403326383);
					}
					
					
					case 614735473:
					{
						return new global::haxe.lang.Closure(this, "unlockRaid_", 614735473);
					}
					
					
					case 378325550:
					{
						return new global::haxe.lang.Closure(this, "unlockRaid", 378325550);
					}
					
					
					case 77054668:
					{
						return new global::haxe.lang.Closure(this, "startRaid", 77054668);
					}
					
					
					case 363096803:
					{
						return new global::haxe.lang.Closure(this, "onClickStartRaid", 363096803);
					}
					
					
					case 1352516624:
					{
						return new global::haxe.lang.Closure(this, "onClickRequestRaid", 1352516624);
					}
					
					
					case 468687569:
					{
						return new global::haxe.lang.Closure(this, "onClickFindGuild", 468687569);
					}
					
					
					case 1587288745:
					{
						return new global::haxe.lang.Closure(this, "onClick", 1587288745);
					}
					
					
					case 1002188015:
					{
						return new global::haxe.lang.Closure(this, "getContinueButton", 1002188015);
					}
					
					
					case 1955512396:
					{
						return new global::haxe.lang.Closure(this, "showReward", 1955512396);
					}
					
					
					case 794955265:
					{
						return new global::haxe.lang.Closure(this, "updateRaidInfo", 794955265);
					}
					
					
					case 926643542:
					{
						return new global::haxe.lang.Closure(this, "updateSoloInfo", 926643542);
					}
					
					
					case 841310639:
					{
						return new global::haxe.lang.Closure(this, "setSelectedMission", 841310639);
					}
					
					
					case 1815588300:
					{
						return new global::haxe.lang.Closure(this, "onDifficultyButton", 1815588300);
					}
					
					
					case 1930775574:
					{
						return new global::haxe.lang.Closure(this, "initDifficultyButtons", 1930775574);
					}
					
					
					case 2043006565:
					{
						return new global::haxe.lang.Closure(this, "updateBank", 2043006565);
					}
					
					
					case 645079054:
					{
						return new global::haxe.lang.Closure(this, "updatePVPStamina", 645079054);
					}
					
					
					case 1169898256:
					{
						return new global::haxe.lang.Closure(this, "init", 1169898256);
					}
					
					
					case 1877775789:
					{
						return this.m_lastUnlockedTier;
					}
					
					
					case 39859266:
					{
						return this.m_timeSinceLastPVPUpdate;
					}
					
					
					case 1197811016:
					{
						return this.m_pvpStaminaGroup;
					}
					
					
					case 1168802905:
					{
						return this.m_selectedRaidTier;
					}
					
					
					case 162631202:
					{
						return this.m_card;
					}
					
					
					case 1985444494:
					{
						return this.m_insaneButton;
					}
					
					
					case 571670799:
					{
						return this.m_hardButton;
					}
					
					
					case 633242265:
					{
						return this.m_mediumButton;
					}
					
					
					case 61393254:
					{
						return this.m_easyButton;
					}
					
					
					case 671031356:
					{
						return this.m_campaignType;
					}
					
					
					case 217896210:
					{
						return this.m_reloadPOIInfoCallback;
					}
					
					
					case 1795987895:
					{
						return this.m_refreshMapAndInfoCallback;
					}
					
					
					case 748944899:
					{
						return this.m_selectMissionCallback;
					}
					
					
					case 445257886:
					{
						return this.m_continueCallback;
					}
					
					
					case 1283041159:
					{
						return this.m_rewardsAtlases;
					}
					
					
					case 1432194416:
					{
						return this.m_descriptionField;
					}
					
					
					case 882411572:
					{
						return this.m_guildRaidGroup;
					}
					
					
					case 1751703544:
					{
						return this.m_soloPatrolRewardsGroup;
					}
					
					
					case 263755348:
					{
						return this.m_soloPatrolInfoGroup;
					}
					
					
					case 1693643654:
					{
						return this.m_soloDayRewardsGroup;
					}
					
					
					case 1192888020:
					{
						return this.m_soloDayGroup;
					}
					
					
					case 683729443:
					{
						return this.m_gameObject;
					}
					
					
					case 1646938251:
					{
						return this.m_continueButton;
					}
					
					
					case 1664018308:
					{
						return this.m_guildStartMode;
					}
					
					
					case 1987205654:
					{
						return this.m_domain;
					}
					
					
					case 182660629:
					{
						return this.m_missionDifficulty;
					}
					
					
					case 844471178:
					{
						return this.m_faction;
					}
					
					
					case 1230147763:
					{
						return this.m_displayMode;
					}
					
					
					case 30268792:
					{
						return this.m_poi;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric read by name hash for the same three numeric fields, with the ints widened to
		/// double.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1877775789:
					{
						return ((double) (this.m_lastUnlockedTier) );
					}
					
					
					case 39859266:
					{
						return this.m_timeSinceLastPVPUpdate;
					}
					
					
					case 1168802905:
					{
						return ((double) (this.m_selectedRaidTier) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by name hash, unpacking dynargs by position. Methods returning nothing
		/// fall out of the switch and yield null, while the Result methods return their Result.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 1722973320:
					{
						this.onUpdate(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						break;
					}
					
					
					case 733931198:
					{
						return this.updateRaidCooldown();
					}
					
					
					case 1472200429:
					{
						return this.onClickDefenseLog();
					}
					
					
					case 472881136:
					{
						return this.onRequest();
					}
					
					
					case 403326383:
					{
						this.animateRaidUnlock(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::haxe.lang.Function) (dynargs[1]) ));
						break;
					}
					
					
					case 614735473:
					{
						this.unlockRaid_(global::haxe.lang.Runtime.toString(dynargs[0]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((global::haxe.lang.Function) (dynargs[2]) ));
						break;
					}
					
					
					case 378325550:
					{
						this.unlockRaid(global::haxe.lang.Runtime.toString(dynargs[0]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((global::haxe.lang.Function) (dynargs[2]) ));
						break;
					}
					
					
					case 77054668:
					{
						this.startRaid(global::haxe.lang.Runtime.toString(dynargs[0]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((global::haxe.lang.Function) (dynargs[2]) ));
						break;
					}
					
					
					case 363096803:
					{
						return this.onClickStartRaid();
					}
					
					
					case 1352516624:
					{
						return this.onClickRequestRaid();
					}
					
					
					case 468687569:
					{
						return this.onClickFindGuild();
					}
					
					
					case 1587288745:
					{
						return this.onClick();
					}
					
					
					case 1002188015:
					{
						return this.getContinueButton();
					}
					
					
					case 1955512396:
					{
						return this.showReward(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[1]) ))) ));
					}
					
					
					case 794955265:
					{
						return this.updateRaidInfo(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
					}
					
					
					case 926643542:
					{
						return this.updateSoloInfo(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[3])) ));
					}
					
					
					case 841310639:
					{
						return this.setSelectedMission(((global::model.component.mission.MissionComponent) (dynargs[0]) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[1]) ))) ));
					}
					
					
					case 1815588300:
					{
						return this.onDifficultyButton();
					}
					
					
					case 1930775574:
					{
						this.initDifficultyButtons(((global::UnityEngine.GameObject) (dynargs[0]) ));
						break;
					}
					
					
					case 2043006565:
					{
						return this.updateBank();
					}
					
					
					case 645079054:
					{
						return this.updatePVPStamina();
					}
					
					
					case 1169898256:
					{
						// init needs all eleven arguments in order, with the Faction unboxed from
						// an int in dynargs[3].
						return this.init(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::UnityEngine.GameObject) (dynargs[1]) ), ((global::ngui.poi.POIDisplayMode) (dynargs[2]) ), ((global::model.Faction) (((int) (dynargs[3]) )) ), ((global::model.component.mission.Difficulty) (dynargs[4]) ), ((global::utils.ResourceDomain) (dynargs[5]) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[6]) ))) ), ((global::haxe.lang.Function) (dynargs[7]) ), ((global::haxe.lang.Function) (dynargs[8]) ), ((global::haxe.lang.Function) (dynargs[9]) ), ((global::haxe.lang.Function) (dynargs[10]) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists this class's field names for reflection, then lets the base class append its own
		/// after them.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("m_lastUnlockedTier");
				baseArr.push("m_timeSinceLastPVPUpdate");
				baseArr.push("m_pvpStaminaGroup");
				baseArr.push("m_selectedRaidTier");
				baseArr.push("m_card");
				baseArr.push("m_insaneButton");
				baseArr.push("m_hardButton");
				baseArr.push("m_mediumButton");
				baseArr.push("m_easyButton");
				baseArr.push("m_campaignType");
				baseArr.push("m_reloadPOIInfoCallback");
				baseArr.push("m_refreshMapAndInfoCallback");
				baseArr.push("m_selectMissionCallback");
				baseArr.push("m_continueCallback");
				baseArr.push("m_rewardsAtlases");
				baseArr.push("m_descriptionField");
				baseArr.push("m_guildRaidGroup");
				baseArr.push("m_soloPatrolRewardsGroup");
				baseArr.push("m_soloPatrolInfoGroup");
				baseArr.push("m_soloDayRewardsGroup");
				baseArr.push("m_soloDayGroup");
				baseArr.push("m_gameObject");
				baseArr.push("m_continueButton");
				baseArr.push("m_guildStartMode");
				baseArr.push("m_domain");
				baseArr.push("m_missionDifficulty");
				baseArr.push("m_faction");
				baseArr.push("m_displayMode");
				baseArr.push("m_poi");
				base.__hx_getFields(baseArr);
			}
		}
	}
}
