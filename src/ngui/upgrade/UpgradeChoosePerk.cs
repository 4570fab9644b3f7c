/*
 * Lets the player choose a perk for a unit whose upgrade has finished. checkChoosePerk reads the
 * unit's UnitAdvancementComponent, asks for the perks at the next level and acts on how many there
 * are. With none or one it calls onPerkSelected directly; with two it opens this popup with both
 * choices. onLoaded hands base.onLoaded a function object built from this popup and __return.
 * setupPerkSelectGroup fills one perk panel, whose choose button runs a function object built from
 * that perk and this popup. onClose removes the popup from the shared PopupManager.
 */
using haxe.root;

namespace ngui.upgrade{
	public sealed class UpgradeChoosePerk : ngui.UI{
		/// <summary>
		/// Unit the perk choice is for.
		/// </summary>
		public model.entity.ModelEntity m_unit;
		
		/// <summary>
		/// First of the two perk names, in the order getPerksAtLevel returned them.
		/// </summary>
		public string m_perk1;
		
		/// <summary>
		/// Second perk name, from index 1 of that same list.
		/// </summary>
		public string m_perk2;
		
		/// <summary>
		/// Receives the chosen perk. checkChoosePerk calls it directly, without the popup, when
		/// there are fewer than two options.
		/// </summary>
		public haxe.lang.Function m_onPerkSelected;
		
