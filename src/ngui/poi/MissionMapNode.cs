/*
 * Drives one node on a mission map: a GameObject with three child groups (reward, current,
 * default), of which either init method leaves exactly one active. Callers build nodes through
 * createForSoloMission or createForRaid, which construct the node, attach click buttons, run the
 * matching init method and wrap the node in a Result. initForSoloMission reads the player's
 * campaign and the first reward's display data from model systems, then picks the active group,
 * icons, effects and frame color. It records m_useRewardNode, m_selectedGroup and
 * m_completionGroup, which setSelected, doCompletionAnimation and doOpenAnimation later read, so
 * an init call must come before them. The other members expose fields and methods to the runtime's
 * name-hash reflection, and small Function classes carry the click and animation callbacks.
 */
using haxe.lang;
using System;
using utils;
namespace ngui.poi
{
	public sealed class MissionMapNode : HxObject, continuation.Async
	{
		/// <summary>
		/// Tints the default group's "bg" sprite when the node's day is today or later; its RGB
		/// values are the same as FRAME_COLOR_UNFINISHED.
		/// </summary>
		public static UnityEngine.Color BACKGROUND_COLOR_UNFINISHED;

		/// <summary>
		/// Tints the default group's "bg" sprite when the node's day is before the current day.
		/// </summary>
		public static UnityEngine.Color BACKGROUND_COLOR_FINISHED;

		/// <summary>
		/// Frame tint for past days when the campaign index is not 1.
		/// </summary>
		public static UnityEngine.Color FRAME_COLOR_FINISHED;

		/// <summary>
		/// Frame tint for past days when the campaign's enum index is 1; the same index also
		/// selects the orange checkmark sprite.
		/// </summary>
		public static UnityEngine.Color FRAME_COLOR_FINISHED_CAMPAIGN_2;

		/// <summary>
		/// Frame tint for future days that have no reward rarity.
		/// </summary>
		public static UnityEngine.Color FRAME_COLOR_UNFINISHED;

		/// <summary>
		/// Frame tint for the current day when no reward rarity is known.
		/// </summary>
		public static UnityEngine.Color FRAME_COLOR_CURRENT;

		/// <summary>
		/// The three-argument Unity Color constructor sets alpha to 1, so all six colors are
		/// opaque.
		/// </summary>
		static MissionMapNode()
		{
			ngui.poi.MissionMapNode.BACKGROUND_COLOR_UNFINISHED = new UnityEngine.Color(0.6117647f, 0.70980394f, 0.7490196f);
			ngui.poi.MissionMapNode.BACKGROUND_COLOR_FINISHED = new UnityEngine.Color(0.12941177f, 0.2f, 0.1254902f);
			ngui.poi.MissionMapNode.FRAME_COLOR_FINISHED = new UnityEngine.Color(0.09803922f, 0.7490196f, 0.09803922f);
			ngui.poi.MissionMapNode.FRAME_COLOR_FINISHED_CAMPAIGN_2 = new UnityEngine.Color(1f, 0.32941177f, 0f);
			ngui.poi.MissionMapNode.FRAME_COLOR_UNFINISHED = new UnityEngine.Color(0.6117647f, 0.70980394f, 0.7490196f);
			ngui.poi.MissionMapNode.FRAME_COLOR_CURRENT = new UnityEngine.Color(0.7372549f, 0.7137255f, 0.5686275f);
		}

		/// <summary>
		/// Mission day for solo nodes; createForRaid stores the raid tier here, so the same field
		/// drives tier icons and unlock checks.
		/// </summary>
		public int day;

		/// <summary>
		/// Root object of the node; the completion and open animations are looked up on it by name.
		/// </summary>
		public UnityEngine.GameObject m_gameObject;

		/// <summary>
		/// Frame tint chosen at the end of initForSoloMission and applied to m_frameSprite.
		/// </summary>
		public UnityEngine.Color m_unselectedColor;

		/// <summary>
		/// The "frame" sprite inside whichever group initForSoloMission made active.
		/// </summary>
		public UISprite m_frameSprite;

		/// <summary>
		/// The "selected" child of the active group; it stays null until an init method runs, and
		/// setSelected toggles it.
		/// </summary>
		public UnityEngine.GameObject m_selectedGroup;

		/// <summary>
		/// Extra object revealed at completion: the current group's pack unlock effect for
		/// consumables, or the currency float effect for currency rewards; it stays null otherwise.
		/// </summary>
		public UnityEngine.GameObject m_completionGroup;

		/// <summary>
		/// True when the first reward is neither currency nor consumable; it chooses the reward
		/// group, the completion sound and the open animation variant.
		/// </summary>
		public bool m_useRewardNode;

		public UnityEngine.GameObject m_rewardGroup;

		public UnityEngine.GameObject m_currentNonRewardGroup;

		public UnityEngine.GameObject m_defaultGroup;

		/// <summary>
		/// Leaves every field at its default; used by __hx_createEmpty for reflective construction.
		/// </summary>
		public MissionMapNode(haxe.lang.EmptyObject empty) : base(empty)
		{
		}

		public MissionMapNode(UnityEngine.GameObject gameObject, int day, haxe.lang.Function onClick) : base(haxe.lang.EmptyObject.EMPTY)
		{
			ngui.poi.MissionMapNode.__hx_ctor_ngui_poi_MissionMapNode(this, gameObject, day, onClick);
		}

