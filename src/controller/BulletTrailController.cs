#pragma warning disable 109, 114, 219, 429, 168, 162
namespace controller
{
	/// <summary>
	/// Put on the bullet trail prefab (a LineRenderer from the shooter to the target): the trail
	/// shows for duration seconds, after which ClientFXUtils puts the instance back in its pool.
	/// init starts the showing anew each time an instance is taken, fresh or from the pool.
	/// </summary>
	public class BulletTrailController : global::UnityEngine.MonoBehaviour
	{
		/// <summary>
		/// Seconds the trail stays on screen.
		/// </summary>
		public double duration = 0.1;
		
		public double m_elapsed;
		
		
		/// <summary>
		/// Shows the line again and restarts its time; a reused instance was hidden when its last
		/// showing ended.
		/// </summary>
		public virtual void init()
		{
			this.m_elapsed = 0.0;
			global::UnityEngine.LineRenderer line = this.GetComponent<global::UnityEngine.LineRenderer>();
			if (( ((global::UnityEngine.Object) (line) ) != null ))
			{
				line.enabled = true;
			}
			
		}
		
		
		/// <summary>
		/// The line is hidden once its duration is over, even while the instance waits to go back
		/// to the pool.
		/// </summary>
		public virtual void Update()
		{
			this.m_elapsed += global::UnityEngine.Time.deltaTime;
			if (( this.m_elapsed >= this.duration ))
			{
				global::UnityEngine.LineRenderer line = this.GetComponent<global::UnityEngine.LineRenderer>();
				if (( ((global::UnityEngine.Object) (line) ) != null ))
				{
					line.enabled = false;
				}
				
			}
			
		}
		
	}
}
