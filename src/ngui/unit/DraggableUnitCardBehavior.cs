namespace ngui.unit {
	/// <summary>
	/// Drag handler put on a DraggableUnitCard's object. NGUI sends it the drag events of the
	/// card; each one is handed to the card's list, which makes the dragged copy, moves it and
	/// decides what the drop does. The copy lives only for one drag.
	/// </summary>
	public class DraggableUnitCardBehavior : global::UnityEngine.MonoBehaviour {
		
		public global::ngui.unit.DraggableUnitCard card;
		
		public global::UnityEngine.GameObject m_dragger;
		
		/// <summary>
		/// A card without a unit or without a list is not dragged.
		/// </summary>
		public virtual void OnDragStart() {
			if (( ( this.card == null ) || ( this.card.unitList == null ) ) || ( this.card.m_unit == null )) {
				return;
			}
			
			this.m_dragger = this.card.unitList.createDraggableForCard(this.card);
			this.card.unitList.onDragStart(this.m_dragger, this.card.m_unit);
		}
		
		
		public virtual void OnDrag(global::UnityEngine.Vector2 delta) {
			if (( ((global::UnityEngine.Object) (this.m_dragger) ) == null ) || ( this.card == null )) {
				return;
			}
			
			this.card.unitList.onDragUpdatePosition(this.m_dragger, this.card.m_unit, new global::UnityEngine.Vector3(delta.x, delta.y, ((float) (0) )));
		}
		
		
		/// <summary>
		/// The list acts on the drop first; the copy is removed afterwards whatever the drop did.
		/// </summary>
		public virtual void OnDragEnd() {
			if (( ((global::UnityEngine.Object) (this.m_dragger) ) == null ) || ( this.card == null )) {
				return;
			}
			
			global::UnityEngine.GameObject dragger = this.m_dragger;
			this.m_dragger = null;
			this.card.unitList.onDragEnd(dragger, this.card.m_unit);
			global::UnityEngine.Object.Destroy(dragger);
		}
		
		
	}
}