		/// <summary>
		/// Resets the reward flag and completion group, then finds the three child groups by name.
		/// When onClick is given, each group gets a Button whose handler calls onClick with this
		/// node, so a click on any visible group reaches the same callback.
		/// </summary>
		public static void __hx_ctor_ngui_poi_MissionMapNode(ngui.poi.MissionMapNode __temp_me1173, UnityEngine.GameObject gameObject, int day, haxe.lang.Function onClick)
		{
			unchecked
			{
				__temp_me1173.m_useRewardNode = false;
				__temp_me1173.m_completionGroup = null;
				__temp_me1173.day = day;
				__temp_me1173.m_gameObject = gameObject;
				__temp_me1173.m_rewardGroup = utils.UnityUtils.findGameObject(gameObject, "rewardGroup");
				__temp_me1173.m_currentNonRewardGroup = utils.UnityUtils.findGameObject(gameObject, "currentMissionGroup");
				__temp_me1173.m_defaultGroup = utils.UnityUtils.findGameObject(gameObject, "defaultMissionGroup");
				// With a null onClick, no buttons are attached and the node cannot be clicked.
				if (onClick != default(object))
				{
					haxe.lang.Function this1 = default(haxe.lang.Function);
					haxe.lang.Function f = onClick;
					ngui.poi.MissionMapNode a1 = __temp_me1173;
					// The wrapper takes no arguments and forwards this node as the single argument
					// to onClick.
					this1 = new ngui.poi.MissionMapNode___hx_ctor_ngui_poi_MissionMapNode_78__Fun(f, a1);
					new Button(__temp_me1173.m_rewardGroup, default(string), this1, default(ButtonToggleType));
					haxe.lang.Function this11 = default(haxe.lang.Function);
					haxe.lang.Function f1 = onClick;
					ngui.poi.MissionMapNode a11 = __temp_me1173;
					this11 = new ngui.poi.MissionMapNode___hx_ctor_ngui_poi_MissionMapNode_79__Fun(f1, a11);
					new Button(__temp_me1173.m_defaultGroup, default(string), this11, default(ButtonToggleType));
					haxe.lang.Function this12 = default(haxe.lang.Function);
					haxe.lang.Function f2 = onClick;
					ngui.poi.MissionMapNode a12 = __temp_me1173;
					this12 = new ngui.poi.MissionMapNode___hx_ctor_ngui_poi_MissionMapNode_80__Fun(f2, a12);
					new Button(__temp_me1173.m_currentNonRewardGroup, default(string), this12, default(ButtonToggleType));
				}
			}
		}

		/// <summary>
		/// Builds a solo-mission node and initializes it for currentDay. A missing isQuestEntry
		/// counts as false. Success wraps the node; an init error returns Error carrying the
		/// message as a string, and the node is dropped, although its buttons are already attached
		/// to gameObject.
		/// </summary>
		public static model.Result createForSoloMission(UnityEngine.GameObject gameObject, int day, int currentDay, haxe.root.Array<object> rewards, haxe.root.Array<object> rewardAtlases, haxe.lang.Function onClick, haxe.lang.Null<bool> isQuestEntry)
		{
			bool isQuestEntry1 = default(haxe.lang.Null<bool>).@value;
			if (isQuestEntry.hasValue)
			{
				isQuestEntry1 = isQuestEntry.@value;
			}
			else
			{
				isQuestEntry1 = false;
			}
			ngui.poi.MissionMapNode node = new ngui.poi.MissionMapNode(gameObject, day, onClick);
			model.Result _g = node.initForSoloMission(currentDay, rewards, rewardAtlases, isQuestEntry1);
			// Index 0 of a Result is the error case and index 1 the success case. The Nothing
			// payload on success is read and ignored.
			switch (_g.@index)
			{
				case 0:
				{
					object errorMessage = (object)_g.@params[0];
					return model.Result.Error(Runtime.toString(errorMessage));
				}

				case 1:
				{
					model.Nothing _ = ((model.Nothing)(_g.@params[0]));
					model.Nothing _1 = _;
					break;
				}
			}
			return model.Result.Success(((object)(node)));
		}

		/// <summary>
		/// Builds a raid node. The tier is passed as the node's day, and maxUnlockedTier decides
		/// whether it shows as locked.
		/// </summary>
		public static model.Result createForRaid(UnityEngine.GameObject gameObject, int tier, int maxUnlockedTier, haxe.lang.Function onClick)
		{
			ngui.poi.MissionMapNode node = new ngui.poi.MissionMapNode(gameObject, tier, onClick);
			model.Result _g = node.initForRaid(maxUnlockedTier);
			switch (_g.@index)
			{
				case 0:
				{
					object errorMessage = (object)_g.@params[0];
					return model.Result.Error(Runtime.toString(errorMessage));
				}

				case 1:
				{
					model.Nothing _ = ((model.Nothing)(_g.@params[0]));
					model.Nothing _1 = _;
					break;
				}
			}
			return model.Result.Success(((object)(node)));
		}

		public static new object __hx_createEmpty()
		{
			return new ngui.poi.MissionMapNode(haxe.lang.EmptyObject.EMPTY);
		}

		/// <summary>
		/// Expects arr as [gameObject, day, onClick], the same order as the public constructor.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new ngui.poi.MissionMapNode(((UnityEngine.GameObject)(arr[0])), ((int)(Runtime.toInt(arr[1]))), ((haxe.lang.Function)(arr[2])));
		}

