/*
 * Unit update events as two parameterized enums: UnitEvent.UnitUpdated holds a unit ID and a
 * UnitUpdateType value describing what changed. Each UnitUpdateType case stores stamp first and
 * startTime last, with its own data in between. getTag on either type maps the case index to its
 * name.
 */
using System;
namespace model.system.@event
{
	public class UnitUpdateType : haxe.lang.ParamEnum
	{
		public static readonly string[] __hx_constructs = new string[]{"StaminaUpdated", "HarvestStateUpdated", "UpgradeStateUpdated"};
		/// <summary>
		/// The parameters are stamp, current stamina, then startTime.
		/// </summary>
		public static model.system.@event.UnitUpdateType StaminaUpdated(int stamp, int staminaCurrent, double startTime)
		{
			return new model.system.@event.UnitUpdateType(0, new object[]{stamp, staminaCurrent, startTime});
		}
		
		/// <summary>
		/// The parameters are stamp, the harvestable ID string, then startTime.
		/// </summary>
		public static model.system.@event.UnitUpdateType HarvestStateUpdated(int stamp, string harvestable, double startTime)
		{
			return new model.system.@event.UnitUpdateType(1, new object[]{stamp, harvestable, startTime});
		}
		
		/// <summary>
		/// The parameters are stamp, level, perks, completeOverride, then startTime, so startTime
		/// is in the fifth slot.
		/// </summary>
		public static model.system.@event.UnitUpdateType UpgradeStateUpdated(int stamp, int level, haxe.root.Array<object> perks, bool completeOverride, double startTime)
		{
			return new model.system.@event.UnitUpdateType(2, new object[]{stamp, level, perks, completeOverride, startTime});
		}
		
		public UnitUpdateType(int index, object[] @params) : base(index, @params)
		{
		}
		
		public override string getTag()
		{
			return UnitUpdateType.__hx_constructs[index];
		}
		
	}
}



namespace model.system.@event
{
	public class UnitEvent : haxe.lang.ParamEnum
	{
		public static readonly string[] __hx_constructs = new string[]{"UnitUpdated"};
		/// <summary>
		/// The update type is stored as the second parameter, after the unit ID.
		/// </summary>
		public static model.system.@event.UnitEvent UnitUpdated(string unitID, model.system.@event.UnitUpdateType updateType)
		{
			return new model.system.@event.UnitEvent(0, new object[]{unitID, updateType});
		}
		
		public UnitEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		public override string getTag()
		{
			return UnitEvent.__hx_constructs[index];
		}
		
	}
}
