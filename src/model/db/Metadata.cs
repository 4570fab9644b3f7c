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
		
		
		public global::haxe.ds.StringMap<object> values;
		
	}
}
