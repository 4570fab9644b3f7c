namespace ngui
{
	/// <summary>
	/// The unit seen on the battlefield while it is dragged from a HUD unit slot (made by
	/// DraggableUnitSlotBehavior on its own GameObject): the unit's sprite stands a little above
	/// the finger (the indicator point) so the finger does not hide it. Once a frame
	/// doPlacementCheck finds the deployment spot under the indicator (or else under the finger),
	/// tells the combat mode about it and tints the sprite: outlined in the faction's colour where
	/// the unit can be placed, as a corpse where the spot is locked or missing. At the end the HUD
	/// learns the chosen ground point and the sprite shrinks away (scaleDownAndDestroy).
	/// </summary>
	public class DraggingSprite : global::UnityEngine.MonoBehaviour
	{
		public static global::UnityEngine.Color VALID_COLOR_HUMAN = new global::UnityEngine.Color(((float) (0.3) ), ((float) (0.7) ), ((float) (1) ), ((float) (1) ));
		
		public static global::UnityEngine.Color VALID_COLOR_ZOMBIE = new global::UnityEngine.Color(((float) (0.5) ), ((float) (1) ), ((float) (0.3) ), ((float) (1) ));
		
		/// <summary>
		/// How far above the finger, in screen pixels, the indicator point stands.
		/// </summary>
		public static float INDICATOR_OFFSET = ((float) (80) );
		
		public global::ngui.DraggableUnitSlot sourceSlot;
		
		public global::utils.ResourceDomain resourceDomain;
		
		public global::model.component.anim.AnimationData anim;
		
		public global::controller.SpriteMesh sprite;
		
		public global::UnityEngine.Vector2 m_screenPos;
		
		public global::UnityEngine.Vector3 m_fingerWorldPos;
		
		public global::UnityEngine.Vector3 m_indicatorWorldPos;
		
		public bool m_usingIndicator;
		
		public bool m_actuallyDragged;
		
		public bool m_dragging;
		
		public bool m_disposed;
		
		public bool m_placementCheckRunning;
		
		
		/// <summary>
		/// Starts the drag at the given screen point: the HUD fades the other slots and the unit's
		/// sprite is made (with the first animation of the unit's animation list, when it has one;
		/// without one no placement check runs).
		/// </summary>
		public virtual void OnDragStart(global::UnityEngine.Vector2 screenPos)
		{
			if (( ( this.m_disposed || ( this.sourceSlot == null ) ) || ( this.sourceSlot.m_unit == null ) ))
			{
				return;
			}
			
			this.m_dragging = true;
			this.m_actuallyDragged = false;
			this.m_screenPos = screenPos;
			// The unit's look: its sprite names the animation list, a singleton with the animations.
			global::model.component.anim.AnimationDataComponent animData = null;
			global::model.component.visual.SpriteComponent spriteCom = ((global::model.component.visual.SpriteComponent) (this.sourceSlot.m_unit.getComponent<global::model.component.visual.SpriteComponent>(typeof(global::model.component.visual.SpriteComponent))) );
			if (( ( spriteCom != null ) && ( spriteCom.animationList != null ) ))
			{
				global::model.Result dataResult = global::model.entity.ModelEntity.getSingletonComponent<object>(spriteCom.animationList, default(global::model.entity.ModelEntity), typeof(global::model.component.anim.AnimationDataComponent));
				if (( dataResult.index == 1 ))
				{
					animData = ((global::model.component.anim.AnimationDataComponent) (dataResult.@params[0]) );
				}
				
			}
			
			if (( ( animData != null ) && ( animData.animations != null ) ))
			{
				global::haxe.lang.Iterator<object> animations = ((global::haxe.lang.Iterator<object>) (animData.animations.iterator()) );
				if (animations.hasNext())
				{
					this.anim = ((global::model.component.anim.AnimationData) (animations.next()) );
				}
				
			}
			
			this.sprite = new global::controller.SpriteMesh();
			this.sprite.gameObject.transform.parent = this.gameObject.transform;
			this.sprite.enable();
			this.sourceSlot.hud.onDragUnitStart(this.sourceSlot);
			this.sourceSlot.hud.fadeOutSlots(this.sourceSlot);
			this.followFinger();
		}
		
		
		public virtual void OnDrag(global::UnityEngine.Vector2 delta)
		{
			if (!(this.m_dragging))
			{
				return;
			}
			
			this.m_actuallyDragged = true;
			this.m_screenPos = ( this.m_screenPos + delta );
			this.followFinger();
		}
		
		
		/// <summary>
		/// Ends the drag: the HUD gets the ground point the last check chose (indicator or finger)
		/// and the sprite shrinks and goes.
		/// </summary>
		public virtual void OnDragEnd()
		{
			if (!(this.m_dragging))
			{
				return;
			}
			
			this.m_dragging = false;
			global::UnityEngine.Vector3 dropPos = ( this.m_usingIndicator ? this.m_indicatorWorldPos : this.m_fingerWorldPos );
			global::ngui.HUD hud = this.sourceSlot.hud;
			hud.fadeInSlots();
			hud.onDragUnitEnd(this.sourceSlot, new global::math.Vec2D(((double) (dropPos.x) ), ((double) (dropPos.z) )));
			this.scaleDownAndDestroy(new global::ngui.DraggingSprite_OnDragEnd_1400__Fun());
		}
		
		
		public virtual void OnDestroy()
		{
			this.m_disposed = true;
			if (( this.sprite != null ))
			{
				this.sprite.dispose();
				this.sprite = null;
			}
			
		}
		
		
		/// <summary>
		/// Works out the ground points under the finger and under the indicator, stands the object
		/// at the indicator and, unless one is still waiting, starts a placement check.
		/// </summary>
		public virtual void followFinger()
		{
			global::controller.gamemode.CombatCameraManager cameraManager = this.sourceSlot.hud.gameMode.cameraManager;
			this.m_fingerWorldPos = cameraManager.screenPointToGroundPlane(this.m_screenPos);
			this.m_indicatorWorldPos = cameraManager.screenPointToGroundPlane(new global::UnityEngine.Vector2(this.m_screenPos.x, ( this.m_screenPos.y + global::ngui.DraggingSprite.INDICATOR_OFFSET )));
			this.gameObject.transform.position = this.m_indicatorWorldPos;
			if (( !(this.m_placementCheckRunning) && ( this.anim != null ) ))
			{
				this.doPlacementCheck(new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			}
			
		}
		
		
		/// <summary>
		/// On the next frame, finds the deployment spot and tints the sprite (see the class
		/// comment); __return gets the Result.
		/// </summary>
		public virtual void doPlacementCheck(global::haxe.lang.Function __return)
		{
			this.m_placementCheckRunning = true;
			global::haxe.root.MainObject.instance.addUpdateCallback(new global::ngui.DraggingSprite_doPlacementCheck_1321__Fun(this, __return));
		}
		
		
		/// <summary>
		/// Halves the object's scale once a frame until it is below 0.05, then destroys the object
		/// and calls __return (at once when the sprite is disposed meanwhile).
		/// </summary>
		public virtual void scaleDownAndDestroy(global::haxe.lang.Function __return)
		{
			global::UnityEngine.Vector3[] scale = new global::UnityEngine.Vector3[]{this.gameObject.transform.localScale};
			global::haxe.lang.Function[] __continue_622 = new global::haxe.lang.Function[]{null};
			global::haxe.lang.Function __break_623 = new global::ngui.DraggingSprite_scaleDownAndDestroy_377__Fun(this, __return);
			__continue_622[0] = new global::ngui.DraggingSprite_scaleDownAndDestroy_382__Fun(scale, this, __continue_622, __break_623);
			__continue_622[0].__hx_invoke0_o();
		}
		
		
	}
}
