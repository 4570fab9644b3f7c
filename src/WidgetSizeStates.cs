#pragma warning disable 109, 114, 219, 429, 168, 162
namespace haxe.root
{
	/// <summary>
	/// Put on a widget whose texture changes (a unit's picture): the size and position the widget
	/// takes for each texture, by the texture's name. Apply answers false for a name it has no
	/// entry for and leaves the widget as it is.
	/// </summary>
	public class WidgetSizeStates : global::UnityEngine.MonoBehaviour
	{
		[global::System.Serializable]
		public class SizeState
		{
			public string name;
			
			public int width;
			
			public int height;
			
			public global::UnityEngine.Vector3 localPosition;
			
		}
		
		
		public global::haxe.root.WidgetSizeStates.SizeState[] states = new global::haxe.root.WidgetSizeStates.SizeState[0];
		
		
		public virtual bool Apply(string name)
		{
			if (( this.states == null ))
			{
				return false;
			}
			
			for (int i = 0; i < this.states.Length; i++)
			{
				global::haxe.root.WidgetSizeStates.SizeState state = this.states[i];
				if (( ( state != null ) && string.Equals(state.name, name) ))
				{
					global::UIWidget widget = this.GetComponent<global::UIWidget>();
					if (( widget != null ))
					{
						widget.width = state.width;
						widget.height = state.height;
					}
					
					this.transform.localPosition = state.localPosition;
					return true;
				}
				
			}
			
			return false;
		}
		
	}
}
