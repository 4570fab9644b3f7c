namespace hugs
{
	/// <summary>
	/// Static extensions of UnityEngine.Matrix4x4 (Haxe `using`).
	/// </summary>
	public class Matrix4x4Methods : global::haxe.lang.HxObject
	{
		public Matrix4x4Methods(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// The product a * b: b's transform applied first, then a's.
		/// </summary>
		public static global::UnityEngine.Matrix4x4 mul(global::UnityEngine.Matrix4x4 a, global::UnityEngine.Matrix4x4 b)
		{
			return a * b;
		}
		
		
	}
}
