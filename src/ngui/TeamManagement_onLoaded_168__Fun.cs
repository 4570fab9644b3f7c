/*
 * Finishes the team screen's load after TeamGroup.create reports back. It stores the team group,
 * hooks its change callback, reads the team power, and then takes one of two layouts. With a
 * mission listing required units, it looks up each unit's item component, sorts the list, and
 * binds one RequiredUnitObject per entry to objects named unit1, unit2 and so on. Otherwise it
 * collects NUM_POWER_REQUIREMENTS stat labels, icons and zeroed sliders. Both layouts then label
 * the autoresolve button, show its group, build the TeamUnitList and update button states, and
 * every path invokes @__return once with Result.Error or Nothing.Success.
 */
using System;
using ngui.unit;
using UnityEngine;

namespace ngui{
namespace team{
public class TeamManagement_onLoaded_168__Fun : haxe.lang.Function {
	
	/// <summary>
	/// Element 0 holds the atlas stored by TeamManagement_onLoaded_142__Fun; it is handed to
	/// TeamUnitList in both layouts.
	/// </summary>
	public UIAtlas[] slotAtlas;
	public ngui.team.TeamManagement _g;
	/// <summary>
	/// Completion callback; each branch below invokes it exactly once and then stops doing further
	/// work.
	/// </summary>
	public haxe.lang.Function @__return;
	
	public TeamManagement_onLoaded_168__Fun(UIAtlas[] slotAtlas, ngui.team.TeamManagement _g, haxe.lang.Function @__return) : base(1, 0) {
		this.slotAtlas = slotAtlas;
		this._g = _g;
		this.@__return = @__return;
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		// The argument is read from __fn_dyn1, or from the boxed __fn_float1 when __fn_dyn1 is
		// Runtime.undefined, and cast to model.Result.
		model.Result teamGroupResult = ((model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) )) );
		{
			model.Result _g = teamGroupResult;
			switch (_g.index) {
				case 0:
				{
					string teamGroupError = ((string) (_g.@params[0]) );
					// A failed team group ends the load here, before m_teamGroup is assigned.
					this.@__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(teamGroupError));
					break;
				}
				
				
				case 1:
				{
					ngui.team.TeamGroup teamGroup = ((ngui.team.TeamGroup) (_g.@params[0]) );
					// Must be set before the team callbacks and TeamUnitList below, which read
					// m_teamGroup.m_team and m_teamGroup.unitSlots[0].
					this._g.m_teamGroup = teamGroup;
					// From here on, team changes are routed to onTeamGroupChanged on the same
					// TeamManagement.
					this._g.m_teamGroup.setTeamUpdateCallback(new haxe.lang.Closure(this._g, "onTeamGroupChanged", 1606435569));
					int teamPower = default(int);
					{
						// PlayerSystem is created on first use and then shared through the static
						// m_instance.
						if (( model.system.PlayerSystem.m_instance == null )) {
							model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
						}
						
					}
					
					model.system.PlayerSystem _g1 = model.system.PlayerSystem.m_instance;
					// A failure to read team power aborts the whole load before either layout is
					// built.
					model.Result _g2 = _g1.getTeamPower(null);
					switch (_g2.index) {
						case 0:
						{
							string teamPowerError = ((string) (_g2.@params[0]) );
							this.@__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(teamPowerError));
							break;
						}
						
						
						case 1:
						{
							// The power arrives boxed in @params[0] and is converted with
							// Runtime.toInt.
							int res = global::haxe.lang.Runtime.toInt(_g2.@params[0]);
							teamPower = res;
							// Replaced with new empty arrays on every load; only the stats layout
							// fills them.
							this._g.m_statFields = new haxe.root.Array<object>(new object[]{});
							this._g.m_statBars = new haxe.root.Array<object>(new object[]{});
							this._g.m_statIcons = new haxe.root.Array<object>(new object[]{});
							// The required-units layout needs a non-null m_missionCom and at least
							// one required unit. A null mission or an empty list takes the stats
							// layout in the else branch.
							if (( ( this._g.m_missionCom != null ) && ( this._g.m_missionCom.requiredUnits.length > 0 ) )) {
								this._g.m_requiredUnitsTitle = ((UILabel) (utils.UnityUtils.findComponent<UILabel>(this._g.m_requiredUnitsGroup, "unitsTitleField", typeof(UILabel))) );
								// The static and animated title labels are both given the same
								// translated manage_team_required_units text.
								this._g.m_requiredUnitsTitleAnimated = ((UILabel) (utils.UnityUtils.findComponent<UILabel>(this._g.m_requiredUnitsGroup, "unitsTitleFieldAnimated", typeof(UILabel))) );
								{
									model.component.locale.LocaleComponent locale = null;
									if (( Locale.m_template == null )) {
										model.Result _g3 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
										switch (_g3.index) {
											case 0:
											{
												string localeError = ((string) (_g3.@params[0]) );
												int _hx_void = 0;
												break;
											}
											
											
											case 1:
											{
												model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g3.@params[0]) );
												Locale.m_template = loadedLocale;
												break;
											}
											
											
										}
										
									}
									
									locale = Locale.m_template;
									string translated = utils.LocaleUtils.translate(locale.manage_team_required_units, null);
									this._g.m_requiredUnitsTitle.text = translated;
								}
								
								{
									model.component.locale.LocaleComponent locale = null;
									if (( Locale.m_template == null )) {
										model.Result _g4 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
										switch (_g4.index) {
											case 0:
											{
												string localeError = ((string) (_g4.@params[0]) );
												int _hx_void1 = 0;
												break;
											}
											
											
											case 1:
											{
												model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g4.@params[0]) );
												Locale.m_template = loadedLocale;
												break;
											}
											
											
										}
										
									}
									
									locale = Locale.m_template;
									string translated1 = utils.LocaleUtils.translate(locale.manage_team_required_units, null);
									this._g.m_requiredUnitsTitleAnimated.text = translated1;
								}
								
