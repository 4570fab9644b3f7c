using haxe.lang;
namespace model.db
{
	/// <summary>
	/// Named values that describe a stored entity (filled by the components' getMetadata), kept
	/// as the values themselves under their names.
	/// </summary>
	public class Metadata : global::haxe.lang.HxObject
	{
		public Metadata(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Metadata()
		{
			this.values = new global::haxe.ds.StringMap<object>();
		}
		
		
		public virtual void addInt(string name, int @value)
		{
			this.values.@set(name, @value);
		}
		
		
		public virtual void addFloat(string name, double @value)
		{
			this.values.@set(name, @value);
		}
		
		
		public virtual void addBool(string name, bool @value)
		{
			this.values.@set(name, @value);
		}
		
		
		public virtual void addString(string name, string @value)
		{
			this.values.@set(name, @value);
		}
		
		
		/// <summary>
		/// The values answer as fields of the metadata, so Reflect.field and Reflect.hasField
		/// (utils.MetadataUtils) read them by name.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			if (( ( this.values != null ) && this.values.exists(field) ))
			{
				return this.values.@get(field).@value;
			}
			
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			if (( this.values != null ))
			{
				object keys = this.values.keys();
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, null)))
				{
					baseArr.push(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, null));
				}
				
			}
			
			base.__hx_getFields(baseArr);
		}
		
		
		public global::haxe.ds.StringMap<object> values;
		
	}
}
