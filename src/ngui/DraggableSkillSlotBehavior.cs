namespace ngui
{
	/// <summary>
	/// Put by DraggableSkillSlot on its slot's GameObject: a skill is dragged from the slot onto
	/// the battlefield. While dragging, the slot's drag target sprite follows the finger and is
	/// shown full (1) where the skill can be used and half faded (0.5) elsewhere (checked once a
	/// frame by doPlacementCheck); at the end the HUD learns the ground point under the finger.
	/// NGUI sends OnDragStart, OnDrag and OnDragEnd to the slot's object.
	/// </summary>
	public class DraggableSkillSlotBehavior : global::UnityEngine.MonoBehaviour
	{
		public global::ngui.DraggableSkillSlot sourceSlot;
		
		public global::UIWidget m_widget;
		
		public global::UnityEngine.Vector2 m_screenPos;
		
		public global::UnityEngine.Vector3 m_widgetHomePos;
		
		public bool m_dragging;
		
		public bool m_disposed;
		
		public bool m_placementCheckRunning;
		
		
		public virtual void OnDragStart()
		{
			if (( ( this.m_disposed || this.m_dragging ) || ( this.sourceSlot == null ) ))
			{
				return;
			}
			
			this.m_dragging = true;
			this.m_screenPos = global::UICamera.currentTouch.pos;
			this.m_widget = this.sourceSlot.m_dragTarget;
			if (( this.m_widget != null ))
			{
				this.m_widgetHomePos = this.m_widget.gameObject.transform.position;
				global::NGUITools.SetActive(this.m_widget.gameObject, true);
			}
			
			this.sourceSlot.hud.onDragSkillStart(this.sourceSlot);
			this.sourceSlot.hud.fadeOutSlots(this.sourceSlot);
			this.followFinger();
		}
		
		
		public virtual void OnDrag(global::UnityEngine.Vector2 delta)
		{
			if (!(this.m_dragging))
			{
				return;
			}
			
			this.m_screenPos = ( this.m_screenPos + delta );
			this.followFinger();
		}
		
		
		public virtual void OnDragEnd()
		{
			if (!(this.m_dragging))
			{
				return;
			}
			
			this.m_dragging = false;
			if (( this.m_widget != null ))
			{
				this.m_widget.gameObject.transform.position = this.m_widgetHomePos;
				((global::UIRect) (this.m_widget) ).alpha = ((float) (1) );
				global::NGUITools.SetActive(this.m_widget.gameObject, false);
			}
			
			global::ngui.HUD hud = this.sourceSlot.hud;
			global::UnityEngine.Vector3 ground = hud.gameMode.cameraManager.screenPointToGroundPlane(this.m_screenPos);
			hud.fadeInSlots();
			// The ground plane is x/z in world space, so world z becomes the 2D y.
			hud.onDragSkillEnd(this.sourceSlot, new global::math.Vec2D(((double) (ground.x) ), ((double) (ground.z) )));
		}
		
		
		public virtual void OnDestroy()
		{
			this.m_disposed = true;
		}
		
		
		/// <summary>
		/// Puts the drag target under the finger (through the camera that draws the HUD) and, unless
		/// one is still waiting, starts a placement check for the next frame.
		/// </summary>
		public virtual void followFinger()
		{
			if (( this.m_widget != null ))
			{
				global::UnityEngine.Camera uiCamera = global::NGUITools.FindCameraForLayer(this.m_widget.gameObject.layer);
				if (( uiCamera != null ))
				{
					global::UnityEngine.Vector3 world = uiCamera.ScreenToWorldPoint(new global::UnityEngine.Vector3(this.m_screenPos.x, this.m_screenPos.y, ((float) (0) )));
					world.z = this.m_widgetHomePos.z;
					this.m_widget.gameObject.transform.position = world;
				}
				
			}
			
			if (!(this.m_placementCheckRunning))
			{
				this.doPlacementCheck(new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			}
			
		}
		
		
		/// <summary>
		/// On the next frame, asks the combat system whether the skill may be used at the ground
		/// point under the finger and fades the drag target to match; __return gets the Result.
		/// </summary>
		public virtual void doPlacementCheck(global::haxe.lang.Function __return)
		{
			this.m_placementCheckRunning = true;
			global::haxe.root.MainObject.instance.addUpdateCallback(new global::ngui.DraggableSkillSlotBehavior_doPlacementCheck_1116__Fun(this, __return));
		}
		
		
	}
}
