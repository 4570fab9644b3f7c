namespace ngui.widget
{
	/// <summary>
	/// Put on the WidgetManager's own GameObject: runs the manager's update once a frame with the
	/// frame's time.
	/// </summary>
	public class WidgetManagerUpdate : global::UnityEngine.MonoBehaviour
	{
		public global::ngui.widget.WidgetManager widgetManager;
		
		
		public virtual void Update()
		{
			if (( this.widgetManager != null ))
			{
				this.widgetManager.update(((double) (global::UnityEngine.Time.deltaTime) ));
			}
			
		}
		
	}
}
