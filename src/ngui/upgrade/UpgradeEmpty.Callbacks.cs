/*
 * Callback objects that carry the UpgradeEmpty popup through loading, showing, closing and
 * upgrading, each holding the popup as _g and sharing state through its m_ fields. Loading runs in
 * two stages: the first reads the player's faction into m_faction, then loads the slot atlas, and
 * the second builds the tabs, groups, buttons and labels. Showing stores the slot and callback,
 * finds the upgradable units and previews the first one that can level or evolve. Each stage sends
 * Result.Error or Nothing.Success to the caller's __return function and stops at its first error.
 * The remaining classes close the popup, reset the tutorial state, handle the level-up result and
 * start or restart an upgrade.
 */
using System;
using haxe.lang;
using haxe.root;
using model;
namespace ngui.upgrade {
	/// <summary>
	/// Tab-button handler for the stats tab: calling it with no arguments invokes the captured
	/// selector with UnitDetailMode.Stats.
	/// </summary>
	public class UpgradeEmpty_onLoaded_111__Fun : Function {
		public UpgradeEmpty_onLoaded_111__Fun(Function f) : base(0, 0) {
			this.f = f;
		}
		public override object __hx_invoke0_o() {
			// The selector receives 0 in the numeric slot and the mode in the object slot. Invoke
			// methods in this file read the object slot and fall back to the number only when the
			// object is Runtime.undefined.
			return ((Result) (f.__hx_invoke1_o(((double) (0) ), ((object) (ngui.unit.UnitDetailMode.Stats) ))) );
		}
		/// <summary>
		/// Set by the load callback to a Closure over the popup's setSelectedTab method.
		/// </summary>
		public Function f;
	}
	/// <summary>
	/// Handler for the perks tab, the same as the stats handler except that it passes
	/// UnitDetailMode.Perks.
	/// </summary>
	public class UpgradeEmpty_onLoaded_113__Fun : Function {
		public UpgradeEmpty_onLoaded_113__Fun(Function f1) : base(0, 0) {
			this.f1 = f1;
		}
		public override object __hx_invoke0_o() {
			return ((Result) (f1.__hx_invoke1_o(((double) (0) ), ((object) (ngui.unit.UnitDetailMode.Perks) ))) );
		}
		public Function f1;
	}
	/// <summary>
	/// Second loading stage. It receives the result of UnitSelectionSlot.loadAtlas, stores the
	/// atlas and wires every child object of the popup before reporting through __return.
	/// </summary>
	public class UpgradeEmpty_onLoaded_103__Fun : Function {
		public UpgradeEmpty_onLoaded_103__Fun(UpgradeEmpty _g, Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Picks the object argument unless it is Runtime.undefined, in which case the numeric
			// argument is used.
			Result argument = ((Result) (((object) (((object) (__fn_dyn1) )) == ((object) (Runtime.undefined) )) ? ((object) (__fn_float1) ) : ((object) (__fn_dyn1) )) );
			Result loadResult = argument;
			// In every Result switch in this file, index 0 is an error whose first parameter is
			// the message and index 1 is success whose first parameter is the payload.
			switch (loadResult.index) {
				case 0:
				{
					string error = Runtime.toString(loadResult.@params[0]);
					// On error the message is forwarded and none of the popup's UI fields are set.
					this.__return.__hx_invoke1_o(((double) (0) ), ((Result) (Result.Error(error)) ));
					break;
				}
				
				case 1:
				{
					UIAtlas atlas = ((UIAtlas) (loadResult.@params[0]) );
					this._g.m_slotAtlas = atlas;
					// tabGroup must be found first, because statsGroup and perkGroup are looked up
					// beneath it rather than under the popup root.
					this._g.m_tabGroup = ((UnityEngine.GameObject) (utils.UnityUtils.findGameObject(this._g.gameObject, "tabGroup")) );
					this._g.m_statGroup = ((UnityEngine.GameObject) (utils.UnityUtils.findGameObject(this._g.m_tabGroup, "statsGroup")) );
					// Stats starts visible and perks hidden, which agrees with the
					// setSelectedTab_(Stats) call at the end of this stage.
					this._g.m_statGroup.SetActive(true);
					this._g.m_perkGroup = ((UnityEngine.GameObject) (utils.UnityUtils.findGameObject(this._g.m_tabGroup, "perkGroup")) );
					this._g.m_perkGroup.SetActive(false);
					this._g.m_perkList = new ngui.unit.UnitPerkList(this._g.m_perkGroup, new Null<bool>(true, true));
					Function onStats = null;
					// Each tab button gets its own Closure over setSelectedTab, wrapped so that a
					// press passes a fixed mode.
					Function selectTab = new Closure(this._g, "setSelectedTab", 1473105464);
					onStats = new UpgradeEmpty_onLoaded_111__Fun(selectTab);
					// Both tab buttons receive the same ButtonToggleType.Tab(1) value.
					ButtonToggleType toggle = ButtonToggleType.Tab(1);
					this._g.m_statsButton = new Button(this._g.m_tabGroup, "tabStats", onStats, toggle);
					model.component.locale.LocaleComponent local = null;
					// Locale.m_template is filled lazily from the "locale" singleton component. On
					// error nothing is stored, and once it is set, later lookups in this method
					// reuse it without querying again.
					if (Locale.m_template == null) {
						Result result = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
						switch (result.index) {
							case 0:
							{
								break;
							}
							
							case 1:
							{
								model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (result.@params[0]) );
								Locale.m_template = localeComponent;
								break;
							}
							
						}
					}
					// The same fetch-if-null pattern is repeated before every localized label
					// below.
					local = Locale.m_template;
					this._g.m_statsButton.setLabel(local.unit_detail_button_stats, null);
					Function onPerks = null;
					Function selectTab1 = new Closure(this._g, "setSelectedTab", 1473105464);
					onPerks = new UpgradeEmpty_onLoaded_113__Fun(selectTab1);
					ButtonToggleType toggle1 = ButtonToggleType.Tab(1);
					this._g.m_perksButton = new Button(this._g.m_tabGroup, "tabPerks", onPerks, toggle1);
					model.component.locale.LocaleComponent local1 = null;
					if (Locale.m_template == null) {
						Result result1 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
						switch (result1.index) {
							case 0:
							{
								break;
							}
							
							case 1:
							{
								model.component.locale.LocaleComponent localeComponent1 = ((model.component.locale.LocaleComponent) (result1.@params[0]) );
								Locale.m_template = localeComponent1;
								break;
							}
							
						}
					}
					local1 = Locale.m_template;
					this._g.m_perksButton.setLabel(local1.unit_detail_button_perks, null);
					// The evolve group is found under the popup root, not under tabGroup.
					this._g.m_evolveGroup = ((UnityEngine.GameObject) (utils.UnityUtils.findGameObject(this._g.gameObject, "evolveGroup")) );
					int unitEvolveHeader = 0;
					// m_faction was written by the first loading stage before the atlas load
					// began, so it is valid here. An integer value of 0 selects the _h text keys
					// and any other value selects the _z keys.
					if ((((int) (this._g.m_faction) )) == 0) {
						model.component.locale.LocaleComponent local2 = null;
						if (Locale.m_template == null) {
							Result result2 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
							switch (result2.index) {
								case 0:
								{
									break;
								}
								
								case 1:
								{
									model.component.locale.LocaleComponent localeComponent2 = ((model.component.locale.LocaleComponent) (result2.@params[0]) );
									Locale.m_template = localeComponent2;
									break;
								}
								
							}
						}
						local2 = Locale.m_template;
						unitEvolveHeader = local2.upgrade_evolve_description_header_h;
					} else {
						model.component.locale.LocaleComponent local3 = null;
						if (Locale.m_template == null) {
							Result result3 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
							switch (result3.index) {
								case 0:
								{
									break;
								}
								
								case 1:
								{
									model.component.locale.LocaleComponent localeComponent3 = ((model.component.locale.LocaleComponent) (result3.@params[0]) );
									Locale.m_template = localeComponent3;
									break;
								}
								
							}
						}
						local3 = Locale.m_template;
						unitEvolveHeader = local3.upgrade_evolve_description_header_z;
					}
					((UILabel) (utils.UnityUtils.findComponent<object>(this._g.m_evolveGroup, "titleField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(unitEvolveHeader, null);
					// The evolve background texture is kept in a field for use by the popup's own
					// methods; this stage only stores it.
					this._g.m_evolveBgTex = ((UITexture) (utils.UnityUtils.findComponent<object>(this._g.m_evolveGroup, "unitGroup/bg", typeof(UITexture))) );
					this._g.m_upgradeGroup = ((UnityEngine.GameObject) (utils.UnityUtils.findGameObject(this._g.gameObject, "upgradeGroup")) );
					this._g.m_timerGroup = ((UnityEngine.GameObject) (utils.UnityUtils.findGameObject(this._g.gameObject, "timerGroup")) );
					// The "timeRequiredField" label receives the fixed translated heading once.
					int upgradeTimeRequired = 0;
					model.component.locale.LocaleComponent local4 = null;
					if (Locale.m_template == null) {
						Result result4 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
						switch (result4.index) {
							case 0:
							{
								break;
							}
							
							case 1:
							{
								model.component.locale.LocaleComponent localeComponent4 = ((model.component.locale.LocaleComponent) (result4.@params[0]) );
								Locale.m_template = localeComponent4;
								break;
							}
							
						}
					}
					local4 = Locale.m_template;
					upgradeTimeRequired = local4.upgrade_time_required;
					((UILabel) (utils.UnityUtils.findComponent<object>(this._g.m_timerGroup, "timeRequiredField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(upgradeTimeRequired, null);
					// The "timerField" label is the one kept in m_timeRequiredField, so other code
					// can update it.
					this._g.m_timeRequiredField = ((UILabel) (utils.UnityUtils.findComponent<object>(this._g.m_timerGroup, "timerField", typeof(UILabel))) );
					// The start button and the evolve button both route presses to onStartUpgrade.
					// The two differ only in parent object and label.
					this._g.m_startUpgradeButton = new Button(this._g.gameObject, "btnStartUpgrade", ((Function) (new Closure(this._g, "onStartUpgrade", 2127362073)) ), default(ButtonToggleType));
					int btnStartUpgradeTitle = 0;
					// The faction test is repeated for the start-button title and uses the same 0
					// → _h, otherwise _z rule.
					if ((((int) (this._g.m_faction) )) == 0) {
						model.component.locale.LocaleComponent local5 = null;
						if (Locale.m_template == null) {
							Result result5 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
							switch (result5.index) {
								case 0:
								{
									break;
								}
								
								case 1:
								{
									model.component.locale.LocaleComponent localeComponent5 = ((model.component.locale.LocaleComponent) (result5.@params[0]) );
									Locale.m_template = localeComponent5;
									break;
								}
								
							}
						}
						local5 = Locale.m_template;
						btnStartUpgradeTitle = local5.upgrade_start_h;
					} else {
						model.component.locale.LocaleComponent local6 = null;
						if (Locale.m_template == null) {
							Result result6 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
							switch (result6.index) {
								case 0:
								{
									break;
								}
								
								case 1:
								{
									model.component.locale.LocaleComponent localeComponent6 = ((model.component.locale.LocaleComponent) (result6.@params[0]) );
									Locale.m_template = localeComponent6;
									break;
								}
								
							}
						}
						local6 = Locale.m_template;
						btnStartUpgradeTitle = local6.upgrade_start_z;
					}
					this._g.m_startUpgradeButton.setLabel(btnStartUpgradeTitle, null);
					// The evolve button sits inside evolveGroup, whereas the start button hangs
					// off the popup root.
					this._g.m_startEvolveButton = new Button(this._g.m_evolveGroup, "btnEvolve", ((Function) (new Closure(this._g, "onStartUpgrade", 2127362073)) ), default(ButtonToggleType));
					int upgradeEvolveButtonTitle = 0;
					if ((((int) (this._g.m_faction) )) == 0) {
						model.component.locale.LocaleComponent local7 = null;
						if (Locale.m_template == null) {
							Result result7 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
							switch (result7.index) {
								case 0:
								{
									break;
								}
								
								case 1:
								{
									model.component.locale.LocaleComponent localeComponent7 = ((model.component.locale.LocaleComponent) (result7.@params[0]) );
									Locale.m_template = localeComponent7;
									break;
								}
								
							}
						}
						local7 = Locale.m_template;
						upgradeEvolveButtonTitle = local7.upgrade_evolve_button_h;
					} else {
						model.component.locale.LocaleComponent local8 = null;
						if (Locale.m_template == null) {
							Result result8 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
							switch (result8.index) {
								case 0:
								{
									break;
								}
								
								case 1:
								{
									model.component.locale.LocaleComponent localeComponent8 = ((model.component.locale.LocaleComponent) (result8.@params[0]) );
									Locale.m_template = localeComponent8;
									break;
								}
								
							}
						}
						local8 = Locale.m_template;
						upgradeEvolveButtonTitle = local8.upgrade_evolve_button_z;
					}
					this._g.m_startEvolveButton.setLabel(upgradeEvolveButtonTitle, null);
					// The evolve button starts hidden even though its label is set.
					this._g.m_startEvolveButton.setShowing(false);
					// The cancel button calls onCancel and plays "sound_ui_negative" instead of
					// the default button sound.
					this._g.m_cancelButton = new Button(this._g.gameObject, "btnCancel", ((Function) (new Closure(this._g, "onCancel", 400614393)) ), default(ButtonToggleType));
					this._g.m_cancelButton.soundEvent = "sound_ui_negative";
					model.component.locale.PreloadLocaleComponent preload = null;
					// The cancel label comes from a separate lazily filled cache,
					// Locale.m_preload, read from the "preload_locale" singleton component.
					if (Locale.m_preload == null) {
						Result result9 = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
						switch (result9.index) {
							case 0:
							{
								break;
							}
							
							case 1:
							{
								model.component.locale.PreloadLocaleComponent preloadLocaleComponent = ((model.component.locale.PreloadLocaleComponent) (result9.@params[0]) );
								Locale.m_preload = preloadLocaleComponent;
								break;
							}
							
						}
					}
					preload = Locale.m_preload;
					this._g.m_cancelButton.setLabel(preload.button_cancel, null);
					// The default tab is selected only after both groups and both buttons exist.
					// Success is reported after that, so the caller sees a fully wired popup.
					this._g.setSelectedTab_(ngui.unit.UnitDetailMode.Stats);
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (Nothing.Success) ));
					break;
				}
				
			}
			// The return value is always null; outcomes reach the caller only through __return.
			return default(object);
		}
		
		public UpgradeEmpty _g;
		public Function __return;
	}
	/// <summary>
	/// First loading stage. It checks the popup load result, reads the player's faction and then
	/// starts the atlas load, passing the second stage along.
	/// </summary>
	public class UpgradeEmpty_onLoaded_100__Fun : Function {
		public UpgradeEmpty_onLoaded_100__Fun(UpgradeEmpty _g, Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result argument = ((Result) (((object) (((object) (__fn_dyn1) )) == ((object) (Runtime.undefined) )) ? ((object) (__fn_float1) ) : ((object) (__fn_dyn1) )) );
			Result loadResult = argument;
			switch (loadResult.index) {
				case 0:
				{
					string error = Runtime.toString(loadResult.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), ((Result) (Result.Error(error)) ));
					break;
				}
				
				case 1:
				{
					// The success payload is a Nothing marker and is not used.
					Nothing loaded = ((Nothing) (loadResult.@params[0]) );
					model.system.PlayerSystem playerSystem = null;
					// PlayerSystem is a lazily created singleton. The first caller to find
					// m_instance null constructs it, and the same pattern appears wherever the
					// player system is used below.
					if (model.system.PlayerSystem.m_instance == null) {
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					playerSystem = model.system.PlayerSystem.m_instance;
					Result factionResult = playerSystem.getFaction();
					switch (factionResult.index) {
						case 0:
						{
							string error1 = Runtime.toString(factionResult.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), ((Result) (Result.Error(error1)) ));
							break;
						}
						
						case 1:
						{
							// The faction is stored on the popup before loadAtlas is called,
							// because the second stage reads m_faction when choosing text keys.
							model.Faction faction = ((model.Faction) ((int) (factionResult.@params[0])) );
							this._g.m_faction = faction;
							// The atlas load receives the popup's UI domain and faction. The next
							// stage receives the same __return, so its error or success goes
							// straight to the original caller.
							UnitSelectionSlot.loadAtlas(this._g.getUIDomain(), this._g.m_faction, new UpgradeEmpty_onLoaded_103__Fun(this._g, this.__return));
							break;
						}
						
					}
					break;
				}
				
			}
			return default(object);
		}
		
		public UpgradeEmpty _g;
		public Function __return;
	}
	/// <summary>
	/// Runs once the popup has loaded for show(). It records the target slot, picks a unit to
	/// preview, builds the unit list and reports through __return.
	/// </summary>
	public class UpgradeEmpty_show_145__Fun : Function {
		public UpgradeEmpty_show_145__Fun(int slotIndex, Function callback, UpgradeEmpty _g, Function __return) : base(1, 0) {
			this.slotIndex = slotIndex;
			this.callback = callback;
			this._g = _g;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result argument = ((Result) (((object) (((object) (__fn_dyn1) )) == ((object) (Runtime.undefined) )) ? ((object) (__fn_float1) ) : ((object) (__fn_dyn1) )) );
			Result loadResult = argument;
			switch (loadResult.index) {
				case 0:
				{
					string error = Runtime.toString(loadResult.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), ((Result) (Result.Error(error)) ));
					break;
				}
				
				case 1:
				{
					UpgradeEmpty popup = ((UpgradeEmpty) (loadResult.@params[0]) );
					{
						// m_callback is kept so the close-animation handler can invoke it after
						// the popup is removed.
						this._g.m_slotIndex = this.slotIndex;
						this._g.m_callback = this.callback;
						// The visible card list is reset to empty before the unit list is
						// generated again.
						this._g.m_visibleCards = new Array<object>(new object[]{});
						// On success the units found are read back from m_upgradableUnits; the
						// Result itself carries only Nothing.
						Result findResult = this._g.findUpgradableUnits();
						switch (findResult.index) {
							case 0:
							{
								string error1 = Runtime.toString(findResult.@params[0]);
								this.__return.__hx_invoke1_o(((double) (0) ), ((Result) (Result.Error(error1)) ));
								break;
							}
							
							case 1:
							{
								Nothing found = ((Nothing) (findResult.@params[0]) );
								// The selection is cleared before selectUnit runs on the preview
								// unit below.
								this._g.m_selectedUnit = null;
								model.entity.ModelEntity previewUnit = null;
								// A linear scan that stops at the first unit whose advancement
								// component can level or can evolve. For units [A: neither, B: can
								// level, C: can evolve], previewUnit becomes B and C is never
								// examined.
								int index = 0;
								Array<object> units = this._g.m_upgradableUnits;
								while (index < units.length) {
									model.entity.ModelEntity u = ((model.entity.ModelEntity) (units[index]) );
									++index;
									model.component.unitadvancement.UnitAdvancementComponent advancementComponent = null;
									System.Type componentType = typeof(model.component.unitadvancement.UnitAdvancementComponent);
									model.component.unitadvancement.UnitAdvancementComponent component = default(model.component.unitadvancement.UnitAdvancementComponent);
									System.Type componentType1 = componentType;
									// Component lookup first checks the entity's type map and uses
									// the stored entry directly; only when the type is absent does
									// it fall back to getComponent_.
									if (u.m_componentTypeMap.exists(componentType1)) {
										component = ((model.component.unitadvancement.UnitAdvancementComponent) ((object) ((model.component.ModelComponent) (u.m_componentTypeMap.get(componentType1).value) )) );
									} else {
										component = ((model.component.unitadvancement.UnitAdvancementComponent) (u.getComponent_<object>(componentType)) );
									}
									advancementComponent = component;
									if (advancementComponent.canLevel() || advancementComponent.canEvolve()) {
										previewUnit = u;
										break;
									}
								}
								model.component.unitadvancement.UnitAdvancementComponent advancementComponent1 = null;
								System.Type componentType2 = typeof(model.component.unitadvancement.UnitAdvancementComponent);
								model.component.unitadvancement.UnitAdvancementComponent previewComponent = default(model.component.unitadvancement.UnitAdvancementComponent);
								System.Type componentType3 = componentType2;
								if (previewUnit.m_componentTypeMap.exists(componentType3)) {
									previewComponent = ((model.component.unitadvancement.UnitAdvancementComponent) ((object) ((model.component.ModelComponent) (previewUnit.m_componentTypeMap.get(componentType3).value) )) );
								} else {
									previewComponent = ((model.component.unitadvancement.UnitAdvancementComponent) (previewUnit.getComponent_<object>(componentType2)) );
								}
								advancementComponent1 = previewComponent;
								// The parent builds the slot widget inside
								// upgradeGroup/upgradeSlot for the stored slot index.
								Result widgetResult = this._g.parent.setupPopupWidget(utils.UnityUtils.findGameObject(this._g.m_upgradeGroup, "upgradeSlot"), this._g.m_slotIndex);
								switch (widgetResult.index) {
									case 0:
									{
										string error2 = Runtime.toString(widgetResult.@params[0]);
										this.__return.__hx_invoke1_o(((double) (0) ), ((Result) (Result.Error(error2)) ));
										break;
									}
									
									case 1:
									{
										UpgradeSlot slotWidget = ((UpgradeSlot) (widgetResult.@params[0]) );
										this._g.m_slotWidget = slotWidget;
										// The slot widget's button is disabled inside this popup.
										this._g.m_slotWidget.button.enable(false);
										// Selecting the preview unit must succeed before the list
										// is built; a failure is reported and the list is never
										// created.
										Result selectResult = this._g.selectUnit(previewUnit);
										switch (selectResult.index) {
											case 0:
											{
												string error3 = Runtime.toString(selectResult.@params[0]);
												this.__return.__hx_invoke1_o(((double) (0) ), ((Result) (Result.Error(error3)) ));
												break;
											}
											
											case 1:
											{
												Nothing selected = ((Nothing) (selectResult.@params[0]) );
												// The swapList object is set up as a vertical list
												// whose entries are "btnUnitCard" objects under
												// "unitsGroup", with the popup acting as the
												// generator.
												UIUtils.setupGeneratorList(utils.UnityUtils.findGameObject(this._g.gameObject, "swapList"), "unitsGroup", "btnUnitCard", this._g, UIListMovement.Vertical);
												// Both branches end with the same three steps: set
												// up the currency display, mark the slot shown in
												// the parent, and report success. The tutorial
												// branch first adds a tooltip and can fail before
												// reaching them.
												if (this._g.m_showTutorial) {
													// Human is only the starting value and is replaced
													// by the player's faction from PlayerSystem. The
													// text key follows that faction, while the tooltip
													// styling below uses the popup's m_faction.
													model.Faction faction = model.Faction.Human;
													model.system.PlayerSystem playerSystem = null;
													if (model.system.PlayerSystem.m_instance == null) {
														model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
													}
													playerSystem = model.system.PlayerSystem.m_instance;
													Result factionResult = playerSystem.getFaction();
													switch (factionResult.index) {
														case 0:
														{
															string error4 = Runtime.toString(factionResult.@params[0]);
															this.__return.__hx_invoke1_o(((double) (0) ), ((Result) (Result.Error(error4)) ));
															break;
														}
														
														case 1:
														{
															model.Faction playerFaction = ((model.Faction) ((int) (factionResult.@params[0])) );
															faction = playerFaction;
															int id = 0;
															if ((((int) (faction) )) == 0) {
																model.component.locale.LocaleComponent local = null;
																if (Locale.m_template == null) {
																	Result result = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
																	switch (result.index) {
																		case 0:
																		{
																			break;
																		}
																		
																		case 1:
																		{
																			model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (result.@params[0]) );
																			Locale.m_template = localeComponent;
																			break;
																		}
																		
																	}
																}
																local = Locale.m_template;
																id = local.upgrade_tab_ftue_select_unit_h;
															} else {
																model.component.locale.LocaleComponent local1 = null;
																if (Locale.m_template == null) {
																	Result result1 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
																	switch (result1.index) {
																		case 0:
																		{
																			break;
																		}
																		
																		case 1:
																		{
																			model.component.locale.LocaleComponent localeComponent1 = ((model.component.locale.LocaleComponent) (result1.@params[0]) );
																			Locale.m_template = localeComponent1;
																			break;
																		}
																		
																	}
																}
																local1 = Locale.m_template;
																id = local1.upgrade_tab_ftue_select_unit_z;
															}
															// The talking-head tooltip is attached to swapList
															// with an upper-left pointer and the "second_anchor"
															// anchor.
															Result result2 = UIUtils.addTalkingHeadTooltip(utils.UnityUtils.findGameObject(this._g.gameObject, "swapList"), id, model.TooltipArrowPosition.UpperLeftPointer, this._g.m_faction, "second_anchor", null);
															switch (result2.index) {
																case 0:
																{
																	string error7 = Runtime.toString(result2.@params[0]);
																	this.__return.__hx_invoke1_o(((double) (0) ), ((Result) (Result.Error(error7)) ));
																	break;
																}
																
																case 1:
																{
																	// The tooltip object is not used further here.
																	UnityEngine.GameObject tooltip = ((UnityEngine.GameObject) (result2.@params[0]) );
																	this._g.parent.setupCurrency(utils.UnityUtils.findGameObject(this._g.gameObject, "currencyDisplay"));
																	this._g.parent.setPopupSlotShown(this._g.m_slotIndex);
																	this.__return.__hx_invoke1_o(((double) (0) ), ((object) (Nothing.Success) ));
																	break;
																}
																
															}
															break;
														}
														
													}
												} else {
													this._g.parent.setupCurrency(utils.UnityUtils.findGameObject(this._g.gameObject, "currencyDisplay"));
													this._g.parent.setPopupSlotShown(this._g.m_slotIndex);
													this.__return.__hx_invoke1_o(((double) (0) ), ((object) (Nothing.Success) ));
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
					}
					break;
				}
				
			}
			// The return value is always null; the outcome travels only through __return.
			return default(object);
		}
		
		public int slotIndex;
		public Function callback;
		public UpgradeEmpty _g;
		public Function __return;
	}
	/// <summary>
	/// Called when the close animation ends. The popup is removed and its callback fired only while
	/// the popup is alive, but the playing flag is cleared in every case.
	/// </summary>
	public class UpgradeEmpty_startCloseAnimation_187__Fun : Function {
		public UpgradeEmpty_startCloseAnimation_187__Fun(UpgradeEmpty _g) : base(0, 0) {
			this._g = _g;
		}
		public override object __hx_invoke0_o() {
			// The Unity object comparison with null is also true for a Unity object that has been
			// destroyed, so this test together with m_destroyed skips work on a popup that has
			// already been torn down.
			if (!(this._g.m_destroyed) && !(((UnityEngine.Object) (this._g.gameObject) == ((UnityEngine.Object) (null) )))) {
				PopupManager popupManager = null;
				// PopupManager is a lazily created singleton, constructed on first use.
				if (PopupManager.s_instance == null) {
					PopupManager.s_instance = new PopupManager();
				}
				popupManager = PopupManager.s_instance;
				popupManager.remove(this._g);
				// The callback stored by the show callback runs only after the popup has been
				// removed from the manager.
				this._g.m_callback.__hx_invoke0_o();
			}
			// Cleared outside the check so a popup destroyed during the animation is not left
			// marked as animating.
			this._g.m_playingCloseAnim = false;
			return default(object);
		}
		
		public UpgradeEmpty _g;
	}
	/// <summary>
	/// Resets the popup's tutorial state to Default and records that the Evolve_Perks_Viewed
	/// tooltip was shown. Unlike the load callbacks, it returns its Result as the return value.
	/// </summary>
	public class UpgradeEmpty_setFTUEState_244__Fun : Function {
		public UpgradeEmpty_setFTUEState_244__Fun(UpgradeEmpty _g) : base(0, 0) {
			this._g = _g;
		}
		public override object __hx_invoke0_o() {
			this._g.setFTUEState(UpgradeFTUEState.Default);
			model.system.PlayerSystem playerSystem = null;
			if (model.system.PlayerSystem.m_instance == null) {
				model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
			}
			playerSystem = model.system.PlayerSystem.m_instance;
			Result tooltipResult = playerSystem.setFTUETooltipShown(model.component.player.FTUETooltipType.Evolve_Perks_Viewed);
			switch (tooltipResult.index) {
				case 0:
				{
					string error = Runtime.toString(tooltipResult.@params[0]);
					// A failure to record the tooltip is returned as Result.Error after the state
					// has already been reset.
					return ((Result) (Result.Error(error)) );
				}
				
				case 1:
				{
					Nothing shown = ((Nothing) (tooltipResult.@params[0]) );
					break;
				}
				
			}
			return ((object) (Nothing.Success) );
		}
		
		public UpgradeEmpty _g;
	}
	/// <summary>
	/// Completion handler for a level-up request. It hides the activity indicator in every case and
	/// starts the close animation only when ErrorGameMode.onResult returns false.
	/// </summary>
	public class UpgradeEmpty_levelUnit_421__Fun : Function {
		public UpgradeEmpty_levelUnit_421__Fun(UpgradeEmpty _g) : base(1, 0) {
			this._g = _g;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result item = ((Result) (((object) (((object) (__fn_dyn1) )) == ((object) (Runtime.undefined) )) ? ((object) (__fn_float1) ) : ((object) (__fn_dyn1) )) );
			ui.ActivityIndicator.hide();
			if (!(controller.gamemode.ErrorGameMode.onResult(item) )) {
				this._g.startCloseAnimation();
			}
			return default(object);
		}
		
		public UpgradeEmpty _g;
	}
	/// <summary>
	/// Deferred level-up action holding the store entry id.
	/// </summary>
	public class UpgradeEmpty_onStartUpgrade_437__Fun : Function {
		public UpgradeEmpty_onStartUpgrade_437__Fun(string storeEntryID, UpgradeEmpty _g) : base(0, 0) {
			this.storeEntryID = storeEntryID;
			this._g = _g;
		}
		public override object __hx_invoke0_o() {
			// m_selectedUnit is read when this runs, not when it was created, so a selection
			// change made in between is the one that gets levelled.
			this._g.levelUnit(this._g.m_selectedUnit, this.storeEntryID);
			return default(object);
		}
		
		public string storeEntryID;
		public UpgradeEmpty _g;
	}
	/// <summary>
	/// Reopens the upgrade popup as a new UpgradeEmpty with the same parent, tutorial flag, slot
	/// index and callback.
	/// </summary>
	public class UpgradeEmpty_onStartUpgrade_447__Fun : Function {
		public UpgradeEmpty_onStartUpgrade_447__Fun(UpgradeEmpty _g) : base(0, 0) {
			this._g = _g;
		}
		public override object __hx_invoke0_o() {
			// ErrorGameMode.onResult is passed as the show completion handler, so load errors go
			// to it rather than back to this popup.
			new UpgradeEmpty(this._g.parent, this._g.m_showTutorial).show(this._g.m_slotIndex, this._g.m_callback, new Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			return default(object);
		}
		
		public UpgradeEmpty _g;
	}
	/// <summary>
	/// Tutorial states for evolving. Each value's index is its position in __hx_constructs: Default
	/// is 0, SameType is 1 and SameRarity is 2.
	/// </summary>
	public class UpgradeEvolveFTUEState : haxe.lang.Enum {
		public UpgradeEvolveFTUEState(int index) : base(index) {
		}
		public static readonly string[] __hx_constructs = new string[]{"Default", "SameType", "SameRarity"};
		public static readonly UpgradeEvolveFTUEState Default = new UpgradeEvolveFTUEState(0);
		public static readonly UpgradeEvolveFTUEState SameType = new UpgradeEvolveFTUEState(1);
		public static readonly UpgradeEvolveFTUEState SameRarity = new UpgradeEvolveFTUEState(2);
		/// <summary>
		/// Returns the state's name by looking up its index in __hx_constructs, so the array order
		/// must match the index passed to each constructor.
		/// </summary>
		public override string getTag() {
			return __hx_constructs[index];
		}
	}
}
