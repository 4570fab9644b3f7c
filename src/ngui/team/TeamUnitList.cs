/*
 * This unit list for the team screen builds its own drag visuals. Construction passes most
 * arguments to UnitList, together with a flag derived from the mission's stamina cost. It keeps
 * the slot template and atlas for later use. When a card is dragged, createDraggableForCard clones
 * the template two levels above the list and turns the clone into a UnitSelectionSlot for the
 * card's unit. It hides stamina when m_forceHideStamina is set, then places the clone under the
 * current touch with raised depth.
 */
namespace ngui.team {
public class TeamUnitList : global::ngui.unit.UnitList {
	/// <summary>
	/// Used by __hx_createEmpty, this constructor leaves m_slotTemplate and m_slotAtlas null until
	/// reflection sets them.
	/// </summary>
	public    TeamUnitList(haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
	}
	
	
	public    TeamUnitList(global::ngui.unit.ISlotDragTarget parent, UnityEngine.GameObject rootObj, global::model.Faction faction, global::utils.ResourceDomain domain, global::haxe.lang.Function clickCallback, UnityEngine.GameObject slotTemplate, UIAtlas slotAtlas, global::model.component.mission.MissionComponent mission) : base(global::haxe.lang.EmptyObject.EMPTY) {
		global::ngui.team.TeamUnitList.__hx_ctor_ngui_team_TeamUnitList(this, parent, rootObj, faction, domain, clickCallback, slotTemplate, slotAtlas, mission);
	}
	
	
	public static    void __hx_ctor_ngui_team_TeamUnitList(global::ngui.team.TeamUnitList __temp_me1206, global::ngui.unit.ISlotDragTarget parent, UnityEngine.GameObject rootObj, global::model.Faction faction, global::utils.ResourceDomain domain, global::haxe.lang.Function clickCallback, UnityEngine.GameObject slotTemplate, UIAtlas slotAtlas, global::model.component.mission.MissionComponent mission) {
		// The flag is false when there is no mission; otherwise it is true exactly when
		// staminaCost is 0, so cost 0 gives true and cost 5 gives false. The base takes parent
		// after domain, not first as this constructor does.
		global::ngui.unit.UnitList.__hx_ctor_ngui_unit_UnitList(__temp_me1206, rootObj, faction, domain, parent, clickCallback, new haxe.lang.Null<bool>(((( mission == default(global::model.component.mission.MissionComponent) )) ? (false) : ((( ((global::model.component.mission.MissionComponent) (mission) ).staminaCost == 0 ))) ), true));
		__temp_me1206.m_slotTemplate = slotTemplate;
		__temp_me1206.m_slotAtlas = slotAtlas;
	}
	
