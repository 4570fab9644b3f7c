/*
 * A two-case tagged value: Header carries a pack entity at index 0 and Units carries an array at
 * index 1.
 */
namespace ngui.store
{
	public class PackInfoDisplayData : global::haxe.lang.ParamEnum
	{
		public PackInfoDisplayData(int index, object[] @params) : 
				base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Header", "Units"};
		
		public static global::ngui.store.PackInfoDisplayData Header(global::model.entity.ModelEntity pack)
		{
			return new global::ngui.store.PackInfoDisplayData(0, new object[]{pack});
		}
		
		
		public static global::ngui.store.PackInfoDisplayData Units(global::haxe.root.Array<object> units)
		{
			return new global::ngui.store.PackInfoDisplayData(1, new object[]{units});
		}
		
		
		public override string getTag()
		{
			// Maps the index to its case name, for example 1 to "Units".
			return global::ngui.store.PackInfoDisplayData.__hx_constructs[this.index];
		}
	}
}
