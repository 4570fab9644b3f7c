/*
 * Builds the evolve-upgrade view of UpgradeEvolve as a chain of callback objects, each holding the
 * view (_g) and the final __return callback. Control passes from the loaded-result handler through
 * the faction lookup, the title, description and level displays, the slot atlas load, and the
 * creation of the top and bottom entries. It then fills the timer, buttons and cost, loads the
 * unit texture, filters units and sets up the list, currency display and pop animation. An error
 * at any step ends the chain by passing Result.Error to __return, and full success passes
 * Nothing.Success. Separate callbacks drive the tutorial states and start an evolve through
 * UnitAdvancementSystem.
 */
using System;
using model;
using haxe.lang;
namespace ngui.upgrade{
	/// <summary>
	/// Wraps a one-argument callback so it can be invoked with no arguments, as a button handler
	/// needs. It is used for the cancel button with the view's onClose.
	/// </summary>
	public class UpgradeEvolve_onLoaded_138__Fun : Function {
		public   UpgradeEvolve_onLoaded_138__Fun(Function f) : base(0, 0) {
			this.f = f;
			}
		
		
		/// <summary>
		/// The wrapped callback, invoked each time this wrapper is.
		/// </summary>
		public  Function f;
		
		/// <summary>
		/// Calls the wrapped function with false, so closing through the cancel button passes false
		/// where the evolve-start handler passes true.
		/// </summary>
		public override object __hx_invoke0_o() {
			return ((Result) (this.f.__hx_invoke1_o(0.0, false)) );
		}
		
	}
}


namespace ngui.upgrade{
	/// <summary>
	/// Final stage of the load chain: receives the outcome of the unit texture request, applies the
	/// texture when one arrived, and completes the view setup.
	/// </summary>
	public class UpgradeEvolve_onLoaded_145__Fun_0 : Function {
		public   UpgradeEvolve_onLoaded_145__Fun_0(UITexture unitTex, string bgPath, UpgradeEvolve _g, Function __return) : base(1, 0) {
			this.unitTex = unitTex;
			this.bgPath = bgPath;
			this._g = _g;
			this.__return = __return;
			}
		
		
		/// <summary>
		/// Texture widget that receives the loaded unit image.
		/// </summary>
		public  UITexture unitTex;
		
		/// <summary>
		/// Resource path, used here only in the warning message.
		/// </summary>
		public  string bgPath;
		
		public  UpgradeEvolve _g;
		
		/// <summary>
		/// Callback that receives the overall load result.
		/// </summary>
		public  Function __return;
		
		/// <summary>
		/// The outcome is reported only through __return; the return value is always null.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Takes the argument from the object slot unless that slot holds Runtime.undefined, in
			// which case it arrived in the numeric slot. Every callback here reads its argument
			// the same way.
			Result event1 = ((Result) (((object) (global::haxe.lang.Runtime.undefined) == ((object) (__fn_dyn1))) ? (((object) (__fn_float1))) : (__fn_dyn1)) );
			{
				Result ___g3 = ((Result) (event1) );
				switch (((int) (___g3.index) )) {
					// Index 0 is the error case, with the message in params[0].
					case 0:
					{
						string error = ((string) (global::haxe.lang.Runtime.toString(((object) (((string) (___g3.@params[0])) ))) )) ;
						object e = default(object);
						object data = e;
						// A failed texture load is only logged as a warning, naming the path and
						// error plus a record of method, class and file. Setup continues without
						// the image.
						global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Error getting unit icon \"", this.bgPath), "\": "), error), data, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLoaded", "ngui.upgrade.UpgradeEvolve", "UpgradeEvolve.hx"}, new int[]{1981972957}, new double[]{149.0}));
						// From here filterUnits decides the outcome: its error goes straight to
						// __return and nothing below runs.
						Result ___g = ((Result) (this._g.filterUnits()) );
						switch (((int) (___g.index) )) {
							case 0:
							{
								string error1 = ((string) (global::haxe.lang.Runtime.toString(((object) (((string) (___g.@params[0])) ))) )) ;
								this.__return.__hx_invoke1_o(0.0, Result.Error(((string) (error1)) ));
								break;
							}
							
							case 1:
							{
								// Sets up the vertical card list under swapList with the view as
								// generator, then the currency display, then stores the pop
								// animation, all before reporting success.
								global::ngui.UIUtils.setupGeneratorList(utils.UnityUtils.findGameObject(this._g.gameObject, "swapList"), "unitsGroup", "btnUnitCard", this._g, global::ngui.UIListMovement.Vertical);
								this._g.parent.setupCurrency(utils.UnityUtils.findGameObject(this._g.gameObject, "currencyDisplay"));
								this._g.m_popAnimation = global::ngui.UIAnimation.findAndCreateAnim(this._g.gameObject, "evolve_ready");
								this.__return.__hx_invoke1_o(0.0, Nothing.Success);
								break;
							}
							
						}
						
						break;
					}
					
					// Success case: params[0] holds the loaded Texture2D, which is shown on the
					// widget through its UIWidget mainTexture.
					case 1:
					{
						UnityEngine.Texture2D texture = ((UnityEngine.Texture2D) (((UnityEngine.Texture2D) (___g3.@params[0])) )) ;
						((UIWidget) (this.unitTex) ).mainTexture = ((UnityEngine.Texture) (texture) );
						Result ___g2 = ((Result) (this._g.filterUnits()) );
						switch (((int) (___g2.index) )) {
							case 0:
							{
								string error2 = ((string) (global::haxe.lang.Runtime.toString(((object) (((string) (___g2.@params[0])) ))) )) ;
								this.__return.__hx_invoke1_o(0.0, Result.Error(((string) (error2)) ));
								break;
							}
							
							case 1:
							{
								// Same steps as the warning branch, so both texture outcomes end
								// in the same UI state apart from the image.
								global::ngui.UIUtils.setupGeneratorList(utils.UnityUtils.findGameObject(this._g.gameObject, "swapList"), "unitsGroup", "btnUnitCard", this._g, global::ngui.UIListMovement.Vertical);
								this._g.parent.setupCurrency(utils.UnityUtils.findGameObject(this._g.gameObject, "currencyDisplay"));
								this._g.m_popAnimation = global::ngui.UIAnimation.findAndCreateAnim(this._g.gameObject, "evolve_ready");
								this.__return.__hx_invoke1_o(0.0, Nothing.Success);
								break;
							}
							
						}
						
						break;
					}
					
				}
				
			}
			return null;
		}
		
	}
}


