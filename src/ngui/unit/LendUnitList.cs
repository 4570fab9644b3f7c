/*
 * Builds the drag visual for a unit list whose cards can be dragged out. It extends UnitList with
 * a slot prefab and an atlas. When a card is dragged, it spawns a UnitSelectionSlot showing that
 * card's unit, attaches it two levels above the list and places it at the current touch. Setup
 * runs through the static __hx_ctor helper, which first builds the base list and then stores the
 * template and atlas that createDraggableForCard reads later. The reflection overrides expose
 * those two fields to the Haxe runtime by name hash.
 */
using System;
using haxe.root;

namespace ngui.unit {
	public class LendUnitList : global::ngui.unit.UnitList {
		
		/// <summary>
		/// Allocation-only constructor used by __hx_createEmpty. It runs no setup, so
		/// m_slotTemplate and m_slotAtlas stay null until something assigns them.
		/// </summary>
		public LendUnitList(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
			}
			
		}
		
		
		/// <summary>
		/// Public constructor. All work is delegated to __hx_ctor_ngui_unit_LendUnitList, so
		/// reflective creation and direct creation share one setup path.
		/// </summary>
		public LendUnitList(global::ngui.unit.ISlotDragTarget parent, global::UnityEngine.GameObject rootObj, global::model.Faction faction, global::utils.ResourceDomain domain, global::haxe.lang.Function clickCallback, global::UnityEngine.GameObject slotTemplate, global::UIAtlas slotAtlas) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::ngui.unit.LendUnitList.__hx_ctor_ngui_unit_LendUnitList(this, parent, rootObj, faction, domain, clickCallback, slotTemplate, slotAtlas);
			}
			
		}
		
		
		public static void __hx_ctor_ngui_unit_LendUnitList(global::ngui.unit.LendUnitList __temp_me1222, global::ngui.unit.ISlotDragTarget parent, global::UnityEngine.GameObject rootObj, global::model.Faction faction, global::utils.ResourceDomain domain, global::haxe.lang.Function clickCallback, global::UnityEngine.GameObject slotTemplate, global::UIAtlas slotAtlas) {
			unchecked {
				// The base setup takes parent after domain, not first as this constructor does,
				// and is passed true as its last argument. It runs before the two assignments
				// below.
				global::ngui.unit.UnitList.__hx_ctor_ngui_unit_UnitList(__temp_me1222, rootObj, faction, domain, parent, clickCallback, new global::haxe.lang.Null<bool>(true, true));
				// Stored for createDraggableForCard, which clones this template for each drag and
				// skins the new slot with the atlas.
				__temp_me1222.m_slotTemplate = slotTemplate;
				__temp_me1222.m_slotAtlas = slotAtlas;
			}
			
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::ngui.unit.LendUnitList(global::haxe.lang.EmptyObject.EMPTY);
			}
			
		}
		
		
		/// <summary>
		/// Reflective construction from an argument array in constructor order. The faction arrives
		/// boxed as an int and is cast to the Faction enum.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::ngui.unit.LendUnitList(((global::ngui.unit.ISlotDragTarget) (arr[0]) ), ((global::UnityEngine.GameObject) (arr[1]) ), ((global::model.Faction) ((int) (arr[2]) )), ((global::utils.ResourceDomain) (arr[3]) ), ((global::haxe.lang.Function) (arr[4]) ), ((global::UnityEngine.GameObject) (arr[5]) ), ((global::UIAtlas) (arr[6]) ));
			}
			
		}
		
		
		/// <summary>
		/// Overrides the base drag visual: it climbs two levels from this list's GameObject, adds a
		/// clone of m_slotTemplate there, fills it with the card's unit and returns it placed at
		/// the active touch.
		/// </summary>
		public override global::UnityEngine.GameObject createDraggableForCard(global::ngui.UnitCard card) {
			unchecked {
				global::UnityEngine.GameObject root = default(global::UnityEngine.GameObject);
				global::UnityEngine.GameObject @__temp_stmt1219 = ((global::UnityEngine.GameObject) (null) );
				global::UnityEngine.GameObject temp_left_block1198 = this.gameObject;
				// The comparison goes through UnityEngine.Object, so a destroyed parent also
				// counts as missing. In that case par becomes null.
				if ((global::UnityEngine.Object) (((global::UnityEngine.Component) (temp_left_block1198.transform.parent) )) != (global::UnityEngine.Object) null) {
					@__temp_stmt1219 = default(global::UnityEngine.GameObject);
					global::UnityEngine.Component temp_left_block1197 = default(global::UnityEngine.Component);
					temp_left_block1197 = temp_left_block1198.transform.parent;
					@__temp_stmt1219 = ((global::UnityEngine.GameObject) (((global::UnityEngine.Transform) (temp_left_block1197) ).gameObject) );
				}
				else {
					@__temp_stmt1219 = null;
				}
				
				global::UnityEngine.GameObject par = ((global::UnityEngine.GameObject) (@__temp_stmt1219) );
				global::UnityEngine.GameObject @__temp_stmt1220 = ((global::UnityEngine.GameObject) (null) );
				global::UnityEngine.GameObject temp_left_block1199 = par;
				if ((global::UnityEngine.Object) (((global::UnityEngine.Component) (temp_left_block1199.transform.parent) )) != (global::UnityEngine.Object) null) {
					@__temp_stmt1220 = default(global::UnityEngine.GameObject);
					global::UnityEngine.Component temp_left_block1200 = default(global::UnityEngine.Component);
					temp_left_block1200 = temp_left_block1199.transform.parent;
					@__temp_stmt1220 = ((global::UnityEngine.GameObject) (((global::UnityEngine.Transform) (temp_left_block1200) ).gameObject) );
				}
				else {
					@__temp_stmt1220 = null;
				}
				
				// grand is the parent of the list's parent, so the drag clone is attached beside
				// the list's container rather than inside the list.
				global::UnityEngine.GameObject grand = ((global::UnityEngine.GameObject) (@__temp_stmt1220) );
				root = global::NGUITools.AddChild(grand, this.m_slotTemplate);
				global::ngui.UnitSelectionSlot slotCom = default(global::ngui.UnitSelectionSlot);
				// create returns a Result. Index 1 carries the slot component in params[0], while
				// index 0 leaves slotCom at its default.
				global::model.Result __temp_stmtVar1201 = global::ngui.UnitSelectionSlot.create(root, this.m_slotAtlas, global::ngui.UnitSlotButtonType.NoButton);
				{
					switch (__temp_stmtVar1201.index) {
						case 0:
						{
							slotCom = default(global::ngui.UnitSelectionSlot);
							break;
						}
						
						
						case 1:
						{
							global::ngui.UnitSelectionSlot __temp_slotVal1203 = ((global::ngui.UnitSelectionSlot) (__temp_stmtVar1201.@params[0]) );
							slotCom = ((global::ngui.UnitSelectionSlot) (__temp_slotVal1203) );
							break;
						}
						
						
					}
					
				}
				// The dragged slot shows the same unit that the source card holds.
				slotCom.setUnit(card.m_unit);
				// The screen-space touch position gets z set to 0 and is then converted through
				// the UI camera, so the clone appears under the finger.
				global::UnityEngine.Vector3 touchPos = new global::UnityEngine.Vector3(((float) (global::UICamera.currentTouch.pos.x) ), ((float) (global::UICamera.currentTouch.pos.y) ), 0f);
				root.transform.position = global::ui.UIManager.camera.ScreenToWorldPoint(touchPos);
				// Raises the depth of the clone's widgets by 1000 so it draws above the list it
				// was dragged from.
				global::NGUITools.AdjustDepth(root, 1000);
				return root;
			}
			
		}
		
		
		/// <summary>
		/// Runtime field write keyed by hash. The two cases cover this class's own fields, and
		/// every other hash falls through to UnitList.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			{
				switch (hash) {
					case 1095732443:
					{
						this.m_slotAtlas = ((global::UIAtlas) (value) );
						return value;
					}
					
					
					case 683000490:
					{
						this.m_slotTemplate = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runtime field read keyed by hash. createDraggableForCard is returned as a Closure bound
		/// to this instance, and the two fields return their stored values.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			{
				switch (hash) {
					case 1895770888:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("createDraggableForCard"), 1895770888);
					}
					
					
					case 1095732443:
					{
						return ((global::UIAtlas) (this.m_slotAtlas) );
					}
					
					
					case 683000490:
					{
						return ((global::UnityEngine.GameObject) (this.m_slotTemplate) );
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Appends this class's field names first, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("m_slotAtlas");
				baseArr.push("m_slotTemplate");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
			
		}
		
		
		public global::UnityEngine.GameObject m_slotTemplate;
		
		public UIAtlas m_slotAtlas;
		
	}
}
