namespace utils
{
	/// <summary>
	/// Put on a GameObject to learn whether Unity has destroyed it: OnDestroy marks it so.
	/// </summary>
	public class DestroyTracker : global::UnityEngine.MonoBehaviour
	{
		public virtual void OnDestroy()
		{
			this.m_destroyed = true;
		}
		
		
		public virtual bool isDestroyed()
		{
			return this.m_destroyed;
		}
		
		
		public bool m_destroyed;
		
	}
}
