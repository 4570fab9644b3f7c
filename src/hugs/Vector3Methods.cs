namespace hugs
{
	/// <summary>
	/// Static extensions of UnityEngine.Vector3 (Haxe `using`), for the operators Haxe does not
	/// have.
	/// </summary>
	public class Vector3Methods : global::haxe.lang.HxObject
	{
		public Vector3Methods(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public static global::UnityEngine.Vector3 @add(global::UnityEngine.Vector3 a, global::UnityEngine.Vector3 b)
		{
			return a + b;
		}
		
		
		public static global::UnityEngine.Vector3 sub(global::UnityEngine.Vector3 a, global::UnityEngine.Vector3 b)
		{
			return a - b;
		}
		
		
		public static global::UnityEngine.Vector3 mul(global::UnityEngine.Vector3 a, float d)
		{
			return a * d;
		}
		
		
		/// <summary>
		/// Unity's equality of vectors: equal within a very small distance.
		/// </summary>
		public static bool eq(global::UnityEngine.Vector3 a, global::UnityEngine.Vector3 b)
		{
			return a == b;
		}
		
		
	}
}
