/*
 * A unit information popup. showForUnit builds a TipInfoPane, shows it through the lazily created
 * PopupManager singleton (modally or not), and reports only Success or an Error to its caller.
 * Once the layout is loaded, onLoaded reads the unit template's item and unit components to fill
 * the name, description and three tip labels. It also labels the OK button from the preload locale
 * and starts the portrait load. Two chained callbacks run the portrait load: one keeps the
 * ResourceDomain's per-id loading count, and the other swaps the loader sprite for the texture.
 * m_modal is fixed at construction and decides both how the pane is shown and how onClick removes
 * it.
 */
using System;
using haxe.root;
using Array = haxe.root.Array;
using model;
using utils;
using ngui;
using UnityEngine;
using haxe.lang;
using model.entity;
using model.component;
using model.component.item;
using model.component.unit;
using model.component.locale;
using logging;
namespace ngui.tip
{
	/// <summary>
	/// The four fields at the end are also reachable by name through the __hx_ field methods below,
	/// so they must stay in step with those switches.
	/// </summary>
	public class TipInfoPane : global::ngui.UI
	{
		/// <summary>
		/// Used by __hx_createEmpty. It skips __hx_ctor_ngui_tip_TipInfoPane, so every field keeps
		/// its default: null ID, not enemy, not modal, no onClose.
		/// </summary>
		public TipInfoPane(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		
		public TipInfoPane(string unitTemplateID, bool enemy, global::haxe.lang.Null<bool> isModal, global::haxe.lang.Function onClose) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			global::ngui.tip.TipInfoPane.__hx_ctor_ngui_tip_TipInfoPane(this, unitTemplateID, enemy, isModal, onClose);
		}
		
		
		/// <summary>
		/// The modal default is applied here and in showForUnit. An isModal with no value counts as
		/// modal, Null(false) gives a non-modal pane, and Null(true) gives a modal one.
		/// </summary>
		public static void __hx_ctor_ngui_tip_TipInfoPane(global::ngui.tip.TipInfoPane __temp_me1216, string unitTemplateID, bool enemy, global::haxe.lang.Null<bool> isModal, global::haxe.lang.Function onClose)
		{
			__temp_me1216.m_modal = true;
			bool m_modal = ! (isModal.hasValue) || isModal.value;
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1216);
			__temp_me1216.unitTemplateID = unitTemplateID;
			__temp_me1216.enemy = enemy;
			__temp_me1216.m_modal = m_modal;
			__temp_me1216.m_onClose = onClose;
			// Outside clicks are allowed so that onClickOutside can close the pane the same way
			// the OK button does.
			__temp_me1216.setAllowOutsideClicks(true);
		}
		
		
		/// <summary>
		/// The modal choice picks the PopupManager call: showModal for a modal pane, show for the
		/// other. Either way __return gets Success or the Error message, never the pane itself.
		/// </summary>
		public static void showForUnit(string unitTemplateID, bool enemy, global::haxe.lang.Null<bool> isModal, global::haxe.lang.Function onClose, global::haxe.lang.Function __return)
		{
			bool m_modal = ! (isModal.hasValue) || isModal.value;
			if (m_modal)
			{
				global::ngui.tip.TipInfoPane @this = new global::ngui.tip.TipInfoPane(unitTemplateID, enemy, new global::haxe.lang.Null<bool>(m_modal, true), onClose);
				global::haxe.lang.Function __temp_onShow958 = new global::ngui.tip.TipInfoPane_showForUnit_33__Fun(__return);
				global::ngui.PopupManager __temp_stmt1220 = default(global::ngui.PopupManager);
				// The singleton is created on first use. The same check is repeated wherever
				// PopupManager is needed in this class.
				if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) ))
				{
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				
				__temp_stmt1220 = global::ngui.PopupManager.s_instance;
				// The second argument is passed as an empty Null<bool>.
				__temp_stmt1220.showModal(((global::ngui.UI) (@this) ), default(global::haxe.lang.Null<bool>), __temp_onShow958);
			}
			else
			{
				global::ngui.tip.TipInfoPane @this1 = new global::ngui.tip.TipInfoPane(unitTemplateID, enemy, new global::haxe.lang.Null<bool>(m_modal, true), onClose);
				global::haxe.lang.Function __temp_onShow957 = new global::ngui.tip.TipInfoPane_showForUnit_35__Fun(__return);
				global::ngui.PopupManager __temp_stmt1221 = default(global::ngui.PopupManager);
				if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) ))
				{
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				
				__temp_stmt1221 = global::ngui.PopupManager.s_instance;
				// The second argument is Null(true) here. On success, the show callback carries
				// the pane, which TipInfoPane_showForUnit_35__Fun discards.
				__temp_stmt1221.show<object>(((global::ngui.UI) (@this1) ), new global::haxe.lang.Null<bool>(true, true), __temp_onShow957);
			}
			
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::ngui.tip.TipInfoPane(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Dynamic construction: arr[0] to arr[3] map to unitTemplateID, enemy, isModal (converted
		/// to Null&lt;bool&gt;) and onClose, in that order.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.tip.TipInfoPane(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toBool(arr[1]), global::haxe.lang.Null<object>.ofDynamic<bool>(arr[2]), ((global::haxe.lang.Function) (arr[3]) ));
		}
		
		
		public override string getPrefabName()
		{
			// Layout prefab loaded for this pane; onLoaded looks up its child paths such as
			// unitInfo/unitNameField.
			return "UI/Layouts/layout_unitInfo";
		}
		
		
		/// <summary>
		/// Fills the labels from the unit template entity and starts the portrait load. __return is
		/// called exactly once, with an Error if the entity lookup, the preload locale lookup or
		/// the icon start fails, otherwise with Success.
		/// </summary>
		public override void onLoaded(global::haxe.lang.Function __return)
		{
			global::model.entity.ModelEntity e = default(global::model.entity.ModelEntity);
			// Result index 0 is an Error carrying its message in params[0], and index 1 is success
			// carrying the value. Every switch on Result.index in this file follows that layout.
			global::model.Result _g = global::model.entity.ModelEntity.getSingleton(this.unitTemplateID, default(global::haxe.lang.Function));
			switch (_g.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
					__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
					break;
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (_g.@params[0]) );
					e = entity;
					global::model.component.item.ItemComponent item = default(global::model.component.item.ItemComponent);
					global::model.component.item.ItemComponent __temp_stmt1222 = default(global::model.component.item.ItemComponent);
					global::System.Type __temp_expr1223 = typeof(global::model.component.item.ItemComponent);
					global::model.component.item.ItemComponent __temp_expr1225 = default(global::model.component.item.ItemComponent);
					global::System.Type __temp_expr1226 = default(global::System.Type);
					__temp_expr1226 = __temp_expr1223;
					// Component lookup first tries the entity's type map and only falls back to
					// getComponent_ when the type is not in it. The same pattern is used for
					// UnitComponent and in startLoadingCharacterIcon.
					if (e.m_componentTypeMap.exists(__temp_expr1226))
					{
						__temp_expr1225 = ((global::model.component.item.ItemComponent) (((global::model.component.ModelComponent) (e.m_componentTypeMap.get(__temp_expr1226).value) )) );
					}
					else
					{
						__temp_expr1225 = ((global::model.component.item.ItemComponent) (e.getComponent_<object>(__temp_expr1223)) );
					}
					
					__temp_stmt1222 = __temp_expr1225;
					item = __temp_stmt1222;
					global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
					global::model.component.unit.UnitComponent __temp_stmt1224 = default(global::model.component.unit.UnitComponent);
					global::System.Type __temp_expr1227 = typeof(global::model.component.unit.UnitComponent);
					global::model.component.unit.UnitComponent __temp_expr1228 = default(global::model.component.unit.UnitComponent);
					global::System.Type __temp_expr1229 = default(global::System.Type);
					__temp_expr1229 = __temp_expr1227;
					if (e.m_componentTypeMap.exists(__temp_expr1229))
					{
						__temp_expr1228 = ((global::model.component.unit.UnitComponent) (((global::model.component.ModelComponent) (e.m_componentTypeMap.get(__temp_expr1229).value) )) );
					}
					else
					{
						__temp_expr1228 = ((global::model.component.unit.UnitComponent) (e.getComponent_<object>(__temp_expr1227)) );
					}
					
					__temp_stmt1224 = __temp_expr1228;
					unitComponent = __temp_stmt1224;
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "unitInfo/unitNameField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(item.name, default(global::haxe.root.Array<object>));
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "unitInfo/unitDescriptionField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(item.description, default(global::haxe.root.Array<object>));
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "unitInfo/bulletpoint1Group/descriptionField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(this.enemy ? unitComponent.enemyTip1 : unitComponent.tip1, default(global::haxe.root.Array<object>));
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "unitInfo/bulletpoint2Group/descriptionField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(this.enemy ? unitComponent.enemyTip2 : unitComponent.tip2, default(global::haxe.root.Array<object>));
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "unitInfo/bulletpoint3Group/descriptionField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(this.enemy ? unitComponent.enemyTip3 : unitComponent.tip3, default(global::haxe.root.Array<object>));
					// The OK button is bound to onClick through a named closure, so pressing it
					// follows the same close path as an outside click.
					global::ngui.Button button = new global::ngui.Button(this.gameObject, "unitInfo/btnOK", new global::haxe.lang.Closure(this, "onClick", 1587288745), ((global::ngui.ButtonToggleType) (default(global::ngui.ButtonToggleType)) ));
					global::model.component.locale.PreloadLocaleComponent __temp_stmt1230 = default(global::model.component.locale.PreloadLocaleComponent);
					// The preload locale component is loaded lazily and cached in
					// Locale.m_preload. If the lookup fails, the error is reported and onLoaded
					// returns without setting the label.
					if (( global::ngui.Locale.m_preload == default(global::model.component.locale.PreloadLocaleComponent) ))
					{
						global::model.Result _g1 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(global::haxe.lang.Function), typeof(global::model.component.locale.PreloadLocaleComponent));
						switch (_g1.index)
						{
							case 0:
							{
								string __temp_msg1231 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
								__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(__temp_msg1231));
								return;
							}
							
							
							case 1:
							{
								global::model.component.locale.PreloadLocaleComponent @value = ((global::model.component.locale.PreloadLocaleComponent) (_g1.@params[0]) );
								global::ngui.Locale.m_preload = @value;
								break;
							}
							
							
						}
						
					}
					
					__temp_stmt1230 = global::ngui.Locale.m_preload;
					// Runs only after m_preload is set, either from an earlier call or from the
					// lookup just above.
					button.setLabel(__temp_stmt1230.button_continue, null);
					// Success is reported once the texture request is made, not when it finishes.
					// A failing texture load is logged by the load callback and never reaches
					// __return.
					global::model.Result _g2 = this.startLoadingCharacterIcon();
					switch (_g2.index)
					{
						case 0:
						{
							string msg1 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg1));
							break;
						}
						
						
						case 1:
						{
							global::model.Nothing _g4 = ((global::model.Nothing) (_g2.@params[0]) );
							global::model.Nothing _ = _g4;
							__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
							break;
						}
						
						
					}
					
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Looks up the entity again by unitTemplateID and returns an Error only if that lookup
		/// fails. Otherwise it shows the loader sprite, hides the icon, and requests the full
		/// portrait texture. It returns Success right away, while the texture arrives later through
		/// the callbacks.
		/// </summary>
		public virtual global::model.Result startLoadingCharacterIcon()
		{
			global::ngui.tip.TipInfoPane @this = this;
			global::model.entity.ModelEntity entity = default(global::model.entity.ModelEntity);
			global::model.Result _g = global::model.entity.ModelEntity.getSingleton(this.unitTemplateID, default(global::haxe.lang.Function));
			switch (_g.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return global::model.Result.Error(msg);
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity entity1 = ((global::model.entity.ModelEntity) (_g.@params[0]) );
					entity = entity1;
					break;
				}
				
				
			}
			
			global::model.component.item.ItemComponent item = default(global::model.component.item.ItemComponent);
			global::model.component.item.ItemComponent __temp_stmt1233 = default(global::model.component.item.ItemComponent);
			global::System.Type __temp_expr1234 = typeof(global::model.component.item.ItemComponent);
			global::model.component.item.ItemComponent __temp_expr1236 = default(global::model.component.item.ItemComponent);
			global::System.Type __temp_expr1237 = default(global::System.Type);
			__temp_expr1237 = __temp_expr1234;
			if (entity.m_componentTypeMap.exists(__temp_expr1237))
			{
				__temp_expr1236 = ((global::model.component.item.ItemComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.get(__temp_expr1237).value) )) );
			}
			else
			{
				__temp_expr1236 = ((global::model.component.item.ItemComponent) (entity.getComponent_<object>(__temp_expr1234)) );
			}
			
			__temp_stmt1233 = __temp_expr1236;
			item = __temp_stmt1233;
			global::UITexture unitIcon = ((global::UITexture) (this.getComponentOfType<object>("unitInfo/unitIcon", typeof(global::UITexture))) );
			global::UISprite imageloader = ((global::UISprite) (this.getComponentOfType<object>("unitInfo/imageloader", typeof(global::UISprite))) );
			global::UnityEngine.Component __temp_stmt1235 = ((global::UnityEngine.Component) (imageloader) );
			global::UnityEngine.GameObject __temp_stmt1238 = __temp_stmt1235.gameObject;
			// The loader stays visible and the icon hidden until the texture callback swaps them.
			__temp_stmt1238.SetActive(true);
			global::UnityEngine.Component __temp_stmt1239 = ((global::UnityEngine.Component) (unitIcon) );
			global::UnityEngine.GameObject __temp_stmt1240 = __temp_stmt1239.gameObject;
			__temp_stmt1240.SetActive(false);
			global::utils.ResourceDomain domain = @this.getUIDomain();
			// The path is built from the item's icon. For example, icon "knight" gives
			// "UI/Layouts/characters/knight_full".
			string id = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("UI/Layouts/characters/", item.icon), "_full");
			// Runs after the loading count for this id has been released by
			// TipInfoPane_startLoadingCharacterIcon_85__Fun.
			global::haxe.lang.Function __return = new global::ngui.tip.TipInfoPane_startLoadingCharacterIcon_85__Fun_0(unitIcon, imageloader, @this);
			global::utils.ResourceDomain _g1 = domain;
			// Per-id count of loads in progress in this domain. For example, two panes loading the
			// same portrait raise it from 0 to 1 to 2, and each completion lowers it again.
			int loadCount = 0;
			if (_g1.m_loadingResources.exists(id))
			{
				loadCount = _g1.m_loadingResources.get(id).value;
			}
			
			_g1.m_loadingResources.set(id, loadCount + 1);
			_g1.getResource_<object>(id, typeof(global::UnityEngine.Texture2D), null, new global::ngui.tip.TipInfoPane_startLoadingCharacterIcon_85__Fun(id, _g1, __return));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Removes the pane the way it was shown: removeModal for a modal pane, remove(this)
		/// otherwise. The pane is removed before onClose runs, so an Error from onClose is returned
		/// while the pane is already closed. With no onClose, or when onClose succeeds, it returns
		/// Success.
		/// </summary>
		public virtual global::model.Result onClick()
		{
			if (this.m_modal)
			{
				global::ngui.PopupManager __temp_stmt1241 = default(global::ngui.PopupManager);
				if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) ))
				{
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				
				__temp_stmt1241 = global::ngui.PopupManager.s_instance;
				__temp_stmt1241.removeModal();
			}
			else
			{
				global::ngui.PopupManager __temp_stmt1242 = default(global::ngui.PopupManager);
				if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) ))
				{
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				
				__temp_stmt1242 = global::ngui.PopupManager.s_instance;
				__temp_stmt1242.remove(this);
			}
			
			if (( this.m_onClose != default(global::haxe.lang.Function) ))
			{
				global::model.Result _g = ((global::model.Result) (this.m_onClose.__hx_invoke0_o()) );
				switch (_g.index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return global::model.Result.Error(msg);
					}
					
					
					case 1:
					{
						global::model.Nothing _g1 = ((global::model.Nothing) (_g.@params[0]) );
						global::model.Nothing _ = _g1;
						break;
					}
					
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// A click outside the pane closes it and runs onClose exactly as the OK button does.
		/// </summary>
		public override global::model.Result onClickOutside()
		{
			return this.onClick();
		}
		
		
		/// <summary>
		/// Dispatches on the field-name hash. Incoming values are converted with Runtime.toBool or
		/// toString, and any other field is handed to the base UI.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1763886343:
				{
					this.m_onClose = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 1021507483:
				{
					this.m_modal = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1887113800:
				{
					this.enemy = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 19449401:
				{
					this.unitTemplateID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method names return a new Closure bound to this pane. The four data fields return their
		/// current values, and anything else is looked up by the base UI.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 41431420:
				{
					return new global::haxe.lang.Closure(this, "onClickOutside", 41431420);
				}
				
				
				case 1587288745:
				{
					return new global::haxe.lang.Closure(this, "onClick", 1587288745);
				}
				
				
				case 1617869096:
				{
					return new global::haxe.lang.Closure(this, "startLoadingCharacterIcon", 1617869096);
				}
				
				
				case 941375108:
				{
					return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 2025283365:
				{
					return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
				}
				
				
				case 1763886343:
				{
					return this.m_onClose;
				}
				
				
				case 1021507483:
				{
					return this.m_modal;
				}
				
				
				case 1887113800:
				{
					return this.enemy;
				}
				
				
				case 19449401:
				{
					return this.unitTemplateID;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// onClick and startLoadingCharacterIcon are called directly. onClickOutside, onLoaded and
		/// getPrefabName go through Runtime.slowCallField.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 41431420:
				case 941375108:
				case 2025283365:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				case 1587288745:
				{
					return this.onClick();
				}
				
				
				case 1617869096:
				{
					return this.startLoadingCharacterIcon();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_onClose");
			baseArr.push("m_modal");
			baseArr.push("enemy");
			baseArr.push("unitTemplateID");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Key for ModelEntity.getSingleton in both onLoaded and startLoadingCharacterIcon.
		/// </summary>
		public string unitTemplateID;
		
		/// <summary>
		/// When true, the labels show enemyTip1 to enemyTip3 instead of tip1 to tip3.
		/// </summary>
		public bool enemy;
		
		public bool m_modal;
		
		/// <summary>
		/// May be null; onClick only calls it when set.
		/// </summary>
		public global::haxe.lang.Function m_onClose;
	}


	/// <summary>
	/// Last step of the portrait load. It receives the texture Result after the loading count has
	/// been updated.
	/// </summary>
	public class TipInfoPane_startLoadingCharacterIcon_85__Fun_0 : global::haxe.lang.Function
	{
		public TipInfoPane_startLoadingCharacterIcon_85__Fun_0(global::UITexture unitIcon, global::UISprite imageloader, global::ngui.tip.TipInfoPane _g) : base(1, 0)
		{
			this.unitIcon = unitIcon;
			this.imageloader = imageloader;
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// When the dynamic argument is undefined, the numeric argument is taken as the Result
			// instead. The other callbacks in this file follow the same pattern.
			global::model.Result res = ((global::model.Result) (( ( __fn_dyn1 == ((object) (global::haxe.lang.Runtime.undefined) ) ) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) )) );
			switch (res.index)
			{
				case 1:
				{
					global::UnityEngine.Texture2D texture = ((global::UnityEngine.Texture2D) (res.@params[0]) );
					// The texture is applied only if the pane is still alive. If the pane was
					// destroyed or lost its GameObject during the load, the result is dropped and
					// the widgets are left untouched.
					if (( ( ! (this._g.m_destroyed) ) && ( ! (( this._g.gameObject == default(global::UnityEngine.GameObject) )) ) ))
					{
						global::UnityEngine.Component __temp_stmt1243 = ((global::UnityEngine.Component) (this.unitIcon) );
						global::UnityEngine.GameObject __temp_stmt1245 = __temp_stmt1243.gameObject;
						__temp_stmt1245.SetActive(true);
						((global::UIWidget) (this.unitIcon) ).mainTexture = ((global::UnityEngine.Texture) (texture) );
						global::UnityEngine.Component __temp_stmt1244 = ((global::UnityEngine.Component) (this.imageloader) );
						global::UnityEngine.GameObject __temp_stmt1246 = __temp_stmt1244.gameObject;
						__temp_stmt1246.SetActive(false);
					}
					
					object success = default(object);
					success = null;
					break;
				}
				
				
				// A failed load is only logged as a warning. The loader sprite stays visible and
				// the icon stays hidden.
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(res.@params[0]);
					object position = default(object);
					position = null;
					object posInfos = position;
					global::logging.Logging.getLogger(default(string)).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat("Error getting character icon: ", msg), posInfos, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"startLoadingCharacterIcon", "ngui.tip.TipInfoPane", "TipInfoPane.hx"}, new int[]{1981972957}, new double[]{((double) (94) )}));
					object error = default(object);
					error = null;
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public global::UITexture unitIcon;
		
		public global::UISprite imageloader;
		
		public global::ngui.tip.TipInfoPane _g;
	}


	/// <summary>
	/// First step of the portrait load callback. It releases one loading count for the id, then
	/// forwards the Result unchanged.
	/// </summary>
	public class TipInfoPane_startLoadingCharacterIcon_85__Fun : global::haxe.lang.Function
	{
		public TipInfoPane_startLoadingCharacterIcon_85__Fun(string id, global::utils.ResourceDomain _g2, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.id = id;
			this._g2 = _g2;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result result = ((global::model.Result) (( ( __fn_dyn1 == ((object) (global::haxe.lang.Runtime.undefined) ) ) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) )) );
			global::model.Result _g = result;
			if (this._g2.m_loadingResources.exists(this.id))
			{
				global::haxe.lang.Null<int> _g1 = this._g2.m_loadingResources.get(this.id);
				// A count above 1 is decremented, for example 2 becomes 1. A count of 1 or less
				// removes the id entirely. If the id is absent, nothing changes.
				if (( _g1.value > 1 ))
				{
					int loadCount = _g1.value - 1;
					{
						int loadCount1 = loadCount;
						int x = loadCount1;
						this._g2.m_loadingResources.set(this.id, x);
						int loadCount2 = loadCount1;
					}
					
				}
				else
				{
					this._g2.m_loadingResources.remove(this.id);
				}
				
			}
			
			// Called for both success and error, after the count has been updated.
			this.__return.__hx_invoke1_o(((double) (0) ), _g);
			return null;
		}
		
		
		public string id;
		
		public global::utils.ResourceDomain _g2;
		
		public global::haxe.lang.Function __return;
	}


	/// <summary>
	/// Adapts the showModal result so that success reaches the caller as Nothing.Success and
	/// failure keeps its message.
	/// </summary>
	public class TipInfoPane_showForUnit_33__Fun : global::haxe.lang.Function
	{
		public TipInfoPane_showForUnit_33__Fun(global::haxe.lang.Function __return) : base(1, 0)
		{
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result _g1 = ((global::model.Result) (( ( __fn_dyn1 == ((object) (global::haxe.lang.Runtime.undefined) ) ) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) )) );
			switch (_g1.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g1.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
					break;
				}
				
				
				case 1:
				{
					global::model.Nothing _g2 = ((global::model.Nothing) (_g1.@params[0]) );
					global::model.Nothing _ = _g2;
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function __return;
	}


	/// <summary>
	/// Adapts the non-modal show result. The pane carried on success is discarded, and only
	/// Nothing.Success reaches the caller.
	/// </summary>
	public class TipInfoPane_showForUnit_35__Fun : global::haxe.lang.Function
	{
		public TipInfoPane_showForUnit_35__Fun(global::haxe.lang.Function __return) : base(1, 0)
		{
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result _g = ((global::model.Result) (( ( __fn_dyn1 == ((object) (global::haxe.lang.Runtime.undefined) ) ) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) )) );
			switch (_g.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
					break;
				}
				
				
				case 1:
				{
					global::ngui.tip.TipInfoPane obj = ((global::ngui.tip.TipInfoPane) (_g.@params[0]) );
					global::ngui.tip.TipInfoPane _ = obj;
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function __return;
	}


} // end packageName
