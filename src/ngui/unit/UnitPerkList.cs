/*
 * Drives a panel of six perk rows plus a name and a description label for one unit. The
 * constructor wraps children perk1 to perk6 in UnitPerkRow objects and finds the two labels.
 * update reads the unit's advancement component, fills one row per perk level, hides surplus rows,
 * and chooses which button is selected and which row is highlighted. Every row's buttons call back
 * into setSelectedPerk, which moves the selection marker and rewrites the labels. selectPerkRow
 * then highlights only activeRow, so it has to run after update has settled that value.
 */
using model;
using utils;
using model.component.unitadvancement;
using haxe.root;
using haxe.lang;
namespace ngui.unit
{
	/// <summary>
	/// activeRow is the highlighted row index, or -1 for none; m_selectedPerk is the single button
	/// currently marked selected.
	/// </summary>
	public sealed class UnitPerkList : global::haxe.lang.HxObject, global::continuation.Async
	{
		public   UnitPerkList(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// isUpgradeUI is nullable; a missing value counts as false.
		/// </summary>
		public   UnitPerkList(global::UnityEngine.GameObject gameObject, global::haxe.lang.Null<bool> isUpgradeUI)
		{
			global::ngui.unit.UnitPerkList.__hx_ctor_ngui_unit_UnitPerkList(this, gameObject, isUpgradeUI);
		}
		
		
		public static   void __hx_ctor_ngui_unit_UnitPerkList(global::ngui.unit.UnitPerkList __temp_me1227, global::UnityEngine.GameObject gameObject, global::haxe.lang.Null<bool> isUpgradeUI)
		{
			// With no value the flag becomes false, so update never preselects a next-level perk
			// for this list.
			global::haxe.lang.Null<bool> isUpgradeUI1 = ( (!isUpgradeUI.hasValue) ? (new global::haxe.lang.Null<bool>(false, true) ) : (isUpgradeUI) );
			__temp_me1227.gameObject = gameObject;
			__temp_me1227.m_perks = new global::haxe.root.Array<object>(new object[]{});
			__temp_me1227.m_isUpgradeUI = isUpgradeUI1.@value;
			{
				int _g = 0;
				// Exactly six rows are created; row i wraps child perk(i+1), so i = 0 finds perk1,
				// and receives i as its index.
				while (( _g < 6 ))
				{
					int i = _g++;
					global::UnityEngine.GameObject foundObject = global::utils.UnityUtils.findGameObject(gameObject, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString("perk"), global::haxe.lang.Runtime.toString(( i + 1 ))));
					__temp_me1227.m_perks.push(new global::ngui.unit.UnitPerkRow(((global::UnityEngine.GameObject) (foundObject) ), i));
				}
				
			}
			
			global::UnityEngine.GameObject foundObject1 = __temp_me1227.gameObject;
			// Both labels are later toggled and written in setSelectedPerk without null checks, so
			// these children must exist.
			object foundComponent = global::utils.UnityUtils.findComponent<object>(foundObject1, global::haxe.lang.Runtime.toString("perkNameField"), typeof(global::UILabel));
			__temp_me1227.m_nameLabel = ((global::UILabel) (foundComponent) );
			global::UnityEngine.GameObject foundObject2 = __temp_me1227.gameObject;
			object foundComponent1 = global::utils.UnityUtils.findComponent<object>(foundObject2, global::haxe.lang.Runtime.toString("perkDescriptionField"), typeof(global::UILabel));
			__temp_me1227.m_descriptionLabel = ((global::UILabel) (foundComponent1) );
			// No row is highlighted until update picks one.
			__temp_me1227.activeRow = -1;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.unit.UnitPerkList(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// arr[1] is read as a nullable bool, so a null entry takes the false default.
			return new global::ngui.unit.UnitPerkList(((global::UnityEngine.GameObject) (arr[0]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(arr[1]));
		}
		
		
		/// <summary>
		/// Refreshes the panel for a unit; a null unit returns Success and leaves rows, labels and
		/// selection as they were.
		/// </summary>
		public  global::model.Result update(global::model.entity.ModelEntity unit)
		{
			if (( unit == default(global::model.entity.ModelEntity) )) {
				return global::model.Nothing.Success;
			}
			
			global::model.component.unitadvancement.UnitAdvancementComponent unitAdvancementComponent = default(global::model.component.unitadvancement.UnitAdvancementComponent);
			global::System.Type componentType = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
			// Tries the unit's component type map first and falls back to getComponent_ when the
			// type is not mapped; either result is cast to UnitAdvancementComponent and used
			// unguarded.
			bool exists = unit.m_componentTypeMap.exists(((global::System.Type) (componentType) ));
			bool exists1 = exists;
			if (exists1) {
				global::model.component.unitadvancement.UnitAdvancementComponent _g1 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((global::model.component.ModelComponent) (unit.m_componentTypeMap.@get(((global::System.Type) (componentType) )).value) )) );
				unitAdvancementComponent = _g1;
			}
			 else {
				global::model.component.ModelComponent component = ((global::model.component.ModelComponent) (unit.getComponent_<object>(((global::System.Type) (componentType) ))) );
				global::model.component.unitadvancement.UnitAdvancementComponent _g1 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((global::model.component.ModelComponent) (component) )) );
				unitAdvancementComponent = _g1;
			}
			
