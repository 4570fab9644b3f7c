/*
 * Controls one row of the perk panel: a one-perk layout, a two-perk layout and a highlight group,
 * all found by name under the row's game object. setPerk asks the advancement component for the
 * perks at one level, shows the layout matching their count, writes the level number and level
 * icon into it, and builds one UnitPerkButton per perk with a state derived from the unit's level
 * and chosen perks. The buttons come back in a success Result for the list to choose a selection
 * from, while setSelected only toggles the highlight group.
 */
using model;
using utils;
using model.component.unitadvancement;
using haxe.root;
using haxe.lang;
namespace ngui.unit
{
	/// <summary>
	/// index is the row's position, 0 to 5 as created by UnitPerkList.
	/// </summary>
	public sealed class UnitPerkRow : global::haxe.lang.HxObject, global::continuation.Async
	{
		public   UnitPerkRow(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public   UnitPerkRow(global::UnityEngine.GameObject gameObject, int idx)
		{
			global::ngui.unit.UnitPerkRow.__hx_ctor_ngui_unit_UnitPerkRow(this, gameObject, idx);
		}
		
		
		public static   void __hx_ctor_ngui_unit_UnitPerkRow(global::ngui.unit.UnitPerkRow __temp_me1228, global::UnityEngine.GameObject gameObject, int idx)
		{
			__temp_me1228.index = idx;
			__temp_me1228.gameObject = gameObject;
			// 1perk and 2perk are the layouts for a level with one or two perks; selectedGroup is
			// the row highlight.
			__temp_me1228.m_perk1Group = global::utils.UnityUtils.findGameObject(gameObject, global::haxe.lang.Runtime.toString("1perk"));
			__temp_me1228.m_perk2Group = global::utils.UnityUtils.findGameObject(gameObject, global::haxe.lang.Runtime.toString("2perk"));
			__temp_me1228.m_selectedGroup = global::utils.UnityUtils.findGameObject(gameObject, global::haxe.lang.Runtime.toString("selectedGroup"));
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.unit.UnitPerkRow(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.unit.UnitPerkRow(((global::UnityEngine.GameObject) (arr[0]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ));
		}
		
		
		public  void setSelected(bool selected)
		{
			this.m_selectedGroup.SetActive(selected);
		}
		
		
		/// <summary>
		/// perkLevel is the unit level this row shows; onClickCallback is handed unchanged to every
		/// button built here.
		/// </summary>
		public  global::model.Result setPerk(global::model.component.unitadvancement.UnitAdvancementComponent unitAdvancementComponent, int perkLevel, global::haxe.lang.Function onClickCallback)
		{
			global::haxe.root.Array<object> temp_array = unitAdvancementComponent.getPerksAtLevel(perkLevel);
			global::UnityEngine.GameObject perkGroup = default(global::UnityEngine.GameObject);
			int length = temp_array.length;
			int length1 = length;
			// The layout is picked by perk count: 1 uses m_perk1Group, 2 uses m_perk2Group, and
			// zero or three or more return an Error naming the unit's templateID with the count in
			// parentheses, before any layout is changed.
			switch (length1)
			{
				case 1:
				{
					perkGroup = this.m_perk1Group;
					break;
				}
				
				
				case 2:
				{
					perkGroup = this.m_perk2Group;
					break;
				}
				
				
				default:
				{
					string message = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString("Invalid number of perks for unit "), unitAdvancementComponent.entity.templateID), global::haxe.lang.Runtime.toString(" (")), global::haxe.lang.Runtime.toString(temp_array.length)), global::haxe.lang.Runtime.toString(")"));
					return global::model.Result.Error(message);
				}
				
				
			}
			
