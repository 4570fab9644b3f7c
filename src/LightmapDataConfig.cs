#pragma warning disable 109, 114, 219, 429, 168, 162
namespace haxe.root
{
	/// <summary>
	/// One baked lightmap of a batch of decorations: the lighting scene and the rotation it was
	/// baked for, the lightmap's name and the tiling and offset of the batch in it.
	/// </summary>
	[global::System.Serializable]
	public class LightmapDataConfig
	{
		public string lightingScene;
		
		public global::UnityEngine.Quaternion rotation = global::UnityEngine.Quaternion.identity;
		
		public string lightmapName;
		
		public global::UnityEngine.Vector4 lightmapTilingOffset = new global::UnityEngine.Vector4(1f, 1f, 0f, 0f);
		
	}
}
