/*
 * Sort comparators for activity-feed messages, each a two-argument function object whose result
 * sign orders its arguments. Both put the first call argument into b and the second into a, then
 * compare a's time against b's, which puts later times first. The guild-aware variant first moves
 * messages whose guildID matches a captured guild ahead of the rest, and only compares times when
 * both or neither match.
 */
namespace ngui {
	public class ActivityFeedViewModel_onEvent_102__Fun : haxe.lang.Function {
		public    ActivityFeedViewModel_onEvent_102__Fun() : base(2, 1) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// Holds one shared instance; the comparator keeps no state, so a single object can serve
		/// every sort that reuses it.
		/// </summary>
		public static global::ngui.ActivityFeedViewModel_onEvent_102__Fun __hx_current;
		
		/// <summary>
		/// Returns compare(second.time, first.time): for first.time 5 and second.time 3 it yields
		/// -1, so the first argument, the newer one, sorts ahead.
		/// </summary>
		public override   double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2){
			unchecked {
				#line 79 "Source/ngui/ActivityFeedViewModel.hx"
				// When the object slot carries Runtime.undefined, the value came in through the
				// double slot, so that double is boxed and cast instead.
				global::model.activity.IActivityFeedMessageData a = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (( (global::model.activity.IActivityFeedMessageData) (((object) (__fn_float2) )) )) : (( (global::model.activity.IActivityFeedMessageData) (__fn_dyn2) )) );
				#line 80 "Source/ngui/ActivityFeedViewModel.hx"
				global::model.activity.IActivityFeedMessageData b = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (( (global::model.activity.IActivityFeedMessageData) (((object) (__fn_float1) )) )) : (( (global::model.activity.IActivityFeedMessageData) (__fn_dyn1) )) );
				#line 81 "Source/ngui/ActivityFeedViewModel.hx"
				return global::haxe.root.Reflect.compare<double>(((double) (global::haxe.lang.Runtime.getField_f(a, "time", 1291635725, true)) ), ((double) (global::haxe.lang.Runtime.getField_f(b, "time", 1291635725, true)) ));
			}
		}
		
		
	}
	
	
}


namespace ngui {
	public class ActivityFeedViewModel_onEvent_110__Fun : haxe.lang.Function {
		public    ActivityFeedViewModel_onEvent_110__Fun(string guildID) : base(2, 1) {
			unchecked {
				#line 84 "Source/ngui/ActivityFeedViewModel.hx"
				this.guildID = guildID;
			}
		}
		
		
		/// <summary>
		/// Guild whose messages are pulled to the front; null turns the comparator into the plain
		/// newest-first order.
		/// </summary>
		public  string guildID;
		
		public override   double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2){
			unchecked {
				#line 86 "Source/ngui/ActivityFeedViewModel.hx"
				global::model.activity.IActivityFeedMessageData a = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (( (global::model.activity.IActivityFeedMessageData) (((object) (__fn_float2) )) )) : (( (global::model.activity.IActivityFeedMessageData) (__fn_dyn2) )) );
				#line 87 "Source/ngui/ActivityFeedViewModel.hx"
				global::model.activity.IActivityFeedMessageData b = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (( (global::model.activity.IActivityFeedMessageData) (((object) (__fn_float1) )) )) : (( (global::model.activity.IActivityFeedMessageData) (__fn_dyn1) )) );
				#line 89 "Source/ngui/ActivityFeedViewModel.hx"
				// A null guild skips the grouping step entirely and goes straight to the time
				// comparison.
				if (( ! (string.Equals(this.guildID, default(string))) )) {
					#line 91 "Source/ngui/ActivityFeedViewModel.hx"
					if (( ! (string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(a, "guildID", 1067848782, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(b, "guildID", 1067848782, true)))) )) {
						#line 93 "Source/ngui/ActivityFeedViewModel.hx"
						// b holds the first call argument, so -1 keeps it ahead when it belongs to
						// the captured guild; the next check returns 1 to lift the second argument
						// instead.
						if (string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(b, "guildID", 1067848782, true)), this.guildID)) {
							#line 94 "Source/ngui/ActivityFeedViewModel.hx"
							return -1.0;
						}
						
						#line 96 "Source/ngui/ActivityFeedViewModel.hx"
						if (string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(a, "guildID", 1067848782, true)), this.guildID)) {
							#line 97 "Source/ngui/ActivityFeedViewModel.hx"
							return 1.0;
						}
						
					}
					
				}
				
				#line 100 "Source/ngui/ActivityFeedViewModel.hx"
				// Reached when no guild is captured, when both messages share a guildID, or when
				// they differ but neither matches; all of these order newest first.
				return global::haxe.root.Reflect.compare<double>(((double) (global::haxe.lang.Runtime.getField_f(a, "time", 1291635725, true)) ), ((double) (global::haxe.lang.Runtime.getField_f(b, "time", 1291635725, true)) ));
			}
		}
		
		
	}
	
	
}
