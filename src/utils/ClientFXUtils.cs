using haxe.lang;
namespace utils
{
	/// <summary>
	/// The client's effects: bullet trails, decals and particle effects, each made from a prefab
	/// that the resource domain loads, and taken from and given back to the prefab's GameObjectPool.
	/// Decals are limited to a budget, which resetDecalBudget renews.
	/// </summary>
	public class ClientFXUtils : global::haxe.lang.HxObject
	{
		public ClientFXUtils(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// How many decals may be projected until the budget is renewed.
		/// </summary>
		public static int DECAL_BUDGET = 100;
		
		public static int s_decalBudget = global::utils.ClientFXUtils.DECAL_BUDGET;
		
		/// <summary>
		/// Particle effects that have finished playing and wait to go back to their pool.
		/// </summary>
		public static global::haxe.root.Array<object> s_expiringSystems = new global::haxe.root.Array<object>(new object[]{});
		
		public static void resetDecalBudget()
		{
			global::utils.ClientFXUtils.s_decalBudget = global::utils.ClientFXUtils.DECAL_BUDGET;
		}
		
		
		/// <summary>
		/// Counts the load of id as outstanding in the domain (the load callback counts it off),
		/// then loads it.
		/// </summary>
		public static void loadPrefab(global::utils.ResourceDomain domain, string id, global::haxe.lang.Function __return)
		{
			int count = 0;
			if (domain.m_loadingResources.exists(id))
			{
				count = domain.m_loadingResources.@get(id).@value;
			}
			
			domain.m_loadingResources.@set(id, count + 1);
			domain.getResource_<object>(id, typeof(global::UnityEngine.GameObject), null, __return);
		}
		
		
		/// <summary>
		/// A trail from position to the event's target (on the ground plane, at the height of
		/// position), shown for the trail's own duration.
		/// </summary>
		public static void createBulletTrail(global::UnityEngine.Vector3 position, global::model.events.BulletTrailEvent evt, global::utils.ResourceDomain resourceDomain)
		{
			global::UnityEngine.GameObject[] trailPrefab = new global::UnityEngine.GameObject[]{null};
			global::math.Vec2D target = new global::math.Vec2D(evt.target._x, evt.target._y);
			string id = evt.resource;
			global::haxe.lang.Function __return = new global::utils.ClientFXUtils_createBulletTrail_53__Fun_0(trailPrefab, target, position);
			global::utils.ClientFXUtils.loadPrefab(resourceDomain, id, new global::utils.ClientFXUtils_createBulletTrail_53__Fun(id, resourceDomain, __return));
		}
		
		
		/// <summary>
		/// Projects the decal prefab from origin along dir, while the decal budget lasts.
		/// </summary>
		public static void createDecal(string prefab, global::UnityEngine.Vector3 origin, global::UnityEngine.Vector3 dir, global::utils.ResourceDomain resourceDomain)
		{
			if (global::utils.ClientFXUtils.s_decalBudget <= 0)
			{
				return;
			}
			
			global::utils.ClientFXUtils.s_decalBudget--;
			global::UnityEngine.GameObject[] decalPrefab = new global::UnityEngine.GameObject[]{null};
			global::haxe.lang.Function __return = new global::utils.ClientFXUtils_createDecal_94__Fun_0(origin, dir, decalPrefab);
			global::utils.ClientFXUtils.loadPrefab(resourceDomain, prefab, new global::utils.ClientFXUtils_createDecal_94__Fun(prefab, resourceDomain, __return));
		}
		
		
		/// <summary>
		/// Plays the event's particle prefab at its offset: under the view of the entity it is
		/// attached to when that has one, else under the controller. __return gets Success when the
		/// effect is done (at once for a looping one), or the load error.
		/// </summary>
		public static void playParticleEffect(global::haxe.root.PhysicsSpaceController controller, global::model.events.ParticleEffectEvent evt, global::utils.ResourceDomain resourceDomain, global::haxe.lang.Function __return)
		{
			global::UnityEngine.Transform transform = controller.transform;
			if (evt.attachedObject != null)
			{
				global::haxe.root.PhysicalEntityController attached = controller.getControllerForEntity(evt.attachedObject);
				if (attached != null)
				{
					transform = attached.transform;
				}
				
			}
			
			global::UnityEngine.Vector3 offset = ( (evt.offset == null) ? new global::UnityEngine.Vector3(0.0f, 0.0f, 0.0f) : new global::UnityEngine.Vector3(((float) (evt.offset.x) ), ((float) (evt.offset.y) ), ((float) (evt.offset.z) )) );
			global::UnityEngine.Vector3 rotation = ( (evt.rotation == null) ? new global::UnityEngine.Vector3(0.0f, 0.0f, 0.0f) : new global::UnityEngine.Vector3(((float) (evt.rotation.x) ), ((float) (evt.rotation.y) ), ((float) (evt.rotation.z) )) );
			global::UnityEngine.GameObject[] particlePrefab = new global::UnityEngine.GameObject[]{null};
			string id = evt.prefab;
			global::haxe.lang.Function loaded = new global::utils.ClientFXUtils_playParticleEffect_195__Fun_0(transform, evt.scaleWithCamera, rotation, id, particlePrefab, offset, evt.attachedObject, __return);
			global::utils.ClientFXUtils.loadPrefab(resourceDomain, id, new global::utils.ClientFXUtils_playParticleEffect_195__Fun(id, resourceDomain, loaded));
		}
		
		
	}
}
