#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ui
{
	/// <summary>
	/// The busy indicator over the UI while a request or a load runs. show and hide are counted:
	/// the indicator stays up until every show has had its hide, so nested waits keep it showing.
	/// A hide without a show is ignored.
	/// </summary>
	public class ActivityIndicator : global::haxe.lang.HxObject
	{
		public ActivityIndicator(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public const string OBJECT_NAME = "activityIndicator";
		
		public static int s_count;
		
		public static global::UnityEngine.GameObject s_indicatorObj;
		
		
		public static void show(global::UnityEngine.GameObject parent = null)
		{
			global::ui.ActivityIndicator.s_count++;
			if (( global::ui.ActivityIndicator.s_count == 1 ))
			{
				global::ui.ActivityIndicator.setShowing(parent, true);
			}
			
		}
		
		
		public static void hide(global::UnityEngine.GameObject parent = null)
		{
			if (( global::ui.ActivityIndicator.s_count <= 0 ))
			{
				return;
			}
			
			global::ui.ActivityIndicator.s_count--;
			if (( global::ui.ActivityIndicator.s_count == 0 ))
			{
				global::ui.ActivityIndicator.setShowing(parent, false);
			}
			
		}
		
		
		public static bool isShowing()
		{
			return ( global::ui.ActivityIndicator.s_count > 0 );
		}
		
		
		static void setShowing(global::UnityEngine.GameObject parent, bool showing)
		{
			if (( ((global::UnityEngine.Object) (global::ui.ActivityIndicator.s_indicatorObj) ) == null ))
			{
				if (!(showing))
				{
					return;
				}
				
				global::ui.ActivityIndicator.s_indicatorObj = new global::UnityEngine.GameObject(global::ui.ActivityIndicator.OBJECT_NAME);
			}
			
			if (( ((global::UnityEngine.Object) (parent) ) == null ))
			{
				parent = global::ui.UIManager.getInstance().m_rootObj;
			}
			
			if (showing && ( ((global::UnityEngine.Object) (parent) ) != null ))
			{
				global::ui.ActivityIndicator.s_indicatorObj.transform.SetParent(parent.transform, false);
			}
			
			global::ui.ActivityIndicator.s_indicatorObj.SetActive(showing);
		}
		
	}
}
