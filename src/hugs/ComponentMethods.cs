namespace hugs
{
	/// <summary>
	/// Static extensions of UnityEngine.Component (Haxe `using`).
	/// </summary>
	public class ComponentMethods : global::haxe.lang.HxObject
	{
		public ComponentMethods(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// The component of this type on c's GameObject; null when it has none.
		/// </summary>
		public static T getTypedComponent<T>(global::UnityEngine.Component c, global::System.Type type)
		{
			return global::haxe.lang.Runtime.genericCast<T>(c.GetComponent(type));
		}
		
		
	}
}