namespace ngui.upgrade{
	/// <summary>
	/// Releases one hold on a resource id in the domain's loading counter, then forwards the load
	/// result to the next callback.
	/// </summary>
	public class UpgradeEvolve_onLoaded_145__Fun : Function {
		public   UpgradeEvolve_onLoaded_145__Fun(string id3, utils.ResourceDomain _g7, Function __return1) : base(1, 0) {
			this.id3 = id3;
			this._g7 = _g7;
			this.__return1 = __return1;
			}
		
		
		/// <summary>
		/// Resource id whose counter is released.
		/// </summary>
		public  string id3;
		
		public  utils.ResourceDomain _g7;
		
		public  Function __return1;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result rsrc = ((Result) (((object) (global::haxe.lang.Runtime.undefined) == ((object) (__fn_dyn1))) ? (((object) (__fn_float1))) : (__fn_dyn1)) );
			Result result = ((Result) (rsrc) );
			// The counter was raised by one before the request. A count above 1 is lowered, so 2
			// becomes 1, while a count of 1 removes the entry and the id no longer counts as
			// loading. A missing entry is left alone.
			if (this._g7.m_loadingResources.exists(this.id3)) {
				global::haxe.lang.Null<int> count = ((global::haxe.lang.Null<int>) (this._g7.m_loadingResources.get(this.id3)) );
				if (count.@value > 1) {
					int val = ((int) (count.@value) ) - 1;
					this._g7.m_loadingResources.set(this.id3, val);
				}
				else {
					this._g7.m_loadingResources.remove(this.id3);
				}
				
			}
			
			// Forwarded after the counter update, so the next stage already sees the id released.
			this.__return1.__hx_invoke1_o(0.0, result);
			return null;
		}
		
	}
}


namespace ngui.upgrade{
	/// <summary>
	/// Runs once the bottom entry exists. It stores the entry, creates the animator, fills the
	/// timer and empty-state texts, builds the start and cancel buttons, and starts the unit
	/// texture load.
	/// </summary>
	public class UpgradeEvolve_onLoaded_119__Fun : Function {
		public   UpgradeEvolve_onLoaded_119__Fun(model.component.item.ItemComponent itemCom, model.component.unitadvancement.UnitAdvancementComponent advC, UpgradeEvolve _g, Function __return) : base(1, 0) {
			this.itemCom = itemCom;
			this.advC = advC;
			this._g = _g;
			this.__return = __return;
			}
		
		
		/// <summary>
		/// Item data of the evolving unit, read for its name and icon.
		/// </summary>
		public  model.component.item.ItemComponent itemCom;
		
		/// <summary>
		/// Advancement data, read for the upgrade duration.
		/// </summary>
		public  model.component.unitadvancement.UnitAdvancementComponent advC;
		
		public  UpgradeEvolve _g;
		
