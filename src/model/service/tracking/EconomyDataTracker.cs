/*
 * Serves as the base for trackers that write to the economy table. It names the table and its nine
 * columns and chains setup to DataTracker without adding fields. Subclasses fill only some of
 * these columns and name their subset in their own getColumnNames.
 */
using System;


namespace model.service.tracking
{
	/// <summary>
	/// Data Tracker base class for Economy table events
	/// </summary>
	public class EconomyDataTracker : global::model.service.tracking.DataTracker
	{
		public EconomyDataTracker(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		
		public EconomyDataTracker() : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(this);
		}
		
		
		public static   void __hx_ctor_model_service_tracking_EconomyDataTracker(global::model.service.tracking.EconomyDataTracker __temp_me792)
		{
			// Only forwards to DataTracker's setup, so subclass initializers can chain through
			// this level.
			global::model.service.tracking.DataTracker.__hx_ctor_model_service_tracking_DataTracker(__temp_me792);
		}
		
		
		public static   string getTableName()
		{
			return "economy";
		}
		
		
		public static   global::haxe.root.Array<object> getTableColumns()
		{
			// Lists the full column set; MissionStartEconomyTracker fills six of these and
			// UserLevelUpEconomyTracker fills five.
			return new global::haxe.root.Array<object>(new object[]{"action", "action_2", "sign", "currency", "currency_value", "source_template_id", "other_value", "instance_id", "leaderboard_rank"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.EconomyDataTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Ignores arr, because the parameterless constructor takes no arguments.
			return new global::model.service.tracking.EconomyDataTracker();
		}
		
		
	}
}
