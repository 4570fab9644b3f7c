/*
 * POI start and end events. Each stores the POI ID and then the owning faction, unwrapped from its
 * nullable wrapper with toDynamic; getTag names the case by index.
 */
namespace model.system.@event
{
	public class POIEvent : haxe.lang.ParamEnum
	{
		public static readonly string[] __hx_constructs = new string[]{"POIStart", "POIEnd"};
		public static model.system.@event.POIEvent POIStart(string poiID, haxe.lang.Null<Faction> owningFaction)
		{
			return new model.system.@event.POIEvent(0, new object[]{poiID, owningFaction.toDynamic()});
		}
		
		public static model.system.@event.POIEvent POIEnd(string poiID, haxe.lang.Null<Faction> owningFaction)
		{
			return new model.system.@event.POIEvent(1, new object[]{poiID, owningFaction.toDynamic()});
		}
		
		public POIEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		public override string getTag()
		{
			return POIEvent.__hx_constructs[index];
		}
		
	}
}