		public  Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result bottomRsrc = ((Result) (((object) (global::haxe.lang.Runtime.undefined) == ((object) (__fn_dyn1))) ? (((object) (__fn_float1))) : (__fn_dyn1)) );
			Result _g1 = ((Result) (bottomRsrc) );
			switch (((int) (_g1.index) )) {
				case 0:
				{
					string error = ((string) (global::haxe.lang.Runtime.toString(((object) (((string) (_g1.@params[0])) ))) )) ;
					this.__return.__hx_invoke1_o(0.0, Result.Error(((string) (error)) ));
					break;
				}
				
				case 1:
				{
					UpgradeEvolveEntry bottom = ((UpgradeEvolveEntry) (((UpgradeEvolveEntry) (_g1.@params[0])) )) ;
					// Stored first, so the view holds the bottom entry even if a later step fails.
					this._g.m_unitsBottom = bottom;
					// UIAnimator.create returns a Result, and its error ends the chain.
					Result ___animator = ((Result) (global::ngui.UIAnimator.create(this._g.gameObject)) );
					switch (((int) (___animator.index) )) {
						case 0:
						{
							string error1 = ((string) (global::haxe.lang.Runtime.toString(((object) (((string) (___animator.@params[0])) ))) )) ;
							this.__return.__hx_invoke1_o(0.0, Result.Error(((string) (error1)) ));
							break;
						}
						
						case 1:
						{
							UIAnimator animator = ((UIAnimator) (((UIAnimator) (___animator.@params[0])) )) ;
							this._g.m_animator = animator;
							UnityEngine.GameObject timerGroup = utils.UnityUtils.findGameObject(this._g.gameObject, "timerGroup");
							int timeRequired = 0;
							model.component.locale.LocaleComponent c = default(model.component.locale.LocaleComponent);
							// The locale component is looked up once and cached in
							// Locale.m_template. Only a successful lookup fills the cache; later
							// reads use the cache and skip the entity search.
							if (Locale.m_template == default(model.component.locale.LocaleComponent)) {
								Result ___g2 = ((Result) (model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent))) );
								switch (((int) (___g2.index) )) {
									case 1:
									{
										model.component.locale.LocaleComponent c1 = ((model.component.locale.LocaleComponent) (((model.component.locale.LocaleComponent) (___g2.@params[0])) )) ;
										Locale.m_template = c1;
										break;
									}
									
								}
								
							}
							
							c = Locale.m_template;
							// upgrade_time_required is a translation key, not a time; its
							// translated text goes into timeRequiredField.
							timeRequired = c.upgrade_time_required;
							((UILabel) (utils.UnityUtils.findComponent<object>(timerGroup, "timeRequiredField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(((int) (timeRequired) ), default(haxe.root.Array<object>));
							UILabel timerField = ((UILabel) (utils.UnityUtils.findComponent<object>(timerGroup, "timerField", typeof(UILabel))) ) ;
							int timer = 0;
							// An error from getUpgradeDuration fails the whole load.
							Result ___g4 = ((Result) (this.advC.getUpgradeDuration()) );
							switch (((int) (___g4.index) )) {
								case 0:
								{
									string error3 = ((string) (global::haxe.lang.Runtime.toString(((object) (((string) (___g4.@params[0])) ))) )) ;
									this.__return.__hx_invoke1_o(0.0, Result.Error(((string) (error3)) ));
									break;
								}
								
								case 1:
								{
									int val = ((int) (global::haxe.lang.Runtime.toInt(___g4.@params[0])) );
									timer = ((int) (val) );
									// The duration is taken as minutes and turned into
									// milliseconds, so 90 gives 90 * 60 * 1000 = 5,400,000. The
									// int product stays in range up to 35,791 minutes.
									timerField.text = utils.DateUtils.formatTimeRemaining(((int) ((((int) (timer) )) * 60 * 1000) ), default(global::utils.FormatTimeMinuteType), null);
									this._g.m_emptyGroup = utils.UnityUtils.findGameObject(this._g.gameObject, "emptyGroup");
									int emptyUpgradeTranslationKey = 0;
									model.component.locale.LocaleComponent c2 = default(model.component.locale.LocaleComponent);
									if (Locale.m_template == default(model.component.locale.LocaleComponent)) {
										Result ___g5 = ((Result) (model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent))) );
										switch (((int) (___g5.index) )) {
											case 1:
											{
												model.component.locale.LocaleComponent c3 = ((model.component.locale.LocaleComponent) (((model.component.locale.LocaleComponent) (___g5.@params[0])) )) ;
												Locale.m_template = c3;
												break;
											}
											
										}
										
									}
									
									c2 = Locale.m_template;
									emptyUpgradeTranslationKey = c2.upgrade_evolve_empty;
									// The empty-state text gets two translated parameters, the
									// unit name and then the rarity text for m_rarity.
									global::haxe.root.Array<object> parameters = new global::haxe.root.Array<object>(new object[]{utils.StringParams.Translated(itemCom.name, null), utils.StringParams.Translated(Locale.getRarityText(this._g.m_rarity), null)});
									((UILabel) (utils.UnityUtils.findComponent<object>(this._g.m_emptyGroup, "descriptionField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(((int) (emptyUpgradeTranslationKey) ), ((global::haxe.root.Array<object>) (parameters) ));
									// Kept on the view for later use.
									this._g.m_rarityGroup = utils.UnityUtils.findGameObject(this._g.gameObject, "fx_packRarityGroup");
									// The start button calls the view's showConfirmation, bound by
									// name.
									this._g.m_startUpgradeButton = new Button(this._g.gameObject, "btnStartUpgrade", new Closure(this._g, "showConfirmation", 1312259666), ((ButtonToggleType) (default(ButtonToggleType)) ));
									int startUpgradeTranslationKey = 0;
									// default(Faction) is the enum's zero value. That faction gets
									// upgrade_start_h, and any other faction gets upgrade_start_z.
									if (default(model.Faction).Equals(this._g.m_faction)) {
										model.component.locale.LocaleComponent c4 = default(model.component.locale.LocaleComponent);
										if (Locale.m_template == default(model.component.locale.LocaleComponent)) {
											Result ___g6 = ((Result) (model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent))) );
											switch (((int) (___g6.index) )) {
												case 1:
												{
													model.component.locale.LocaleComponent c5 = ((model.component.locale.LocaleComponent) (((model.component.locale.LocaleComponent) (___g6.@params[0])) )) ;
													Locale.m_template = c5;
													break;
												}
												
											}
											
										}
										
										c4 = Locale.m_template;
										startUpgradeTranslationKey = c4.upgrade_start_h;
									}
									else {
										model.component.locale.LocaleComponent c6 = default(model.component.locale.LocaleComponent);
										if (Locale.m_template == default(model.component.locale.LocaleComponent)) {
											Result ___g7 = ((Result) (model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent))) );
											switch (((int) (___g7.index) )) {
												case 1:
												{
													model.component.locale.LocaleComponent c7 = ((model.component.locale.LocaleComponent) (((model.component.locale.LocaleComponent) (___g7.@params[0])) )) ;
													Locale.m_template = c7;
													break;
												}
												
											}
											
										}
										
										c6 = Locale.m_template;
										startUpgradeTranslationKey = c6.upgrade_start_z;
									}
									
									this._g.m_startUpgradeButton.setLabel(((int) (startUpgradeTranslationKey) ), default(haxe.root.Array<object>));
									this._g.refreshCost();
									// The cancel button calls onClose through the zero-argument
									// wrapper, which passes false.
									Function closeCallback = ((Function) (new UpgradeEvolve_onLoaded_138__Fun(((Function) (new Closure(this._g, "onClose", 1587590681)) ))) );
									Button cancelButton = new Button(this._g.gameObject, "btnCancel", closeCallback, ((ButtonToggleType) (default(ButtonToggleType)) ));
									cancelButton.soundEvent = "sound_ui_negative";
									model.component.locale.PreloadLocaleComponent c8 = default(model.component.locale.PreloadLocaleComponent);
									// Same lazy caching as the template, using the preload_locale
									// component and Locale.m_preload.
									if (Locale.m_preload == default(model.component.locale.PreloadLocaleComponent)) {
										Result ___g8 = ((Result) (model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent))) );
										switch (((int) (___g8.index) )) {
											case 1:
											{
												model.component.locale.PreloadLocaleComponent c9 = ((model.component.locale.PreloadLocaleComponent) (((model.component.locale.PreloadLocaleComponent) (___g8.@params[0])) )) ;
												Locale.m_preload = c9;
												break;
											}
											
										}
										
									}
									
									c8 = Locale.m_preload;
									cancelButton.setLabel(((int) (c8.button_cancel) ), default(haxe.root.Array<object>));
									UITexture texture = ((UITexture) (utils.UnityUtils.findComponent<object>(this._g.gameObject, "unitGroup/unit", typeof(UITexture))) ) ;
									// The path is built from the icon, e.g. icon "abc" gives
									// "UI/Layouts/characters/abc_full".
									string textureName = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("UI/Layouts/characters/", itemCom.icon), "_full");
									utils.ResourceDomain ___domain = ((utils.ResourceDomain) (this._g.getUIDomain()) );
									string id1 = textureName;
									Function ret = ((Function) (new UpgradeEvolve_onLoaded_145__Fun_0(((UITexture) (texture) ), ((string) (textureName) ), this._g, ((Function) (this.__return) ))) );
									utils.ResourceDomain _g11 = ((utils.ResourceDomain) (___domain) );
									// Counts pending loads per id. A missing entry counts as 0, so
									// the first request stores 1 and a second concurrent request
									// for the same path stores 2. The callback created below
									// releases one count.
									int count = default(int);
									if (___domain.m_loadingResources.exists(id1)) {
										count = ((global::haxe.lang.Null<int>) (___domain.m_loadingResources.get(id1)) ).@value;
									}
									
									int val1 = ((int) ((((int) (count) )) + 1) );
									___domain.m_loadingResources.set(id1, ((int) (val1) ));
									// The result passes first through the counter release and then
									// to the texture stage.
									___domain.getResource_<object>(id1, typeof(UnityEngine.Texture2D), null, ((Function) (new UpgradeEvolve_onLoaded_145__Fun(((string) (id1) ), ((utils.ResourceDomain) (_g11) ), ((Function) (ret) ))) ));
									break;
								}
								
							}
							
