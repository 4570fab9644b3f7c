/*
 * Reads back values that Deflater wrote. A header and type table are read first, or taken from
 * another Inflater, and then unserialize reads one tag byte per value through readValue, which
 * recurses into containers, class instances and enum values. Class and enum records are looked up
 * by the indexes the stream carries, and each record caches its resolved runtime type and hooks
 * the first time it is used. Containers and instances are numbered in m_objects, and strings in
 * m_strings, in the order they are read, so that later back-references can find them.
 */
namespace serialization
{
	/// <summary>
	/// Reads back what Deflater wrote (the format is described there). Class instances are made
	/// as createEmpty says and get their saved fields by name, so fields added since the data was
	/// written keep what their constructor gives them and fields that no longer exist are
	/// skipped. When a class's saved version is below its ___deflatable_version(), its
	/// _upgrade_version(instance, savedVersion, fieldsMap) runs on the saved fields before they
	/// are set. postUnserialize() of each restored instance runs once the outermost unserialize
	/// call has read its whole value.
	/// </summary>
	public class Inflater : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Sets no state. __hx_createEmpty uses it to make an instance whose fields are all unset.
		/// </summary>
		public Inflater(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// options is an anonymous object with any of typeInflater (an Inflater from
		/// inflateTypeInfo holding the type info of text written with a shared typeDeflater),
		/// skipHeader (the stream holds values only: no header, no type info; the types come from
		/// typeInflater) and purpose. The header, and the type info when it follows, are read
		/// here.
		/// </summary>
		public Inflater(global::serialization.stream.IInflateStream stream, object options)
		{
			global::serialization.Inflater.__hx_ctor_serialization_Inflater(this, stream, options);
		}
		
		
		/// <summary>
		/// The order is fixed: the stream and value tables are set up first, then the header is
		/// read, then the type tables are read or taken. When skipHeader is set and no typeInflater
		/// is given, the tables are left empty, so any instance or enum tag in the values fails its
		/// index lookup.
		/// </summary>
		public static void __hx_ctor_serialization_Inflater(global::serialization.Inflater __temp_me14, global::serialization.stream.IInflateStream stream, object options)
		{
			global::serialization.Inflater typeInflater = null;
			bool skipHeader = false;
			string purpose = null;
			// Options are only read from an anonymous object. Any other value, including a class
			// instance, is treated as no options and stored as null.
			if (( options is global::haxe.lang.DynamicObject ))
			{
				typeInflater = ( global::haxe.root.Reflect.field(options, "typeInflater") as global::serialization.Inflater );
				// A missing skipHeader field reads as null, and toBool turns that into false, so
				// the header is expected.
				skipHeader = global::haxe.lang.Runtime.toBool(global::haxe.root.Reflect.field(options, "skipHeader"));
				object p = global::haxe.root.Reflect.field(options, "purpose");
				purpose = ( (( p == null )) ? (null) : (global::haxe.lang.Runtime.toString(p)) );
			}
			else
			{
				options = null;
			}
			
			__temp_me14.stream = stream;
			__temp_me14.options = options;
			__temp_me14.purpose = purpose;
			// These per-read tables start empty for every Inflater, even one that shares its type
			// tables with another.
			__temp_me14.entities = new global::haxe.root.Array<object>(new object[]{});
			__temp_me14.m_objects = new global::System.Collections.Generic.List<object>();
			__temp_me14.m_strings = new global::System.Collections.Generic.List<string>();
			__temp_me14.m_postUnserialize = new global::System.Collections.Generic.List<object>();
			__temp_me14.m_depth = 0;
			bool ownTypes = false;
			if ( ! (skipHeader) )
			{
				// readHeader throws on a bad magic string or flag. It returns true only when type
				// info follows the header.
				ownTypes = global::serialization.Inflater.readHeader(stream);
			}
			
			// Type info written in the stream wins over a typeInflater passed in the options,
			// which is then ignored.
			if (ownTypes)
			{
				__temp_me14.readTypeInfo(stream);
			}
			else if (( typeInflater != null ))
			{
				// The borrowed tables are shared by reference. Types resolved through either
				// Inflater are therefore cached on the same records.
				__temp_me14.shareTypes(typeInflater);
			}
			else
			{
				__temp_me14.rtree = new global::serialization.@internal.RadixTree();
				__temp_me14.classes = new global::haxe.root.Array<object>(new object[]{});
				__temp_me14.fieldNames = new global::haxe.root.Array<object>(new object[]{});
				__temp_me14.enums = new global::haxe.root.Array<object>(new object[]{});
				__temp_me14.enumValues = new global::haxe.root.Array<object>(new object[]{});
			}
			
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::serialization.Inflater(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// arr holds the constructor arguments in order: the stream at 0 and the options at 1.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::serialization.Inflater(((global::serialization.stream.IInflateStream) (arr[0]) ), ((object) (arr[1]) ));
		}
		
		
		public global::serialization.stream.IInflateStream stream;
		
		public object options;
		
		/// <summary>
		/// The purpose option, or null.
		/// </summary>
		public string purpose;
		
		/// <summary>
		/// Every model.entity.ModelEntity restored so far, in the order they were made; a caller may
		/// push an entity of its own beforehand so that saved references to it can be found.
		/// </summary>
		public global::haxe.root.Array<object> entities;
		
		/// <summary>
		/// String table of the type info.
		/// </summary>
		public global::serialization.@internal.RadixTree rtree;
		
		/// <summary>
		/// InflatedClass records by index.
		/// </summary>
		public global::haxe.root.Array<object> classes;
		
		/// <summary>
		/// Saved field names of all classes, as strings.
		/// </summary>
		public global::haxe.root.Array<object> fieldNames;
		
		/// <summary>
		/// InflatedEnum records by index.
		/// </summary>
		public global::haxe.root.Array<object> enums;
		
		/// <summary>
		/// InflatedEnumValue records by index.
		/// </summary>
		public global::haxe.root.Array<object> enumValues;
		
		/// <summary>
		/// Every array, map, anonymous object and instance in read order, including null for an
		/// instance of a removed class. A back-reference reads its number as an index here.
		/// </summary>
		private global::System.Collections.Generic.List<object> m_objects;
		
		/// <summary>
		/// Every string read inline, in read order. A string back-reference is an index into this
		/// list.
		/// </summary>
		private global::System.Collections.Generic.List<string> m_strings;
		
		/// <summary>
		/// Instances whose class has postUnserialize, in the order they were created. The list is
		/// emptied when the outermost unserialize returns.
		/// </summary>
		private global::System.Collections.Generic.List<object> m_postUnserialize;
		
		/// <summary>
		/// Counts unserialize calls that are still running. It rises above 1 only when an
		/// hxUnserialize calls unserialize again, because readValue's own recursion does not change
		/// it.
		/// </summary>
		private int m_depth;
		
		/// <summary>
		/// Reads back the one value that Deflater.run wrote into s. options as for the
		/// constructor; anything but an anonymous object means none.
		/// </summary>
		public static object run(string s, object options)
		{
			// The string stream is consumed by the constructor's header and type-info reads before
			// the one value is read.
			global::serialization.Inflater inflater = new global::serialization.Inflater(((global::serialization.stream.IInflateStream) (new global::serialization.stream.StringInflateStream(s, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) ), ((object) (options) ));
			return inflater.unserialize();
		}
		
		
		/// <summary>
		/// Reads a header and the type info after it, as a type-keeping Deflater's toString wrote
		/// them, and returns an Inflater holding those types, to be passed on as typeInflater.
		/// Text whose header says the types are kept elsewhere gives an empty table.
		/// </summary>
		public static global::serialization.Inflater inflateTypeInfo(global::serialization.stream.IInflateStream stream)
		{
			return new global::serialization.Inflater(((global::serialization.stream.IInflateStream) (stream) ), ((object) (null) ));
		}
		
		
		/// <summary>
		/// Reads the next value. Instances restored while reading it get their postUnserialize()
		/// call when the outermost unserialize returns, after their whole value is in place.
		/// </summary>
		public virtual object unserialize()
		{
			// The count goes back down in finally, so the next outermost call still sees zero even
			// after a failed read.
			this.m_depth++;
			object v = null;
			try
			{
				v = this.readValue();
			}
			finally
			{
				this.m_depth--;
			}
			
			// Only the outermost call runs the queue. At that point every instance it restored has
			// all of its fields, including ones set later by back-references.
			if (( ( this.m_depth == 0 ) && ( this.m_postUnserialize.Count > 0 ) ))
			{
				global::System.Collections.Generic.List<object> pending = this.m_postUnserialize;
				// The list is swapped out before the calls run. A postUnserialize that
				// unserializes again therefore fills a fresh list, which that nested call runs
				// itself, and the list being walked is not changed.
				this.m_postUnserialize = new global::System.Collections.Generic.List<object>();
				int i = 0;
				while (( i < pending.Count ))
				{
					object o = pending[i];
					i++;
					// findMethod was already non-null for this class when the instance was queued,
					// so every queued object has the method.
					global::serialization.Deflater.invoke(global::serialization.Deflater.findMethod(o.GetType(), "postUnserialize", global::System.Type.EmptyTypes), o, new object[]{});
				}
				
			}
			
			return v;
		}
		
		
		/// <summary>
		/// Reads a decimal number ending with ':'.
		/// </summary>
		public static int readNumber(global::serialization.stream.IInflateStream stream)
		{
			return ((int) (global::serialization.Inflater.readLong(stream)) );
		}
		
		
		/// <summary>
		/// Reads digits until the byte 58. A leading byte 45 makes the result negative, and any
		/// other non-digit byte throws with the stream position. For example, the bytes for "-42"
		/// and then the terminator give n = 4, then 42, and then -42. A terminator that comes right
		/// away, with no digits, throws.
		/// </summary>
		public static long readLong(global::serialization.stream.IInflateStream stream)
		{
			long n = 0L;
			bool negative = false;
			int c = stream.readByte();
			if (( c == 45 ))
			{
				negative = true;
				c = stream.readByte();
			}
			
			if (( c == 58 ))
			{
				throw global::haxe.lang.HaxeException.wrap("Invalid serialized number");
			}
			
			while (( c != 58 ))
			{
				if (( ( c < 48 ) || ( c > 57 ) ))
				{
					throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Invalid character in serialized number at ", global::haxe.lang.Runtime.toString(stream.getPos())));
				}
				
				// No overflow check is made. The running value is built in a long and wraps if
				// there are too many digits.
				n = ( ( n * 10L ) + ((long) (( c - 48 )) ) );
				c = stream.readByte();
			}
			
			return ( (negative) ? ( - (n) ) : (n) );
		}
		
		
		/// <summary>
		/// Checks the header and tells whether type info follows it.
		/// </summary>
		private static bool readHeader(global::serialization.stream.IInflateStream stream)
		{
			// Exactly as many characters as Deflater.HEADER has are read and compared by exact
			// string equality.
			string magic = stream.readString(global::serialization.Deflater.HEADER.Length);
			if ( ! (string.Equals(magic, global::serialization.Deflater.HEADER)) )
			{
				throw global::haxe.lang.HaxeException.wrap("Not serialized data: bad header");
			}
			
			// One flag byte follows the header. Flag 84 means type info follows and flag 69 means
			// it does not. Any other byte throws.
			int flag = stream.readByte();
			if (( flag == 84 ))
			{
				return true;
			}
			
			if (( flag == 69 ))
			{
				return false;
			}
			
			throw global::haxe.lang.HaxeException.wrap("Not serialized data: bad header flag");
		}
		
		
		private void shareTypes(global::serialization.Inflater types)
		{
			this.rtree = types.rtree;
			this.classes = types.classes;
			this.fieldNames = types.fieldNames;
			this.enums = types.enums;
			this.enumValues = types.enumValues;
		}
		
		
		/// <summary>
		/// Type info comes in five blocks, all read with readNumber: the radix tree of names, then
		/// the classes, then the field names, then the enums, then the enum values. Each block
		/// after the tree starts with its count.
		/// </summary>
		private void readTypeInfo(global::serialization.stream.IInflateStream stream)
		{
			this.rtree = global::serialization.@internal.RadixTree.readFrom(stream);
			this.classes = new global::haxe.root.Array<object>(new object[]{});
			this.fieldNames = new global::haxe.root.Array<object>(new object[]{});
			this.enums = new global::haxe.root.Array<object>(new object[]{});
			this.enumValues = new global::haxe.root.Array<object>(new object[]{});
			// Each class reads six numbers: a name id, the base class index (negative when there
			// is none), a custom flag, the saved version, its first index into fieldNames, and its
			// field count. For example, startField 3 with numFields 2 names its fields
			// fieldNames[3] and fieldNames[4].
			int n = global::serialization.Inflater.readNumber(stream);
			int i = 0;
			while (( i < n ))
			{
				global::serialization.InflatedClass c = new global::serialization.InflatedClass();
				c.index = i;
				c.name = this.lookupName(global::serialization.Inflater.readNumber(stream));
				c.baseClassIndex = global::serialization.Inflater.readNumber(stream);
				c.custom = ( global::serialization.Inflater.readNumber(stream) != 0 );
				c.serialized_version = global::serialization.Inflater.readNumber(stream);
				c.startField = global::serialization.Inflater.readNumber(stream);
				c.numFields = global::serialization.Inflater.readNumber(stream);
				this.classes.push(c);
				i++;
			}
			
			// Field names of all classes are stored one after another. Each class's range within
			// them is given by its startField and numFields.
			n = global::serialization.Inflater.readNumber(stream);
			i = 0;
			while (( i < n ))
			{
				this.fieldNames.push(this.lookupName(global::serialization.Inflater.readNumber(stream)));
				i++;
			}
			
			// Each enum reads a name id, its saved version, and a flag telling whether values are
			// rebuilt by index or by constructor name.
			n = global::serialization.Inflater.readNumber(stream);
			i = 0;
			while (( i < n ))
			{
				global::serialization.InflatedEnum e = new global::serialization.InflatedEnum();
				e.index = i;
				e.name = this.lookupName(global::serialization.Inflater.readNumber(stream));
				e.serialized_version = global::serialization.Inflater.readNumber(stream);
				e.useIndex = ( global::serialization.Inflater.readNumber(stream) != 0 );
				this.enums.push(e);
				i++;
			}
			
			// Enum values must come after the enums, because each one names its enum by an index
			// into the enums already read.
			n = global::serialization.Inflater.readNumber(stream);
			i = 0;
			while (( i < n ))
			{
				global::serialization.InflatedEnumValue v = new global::serialization.InflatedEnumValue();
				v.index = i;
				int typeIndex = global::serialization.Inflater.readNumber(stream);
				v.enumType = ((global::serialization.InflatedEnum) (this.enums[typeIndex]) );
				if (( v.enumType == null ))
				{
					throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Invalid enum index in type info: ", global::haxe.lang.Runtime.toString(typeIndex)));
				}
				
				// Both the constructor name and the index are kept. readEnum chooses between them
				// by the enum's useIndex flag.
				v.construct = this.lookupName(global::serialization.Inflater.readNumber(stream));
				v.enumIndex = global::serialization.Inflater.readNumber(stream);
				v.numParams = global::serialization.Inflater.readNumber(stream);
				this.enumValues.push(v);
				i++;
			}
			
		}
		
		
		/// <summary>
		/// Turns a name id from the type info into its string. An id the radix tree does not know
		/// throws instead of giving null.
		/// </summary>
		private string lookupName(int id)
		{
			string name = this.rtree.lookup(id);
			if (( name == null ))
			{
				throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("invalid radix node: ", global::haxe.lang.Runtime.toString(id)));
			}
			
			return name;
		}
		
		
		/// <summary>
		/// Reads exactly one value. Each tag byte selects a kind, and containers, instances and
		/// enum parameters recurse for their contents. An unknown tag throws with its position, and
		/// an empty stream throws before a tag is read.
		/// </summary>
		private object readValue()
		{
			global::serialization.stream.IInflateStream s = this.stream;
			if (s.eof())
			{
				throw global::haxe.lang.HaxeException.wrap("Unexpected end of serialized data");
			}
			
			int tag = s.readByte();
			switch (tag)
			{
				case 110:
				{
					return null;
				}
				
				
				case 116:
				{
					return true;
				}
				
				
				case 102:
				{
					return false;
				}
				
				
				// This tag carries no digits and gives the int 0.
				case 122:
				{
					return 0;
				}
				
				
				case 105:
				{
					return global::serialization.Inflater.readNumber(s);
				}
				
				
				case 108:
				{
					return global::serialization.Inflater.readLong(s);
				}
				
				
				case 100:
				{
					return this.readDouble();
				}
				
				
				case 115:
				{
					// A length-prefixed string. Each inline string is numbered in m_strings, so
					// later copies of it can be written as a reference.
					int len = global::serialization.Inflater.readNumber(s);
					string str = s.readString(len);
					this.m_strings.Add(str);
					return str;
				}
				
				
				case 114:
				{
					// A string reference's id must already be in m_strings. A forward or negative
					// id throws.
					int id = global::serialization.Inflater.readNumber(s);
					if (( ( id < 0 ) || ( id >= this.m_strings.Count ) ))
					{
						throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Invalid string reference ", global::haxe.lang.Runtime.toString(id)));
					}
					
					return this.m_strings[id];
				}
				
				
				case 120:
				{
					// An object reference can point at any container or instance read before it,
					// including one whose contents are still being read. This is how cycles are
					// restored.
					int id1 = global::serialization.Inflater.readNumber(s);
					if (( ( id1 < 0 ) || ( id1 >= this.m_objects.Count ) ))
					{
						throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Invalid object reference ", global::haxe.lang.Runtime.toString(id1)));
					}
					
					return this.m_objects[id1];
				}
				
				
				case 97:
				{
					int len1 = global::serialization.Inflater.readNumber(s);
					global::haxe.root.Array<object> a = new global::haxe.root.Array<object>(new object[]{});
					// The array is numbered before its elements are read, so an element can refer
					// back to the array that holds it.
					this.m_objects.Add(a);
					int i = 0;
					while (( i < len1 ))
					{
						a.push(this.readValue());
						i++;
					}
					
					return a;
				}
				
				
				case 109:
				{
					int count = global::serialization.Inflater.readNumber(s);
					global::haxe.ds.StringMap<object> map = new global::haxe.ds.StringMap<object>();
					this.m_objects.Add(map);
					int i1 = 0;
					while (( i1 < count ))
					{
						// Keys and values come in pairs: key, value, key, value. Keys are turned
						// to strings, and a later equal key replaces the earlier value.
						string key = global::haxe.lang.Runtime.toString(this.readValue());
						map.@set(key, this.readValue());
						i1++;
					}
					
					return map;
				}
				
				
				case 113:
				{
					int count1 = global::serialization.Inflater.readNumber(s);
					global::haxe.ds.IntMap<object> imap = new global::haxe.ds.IntMap<object>();
					this.m_objects.Add(imap);
					int i2 = 0;
					while (( i2 < count1 ))
					{
						// Keys are converted with toInt, so a key saved as another number kind is
						// turned into an int.
						int key1 = global::haxe.lang.Runtime.toInt(this.readValue());
						imap.@set(key1, this.readValue());
						i2++;
					}
					
					return imap;
				}
				
				
				case 77:
				{
					int count2 = global::serialization.Inflater.readNumber(s);
					global::haxe.ds.ObjectMap<object, object> omap = new global::haxe.ds.ObjectMap<object, object>();
					this.m_objects.Add(omap);
					int i3 = 0;
					while (( i3 < count2 ))
					{
						// Keys are read as full values and may be back-references, so an object
						// key keeps its identity with other references to it.
						object key2 = this.readValue();
						omap.@set(key2, this.readValue());
						i3++;
					}
					
					return omap;
				}
				
				
				case 111:
				{
					int count3 = global::serialization.Inflater.readNumber(s);
					global::haxe.lang.DynamicObject o = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
					this.m_objects.Add(o);
					int i4 = 0;
					while (( i4 < count3 ))
					{
						// Each field name is read as a value, so it may be an inline string or a
						// string reference, and is set on the anonymous object.
						string name = global::haxe.lang.Runtime.toString(this.readValue());
						global::haxe.root.Reflect.setField(o, name, this.readValue());
						i4++;
					}
					
					return o;
				}
				
				
				case 99:
				{
					return this.readInstance(global::serialization.Inflater.readNumber(s));
				}
				
				
				case 101:
				{
					return this.readEnum(global::serialization.Inflater.readNumber(s));
				}
				
				
				case 84:
				{
					// A type name is read as a value and resolved as a class first, then as an
					// enum. When neither resolves the result is null, not an error.
					string typeName = global::haxe.lang.Runtime.toString(this.readValue());
					global::System.Type t = global::haxe.root.Type.resolveClass(typeName);
					if (( t == null ))
					{
						t = global::haxe.root.Type.resolveEnum(typeName);
					}
					
					return t;
				}
				
				
				case 68:
				{
					// The time is read as any numeric value and turned into a double before the
					// Date is built from it.
					object time = this.readValue();
					return global::haxe.root.Date.fromTime(global::haxe.lang.Runtime.toDouble(time));
				}
				
				
				default:
				{
					throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Invalid serialized value tag '", global::haxe.lang.Runtime.toString(((char) (tag) ).ToString())), global::haxe.lang.Runtime.concat("' at ", global::haxe.lang.Runtime.toString(( s.getPos() - 1 )))));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Collects every byte up to the terminator and parses the text with the invariant culture.
		/// For example, "1.5e3" gives 1500. Text that does not parse makes double.Parse throw.
		/// </summary>
		private double readDouble()
		{
			global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
			int c = this.stream.readByte();
			while (( c != 58 ))
			{
				sb.Append(((char) (c) ));
				c = this.stream.readByte();
			}
			
			return double.Parse(sb.ToString(), global::System.Globalization.NumberStyles.Float, global::System.Globalization.CultureInfo.InvariantCulture);
		}
		
		
		/// <summary>
		/// Returns the class record at index and, the first time, resolves its runtime type, works
		/// out whether the saved version needs an upgrade, and finds the class's own static
		/// _upgrade_version and whether it has postUnserialize. An index with no record throws.
		/// </summary>
		private global::serialization.InflatedClass classAt(int index)
		{
			global::serialization.InflatedClass c = ((global::serialization.InflatedClass) (this.classes[index]) );
			if (( c == null ))
			{
				throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Invalid class index ", global::haxe.lang.Runtime.toString(index)));
			}
			
			// hasPostUnserialize stays -1 until the class is looked up, which happens once per type
			// table.
			if (( c.hasPostUnserialize == -1 ))
			{
				// Records can be shared between Inflaters through typeInflater. The check is
				// repeated under the lock so that only one thread fills a record.
				lock (c)
				{
					if (( c.hasPostUnserialize == -1 ))
					{
						global::System.Type t = global::haxe.root.Type.resolveClass(c.name);
						// type is set before the sentinel is cleared, so a reader that sees
						// hasPostUnserialize set also sees the type.
						c.type = t;
						if (( t != null ))
						{
							int version = global::serialization.Deflater.deflatableVersion(t);
							c.requiresUpgrade = ( c.serialized_version < version );
							// DeclaredOnly limits the search to _upgrade_version declared on this
							// class itself, so each class in a chain upgrades only its own part.
							c.classUpgrade = t.GetMethod("_upgrade_version", ( ( global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic ) | ( global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.DeclaredOnly ) ));
							c.hasPostUnserialize = ( (( global::serialization.Deflater.findMethod(t, "postUnserialize", global::System.Type.EmptyTypes) != null )) ? (1) : (0) );
						}
						else
						{
							// An unresolved class is marked as resolved with a null type. It is
							// not looked up again, and readInstance treats it as removed.
							c.hasPostUnserialize = 0;
						}
						
					}
					
				}
				
			}
			
			return c;
		}
		
		
		/// <summary>
		/// Reads one instance of the class at classIndex. Saved fields come in base-to-derived
		/// order along the class chain, each part giving numFields values. A removed class is read
		/// past and gives null. A custom class reads itself through hxUnserialize. Other classes
		/// get their fields set by name, after an upgrade when any part's saved version is behind.
		/// </summary>
		private object readInstance(int classIndex)
		{
			global::serialization.InflatedClass rec = this.classAt(classIndex);
			global::System.Collections.Generic.List<global::serialization.InflatedClass> chain = new global::System.Collections.Generic.List<global::serialization.InflatedClass>();
			global::serialization.InflatedClass r = rec;
			while (( r != null ))
			{
				// Inserting at the front leaves the chain ordered from the root base class to rec,
				// which is the order the field values appear in. The walk stops at a negative
				// baseClassIndex.
				chain.Insert(0, r);
				r = ( (( r.baseClassIndex >= 0 )) ? (this.classAt(r.baseClassIndex)) : (null) );
			}
			
			if (( rec.type == null ))
			{
				// Only classes listed by RemovedTypes may be missing. Any other unresolved class
				// throws, because its values could not be placed.
				if ( ! (global::serialization.RemovedTypes.isRemoved(rec.name)) )
				{
					throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Class not found ", rec.name));
				}
				
				if (rec.custom)
				{
					// A custom class's format is known only to its hxUnserialize. The number of
					// values to skip cannot be known, so such a class cannot be read past.
					throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Cannot skip removed class with its own format: ", rec.name));
				}
				
				// The removed instance still holds its place in the numbering, as null.
				this.m_objects.Add(null);
				int c = 0;
				while (( c < chain.Count ))
				{
					int f = 0;
					while (( f < chain[c].numFields ))
					{
						// Every saved field value of the whole chain is read and dropped, so the
						// stream stays lined up for the next value.
						this.readValue();
						f++;
					}
					
					c++;
				}
				
				return null;
			}
			
			object obj = global::serialization.Inflater.createEmpty(rec.type);
			// The new instance is numbered before any of its fields are read, so fields can refer
			// back to it.
			this.m_objects.Add(obj);
			if (global::serialization.Inflater.isEntity(rec.type))
			{
				// Entities are pushed as soon as they are made, before their fields are set.
				this.entities.push(obj);
			}
			
			if (rec.custom)
			{
				// The overload that also takes the class index is tried first. The one that takes
				// only the Inflater is the fallback, and a class with neither throws.
				global::System.Reflection.MethodInfo m2 = global::serialization.Deflater.findMethod(rec.type, "hxUnserialize", new global::System.Type[]{typeof(global::serialization.Inflater), typeof(int)});
				if (( m2 != null ))
				{
					global::serialization.Deflater.invoke(m2, obj, new object[]{this, classIndex});
				}
				else
				{
					global::System.Reflection.MethodInfo m1 = global::serialization.Deflater.findMethod(rec.type, "hxUnserialize", new global::System.Type[]{typeof(global::serialization.Inflater)});
					if (( m1 == null ))
					{
						throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("No hxUnserialize in ", rec.name));
					}
					
					global::serialization.Deflater.invoke(m1, obj, new object[]{this});
				}
				
			}
			else
			{
				// One part of the chain that is behind its current version is enough to send the
				// whole instance through the upgrade path.
				bool upgrade = false;
				int c1 = 0;
				while (( c1 < chain.Count ))
				{
					if (chain[c1].requiresUpgrade)
					{
						upgrade = true;
					}
					
					c1++;
				}
				
				if (upgrade)
				{
					// All values are collected by field name first. A name that appears in more
					// than one part of the chain keeps the value read last, which is the more
					// derived one.
					global::haxe.ds.StringMap<object> saved = new global::haxe.ds.StringMap<object>();
					c1 = 0;
					while (( c1 < chain.Count ))
					{
						global::serialization.InflatedClass part = chain[c1];
						c1++;
						int f1 = 0;
						while (( f1 < part.numFields ))
						{
							string name = global::haxe.lang.Runtime.toString(this.fieldNames[( part.startField + f1 )]);
							saved.@set(name, this.readValue());
							f1++;
						}
						
					}
					
					c1 = 0;
					while (( c1 < chain.Count ))
					{
						global::serialization.InflatedClass part1 = chain[c1];
						c1++;
						// Each upgrade runs statically, from base to derived, with the instance,
						// that part's saved version and the shared name map. It may change the map
						// before the values are set.
						if (( ( part1.requiresUpgrade && ( part1.classUpgrade != null ) ) && ( part1.type != null ) ))
						{
							global::serialization.Deflater.invoke(((global::System.Reflection.MethodInfo) (part1.classUpgrade) ), null, new object[]{obj, part1.serialized_version, saved});
						}
						
					}
					
					object it = saved.keys();
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(it, "hasNext", 407283053, null)))
					{
						string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(it, "next", 1224901875, null));
						// Whatever the upgrades left in the map is set by name. Names the class no
						// longer has are skipped by setSavedField.
						global::serialization.Inflater.setSavedField(obj, key, saved.@get(key).toDynamic());
					}
					
				}
				else
				{
					c1 = 0;
					while (( c1 < chain.Count ))
					{
						global::serialization.InflatedClass part2 = chain[c1];
						c1++;
						int f2 = 0;
						while (( f2 < part2.numFields ))
						{
							string name1 = global::haxe.lang.Runtime.toString(this.fieldNames[( part2.startField + f2 )]);
							// Without an upgrade, each value is set as soon as it is read, in
							// chain order. For a repeated name the last value wins.
							global::serialization.Inflater.setSavedField(obj, name1, this.readValue());
							f2++;
						}
						
					}
					
				}
				
			}
			
			// hasPostUnserialize was filled in by classAt, so it is either 0 or 1 here.
			if (( rec.hasPostUnserialize == 1 ))
			{
				this.m_postUnserialize.Add(obj);
			}
			
			return obj;
		}
		
		
		/// <summary>
		/// Reads an enum value through its record. Its numParams parameter values are read before
		/// the type is resolved, so the stream stays lined up even when the enum has been removed.
		/// A removed enum gives null, and any other missing enum throws.
		/// </summary>
		private object readEnum(int valueIndex)
		{
			global::serialization.InflatedEnumValue rec = ((global::serialization.InflatedEnumValue) (this.enumValues[valueIndex]) );
			if (( rec == null ))
			{
				throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Invalid enum value index ", global::haxe.lang.Runtime.toString(valueIndex)));
			}
			
			global::haxe.root.Array<object> @params = new global::haxe.root.Array<object>(new object[]{});
			int i = 0;
			while (( i < rec.numParams ))
			{
				@params.push(this.readValue());
				i++;
			}
			
			global::serialization.InflatedEnum e = rec.enumType;
			if (( e.type == null ))
			{
				// The resolved enum type is cached on the record. An enum that still does not
				// resolve is looked up again on each use.
				e.type = global::haxe.root.Type.resolveEnum(e.name);
			}
			
			if (( e.type == null ))
			{
				if (global::serialization.RemovedTypes.isRemoved(e.name))
				{
					return null;
				}
				
				throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Enum not found ", e.name));
			}
			
			if (e.useIndex)
			{
				// With useIndex the constructor is chosen by its saved index. Otherwise it is
				// chosen by its saved name.
				return global::haxe.root.Type.createEnumIndex<object>(e.type, rec.enumIndex, @params);
			}
			
			return global::haxe.root.Type.createEnum<object>(e.type, rec.construct, @params);
		}
		
		
		/// <summary>
		/// A new instance of t through its parameterless constructor, as a new one is made: what
		/// the constructor makes and is not saved (a component's signaler, mod manager, state maps)
		/// is there after loading, where the class's code uses it. Else through its EmptyObject
		/// constructor, without running a constructor body (a class whose constructor takes values
		/// rebuilds what derives from them in postUnserialize); else bare.
		/// </summary>
		public static object createEmpty(global::System.Type t)
		{
			global::System.Reflection.ConstructorInfo ctor = t.GetConstructor(( global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic ) | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null);
			if (( ctor != null ))
			{
				return ctor.Invoke(new object[]{});
			}
			
			ctor = t.GetConstructor(( global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic ) | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::haxe.lang.EmptyObject)}, null);
			if (( ctor != null ))
			{
				return ctor.Invoke(new object[]{global::haxe.lang.EmptyObject.EMPTY});
			}
			