		/// <summary>
		/// Shows the current group for tiers up to maxUnlockedTier and the default group, with its
		/// lock icon, for higher tiers. Example: tier 3 with maxUnlockedTier 2 gives the default
		/// group, and tier 2 gives the current group. The reward group is always hidden, and this
		/// method always returns success.
		/// </summary>
		public model.Result initForRaid(int maxUnlockedTier)
		{
			unchecked
			{
				UnityEngine.GameObject state = default(UnityEngine.GameObject);
				if (this.day > maxUnlockedTier)
				{
					state = ((UnityEngine.GameObject)(this.m_defaultGroup));
				}
				else
				{
					state = ((UnityEngine.GameObject)(this.m_currentNonRewardGroup));
				}
				// Comparing each group with state keeps exactly one of the two groups active.
				this.m_currentNonRewardGroup.SetActive(((UnityEngine.Object)(this.m_currentNonRewardGroup)) == ((UnityEngine.Object)(state)));
				this.m_defaultGroup.SetActive(((UnityEngine.Object)(this.m_defaultGroup)) == ((UnityEngine.Object)(state)));
				// The lock icon is switched on in the default group even when that group is
				// hidden; it is only visible for locked tiers.
				utils.UnityUtils.findGameObject(this.m_defaultGroup, "iconLock").SetActive(true);
				this.m_rewardGroup.SetActive(false);
				// The radio-wave effect is optional, so the null check lets groups without it
				// pass.
				UnityEngine.GameObject fxRadioWaves = (UnityEngine.GameObject)utils.UnityUtils.findGameObject(((UnityEngine.GameObject)(state)), "fx_radio_waves");
				if (((UnityEngine.Object)(fxRadioWaves)) != null)
				{
					fxRadioWaves.SetActive(false);
				}
				this.m_selectedGroup = utils.UnityUtils.findGameObject(((UnityEngine.GameObject)(state)), "selected");
				UnityEngine.GameObject tierIcon = utils.UnityUtils.findGameObject(((UnityEngine.GameObject)(state)), "iconTier");
				tierIcon.SetActive(true);
				{
					// Shows only the child "tierN" for N from 1 to 5 where N equals the tier.
					// Example: tier 4 enables tier4 and disables the other four; a tier outside
					// 1..5 shows none.
					int _g = 1;
					while (_g < 6)
					{
						int i = _g++;
						utils.UnityUtils.findGameObject(tierIcon, Runtime.concat("tier", Runtime.toString(i))).SetActive(this.day == i);
					}
				}
				return ((model.Result)(model.Nothing.Success));
			}
		}