							break;
						}
						
					}
					
					break;
				}
				
			}
			
			// Like every stage, the result travels only through __return.
			return null;
		}
		
	}
}


namespace ngui.upgrade{
	/// <summary>
	/// Runs when the top entry exists: stores it and requests the bottom entry.
	/// </summary>
	public class UpgradeEvolve_onLoaded_117__Fun : Function {
		public   UpgradeEvolve_onLoaded_117__Fun(UIAtlas[] slotAtlas, UnityEngine.GameObject selectionGroup, model.component.item.ItemComponent itemCom, model.component.unitadvancement.UnitAdvancementComponent advC, UpgradeEvolve _g, Function __return) : base(1, 0) {
			this.slotAtlas = slotAtlas;
			this.selectionGroup = selectionGroup;
			this.itemCom = itemCom;
			this.advC = advC;
			this._g = _g;
			this.__return = __return;
			}
		
		
		/// <summary>
		/// One-element array shared by reference with the earlier stage, which filled slot 0 with
		/// the loaded atlas.
		/// </summary>
		public  UIAtlas[] slotAtlas;
		
		public  UnityEngine.GameObject selectionGroup;
		
		public  model.component.item.ItemComponent itemCom;
		
		public  model.component.unitadvancement.UnitAdvancementComponent advC;
		
		public  UpgradeEvolve _g;
		
		public  Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result topRsrc = ((Result) (((object) (global::haxe.lang.Runtime.undefined) == ((object) (__fn_dyn1))) ? (((object) (__fn_float1))) : (__fn_dyn1)) );
			Result _g2 = ((Result) (topRsrc) );
			switch (((int) (_g2.index) )) {
				case 0:
				{
					string error = ((string) (global::haxe.lang.Runtime.toString(((object) (((string) (_g2.@params[0])) ))) )) ;
					this.__return.__hx_invoke1_o(0.0, Result.Error(((string) (error)) ));
					break;
				}
				
				case 1:
				{
					UpgradeEvolveEntry top = ((UpgradeEvolveEntry) (((UpgradeEvolveEntry) (_g2.@params[0])) )) ;
					// Stored before the bottom entry is requested.
					this._g.m_unitsTop = top;
					UnityEngine.GameObject bottomRoot = utils.UnityUtils.findGameObject(this.selectionGroup, "evolveBottom");
					// The bottom root gets the Double entry type and the top the Single type, both
					// drawing from the same atlas.
					UpgradeEvolveEntry.create(((UnityEngine.GameObject) (bottomRoot) ), UpgradeEvolveEntryType.Double, ((UIAtlas) (this.slotAtlas[0]) ), ((Function) (new UpgradeEvolve_onLoaded_119__Fun(((model.component.item.ItemComponent) (this.itemCom) ), ((model.component.unitadvancement.UnitAdvancementComponent) (this.advC) ), this._g, ((Function) (this.__return) ))) ));
					break;
				}
				
			}
			
			return null;
		}
		
	}
}


