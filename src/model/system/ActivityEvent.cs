/*
 * Defines ActivityEvent as a Haxe enum with one case, ActivityUpdated, which carries a feed and a
 * message array.
 */
using System;

namespace model.system {
	public class ActivityEvent : haxe.lang.ParamEnum {
		public ActivityEvent(int index, object[] @params) : base(index, @params) {
		}
		
		
		/// <summary>
		/// ActivityEvent.ActivityUpdated(activityFeed:model.activity.ActivityFeed, msgs:Array<Dynamic>)
		/// </summary>
		public static global::model.system.ActivityEvent ActivityUpdated(global::model.activity.ActivityFeed activityFeed, global::haxe.root.Array<object> msgs) {
			// Index 0 must match the position of "ActivityUpdated" in __hx_constructs, which
			// getTag uses to name the case.
			return new global::model.system.ActivityEvent(0, new object[]{activityFeed, msgs});
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"ActivityUpdated"};
		
		
		public override string getTag() {
			return global::model.system.ActivityEvent.__hx_constructs[this.index];
		}
		
		
	}
}
