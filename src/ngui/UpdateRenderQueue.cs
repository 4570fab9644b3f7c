namespace ngui
{
	/// <summary>
	/// Put by WorldTab on each segment of the line drawn from a POI widget to a world shortcut:
	/// before the segment's LineRenderer draws, the tab moves its material's render queue to just
	/// below the widget panel's draw calls.
	/// </summary>
	public class UpdateRenderQueue : global::UnityEngine.MonoBehaviour
	{
		public global::ngui.WorldTab worldTab;
		
		
		public virtual void OnWillRenderObject()
		{
			global::UnityEngine.LineRenderer segment = this.GetComponent<global::UnityEngine.LineRenderer>();
			if (( ( this.worldTab != null ) && ( segment != null ) ))
			{
				this.worldTab.updateRenderQueue(segment);
			}
			
		}
		
	}
}
