/*
 * A one-case enum announcing a world update. It holds the world entity as its one parameter, and
 * getTag maps index 0 to its name.
 */
namespace model.system.@event
{
	public class WorldEvent : haxe.lang.ParamEnum
	{
		public static readonly string[] __hx_constructs = new string[]{"WorldUpdated"};
		public static model.system.@event.WorldEvent WorldUpdated(model.entity.ModelEntity world)
		{
			return new model.system.@event.WorldEvent(0, new object[]{world});
		}
		
		public WorldEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		public override string getTag()
		{
			return WorldEvent.__hx_constructs[index];
		}
		
	}
}
