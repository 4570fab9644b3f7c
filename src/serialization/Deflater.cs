namespace serialization
{
	/// <summary>
	/// Writes values as text that Inflater reads back. The text is a header, then the type info
	/// (left out when the types go to a shared typeDeflater), then the values in write order.
	/// 
	/// Header: "HXS1" and 'T' when type info follows, 'E' when it is kept elsewhere.
	/// 
	/// Type info: the radix string table (RadixTree.writeTo), then four lists, each a count and
	/// its records: classes (name ID, base class index or -1, custom 0/1, version, first field,
	/// field count), field names (name IDs), enums (name ID, version, useIndex 0/1) and enum
	/// values (enum index, constructor name ID, constructor index, parameter count). Numbers are
	/// decimal and end with ':'.
	/// 
	/// Values, each one tag character: n null, t true, f false, z int 0, i int, l Int64, d float
	/// (round-trip decimal, NaN and Infinity spelled out), s string (length ':' characters),
	/// r repeat of the string with that number, a array (length, items), m string map and q int
	/// map (count, key and value pairs), M object map (count, key and value pairs), o anonymous
	/// object (count, name and value pairs), c class instance (class index, then the fields of
	/// its class chain from the base down, or whatever its hxSerialize writes), e enum value
	/// (enum value index, parameters), x the object with that number seen before, T a class or
	/// enum (its name), D a date (its time in ms). Arrays, maps, anonymous objects and class
	/// instances are numbered in the order they are first written, so shared and cyclic
	/// references come back as the same object. Functions and objects of outside libraries are
	/// written as null.
	/// </summary>
	public class Deflater : global::haxe.lang.HxObject
	{
		public Deflater(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// options is an anonymous object with any of useEnumIndex (enum values are read back by
		/// constructor index instead of name), typeDeflater (a Deflater that keeps the type info
		/// for this one and for others, so several outputs share one table) and purpose (read by
		/// classes that write differently for the editor, and by the nostore fields that name it;
		/// the type info's deflater decides the fields). A bool is taken as useEnumIndex; null
		/// or anything else means no options.
		/// </summary>
		public Deflater(object options)
		{
			global::serialization.Deflater.__hx_ctor_serialization_Deflater(this, options);
		}
		
		
		public static void __hx_ctor_serialization_Deflater(global::serialization.Deflater __temp_me13, object options)
		{
			bool useEnumIndex = false;
			global::serialization.Deflater typeDeflater = null;
			if (( options is bool ))
			{
				useEnumIndex = ((bool) (options) );
				options = null;
			}
			else if (( options is global::haxe.lang.Null<bool> ))
			{
				global::haxe.lang.Null<bool> flag = ((global::haxe.lang.Null<bool>) (options) );
				useEnumIndex = ( flag.hasValue && flag.@value );
				options = null;
			}
			else if (( options is global::haxe.lang.DynamicObject ))
			{
				useEnumIndex = global::haxe.lang.Runtime.toBool(global::haxe.root.Reflect.field(options, "useEnumIndex"));
				typeDeflater = ( global::haxe.root.Reflect.field(options, "typeDeflater") as global::serialization.Deflater );
			}
			else
			{
				options = null;
			}
			
			if (( options == null ))
			{
				options = new global::haxe.lang.DynamicObject(new int[]{603885322}, new object[]{useEnumIndex}, new int[]{}, new double[]{});
			}
			
			__temp_me13.options = options;
			__temp_me13.useEnumIndex = useEnumIndex;
			__temp_me13.m_buf = new global::System.Text.StringBuilder();
			__temp_me13.m_objects = new global::System.Collections.Generic.Dictionary<object, int>(global::System.Collections.Generic.ReferenceEqualityComparer.Instance);
			__temp_me13.m_strings = new global::System.Collections.Generic.Dictionary<string, int>(global::System.StringComparer.Ordinal);
			if (( typeDeflater != null ))
			{
				__temp_me13.m_types = typeDeflater.m_types;
			}
			else
			{
				__temp_me13.m_types = __temp_me13;
				__temp_me13.initTypeTable();
			}
			
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::serialization.Deflater(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::serialization.Deflater(((object) (arr[0]) ));
		}
		
		
		public const string HEADER = "HXS1";
		
		/// <summary>
		/// The options given to the constructor, always an anonymous object.
		/// </summary>
		public object options;
		
		public bool useEnumIndex;
		
		/// <summary>
		/// String table of the type info; only the deflater that keeps the type info has one.
		/// </summary>
		public global::serialization.@internal.RadixTree rtree;
		
		/// <summary>
		/// DeflatedClass records by index.
		/// </summary>
		public global::haxe.root.Array<object> classes;
		
		/// <summary>
		/// DeflatedEnum records by index.
		/// </summary>
		public global::haxe.root.Array<object> enums;
		
		/// <summary>
		/// DeflatedEnumValue records by index.
		/// </summary>
		public global::haxe.root.Array<object> enumValues;
		
		/// <summary>
		/// Name IDs of the saved fields of all classes; a class owns numFields of them from
		/// startField on.
		/// </summary>
		public global::System.Collections.Generic.List<int> fields;
		
		private global::serialization.Deflater m_types;
		
		private global::System.Text.StringBuilder m_buf;
		
		private global::System.Collections.Generic.Dictionary<object, int> m_objects;
		
		private global::System.Collections.Generic.Dictionary<string, int> m_strings;
		
		private global::System.Collections.Generic.Dictionary<global::System.Type, global::serialization.DeflatedClass> m_classByType;
		
		private global::System.Collections.Generic.Dictionary<global::serialization.DeflatedClass, global::System.Reflection.FieldInfo[]> m_classFields;
		
		private global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<global::serialization.DeflatedClass>> m_staleClasses;
		
		private global::System.Collections.Generic.Dictionary<string, global::serialization.DeflatedEnum> m_enumByKey;
		
		private global::System.Collections.Generic.Dictionary<string, global::serialization.DeflatedEnumValue> m_enumValueByKey;
		
		/// <summary>
		/// Serializes v on its own with a fresh type table and returns the text. options as for
		/// the constructor.
		/// </summary>
		public static string run(object v, object options)
		{
			global::serialization.Deflater d = new global::serialization.Deflater(((object) (options) ));
			d.serialize(v);
			return d.toString();
		}
		
		
		/// <summary>
		/// A deflater whose type table starts as the type info text typeInfo (as toString of a
		/// type-keeping deflater gave it), for use as typeDeflater: text written with it can still
		/// be read with the old type info's records, and records for new or changed classes are
		/// added after them. A null or empty typeInfo gives an empty table.
		/// </summary>
		public static global::serialization.Deflater inflateTypeInfo(string typeInfo)
		{
			global::serialization.Deflater d = new global::serialization.Deflater(((object) (null) ));
			if (string.IsNullOrEmpty(typeInfo))
			{
				return d;
			}
			
			global::serialization.Inflater types = global::serialization.Inflater.inflateTypeInfo(new global::serialization.stream.StringInflateStream(typeInfo, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>)));
			d.rtree = types.rtree.copy();
			int i = 0;
			while (( i < types.fieldNames.length ))
			{
				d.fields.Add(d.rtree.insert(global::haxe.lang.Runtime.toString(types.fieldNames[i])));
				i++;
			}
			
			i = 0;
			while (( i < types.classes.length ))
			{
				global::serialization.InflatedClass ic = ((global::serialization.InflatedClass) (types.classes[i]) );
				global::serialization.DeflatedClass dc = new global::serialization.DeflatedClass();
				dc.index = i;
				dc.name = ic.name;
				dc.baseClassIndex = ic.baseClassIndex;
				dc.custom = ic.custom;
				dc.version = ic.serialized_version;
				dc.startField = ic.startField;
				dc.numFields = ic.numFields;
				dc.potentiallyStale = true;
				d.classes.push(dc);
				global::System.Collections.Generic.List<global::serialization.DeflatedClass> same = null;
				if ( ! (d.m_staleClasses.TryGetValue(dc.name, out same)) )
				{
					same = new global::System.Collections.Generic.List<global::serialization.DeflatedClass>();
					d.m_staleClasses[dc.name] = same;
				}
				
				same.Add(dc);
				i++;
			}
			
			i = 0;
			while (( i < types.enums.length ))
			{
				global::serialization.InflatedEnum ie = ((global::serialization.InflatedEnum) (types.enums[i]) );
				global::serialization.DeflatedEnum de = new global::serialization.DeflatedEnum();
				de.index = i;
				de.name = ie.name;
				de.version = ie.serialized_version;
				de.useIndex = ie.useIndex;
				d.enums.push(de);
				d.m_enumByKey[global::serialization.Deflater.enumKey(de.name, de.useIndex, de.version)] = de;
				i++;
			}
			
			i = 0;
			while (( i < types.enumValues.length ))
			{
				global::serialization.InflatedEnumValue iv = ((global::serialization.InflatedEnumValue) (types.enumValues[i]) );
				global::serialization.DeflatedEnumValue dv = new global::serialization.DeflatedEnumValue();
				dv.index = i;
				dv.construct = iv.construct;
				dv.enumIndex = iv.enumIndex;
				dv.typeIndex = iv.enumType.index;
				dv.numParams = iv.numParams;
				d.enumValues.push(dv);
				d.m_enumValueByKey[global::serialization.Deflater.enumValueKey(dv.typeIndex, dv.construct, dv.enumIndex, dv.numParams)] = dv;
				i++;
			}
			
			return d;
		}
		
		
		/// <summary>
		/// Appends v to the output. Custom hxSerialize methods call this for each of their values
		/// and Inflater.unserialize reads them back in the same order.
		/// </summary>
		public virtual void serialize(object v)
		{
			global::System.Text.StringBuilder buf = this.m_buf;
			if (( v == null ))
			{
				buf.Append('n');
				return;
			}
			
			if (( v is bool ))
			{
				buf.Append(( (((bool) (v) )) ? ('t') : ('f') ));
				return;
			}
			
			if (( v is int ))
			{
				this.writeInt(((int) (v) ));
				return;
			}
			
			if (( v is double ))
			{
				this.writeDouble(((double) (v) ));
				return;
			}
			
			if (( v is string ))
			{
				this.writeString(((string) (v) ));
				return;
			}
			
			if (( v is float ))
			{
				this.writeDouble(((double) (((float) (v) )) ));
				return;
			}
			
			if (( v is long ))
			{
				buf.Append('l');
				global::serialization.Deflater.appendNumber(buf, ((long) (v) ));
				return;
			}
			
			if (( ( ( v is short ) || ( v is byte ) ) || ( ( v is sbyte ) || ( v is ushort ) ) ))
			{
				this.writeInt(global::System.Convert.ToInt32(v));
				return;
			}
			
			if (( ( v is uint ) || ( v is ulong ) ))
			{
				buf.Append('l');
				global::serialization.Deflater.appendNumber(buf, global::System.Convert.ToInt64(v));
				return;
			}
			
			if (( v is char ))
			{
				this.writeInt(((int) (((char) (v) )) ));
				return;
			}
			
			global::System.Type t = v.GetType();
			if (t.IsEnum)
			{
				this.writeInt(global::System.Convert.ToInt32(v));
				return;
			}
			
			if (( t.IsGenericType && ( t.GetGenericTypeDefinition() == typeof(global::haxe.lang.Null<>) ) ))
			{
				this.serialize(global::serialization.Deflater.unwrapNull(v));
				return;
			}
			
			if (( ( v is global::haxe.lang.Function ) || ( v is global::System.Delegate ) ))
			{
				buf.Append('n');
				return;
			}
			
			if (( v is global::haxe.lang.EnumValue ))
			{
				this.writeEnum(((global::haxe.lang.EnumValue) (v) ));
				return;
			}
			
			if (( v is global::System.Type ))
			{
				buf.Append('T');
				this.writeString(global::haxe.root.Type.getClassName(((global::System.Type) (v) )));
				return;
			}
			
			if (( v is global::haxe.root.Date ))
			{
				buf.Append('D');
				this.writeDouble(((global::haxe.root.Date) (v) ).getTime());
				return;
			}
			
			if ( ! ((v is global::haxe.lang.IHxObject)) )
			{
				buf.Append('n');
				return;
			}
			
			int seen = 0;
			if (this.m_objects.TryGetValue(v, out seen))
			{
				buf.Append('x');
				global::serialization.Deflater.appendNumber(buf, ((long) (seen) ));
				return;
			}
			
			if (( v is global::haxe.root.Array ))
			{
				this.m_objects[v] = this.m_objects.Count;
				this.writeArray(((global::haxe.root.Array) (v) ));
				return;
			}
			
			if (( v is global::haxe.ds.StringMap ))
			{
				this.m_objects[v] = this.m_objects.Count;
				this.writeMap(v, 'm');
				return;
			}
			
			if (( v is global::haxe.ds.IntMap ))
			{
				this.m_objects[v] = this.m_objects.Count;
				this.writeMap(v, 'q');
				return;
			}
			
			if (( v is global::haxe.ds.ObjectMap ))
			{
				this.m_objects[v] = this.m_objects.Count;
				this.writeMap(v, 'M');
				return;
			}
			
			if (( v is global::haxe.lang.DynamicObject ))
			{
				this.m_objects[v] = this.m_objects.Count;
				this.writeAnonymous(v);
				return;
			}
			
			this.writeInstance(v, t);
		}
		
		
		/// <summary>
		/// The text written so far: header, then the type info unless a typeDeflater keeps it, then
		/// the values. For a deflater that only kept type info for others, this is the type info
		/// text that Inflater.inflateTypeInfo and Deflater.inflateTypeInfo read.
		/// </summary>
		public virtual string toString()
		{
			global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
			sb.Append(global::serialization.Deflater.HEADER);
			if (( this.m_types == this ))
			{
				sb.Append('T');
				this.writeTypeInfo(sb);
			}
			else
			{
				sb.Append('E');
			}
			
			sb.Append(this.m_buf.ToString());
			return sb.ToString();
		}
		
		
		public override string ToString()
		{
			return this.toString();
		}
		
		
		/// <summary>
		/// Appends n in invariant decimal followed by ':'.
		/// </summary>
		public static void appendNumber(global::System.Text.StringBuilder buf, long n)
		{
			buf.Append(n.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
			buf.Append(':');
		}
		
		
		private void initTypeTable()
		{
			this.rtree = new global::serialization.@internal.RadixTree();
			this.classes = new global::haxe.root.Array<object>(new object[]{});
			this.enums = new global::haxe.root.Array<object>(new object[]{});
			this.enumValues = new global::haxe.root.Array<object>(new object[]{});
			this.fields = new global::System.Collections.Generic.List<int>();
			this.m_classByType = new global::System.Collections.Generic.Dictionary<global::System.Type, global::serialization.DeflatedClass>();
			this.m_classFields = new global::System.Collections.Generic.Dictionary<global::serialization.DeflatedClass, global::System.Reflection.FieldInfo[]>();
			this.m_staleClasses = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<global::serialization.DeflatedClass>>(global::System.StringComparer.Ordinal);
			this.m_enumByKey = new global::System.Collections.Generic.Dictionary<string, global::serialization.DeflatedEnum>(global::System.StringComparer.Ordinal);
			this.m_enumValueByKey = new global::System.Collections.Generic.Dictionary<string, global::serialization.DeflatedEnumValue>(global::System.StringComparer.Ordinal);
		}
		
		
		private void writeInt(int n)
		{
			if (( n == 0 ))
			{
				this.m_buf.Append('z');
				return;
			}
			
			this.m_buf.Append('i');
			global::serialization.Deflater.appendNumber(this.m_buf, ((long) (n) ));
		}
		
		
		private void writeDouble(double d)
		{
			this.m_buf.Append('d');
			this.m_buf.Append(d.ToString("R", global::System.Globalization.CultureInfo.InvariantCulture));
			this.m_buf.Append(':');
		}
		
		
		/// <summary>
		/// The first time a string is written it is spelled out and numbered; later writes of the
		/// same string refer to that number.
		/// </summary>
		private void writeString(string s)
		{
			int id = 0;
			if (this.m_strings.TryGetValue(s, out id))
			{
				this.m_buf.Append('r');
				global::serialization.Deflater.appendNumber(this.m_buf, ((long) (id) ));
				return;
			}
			
			this.m_strings[s] = this.m_strings.Count;
			this.m_buf.Append('s');
			global::serialization.Deflater.appendNumber(this.m_buf, ((long) (s.Length) ));
			this.m_buf.Append(s);
		}
		
		
		private void writeArray(global::haxe.root.Array a)
		{
			int len = global::serialization.Deflater.arrayLength(a);
			this.m_buf.Append('a');
			global::serialization.Deflater.appendNumber(this.m_buf, ((long) (len) ));
			int i = 0;
			while (( i < len ))
			{
				this.serialize(a[i]);
				i++;
			}
			
		}
		
		
		private void writeMap(object map, char tag)
		{
			global::System.Collections.Generic.List<object> keys = new global::System.Collections.Generic.List<object>();
			object it = global::haxe.lang.Runtime.callField(map, "keys", 1191633396, null);
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(it, "hasNext", 407283053, null)))
			{
				keys.Add(global::haxe.lang.Runtime.callField(it, "next", 1224901875, null));
			}
			
			this.m_buf.Append(tag);
			global::serialization.Deflater.appendNumber(this.m_buf, ((long) (keys.Count) ));
			int i = 0;
			while (( i < keys.Count ))
			{
				object key = keys[i];
				i++;
				this.serialize(key);
				this.serialize(global::haxe.lang.Runtime.callField(map, "get", 5144726, new global::haxe.root.Array<object>(new object[]{key})));
			}
			
		}
		
		
		private void writeAnonymous(object o)
		{
			global::haxe.root.Array<object> names = global::haxe.root.Reflect.fields(o);
			this.m_buf.Append('o');
			global::serialization.Deflater.appendNumber(this.m_buf, ((long) (names.length) ));
			int i = 0;
			while (( i < names.length ))
			{
				string name = global::haxe.lang.Runtime.toString(names[i]);
				i++;
				this.writeString(name);
				this.serialize(global::haxe.root.Reflect.field(o, name));
			}
			
		}
		
		
		private void writeInstance(object v, global::System.Type t)
		{
			global::System.Reflection.MethodInfo pre = global::serialization.Deflater.findMethod(t, "preSerialize", new global::System.Type[]{typeof(global::serialization.Deflater)});
			if (( pre != null ))
			{
				global::serialization.Deflater.invoke(pre, v, new object[]{this});
			}
			
			// Numbered before its contents so that a reference back to it from inside reads as a
			// reference.
			this.m_objects[v] = this.m_objects.Count;
			global::serialization.DeflatedClass rec = this.m_types.classFor(t);
			this.m_buf.Append('c');
			global::serialization.Deflater.appendNumber(this.m_buf, ((long) (rec.index) ));
			if (rec.custom)
			{
				global::serialization.Deflater.invoke(global::serialization.Deflater.findMethod(t, "hxSerialize", new global::System.Type[]{typeof(global::serialization.Deflater)}), v, new object[]{this});
				return;
			}
			
			global::System.Collections.Generic.List<global::serialization.DeflatedClass> chain = new global::System.Collections.Generic.List<global::serialization.DeflatedClass>();
			global::serialization.DeflatedClass r = rec;
			while (( r != null ))
			{
				chain.Add(r);
				r = ( (( r.baseClassIndex >= 0 )) ? (((global::serialization.DeflatedClass) (this.m_types.classes[r.baseClassIndex]) )) : (null) );
			}
			
			int c = ( chain.Count - 1 );
			while (( c >= 0 ))
			{
				global::System.Reflection.FieldInfo[] fis = this.m_types.m_classFields[chain[c]];
				c--;
				int f = 0;
				while (( f < fis.Length ))
				{
					this.serialize(fis[f].GetValue(v));
					f++;
				}
				
			}
			
		}
		
		
		private void writeEnum(global::haxe.lang.EnumValue v)
		{
			global::System.Type t = v.GetType();
			object[] @params = v.@params;
			int numParams = ( (( @params == null )) ? (0) : (@params.Length) );
			string[] names = global::haxe.root.Type.constructsOf(t);
			string construct = ( (( ( v.index >= 0 ) && ( v.index < names.Length ) )) ? (names[v.index]) : (v.getTag()) );
			global::serialization.DeflatedEnumValue rec = this.m_types.enumValueFor(t, construct, v.index, numParams, this.useEnumIndex);
			this.m_buf.Append('e');
			global::serialization.Deflater.appendNumber(this.m_buf, ((long) (rec.index) ));
			int i = 0;
			while (( i < numParams ))
			{
				this.serialize(@params[i]);
				i++;
			}
			
		}
		
		
		/// <summary>
		/// The record of class t, made on first use together with the records of its base
		/// classes. A record taken over from older type info is used again only when its base,
		/// custom flag, version and field names are still those of t.
		/// </summary>
		private global::serialization.DeflatedClass classFor(global::System.Type t)
		{
			global::serialization.DeflatedClass rec = null;
			if (this.m_classByType.TryGetValue(t, out rec))
			{
				return rec;
			}
			
			global::System.Type baseType = global::serialization.Deflater.haxeBaseClass(t);
			int baseIndex = ( (( baseType != null )) ? (this.classFor(baseType).index) : (-1) );
			string name = global::haxe.root.Type.getClassName(t);
			bool custom = ( global::serialization.Deflater.findMethod(t, "hxSerialize", new global::System.Type[]{typeof(global::serialization.Deflater)}) != null );
			int version = global::serialization.Deflater.deflatableVersion(t);
			global::System.Reflection.FieldInfo[] fis = ( (custom) ? (new global::System.Reflection.FieldInfo[]{}) : (global::serialization.Deflater.savedFields(t, global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.field(this.options, "purpose")))) );
			global::System.Collections.Generic.List<global::serialization.DeflatedClass> stale = null;
			if (this.m_staleClasses.TryGetValue(name, out stale))
			{
				int s = 0;
				while (( s < stale.Count ))
				{
					global::serialization.DeflatedClass old = stale[s];
					s++;
					if (( ( ( old.baseClassIndex == baseIndex ) && ( old.custom == custom ) ) && ( ( old.version == version ) && this.sameFields(old, fis) ) ))
					{
						old.potentiallyStale = false;
						stale.Remove(old);
						this.m_classByType[t] = old;
						this.m_classFields[old] = fis;
						return old;
					}
					
				}
				
			}
			
			rec = new global::serialization.DeflatedClass();
			rec.index = this.classes.length;
			rec.name = name;
			rec.baseClassIndex = baseIndex;
			rec.custom = custom;
			rec.version = version;
			rec.startField = this.fields.Count;
			rec.numFields = fis.Length;
			rec.potentiallyStale = false;
			int i = 0;
			while (( i < fis.Length ))
			{
				this.fields.Add(this.rtree.insert(fis[i].Name));
				i++;
			}
			
			this.rtree.insert(name);
			this.classes.push(rec);
			this.m_classByType[t] = rec;
			this.m_classFields[rec] = fis;
			return rec;
		}
		
		
		private bool sameFields(global::serialization.DeflatedClass old, global::System.Reflection.FieldInfo[] fis)
		{
			if (( old.numFields != fis.Length ))
			{
				return false;
			}
			
			int i = 0;
			while (( i < fis.Length ))
			{
				if ( ! (string.Equals(this.rtree.lookup(this.fields[( old.startField + i )]), fis[i].Name)) )
				{
					return false;
				}
				
				i++;
			}
			
			return true;
		}
		
		
		private global::serialization.DeflatedEnumValue enumValueFor(global::System.Type t, string construct, int enumIndex, int numParams, bool useIndex)
		{
			string enumName = global::haxe.root.Type.getEnumName(t);
			int version = global::serialization.Deflater.deflatableVersion(t);
			string key = global::serialization.Deflater.enumKey(enumName, useIndex, version);
			global::serialization.DeflatedEnum er = null;
			if ( ! (this.m_enumByKey.TryGetValue(key, out er)) )
			{
				er = new global::serialization.DeflatedEnum();
				er.index = this.enums.length;
				er.name = enumName;
				er.version = version;
				er.useIndex = useIndex;
				this.rtree.insert(enumName);
				this.enums.push(er);
				this.m_enumByKey[key] = er;
			}
			
			string valueKey = global::serialization.Deflater.enumValueKey(er.index, construct, enumIndex, numParams);
			global::serialization.DeflatedEnumValue rec = null;
			if ( ! (this.m_enumValueByKey.TryGetValue(valueKey, out rec)) )
			{
				rec = new global::serialization.DeflatedEnumValue();
				rec.index = this.enumValues.length;
				rec.construct = construct;
				rec.enumIndex = enumIndex;
				rec.typeIndex = er.index;
				rec.numParams = numParams;
				this.rtree.insert(construct);
				this.enumValues.push(rec);
				this.m_enumValueByKey[valueKey] = rec;
			}
			
			return rec;
		}
		
		
		private void writeTypeInfo(global::System.Text.StringBuilder sb)
		{
			global::serialization.@internal.RadixTree tree = this.rtree;
			// Every name must be in the tree before it is written out.
			global::System.Collections.Generic.List<int> classNames = new global::System.Collections.Generic.List<int>();
			int i = 0;
			while (( i < this.classes.length ))
			{
				classNames.Add(tree.insert(((global::serialization.DeflatedClass) (this.classes[i]) ).name));
				i++;
			}
			
			global::System.Collections.Generic.List<int> enumNames = new global::System.Collections.Generic.List<int>();
			i = 0;
			while (( i < this.enums.length ))
			{
				enumNames.Add(tree.insert(((global::serialization.DeflatedEnum) (this.enums[i]) ).name));
				i++;
			}
			
			global::System.Collections.Generic.List<int> constructNames = new global::System.Collections.Generic.List<int>();
			i = 0;
			while (( i < this.enumValues.length ))
			{
				constructNames.Add(tree.insert(((global::serialization.DeflatedEnumValue) (this.enumValues[i]) ).construct));
				i++;
			}
			
			tree.writeTo(sb);
			global::serialization.Deflater.appendNumber(sb, ((long) (this.classes.length) ));
			i = 0;
			while (( i < this.classes.length ))
			{
				global::serialization.DeflatedClass c = ((global::serialization.DeflatedClass) (this.classes[i]) );
				global::serialization.Deflater.appendNumber(sb, ((long) (classNames[i]) ));
				global::serialization.Deflater.appendNumber(sb, ((long) (c.baseClassIndex) ));
				global::serialization.Deflater.appendNumber(sb, ( (c.custom) ? (1L) : (0L) ));
				global::serialization.Deflater.appendNumber(sb, ((long) (c.version) ));
				global::serialization.Deflater.appendNumber(sb, ((long) (c.startField) ));
				global::serialization.Deflater.appendNumber(sb, ((long) (c.numFields) ));
				i++;
			}
			
			global::serialization.Deflater.appendNumber(sb, ((long) (this.fields.Count) ));
			i = 0;
			while (( i < this.fields.Count ))
			{
				global::serialization.Deflater.appendNumber(sb, ((long) (this.fields[i]) ));
				i++;
			}
			
			global::serialization.Deflater.appendNumber(sb, ((long) (this.enums.length) ));
			i = 0;
			while (( i < this.enums.length ))
			{
				global::serialization.DeflatedEnum e = ((global::serialization.DeflatedEnum) (this.enums[i]) );
				global::serialization.Deflater.appendNumber(sb, ((long) (enumNames[i]) ));
				global::serialization.Deflater.appendNumber(sb, ((long) (e.version) ));
				global::serialization.Deflater.appendNumber(sb, ( (e.useIndex) ? (1L) : (0L) ));
				i++;
			}
			
			global::serialization.Deflater.appendNumber(sb, ((long) (this.enumValues.length) ));
			i = 0;
			while (( i < this.enumValues.length ))
			{
				global::serialization.DeflatedEnumValue ev = ((global::serialization.DeflatedEnumValue) (this.enumValues[i]) );
				global::serialization.Deflater.appendNumber(sb, ((long) (ev.typeIndex) ));
				global::serialization.Deflater.appendNumber(sb, ((long) (constructNames[i]) ));
				global::serialization.Deflater.appendNumber(sb, ((long) (ev.enumIndex) ));
				global::serialization.Deflater.appendNumber(sb, ((long) (ev.numParams) ));
				i++;
			}
			
		}
		
		
		private static string enumKey(string name, bool useIndex, int version)
		{
			return string.Concat(name, ( (useIndex) ? ("|1|") : ("|0|") ), version.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
		}
		
		
		private static string enumValueKey(int typeIndex, string construct, int enumIndex, int numParams)
		{
			return string.Concat(new string[]{typeIndex.ToString(global::System.Globalization.CultureInfo.InvariantCulture), "|", construct, "|", enumIndex.ToString(global::System.Globalization.CultureInfo.InvariantCulture), "|", numParams.ToString(global::System.Globalization.CultureInfo.InvariantCulture)});
		}
		
		
		/// <summary>
		/// The base class of t when it is a game class too; null at the runtime's own base.
		/// </summary>
		public static global::System.Type haxeBaseClass(global::System.Type t)
		{
			global::System.Type b = t.BaseType;
			if (( ( ( b == null ) || ( b == typeof(object) ) ) || ( ( b == typeof(global::haxe.lang.HxObject) ) || ! (typeof(global::haxe.lang.IHxObject).IsAssignableFrom(b)) ) ))
			{
				return null;
			}
			
			return b;
		}
		
		
		/// <summary>
		/// The version t declares with a static ___deflatable_version(), or 0.
		/// </summary>
		public static int deflatableVersion(global::System.Type t)
		{
			global::System.Reflection.MethodInfo m = t.GetMethod("___deflatable_version", ( ( global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic ) | ( global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.DeclaredOnly ) ), null, global::System.Type.EmptyTypes, null);
			if (( m == null ))
			{
				return 0;
			}
			
			return global::System.Convert.ToInt32(global::serialization.Deflater.invoke(m, null, new object[]{}));
		}
		
		
		private static readonly global::System.Collections.Generic.Dictionary<(global::System.Type, string), global::System.Reflection.FieldInfo[]> s_savedFields = new global::System.Collections.Generic.Dictionary<(global::System.Type, string), global::System.Reflection.FieldInfo[]>();
		
		/// <summary>
		/// The fields t itself declares that are saved: public instance fields that are not
		/// marked transient or nostore in __meta__ (a nostore that names purposes, as
		/// @:nostore("client"), lets the field through for those purposes), that a
		/// _NAME_shouldSerializeField of the class chain does not turn down, whose type can be
		/// saved at all (no functions, no objects of outside libraries) and that are not a
		/// component's links to other components and entities or its listener lists, in
		/// declaration order.
		/// </summary>
		public static global::System.Reflection.FieldInfo[] savedFields(global::System.Type t, string purpose = null)
		{
			lock (global::serialization.Deflater.s_savedFields)
			{
				global::System.Reflection.FieldInfo[] cached = null;
				if (global::serialization.Deflater.s_savedFields.TryGetValue((t, purpose), out cached))
				{
					return cached;
				}
				
				global::System.Collections.Generic.List<global::System.Reflection.FieldInfo> list = new global::System.Collections.Generic.List<global::System.Reflection.FieldInfo>();
				global::System.Reflection.MethodInfo filter = global::serialization.Deflater.fieldFilter(t);
				global::System.Reflection.FieldInfo[] all = t.GetFields(( ( global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance ) | global::System.Reflection.BindingFlags.DeclaredOnly ));
				global::System.Array.Sort(all, (global::System.Reflection.FieldInfo a, global::System.Reflection.FieldInfo b) => a.MetadataToken.CompareTo(b.MetadataToken));
				int i = 0;
				while (( i < all.Length ))
				{
					global::System.Reflection.FieldInfo fi = all[i];
					i++;
					if (( ( fi.IsLiteral || fi.IsInitOnly ) || ( fi.IsNotSerialized || fi.Name.StartsWith("__hx_", global::System.StringComparison.Ordinal) ) ))
					{
						continue;
					}
					
					if ( ! (global::serialization.Deflater.isStorableType(fi.FieldType)) )
					{
						continue;
					}
					
					global::haxe.root.Array<object> nostoreFor = global::serialization.@internal.TypeUtils.declaredFieldMetaArgs(t, fi.Name, "nostore");
					if (( global::serialization.@internal.TypeUtils.declaredFieldHasMeta(t, fi.Name, "transient") || ( global::serialization.@internal.TypeUtils.declaredFieldHasMeta(t, fi.Name, "nostore") && ( ( purpose == null ) || ( nostoreFor == null ) || ( nostoreFor.indexOf(purpose, default(global::haxe.lang.Null<int>)) < 0 ) ) ) ))
					{
						continue;
					}
					
					if (( ( filter != null ) && ! (global::System.Convert.ToBoolean(global::serialization.Deflater.invoke(filter, null, new object[]{t, fi.Name}))) ))
					{
						continue;
					}
					
					// A component's links to other components and entities (its siblings, the space
					// it is in) and its listener lists are bound again when it wakes: they are no
					// part of its saved state, also where its class marks none of them.
					if (( typeof(global::model.component.ModelComponent).IsAssignableFrom(t) && ( ( typeof(global::model.component.ModelComponent).IsAssignableFrom(fi.FieldType) || typeof(global::model.entity.ModelEntity).IsAssignableFrom(fi.FieldType) ) || ( fi.FieldType.IsGenericType && ( fi.FieldType.GetGenericTypeDefinition() == typeof(global::utils.EventSink<, >) ) ) ) ))
					{
						continue;
					}
					
					list.Add(fi);
				}
				
				cached = list.ToArray();
				global::serialization.Deflater.s_savedFields[(t, purpose)] = cached;
				return cached;
			}
			
		}
		
		
		/// <summary>
		/// The static _NAME_shouldSerializeField(Type, String) of t or of its nearest base class
		/// that has one (NAME being that class's own name), which says per field whether it is
		/// saved; null when there is none.
		/// </summary>
		private static global::System.Reflection.MethodInfo fieldFilter(global::System.Type t)
		{
			global::System.Type walk = t;
			while (( ( walk != null ) && ( walk != typeof(object) ) ))
			{
				global::System.Reflection.MethodInfo m = walk.GetMethod(string.Concat("_", walk.Name, "_shouldSerializeField"), ( ( global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic ) | ( global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.DeclaredOnly ) ), null, new global::System.Type[]{typeof(global::System.Type), typeof(string)}, null);
				if (( ( m != null ) && ( m.ReturnType == typeof(bool) ) ))
				{
					return m;
				}
				
				walk = walk.BaseType;
			}
			
			return null;
		}
		
		
		private static bool isStorableType(global::System.Type ft)
		{
			if (( ( ft.IsPrimitive || ft.IsEnum ) || ( ( ft == typeof(string) ) || ( ft == typeof(object) ) ) ))
			{
				return true;
			}
			
			if (( ft.IsGenericType && ( ft.GetGenericTypeDefinition() == typeof(global::haxe.lang.Null<>) ) ))
			{
				return true;
			}
			
			if (( ft.IsValueType || ft.IsArray ) || ft.IsPointer)
			{
				return false;
			}
			
			if (( typeof(global::haxe.lang.Function).IsAssignableFrom(ft) || typeof(global::System.Delegate).IsAssignableFrom(ft) ))
			{
				return false;
			}
			
			if (( ( ft.IsInterface || ( ft == typeof(global::System.Type) ) ) || ( typeof(global::haxe.lang.IHxObject).IsAssignableFrom(ft) || typeof(global::haxe.lang.EnumValue).IsAssignableFrom(ft) ) ))
			{
				return true;
			}
			
			return false;
		}
		
		
		private static readonly global::System.Collections.Generic.Dictionary<string, global::System.Reflection.MethodInfo> s_methods = new global::System.Collections.Generic.Dictionary<string, global::System.Reflection.MethodInfo>(global::System.StringComparer.Ordinal);
		
		/// <summary>
		/// The public instance method name of t taking exactly args, inherited ones included, or
		/// null. Lookups are cached.
		/// </summary>
		public static global::System.Reflection.MethodInfo findMethod(global::System.Type t, string name, global::System.Type[] args)
		{
			string key = string.Concat(t.AssemblyQualifiedName, "::", name, "/", args.Length.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
			lock (global::serialization.Deflater.s_methods)
			{
				global::System.Reflection.MethodInfo m = null;
				if (global::serialization.Deflater.s_methods.TryGetValue(key, out m))
				{
					return m;
				}
				
				m = t.GetMethod(name, ( global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance ), null, args, null);
				global::serialization.Deflater.s_methods[key] = m;
				return m;
			}
			
		}
		
		
		/// <summary>
		/// Calls m, passing on an exception thrown inside it as it is.
		/// </summary>
		public static object invoke(global::System.Reflection.MethodInfo m, object target, object[] args)
		{
			try
			{
				return m.Invoke(target, args);
			}
			catch (global::System.Reflection.TargetInvocationException e)
			{
				if (( e.InnerException != null ))
				{
					global::System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				}
				
				throw;
			}
			
		}
		
		
		private static readonly global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Reflection.FieldInfo> s_lengthFields = new global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Reflection.FieldInfo>();
		
		/// <summary>
		/// The length field of a Haxe array of any element type.
		/// </summary>
		public static int arrayLength(global::haxe.root.Array a)
		{
			global::System.Type t = a.GetType();
			global::System.Reflection.FieldInfo fi = null;
			lock (global::serialization.Deflater.s_lengthFields)
			{
				if ( ! (global::serialization.Deflater.s_lengthFields.TryGetValue(t, out fi)) )
				{
					fi = t.GetField("length", ( global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance ));
					global::serialization.Deflater.s_lengthFields[t] = fi;
				}
				
			}
			
			if (( fi == null ))
			{
				return ((int) (global::haxe.lang.Runtime.getField_f(a, "length", 520590566, true)) );
			}
			
			return global::System.Convert.ToInt32(fi.GetValue(a));
		}
		
		
		/// <summary>
		/// The value held by a boxed haxe.lang.Null of any type, or null when it holds none.
		/// </summary>
		public static object unwrapNull(object boxed)
		{
			global::System.Type t = boxed.GetType();
			bool has = ((bool) (t.GetField("hasValue").GetValue(boxed)) );
			if ( ! (has) )
			{
				return null;
			}
			
			return t.GetField("value").GetValue(boxed);
		}
		
		
	}
}