	public static new object __hx_createEmpty() {
		return new global::ngui.team.TeamUnitList(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	/// <summary>
	/// arr[2] holds the Faction as an int and is cast back to the enum.
	/// </summary>
	public static new object __hx_create(global::haxe.root.Array arr) {
		return new global::ngui.team.TeamUnitList(((global::ngui.unit.ISlotDragTarget) ((global::ngui.unit.ISlotDragTarget) (arr[0])) ), ((UnityEngine.GameObject) ((UnityEngine.GameObject) (arr[1])) ), ((global::model.Faction) ((int) (arr[2]) )), ((global::utils.ResourceDomain) ((global::utils.ResourceDomain) (arr[3])) ), ((global::haxe.lang.Function) ((global::haxe.lang.Function) (arr[4])) ), ((UnityEngine.GameObject) ((UnityEngine.GameObject) (arr[5])) ), ((UIAtlas) ((UIAtlas) (arr[6])) ), ((global::model.component.mission.MissionComponent) ((global::model.component.mission.MissionComponent) (arr[7])) ));
	}
	
	
	public    UnityEngine.GameObject m_slotTemplate;
	public UIAtlas m_slotAtlas;
	public override UnityEngine.GameObject createDraggableForCard(UnitCard card) {
		UnityEngine.GameObject container = default(UnityEngine.GameObject);
		UnityEngine.GameObject parentObject = default(UnityEngine.GameObject);
		UnityEngine.GameObject listObject = this.gameObject;
		if (((UnityEngine.Object) (listObject.transform.parent) ) != ((UnityEngine.Object) (default(UnityEngine.Object)) )) {
			parentObject = ((UnityEngine.Component) (listObject.transform.parent) ).gameObject;
		}
		else {
			parentObject = default(UnityEngine.GameObject);
		}
		
		// The container is the list's grandparent. For Root/Panel/List, the clone goes under Root
		// rather than under the list or its parent.
		container = ((( ((UnityEngine.Object) (parentObject.transform.parent) ) != ((UnityEngine.Object) (default(UnityEngine.Object)) ) )) ? (((UnityEngine.Component) (parentObject.transform.parent) ).gameObject) : (default(UnityEngine.GameObject)) );
		// NGUITools.AddChild instantiates the template as a child of the container.
		UnityEngine.GameObject draggable = ((UnityEngine.GameObject) (NGUITools.AddChild(((UnityEngine.GameObject) (container) ), ((UnityEngine.GameObject) (this.m_slotTemplate) ))) );
		UnitSelectionSlot slot = default(UnitSelectionSlot);
		// The slot is created with no button; a failed create leaves slot null.
		global::model.Result result = ((global::model.Result) (UnitSelectionSlot.create(((UnityEngine.GameObject) (draggable) ), ((UIAtlas) (this.m_slotAtlas) ), UnitSlotButtonType.NoButton)) );
		switch (((int) (result.index) )) {
			case 0:
			{
				string s = ((string) (global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ))) );
				slot = default(UnitSelectionSlot);
				break;
			}
			
			
			case 1:
			{
				UnitSelectionSlot m = ((UnitSelectionSlot) (result.@params[0]) );
				UnitSelectionSlot result1 = ((UnitSelectionSlot) (m) );
				slot = ((UnitSelectionSlot) (result1) );
				break;
			}
			
		}
		
		slot.setUnit(((global::model.entity.ModelEntity) (card.m_unit) ));
		// m_forceHideStamina comes from UnitList; when it is set, the dragged clone also hides its
		// stamina group.
		if (this.m_forceHideStamina) {
			slot.hideStaminaGroup();
		}
		
		// The touch position is in screen pixels. With z = 0, the UI camera's ScreenToWorldPoint
		// places the clone under the touch.
		UnityEngine.Vector2 pos = ((UnityEngine.Vector2) (UICamera.currentTouch.pos) );
		UnityEngine.Vector3 v = ((UnityEngine.Vector3) ((new UnityEngine.Vector3(pos.x, pos.y, ((float) (0) ))) ) );
		draggable.transform.position = ui.UIManager.camera.ScreenToWorldPoint(((UnityEngine.Vector3) (v) ));
		// Adds 1000 to the depth of every widget in the clone so it draws above the list.
		NGUITools.AdjustDepth(((UnityEngine.GameObject) (draggable) ), ((int) (1000) ));
		return ((UnityEngine.GameObject) (draggable) );
	}
	
	
	/// <summary>
	/// Reflection setters for the two slot fields; every other hash goes to UnitList.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1095732443:
			{
				this.m_slotAtlas = ((UIAtlas) (value) );
				return value;
			}
			
			
			case 683000490:
			{
				this.m_slotTemplate = ((UnityEngine.GameObject) (value) );
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 1895770888:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "createDraggableForCard", ((int) (1895770888)))) );
			}
			
			
			case 1095732443:
			{
				return ((object) (this.m_slotAtlas) );
			}
			
			
			case 683000490:
			{
				return ((object) (this.m_slotTemplate) );
			}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override void __hx_getFields(global::haxe.root.Array< object > baseArr) {
		baseArr.push("m_slotAtlas");
		baseArr.push("m_slotTemplate");
		base.__hx_getFields(baseArr);
	}
	
}
}
