namespace serialization.@internal
{
	/// <summary>
	/// Field-name hashing as the runtime's dynamic field access does it, so a hash computed here
	/// can be handed to __hx_getField and __hx_setField.
	/// </summary>
	public class FastReflect : global::haxe.lang.HxObject
	{
		public FastReflect(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::serialization.@internal.FastReflect(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// h = h * 223 + c over the UTF-16 units, kept below 2^31: "message" gives 437335495. A null
		/// name hashes to 0.
		/// </summary>
		public static int hash(string s)
		{
			if (( s == null ))
			{
				return 0;
			}
			
			long h = 0L;
			int i = 0;
			while (( i < s.Length ))
			{
				h = ( ( ( h * 223L ) + ((long) (s[i]) ) ) % 2147483648L );
				i++;
			}
			
			return ((int) (h) );
		}
		
		
		/// <summary>
		/// Sets field or property name of o, hash being hash(name), through the object's own
		/// dynamic setter so that properties run their setters and numbers take the field's type.
		/// </summary>
		public static void setProperty(object o, string name, int hash, object value)
		{
			global::haxe.lang.IHxObject hx = ( o as global::haxe.lang.IHxObject );
			if (( hx != null ))
			{
				hx.__hx_setField(name, hash, value, true);
				return;
			}
			
			global::haxe.root.Reflect.setProperty(o, name, value);
		}
		
		
	}
}
