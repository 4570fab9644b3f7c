/*
 * Filter for the lendable-unit list: finds the unit's ItemComponent, first in the entity's
 * m_componentTypeMap and otherwise through getComponent_, and keeps the unit unless that
 * component's rarity equals 6.
 */
using System;

namespace ngui.unit
{
	public class LendUnit_onLoaded_89__Fun : global::haxe.lang.Function
	{
		public static global::ngui.unit.LendUnit_onLoaded_89__Fun __hx_current;

		public   LendUnit_onLoaded_89__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			 global::model.entity.ModelEntity item = ((global::model.entity.ModelEntity) (__fn_dyn1) );
			 global::System.Type itemComponentType = typeof(global::model.component.item.ItemComponent);
			 global::model.component.item.ItemComponent itemComponent = null;
			if (item.m_componentTypeMap.exists(itemComponentType)) {
				itemComponent = ((global::model.component.item.ItemComponent) ((object) ((global::model.component.ModelComponent) (item.m_componentTypeMap.@get(itemComponentType).value)) ) );
			}
			else {
				itemComponent = ((global::model.component.item.ItemComponent) (item.getComponent_<object>(itemComponentType)) );
			}
			
			// Returning true keeps the unit in the array built by filter; only rarity 6 returns
			// false.
			return !((( itemComponent.rarity == 6 )));
		}
		
	}
}
