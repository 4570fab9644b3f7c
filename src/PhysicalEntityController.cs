#pragma warning disable 109, 114, 219, 429, 168, 162
namespace haxe.root
{
	/// <summary>
	/// The scene object of an entity of the physics space: it stands where the entity's physics
	/// put it (between the last two physics steps), plays the entity's triggers (particle effects,
	/// sounds) and draws its physics shapes as gizmos. createGameObject makes the object of an
	/// entity: its visual's object with the visual's controller, or a bare object with this one.
	/// </summary>
	public class PhysicalEntityController : global::haxe.root.EntityController
	{
		public PhysicalEntityController(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public PhysicalEntityController()
		{
			this.m_refCountLoops = new global::haxe.root.Array<object>(new object[]{});
			this.m_rotateTransform = true;
		}
		
		
		public global::haxe.root.PhysicsSpaceController spaceController;
		
		public global::UnityEngine.Transform m_transform;
		
		public global::controller.gamemode.CombatGameMode m_gameMode;
		
		public global::UnityEngine.Vector3 m_lastPhysicsPosition;
		
		public global::UnityEngine.Vector3 m_nextPhysicsPosition;
		
		public bool m_rotateTransform;
		
		/// <summary>
		/// Looping sounds started by SoundEffectAddLoopRef triggers; released with the object.
		/// </summary>
		public global::haxe.root.Array<object> m_refCountLoops;
		
		public bool m_healthbarShowing;
		
		
		/// <summary>
		/// The scene object of entity e, with its controller (not yet given the entity).
		/// </summary>
		public static global::UnityEngine.GameObject createGameObject(global::model.entity.ModelEntity e, global::utils.ResourceDomain resourceDomain)
		{
			global::UnityEngine.GameObject go = null;
			global::model.component.visual.VisualComponent visual = ((global::model.component.visual.VisualComponent) (e.getComponent_<object>(typeof(global::model.component.visual.VisualComponent))) );
			if (( visual != null ))
			{
				go = visual.createUnityObject(resourceDomain);
			}
			
			if (( ((global::UnityEngine.Object) (go) ) == null ))
			{
				go = new global::UnityEngine.GameObject();
			}
			
			global::haxe.root.PhysicalEntityController controller = go.GetComponent<global::haxe.root.PhysicalEntityController>();
			if (( ((global::UnityEngine.Object) (controller) ) == null ))
			{
				controller = go.AddComponent<global::haxe.root.PhysicalEntityController>();
			}
			
			controller.resourceDomain = resourceDomain;
			return go;
		}
		
		
		public override global::model.entity.ModelEntity set_entity(global::model.entity.ModelEntity e)
		{
			global::model.entity.ModelEntity ret = base.set_entity(e);
			this.m_transform = this.transform;
			return ret;
		}
		
		
		/// <summary>
		/// The object has joined the space: it starts where its entity is.
		/// </summary>
		public virtual void onAddedToSpace()
		{
			if (( ((global::UnityEngine.Object) (this.m_transform) ) == null ))
			{
				this.m_transform = this.transform;
			}
			
			global::UnityEngine.Vector3 position = this.getPhysicsPosition();
			this.m_lastPhysicsPosition = position;
			this.m_nextPhysicsPosition = position;
			this.m_transform.localPosition = position;
		}
		
		
		/// <summary>
		/// Where the entity's physics place it on the ground plane (x, y of the physics become x,
		/// z of the scene).
		/// </summary>
		public virtual global::UnityEngine.Vector3 getPhysicsPosition()
		{
			if (( this.m_entity == null ))
			{
				return ( ((global::UnityEngine.Object) (this.m_transform) ) != null ) ? this.m_transform.localPosition : global::UnityEngine.Vector3.zero;
			}
			
			global::model.component.physics.PhysicsComponent physics = ((global::model.component.physics.PhysicsComponent) (this.m_entity.getComponent_<object>(typeof(global::model.component.physics.PhysicsComponent))) );
			if (( physics == null ))
			{
				return ( ((global::UnityEngine.Object) (this.m_transform) ) != null ) ? this.m_transform.localPosition : global::UnityEngine.Vector3.zero;
			}
			
			// The body's position (PhysicsComponent.position is read through its getter); none
			// while the entity has no body.
			global::math.Vec2D pos = ( (physics.body == null) ? null : physics.get_position() );
			if (( pos == null ))
			{
				return this.m_nextPhysicsPosition;
			}
			
			return new global::UnityEngine.Vector3(((float) (pos._x) ), 0f, ((float) (pos._y) ));
		}
		
		
		/// <summary>
		/// A physics step: the entity's events of the step are handled and the position it reached
		/// becomes the one the object moves to.
		/// </summary>
		public virtual void onFixedUpdate(double dt)
		{
			this.consumeEvents();
			this.m_lastPhysicsPosition = this.m_nextPhysicsPosition;
			this.m_nextPhysicsPosition = this.getPhysicsPosition();
		}
		
		
		/// <summary>
		/// A frame: the object stands at the position of the last physics step.
		/// </summary>
		public virtual void onUpdate(float dt)
		{
			if (( ((global::UnityEngine.Object) (this.m_transform) ) != null ))
			{
				this.m_transform.localPosition = this.m_nextPhysicsPosition;
			}
			
		}
		
		
		/// <summary>
		/// Shows or hides the entity's scene object (markers such as a spawner's rally area and
		/// rally point are shown only while they matter).
		/// </summary>
		public virtual void setShowing(bool showing)
		{
			this.gameObject.SetActive(showing);
		}
		
		
		public virtual void showHealthbar(bool showing)
		{
			this.m_healthbarShowing = showing;
		}
		
		
		/// <summary>
		/// Plays a trigger of the entity: a particle effect, a sound (once, looping with a count of
		/// holders, or for a time).
		/// </summary>
		public virtual void handleTrigger(global::model.component.trigger.TriggerType trigger)
		{
			switch (trigger.index)
			{
				case 0:
				{
					this.handleParticleEffectTrigger(trigger, ( ((global::UnityEngine.Object) (this.m_transform) ) != null ) ? this.m_transform.position : global::UnityEngine.Vector3.zero);
					break;
				}
				
				
				case 1:
				{
					this.soundManager().playSound(this.gameObject, global::haxe.lang.Runtime.toString(trigger.@params[0]), default(global::haxe.lang.Null<double>), this.resourceDomain);
					break;
				}
				
				
				case 2:
				{
					global::sound.PlaySoundState[] loopingSound = new global::sound.PlaySoundState[]{null};
					this.soundManager().playSoundAndGetState(this.gameObject, global::haxe.lang.Runtime.toString(trigger.@params[0]), global::sound.LoopType.RefCountLoop, null, this.resourceDomain, default(global::haxe.lang.Null<bool>), new global::PhysicalEntityController_handleTrigger_422__Fun(loopingSound, this));
					break;
				}
				
				
				case 3:
				{
					this.soundManager().playSound(this.gameObject, global::haxe.lang.Runtime.toString(trigger.@params[0]), new global::haxe.lang.Null<double>(global::haxe.lang.Runtime.toDouble(trigger.@params[1]), true), this.resourceDomain);
					break;
				}
				
				
			}
			
		}
		
		
		global::sound.SoundManager soundManager()
		{
			if (( global::sound.SoundManager.m_instance == null ))
			{
				global::sound.SoundManager.m_instance = new global::sound.SoundManager();
			}
			
			return global::sound.SoundManager.m_instance;
		}
		
		
		/// <summary>
		/// A particle effect trigger: the effect's prefab at position (under this object when it is
		/// to be attached).
		/// </summary>
		public virtual void handleParticleEffectTrigger(global::model.component.trigger.TriggerType trigger, global::UnityEngine.Vector3 position)
		{
			if (( ( trigger == null ) || ( trigger.index != 0 ) || ( this.resourceDomain == null ) ))
			{
				return;
			}
			
			string prefabID = global::haxe.lang.Runtime.toString(trigger.@params[0]);
			bool attach = global::haxe.lang.Runtime.toBool(trigger.@params[1]);
			global::model.Result prefabResult = this.resourceDomain.getLoadedResource<object>(prefabID, typeof(global::UnityEngine.GameObject));
			if (( prefabResult.index != 1 ))
			{
				return;
			}
			
			global::UnityEngine.GameObject fx = ((global::UnityEngine.GameObject) (global::UnityEngine.Object.Instantiate(((global::UnityEngine.Object) (prefabResult.@params[0]) ))) );
			if (attach)
			{
				fx.transform.SetParent(this.transform, false);
			}
			else
			{
				fx.transform.position = position;
			}
			
		}
		
		
		/// <summary>
		/// Draws a physics shape at center: a circle as a sphere of its radius, a box as a cube.
		/// </summary>
		public virtual void drawGizmoFromPhysicsShape(global::model.component.physics.PhysicsShape shape, global::UnityEngine.Vector3 center)
		{
			if (( shape == null ))
			{
				return;
			}
			
			if (( shape.index == 0 ))
			{
				global::UnityEngine.Gizmos.DrawWireSphere(center, ((float) (global::haxe.lang.Runtime.toDouble(shape.@params[0])) ));
			}
			else
			{
				global::UnityEngine.Gizmos.DrawWireCube(center, new global::UnityEngine.Vector3(((float) (global::haxe.lang.Runtime.toDouble(shape.@params[0])) ), 0f, ((float) (global::haxe.lang.Runtime.toDouble(shape.@params[1])) )));
			}
			
		}
		
		
		public override void dispose()
		{
			for (int i = 0; i < this.m_refCountLoops.length; i++)
			{
				((global::sound.PlaySoundState) (this.m_refCountLoops[i]) ).free();
			}
			
			this.m_refCountLoops = new global::haxe.root.Array<object>(new object[]{});
			this.spaceController = null;
			base.dispose();
		}
		
	}
}
