/*
 * A loading screen, built on LoadingParent with the layout_Loading prefab, that shows details of
 * one unit item template while loading runs. It adds the tips background image to the resource
 * dependencies, and setupForUnit later reads that texture from the UI domain with
 * getLoadedResource. setupForUnit fills the unit's name, description and three tips from its item
 * and unit templates, with rarity tinting. It also requests the unit's full-size image separately,
 * counting that request in the domain's in-flight map. onLoaded passes its continuation to the
 * base onLoaded wrapped in UnitLoading_onLoaded_42__Fun.
 */
using System;
using haxe.lang;

namespace ngui {
	public class UnitLoading: global::ngui.LoadingParent {
			
		public UnitLoading(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public UnitLoading(global::model.Faction faction, string unitItemTemplateID) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::ngui.UnitLoading.__hx_ctor_ngui_UnitLoading(this, faction, unitItemTemplateID);
		}
		
		
		/// <summary>
		/// Runs the LoadingParent initializer with the faction and layout path first, then stores
		/// the template ID and switches the progress text to MapText.
		/// </summary>
		public static void __hx_ctor_ngui_UnitLoading(global::ngui.UnitLoading __temp_me1138, global::model.Faction faction, string unitItemTemplateID) {
			global::ngui.LoadingParent.__hx_ctor_ngui_LoadingParent(__temp_me1138, faction, "UI/Layouts/layout_Loading");
			__temp_me1138.m_unitItemTemplateID = unitItemTemplateID;
			__temp_me1138.setProgressTextType(global::ngui.ProgressTextType.MapText);
		}
		
		
		public static object __hx_createEmpty() {
			return new global::ngui.UnitLoading(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Reflection hook: arr[0] is the faction as an int and arr[1] is the unit item template
		/// ID.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.UnitLoading(((global::model.Faction) (((int) (arr[0]) )) ), global::haxe.lang.Runtime.toString(arr[1]));
		}
		
		
		/// <summary>
		/// Base dependencies are collected first, and any error from them is returned as is; then
		/// the tips background is added. m_count is raised only when the key is new, so a repeated
		/// call does not count it twice.
		/// </summary>
		public override global::model.Result getResourceDependencies(global::utils.StringSet set) {
			global::model.Result _g = base.getResourceDependencies(set);
			switch (_g.index) {
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return global::model.Result.Error(error);
				}
				
				case 1:
				{
					global::model.Nothing nothing5 = ((global::model.Nothing) (_g.@params[0]) );
					break;
				}
				
			}
			if (!(set.m_map.exists("UI/img/bg_loading_tips"))) {
				set.m_count++;
				set.m_map.@set("UI/img/bg_loading_tips", 0);
			}
			return global::model.Nothing.Success;
		}
		
		
		public override void onLoaded(global::haxe.lang.Function __return) {
			global::ngui.UnitLoading _hx_this = this;
			base.onLoaded(new global::ngui.UnitLoading_onLoaded_42__Fun(_hx_this, __return));
		}
		
		
		/// <summary>
		/// Fills the tip panel. It fails with the first error from the loaded background texture,
		/// the ItemComponent lookup or the UnitComponent lookup for m_unitItemTemplateID. Once the
		/// background is set, tipGroup is shown even if a later lookup fails.
		/// </summary>
		public virtual global::model.Result setupForUnit() {
			global::ngui.UnitLoading _hx_this = this;
			global::UnityEngine.GameObject tipGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "tipGroup");
			global::UITexture bgSprite = ((global::UITexture) (this.getComponentOfType<object>("bg", typeof(global::UITexture))) );
			global::model.Result _g = this.getUIDomain().getLoadedResource<object>("UI/img/bg_loading_tips", typeof(global::UnityEngine.Texture));
			switch (_g.index) {
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return global::model.Result.Error(error);
				}
				
