#pragma warning disable 109, 114, 219, 429, 168, 162
namespace utils
{
	/// <summary>
	/// The decals of the scene (scorch marks of explosions): projectDecal places a copy of a decal
	/// prefab where the projection starts, facing along the projection, at the given size, cut
	/// into the decals mesh of its prefab. A decal with a duration is taken away once that much
	/// game time (Time.time) has passed; the check runs once a frame while such decals are left.
	/// </summary>
	public class DecalSystem : global::haxe.lang.HxObject
	{
		public DecalSystem(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public DecalSystem()
		{
			global::utils.DecalSystem.__hx_ctor_utils_DecalSystem(this);
		}
		
		
		public static void __hx_ctor_utils_DecalSystem(global::utils.DecalSystem __temp_me)
		{
			__temp_me.m_decals = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.m_decalObjects = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.m_meshes = new global::System.Collections.Generic.Dictionary<global::UnityEngine.GameObject, global::Edelweiss.DecalSystem.DecalsMesh>();
			__temp_me.m_expiryQueued = false;
		}
		
		
		public static global::utils.DecalSystem s_instance;
		
		public static global::utils.DecalSystem get_instance()
		{
			if (( global::utils.DecalSystem.s_instance == null ))
			{
				global::utils.DecalSystem.s_instance = new global::utils.DecalSystem();
			}
			
			return global::utils.DecalSystem.s_instance;
		}
		
		
		/// <summary>
		/// The decals placed (TimedDecal), and at the same index the scene object of each.
		/// </summary>
		public global::haxe.root.Array<object> m_decals;
		
		public global::haxe.root.Array<object> m_decalObjects;
		
		/// <summary>
		/// One decals mesh a prefab: decals of the same prefab are cut into the same mesh.
		/// </summary>
		public global::System.Collections.Generic.Dictionary<global::UnityEngine.GameObject, global::Edelweiss.DecalSystem.DecalsMesh> m_meshes;
		
		public bool m_expiryQueued;
		
		
		/// <summary>
		/// Projects prefab from origin along dir onto what the layer mask takes in (-1: every
		/// layer), size being the projection's box. Without a duration the decal stays.
		/// </summary>
		public virtual void projectDecal(global::UnityEngine.GameObject prefab, int layerMask, global::UnityEngine.Vector3 origin, global::UnityEngine.Vector3 dir, global::UnityEngine.Vector3 size, global::haxe.lang.Null<double> duration)
		{
			if (( ((global::UnityEngine.Object) (prefab) ) == null ))
			{
				return;
			}
			
			global::Edelweiss.DecalSystem.DecalsMesh mesh = null;
			if ( ! (this.m_meshes.TryGetValue(prefab, out mesh)) )
			{
				mesh = new global::Edelweiss.DecalSystem.DecalsMesh();
				this.m_meshes[prefab] = mesh;
			}
			
			global::UnityEngine.GameObject decal = ((global::UnityEngine.GameObject) (global::UnityEngine.Object.Instantiate(((global::UnityEngine.Object) (prefab) ))) );
			decal.transform.position = origin;
			decal.transform.LookAt(( origin + dir ), global::UnityEngine.Vector3.up);
			decal.transform.localScale = size;
			double lifetime = ( (duration.hasValue) ? (duration.@value) : (global::System.Double.PositiveInfinity) );
			this.m_decals.push(new global::utils._DecalSystem.TimedDecal(new global::Edelweiss.DecalSystem.DecalProjector(), mesh, lifetime));
			this.m_decalObjects.push(decal);
			if (( duration.hasValue && ( ! (this.m_expiryQueued) ) && ( global::haxe.root.MainObject.instance != null ) ))
			{
				this.m_expiryQueued = true;
				global::haxe.root.MainObject.instance.addUpdateCallback(new global::haxe.lang.Closure(this, "removeExpired", 2116336577));
			}
			
		}
		
		
		/// <summary>
		/// Takes away the decals whose time is up; queued again for the next frame while decals
		/// with a duration are left.
		/// </summary>
		public virtual void removeExpired()
		{
			this.m_expiryQueued = false;
			double now = ((double) (global::UnityEngine.Time.time) );
			bool timedLeft = false;
			int i = 0;
			while (( i < this.m_decals.length ))
			{
				global::utils._DecalSystem.TimedDecal timed = ((global::utils._DecalSystem.TimedDecal) (this.m_decals[i]) );
				if (( ( now - timed.creationTime ) < timed.duration ))
				{
					if ( ! (global::System.Double.IsPositiveInfinity(timed.duration)) )
					{
						timedLeft = true;
					}
					
					i++;
					continue;
				}
				
				global::UnityEngine.GameObject decal = ((global::UnityEngine.GameObject) (this.m_decalObjects[i]) );
				this.m_decals.splice(i, 1);
				this.m_decalObjects.splice(i, 1);
				if (( ((global::UnityEngine.Object) (decal) ) != null ))
				{
					global::UnityEngine.Object.Destroy(((global::UnityEngine.Object) (decal) ));
				}
				
			}
			
			if (( timedLeft && ( global::haxe.root.MainObject.instance != null ) ))
			{
				this.m_expiryQueued = true;
				global::haxe.root.MainObject.instance.addUpdateCallback(new global::haxe.lang.Closure(this, "removeExpired", 2116336577));
			}
			
		}
		
	}
}
