/*
 * Wraps a UnitCard for use inside a UnitList. It stores the owning list and attaches a
 * DraggableUnitCardBehavior to the card's game object, then points that behavior's card field back
 * at this object. The public constructor delegates to the static helper, which runs the UnitCard
 * setup first and then links the list and the behavior. The empty-object constructor and the two
 * create helpers let the Haxe runtime build instances with no arguments or from an argument array.
 * Dynamic field access for unitList goes through the get and set overrides, and every other field
 * is handed to the base card.
 */
using System;
using hugs;
using model;

using model.component.unit;
using controller.gamemode;
using model.entity;
using utils;

namespace ngui.unit {

	public class DraggableUnitCard : ngui.UnitCard {
		public DraggableUnitCard(haxe.lang.EmptyObject empty) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		
		public DraggableUnitCard(ngui.unit.UnitList unitList, UnityEngine.GameObject cardObj, model.Faction faction, utils.ResourceDomain domain, haxe.lang.Function clickCallback) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ))
		{
			global::ngui.unit.DraggableUnitCard.__hx_ctor_ngui_unit_DraggableUnitCard(this, unitList, cardObj, faction, domain, clickCallback);
		}
		
		
		public static void __hx_ctor_ngui_unit_DraggableUnitCard(global::ngui.unit.DraggableUnitCard __temp_me1224, ngui.unit.UnitList unitList, UnityEngine.GameObject cardObj, model.Faction faction, utils.ResourceDomain domain, haxe.lang.Function clickCallback) {
			// Runs the UnitCard setup before anything else, passing a default (null) final
			// callback; the steps below then read m_gameObj, which belongs to the base card.
			global::ngui.UnitCard.__hx_ctor_ngui_UnitCard(((ngui.UnitCard) (__temp_me1224) ), cardObj, faction, domain, clickCallback, default(haxe.lang.Function));
			__temp_me1224.unitList = unitList;
			// Fetches the drag behavior from the card's game object through ensureComponent, then
			// gives it a reference back to this card.
			ngui.unit.DraggableUnitCardBehavior b = ((ngui.unit.DraggableUnitCardBehavior) (utils.UnityUtils.ensureComponent<object>(__temp_me1224.m_gameObj, typeof(ngui.unit.DraggableUnitCardBehavior))) );
			b.card = __temp_me1224;
		}
		
		
		public static object __hx_createEmpty() {
			return new global::ngui.unit.DraggableUnitCard(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			// The array order is list, card object, faction (stored as an int and cast to
			// Faction), domain, then click callback.
			return new global::ngui.unit.DraggableUnitCard(((global::ngui.unit.UnitList) (arr[0]) ), ((UnityEngine.GameObject) (arr[1]) ), ((model.Faction) ((int) (arr[2]) ) ), ((utils.ResourceDomain) (arr[3]) ), ((haxe.lang.Function) (arr[4]) ));
		}
		
		
		public ngui.unit.UnitList unitList;
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				// This hash selects unitList; any other hash is passed to the base card's setter.
				case 2059904258:
				{
					this.unitList = ((ngui.unit.UnitList) (value) );
					return value;
				}
			
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 2059904258:
				{
					return this.unitList;
				}
			
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			
			}
			
		}
		
		
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			// This class's field name is pushed before the base class appends its own names.
			baseArr.push("unitList");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