			return global::System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
		}
		
		
		/// <summary>
		/// Walks t and its base types, comparing full names exactly. This also matches subclasses
		/// of model.entity.ModelEntity.
		/// </summary>
		private static bool isEntity(global::System.Type t)
		{
			while (( t != null ))
			{
				if (string.Equals(t.FullName, "model.entity.ModelEntity", global::System.StringComparison.Ordinal))
				{
					return true;
				}
				
				t = t.BaseType;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Public instance fields by name, cached per runtime type for all Inflaters. Access is
		/// guarded by locking the dictionary itself.
		/// </summary>
		private static readonly global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Collections.Generic.Dictionary<string, global::System.Reflection.FieldInfo>> s_fieldMaps = new global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Collections.Generic.Dictionary<string, global::System.Reflection.FieldInfo>>();
		
		/// <summary>
		/// Sets the public instance field name of obj to v converted to the field's type. A name
		/// the class no longer has, or a value that cannot become the field's type, leaves the
		/// field as it is.
		/// </summary>
		public static void setSavedField(object obj, string name, object v)
		{
			global::System.Type t = obj.GetType();
			global::System.Collections.Generic.Dictionary<string, global::System.Reflection.FieldInfo> map = null;
			lock (global::serialization.Inflater.s_fieldMaps)
			{
				if ( ! (global::serialization.Inflater.s_fieldMaps.TryGetValue(t, out map)) )
				{
					map = new global::System.Collections.Generic.Dictionary<string, global::System.Reflection.FieldInfo>(global::System.StringComparer.Ordinal);
					global::System.Type walk = t;
					// The walk goes from the runtime type up to, but not including, object.
					// DeclaredOnly returns each level's own fields, so a base field that is
					// shadowed is reached only after the derived one.
					while (( ( walk != null ) && ( walk != typeof(object) ) ))
					{
						global::System.Reflection.FieldInfo[] declared = walk.GetFields(( ( global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance ) | global::System.Reflection.BindingFlags.DeclaredOnly ));
						int i = 0;
						while (( i < declared.Length ))
						{
							global::System.Reflection.FieldInfo fi = declared[i];
							i++;
							// The most derived declaration of a name wins.
							if (( ! (fi.IsLiteral) && ! (map.ContainsKey(fi.Name)) ))
							{
								map[fi.Name] = fi;
							}
							
						}
						
						walk = walk.BaseType;
					}
					
					global::serialization.Inflater.s_fieldMaps[t] = map;
				}
				
			}
			
			global::System.Reflection.FieldInfo field = null;
			if ( ! (map.TryGetValue(name, out field)) )
			{
				return;
			}
			
			bool ok = false;
			object converted = global::serialization.Inflater.convert(v, field.FieldType, out ok);
			if (ok)
			{
				// When the conversion fails the field keeps whatever the constructor or an earlier
				// set gave it.
				field.SetValue(obj, converted);
			}
			
		}
		
		
		/// <summary>
		/// v as a value of type target: numbers change kind, Haxe arrays and maps are copied into
		/// ones of the target's element type, haxe.lang.Null is wrapped. ok is false when there is
		/// no such conversion.
		/// </summary>
		public static object convert(object v, global::System.Type target, out bool ok)
		{
			// ok starts as true, and only the unsupported cases and caught exceptions clear it.
			ok = true;
			if (( v == null ))
			{
				// A value type gets its default; for haxe.lang.Null that is the empty one.
				if (target.IsValueType)
				{
					return global::System.Activator.CreateInstance(target);
				}
				
				return null;
			}
			
			// A value that already fits, such as a reference to a subclass or an exact primitive,
			// is returned as it is.
			if (target.IsInstanceOfType(v))
			{
				return v;
			}
			
			try
			{
				if (target.IsEnum)
				{
					// Enums go through Int64, so any saved integral kind maps onto the enum's
					// underlying values.
					return global::System.Enum.ToObject(target, global::System.Convert.ToInt64(v, global::System.Globalization.CultureInfo.InvariantCulture));
				}
				
				if (( target.IsPrimitive && ( v is global::System.IConvertible ) ))
				{
					if (( ( target == typeof(int) ) && ( v is double ) ))
					{
						// A double stored into an int field is truncated toward zero by the cast.
						// For example, 2.9 becomes 2 and -2.9 becomes -2.
						return ((int) (((double) (v) )) );
					}
					
					// All other primitive targets use ChangeType with the invariant culture. An
					// overflow or unsupported pair throws and is turned into ok = false below.
					return global::System.Convert.ChangeType(v, target, global::System.Globalization.CultureInfo.InvariantCulture);
				}
				
				if (( target.IsGenericType && ( target.GetGenericTypeDefinition() == typeof(global::haxe.lang.Null<>) ) ))
				{
					global::System.Type inner = target.GetGenericArguments()[0];
					bool innerOk = false;
					object innerValue = global::serialization.Inflater.convert(v, inner, out innerOk);
					if ( ! (innerOk) )
					{
						ok = false;
						return null;
					}
					
					// The inner value is converted first and then wrapped, with true passed as the
					// second constructor argument. If the inner conversion fails, the whole
					// conversion fails.
					return global::System.Activator.CreateInstance(target, new object[]{innerValue, true});
				}
				
				if (( target.IsGenericType && ( target.GetGenericTypeDefinition() == typeof(global::haxe.root.Array<>) ) && ( v is global::haxe.root.Array ) ))
				{
					global::System.Type elem = target.GetGenericArguments()[0];
					global::haxe.root.Array src = ((global::haxe.root.Array) (v) );
					int len = global::serialization.Deflater.arrayLength(src);
					// A typed native array of the same length is filled element by element. An
					// element that cannot be converted is left at the element type's default, and
					// the array as a whole still succeeds.
					global::System.Array native = global::System.Array.CreateInstance(elem, len);
					int i = 0;
					while (( i < len ))
					{
						bool elemOk = false;
						object e = global::serialization.Inflater.convert(src[i], elem, out elemOk);
						if (elemOk)
						{
							native.SetValue(e, i);
						}
						
						i++;
					}
					
					return global::System.Activator.CreateInstance(target, new object[]{native});
				}
				
				if (( target.IsGenericType && ( ( ( target.GetGenericTypeDefinition() == typeof(global::haxe.ds.StringMap<>) ) && ( v is global::haxe.ds.StringMap ) ) || ( ( target.GetGenericTypeDefinition() == typeof(global::haxe.ds.IntMap<>) ) && ( v is global::haxe.ds.IntMap ) ) ) ))
				{
					// A fresh map of the target type is filled through dynamic keys, get and set
					// calls. Values that cannot be converted are left out, so the copy may have
					// fewer keys than the source.
					global::System.Type valueType = target.GetGenericArguments()[0];
					object copy = global::System.Activator.CreateInstance(target);
					object it = global::haxe.lang.Runtime.callField(v, "keys", 1191633396, null);
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(it, "hasNext", 407283053, null)))
					{
						object key = global::haxe.lang.Runtime.callField(it, "next", 1224901875, null);
						bool valueOk = false;
						object value = global::serialization.Inflater.convert(global::haxe.lang.Runtime.callField(v, "get", 5144726, new global::haxe.root.Array<object>(new object[]{key})), valueType, out valueOk);
						if (valueOk)
						{
							global::haxe.lang.Runtime.callField(copy, "set", 5741474, new global::haxe.root.Array<object>(new object[]{key, value}));
						}
						
					}
					
					return copy;
				}
				
			}
			catch (global::System.Exception)
			{
				// Any exception raised while converting, including one from a nested conversion or
				// a constructor, becomes a failed conversion rather than an error.
				ok = false;
				return null;
			}
			
			// Values with no supported path, such as a map given for an array target, fail here.
			ok = false;
			return null;
		}
		
		
	}
}
