namespace serialization
{
	/// <summary>
	/// Names of classes and enums that saved data may still hold but the game no longer has.
	/// When the Inflater meets one it reads past the saved value and yields null in its place,
	/// where any other unknown name is an error.
	/// </summary>
	public class RemovedTypes : global::haxe.lang.HxObject
	{
		public RemovedTypes(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::serialization.RemovedTypes(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		private static readonly global::System.Collections.Generic.HashSet<string> s_names = new global::System.Collections.Generic.HashSet<string>();
		
		/// <summary>
		/// Registers the full Haxe name of a removed type, e.g. "model.db.PlayerInfo". Adding a
		/// name twice is harmless.
		/// </summary>
		public static void @add(string name)
		{
			lock (global::serialization.RemovedTypes.s_names)
			{
				global::serialization.RemovedTypes.s_names.Add(name);
			}
			
		}
		
		
		public static bool isRemoved(string name)
		{
			if (( name == null ))
			{
				return false;
			}
			
			lock (global::serialization.RemovedTypes.s_names)
			{
				return global::serialization.RemovedTypes.s_names.Contains(name);
			}
			
		}
		
		
	}
}
