namespace ngui.hud
{
	/// <summary>
	/// Put on a HUD slot's GameObject by SlotBase: each time the object becomes active the slot
	/// sets up its animation stance (onGameObjectEnable), and the end of the object marks the slot
	/// destroyed.
	/// </summary>
	public class UnitSlotBehavior : global::UnityEngine.MonoBehaviour
	{
		public global::ngui.hud.SlotBase slot;
		
		
		public virtual void OnEnable()
		{
			if (( this.slot != null ))
			{
				this.slot.onGameObjectEnable();
			}
			
		}
		
		
		public virtual void OnDestroy()
		{
			if (( this.slot != null ))
			{
				this.slot.destroy();
			}
			
		}
		
	}
}
