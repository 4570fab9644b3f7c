#pragma warning disable 109, 114, 219, 429, 168, 162
namespace controller
{
	/// <summary>
	/// Put on the map's border fog prefab: the fog is sized to the map's playable area (the map
	/// placed it at the area's middle), its object stretched over the width (x) and height (z).
	/// </summary>
	public class MapBorderFogController : global::UnityEngine.MonoBehaviour
	{
		public double m_width;
		
		public double m_height;
		
		
		public virtual void setSize(double width, double height)
		{
			this.m_width = width;
			this.m_height = height;
			global::UnityEngine.Vector3 scale = this.transform.localScale;
			this.transform.localScale = new global::UnityEngine.Vector3(((float) (width) ), scale.y, ((float) (height) ));
		}
		
	}
}