		/// <summary>
		/// Configures a solo node in several steps: it resolves the player and campaign, takes
		/// display data from the first reward, picks the active group, then fills icons, effects
		/// and colors. It returns early with an Error when the player lookup, the reward display
		/// data or the reward template lookup fails. The locale string lookups report no error.
		/// </summary>
		public model.Result initForSoloMission(int currentDay, haxe.root.Array<object> rewards, haxe.root.Array<object> rewardAtlases, bool isQuestEntry)
		{
			unchecked
			{
				model.entity.ModelEntity player = default(model.entity.ModelEntity);
				model.Result _g1 = default(model.Result);
				model.system.PlayerSystem _g = default(model.system.PlayerSystem);
				if (model.system.PlayerSystem.m_instance == null)
				{
					global::model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				_g = model.system.PlayerSystem.m_instance;
				// The session service returns the player as a Result; an error stops configuration
				// before any group is toggled.
				_g1 = ((model.service.session.ISessionService)model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))).getPlayer();
				switch (_g1.@index)
				{
					case 0:
					{
						object errorMessage = (object)_g1.@params[0];
						return model.Result.Error(Runtime.toString(errorMessage));
					}

					case 1:
					{
						model.entity.ModelEntity model2 = ((model.entity.ModelEntity)(_g1.@params[0]));
						player = model2;
						break;
					}
				}
				model.component.player.PlayerProgressionStatsComponent progression = default(model.component.player.PlayerProgressionStatsComponent);
				System.Type _g2 = typeof(model.component.player.PlayerProgressionStatsComponent);
				model.component.player.PlayerProgressionStatsComponent _g3 = default(model.component.player.PlayerProgressionStatsComponent);
				System.Type _g11 = _g2;
				// The component is read from the entity's type map when present; otherwise it
				// falls back to getComponent_.
				if (player.m_componentTypeMap.exists(_g11))
				{
					_g3 = ((model.component.player.PlayerProgressionStatsComponent)(((object)(((model.component.ModelComponent)(player.m_componentTypeMap.@get(_g11).@value))))));
				}
				else
				{
					_g3 = ((model.component.player.PlayerProgressionStatsComponent)(player.getComponent_<object>(_g2)));
				}
				progression = _g3;
				// The campaign's enum index is checked for 1 later, to choose the orange checkmark
				// and the campaign-2 frame color.
				model.SoloCampaignType campaignType = ((model.SoloCampaignType)(progression.getCurrentCampaign()));
				string rewardIcon = default(string);
				bool isConsumableReward = false;
				string currencyType = default(string);
				// currencyAmount and rarity start at -1. Rarity -1 means "no reward rarity", which
				// makes the frame color fall back to day-based colors.
				int currencyAmount = -1;
				int rarity = -1;
				haxe.root.Array<object> transformedRewards = default(haxe.root.Array<object>);
				model.system.TreasureSystem _g4 = default(model.system.TreasureSystem);
				if (model.system.TreasureSystem.m_instance == null)
				{
					global::model.system.TreasureSystem.m_instance = new model.system.TreasureSystem();
				}
				_g4 = model.system.TreasureSystem.m_instance;
				model.Result _g5 = ((model.Result)(_g4.getRewardDisplayData(rewards)));
				switch (_g5.@index)
				{
					case 0:
					{
						object errorMessage1 = (object)_g5.@params[0];
						return model.Result.Error(Runtime.toString(errorMessage1));
					}

					case 1:
					{
						haxe.root.Array<object> value = ((haxe.root.Array<object>)(haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array)(_g5.@params[0])))));
						transformedRewards = value;
						break;
					}
				}
				// Only the first transformed reward is used. With an empty array, rewardIcon stays
				// null, rarity stays -1 and m_useRewardNode stays false.
				if (transformedRewards.length > 0)
				{
					object treasureData = ((object)(transformedRewards[0]));
					rewardIcon = Runtime.toString(Runtime.getField(treasureData, "icon", 1169352569, true));
					// Rarity from the display data is provisional; an ItemComponent on the
					// template overrides it.
					rarity = ((int)(Runtime.getField_f(treasureData, "rarity", 976735275, true)));
					this.m_useRewardNode = true;
					model.entity.ModelEntity templateEntity = default(model.entity.ModelEntity);
					// The reward's templateID names a singleton entity whose ItemComponent gives
					// the inventory type.
					model.Result _g6 = ((model.Result)(model.entity.ModelEntity.getSingleton(Runtime.toString(Runtime.getField(treasureData, "templateID", 1010707093, true)), default(string))));
					switch (_g6.@index)
					{
						case 0:
						{
							object errorMessage2 = (object)_g6.@params[0];
							return model.Result.Error(Runtime.toString(errorMessage2));
						}

						case 1:
						{
							model.entity.ModelEntity model1 = ((model.entity.ModelEntity)(_g6.@params[0]));
							templateEntity = model1;
							break;
						}
					}
					model.component.item.ItemComponent itemComponent = default(model.component.item.ItemComponent);
					System.Type _g7 = typeof(model.component.item.ItemComponent);
					model.component.item.ItemComponent _g8 = default(model.component.item.ItemComponent);
					System.Type _g12 = _g7;
					if (templateEntity.m_componentTypeMap.exists(_g12))
					{
						_g8 = ((model.component.item.ItemComponent)(((object)(((model.component.ModelComponent)(templateEntity.m_componentTypeMap.@get(_g12).@value))))));
					}
					else
					{
						_g8 = ((model.component.item.ItemComponent)(templateEntity.getComponent_<object>(_g7)));
					}
					itemComponent = _g8;
					// With no ItemComponent, the reward keeps the display-data icon and rarity and
					// stays a reward node.
					if (((object)(itemComponent)) != null)
					{
						rarity = itemComponent.rarity;
						model.system.InventoryType invType = itemComponent.inventoryType;
						switch (invType)
						{
							// Currency rewards become non-reward nodes. They take their icon from
							// the item and remember the template ID and displayAmount for the
							// floating currency label below.
							case model.system.InventoryType.Currency:
							{
								this.m_useRewardNode = false;
								rewardIcon = itemComponent.icon;
								currencyType = templateEntity.templateID;
								currencyAmount = ((int)(Runtime.getField_f(treasureData, "displayAmount", 375770554, true)));
								break;
							}

							// Consumables become non-reward nodes that show the pack group instead
							// of an icon.
							case model.system.InventoryType.Consumable:
							{
								this.m_useRewardNode = false;
								isConsumableReward = true;
								break;
							}

							default:
							{
								break;
							}
						}
					}
				}
				UnityEngine.GameObject active = default(UnityEngine.GameObject);
				// Picks the visible group. The reward group is used for reward nodes on today or
				// later, or for any quest entry. Otherwise the current group is used on the
				// current day, and the default group in all other cases. Example: currentDay 5
				// with an equipment reward gives the reward group for day 7, the default group for
				// day 3, and the current group for day 5 only if the reward is currency or
				// consumable.
				if (((bool)((this.m_useRewardNode && this.day >= currentDay))) || isQuestEntry)
				{
					active = ((UnityEngine.GameObject)(this.m_rewardGroup));
				}
				else
				{
					if (this.day == currentDay)
					{
						active = ((UnityEngine.GameObject)(this.m_currentNonRewardGroup));
					}
					else
					{
						active = ((UnityEngine.GameObject)(this.m_defaultGroup));
					}
				}
				// Exactly one of the three groups stays active, because each is compared with the
				// chosen one.
				this.m_rewardGroup.SetActive(((UnityEngine.Object)(this.m_rewardGroup)) == ((UnityEngine.Object)(active)));
				this.m_currentNonRewardGroup.SetActive(((UnityEngine.Object)(this.m_currentNonRewardGroup)) == ((UnityEngine.Object)(active)));
				this.m_defaultGroup.SetActive(((UnityEngine.Object)(this.m_defaultGroup)) == ((UnityEngine.Object)(active)));
				this.m_selectedGroup = utils.UnityUtils.findGameObject(((UnityEngine.GameObject)(active)), "selected");
				int tapToOpenChestStrId = 0;
				model.component.locale.LocaleComponent _g9 = default(model.component.locale.LocaleComponent);
				// The locale component is cached in Locale.m_template and loaded only while that
				// cache is empty; an error result leaves the cache unset.
				if (global::ngui.Locale.m_template == null)
				{
					model.Result _g10 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
					switch (_g10.@index)
					{
						case 0:
						{
							object errorMessage3 = (object)_g10.@params[0];
							break;
						}

						case 1:
						{
							model.component.locale.LocaleComponent model3 = ((model.component.locale.LocaleComponent)(_g10.@params[0]));
							global::ngui.Locale.m_template = model3;
							break;
						}
					}
				}
				_g9 = global::ngui.Locale.m_template;
				tapToOpenChestStrId = _g9.poi_info_pack_reward;
				// The pack label in the current group is localized whatever group is active, so it
				// is ready if the consumable pack is shown.
				UILabel _g13 = ((UILabel)(utils.UnityUtils.findComponent<object>(((UnityEngine.GameObject)(this.m_currentNonRewardGroup)), "iconPackGroup/itemNameField", typeof(UILabel))));
				_g13.text = utils.LocaleUtils.translate(tapToOpenChestStrId, default(haxe.root.Array<object>));
				// Reward-group branch: it fills the slot icon with an atlas chosen from
				// rewardAtlases and enables the rarity effects.
				if (((UnityEngine.Object)(active)) == ((UnityEngine.Object)(this.m_rewardGroup)))
				{
					UISprite _g14 = ((UISprite)(utils.UnityUtils.findComponent<object>(((UnityEngine.GameObject)(active)), "icon_unit_slot", typeof(UISprite))));
					_g14.atlas = UIUtils.getAtlasForSprite(rewardIcon, rewardAtlases);
					_g14.spriteName = rewardIcon;
					UnityEngine.GameObject rarityEffectGroup = utils.UnityUtils.findGameObject(((UnityEngine.GameObject)(active)), "fx_cardRarity");
					rarityEffectGroup.SetActive(true);
					// Rarity 1..5 maps to children fx_cardRarity0..4; for example, rarity 3
					// enables fx_cardRarity2 and plays every particle system under it. Other
					// rarities leave only the empty effect group on.
					if (rarity >= 1 && rarity <= 5)
					{
						UnityEngine.GameObject rarityEffect = utils.UnityUtils.findGameObject(((UnityEngine.GameObject)(rarityEffectGroup)), Runtime.concat("fx_cardRarity", Runtime.toString((int)((rarity - 1)))));
						if (((UnityEngine.Object)(rarityEffect)) != null)
						{
							rarityEffect.SetActive(true);
							hugs.NativeArrayIterator<object> __hx_obj_iter = hugs.GameObjectMethods.getComponentsInChildrenOfType<object>(((UnityEngine.GameObject)(rarityEffect)), typeof(UnityEngine.ParticleSystem), default(haxe.lang.Null<bool>));
							while (__hx_obj_iter.hasNext())
							{
								UnityEngine.ParticleSystem particle = ((UnityEngine.ParticleSystem)(__hx_obj_iter.next()));
								particle.Play();
							}
						}
					}
					UnityEngine.GameObject anim = utils.UnityUtils.findGameObject(((UnityEngine.GameObject)(active)), "fx_radio_waves");
					// Radio waves play only on the current day, and never for quest entries.
					anim.SetActive(((bool)((currentDay == this.day && !isQuestEntry))));
				}
				else
				{
					// Both non-reward groups are configured the same way, not only the active one,
					// so either group shows consistent content.
					int i = 0;
					haxe.root.Array<object> groupsArr = new haxe.root.Array<object>(new object[]{((UnityEngine.GameObject)(this.m_currentNonRewardGroup)), ((UnityEngine.GameObject)(this.m_defaultGroup))});
					while (i < groupsArr.length)
					{
						UnityEngine.GameObject group = ((UnityEngine.GameObject)(groupsArr[i]));
						i++;
						UISprite checkmark = ((UISprite)(utils.UnityUtils.findComponent<object>(((UnityEngine.GameObject)(group)), "checkmark", typeof(UISprite))));
						string checkmarkSprite = default(string);
						bool isSecondCampaign = false;
						// Campaign index 1 selects the orange checkmark; every other campaign uses
						// the plain one.
						int _g15 = campaignType.@index;
						switch (_g15)
						{
							case 1:
							{
								isSecondCampaign = true;
								break;
							}

							default:
							{
								isSecondCampaign = false;
								break;
							}
						}
						if (isSecondCampaign)
						{
							checkmarkSprite = "icon_checkmark_orange";
						}
						else
						{
							checkmarkSprite = "icon_checkmark";
						}
						checkmark.spriteName = checkmarkSprite;
						UILabel missionNumberLabel = ((UILabel)(utils.UnityUtils.findComponent<object>(((UnityEngine.GameObject)(group)), "missionNumberField", typeof(UILabel))));
						UISprite currencyIcon = ((UISprite)(utils.UnityUtils.findComponent<object>(((UnityEngine.GameObject)(group)), "iconCurrency", typeof(UISprite))));
						UnityEngine.GameObject packGroup = utils.UnityUtils.findGameObject(((UnityEngine.GameObject)(group)), "iconPackGroup");
						// Past days show only the checkmark and hide the currency icon, mission
						// number and pack.
						if (currentDay > this.day)
						{
							((UnityEngine.GameObject)(currencyIcon.gameObject)).SetActive(false);
							((UnityEngine.GameObject)(checkmark.gameObject)).SetActive(true);
							((UnityEngine.GameObject)(missionNumberLabel.gameObject)).SetActive(false);
							packGroup.SetActive(false);
						}
						else
						{
							// A consumable reward shows the pack group with one rarity effect.
							if (isConsumableReward)
							{
								((UnityEngine.GameObject)(currencyIcon.gameObject)).SetActive(false);
								((UnityEngine.GameObject)(checkmark.gameObject)).SetActive(false);
								((UnityEngine.GameObject)(missionNumberLabel.gameObject)).SetActive(false);
								packGroup.SetActive(true);
								UnityEngine.GameObject effect1Star = utils.UnityUtils.findGameObject(((UnityEngine.GameObject)(packGroup)), "fx_rarity_1");
								effect1Star.SetActive(false);
								UnityEngine.GameObject effect2Star = utils.UnityUtils.findGameObject(((UnityEngine.GameObject)(packGroup)), "fx_rarity_2");
								effect2Star.SetActive(false);
								UnityEngine.GameObject selectedEffect = default(UnityEngine.GameObject);
								// Rarity 2 selects fx_rarity_1, and every other value, including
								// -1, selects fx_rarity_2. Example: rarity 4 selects fx_rarity_2.
								switch (rarity)
								{
									case 2:
									{
										selectedEffect = ((UnityEngine.GameObject)(effect1Star));
										break;
									}

									default:
									{
										selectedEffect = ((UnityEngine.GameObject)(effect2Star));
										break;
									}
								}
								selectedEffect.SetActive(true);
								// Only the current group's unlock effect becomes the completion
								// group, because that is the group shown on the current day.
								if (((UnityEngine.Object)(group)) == ((UnityEngine.Object)(this.m_currentNonRewardGroup)))
								{
									this.m_completionGroup = utils.UnityUtils.findGameObject(((UnityEngine.GameObject)(selectedEffect)), "fx_rarity_unlock");
								}
							}
							else
							{
								// This branch is reached only on today or later with a non-reward
								// node that is not consumable, so a non-null icon here comes from
								// a currency reward. Otherwise the day number is shown.
								if (!Runtime.eq(rewardIcon, default(string)))
								{
									((UnityEngine.GameObject)(currencyIcon.gameObject)).SetActive(true);
									((UnityEngine.GameObject)(checkmark.gameObject)).SetActive(false);
									((UnityEngine.GameObject)(missionNumberLabel.gameObject)).SetActive(false);
									currencyIcon.spriteName = rewardIcon;
									packGroup.SetActive(false);
								}
								else
								{
									((UnityEngine.GameObject)(currencyIcon.gameObject)).SetActive(false);
									((UnityEngine.GameObject)(checkmark.gameObject)).SetActive(false);
									((UnityEngine.GameObject)(missionNumberLabel.gameObject)).SetActive(true);
									missionNumberLabel.text = Runtime.concat(string.Empty, Runtime.toString(this.day));
									packGroup.SetActive(false);
								}
							}
						}
					}
				}
				// The currency float effect starts hidden; doCompletionAnimation reveals it
				// through m_completionGroup.
				UnityEngine.GameObject currencyEffect = utils.UnityUtils.findGameObject(((UnityEngine.GameObject)(this.m_currentNonRewardGroup)), "fxCurrency");
				currencyEffect.SetActive(false);
				// For a currency reward, each of the five named children is enabled only when its
				// template ID matches; an unlisted currency ID enables none of them.
				if (!Runtime.eq(currencyType, default(string)))
				{
					UnityEngine.GameObject humanCurrency1 = utils.UnityUtils.findGameObject(((UnityEngine.GameObject)(currencyEffect)), "human_currency1");
					humanCurrency1.SetActive(((bool)((Runtime.eq(currencyType, "item_currency_human_rations")))));
					UnityEngine.GameObject humanCurrency2 = utils.UnityUtils.findGameObject(((UnityEngine.GameObject)(currencyEffect)), "human_currency2");
					humanCurrency2.SetActive(((bool)((Runtime.eq(currencyType, "item_currency_human_supplies")))));
					UnityEngine.GameObject zombieCurrency1 = utils.UnityUtils.findGameObject(((UnityEngine.GameObject)(currencyEffect)), "zombie_currency1");
					zombieCurrency1.SetActive(((bool)((Runtime.eq(currencyType, "item_currency_zombie_brains")))));
					UnityEngine.GameObject zombieCurrency2 = utils.UnityUtils.findGameObject(((UnityEngine.GameObject)(currencyEffect)), "zombie_currency2");
					zombieCurrency2.SetActive(((bool)((Runtime.eq(currencyType, "item_currency_zombie_dna")))));
					UnityEngine.GameObject cashCurrency = utils.UnityUtils.findGameObject(((UnityEngine.GameObject)(currencyEffect)), "currency3");
					cashCurrency.SetActive(((bool)((Runtime.eq(currencyType, "item_currency_cash")))));
					int stringId = 0;
					model.component.locale.LocaleComponent _g16 = default(model.component.locale.LocaleComponent);
					if (global::ngui.Locale.m_template == null)
					{
						model.Result _g17 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
						switch (_g17.@index)
						{
							case 0:
							{
								object errorMessage4 = (object)_g17.@params[0];
								break;
							}

							case 1:
							{
								model.component.locale.LocaleComponent model4 = ((model.component.locale.LocaleComponent)(_g17.@params[0]));
								global::ngui.Locale.m_template = model4;
								break;
							}
						}
					}
					_g16 = global::ngui.Locale.m_template;
					stringId = _g16.poi_info_currency_reward;
					// displayAmount from the reward data becomes the integer parameter of the
					// localized currency text.
					haxe.root.Array<object> strParams = new haxe.root.Array<object>(new object[]{utils.StringParams.Integer(currencyAmount)});
					UILabel currencyTextField = ((UILabel)(utils.UnityUtils.findComponent<object>(((UnityEngine.GameObject)(currencyEffect)), "mission_float/floatField", typeof(UILabel))));
					currencyTextField.text = utils.LocaleUtils.translate(stringId, strParams);
					this.m_completionGroup = currencyEffect;
				}
				// The unlock effect in the current group is always hidden at setup.
				UnityEngine.GameObject missionUnlockGroup = utils.UnityUtils.findGameObject(((UnityEngine.GameObject)(this.m_currentNonRewardGroup)), "fx_unlock");
				missionUnlockGroup.SetActive(false);
				// Only the default group's background changes color, between unfinished for today
				// or later and finished for past days.
				if (((UnityEngine.Object)(active)) == ((UnityEngine.Object)(this.m_defaultGroup)))
				{
					UISprite bg = ((UISprite)(utils.UnityUtils.findComponent<object>(((UnityEngine.GameObject)(active)), "bg", typeof(UISprite))));
					bg.color = ((this.day >= currentDay) ? ngui.poi.MissionMapNode.BACKGROUND_COLOR_UNFINISHED : ngui.poi.MissionMapNode.BACKGROUND_COLOR_FINISHED);
				}
				// Frame color goes by priority. Past days in campaign index 1 get orange, other
				// past days get green, and known rarity comes next, then the current-day color,
				// then the unfinished color. Example: currentDay 4 with day 4 and rarity 3 gives
				// the rarity color; day 2 in campaign index 0 gives FRAME_COLOR_FINISHED.
				bool isPastEvent = this.day < currentDay;
				bool isSecondCampaign1 = false;
				if (isPastEvent)
				{
					int _g18 = campaignType.@index;
					switch (_g18)
					{
						case 1:
						{
							isSecondCampaign1 = true;
							break;
						}

						default:
						{
							isSecondCampaign1 = false;
							break;
						}
					}
				}
				bool showSecondCampaignFrame = isPastEvent && isSecondCampaign1;
				if (showSecondCampaignFrame)
				{
					this.m_unselectedColor = ngui.poi.MissionMapNode.FRAME_COLOR_FINISHED_CAMPAIGN_2;
				}
				else
				{
					if (this.day < currentDay)
					{
						this.m_unselectedColor = ngui.poi.MissionMapNode.FRAME_COLOR_FINISHED;
					}
					else
					{
						// Currency items also set rarity from their ItemComponent, so they take a
						// rarity color too.
						if (rarity != -1)
						{
							this.m_unselectedColor = utils.UnitUtils.getRarityColor(rarity);
						}
						else
						{
							if (this.day == currentDay)
							{
								this.m_unselectedColor = ngui.poi.MissionMapNode.FRAME_COLOR_CURRENT;
							}
							else
							{
								this.m_unselectedColor = ngui.poi.MissionMapNode.FRAME_COLOR_UNFINISHED;
							}
						}
					}
				}
				// The frame is looked up inside the active group, so each group must contain a
				// "frame" sprite.
				this.m_frameSprite = ((UISprite)(utils.UnityUtils.findComponent<object>(((UnityEngine.GameObject)(active)), "frame", typeof(UISprite))));
				this.m_frameSprite.color = this.m_unselectedColor;
				return ((model.Result)(model.Nothing.Success));
			}
		}

		/// <summary>
		/// Requires an earlier init call; before one, m_selectedGroup is null.
		/// </summary>
		public void setSelected(bool selected)
		{
			this.m_selectedGroup.SetActive(selected);
		}

		/// <summary>
		/// Plays the rewards or plain completion sound depending on m_useRewardNode, reveals
		/// m_completionGroup when one was set, and then plays the "missionNode_completed"
		/// animation. __return later receives Success(played) or the animation's Error.
		/// </summary>
		public void doCompletionAnimation(utils.ResourceDomain domain, haxe.lang.Function __return)
		{
			unchecked
			{
				if (this.m_useRewardNode)
				{
					sound.SoundManager _g = default(sound.SoundManager);
					if (sound.SoundManager.m_instance == null)
					{
						global::sound.SoundManager.m_instance = new sound.SoundManager();
					}
					_g = sound.SoundManager.m_instance;
					_g.playSound(default(global::UnityEngine.GameObject), "sound_ui_solo_mission_complete_rewards", default(haxe.lang.Null<double>), domain);
				}
				else
				{
					sound.SoundManager _g1 = default(sound.SoundManager);
					if (sound.SoundManager.m_instance == null)
					{
						global::sound.SoundManager.m_instance = new sound.SoundManager();
					}
					_g1 = sound.SoundManager.m_instance;
					_g1.playSound(default(global::UnityEngine.GameObject), "sound_ui_solo_mission_complete", default(haxe.lang.Null<double>), domain);
				}
				UIAnimation animation = UIAnimation.findAndCreateAnim(this.m_gameObject, "missionNode_completed");
				if (((UnityEngine.Object)(this.m_completionGroup)) != null)
				{
					this.m_completionGroup.SetActive(true);
				}
				// A one-element array lets the callback object write the played flag.
				bool[] played = new bool[]{false};
				animation.play(default(haxe.lang.Null<double>), new ngui.poi.MissionMapNode_doCompletionAnimation_289__Fun(played, __return));
			}
		}

		/// <summary>
		/// Plays the reward or plain open animation depending on m_useRewardNode, then reports the
		/// result to __return the same way doCompletionAnimation does.
		/// </summary>
		public void doOpenAnimation(haxe.lang.Function __return)
		{
			unchecked
			{
				UIAnimation animation = UIAnimation.findAndCreateAnim(this.m_gameObject, ((this.m_useRewardNode) ? "missionNode_openReward" : "missionNode_open"));
				bool[] played = new bool[]{false};
				animation.play(default(haxe.lang.Null<double>), new ngui.poi.MissionMapNode_doOpenAnimation_296__Fun(played, __return));
			}
		}

		/// <summary>
		/// Numeric write path, used only for day; other names go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (((int)(hash)))
			{
				case 4994652:
				{
					this.day = ((int)(value));
					return value;
				}

				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			}
		}

		/// <summary>
		/// Writes a field chosen by its name hash; unknown hashes go to the base class. A day value
		/// passes through Runtime.toInt before it is stored.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 361431312:
				{
					this.m_defaultGroup = ((UnityEngine.GameObject)(value));
					return value;
				}

				case 2131557066:
				{
					this.m_currentNonRewardGroup = ((UnityEngine.GameObject)(value));
					return value;
				}

				case 1092768574:
				{
					this.m_rewardGroup = ((UnityEngine.GameObject)(value));
					return value;
				}

				case 1962875302:
				{
					this.m_useRewardNode = ((bool)(Runtime.toBool(value)));
					return value;
				}

				case 542654321:
				{
					this.m_completionGroup = ((UnityEngine.GameObject)(value));
					return value;
				}

				case 1034650706:
				{
					this.m_selectedGroup = ((UnityEngine.GameObject)(value));
					return value;
				}

				case 987547136:
				{
					this.m_frameSprite = ((UISprite)(value));
					return value;
				}

				case 717737981:
				{
					this.m_unselectedColor = ((UnityEngine.Color)(value));
					return value;
				}

				case 683729443:
				{
					this.m_gameObject = ((UnityEngine.GameObject)(value));
					return value;
				}

				case 4994652:
				{
					this.day = ((int)(Runtime.toInt(value)));
					return value;
				}

				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}

		/// <summary>
		/// Method hashes return a Closure bound to this node; field hashes return the current
		/// value; anything else goes to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1247797071:
				{
					return new haxe.lang.Closure(this, "doOpenAnimation", 1247797071);
				}

				case 670606205:
				{
					return new haxe.lang.Closure(this, "doCompletionAnimation", 670606205);
				}

				case 1640887325:
				{
					return new haxe.lang.Closure(this, "setSelected", 1640887325);
				}

				case 966061716:
				{
					return new haxe.lang.Closure(this, "initForSoloMission", 966061716);
				}

				case 96494531:
				{
					return new haxe.lang.Closure(this, "initForRaid", 96494531);
				}

				case 361431312:
				{
					return this.m_defaultGroup;
				}

				case 2131557066:
				{
					return this.m_currentNonRewardGroup;
				}

				case 1092768574:
				{
					return this.m_rewardGroup;
				}

				case 1962875302:
				{
					return this.m_useRewardNode;
				}

				case 542654321:
				{
					return this.m_completionGroup;
				}

				case 1034650706:
				{
					return this.m_selectedGroup;
				}

				case 987547136:
				{
					return this.m_frameSprite;
				}

				case 717737981:
				{
					return this.m_unselectedColor;
				}

				case 683729443:
				{
					return this.m_gameObject;
				}

				case 4994652:
				{
					return this.day;
				}

				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (((int)(hash)))
			{
				case 4994652:
				{
					return this.day;
				}

				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}

		/// <summary>
		/// Calls a method by its name hash with arguments from dynargs in declaration order. The
		/// three void methods return null; the two init methods return their Result.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1247797071:
				{
					this.doOpenAnimation(((haxe.lang.Function)(dynargs[0])));
					break;
				}

				case 670606205:
				{
					this.doCompletionAnimation(((utils.ResourceDomain)(dynargs[0])), ((haxe.lang.Function)(dynargs[1])));
					break;
				}

				case 1640887325:
				{
					this.setSelected(Runtime.toBool(dynargs[0]));
					break;
				}

				case 966061716:
				{
					return this.initForSoloMission(((int)(Runtime.toInt(dynargs[0]))), ((haxe.root.Array<object>)(haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array)(dynargs[1]))))), ((haxe.root.Array<object>)(haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array)(dynargs[2]))))), Runtime.toBool(dynargs[3]));
				}

				case 96494531:
				{
					return this.initForRaid(((int)(Runtime.toInt(dynargs[0]))));
				}

				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
			return default(object);
		}

		/// <summary>
		/// Adds this class's instance field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_defaultGroup");
			baseArr.push("m_currentNonRewardGroup");
			baseArr.push("m_rewardGroup");
			baseArr.push("m_useRewardNode");
			baseArr.push("m_completionGroup");
			baseArr.push("m_selectedGroup");
			baseArr.push("m_frameSprite");
			baseArr.push("m_unselectedColor");
			baseArr.push("m_gameObject");
			baseArr.push("day");
			base.__hx_getFields(baseArr);
		}
	}

	/// <summary>
	/// Callback for the completion animation. It turns the animation's Result into Success holding
	/// the played flag, or passes the error on, and calls __return with it.
	/// </summary>
	public class MissionMapNode_doCompletionAnimation_289__Fun : haxe.lang.Function
	{
		public MissionMapNode_doCompletionAnimation_289__Fun(bool[] played, haxe.lang.Function __return) : base(1, 0)
		{
			this.played = played;
			this.__return = __return;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The Result may arrive in the float slot when the dynamic slot holds the undefined
			// marker.
			model.Result _g = ((object)(__fn_dyn1) == global::haxe.lang.Runtime.undefined ? ((model.Result)(((object)(__fn_float1)))) : ((model.Result)(__fn_dyn1)));
			switch (_g.@index)
			{
				case 0:
				{
					object errorMessage = (object)_g.@params[0];
					this.__return.__hx_invoke1_o(((double)(0)), model.Result.Error(Runtime.toString(errorMessage)));
					break;
				}

				case 1:
				{
					// The played flag is stored in the shared array before __return is called.
					bool played = Runtime.toBool(_g.@params[0]);
					this.played[0] = ((bool)(played));
					this.__return.__hx_invoke1_o(((double)(0)), model.Result.Success(((object)(((bool)(this.played[0]))))));
					break;
				}
			}
			return default(object);
		}

		public bool[] played;

		public haxe.lang.Function __return;
	}

	/// <summary>
	/// Same adapter as the completion callback, used by doOpenAnimation.
	/// </summary>
	public class MissionMapNode_doOpenAnimation_296__Fun : haxe.lang.Function
	{
		public MissionMapNode_doOpenAnimation_296__Fun(bool[] played, haxe.lang.Function __return) : base(1, 0)
		{
			this.played = played;
			this.__return = __return;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			model.Result _g = ((object)(__fn_dyn1) == global::haxe.lang.Runtime.undefined ? ((model.Result)(((object)(__fn_float1)))) : ((model.Result)(__fn_dyn1)));
			switch (_g.@index)
			{
				case 0:
				{
					object errorMessage = (object)_g.@params[0];
					this.__return.__hx_invoke1_o(((double)(0)), model.Result.Error(Runtime.toString(errorMessage)));
					break;
				}

				case 1:
				{
					bool played = Runtime.toBool(_g.@params[0]);
					this.played[0] = ((bool)(played));
					this.__return.__hx_invoke1_o(((double)(0)), model.Result.Success(((object)(((bool)(this.played[0]))))));
					break;
				}
			}
			return default(object);
		}

		public bool[] played;

		public haxe.lang.Function __return;
	}

	/// <summary>
	/// Zero-argument click handler for the reward group; it calls the stored onClick with the node.
	/// </summary>
	public class MissionMapNode___hx_ctor_ngui_poi_MissionMapNode_78__Fun : haxe.lang.Function
	{
		public MissionMapNode___hx_ctor_ngui_poi_MissionMapNode_78__Fun(haxe.lang.Function f, ngui.poi.MissionMapNode a1) : base(0, 0)
		{
			this.f = f;
			this.a1 = a1;
		}

		public override object __hx_invoke0_o()
		{
			return ((model.Result)(this.f.__hx_invoke1_o(((double)(0)), ((object)(a1)))));
		}

		public haxe.lang.Function f;

		public ngui.poi.MissionMapNode a1;
	}

	/// <summary>
	/// Click handler for the default group; it forwards the node to onClick.
	/// </summary>
	public class MissionMapNode___hx_ctor_ngui_poi_MissionMapNode_79__Fun : haxe.lang.Function
	{
		public MissionMapNode___hx_ctor_ngui_poi_MissionMapNode_79__Fun(haxe.lang.Function f1, ngui.poi.MissionMapNode a11) : base(0, 0)
		{
			this.f1 = f1;
			this.a11 = a11;
		}

		public override object __hx_invoke0_o()
		{
			return ((model.Result)(this.f1.__hx_invoke1_o(((double)(0)), ((object)(a11)))));
		}

		public haxe.lang.Function f1;

		public ngui.poi.MissionMapNode a11;
	}

	/// <summary>
	/// Click handler for the current group; it forwards the node to onClick.
	/// </summary>
	public class MissionMapNode___hx_ctor_ngui_poi_MissionMapNode_80__Fun : haxe.lang.Function
	{
		public MissionMapNode___hx_ctor_ngui_poi_MissionMapNode_80__Fun(haxe.lang.Function f2, ngui.poi.MissionMapNode a12) : base(0, 0)
		{
			this.f2 = f2;
			this.a12 = a12;
		}

		public override object __hx_invoke0_o()
		{
			return ((model.Result)(this.f2.__hx_invoke1_o(((double)(0)), ((object)(a12)))));
		}

		public haxe.lang.Function f2;

		public ngui.poi.MissionMapNode a12;
	}
}
