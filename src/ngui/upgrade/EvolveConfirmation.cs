/*
 * Shows a confirmation popup before a unit evolves, listing the units that will be consumed. show
 * builds the popup from those units and the confirm callback and hands it to the shared
 * PopupManager. Once the prefab is loaded, onLoaded reads the player's faction, then fills the
 * title, description and faction-specific confirm label from the locale component. It also places
 * one UnitCard per consumed unit in either the single or the double card group. The confirm button
 * runs m_callback directly, while the close button and a click outside both remove the popup
 * through onClose.
 */
using haxe.root;

namespace ngui.upgrade{
	public class EvolveConfirmation : ngui.UI{
		/// <summary>
		/// Units shown as cards. Its length picks the single or double layout and sets how many
		/// unitN slots get filled.
		/// </summary>
		public haxe.root.Array<object> m_consumedUnits;
		
		/// <summary>
		/// Click handler given to the confirm button; this class never calls it itself.
		/// </summary>
		public haxe.lang.Function m_callback;
		
		/// <summary>
		/// Leaves both fields null; used by __hx_createEmpty.
		/// </summary>
		public EvolveConfirmation(haxe.lang.EmptyObject empty)			: base(((haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )){
		}
		
		
		public EvolveConfirmation(haxe.root.Array<object> consumedUnits, haxe.lang.Function callback)			: base(((haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )){
			unsafe{
				global::ngui.upgrade.EvolveConfirmation.__hx_ctor_ngui_upgrade_EvolveConfirmation(this, consumedUnits, callback);
			}
		}
		
		
		/// <summary>
		/// Runs the UI base initializer before storing the two arguments.
		/// </summary>
		public static   void __hx_ctor_ngui_upgrade_EvolveConfirmation(EvolveConfirmation self, haxe.root.Array<object> consumedUnits, haxe.lang.Function callback){
			unsafe{
				global::ngui.UI.__hx_ctor_ngui_UI(self);
				self.m_consumedUnits = consumedUnits;
				self.m_callback = callback;
			}
		}
		
		
		/// <summary>
		/// Creates the PopupManager singleton on first use and passes ErrorGameMode.onResult as the
		/// handler for the popup's result. Returns Success as soon as the popup is handed to the
		/// manager, not when the player answers.
		/// </summary>
		public static   model.Result show(haxe.root.Array<object> consumedUnits, haxe.lang.Function callback){
			unsafe{
				ngui.upgrade.EvolveConfirmation confirmation = new ngui.upgrade.EvolveConfirmation(consumedUnits, callback);
				global::haxe.lang.Function onPopup = new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
				if (( PopupManager.s_instance == null )){
					PopupManager.s_instance = new PopupManager();
				}
				PopupManager.s_instance.show<ngui.upgrade.EvolveConfirmation>(confirmation, new global::haxe.lang.Null<bool>(true, true), onPopup);
				return model.Nothing.Success;
			}
		}
		
		
		public static new   object __hx_createEmpty(){
			unsafe{
				return new ngui.upgrade.EvolveConfirmation(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new   object __hx_create(haxe.root.Array arr){
			unsafe{
				return new ngui.upgrade.EvolveConfirmation(((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[0]) ))) ), ((haxe.lang.Function) (arr[1]) ));
			}
		}
		
		
		/// <summary>
		/// Path of the layout prefab loaded for this popup.
		/// </summary>
		public override   string getPrefabName(){
			unsafe{
				return "UI/Layouts/layout_EvolveConfirmation";
			}
		}
		
		
		/// <summary>
		/// Reports through __return once on each path. If the faction can't be read, it reports
		/// Result.Error with that message and sets up nothing. Otherwise it reports Success after
		/// all labels, buttons and cards are in place.
		/// </summary>
		public override   void onLoaded(haxe.lang.Function __return){
			// Lets clicks outside the window reach onClickOutside, which closes the popup.
			this.setAllowOutsideClicks(true);
			model.Faction myFaction = model.Faction.Human;
			model.system.PlayerSystem playerSystem = default(model.system.PlayerSystem);
			// PlayerSystem is a lazily created singleton; the first access here creates it.
			if (( model.system.PlayerSystem.m_instance == null )){
				model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
			}
			playerSystem = model.system.PlayerSystem.m_instance;
			model.Result factionResult = playerSystem.getFaction();
			switch (factionResult.index){
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(factionResult.@params[0]);
					{
						__return.__hx_invoke1_o(0.0, model.Result.Error(err));
					}
					break;
				}
				
				
				case 1:
				{
					model.Faction faction = ((model.Faction) (((int) (factionResult.@params[0]) )) );
					{
						myFaction = faction;
						int evolveTitle = 0;
						model.component.locale.LocaleComponent localeComponent = default(model.component.locale.LocaleComponent);
						// Locale.m_template caches the locale singleton. It is looked up only
						// while the cache is empty, and a failed lookup leaves it null.
						if (( Locale.m_template == null )){
							model.Result result1 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
							switch (result1.index){
								case 1:
								{
									model.component.locale.LocaleComponent component = ((model.component.locale.LocaleComponent) (result1.@params[0]) );
									{
										Locale.m_template = component;
									}
									break;
								}
								
								
							}
						}
						localeComponent = Locale.m_template;
						
						
						evolveTitle = localeComponent.upgrade_evolve_confirmation_title;
						utils.UnityUtils.findComponent<UILabel>(this.gameObject, "windowGroup/titleField", typeof(UILabel)).text = utils.LocaleUtils.translate(evolveTitle, null);
						int evolveDesc = 0;
						model.component.locale.LocaleComponent localeComponent1 = default(model.component.locale.LocaleComponent);
						// The cache is checked again before each read, with the same fallback
						// lookup.
						if (( Locale.m_template == null )){
							model.Result result2 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
							switch (result2.index){
								case 1:
								{
									model.component.locale.LocaleComponent component2 = ((model.component.locale.LocaleComponent) (result2.@params[0]) );
									{
										Locale.m_template = component2;
									}
									break;
								}
								
								
							}
						}
						localeComponent1 = Locale.m_template;
						
						
						evolveDesc = localeComponent1.upgrade_evolve_confirmation_description;
						utils.UnityUtils.findComponent<UILabel>(this.gameObject, "descriptionField", typeof(UILabel)).text = utils.LocaleUtils.translate(evolveDesc, null);
						// The close button is built without keeping a reference to it; it calls
						// onClose.
						new Button(this.gameObject, "windowGroup/btnClose", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onClose", 1587590681)) ), default(ButtonToggleType));
						// Confirming runs the caller's callback directly; this button does not
						// remove the popup.
						Button confirmButton = new Button(this.gameObject, "btnStartUpgrade", this.m_callback, default(ButtonToggleType));
						int nameID = 0;
						// Human players get the upgrade_evolve_button_h text; any other faction
						// gets upgrade_evolve_button_z.
						if (( faction == global::model.Faction.Human )){
							model.component.locale.LocaleComponent localeComponent2 = default(model.component.locale.LocaleComponent);
							if (( Locale.m_template == null )){
								model.Result result3 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (result3.index){
									case 1:
									{
										model.component.locale.LocaleComponent component3 = ((model.component.locale.LocaleComponent) (result3.@params[0]) );
										{
											Locale.m_template = component3;
										}
										break;
									}
									
									
								}
							}
							localeComponent2 = Locale.m_template;
							nameID = localeComponent2.upgrade_evolve_button_h;
						}
						else {
							model.component.locale.LocaleComponent localeComponent3 = default(model.component.locale.LocaleComponent);
							if (( Locale.m_template == null )){
								model.Result result4 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (result4.index){
									case 1:
									{
										model.component.locale.LocaleComponent component4 = ((model.component.locale.LocaleComponent) (result4.@params[0]) );
										{
											Locale.m_template = component4;
										}
										break;
									}
									
									
								}
							}
							localeComponent3 = Locale.m_template;
							
							
							nameID = localeComponent3.upgrade_evolve_button_z;
						}
						
						
						confirmButton.setLabel(nameID, null);
						UnityEngine.GameObject unitCardParent = utils.UnityUtils.findGameObject(this.gameObject, "singleUnitGroup");
						// One consumed unit uses singleUnitGroup and hides the double group. Any
						// other count uses doubleUnitGroup and hides the single group. Example:
						// two units fill doubleUnitGroup's unit1 and unit2.
						if (( this.m_consumedUnits.length == 1 )){
							utils.UnityUtils.findGameObject(this.gameObject, "doubleUnitGroup").SetActive(false);
						}
						else {
							unitCardParent = utils.UnityUtils.findGameObject(this.gameObject, "doubleUnitGroup");
							utils.UnityUtils.findGameObject(this.gameObject, "singleUnitGroup").SetActive(false);
						}
						
						
						{
							int counter = 0;
							int count = this.m_consumedUnits.length;
							while (( counter < count )){
								int i = counter++;
								// Slot names are 1-based, so card i goes into child unit(i+1) of
								// the chosen group. The cards are created without click handlers.
								UnitCard ucard = new UnitCard(utils.UnityUtils.findGameObject(unitCardParent, haxe.lang.Runtime.concat("unit", haxe.lang.Runtime.toString(( i + 1 ))))
								, myFaction
								, this.getUIDomain()
								, ((haxe.lang.Function) (default(haxe.lang.Function)) )
								, ((haxe.lang.Function) (default(haxe.lang.Function)) ));
								ucard.setUnit(((model.entity.ModelEntity) (this.m_consumedUnits[i]) ));
								// The stamina display is hidden on these cards.
								ucard.hideStaminaGroup();
							}
						}
						
						
						// The chosen group is switched on explicitly once its cards are filled.
						unitCardParent.SetActive(true);
						__return.__hx_invoke1_o(0.0, model.Nothing.Success);
						break;
					}
					
					
				}
				
				
			}
		}
		
		
		/// <summary>
		/// A click outside the window behaves like the close button.
		/// </summary>
		public override   model.Result onClickOutside(){
			unsafe{
				return this.onClose();
			}
		}
		
		
		/// <summary>
		/// Removes this popup from the shared PopupManager, creating the manager first if none
		/// exists; m_callback is not called.
		/// </summary>
		public virtual   model.Result onClose(){
			unsafe{
				if (( PopupManager.s_instance == null )){
					PopupManager.s_instance = new PopupManager();
				}
				PopupManager.s_instance.remove(this);
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Dynamic field write; only m_callback and m_consumedUnits are handled here.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			unsafe{
				switch (hash){
					case 642882327:
					{
						this.m_callback = ((haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 1249399445:
					{
						this.m_consumedUnits = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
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
		/// Dynamic field read: method names return a new Closure bound to this popup, and field
		/// names return the stored value.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unsafe{
				switch (hash){
					case 1587590681:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onClose", 1587590681)) );
					}
					
					
					case 41431420:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onClickOutside", 41431420)) );
					}
					
					
					case 941375108:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onLoaded", 941375108)) );
					}
					
					
					case 2025283365:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "getPrefabName", 2025283365)) );
					}
					
					
					case 642882327:
					{
						return this.m_callback;
					}
					
					
					case 1249399445:
					{
						return this.m_consumedUnits;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// onClickOutside, onLoaded and getPrefabName go through the runtime's reflective
		/// slowCallField, while onClose is called directly.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs){
			unsafe{
				switch (hash){
					case 41431420:
					case 941375108:
					case 2025283365:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 1587590681:
					{
						return this.onClose();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Adds the two field names of this class before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unsafe{
				baseArr.push("m_callback");
				baseArr.push("m_consumedUnits");
				{
					base.__hx_getFields(baseArr);
				}
			}
		}
		
		
	}
}
