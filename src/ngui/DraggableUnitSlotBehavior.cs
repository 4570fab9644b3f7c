namespace ngui
{
	/// <summary>
	/// Put by DraggableUnitSlot on its slot's GameObject: NGUI sends the slot's drags here. A drag
	/// of a slot that holds a unit makes a DraggingSprite on a GameObject of its own in the world
	/// and hands it the drag; the slot's resource domain gives the sprite its materials.
	/// </summary>
	public class DraggableUnitSlotBehavior : global::UnityEngine.MonoBehaviour
	{
		public global::ngui.DraggableUnitSlot sourceSlot;
		
		public global::utils.ResourceDomain resourceDomain;
		
		public global::ngui.DraggingSprite m_draggingSprite;
		
		
		public virtual void OnDragStart()
		{
			if (( ( ( this.sourceSlot == null ) || ( this.sourceSlot.m_unit == null ) ) || ( this.m_draggingSprite != null ) ))
			{
				return;
			}
			
			global::UnityEngine.GameObject obj = new global::UnityEngine.GameObject("DraggingSprite");
			global::ngui.DraggingSprite dragging = ((global::ngui.DraggingSprite) (global::hugs.GameObjectMethods.addTypedComponent<object>(obj, typeof(global::ngui.DraggingSprite))) );
			dragging.sourceSlot = this.sourceSlot;
			dragging.resourceDomain = this.resourceDomain;
			this.m_draggingSprite = dragging;
			dragging.OnDragStart(global::UICamera.currentTouch.pos);
		}
		
		
		public virtual void OnDrag(global::UnityEngine.Vector2 delta)
		{
			if (( this.m_draggingSprite != null ))
			{
				this.m_draggingSprite.OnDrag(delta);
			}
			
		}
		
		
		public virtual void OnDragEnd()
		{
			global::ngui.DraggingSprite dragging = this.m_draggingSprite;
			this.m_draggingSprite = null;
			if (( dragging != null ))
			{
				dragging.OnDragEnd();
			}
			
		}
		
		
		public virtual void OnDestroy()
		{
			if (( ( this.m_draggingSprite != null ) && !(this.m_draggingSprite.m_disposed) ))
			{
				global::NGUITools.Destroy(((global::UnityEngine.Object) (this.m_draggingSprite.gameObject) ));
			}
			
			this.m_draggingSprite = null;
		}
		
		
	}
}
