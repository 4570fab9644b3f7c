/*
 * Tagged value with two cases: ProceduralMap at index 0 carries a map generator result, and
 * AuthoredMap at index 1 carries an entity. Each case stores its one argument as params[0].
 */
using haxe.lang;
using haxe.root;
namespace model
{
	namespace network
	{
		public class MapReturn : ParamEnum
		{
			public     MapReturn(int index, object[] @params) : base(index, @params)
			{
			}
			
			
			public static  readonly string[] __hx_constructs = new string[]{"ProceduralMap", "AuthoredMap"};
			
			public static     MapReturn ProceduralMap(model.mapgen.MapGeneratorResult result)
			{
				return new MapReturn(0, new object[]{result});
			}
			
			
			public static     MapReturn AuthoredMap(model.entity.ModelEntity ent)
			{
				return new MapReturn(1, new object[]{ent});
			}
			
			
			public override string getTag()
			{
				// The order of __hx_constructs must match the factories' indices.
				return __hx_constructs[this.index];
			}
			
		}
		
	} // end namespace model.network
} // end namespace model
