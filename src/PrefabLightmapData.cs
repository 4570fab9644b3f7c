#pragma warning disable 109, 114, 219, 429, 168, 162
namespace haxe.root
{
	/// <summary>
	/// Put on a batch of a decoration prefab: the lightmaps baked for it, one per lighting scene and
	/// rotation. A placed copy takes the config of its map's lighting scene whose rotation is
	/// closest to the copy's own.
	/// </summary>
	public class PrefabLightmapData : global::UnityEngine.MonoBehaviour
	{
		public global::haxe.root.LightmapDataConfig[] configs = new global::haxe.root.LightmapDataConfig[0];
		
		
		public virtual global::haxe.root.LightmapDataConfig getConfigForRotation(string lightingScene, global::UnityEngine.Quaternion rotation)
		{
			global::haxe.root.LightmapDataConfig best = null;
			float bestDot = -1f;
			if (( this.configs == null ))
			{
				return null;
			}
			
			for (int i = 0; i < this.configs.Length; i++)
			{
				global::haxe.root.LightmapDataConfig config = this.configs[i];
				if (( ( config == null ) || !(string.Equals(config.lightingScene, lightingScene)) ))
				{
					continue;
				}
				
				// |dot| of two unit quaternions grows as the angle between them shrinks.
				global::UnityEngine.Quaternion a = config.rotation;
				float dot = global::System.Math.Abs(( a.x * rotation.x ) + ( a.y * rotation.y ) + ( a.z * rotation.z ) + ( a.w * rotation.w ));
				if (( ( best == null ) || ( dot > bestDot ) ))
				{
					best = config;
					bestDot = dot;
				}
				
			}
			
			return best;
		}
		
		
		public virtual string getLightmapNameForRotation(string lightingScene, global::UnityEngine.Quaternion rotation)
		{
			global::haxe.root.LightmapDataConfig config = this.getConfigForRotation(lightingScene, rotation);
			return ( config != null ) ? config.lightmapName : null;
		}
		
		
		/// <summary>
		/// Lights the batch with its map's lighting scene: every MeshRenderer under this object
		/// takes the slot of the config's lightmap among the loaded ones and the config's tiling
		/// and offset. A batch with no config for the scene, or whose lightmap is not loaded, is
		/// left as it is.
		/// </summary>
		public virtual void apply(string lightingScene, global::haxe.ds.StringMap<int> loadedLightmaps)
		{
			global::haxe.root.LightmapDataConfig config = this.getConfigForRotation(lightingScene, this.transform.rotation);
			if (( ( config == null ) || ( loadedLightmaps == null ) || string.IsNullOrEmpty(config.lightmapName) ))
			{
				return;
			}
			
			global::haxe.lang.Null<int> index = loadedLightmaps.@get(config.lightmapName);
			if (!(index.hasValue))
			{
				return;
			}
			
			global::UnityEngine.Component[] renderers = this.gameObject.GetComponentsInChildren(typeof(global::UnityEngine.MeshRenderer));
			for (int i = 0; i < renderers.Length; i++)
			{
				global::UnityEngine.Renderer renderer = ((global::UnityEngine.Renderer) (renderers[i]) );
				renderer.lightmapIndex = index.@value;
				renderer.lightmapTilingOffset = config.lightmapTilingOffset;
			}
			
		}
		
	}
}
