namespace serialization.@internal
{
	/// <summary>
	/// Reads the field metadata that classes keep in their static __meta__ object:
	/// __meta__.fields.NAME.META is present when field NAME carries META.
	/// </summary>
	public class TypeUtils : global::haxe.lang.HxObject
	{
		public TypeUtils(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::serialization.@internal.TypeUtils(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// True when field carries the metadata meta in cls or in one of its base classes, whose
		/// __meta__ lists only the fields they declare themselves. A metadata entry counts even
		/// when its value is null.
		/// </summary>
		public static bool fieldHasMeta(global::System.Type cls, string field, string meta)
		{
			global::System.Type t = cls;
			while (( ( t != null ) && ( t != typeof(object) ) ))
			{
				if (global::serialization.@internal.TypeUtils.declaredFieldHasMeta(t, field, meta))
				{
					return true;
				}
				
				t = t.BaseType;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// The metadata object of field, taken from the __meta__ of cls or of the nearest base
		/// class that lists it, or null when none does.
		/// </summary>
		public static object fieldMeta(global::System.Type cls, string field)
		{
			global::System.Type t = cls;
			while (( ( t != null ) && ( t != typeof(object) ) ))
			{
				object fields = global::serialization.@internal.TypeUtils.declaredFieldsMeta(t);
				if (( ( fields != null ) && global::haxe.root.Reflect.hasField(fields, field) ))
				{
					return global::haxe.root.Reflect.field(fields, field);
				}
				
				t = t.BaseType;
			}
			
			return null;
		}
		
		
		/// <summary>
		/// The same test against the __meta__ of cls alone.
		/// </summary>
		public static bool declaredFieldHasMeta(global::System.Type cls, string field, string meta)
		{
			if (( field == null ))
			{
				return false;
			}
			
			object fields = global::serialization.@internal.TypeUtils.declaredFieldsMeta(cls);
			if (( ( fields == null ) || ! (global::haxe.root.Reflect.hasField(fields, field)) ))
			{
				return false;
			}
			
			object fieldMeta = global::haxe.root.Reflect.field(fields, field);
			return ( ( fieldMeta != null ) && global::haxe.root.Reflect.hasField(fieldMeta, meta) );
		}
		
		
		/// <summary>
		/// The arguments of a field's meta in cls itself (an array, or null when it has none or
		/// no such meta).
		/// </summary>
		public static global::haxe.root.Array<object> declaredFieldMetaArgs(global::System.Type cls, string field, string meta)
		{
			object fields = global::serialization.@internal.TypeUtils.declaredFieldsMeta(cls);
			object fieldMeta = ( ( fields == null ) || ( field == null ) ) ? null : global::haxe.root.Reflect.field(fields, field);
			return ( fieldMeta == null ) ? null : ( global::haxe.root.Reflect.field(fieldMeta, meta) as global::haxe.root.Array<object> );
		}
		
		
		/// <summary>
		/// __meta__.fields of cls itself, or null.
		/// </summary>
		private static object declaredFieldsMeta(global::System.Type cls)
		{
			if (( cls == null ))
			{
				return null;
			}
			
			global::System.Reflection.FieldInfo metaField = cls.GetField("__meta__", ( ( global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic ) | ( global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.DeclaredOnly ) ));
			if (( metaField == null ))
			{
				return null;
			}
			
			object classMeta = null;
			try
			{
				classMeta = metaField.GetValue(null);
			}
			catch (global::System.Exception)
			{
				return null;
			}
			
			if (( classMeta == null ))
			{
				return null;
			}
			
			return global::haxe.root.Reflect.field(classMeta, "fields");
		}
		
		
	}
}
