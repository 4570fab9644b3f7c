#pragma warning disable 109, 114, 219, 429, 168, 162
namespace haxe.root
{
	/// <summary>
	/// The controller that a VisualComponent puts on the object it makes (its controllerType);
	/// sprites use SpriteEntityController, built on this one.
	/// </summary>
	public class VisualEntityController : global::haxe.root.PhysicalEntityController
	{
		public VisualEntityController(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public VisualEntityController()
		{
		}
		
		
		/// <summary>
		/// The tutorial tooltip shown over this entity (from the combat mode's tooltip pool), or null.
		/// </summary>
		public global::ngui.widget.TooltipWidget m_tooltipWidget;
		
		
		/// <summary>
		/// Shows the tutorial tooltip of type over this entity (set up with the entity's camera
		/// focus component) or, when showing is false, gives it back to its pool.
		/// </summary>
		public virtual void updateTooltipWidget(global::model.TooltipType type, bool showing)
		{
			if (!(showing))
			{
				if (( this.m_tooltipWidget != null ))
				{
					this.m_tooltipWidget.pool.free(this.m_tooltipWidget);
					this.m_tooltipWidget = null;
				}
				
				return;
			}
			
			if (( this.m_tooltipWidget == null ))
			{
				if (( this.m_gameMode == null ))
				{
					if (( global::controller.gamemode.GameModeController.s_instance == null ))
					{
						global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
					}
					
					this.m_gameMode = ((global::controller.gamemode.CombatGameMode) (global::controller.gamemode.GameModeController.s_instance.getCurrentModeOfType<object>(typeof(global::controller.gamemode.CombatGameMode))) );
				}
				
				if (( ( this.m_gameMode == null ) || ( this.m_gameMode.widgetManager == null ) ))
				{
					return;
				}
				
				// The tooltip pool is the fifth the combat mode adds (after the two guitar picks,
				// the health bars and the hospital pick).
				this.m_tooltipWidget = ((global::ngui.widget.TooltipWidget) (this.m_gameMode.widgetManager.getPool(global::controller.gamemode.CombatGameMode.WIDGET_POOL_TOOLTIP).alloc()) );
			}
			
			global::model.component.gamemap.TutorialCameraFocusComponent focus = null;
			if (( this.m_entity != null ))
			{
				focus = ((global::model.component.gamemap.TutorialCameraFocusComponent) (this.m_entity.getComponent_<object>(typeof(global::model.component.gamemap.TutorialCameraFocusComponent))) );
			}
			
			this.m_tooltipWidget.setup(this.transform, type, focus);
		}
		
		
		public override void dispose()
		{
			this.updateTooltipWidget(default(global::model.TooltipType), false);
			base.dispose();
		}
		
		
		/// <summary>
		/// A horde spawner's waves (HordeSpawnStartedEvent, WaveDeadEvent, posted on its entity) and a
		/// wall's first hit (WallHitEvent, posted by WallAI) are handed to the combat mode's tutorial
		/// script, as SpriteEntityController hands on a unit's hits.
		/// </summary>
		public override void handleEvent(global::model.entity.ModelEntityEvent @event)
		{
			if (( string.Equals(@event.type, "HordeSpawnStartedEvent") || string.Equals(@event.type, "WaveDeadEvent") || string.Equals(@event.type, "WallHitEvent") ))
			{
				if (( global::controller.gamemode.GameModeController.s_instance == null ))
				{
					global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
				}
				
				global::controller.gamemode.CombatGameMode gm = ((global::controller.gamemode.CombatGameMode) (global::controller.gamemode.GameModeController.s_instance.getCurrentModeOfType<object>(typeof(global::controller.gamemode.CombatGameMode))) );
				if (( ( gm != null ) && ( gm.ftueController != null ) ))
				{
					gm.ftueController.signaler.dispatch(new global::haxe.lang.Null<object>(@event, true), null);
				}
				
				return;
			}
			
			base.handleEvent(@event);
		}
		
		
		/// <summary>
		/// Lights the visual with its map's lighting scene: each baked batch under it
		/// (PrefabLightmapData) takes its lightmap among the loaded ones.
		/// </summary>
		public virtual void applyLighting(string lightingScene, global::haxe.ds.StringMap<int> loadedLightmaps)
		{
			global::UnityEngine.Component[] batches = this.gameObject.GetComponentsInChildren(typeof(global::haxe.root.PrefabLightmapData));
			for (int i = 0; i < batches.Length; i++)
			{
				((global::haxe.root.PrefabLightmapData) (batches[i]) ).apply(lightingScene, loadedLightmaps);
			}
			
		}
		
	}
}