		/// <summary>
		/// Leaves all four fields null; used by __hx_createEmpty.
		/// </summary>
		public UpgradeChoosePerk(haxe.lang.EmptyObject empty)			: base(((haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )){
		}
		
		
		public UpgradeChoosePerk(model.entity.ModelEntity unit, string perk1, string perk2, haxe.lang.Function onPerkSelected)			: base(((haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )){
			unsafe{
				global::ngui.upgrade.UpgradeChoosePerk.__hx_ctor_ngui_upgrade_UpgradeChoosePerk(this, unit, perk1, perk2, onPerkSelected);
			}
		}
		
		
		/// <summary>
		/// Runs the UI base initializer before storing the unit, both perk names and the callback.
		/// </summary>
		public static   void __hx_ctor_ngui_upgrade_UpgradeChoosePerk(UpgradeChoosePerk self, model.entity.ModelEntity unit, string perk1, string perk2, haxe.lang.Function onPerkSelected){
			unsafe{
				global::ngui.UI.__hx_ctor_ngui_UI(self);
				self.m_unit = unit;
				self.m_perk1 = perk1;
				self.m_perk2 = perk2;
				self.m_onPerkSelected = onPerkSelected;
			}
		}
		
		
		/// <summary>
		/// Takes the advancement component from the unit's type map when it is there, otherwise
		/// through getComponent_. An error from isUpgradeFinished or from onPerkSelected comes back
		/// as Result.Error. A finished flag of false is also turned into an error, before any perk
		/// is looked up.
		/// </summary>
		public static   model.Result checkChoosePerk(model.entity.ModelEntity unit, haxe.lang.Function onPerkSelected){
			unsafe{
				model.component.unitadvancement.UnitAdvancementComponent unitAdvancementCom = default(model.component.unitadvancement.UnitAdvancementComponent);
				System.Type componentType = typeof(model.component.unitadvancement.UnitAdvancementComponent);
				if (unit.m_componentTypeMap.exists(componentType)){
					unitAdvancementCom = ((model.component.unitadvancement.UnitAdvancementComponent) (((object) (unit.m_componentTypeMap.@get(componentType).value)) ));
				}
				else {
					unitAdvancementCom = ((model.component.unitadvancement.UnitAdvancementComponent) (unit.getComponent_<object>(componentType)) );
				}
				
				
				bool upgradeFinished = false;
				model.Result upgradeFinishedResult = unitAdvancementCom.isUpgradeFinished();
				switch (upgradeFinishedResult.index){
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(upgradeFinishedResult.@params[0]);
						{
							return model.Result.Error(msg);
						}
					}
					
					
					case 1:
					{
						bool upgradeCompleted = global::haxe.lang.Runtime.toBool(upgradeFinishedResult.@params[0]);
						{
							upgradeFinished = upgradeCompleted;
						}
						break;
					}
					
					
				}
				
				
				if (( ! (upgradeFinished) )){
					return model.Result.Error("Cannot choose perk if unit has not finished upgrading");
				}
				// Perks are looked up for the level after the current one. Example: a unit at
				// level 2 gets the options listed for level 3.
				int perkLevel = ( unitAdvancementCom.getLevel() + 1 );
				haxe.root.Array<object> perks = unitAdvancementCom.getPerksAtLevel(perkLevel);
				// Zero perks calls onPerkSelected with null, one perk calls it with that perk, and
				// two open the popup. Three or more return an error that names the count, for
				// example "UpgradeChoosePerk does not support 3 perk options".
				switch (perks.length){
					case 0:
					{
						model.Result selectResult = ((model.Result) (onPerkSelected.__hx_invoke1_o(0, default(object))) );
						switch (selectResult.index){
							case 0:
							{
								string err = global::haxe.lang.Runtime.toString(selectResult.@params[0]);
								{
									return model.Result.Error(err);
								}
							}
							
							
							case 1:
							{
								model.Nothing nothing = ((model.Nothing) (selectResult.@params[0]) );
								break;
							}
							
							
						}
						
						
						break;
					}
					
					
					case 1:
					{
						model.Result selectResult1 = ((model.Result) (onPerkSelected.__hx_invoke1_o(0, haxe.lang.Runtime.toString(perks[0]))) );
						switch (selectResult1.index){
							case 0:
							{
								string err1 = global::haxe.lang.Runtime.toString(selectResult1.@params[0]);
								{
									return model.Result.Error(err1);
								}
							}
							
							
							case 1:
							{
								model.Nothing nothing1 = ((model.Nothing) (selectResult1.@params[0]) );
								break;
							}
							
						}
						
						
						break;
					}
					
					
					case 2:
					{
						string perk1 = global::haxe.lang.Runtime.toString(perks[0]);
						string perk2 = global::haxe.lang.Runtime.toString(perks[1]);
						// For two options, onPerkSelected is not called here; it is stored in the
						// popup along with the unit and both names.
						ngui.upgrade.UpgradeChoosePerk choosePerkUI = new ngui.upgrade.UpgradeChoosePerk(unit, perk1, perk2, onPerkSelected);
						global::haxe.lang.Function onPopup = new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
						if (( PopupManager.s_instance == null )){
							PopupManager.s_instance = new PopupManager();
						}
						// The popup is handed to the manager, with ErrorGameMode.onResult for its
						// result, and Success is returned straight away.
						PopupManager.s_instance.show<ngui.upgrade.UpgradeChoosePerk>(choosePerkUI, new global::haxe.lang.Null<bool>(true, true), onPopup);
						break;
					}
					
					
					default:
					{
						string val = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("UpgradeChoosePerk does not support ", haxe.lang.Runtime.toString(perks.length)), " perk options");
						return model.Result.Error(val);
					}
					
				}
				
				
				return model.Nothing.Success;
			}
		}
		
		
		public static new   object __hx_createEmpty(){
			unsafe{
				return new ngui.upgrade.UpgradeChoosePerk(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new   object __hx_create(haxe.root.Array arr){
			unsafe{
				return new ngui.upgrade.UpgradeChoosePerk(((model.entity.ModelEntity) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toString(arr[2]), ((global::haxe.lang.Function) (arr[3]) ));
			}
		}
		
		
		/// <summary>
		/// Path of the layout prefab loaded for this popup.
		/// </summary>
		public override   string getPrefabName(){
			unsafe{
				return "UI/Layouts/layout_UpgradeChoosePerk";
			}
		}
		
		
		/// <summary>
		/// Wraps this popup and __return in a function object and passes it to base.onLoaded.
		/// </summary>
		public override   void onLoaded(haxe.lang.Function __return){
			ngui.upgrade.UpgradeChoosePerk self = ((ngui.upgrade.UpgradeChoosePerk) (this) );
			base.onLoaded(((haxe.lang.Function) (new ngui.upgrade.UpgradeChoosePerk_onLoaded_67__Fun(self, __return)) ));
		}
		
		
		/// <summary>
		/// Fills the perk name and description labels from the perk's translated IDs. Builds an
		/// active UnitPerkButton with no click handler on the perkIcon child. Wires btnChoose to a
		/// function object built from this perk and this popup. Returns Success.
		/// </summary>
		public model.Result setupPerkSelectGroup(UnityEngine.GameObject gameObject, model.component.unitadvancement.UnitPerkEntry perk){
			unsafe{
				ngui.upgrade.UpgradeChoosePerk self = ((ngui.upgrade.UpgradeChoosePerk) (this) );
				utils.UnityUtils.findComponent<UILabel>(gameObject, "perkNameField", typeof(UILabel)).text = utils.LocaleUtils.translate(perk.name, null);
				utils.UnityUtils.findComponent<UILabel>(gameObject, "descriptionField", typeof(UILabel)).text = utils.LocaleUtils.translate(perk.description, null);
				new ngui.unit.UnitPerkButton(utils.UnityUtils.findGameObject(gameObject, "perkIcon")
				, ngui.unit.PerkButtonState.Active
				, perk
				, ((haxe.lang.Function) (default(haxe.lang.Function)) ));
				Button chooseButton = new Button(gameObject, "btnChoose", ((haxe.lang.Function) (new ngui.upgrade.UpgradeChoosePerk_setupPerkSelectGroup_92__Fun(perk, self)) ), default(ButtonToggleType));
				model.component.locale.LocaleComponent localeComponent = default(model.component.locale.LocaleComponent);
				// Locale.m_template is a cached locale singleton, looked up only while it is
				// empty.
				if (( Locale.m_template == null )){
					model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
					switch (localeResult.index){
						case 1:
						{
							model.component.locale.LocaleComponent component = ((model.component.locale.LocaleComponent) (localeResult.@params[0]) );
							{
								Locale.m_template = component;
							}
							break;
						}
						
						
					}
				}
				localeComponent = Locale.m_template;
				chooseButton.setLabel(localeComponent.upgrade_tab_choose_perk, null);
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Removes the popup, creating the PopupManager if none exists yet; m_onPerkSelected is not
		/// called.
		/// </summary>
		public   model.Result onClose(){
			unsafe{
				if (( PopupManager.s_instance == null )){
					PopupManager.s_instance = new PopupManager();
				}
				PopupManager.s_instance.remove(this);
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Dynamic field write for the four fields; the perk names are stored as strings.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			unsafe{
				switch (hash){
					case 897620986:
					{
						this.m_onPerkSelected = ((haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 1887779570:
					{
						this.m_perk2 = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1887779569:
					{
						this.m_perk1 = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 362887894:
					{
						this.m_unit = ((model.entity.ModelEntity) (value) );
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
					
					
					case 276363864:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "setupPerkSelectGroup", 276363864)) );
					}
					
					
					case 941375108:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onLoaded", 941375108)) );
					}
					
					
					case 2025283365:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "getPrefabName", 2025283365)) );
					}
					
					
					case 897620986:
					{
						return this.m_onPerkSelected;
					}
					
					
					case 1887779570:
					{
						return this.m_perk2;
					}
					
					
					case 1887779569:
					{
						return this.m_perk1;
					}
					
					
					case 362887894:
					{
						return this.m_unit;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// onLoaded and getPrefabName go through the runtime's reflective slowCallField, while
		/// onClose and setupPerkSelectGroup are called directly.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs){
			unsafe{
				switch (hash){
					case 941375108:
					case 2025283365:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 1587590681:
					{
						return this.onClose();
					}
					
					
					case 276363864:
					{
						return this.setupPerkSelectGroup(((UnityEngine.GameObject) (dynargs[0]) ), ((model.component.unitadvancement.UnitPerkEntry) (dynargs[1]) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Adds the four field names of this class before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unsafe{
				baseArr.push("m_onPerkSelected");
				baseArr.push("m_perk2");
				baseArr.push("m_perk1");
				baseArr.push("m_unit");
				{
					base.__hx_getFields(baseArr);
				}
			}
		}
		
		
	}
}
