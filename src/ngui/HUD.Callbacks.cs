/*
 * Callback objects for the HUD, each a haxe.lang.Function whose invoke method receives every
 * argument either boxed or as a raw double. The main callback runs once the unit atlas has loaded.
 * It builds eight hidden unit slots on the HUD, then runs player, mission, inventory, FTUE,
 * borrowed-unit, skill and tips steps in sequence. Each step returns a model.Result whose index 0
 * carries an error message and index 1 the value, and the first error or the final success is
 * passed to the stored __return function. Two comparators order units by templateID for that flow,
 * and two small no-argument callbacks cancel camera gestures or do nothing.
 */
namespace ngui
{
	/// <summary>
	/// Comparator that orders two ModelEntity values by templateID through Reflect.compare, used to
	/// sort owned units before slots are filled. Its single instance is created on first use and
	/// kept in __hx_current.
	/// </summary>
	public class HUD_onLoaded_368__Fun : haxe.lang.Function
	{
		public static HUD_onLoaded_368__Fun __hx_current;

		public HUD_onLoaded_368__Fun() : base(2, 1)
		{
		}

		/// <summary>
		/// Each argument arrives either as an object or, when the object slot holds the undefined
		/// marker, in the double slot, so both slots are checked before the cast. The result is
		/// negative, zero or positive as the first templateID sorts before, equal to or after the
		/// second.
		/// </summary>
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			model.entity.ModelEntity second = __fn_dyn2 == haxe.lang.Runtime.undefined ? (model.entity.ModelEntity)(object)__fn_float2 : (model.entity.ModelEntity)__fn_dyn2;
			model.entity.ModelEntity first = __fn_dyn1 == haxe.lang.Runtime.undefined ? (model.entity.ModelEntity)(object)__fn_float1 : (model.entity.ModelEntity)__fn_dyn1;
			return haxe.root.Reflect.compare<object>(first.templateID, second.templateID);
		}
	}


	/// <summary>
	/// Same templateID comparator as the one above, kept as its own instance in __hx_current and
	/// used to sort the borrowed units, so the borrowed block is ordered on its own after the owned
	/// block.
	/// </summary>
	public class HUD_onLoaded_378__Fun : haxe.lang.Function
	{
		public static HUD_onLoaded_378__Fun __hx_current;

		public HUD_onLoaded_378__Fun() : base(2, 1)
		{
		}

		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			model.entity.ModelEntity second = __fn_dyn2 == haxe.lang.Runtime.undefined ? (model.entity.ModelEntity)(object)__fn_float2 : (model.entity.ModelEntity)__fn_dyn2;
			model.entity.ModelEntity first = __fn_dyn1 == haxe.lang.Runtime.undefined ? (model.entity.ModelEntity)(object)__fn_float1 : (model.entity.ModelEntity)__fn_dyn1;
			return haxe.root.Reflect.compare<object>(first.templateID, second.templateID);
		}
	}


	/// <summary>
	/// Completion callback for loading the unit atlas. It captures the one-element atlas holder,
	/// the HUD being set up and the continuation __return, which is handed either a Result.Error or
	/// Nothing.Success.
	/// </summary>
	public class HUD_onLoaded_340__Fun : haxe.lang.Function
	{
		/// <summary>
		/// One-element array that receives the loaded atlas, so every slot built below shares the
		/// same atlas.
		/// </summary>
		public UIAtlas[] unitAtlas;
		public HUD _g1;
		public haxe.lang.Function __return;

		public HUD_onLoaded_340__Fun(UIAtlas[] unitAtlas, HUD _g1, haxe.lang.Function __return) : base(1, 0)
		{
			this.unitAtlas = unitAtlas;
			this._g1 = _g1;
			this.__return = __return;
		}

		/// <summary>
		/// Looks the component up first in the entity's type-keyed m_componentTypeMap and falls
		/// back to getComponent_ when that type is not a key, then casts the value to T.
		/// </summary>
		private static T getModelComponent<T>(model.entity.ModelEntity entity)
		{
			System.Type type = typeof(T);
			if (entity.m_componentTypeMap.exists(type))
			{
				return (T)(object)(model.component.ModelComponent)entity.m_componentTypeMap.@get(type).value;
			}
			return (T)(object)entity.getComponent_<object>(type);
		}

		/// <summary>
		/// Reads the atlas load result, and on index 0 forwards the error text and does nothing
		/// else. On index 1 each step below is nested in the success case of the step before it, so
		/// once an error branch breaks out, control falls through to the final return null without
		/// touching the HUD further.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			model.Result result = __fn_dyn1 == haxe.lang.Runtime.undefined ? (model.Result)(object)__fn_float1 : (model.Result)__fn_dyn1;
			switch (result.index)
			{
				case 0:
				{
					string errorMessage = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return.__hx_invoke1_o(0d, model.Result.Error(errorMessage));
					break;
				}

				case 1:
				{
					UIAtlas bundle = (UIAtlas)result.@params[0];
					this.unitAtlas[0] = bundle;
					// Eight slots are created, hidden, before any unit is known; i runs from 0 to
					// 7, so the child paths are units/unit1 through units/unit8.
					int slotIndex = 0;
					while (slotIndex < 8)
					{
						int i = slotIndex++;
						DraggableUnitSlot U = new DraggableUnitSlot(this._g1, this._g1.gameObject, haxe.lang.Runtime.concat("units/unit", haxe.lang.Runtime.toString((object)(i + 1))), this.unitAtlas[0]);
						this._g1.m_unitSlots.push(U);
						// Hiding each new slot right away means that only slots later given a unit
						// are shown by the fill loop further down.
						U.setShowing(false);
					}

					model.component.player.PlayerComponent p = null;
					// MissionSystem, like the other systems used here, is created on first access
					// and then shared through its static m_instance.
					if (model.system.MissionSystem.m_instance == null)
					{
						model.system.MissionSystem.m_instance = new model.system.MissionSystem();
					}
					model.system.MissionSystem missionSystem = model.system.MissionSystem.m_instance;
					model.Result playerResult = missionSystem.getPlayer();
					switch (playerResult.index)
					{
						case 0:
						{
							string errorMessage1 = haxe.lang.Runtime.toString(playerResult.@params[0]);
							this.__return.__hx_invoke1_o(0d, model.Result.Error(errorMessage1));
							break;
						}

						case 1:
						{
							model.component.player.PlayerComponent playerComponent = (model.component.player.PlayerComponent)playerResult.@params[0];
							p = playerComponent;
							// The singleton is checked again right before use, so a null
							// m_instance at this point is still replaced before
							// getMissionFromPlayer is called.
							if (model.system.MissionSystem.m_instance == null)
							{
								model.system.MissionSystem.m_instance = new model.system.MissionSystem();
							}
							model.system.MissionSystem missionSystem2 = model.system.MissionSystem.m_instance;
							model.Result missionResult = missionSystem2.getMissionFromPlayer(p);
							switch (missionResult.index)
							{
								case 0:
								{
									string errorMessage2 = haxe.lang.Runtime.toString(missionResult.@params[0]);
									this.__return.__hx_invoke1_o(0d, model.Result.Error(errorMessage2));
									break;
								}

								case 1:
								{
									model.component.mission.MissionComponent missionComponent = (model.component.mission.MissionComponent)missionResult.@params[0];
									this._g1.m_mission = missionComponent;
									this._g1.m_missionID = this._g1.m_mission.entity.instanceID;
									// activeModelEntities collects units in slot order and
									// activeUnitCount counts them. Owned units from the player's
									// current loadout go in first, and borrowed units are appended
									// after them.
									haxe.root.Array<object> loadout = p.currentLoadout;
									haxe.root.Array<object> activeModelEntities = new haxe.root.Array<object>(new object[0]);
									int activeUnitCount = 0;
									int loadoutIndex = 0;
									while (loadoutIndex < loadout.length)
									{
										string str = haxe.lang.Runtime.toString(loadout[loadoutIndex]);
										loadoutIndex++;
										// Each loadout ID is looked up in the mission's units map,
										// and that entry's dynamic borrowed field is read. Entries
										// marked borrowed are skipped here, because borrowed units
										// are added later from the mission's
										// BorrowedUnitsComponent.
										if (!haxe.lang.Runtime.toBool(haxe.lang.Runtime.getField(this._g1.m_mission.units.@get(str).toDynamic(), "borrowed", 1865729236, true)))
										{
											model.entity.ModelEntity ownedUnit = null;
											if (model.system.InventorySystem.m_instance == null)
											{
												model.system.InventorySystem.m_instance = new model.system.InventorySystem();
											}
											model.system.InventorySystem inventorySystem = model.system.InventorySystem.m_instance;
											// Each non-borrowed ID is resolved to its entity
											// through the inventory, by instance ID.
											model.Result itemResult = inventorySystem.getItemByInstanceID(str, null);
											switch (itemResult.index)
											{
												case 0:
												{
													string errorMessage3 = haxe.lang.Runtime.toString(itemResult.@params[0]);
													this.__return.__hx_invoke1_o(0d, model.Result.Error(errorMessage3));
													// Unlike the other error branches, this one returns
													// at once. Without the return, the loop would go on
													// and push a null unit after the error had already
													// been reported.
													return null;
												}

												case 1:
												{
													model.entity.ModelEntity modelEntity = (model.entity.ModelEntity)itemResult.@params[0];
													ownedUnit = modelEntity;
													break;
												}
											}

											activeModelEntities.push(ownedUnit);
											activeUnitCount++;
										}
									}

									// If the SwapTeam FTUE step has not been reached, the owned
									// units are sorted by templateID; once it has been reached,
									// they stay in loadout order.
									bool hasBeenFTUE = false;
									if (model.system.PlayerSystem.m_instance == null)
									{
										model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
									}
									model.system.PlayerSystem playerSystem = model.system.PlayerSystem.m_instance;
									model.Result ftueResult = playerSystem.hasReachedFTUEStep(model.component.player.FTUEStepType.SwapTeam);
									switch (ftueResult.index)
									{
										case 0:
										{
											string errorMessage4 = haxe.lang.Runtime.toString(ftueResult.@params[0]);
											this.__return.__hx_invoke1_o(0d, model.Result.Error(errorMessage4));
											break;
										}

										case 1:
										{
											bool hasReached = haxe.lang.Runtime.toBool(ftueResult.@params[0]);
											hasBeenFTUE = hasReached;
											if (!hasBeenFTUE)
											{
												haxe.root.Array<object> active = activeModelEntities;
												if (HUD_onLoaded_368__Fun.__hx_current == null)
												{
													HUD_onLoaded_368__Fun.__hx_current = new HUD_onLoaded_368__Fun();
												}
												active.sort(HUD_onLoaded_368__Fun.__hx_current);
											}

											// Borrowed units come from the mission entity's
											// BorrowedUnitsComponent as a string-keyed map of
											// entities. The map is kept so it can be used for the
											// borrowed check when the slots are filled.
											model.component.mission.BorrowedUnitsComponent missionBorrowedUnits = getModelComponent<model.component.mission.BorrowedUnitsComponent>(this._g1.m_mission.entity);
											model.Result borrowedResult = missionBorrowedUnits.getEntities();
											switch (borrowedResult.index)
											{
												case 0:
												{
													string errorMessage5 = haxe.lang.Runtime.toString(borrowedResult.@params[0]);
													this.__return.__hx_invoke1_o(0d, model.Result.Error(errorMessage5));
													break;
												}

												case 1:
												{
													haxe.ds.StringMap<object> borrowedEntityMap = (haxe.ds.StringMap<object>)haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap)borrowedResult.@params[0]);
													haxe.root.Array<object> borrowedUnits = new haxe.root.Array<object>(new object[0]);
													// The map's values are drained into an array through
													// dynamic hasNext and next calls, then sorted by
													// templateID, because a string map gives no fixed
													// order for its values.
													object valueIterator = new haxe.ds._StringMap.StringMapValueIterator<object>(borrowedEntityMap);
													while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(valueIterator, "hasNext", 407283053, (haxe.root.Array)null)))
													{
														model.entity.ModelEntity B = (model.entity.ModelEntity)haxe.lang.Runtime.callField(valueIterator, "next", 1224901875, (haxe.root.Array)null);
														borrowedUnits.push(B);
													}

													haxe.root.Array<object> active1 = borrowedUnits;
													if (HUD_onLoaded_378__Fun.__hx_current == null)
													{
														HUD_onLoaded_378__Fun.__hx_current = new HUD_onLoaded_378__Fun();
													}
													active1.sort(HUD_onLoaded_378__Fun.__hx_current);

													// Example: a loadout of three where one entry is
													// marked borrowed gives two owned units, and a
													// borrowed map of two adds two more, so
													// activeUnitCount becomes 4 and slots 0 to 3 are
													// filled.
													int borrowedIndex = 0;
													while (borrowedIndex < borrowedUnits.length)
													{
														model.entity.ModelEntity borrowedUnit = (model.entity.ModelEntity)borrowedUnits[borrowedIndex];
														borrowedIndex++;
														activeModelEntities.push(borrowedUnit);
														activeUnitCount++;
													}

													// With no owned or borrowed units, the load fails
													// with a fixed message and no slot is shown.
													if (activeUnitCount == 0)
													{
														this.__return.__hx_invoke1_o(0d, model.Result.Error("No units selected or borrowed for this mission!"));
													}
													else
													{
														int unitIndex = 0;
														int unitTotal = activeModelEntities.length;
														// Slots are filled by index in the same order as
														// activeModelEntities, so owned units take the
														// leading slots and borrowed units the ones after
														// them. Slots past the count keep the hidden state
														// they were given in the setup loop.
														while (unitIndex < unitTotal)
														{
															int activeUnitIndex = unitIndex++;
															DraggableUnitSlot unitSlot = (DraggableUnitSlot)this._g1.m_unitSlots[activeUnitIndex];
															unitSlot.m_unit = (model.entity.ModelEntity)activeModelEntities[activeUnitIndex];
															// A null entity still fills its slot; its cooldown
															// becomes 0 and its frame is drawn with rarity 1
															// below.
															unitSlot.m_iconOverride = null;
															if (unitSlot.m_unit != null)
															{
																model.component.unit.UnitComponent unitComp = getModelComponent<model.component.unit.UnitComponent>(unitSlot.m_unit);
																unitSlot.m_deploymentCooldown = unitComp.deploymentCooldown;
															}
															else
															{
																unitSlot.m_deploymentCooldown = 0d;
															}

															if (unitSlot.m_unit != null)
															{
																model.component.unitadvancement.UnitAdvancementComponent unitAdvancement = getModelComponent<model.component.unitadvancement.UnitAdvancementComponent>(unitSlot.m_unit);
																// Example: at level 4 the label text becomes 4 and
																// the badge sprite becomes icon_level4. The label is
																// optional and is skipped when unitLevelField is
																// absent.
																int unitLevel = unitAdvancement.getLevel();
																UnityEngine.Transform unitLevelLabel = unitSlot.gameObject.transform.Find("unitLevelField");
																if (unitLevelLabel != null)
																{
																	UILabel label = (UILabel)hugs.ComponentMethods.getTypedComponent<object>(unitLevelLabel, typeof(UILabel));
																	label.text = haxe.lang.Runtime.concat(string.Empty, haxe.lang.Runtime.toString((object)unitLevel));
																}

																UISprite lvBG = (UISprite)utils.UnityUtils.findComponent<object>(unitSlot.gameObject, "lvBG", typeof(UISprite));
																lvBG.spriteName = haxe.lang.Runtime.concat("icon_level", haxe.lang.Runtime.toString((object)unitLevel));
																model.component.unit.UnitComponent unitComp1 = getModelComponent<model.component.unit.UnitComponent>(unitSlot.m_unit);
																// The power icon is switched on and its sprite is
																// chosen from powerType's index: 0 to 6 map to
																// offense, defense, support, ranged, fire, water and
																// oil. An index outside that range leaves spriteName
																// null, and that null is assigned as it is.
																unitSlot.m_powerIcon.gameObject.SetActive(true);
																string spriteName = null;
																switch (haxe.lang.Runtime.toInt((object)unitComp1.powerType.index))
																{
																	case 0:
																		spriteName = "icon_stat_offense";
																		break;

																	case 1:
																		spriteName = "icon_stat_defense";
																		break;

																	case 2:
																		spriteName = "icon_stat_support";
																		break;

																	case 3:
																		spriteName = "icon_stat_ranged";
																		break;

																	case 4:
																		spriteName = "icon_stat_fire";
																		break;

																	case 5:
																		spriteName = "icon_stat_water";
																		break;

																	case 6:
																		spriteName = "icon_stat_oil";
																		break;
																}

																unitSlot.m_powerIcon.spriteName = spriteName;
															}

															// The frame under btnGroup/frame is tinted by
															// rarity. Rarity 6 hides the frame and shows the
															// hero group, and 7 hides it and shows the mythic
															// frame. Any other value, such as 3, leaves the
															// tinted frame on with both special groups off.
															UnityEngine.Transform frame = unitSlot.gameObject.transform.Find("btnGroup/frame");
															if (frame != null)
															{
																UISprite frameSprite = (UISprite)hugs.ComponentMethods.getTypedComponent<object>(frame, typeof(UISprite));
																int rarity = 0;
																if (unitSlot.m_unit == null)
																{
																	rarity = 1;
																}
																else
																{
																	model.component.item.ItemComponent unitItem = getModelComponent<model.component.item.ItemComponent>(unitSlot.m_unit);
																	rarity = unitItem.rarity;
																}

																frameSprite.color = utils.UnitUtils.getRarityColor(rarity);
																frame.gameObject.SetActive(true);
																unitSlot.m_rarityHeroGroup.SetActive(false);
																unitSlot.m_rarityMythicFrame.SetActive(false);
																if (rarity == 6)
																{
																	frame.gameObject.SetActive(false);
																	unitSlot.m_rarityHeroGroup.SetActive(true);
																}
																else if (rarity == 7)
																{
																	frame.gameObject.SetActive(false);
																	unitSlot.m_rarityMythicFrame.SetActive(true);
																}
															}

															// The slot is refreshed after its fields are set,
															// then shown. It is marked borrowed only when its
															// entity's instanceID is a key of the borrowed map.
															unitSlot.update();
															((DraggableUnitSlot)this._g1.m_unitSlots[activeUnitIndex]).setShowing(true);
															if (borrowedEntityMap.exists(((model.entity.ModelEntity)activeModelEntities[activeUnitIndex]).instanceID))
															{
																((DraggableUnitSlot)this._g1.m_unitSlots[activeUnitIndex]).setBorrowed(true);
															}
														}

														// The Zombie faction first reads the player's horde
														// spawner from the game map, stores its hordeLimit
														// as m_hordeLeft and reports zero units spawned.
														// After that, both branches run the same skill and
														// tips setup.
														if (this._g1.m_faction == model.Faction.Zombie)
														{
															model.component.spawn.HordeSpawnerComponent spawner = null;
															if (model.system.CombatSystem.m_instance == null)
															{
																model.system.CombatSystem.m_instance = new model.system.CombatSystem();
															}
															model.system.CombatSystem combatSystem = model.system.CombatSystem.m_instance;
															model.Result spawnerResult = combatSystem.getPlayerSpawner(this._g1.gameMode.gameMap);
															switch (spawnerResult.index)
															{
																case 0:
																{
																	string errorMessage6 = haxe.lang.Runtime.toString(spawnerResult.@params[0]);
																	this.__return.__hx_invoke1_o(0d, model.Result.Error(errorMessage6));
																	break;
																}

																case 1:
																{
																	model.component.spawn.HordeSpawnerComponent hordeSpawnerComponent = (model.component.spawn.HordeSpawnerComponent)spawnerResult.@params[0];
																	spawner = hordeSpawnerComponent;
																	this._g1.m_hordeLeft = spawner.hordeLimit;
																	this._g1.onHordeUnitsSpawned(0);
																	// Skill slots are rebuilt from an empty array.
																	// Example: three available skills switch on child
																	// skills3 under units/skillGroup and create slots
																	// skill1 to skill3, each wired to the HUD's
																	// onClickSkill. With no skills, the whole group is
																	// hidden.
																	this._g1.m_skillGroup = utils.UnityUtils.findGameObject(this._g1.gameObject, "units/skillGroup");
																	this._g1.m_skillSlots = new haxe.root.Array<object>(new object[0]);
																	haxe.root.Array<object> skills = null;
																	if (model.system.SkillSystem.m_instance == null)
																	{
																		model.system.SkillSystem.m_instance = new model.system.SkillSystem();
																	}
																	model.system.SkillSystem skillSystem = model.system.SkillSystem.m_instance;
																	model.Result skillsResult = skillSystem.getAvailableSkills();
																	switch (skillsResult.index)
																	{
																		case 0:
																		{
																			string errorMessage7 = haxe.lang.Runtime.toString(skillsResult.@params[0]);
																			this.__return.__hx_invoke1_o(0d, model.Result.Error(errorMessage7));
																			break;
																		}

																		case 1:
																		{
																			haxe.root.Array<object> array2 = (haxe.root.Array<object>)haxe.root.Array<object>.__hx_cast<object>((haxe.root.Array)skillsResult.@params[0]);
																			skills = array2;
																			if (skills.length > 0)
																			{
																				this._g1.m_skillGroup.SetActive(true);
																				UnityEngine.GameObject skillGroup = utils.UnityUtils.findGameObject(this._g1.m_skillGroup, haxe.lang.Runtime.concat("skills", haxe.lang.Runtime.toString((object)skills.length)));
																				skillGroup.SetActive(true);
																				int skillIndex = 0;
																				int skillCount = skills.length;
																				while (skillIndex < skillCount)
																				{
																					int i1 = skillIndex++;
																					DraggableSkillSlot skillSlot = new DraggableSkillSlot(this._g1, skillGroup, haxe.lang.Runtime.concat("skill", haxe.lang.Runtime.toString((object)(i1 + 1))), (haxe.lang.Function)new haxe.lang.Closure(this._g1, "onClickSkill", 383886888));
																					this._g1.m_skillSlots.push(skillSlot);
																					skillSlot.setShowing(true);
																					skillSlot.setSkill(haxe.lang.Runtime.toString(skills[i1]));
																				}
																			}
																			else
																			{
																				this._g1.m_skillGroup.SetActive(false);
																			}

																			// This HUD is published as HUD.s_instance and the
																			// top HUD is turned on only after tips start
																			// successfully, so a failure at any earlier step
																			// leaves s_instance unset by this callback.
																			model.Result tipsResult = this._g1.startTips();
																			switch (tipsResult.index)
																			{
																				case 0:
																				{
																					string errorMessage8 = haxe.lang.Runtime.toString(tipsResult.@params[0]);
																					this.__return.__hx_invoke1_o(0d, model.Result.Error(errorMessage8));
																					break;
																				}

																				case 1:
																				{
																					model.Nothing nothing = (model.Nothing)tipsResult.@params[0];
																					HUD.s_instance = this._g1;
																					this._g1.setActiveTopHUD(true);
																					this.__return.__hx_invoke1_o(0d, model.Nothing.Success);
																					break;
																				}
																			}
																			break;
																		}
																	}
																	break;
																}
															}
														}
														else
														{
															// The non-zombie path runs the same skill and tips
															// setup without the horde spawner step.
															this._g1.m_skillGroup = utils.UnityUtils.findGameObject(this._g1.gameObject, "units/skillGroup");
															this._g1.m_skillSlots = new haxe.root.Array<object>(new object[0]);
															haxe.root.Array<object> skills1 = null;
															if (model.system.SkillSystem.m_instance == null)
															{
																model.system.SkillSystem.m_instance = new model.system.SkillSystem();
															}
															model.system.SkillSystem skillSystem1 = model.system.SkillSystem.m_instance;
															model.Result skillsResult1 = skillSystem1.getAvailableSkills();
															switch (skillsResult1.index)
															{
																case 0:
																{
																	string errorMessage9 = haxe.lang.Runtime.toString(skillsResult1.@params[0]);
																	this.__return.__hx_invoke1_o(0d, model.Result.Error(errorMessage9));
																	break;
																}

																case 1:
																{
																	haxe.root.Array<object> array3 = (haxe.root.Array<object>)haxe.root.Array<object>.__hx_cast<object>((haxe.root.Array)skillsResult1.@params[0]);
																	skills1 = array3;
																	if (skills1.length > 0)
																	{
																		this._g1.m_skillGroup.SetActive(true);
																		UnityEngine.GameObject skillGroup1 = utils.UnityUtils.findGameObject(this._g1.m_skillGroup, haxe.lang.Runtime.concat("skills", haxe.lang.Runtime.toString((object)skills1.length)));
																		skillGroup1.SetActive(true);
																		int skillIndex1 = 0;
																		int skillCount1 = skills1.length;
																		while (skillIndex1 < skillCount1)
																		{
																			int i2 = skillIndex1++;
																			DraggableSkillSlot skillSlot1 = new DraggableSkillSlot(this._g1, skillGroup1, haxe.lang.Runtime.concat("skill", haxe.lang.Runtime.toString((object)(i2 + 1))), (haxe.lang.Function)new haxe.lang.Closure(this._g1, "onClickSkill", 383886888));
																			this._g1.m_skillSlots.push(skillSlot1);
																			skillSlot1.setShowing(true);
																			skillSlot1.setSkill(haxe.lang.Runtime.toString(skills1[i2]));
																		}
																	}
																	else
																	{
																		this._g1.m_skillGroup.SetActive(false);
																	}

																	// This is the same final step as in the zombie
																	// branch: on success the HUD is published and
																	// Nothing.Success is passed to __return.
																	model.Result tipsResult1 = this._g1.startTips();
																	switch (tipsResult1.index)
																	{
																		case 0:
																		{
																			string errorMessage10 = haxe.lang.Runtime.toString(tipsResult1.@params[0]);
																			this.__return.__hx_invoke1_o(0d, model.Result.Error(errorMessage10));
																			break;
																		}

																		case 1:
																		{
																			model.Nothing nothing1 = (model.Nothing)tipsResult1.@params[0];
																			HUD.s_instance = this._g1;
																			this._g1.setActiveTopHUD(true);
																			this.__return.__hx_invoke1_o(0d, model.Nothing.Success);
																			break;
																		}
																	}
																	break;
																}
															}
														}
													}
													break;
												}
											}
											break;
										}
									}
									break;
								}
							}
							break;
						}
					}
					break;
				}
			}

			// Every path ends here; the outcome is delivered through __return, not through this
			// return value.
			return null;
		}
	}


	/// <summary>
	/// No-argument callback holding a HUD. Invoking it cancels any gestures in progress on the
	/// camera manager of that HUD's game mode.
	/// </summary>
	public class HUD___hx_ctor_ngui_HUD_241__Fun : haxe.lang.Function
	{
		public HUD _g;

		public HUD___hx_ctor_ngui_HUD_241__Fun(HUD _g) : base(0, 0)
		{
			this._g = _g;
		}

		public override object __hx_invoke0_o()
		{
			this._g.gameMode.cameraManager.cancelGestures();
			return null;
		}
	}


	/// <summary>
	/// No-argument callback that does nothing and returns null; one shared instance of it can be
	/// kept in __hx_current.
	/// </summary>
	public class HUD___hx_ctor_ngui_HUD_244__Fun : haxe.lang.Function
	{
		public static HUD___hx_ctor_ngui_HUD_244__Fun __hx_current;

		public HUD___hx_ctor_ngui_HUD_244__Fun() : base(0, 0)
		{
		}

		public override object __hx_invoke0_o()
		{
			return null;
		}
	}
}