			// perkLevels supplies one level per row; with three entries rows 0 to 2 are filled and
			// rows 3 to 5 hidden.
			int level = unitAdvancementComponent.getLevel();
			global::haxe.root.Array<int> perkLevels = unitAdvancementComponent.getPerkLevels();
			// Reset so a highlight from the previous unit survives only if this pass sets it
			// again.
			this.activeRow = -1;
			// canChangePerk holds when the next level offers more than one perk; at level 2 it
			// asks whether level 3 has two or more.
			bool canChangePerk = unitAdvancementComponent.getNumPerksAtLevel(( level + 1 )) > 1;
			int nextLevel = ( unitAdvancementComponent.getLevel() + 1 );
			{
				int _g1 = 0;
				while (( _g1 < 6 ))
				{
					int i = _g1++;
					// Rows at or beyond perkLevels.length are hidden and skipped; levels past the
					// sixth are ignored because the loop stops at six.
					bool active = i < perkLevels.length;
					((global::ngui.unit.UnitPerkRow) (this.m_perks[i]) ).gameObject.SetActive(active);
					if (active) {
						global::haxe.root.Array<object> selectedPerkArr = default(global::haxe.root.Array<object>);
						// The row builds its buttons with setSelectedPerk as their click callback,
						// so clicking any button updates this list's selection and labels.
						global::model.Result result = ((global::model.Result) (((global::ngui.unit.UnitPerkRow) (this.m_perks[i]) ).setPerk(unitAdvancementComponent, perkLevels[i], ( new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setSelectedPerk"), 2040848299) ))) );
						// A row error ends update at once, leaving later rows untouched and
						// skipping selectPerkRow.
						switch (result.index)
						{
							case 0:
							{
								string message = global::haxe.lang.Runtime.toString(result.@params[0]);
								return global::model.Result.Error(message);
							}
							
							
							case 1:
							{
								global::haxe.root.Array<object> buttons = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (result.@params[0]) ))) );
								selectedPerkArr = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (buttons) ))) );
								break;
							}
							
							
						}
						