								// The mission's own array is referenced, not copied, so the sort
								// below reorders m_missionCom.requiredUnits itself.
								this._g.m_requiredUnitList = this._g.m_missionCom.requiredUnits;
								haxe.ds.StringMap<object> reqUnitsItemComs = default(haxe.ds.StringMap<object>);
								{
									// Maps each templateID to its ItemComponent so the comparator
									// can read rarity by key. A templateID that appears twice is
									// looked up twice and simply overwrites the same key.
									haxe.ds.StringMap<object> iter = new haxe.ds.StringMap<object>();
									{
										int _g5 = 0;
										int _g6 = this._g.m_requiredUnitList.length;
										while ((_g5 < _g6)) {
											int i = _g5++;
											string templateId = ((model.UnitMatchInfo) (this._g.m_requiredUnitList[i]) ).templateID;
											model.component.item.ItemComponent itemCom = null;
											{
												// Any templateID without an item component aborts
												// the load: the error goes to @__return and the
												// method returns at once, before any
												// RequiredUnitObject exists.
												model.Result _g7 = model.entity.ModelEntity.getSingletonComponent<model.component.item.ItemComponent>(templateId, null, typeof(model.component.item.ItemComponent));
												switch (_g7.index) {
													case 0:
													{
														string itemError = ((string) (_g7.@params[0]) );
														this.@__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(itemError));
														return null;
													}
													
													
													case 1:
													{
														model.component.item.ItemComponent foundItemCom = ((model.component.item.ItemComponent) (_g7.@params[0]) );
														itemCom = foundItemCom;
														break;
													}
													
													
												}
												
											}
											
											iter.set(templateId, itemCom);
										}
										
									}
									
									reqUnitsItemComs = iter;
								}
								
