/*
 * Enumerates ten timed states as shared instances with indexes 0 to 9. getTag returns the name at
 * this.index in __hx_constructs, so that array's order must match the indexes. TimedStateComponent
 * uses the index as a stateMap slot and compares values by reference.
 */
using System;
namespace model.component.timedstate{
	public class TimedStateType : global::haxe.lang.Enum {
		public TimedStateType(int index) : base(index) {
		}
		
		
		/// <summary>
		/// The order matches the index passed to each instance below, e.g. index 7 gives
		/// "Harvest_Ready".
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Unit_Hurt", "Unit_Ready", "Test_Start", "Test_Intermediate", "Test_End", "Harvest_NotStarted", "Harvest_Harvesting", "Harvest_Ready", "Harvest_Expired", "Harvest_Collected"};
		public override string getTag() {
			return global::model.component.timedstate.TimedStateType.__hx_constructs[this.index];
		}
		
		/// <summary>
		/// Each value is created once, so == between these instances is enough to tell states
		/// apart.
		/// </summary>
		public static readonly global::model.component.timedstate.TimedStateType Unit_Hurt = new global::model.component.timedstate.TimedStateType(0);
		public static readonly global::model.component.timedstate.TimedStateType Unit_Ready = new global::model.component.timedstate.TimedStateType(1);
		public static readonly global::model.component.timedstate.TimedStateType Test_Start = new global::model.component.timedstate.TimedStateType(2);
		public static readonly global::model.component.timedstate.TimedStateType Test_Intermediate = new global::model.component.timedstate.TimedStateType(3);
		public static readonly global::model.component.timedstate.TimedStateType Test_End = new global::model.component.timedstate.TimedStateType(4);
		public static readonly global::model.component.timedstate.TimedStateType Harvest_NotStarted = new global::model.component.timedstate.TimedStateType(5);
		public static readonly global::model.component.timedstate.TimedStateType Harvest_Harvesting = new global::model.component.timedstate.TimedStateType(6);
		public static readonly global::model.component.timedstate.TimedStateType Harvest_Ready = new global::model.component.timedstate.TimedStateType(7);
		public static readonly global::model.component.timedstate.TimedStateType Harvest_Expired = new global::model.component.timedstate.TimedStateType(8);
		public static readonly global::model.component.timedstate.TimedStateType Harvest_Collected = new global::model.component.timedstate.TimedStateType(9);
	}
}
