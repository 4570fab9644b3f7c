namespace ngui
{
	/// <summary>
	/// Put on a button's GameObject by ngui.Button: NGUI's OnClick message reaches the Button
	/// through it (source), and the Button hears of the GameObject's end through OnDestroy. The
	/// callback that took a click is kept in Button.buttonClickedThisFrame until
	/// Button.resetButtonClicks clears it.
	/// </summary>
	public class ButtonCallback : global::UnityEngine.MonoBehaviour
	{
		public virtual void OnClick()
		{
			// A disabled button takes no clicks, as NGUI gives none to a disabled UIButton.
			if (( this.source != null ) && this.source.isEnabled())
			{
				global::ngui.Button.buttonClickedThisFrame = this;
				this.source.onClick();
			}
			
		}
		
		
		public virtual void OnDestroy()
		{
			if (this.source != null)
			{
				this.source.onDestroy();
			}
			
		}
		
		
		public global::ngui.Button source;
		
	}
}
