/*
 * Continues LendUnit.onLoaded once the faction's slot atlas has loaded. It builds the single
 * UnitSelectionSlot under the "unit" anchor, creates the LendUnitList with the owner as drag
 * target and card-click handler, and fills it with the player's unit inventory minus the units
 * LendUnit_onLoaded_89__Fun rejects. It then sets the Accept button state. Every step returns a
 * Result; the first Error goes to __return and stops the chain, and only a complete run reports
 * Success, so __return is called exactly once.
 */
using System;

namespace ngui.unit
{
	public class LendUnit_onLoaded_82__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// The cell created in onLoaded; slot 0 receives the atlas, which both the slot and the
		/// list then use.
		/// </summary>
		public UIAtlas[] slotAtlas;

		public UnityEngine.GameObject anchorGroup;

		public global::ngui.unit.LendUnit owner;

		public global::haxe.lang.Function __return;

		public   LendUnit_onLoaded_82__Fun(UIAtlas[] slotAtlas, UnityEngine.GameObject anchorGroup, global::ngui.unit.LendUnit owner, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.slotAtlas = slotAtlas;
			this.anchorGroup = ((UnityEngine.GameObject) (anchorGroup) );
			this.owner = ((global::ngui.unit.LendUnit) (owner) );
			this.__return = ((global::haxe.lang.Function) (__return) );
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			 global::model.Result atlasResult = ((global::model.Result) (__fn_dyn1) );
			switch (atlasResult.index) {
				case 0:
				{
					 string error = global::haxe.lang.Runtime.toString(atlasResult.@params[0]);
					 {
						__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(error)) ));
					}
					
				}
				break;
				
				case 1:
				{
					 UIAtlas atlas = ((UIAtlas) (atlasResult.@params[0]) );
					 {
						this.slotAtlas[0] = atlas;
						 UnityEngine.GameObject unitAnchor = global::utils.UnityUtils.findGameObject(this.anchorGroup, "unit");
						 global::model.Result unitSlotResult = global::ngui.UnitSelectionSlot.create(unitAnchor, this.slotAtlas[0], global::ngui.UnitSlotButtonType.NoButton);
						switch (unitSlotResult.index) {
							case 0:
							{
								 string error = global::haxe.lang.Runtime.toString(unitSlotResult.@params[0]);
								 {
									__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(error)) ));
								}
								
							}
							break;
							
							case 1:
							{
								 global::ngui.UnitSelectionSlot unitSlot = ((global::ngui.UnitSelectionSlot) (unitSlotResult.@params[0]) );
								 {
									// Assigned before the list is built; the onUnitCardClicked
									// closure handed to the list works on m_unitSlot.
									this.owner.m_unitSlot = unitSlot;
									// The owner is passed as ISlotDragTarget so drags from the
									// list can land on the slot; the list also gets the slot's
									// anchor and the atlas.
									this.owner.m_unitList = new global::ngui.unit.LendUnitList(((global::ngui.unit.ISlotDragTarget) (this.owner) ), global::utils.UnityUtils.findGameObject(this.owner.gameObject, "unitListGroup/unitList"), this.owner.m_faction, this.owner.getUIDomain(), new global::haxe.lang.Closure(this.owner, "onUnitCardClicked", 138489908), unitAnchor, this.slotAtlas[0]);
									 global::model.Result inventoryResult = global::model.system.InventorySystem.getInstance().getItemsByType(global::model.system.InventoryType.Unit, null);
									switch (inventoryResult.index) {
										case 0:
										{
											 string error = global::haxe.lang.Runtime.toString(inventoryResult.@params[0]);
											 {
												__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(error)) ));
											}
											
										}
										break;
										
										case 1:
										{
											 global::haxe.root.Array<object> units = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (inventoryResult.@params[0]) ))) );
											 global::ngui.unit.LendUnit_onLoaded_89__Fun lendableFilter;
											// The filter keeps no state, so one instance is
											// created on first use and reused.
											if (global::ngui.unit.LendUnit_onLoaded_89__Fun.__hx_current != null) {
												lendableFilter = global::ngui.unit.LendUnit_onLoaded_89__Fun.__hx_current;
											}
											else {
												lendableFilter = new global::ngui.unit.LendUnit_onLoaded_89__Fun();
												global::ngui.unit.LendUnit_onLoaded_89__Fun.__hx_current = lendableFilter;
											}
											
											 // filter builds a new array, so units keeps the full
											 // inventory.
											 global::haxe.root.Array<object> validUnits = units.filter(lendableFilter);
											this.owner.m_unitList.setLockLending(true);
											this.owner.m_unitList.show(validUnits, new global::haxe.root.Array<object>(new object[]{global::model.component.unit.UnitSortType.Level, global::model.component.unit.UnitSortType.Rarity, global::model.component.unit.UnitSortType.Template}));
											 // The slot is still empty here, so this leaves Accept
											 // disabled until a unit is chosen.
											 global::model.Result updateResult = this.owner.updateButtonStates();
											switch (updateResult.index) {
												case 0:
												{
													 string error = global::haxe.lang.Runtime.toString(updateResult.@params[0]);
													 {
														__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(error)) ));
													}
													
												}
												break;
												
												case 1:
												{
													 global::model.Nothing success = ((global::model.Nothing) (updateResult.@params[0]) );
													 {
														__return.__hx_invoke1_o(default(double), ((object) (global::model.Nothing.Success) ));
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
					
				}
				break;
				
			}
			
			return default(object);
		}
		
	}
}
