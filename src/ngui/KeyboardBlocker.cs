namespace ngui
{
	/// <summary>
	/// Put by TextField on a text box's GameObject when the box belongs to a screen (blockedUI):
	/// while the box has the keyboard (NGUI sends OnSelect to the box's object), a tap beside the
	/// screen only puts the keyboard away instead of reaching the screen's outside-click button;
	/// when the box lets the keyboard go, or is destroyed while holding it, that button works again.
	/// </summary>
	public class KeyboardBlocker : global::UnityEngine.MonoBehaviour
	{
		public global::ngui.UI blockedUI;
		
		public global::UIInput uiInput;
		
		public bool m_blocking;
		
		
		public virtual void OnSelect(bool isSelected)
		{
			this.setBlocking(isSelected);
		}
		
		
		public virtual void OnDestroy()
		{
			this.setBlocking(false);
		}
		
		
		public virtual void setBlocking(bool blocking)
		{
			if (( blocking == this.m_blocking ))
			{
				return;
			}
			
			this.m_blocking = blocking;
			if (( ( this.blockedUI != null ) && !(this.blockedUI.m_destroyed) ))
			{
				this.blockedUI.enableOutsideClickButton(!(blocking));
			}
			
		}
		
		
	}
}
