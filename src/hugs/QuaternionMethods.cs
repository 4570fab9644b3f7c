namespace hugs
{
	/// <summary>
	/// Static extensions of UnityEngine.Quaternion (Haxe `using`).
	/// </summary>
	public class QuaternionMethods : global::haxe.lang.HxObject
	{
		public QuaternionMethods(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// The point turned by the rotation q.
		/// </summary>
		public static global::UnityEngine.Vector3 rotatePoint(global::UnityEngine.Quaternion q, global::UnityEngine.Vector3 point)
		{
			return q * point;
		}
		
		
	}
}