				case 1:
				{
					object __temp_loadedTexture240 = ((object) (_g.@params[0]) );
					global::UnityEngine.Texture loadedTexture = ((global::UnityEngine.Texture) (__temp_loadedTexture240) );
					((global::UIWidget) (bgSprite) ).mainTexture = ((global::UnityEngine.Texture) (loadedTexture) );
					break;
				}
				
			}
			tipGroup.SetActive(true);
			global::model.component.item.ItemComponent item = default(global::model.component.item.ItemComponent);
			global::model.Result _g1 = global::model.entity.ModelEntity.getSingletonComponent<object>(this.m_unitItemTemplateID, null, typeof(global::model.component.item.ItemComponent));
			switch (_g1.index) {
				case 0:
				{
					string error1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
					return global::model.Result.Error(error1);
				}
				
				case 1:
				{
					object __temp_item241 = ((object) (_g1.@params[0]) );
					global::model.component.item.ItemComponent item1 = ((global::model.component.item.ItemComponent) (__temp_item241) );
					item = item1;
					break;
				}
				
			}
			global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
			global::model.Result _g2 = global::model.entity.ModelEntity.getSingletonComponent<object>(this.m_unitItemTemplateID, null, typeof(global::model.component.unit.UnitComponent));
			switch (_g2.index) {
				case 0:
				{
					string error2 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
					return global::model.Result.Error(error2);
				}
				
				case 1:
				{
					object __temp_unitComponent242 = ((object) (_g2.@params[0]) );
					global::model.component.unit.UnitComponent unitComponent1 = ((global::model.component.unit.UnitComponent) (__temp_unitComponent242) );
					unitComponent = unitComponent1;
					break;
				}
				
			}
			((global::UIWidget) (bgSprite) ).color = global::utils.UnitUtils.getRarityColor(item.rarity);
			// The unit image is hidden here; its texture is requested at the end, and the
			// completion callback is built with unitImage.
			global::UITexture unitImage = ((global::UITexture) (((global::UITexture) (global::utils.UnityUtils.findComponent<object>(tipGroup, "unitGroup/unit", typeof(global::UITexture)))) ));
			((global::UnityEngine.Component) (unitImage) ).gameObject.SetActive(false);
			global::UILabel unitNameField = ((global::UILabel) (((global::UILabel) (global::utils.UnityUtils.findComponent<object>(tipGroup, "unitGroup/unitNameField", typeof(global::UILabel)))) ));
			global::UILabel unitDescriptionField = ((global::UILabel) (((global::UILabel) (global::utils.UnityUtils.findComponent<object>(tipGroup, "unitGroup/unitDescriptionField", typeof(global::UILabel)))) ));
			global::UILabel tipField1 = ((global::UILabel) (((global::UILabel) (global::utils.UnityUtils.findComponent<object>(tipGroup, "unitGroup/bulletpoint1Group/descriptionField", typeof(global::UILabel)))) ));
			global::UILabel tipField2 = ((global::UILabel) (((global::UILabel) (global::utils.UnityUtils.findComponent<object>(tipGroup, "unitGroup/bulletpoint2Group/descriptionField", typeof(global::UILabel)))) ));
			global::UILabel tipField3 = ((global::UILabel) (((global::UILabel) (global::utils.UnityUtils.findComponent<object>(tipGroup, "unitGroup/bulletpoint3Group/descriptionField", typeof(global::UILabel)))) ));
			unitNameField.text = global::utils.LocaleUtils.translate(item.name, null);
			((global::UIWidget) (unitNameField) ).color = global::utils.UnitUtils.getRarityColor(item.rarity);
			unitDescriptionField.text = global::utils.LocaleUtils.translate(item.description, null);
			// When the screen's faction matches the unit's faction, tip1 to tip3 are shown;
			// otherwise the enemy tips are shown.
			bool isSameFaction = this.m_faction == unitComponent.faction;
			tipField1.text = global::utils.LocaleUtils.translate((isSameFaction ? (unitComponent.tip1) : (unitComponent.enemyTip1)), null);
			tipField2.text = global::utils.LocaleUtils.translate((isSameFaction ? (unitComponent.tip2) : (unitComponent.enemyTip2)), null);
			tipField3.text = global::utils.LocaleUtils.translate((isSameFaction ? (unitComponent.tip3) : (unitComponent.enemyTip3)), null);
			global::utils.ResourceDomain domain = _hx_this.m_domain;
			// Example: an item icon value of abc gives the path UI/Layouts/characters/abc_full.
			string icon = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("UI/Layouts/characters/", item.icon), "_full");
			global::haxe.lang.Function cbTaskComplete = new global::ngui.UnitLoading_setupForUnit_78__Fun_0(unitImage);
			global::utils.ResourceDomain _g3 = domain;
			// The request is counted in m_loadingResources before getResource_ is called: a
			// missing entry becomes 1 and an existing 1 becomes 2. The icon and domain are then
			// passed to the completion wrapper along with cbTaskComplete.
			int tempLoadingResources = 0;
			if (_g3.m_loadingResources.exists(icon)) {
				tempLoadingResources = _g3.m_loadingResources.@get(icon).@value;
			}
			int value = tempLoadingResources + 1;
			_g3.m_loadingResources.@set(icon, value);
			domain.getResource_<object>(icon, typeof(global::UnityEngine.Texture2D), null, new global::ngui.UnitLoading_setupForUnit_78__Fun(icon, _g3, cbTaskComplete));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Translates the m_loadingText entry at textIndex into the loading field; textIndex must
		/// lie within m_loadingText.
		/// </summary>
		public override void updateLoadingText(int textIndex) {
			this.m_loadingField.text = global::utils.LocaleUtils.translate(this.m_loadingText[textIndex], null);
		}
		
		
		/// <summary>
		/// Only m_unitItemTemplateID is handled here; every other hash goes to LoadingParent.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			if (hash == 2058945278) {
				this.m_unitItemTemplateID = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			else {
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 2002674112:
				{
					return new global::haxe.lang.Closure(this, "updateLoadingText", 2002674112);
				}
				
				case 227567920:
				{
					return new global::haxe.lang.Closure(this, "setupForUnit", 227567920);
				}
				
				case 941375108:
				{
					return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				case 23229837:
				{
					return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
				}
				
				case 2058945278:
				{
					return this.m_unitItemTemplateID;
				}
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// setupForUnit is called directly; the other overrides go through Runtime.slowCallField,
		/// and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 23229837:
				case 941375108:
				case 2002674112:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				case 227567920:
				{
					return this.setupForUnit();
				}
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_unitItemTemplateID");
			base.__hx_getFields(baseArr);
		}
		
		/// <summary>
		/// Template ID used for both the ItemComponent and the UnitComponent lookups in
		/// setupForUnit.
		/// </summary>
		public string m_unitItemTemplateID;
		
	}
}