						// In the upgrade view, when the next level has a choice and this row's
						// first button is for that level, that button is preselected and the row
						// highlighted; if several rows qualify, the last one wins both.
						if (( canChangePerk && ( ((global::ngui.unit.UnitPerkButton) (selectedPerkArr[0]) ).perkEntry.level == nextLevel ) && this.m_isUpgradeUI )) {
							global::model.Result result1 = ((global::model.Result) (this.setSelectedPerk(((global::ngui.unit.UnitPerkButton) (selectedPerkArr[0]) ))) );
							switch (result1.index)
							{
								case 0:
								{
									string message = global::haxe.lang.Runtime.toString(result1.@params[0]);
									return global::model.Result.Error(message);
								}
								
								
								case 1:
								{
									global::model.Nothing nothing = ((global::model.Nothing) (result1.@params[0]) );
									break;
								}
								
								
							}
							
							this.activeRow = i;
						}
						 else if (( i == 0 )) {
							// Otherwise row 0 preselects its first button, or clears the selection
							// with null if it built none; a later upgrade match replaces this
							// default because row 0 is handled first.
							global::model.Result result2 = ((global::model.Result) (this.setSelectedPerk(( (selectedPerkArr.length > 0) ? (((global::ngui.unit.UnitPerkButton) (selectedPerkArr[0]) )) : (default(global::ngui.unit.UnitPerkButton)) ))) );
							switch (result2.index)
							{
								case 0:
								{
									string message = global::haxe.lang.Runtime.toString(result2.@params[0]);
									return global::model.Result.Error(message);
								}
								
								
								case 1:
								{
									global::model.Nothing nothing = ((global::model.Nothing) (result2.@params[0]) );
									break;
								}
								
								
							}
							
						}
						
					}
					
				}
				
			}
			
			// Applied once after the loop so only the final activeRow is highlighted.
			this.selectPerkRow();
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Highlights row activeRow and clears the other five; with -1 all six are cleared.
		/// </summary>
		public  void selectPerkRow()
		{
			{
				int _g = 0;
				while (( _g < 6 ))
				{
					int i = _g++;
					if (( this.activeRow == i )) {
						((global::ngui.unit.UnitPerkRow) (this.m_perks[i]) ).setSelected(true);
					}
					 else {
						((global::ngui.unit.UnitPerkRow) (this.m_perks[i]) ).setSelected(false);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Used both by update and as every button's click callback; it only ever returns Success,
		/// so its callers' error branches are never taken for this call.
		/// </summary>
		public  global::model.Result setSelectedPerk(global::ngui.unit.UnitPerkButton selectedPerk)
		{
			// Clearing the old marker first keeps at most one button marked selected across all
			// rows.
			if (( this.m_selectedPerk != default(global::ngui.unit.UnitPerkButton) )) {
				this.m_selectedPerk.setSelected(false);
			}
			
			this.m_selectedPerk = selectedPerk;
			// A null selection hides both labels so no earlier perk's text stays visible.
			this.m_nameLabel.gameObject.SetActive(( ! (( this.m_selectedPerk == default(global::ngui.unit.UnitPerkButton) )) ));
			this.m_descriptionLabel.gameObject.SetActive(( ! (( this.m_selectedPerk == default(global::ngui.unit.UnitPerkButton) )) ));
			if (( this.m_selectedPerk != default(global::ngui.unit.UnitPerkButton) )) {
				// Label text is the perk entry's name and description passed through
				// LocaleUtils.translate.
				this.m_nameLabel.text = global::haxe.lang.Runtime.toString(global::utils.LocaleUtils.translate(selectedPerk.perkEntry.name, null));
				this.m_descriptionLabel.text = global::haxe.lang.Runtime.toString(global::utils.LocaleUtils.translate(selectedPerk.perkEntry.description, null));
				this.m_selectedPerk.setSelected(true);
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Numeric write path for activeRow; the double is truncated to an int.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 326580212:
				{
					this.activeRow = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Writes the field matching the name hash; m_isUpgradeUI goes through the runtime bool
		/// conversion.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 1375548052:
				{
					this.m_isUpgradeUI = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case (int) 556408635:
				{
					this.m_selectedPerk = ((global::ngui.unit.UnitPerkButton) (value) );
					return value;
				}
				
				
				case (int) 1148782250:
				{
					this.m_descriptionLabel = ((global::UILabel) (value) );
					return value;
				}
				
				
				case (int) 599392791:
				{
					this.m_nameLabel = ((global::UILabel) (value) );
					return value;
				}
				
				
				case (int) 1887779635:
				{
					this.m_perks = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case (int) 326580212:
				{
					this.activeRow = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case (int) 1471506513:
				{
					this.gameObject = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads a field by hash; for the three methods it returns a new closure bound to this
		/// instance.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 2040848299:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setSelectedPerk"), 2040848299);
				}
				
				
				case (int) 1255381552:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("selectPerkRow"), 1255381552);
				}
				
				
				case (int) 117802505:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("update"), 117802505);
				}
				
				
				case (int) 1375548052:
				{
					return this.m_isUpgradeUI;
				}
				
				
				case (int) 556408635:
				{
					return this.m_selectedPerk;
				}
				
				
				case (int) 1148782250:
				{
					return this.m_descriptionLabel;
				}
				
				
				case (int) 599392791:
				{
					return this.m_nameLabel;
				}
				
				
				case (int) 1887779635:
				{
					return this.m_perks;
				}
				
				
				case (int) 326580212:
				{
					return this.activeRow;
				}
				
				
				case (int) 1471506513:
				{
					return this.gameObject;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric read path, which only activeRow uses.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 326580212:
				{
					return ((double) (this.activeRow) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Invokes a method by hash; selectPerkRow runs and then yields null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case (int) 2040848299:
				{
					return this.setSelectedPerk(((global::ngui.unit.UnitPerkButton) (dynargs[0]) ));
				}
				
				
				case (int) 1255381552:
				{
					this.selectPerkRow();
					break;
				}
				
				
				case (int) 117802505:
				{
					return this.update(((global::model.entity.ModelEntity) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Appends this class's field names before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_isUpgradeUI");
			baseArr.push("m_selectedPerk");
			baseArr.push("m_descriptionLabel");
			baseArr.push("m_nameLabel");
			baseArr.push("m_perks");
			baseArr.push("activeRow");
			baseArr.push("gameObject");
			base.__hx_getFields(baseArr);
		}
		
		
		public  int activeRow;
		
		/// <summary>
		/// Holds the six UnitPerkRow objects untyped, so each use casts back to UnitPerkRow.
		/// </summary>
		public  global::haxe.root.Array<object> m_perks;
		
		public  global::UILabel m_nameLabel;
		
		public  global::UILabel m_descriptionLabel;
		
		public  global::ngui.unit.UnitPerkButton m_selectedPerk;
		
		public  bool m_isUpgradeUI;
		
		public  global::UnityEngine.GameObject gameObject;
	}
}
