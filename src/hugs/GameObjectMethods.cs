namespace hugs
{
	/// <summary>
	/// Static extensions of UnityEngine.GameObject (Haxe `using`): its components by type.
	/// </summary>
	public class GameObjectMethods : global::haxe.lang.HxObject
	{
		public GameObjectMethods(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public static T addTypedComponent<T>(global::UnityEngine.GameObject go, global::System.Type type)
		{
			return global::haxe.lang.Runtime.genericCast<T>(go.AddComponent(type));
		}
		
		
		/// <summary>
		/// The component of this type on go; null when it has none.
		/// </summary>
		public static T getTypedComponent<T>(global::UnityEngine.GameObject go, global::System.Type type)
		{
			return global::haxe.lang.Runtime.genericCast<T>(go.GetComponent(type));
		}
		
		
		public static global::hugs.NativeArrayIterator<T> getComponentsOfType<T>(global::UnityEngine.GameObject go, global::System.Type type)
		{
			return new global::hugs.NativeArrayIterator<T>(global::hugs.GameObjectMethods.typed<T>(go.GetComponents(type)));
		}
		
		
		/// <summary>
		/// The components of this type on go and below it; inactive ones only when includeInactive
		/// is true.
		/// </summary>
		public static global::hugs.NativeArrayIterator<T> getComponentsInChildrenOfType<T>(global::UnityEngine.GameObject go, global::System.Type type, global::haxe.lang.Null<bool> includeInactive)
		{
			bool inactive = ( includeInactive.hasValue && includeInactive.@value );
			return new global::hugs.NativeArrayIterator<T>(global::hugs.GameObjectMethods.typed<T>(go.GetComponentsInChildren(type, inactive)));
		}
		
		
		public static T[] typed<T>(global::UnityEngine.Component[] components)
		{
			T[] ret = new T[( (components == null) ? 0 : components.Length )];
			for (int i = 0; i < ret.Length; i++)
			{
				ret[i] = global::haxe.lang.Runtime.genericCast<T>(components[i]);
			}
			
			return ret;
		}
		
		
	}
}