namespace ngui.upgrade{
	/// <summary>
	/// Receives the slot atlas load, stores the atlas in the shared array, and creates the top
	/// entry with it.
	/// </summary>
	public class UpgradeEvolve_onLoaded_115__Fun : Function {
		public   UpgradeEvolve_onLoaded_115__Fun(UIAtlas[] slotAtlas, UnityEngine.GameObject selectionGroup, model.component.item.ItemComponent itemCom, model.component.unitadvancement.UnitAdvancementComponent advC, UpgradeEvolve _g, Function __return) : base(1, 0) {
			this.slotAtlas = slotAtlas;
			this.selectionGroup = selectionGroup;
			this.itemCom = itemCom;
			this.advC = advC;
			this._g = _g;
			this.__return = __return;
			}
		
		
		public  UIAtlas[] slotAtlas;
		
		public  UnityEngine.GameObject selectionGroup;
		
		public  model.component.item.ItemComponent itemCom;
		
		public  model.component.unitadvancement.UnitAdvancementComponent advC;
		
		public  UpgradeEvolve _g;
		
		public  Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result rsrc = ((Result) (((object) (global::haxe.lang.Runtime.undefined) == ((object) (__fn_dyn1))) ? (((object) (__fn_float1))) : (__fn_dyn1)) );
			switch (((int) (rsrc.index) )) {
				case 0:
				{
					string error = ((string) (global::haxe.lang.Runtime.toString(((object) (((string) (rsrc.@params[0])) ))) )) ;
					this.__return.__hx_invoke1_o(0.0, Result.Error(((string) (error)) ));
					break;
				}
				
				case 1:
				{
					UIAtlas atlas = ((UIAtlas) (((UIAtlas) (rsrc.@params[0])) )) ;
					// Writing into the array rather than a local lets the later stages read the
					// same atlas.
					this.slotAtlas[0] = atlas;
					UnityEngine.GameObject topRoot = utils.UnityUtils.findGameObject(this.selectionGroup, "evolveTop");
					// Each stage builds the next callback and hands over all captured values, so
					// the item, advancement data, view and __return reach the end of the chain.
					UpgradeEvolveEntry.create(((UnityEngine.GameObject) (topRoot) ), UpgradeEvolveEntryType.Single, ((UIAtlas) (this.slotAtlas[0]) ), ((Function) (new UpgradeEvolve_onLoaded_117__Fun(((UIAtlas[]) (this.slotAtlas) ), ((UnityEngine.GameObject) (this.selectionGroup) ), ((model.component.item.ItemComponent) (this.itemCom) ), ((model.component.unitadvancement.UnitAdvancementComponent) (this.advC) ), this._g, ((Function) (this.__return) ))) ));
					break;
				}
				
			}
			
			return null;
		}
		
	}
}


namespace ngui.upgrade{
	/// <summary>
	/// First stage of the load chain. It runs on the loaded result, reads the player's faction and
	/// the evolving unit's components, fills the title, description and level displays, and then
	/// starts the atlas load.
	/// </summary>
	public class UpgradeEvolve_onLoaded_92__Fun : Function {
		public   UpgradeEvolve_onLoaded_92__Fun(UpgradeEvolve _g, Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
			}
		
		
		public  UpgradeEvolve _g;
		
