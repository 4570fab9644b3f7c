namespace ngui
{
	/// <summary>
	/// Put on a teammate's widget on the team page: the index of the team slot it shows, so a tap
	/// that hits the widget selects that teammate.
	/// </summary>
	public class TeammateWidgetBehaviour : global::UnityEngine.MonoBehaviour
	{
		public int teammateIndex;
	}
}