								// The comparator orders entries by highest level first and breaks
								// ties by higher item rarity first.
								this._g.m_requiredUnitList.sort(new ngui.team.TeamManagement_onLoaded_190__Fun(reqUnitsItemComs));
								{
									int _g5 = 0;
									int _g6 = this._g.m_requiredUnitList.length;
									while ((_g5 < _g6)) {
										int i = _g5++;
										model.UnitMatchInfo reqUnitInfo = ((model.UnitMatchInfo) (this._g.m_requiredUnitList[i]) );
										// Entry i is bound to the scene object named unit(i+1).
										// For example, with three required units the sorted
										// entries go to unit1, unit2 and unit3 in that order.
										GameObject unitObj = utils.UnityUtils.findGameObject(this._g.m_requiredUnitsGroup, ( "unit" + global::haxe.lang.Runtime.toString((i + 1)) ));
										RequiredUnitObject unitObject = new RequiredUnitObject(unitObj, reqUnitInfo);
										{
											// If setData fails, the error is reported and the
											// method returns. Entries already pushed stay in
											// m_requiredUnitObjects, while later entries are never
											// built.
											model.Result _g7 = unitObject.setData();
											switch (_g7.index) {
												case 0:
												{
													string unitDataError = ((string) (_g7.@params[0]) );
													this.@__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(unitDataError));
													return null;
												}
												
												
												case 1:
												{
													model.Nothing success = ((model.Nothing) (_g7.@params[0]) );
													model.Nothing _g8 = success;
													break;
												}
												
												
											}
											
										}
										
										// Objects are pushed in sorted order, so index i of
										// m_requiredUnitObjects matches entry i of
										// m_requiredUnitList.
										this._g.m_requiredUnitObjects.push(unitObject);
									}
									
								}
								
								{
									// Runs only after every RequiredUnitObject has been built and
									// pushed. A failure here reports through @__return and skips
									// the rest of the setup.
									model.Result _g5 = this._g.refreshRequiredUnits();
									switch (_g5.index) {
										case 0:
										{
											string requiredUnitsError = ((string) (_g5.@params[0]) );
											this.@__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(requiredUnitsError));
											break;
										}
										
										
										case 1:
										{
											model.Nothing _g6 = ((model.Nothing) (_g5.@params[0]) );
											model.Nothing _g7 = _g6;
											// In this layout the required-units group is shown and
											// the stats group is hidden.
											this._g.m_requiredUnitsGroup.SetActive(true);
											this._g.m_statGroup.SetActive(false);
											this._g.m_autoresolveGroup = utils.UnityUtils.findGameObject(this._g.m_slotContainerGroup, "actionGroup/autoresolveGroup");
											// This autoresolve setup matches the stats branch
											// below; only the team callback class differs.
											this._g.m_autoresolveButton = new ngui.Button(this._g.m_autoresolveGroup, "btnAutoResolve", new haxe.lang.Closure(this._g, "onAutoresolveClicked", 1134730697), null);
											{
												model.component.locale.LocaleComponent locale = null;
												if (( Locale.m_template == null )) {
													model.Result _g15 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
													switch (_g15.index) {
														case 0:
														{
															string localeError = ((string) (_g15.@params[0]) );
															int _hx_void = 0;
															break;
														}
														
														
														case 1:
														{
															model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g15.@params[0]) );
															Locale.m_template = loadedLocale;
															break;
														}
														
														
													}
													
												}
												
												locale = Locale.m_template;
												this._g.m_autoresolveButton.setLabel(locale.unit_selection_autoresolve, null);
											}
											
											{
												model.Result _g16 = this._g.showAutoresolveGroup(true);
												switch (_g16.index) {
													case 0:
													{
														string autoresolveGroupError = ((string) (_g16.@params[0]) );
														this.@__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(autoresolveGroupError));
														break;
													}
													
													
													case 1:
													{
														model.Nothing success = ((model.Nothing) (_g16.@params[0]) );
														model.Nothing _g8 = success;
														// TeamUnitList receives the TeamManagement cast to
														// ISlotDragTarget, the first team slot's GameObject
														// and slotAtlas[0]. It therefore depends on both
														// m_teamGroup and the atlas stored earlier.
														this._g.m_unitList = new TeamUnitList(((ngui.unit.ISlotDragTarget) (this._g) ), utils.UnityUtils.findGameObject(this._g.gameObject, "unitListGroup/units"), this._g.m_faction, this._g.getUIDomain(), new haxe.lang.Closure(this._g, "onUnitCardClicked", 138489908), ((UnitSelectionSlot) (this._g.m_teamGroup.unitSlots[0]) ).gameObject, slotAtlas[0], this._g.m_missionCom);
														this._g.m_unitList.setLockHarvesting(true);
														// The callback answers whether a given unit is
														// currently in m_teamGroup.m_team.
														this._g.m_unitList.setTeamCallback(new ngui.team.TeamManagement_onLoaded_233__Fun_0(this._g));
														this._g.m_unitList.hide();
														// When m_poi is null, the screen enters
														// team-changing mode at once, and buttons are
														// updated only if that succeeds. Otherwise buttons
														// are updated directly.
														if (( this._g.m_poi == null )) {
															model.Result _g9 = this._g.startChangingTeam(true);
															switch (_g9.index) {
																case 0:
																{
																	string changingTeamError = ((string) (_g9.@params[0]) );
																	this.@__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(changingTeamError));
																	break;
																}
																
																
																case 1:
																{
																	model.Nothing _g10 = ((model.Nothing) (_g9.@params[0]) );
																	model.Nothing _g11 = _g10;
																	{
																		model.Result _g12 = this._g.updateButtonStates();
																		switch (_g12.index) {
																			case 0:
																			{
																				string buttonStatesError = ((string) (_g12.@params[0]) );
																				this.@__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(buttonStatesError));
																				break;
																			}
																			
																			
																			case 1:
																			{
																				model.Nothing _g13 = ((model.Nothing) (_g12.@params[0]) );
																				model.Nothing _g14 = _g13;
																				// Success is reported only after button states are
																				// updated, so the caller sees a fully wired screen.
																				this.@__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
																				break;
																			}
																			
																			
																		}
																		
																	}
																	
																	break;
																}
																
																
															}
															
														}
														else {
															{
																model.Result _g10 = this._g.updateButtonStates();
																switch (_g10.index) {
																	case 0:
																	{
																		string buttonStatesError = ((string) (_g10.@params[0]) );
																		this.@__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(buttonStatesError));
																		break;
																	}
																	
																	
																	case 1:
																	{
																		model.Nothing _g11 = ((model.Nothing) (_g10.@params[0]) );
																		model.Nothing _g12 = _g11;
																		this.@__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
																		break;
																	}
																	
																	
																}
																
															}
															
														}
														
														break;
													}
													
													
												}
												
											}
											
											break;
										}
										
										
									}
									
								}
								
							}
							else {
								{
									int _g5 = 0;
									// One label, icon and slider is gathered per power
									// requirement, found by name. For example, a count of 3 yields
									// stat1Field, stat1Icon and stat1Progress through stat3Field,
									// stat3Icon and stat3Progress, stored in that index order.
									int _g6 = ngui.team.TeamManagement.NUM_POWER_REQUIREMENTS;
									while ((_g5 < _g6)) {
										int i = _g5++;
										this._g.m_statFields.push(((UILabel) (utils.UnityUtils.findComponent<UILabel>(this._g.m_statGroup, ( ( "stat" + global::haxe.lang.Runtime.toString((i + 1)) ) + "Field" ), typeof(UILabel))) ));
										this._g.m_statIcons.push(((UISprite) (utils.UnityUtils.findComponent<UISprite>(this._g.m_statGroup, ( ( "stat" + global::haxe.lang.Runtime.toString((i + 1)) ) + "Icon" ), typeof(UISprite))) ));
										UISlider slider = ((UISlider) (utils.UnityUtils.findComponent<UISlider>(this._g.m_statGroup, ( ( "stat" + global::haxe.lang.Runtime.toString((i + 1)) ) + "Progress" ), typeof(UISlider))) );
										// Each progress bar starts at zero before it is stored.
										slider.value = 0;
										this._g.m_statBars.push(slider);
									}
									
								}
								
								// The stats group stays hidden after its parts are collected.
								this._g.m_statGroup.SetActive(false);
								this._g.m_autoresolveGroup = utils.UnityUtils.findGameObject(this._g.m_slotContainerGroup, "actionGroup/autoresolveGroup");
								this._g.m_autoresolveButton = new ngui.Button(this._g.m_autoresolveGroup, "btnAutoResolve", new haxe.lang.Closure(this._g, "onAutoresolveClicked", 1134730697), null);
								{
									model.component.locale.LocaleComponent locale = null;
									if (( Locale.m_template == null )) {
										model.Result _g7 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
										switch (_g7.index) {
											case 0:
											{
												string localeError = ((string) (_g7.@params[0]) );
												int _hx_void = 0;
												break;
											}
											
											
											case 1:
											{
												model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g7.@params[0]) );
												Locale.m_template = loadedLocale;
												break;
											}
											
											
										}
										
									}
									
									locale = Locale.m_template;
									this._g.m_autoresolveButton.setLabel(locale.unit_selection_autoresolve, null);
								}
								
								{
									// A failure to show the autoresolve group ends the load here,
									// before the unit list is created.
									model.Result _g5 = this._g.showAutoresolveGroup(true);
									switch (_g5.index) {
										case 0:
										{
											string autoresolveGroupError = ((string) (_g5.@params[0]) );
											this.@__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(autoresolveGroupError));
											break;
										}
										
										
										case 1:
										{
											model.Nothing _g6 = ((model.Nothing) (_g5.@params[0]) );
											model.Nothing _g7 = _g6;
											this._g.m_unitList = new TeamUnitList(((ngui.unit.ISlotDragTarget) (this._g) ), utils.UnityUtils.findGameObject(this._g.gameObject, "unitListGroup/units"), this._g.m_faction, this._g.getUIDomain(), new haxe.lang.Closure(this._g, "onUnitCardClicked", 138489908), ((UnitSelectionSlot) (this._g.m_teamGroup.unitSlots[0]) ).gameObject, slotAtlas[0], this._g.m_missionCom);
											this._g.m_unitList.setLockHarvesting(true);
											// Uses TeamManagement_onLoaded_233__Fun, whose body is
											// the same membership test as the _Fun_0 variant used
											// in the required-units branch.
											this._g.m_unitList.setTeamCallback(new ngui.team.TeamManagement_onLoaded_233__Fun(this._g));
											this._g.m_unitList.hide();
											// Same rule as the other layout: with m_poi null, team
											// changing starts first and button states are updated
											// only on its success.
											if (( this._g.m_poi == null )) {
												model.Result _g8 = this._g.startChangingTeam(true);
												switch (_g8.index) {
													case 0:
													{
														string changingTeamError = ((string) (_g8.@params[0]) );
														this.@__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(changingTeamError));
														break;
													}
													
													
													case 1:
													{
														model.Nothing _g9 = ((model.Nothing) (_g8.@params[0]) );
														model.Nothing _g10 = _g9;
														{
															model.Result _g11 = this._g.updateButtonStates();
															switch (_g11.index) {
																case 0:
																{
																	string buttonStatesError = ((string) (_g11.@params[0]) );
																	this.@__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(buttonStatesError));
																	break;
																}
																
																
																case 1:
																{
																	model.Nothing _g12 = ((model.Nothing) (_g11.@params[0]) );
																	model.Nothing _g13 = _g12;
																	this.@__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
																	break;
																}
																
																
															}
															
														}
														
														break;
													}
													
													
												}
												
											}
											else {
												{
													model.Result _g9 = this._g.updateButtonStates();
													switch (_g9.index) {
														case 0:
														{
															string buttonStatesError = ((string) (_g9.@params[0]) );
															this.@__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(buttonStatesError));
															break;
														}
														
														
														case 1:
														{
															model.Nothing _g10 = ((model.Nothing) (_g9.@params[0]) );
															model.Nothing _g11 = _g10;
															this.@__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
															break;
														}
														
														
													}
													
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
			
		}
		
		// Always null; the outcome has already been delivered through @__return.
		return null;
	}
	
	
}


}
} // end namespace