		public  Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// An error result ends the load here; success leads to the setup below.
			Result _g1 = ((Result) (((object) (global::haxe.lang.Runtime.undefined) == ((object) (__fn_dyn1))) ? (((object) (__fn_float1))) : (__fn_dyn1)) );
			{
				Result ___g = ((Result) (_g1) );
				switch (((int) (___g.index) )) {
					case 0:
					{
						string error = ((string) (global::haxe.lang.Runtime.toString(((object) (((string) (___g.@params[0])) ))) )) ;
						this.__return.__hx_invoke1_o(0.0, Result.Error(((string) (error)) ));
						break;
					}
					
					case 1:
					{
						model.system.PlayerSystem ___playerSystem = default(model.system.PlayerSystem);
						// PlayerSystem is created on first use and kept in its static m_instance.
						if (global::model.system.PlayerSystem.m_instance == default(model.system.PlayerSystem)) {
							global::model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
						}
						
						___playerSystem = model.system.PlayerSystem.m_instance;
						Result ___g1 = ((Result) (___playerSystem.getFaction()) );
						switch (((int) (___g1.index) )) {
							case 0:
							{
								string error1 = ((string) (global::haxe.lang.Runtime.toString(((object) (((string) (___g1.@params[0])) ))) )) ;
								this.__return.__hx_invoke1_o(0.0, Result.Error(((string) (error1)) ));
								break;
							}
							
							case 1:
							{
								// The faction arrives as an int and is cast to the Faction enum.
								model.Faction faction = ((model.Faction) (((int) (___g1.@params[0])) ));
								// Stored on the view because later stages choose text keys by it.
								this._g.m_faction = faction;
								model.entity.ModelEntity evolvingUnit = this._g.m_evolvingUnit;
								model.component.item.ItemComponent itemCom = default(model.component.item.ItemComponent);
								// The component type map is checked first, and getComponent_ is
								// used only when the type is not in the map. The advancement
								// component below is found the same way.
								if (evolvingUnit.m_componentTypeMap.exists(typeof(model.component.item.ItemComponent))) {
									itemCom = ((model.component.item.ItemComponent) (((object) (((model.component.ModelComponent) (evolvingUnit.m_componentTypeMap.get(typeof(model.component.item.ItemComponent)).@value)) ))) );
								}
								else {
									itemCom = ((model.component.item.ItemComponent) (evolvingUnit.getComponent_<object>(typeof(model.component.item.ItemComponent))) );
								}
								
								model.component.unitadvancement.UnitAdvancementComponent advC = default(model.component.unitadvancement.UnitAdvancementComponent);
								if (evolvingUnit.m_componentTypeMap.exists(typeof(model.component.unitadvancement.UnitAdvancementComponent))) {
									advC = ((model.component.unitadvancement.UnitAdvancementComponent) (((object) (((model.component.ModelComponent) (evolvingUnit.m_componentTypeMap.get(typeof(model.component.unitadvancement.UnitAdvancementComponent)).@value)) ))) );
								}
								else {
									advC = ((model.component.unitadvancement.UnitAdvancementComponent) (evolvingUnit.getComponent_<object>(typeof(model.component.unitadvancement.UnitAdvancementComponent))) );
								}
								
								// Rarity is stored on the view because the description and
								// empty-state texts both use it.
								this._g.m_rarity = itemCom.rarity;
								int titleRareKey = 0;
								// As with the start button, the zero Faction value picks the _h
								// title key and any other faction picks the _z key.
								if (default(model.Faction).Equals(this._g.m_faction)) {
									model.component.locale.LocaleComponent c = default(model.component.locale.LocaleComponent);
									if (Locale.m_template == default(model.component.locale.LocaleComponent)) {
										Result ___g3 = ((Result) (model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent))) );
										switch (((int) (___g3.index) )) {
											case 1:
											{
												model.component.locale.LocaleComponent c1 = ((model.component.locale.LocaleComponent) (((model.component.locale.LocaleComponent) (___g3.@params[0])) )) ;
												Locale.m_template = c1;
												break;
											}
											
										}
										
									}
									
									c = Locale.m_template;
									titleRareKey = c.upgrade_evolve_title_h;
								}
								else {
									model.component.locale.LocaleComponent c2 = default(model.component.locale.LocaleComponent);
									if (Locale.m_template == default(model.component.locale.LocaleComponent)) {
										Result ___g4 = ((Result) (model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent))) );
										switch (((int) (___g4.index) )) {
											case 1:
											{
												model.component.locale.LocaleComponent c3 = ((model.component.locale.LocaleComponent) (((model.component.locale.LocaleComponent) (___g4.@params[0])) )) ;
												Locale.m_template = c3;
												break;
											}
											
										}
										
									}
									
									c2 = Locale.m_template;
									titleRareKey = c2.upgrade_evolve_title_z;
								}
								
								((UILabel) (utils.UnityUtils.findComponent<object>(this._g.gameObject, "titleGroup/titleField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(((int) (titleRareKey) ), default(haxe.root.Array<object>));
								((UILabel) (utils.UnityUtils.findComponent<object>(this._g.gameObject, "titleGroup/unitNameField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(itemCom.name, default(haxe.root.Array<object>));
								int descriptionKey = 0;
								model.component.locale.LocaleComponent c4 = default(model.component.locale.LocaleComponent);
								if (Locale.m_template == default(model.component.locale.LocaleComponent)) {
									Result ___g5 = ((Result) (model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent))) );
									switch (((int) (___g5.index) )) {
										case 1:
										{
											model.component.locale.LocaleComponent c5 = ((model.component.locale.LocaleComponent) (((model.component.locale.LocaleComponent) (___g5.@params[0])) )) ;
											Locale.m_template = c5;
											break;
										}
										
									}
									
								}
								
								c4 = Locale.m_template;
								descriptionKey = c4.upgrade_evolve_description;
								// The description takes the unit name and then the rarity text as
								// its two parameters.
								global::haxe.root.Array<object> parameters = new global::haxe.root.Array<object>(new object[]{utils.StringParams.Translated(itemCom.name, null), utils.StringParams.Translated(Locale.getRarityText(this._g.m_rarity), null)});
								((UILabel) (utils.UnityUtils.findComponent<object>(this._g.gameObject, "descriptionField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(((int) (descriptionKey) ), ((global::haxe.root.Array<object>) (parameters) ));
								UILabel unitLevelField = default(UILabel);
								// findRequiredComponent returns a Result, and a missing part ends
								// the load with its error. The record passed names the method,
								// class and file. The next three lookups and the selection group
								// work the same way.
								Result ___g6 = ((Result) (utils.UnityUtils.findRequiredComponent<object>(this._g.gameObject, "levelGroup/unitLevelField", typeof(UILabel), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLoaded", "ngui.upgrade.UpgradeEvolve", "UpgradeEvolve.hx"}, new int[]{1981972957}, new double[]{105.0}))) );
								switch (((int) (___g6.index) )) {
									case 0:
									{
										string error5 = ((string) (global::haxe.lang.Runtime.toString(((object) (((string) (___g6.@params[0])) ))) )) ;
										this.__return.__hx_invoke1_o(0.0, Result.Error(((string) (error5)) ));
										break;
									}
									
									case 1:
									{
										UILabel unitLevelField1 = ((UILabel) (((UILabel) (___g6.@params[0])) )) ;
										unitLevelField = unitLevelField1;
										// Shows the current level; the new-level fields below use
										// level + 1.
										unitLevelField.text = global::haxe.root.Std.@string(((object) (advC.getLevel())));
										UISprite unitLevelIcon = default(UISprite);
										Result ___g7 = ((Result) (utils.UnityUtils.findRequiredComponent<object>(this._g.gameObject, "levelGroup/unitLevelIcon", typeof(UISprite), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLoaded", "ngui.upgrade.UpgradeEvolve", "UpgradeEvolve.hx"}, new int[]{1981972957}, new double[]{107.0}))) );
										switch (((int) (___g7.index) )) {
											case 0:
											{
												string error6 = ((string) (global::haxe.lang.Runtime.toString(((object) (((string) (___g7.@params[0])) ))) )) ;
												this.__return.__hx_invoke1_o(0.0, Result.Error(((string) (error6)) ));
												break;
											}
											
											case 1:
											{
												UISprite unitLevelIcon1 = ((UISprite) (((UISprite) (___g7.@params[0])) )) ;
												unitLevelIcon = unitLevelIcon1;
												string spriteName = default(string);
												int val = ((int) (advC.getLevel()) );
												// The sprite name is "icon_level" plus the level, so
												// level 3 gives "icon_level3" here and "icon_level4"
												// for the new level.
												spriteName = global::haxe.lang.Runtime.concat("icon_level", global::haxe.lang.Runtime.toString(((object) (val) )));
												unitLevelIcon.spriteName = spriteName;
												UILabel newLevelField = default(UILabel);
												Result ___g8 = ((Result) (utils.UnityUtils.findRequiredComponent<object>(this._g.gameObject, "levelGroup/newLevelField", typeof(UILabel), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLoaded", "ngui.upgrade.UpgradeEvolve", "UpgradeEvolve.hx"}, new int[]{1981972957}, new double[]{109.0}))) );
												switch (((int) (___g8.index) )) {
													case 0:
													{
														string error7 = ((string) (global::haxe.lang.Runtime.toString(((object) (((string) (___g8.@params[0])) ))) )) ;
														this.__return.__hx_invoke1_o(0.0, Result.Error(((string) (error7)) ));
														break;
													}
													
													case 1:
													{
														UILabel newLevelField1 = ((UILabel) (((UILabel) (___g8.@params[0])) )) ;
														newLevelField = newLevelField1;
														newLevelField.text = global::haxe.root.Std.@string(((object) (((int) (advC.getLevel() + 1)) )));
														UISprite newLevelIcon = default(UISprite);
														Result ___g9 = ((Result) (utils.UnityUtils.findRequiredComponent<object>(this._g.gameObject, "levelGroup/newLevelIcon", typeof(UISprite), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLoaded", "ngui.upgrade.UpgradeEvolve", "UpgradeEvolve.hx"}, new int[]{1981972957}, new double[]{111.0}))) );
														switch (((int) (___g9.index) )) {
															case 0:
															{
																string error8 = ((string) (global::haxe.lang.Runtime.toString(((object) (((string) (___g9.@params[0])) ))) )) ;
																this.__return.__hx_invoke1_o(0.0, Result.Error(((string) (error8)) ));
																break;
															}
															
															case 1:
															{
																UISprite newLevelIcon1 = ((UISprite) (((UISprite) (___g9.@params[0])) )) ;
																newLevelIcon = newLevelIcon1;
																string spriteName1 = default(string);
																int val1 = ((int) (advC.getLevel() + 1) );
																spriteName1 = global::haxe.lang.Runtime.concat("icon_level", global::haxe.lang.Runtime.toString(((object) (val1) )));
																newLevelIcon.spriteName = spriteName1;
																UnityEngine.GameObject selectionGroup = default(UnityEngine.GameObject);
																Result ___g10 = ((Result) (utils.UnityUtils.findRequiredObject(this._g.gameObject, "selectionGroup", new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLoaded", "ngui.upgrade.UpgradeEvolve", "UpgradeEvolve.hx"}, new int[]{1981972957}, new double[]{114.0}))) );
																switch (((int) (___g10.index) )) {
																	case 0:
																	{
																		string error9 = ((string) (global::haxe.lang.Runtime.toString(((object) (((string) (___g10.@params[0])) ))) )) ;
																		this.__return.__hx_invoke1_o(0.0, Result.Error(((string) (error9)) ));
																		break;
																	}
																	
																	case 1:
																	{
																		UnityEngine.GameObject selectionGroup1 = ((UnityEngine.GameObject) (((UnityEngine.GameObject) (___g10.@params[0])) )) ;
																		selectionGroup = selectionGroup1;
																		// Filled by the atlas stage and then shared by the
																		// top and bottom entry stages.
																		UIAtlas[] slotAtlas = new UIAtlas[1];
																		// The atlas is loaded for the player's faction
																		// through the view's UI resource domain.
																		UnitSelectionSlot.loadAtlas(this._g.getUIDomain(), this._g.m_faction, ((Function) (new UpgradeEvolve_onLoaded_115__Fun(((UIAtlas[]) (slotAtlas) ), ((UnityEngine.GameObject) (selectionGroup) ), ((model.component.item.ItemComponent) (itemCom) ), ((model.component.unitadvancement.UnitAdvancementComponent) (advC) ), this._g, ((Function) (this.__return) ))) ));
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
								
								break;
							}
							
						}
						
						break;
					}
					
				}
				
			}
			// The result goes only through __return.
			return null;
		}
		
	}
}


namespace ngui.upgrade{
	/// <summary>
	/// Tutorial step: highlights the first top slot as a hint and then moves to the SameRarity
	/// state.
	/// </summary>
	public class UpgradeEvolve_setFTUEState_192__Fun : Function {
		public   UpgradeEvolve_setFTUEState_192__Fun(UpgradeEvolve _g) : base(0, 0) {
			this._g = _g;
			}
		
		
		public  UpgradeEvolve _g;
		
		/// <summary>
		/// Reads m_unitsTop.slots[0], so it depends on the top entry having been created by the
		/// load chain.
		/// </summary>
		public override object __hx_invoke0_o() {
			((UnitSelectionSlot) (this._g.m_unitsTop.slots[0]) ).showAsHint();
			this._g.setFTUEState(UpgradeEvolveFTUEState.SameRarity);
			return Nothing.Success;
		}
		
	}
}


namespace ngui.upgrade{
	/// <summary>
	/// Tutorial step: returns to the Default state and records the Evolve_Upgrade_Options_Viewed
	/// tooltip as shown for the player.
	/// </summary>
	public class UpgradeEvolve_setFTUEState_198__Fun : Function {
		public   UpgradeEvolve_setFTUEState_198__Fun(UpgradeEvolve _g) : base(0, 0) {
			this._g = _g;
			}
		
		
		public  UpgradeEvolve _g;
		
		public override object __hx_invoke0_o() {
			// The state changes before the tooltip is recorded, so a failed record still leaves
			// the Default state in place.
			this._g.setFTUEState(UpgradeEvolveFTUEState.Default);
			model.system.PlayerSystem ___playerSystem = default(model.system.PlayerSystem);
			if (global::model.system.PlayerSystem.m_instance == default(model.system.PlayerSystem)) {
				global::model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
			}
			
			___playerSystem = model.system.PlayerSystem.m_instance;
			Result ___g = ((Result) (___playerSystem.setFTUETooltipShown(model.component.player.FTUETooltipType.Evolve_Upgrade_Options_Viewed)) );
			switch (((int) (___g.index) )) {
				case 0:
				{
					string error = ((string) (global::haxe.lang.Runtime.toString(((object) (((string) (___g.@params[0])) ))) )) ;
					// Only the error case returns early; any other outcome returns
					// Nothing.Success.
					return Result.Error(((string) (error)) );
				}
				
			}
			
			return Nothing.Success;
		}
		
	}
}


namespace ngui.upgrade{
	/// <summary>
	/// Maps a unit entity to its instanceID, which turns the selected units into material ids.
	/// </summary>
	public class UpgradeEvolve_onStartUpgrade_396__Fun : Function {
		public   UpgradeEvolve_onStartUpgrade_396__Fun() : base(1, 0) {
			}
		
		
		/// <summary>
		/// One shared instance, created on first use in the start callback and reused afterwards.
		/// </summary>
		public static   UpgradeEvolve_onStartUpgrade_396__Fun __hx_current;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.entity.ModelEntity e = ((model.entity.ModelEntity) (((object) (global::haxe.lang.Runtime.undefined) == ((object) (__fn_dyn1))) ? (((object) (__fn_float1))) : (__fn_dyn1)) );
			return e.instanceID;
		}
		
	}
}


namespace ngui.upgrade{
	/// <summary>
	/// Handles the evolveStart result: hides the activity indicator and closes the view when
	/// ErrorGameMode.onResult returns false.
	/// </summary>
	public class UpgradeEvolve_onStartUpgrade_398__Fun : Function {
		public   UpgradeEvolve_onStartUpgrade_398__Fun(UpgradeEvolve _g) : base(1, 0) {
			this._g = _g;
			}
		
		
		public  UpgradeEvolve _g;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ((Result) (((object) (global::haxe.lang.Runtime.undefined) == ((object) (__fn_dyn1))) ? (((object) (__fn_float1))) : (__fn_dyn1)) );
			// Hidden on every outcome, matching the show in the start callback.
			global::ui.ActivityIndicator.hide();
			// When onResult returns false, onClose(true) runs and its own Result is also passed
			// through onResult.
			if (!global::controller.gamemode.ErrorGameMode.onResult(result)) {
				global::controller.gamemode.ErrorGameMode.onResult(this._g.onClose(true));
			}
			
			return null;
		}
		
	}
}


namespace ngui.upgrade{
	/// <summary>
	/// Starts an evolve. It plays the upgrade sound, shows the activity indicator, and sends the
	/// slot index, the evolving unit's id, the selected units' ids and storeEntryID to
	/// UnitAdvancementSystem.
	/// </summary>
	public class UpgradeEvolve_onStartUpgrade_390__Fun : Function {
		public   UpgradeEvolve_onStartUpgrade_390__Fun(string storeEntryID, UpgradeEvolve _g) : base(0, 0) {
			this.storeEntryID = storeEntryID;
			this._g = _g;
			}
		
		
		/// <summary>
		/// Passed unchanged to evolveStart.
		/// </summary>
		public  string storeEntryID;
		
		public  UpgradeEvolve _g;
		
		public override object __hx_invoke0_o() {
			sound.SoundManager ___soundManager = default(sound.SoundManager);
			if (global::sound.SoundManager.m_instance == default(sound.SoundManager)) {
				global::sound.SoundManager.m_instance = new sound.SoundManager();
			}
			
			___soundManager = global::sound.SoundManager.m_instance;
			___soundManager.playAndUnloadSound("sound_ui_upgrade", "ui", default(global::haxe.lang.Null<bool>));
			// Stays visible until the result callback hides it.
			global::ui.ActivityIndicator.show();
			// The material ids keep the order of m_selectedUnits.
			global::haxe.root.Array<object> materials = this._g.m_selectedUnits.map<object>(((global::haxe.lang.Function) (UpgradeEvolve_onStartUpgrade_396__Fun.__hx_current = UpgradeEvolve_onStartUpgrade_396__Fun.__hx_current ?? new UpgradeEvolve_onStartUpgrade_396__Fun()) ));
			Function callback = ((Function) (new UpgradeEvolve_onStartUpgrade_398__Fun(this._g)) );
			model.system.UnitAdvancementSystem ___unitAdvancementSystem = default(model.system.UnitAdvancementSystem);
			// UnitAdvancementSystem is created on first use and kept in its static m_instance.
			if (global::model.system.UnitAdvancementSystem.m_instance == default(model.system.UnitAdvancementSystem)) {
				global::model.system.UnitAdvancementSystem.m_instance = new model.system.UnitAdvancementSystem();
			}
			
			___unitAdvancementSystem = model.system.UnitAdvancementSystem.m_instance;
			// The response arrives through callback; this method itself returns null.
			___unitAdvancementSystem.evolveStart(((int) (this._g.m_slotIndex) ), this._g.m_evolvingUnit.instanceID, ((global::haxe.root.Array<object>) (materials) ), this.storeEntryID, ((Function) (callback) ));
			return null;
		}
		
	}
}