			// Shows the chosen layout and hides the other, so only one is visible in the row.
			this.m_perk1Group.SetActive(( perkGroup == this.m_perk1Group ));
			this.m_perk2Group.SetActive(( perkGroup == this.m_perk2Group ));
			// Level text and icon come from children of the chosen layout; for perkLevel 4 the
			// label reads 4 and the sprite becomes icon_level4.
			global::UILabel label = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(perkGroup, global::haxe.lang.Runtime.toString("levelField"), typeof(global::UILabel))) );
			label.text = global::haxe.lang.Runtime.concat(string.Empty, global::haxe.lang.Runtime.toString(perkLevel));
			global::UISprite sprite = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(perkGroup, global::haxe.lang.Runtime.toString("iconLvl"), typeof(global::UISprite))) );
			sprite.spriteName = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString("icon_level"), global::haxe.lang.Runtime.toString(perkLevel));
			// Buttons are pushed in perk order, so index 0 is the first perk at the level, which
			// UnitPerkList uses for its default and upgrade selection.
			global::haxe.root.Array<object> uiPerkButtons = new global::haxe.root.Array<object>(new object[]{});
			{
				int _g = 0;
				int _g1 = temp_array.length;
				while (( _g < _g1 ))
				{
					int i = _g++;
					global::model.component.unitadvancement.UnitPerkEntry perkEntry = default(global::model.component.unitadvancement.UnitPerkEntry);
					// Each perk id is resolved to its entry; an unknown id returns its Error at
					// once, and buttons built for earlier perks are not returned.
					global::model.Result result = ((global::model.Result) (unitAdvancementComponent.getPerkEntry(global::haxe.lang.Runtime.toString(temp_array[i]))) );
					switch (result.index)
					{
						case 0:
						{
							string message = global::haxe.lang.Runtime.toString(result.@params[0]);
							return global::model.Result.Error(message);
						}
						
						
						case 1:
						{
							global::model.component.unitadvancement.UnitPerkEntry _g2 = ((global::model.component.unitadvancement.UnitPerkEntry) (result.@params[0]) );
							perkEntry = ((global::model.component.unitadvancement.UnitPerkEntry) (_g2) );
							break;
						}
						
						
					}
					
					// The level check comes first: a perk above the unit's level is Locked even if
					// selected, a perk the unit has selected is Active, and any other reachable
					// perk is Inactive. At unit level 3 a level-5 perk is always Locked.
					global::ngui.unit.PerkButtonState state = global::ngui.unit.PerkButtonState.Locked;
					if (( perkEntry.level > unitAdvancementComponent.getLevel() )) {
						state = global::ngui.unit.PerkButtonState.Locked;
					}
					 else if (unitAdvancementComponent.hasSelectedPerk(global::haxe.lang.Runtime.toString(temp_array[i]))) {
						state = global::ngui.unit.PerkButtonState.Active;
					}
					 else {
						state = global::ngui.unit.PerkButtonState.Inactive;
					}
					
					// Button i uses child perk(i+1) inside the chosen layout, so the two-perk
					// layout needs both perk1 and perk2.
					global::UnityEngine.GameObject gameObject = global::utils.UnityUtils.findGameObject(perkGroup, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString("perk"), global::haxe.lang.Runtime.toString(( i + 1 ))));
					uiPerkButtons.push(new global::ngui.unit.UnitPerkButton(((global::UnityEngine.GameObject) (gameObject) ), ((global::ngui.unit.PerkButtonState) (state) ), ((global::model.component.unitadvancement.UnitPerkEntry) (perkEntry) ), ((global::haxe.lang.Function) (onClickCallback) )));
				}
				
			}
			
			return global::model.Result.Success(((global::haxe.root.Array<object>) (uiPerkButtons) ));
		}
		
		
		/// <summary>
		/// Numeric write path for index; the double is truncated to an int.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 1041537810:
				{
					this.index = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Writes the field matching the name hash; any other hash goes to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 1034650706:
				{
					this.m_selectedGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case (int) 801635053:
				{
					this.m_perk2Group = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case (int) 1231855246:
				{
					this.m_perk1Group = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case (int) 1471506513:
				{
					this.gameObject = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case (int) 1041537810:
				{
					this.index = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads a field by hash; for setPerk and setSelected it returns a new closure bound to
		/// this instance.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 265891248:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setPerk"), 265891248);
				}
				
				
				case (int) 1640887325:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setSelected"), 1640887325);
				}
				
				
				case (int) 1034650706:
				{
					return this.m_selectedGroup;
				}
				
				
				case (int) 801635053:
				{
					return this.m_perk2Group;
				}
				
				
				case (int) 1231855246:
				{
					return this.m_perk1Group;
				}
				
				
				case (int) 1471506513:
				{
					return this.gameObject;
				}
				
				
				case (int) 1041537810:
				{
					return this.index;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric read path, which only index uses.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 1041537810:
				{
					return ((double) (this.index) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Invokes a method by hash; setPerk's argument list is unpacked in its declared order, and
		/// setSelected yields null after running.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case (int) 265891248:
				{
					return this.setPerk(((global::model.component.unitadvancement.UnitAdvancementComponent) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((global::haxe.lang.Function) (dynargs[2]) ));
				}
				
				
				case (int) 1640887325:
				{
					this.setSelected(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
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
			baseArr.push("m_selectedGroup");
			baseArr.push("m_perk2Group");
			baseArr.push("m_perk1Group");
			baseArr.push("gameObject");
			baseArr.push("index");
			base.__hx_getFields(baseArr);
		}
		
		
		public  global::UnityEngine.GameObject m_perk1Group;
		
		public  global::UnityEngine.GameObject m_perk2Group;
		
		/// <summary>
		/// Highlight shown for the row that UnitPerkList marks as activeRow.
		/// </summary>
		public  global::UnityEngine.GameObject m_selectedGroup;
		
		public  int index;
		
		public  global::UnityEngine.GameObject gameObject;
	}
}
