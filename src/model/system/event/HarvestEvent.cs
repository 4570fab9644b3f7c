/*
 * Harvest events as a parameterized enum. HarvestableStarted holds the entity itself, while the
 * other three cases hold the harvestable's ID plus rewards or a unit ID where given. getTag maps
 * the case index to its name.
 */
namespace model.system.@event
{
	public class HarvestEvent : haxe.lang.ParamEnum
	{
		public static readonly string[] __hx_constructs = new string[]{"HarvestableStarted", "HarvestableCollected", "HarvestableRemoved", "HarvestableUnitAdded"};
		public static model.system.@event.HarvestEvent HarvestableStarted(model.entity.ModelEntity harvestable)
		{
			return new model.system.@event.HarvestEvent(0, new object[]{harvestable});
		}
		
		/// <summary>
		/// The ID is stored before the rewards, so the rewards are the second parameter.
		/// </summary>
		public static model.system.@event.HarvestEvent HarvestableCollected(string harvestableID, RewardsReturn rewards)
		{
			return new model.system.@event.HarvestEvent(1, new object[]{harvestableID, rewards});
		}
		
		public static model.system.@event.HarvestEvent HarvestableRemoved(string harvestableID)
		{
			return new model.system.@event.HarvestEvent(2, new object[]{harvestableID});
		}
		
		/// <summary>
		/// Stores the harvestable ID first and the unit ID second.
		/// </summary>
		public static model.system.@event.HarvestEvent HarvestableUnitAdded(string harvestableID, string unitID)
		{
			return new model.system.@event.HarvestEvent(3, new object[]{harvestableID, unitID});
		}
		
		public HarvestEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		public override string getTag()
		{
			return HarvestEvent.__hx_constructs[index];
		}
		
	}
}
