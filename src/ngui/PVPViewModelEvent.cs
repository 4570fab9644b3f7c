/*
 * Event enum with a single case, Updated (index 0), which PVPViewModel sends when new attacker
 * info arrives; getTag returns the case name for the index.
 */
using System;

namespace ngui {
	namespace pvp {
		public class PVPViewModelEvent : global::haxe.lang.Enum {
			public PVPViewModelEvent(int index) : base(index) {
			}
			
			
			public static readonly string[] __hx_constructs = new string[]{"Updated"};
			
			public static readonly PVPViewModelEvent Updated = new PVPViewModelEvent(0);
			
			public override string getTag() {
				return global::ngui.pvp.PVPViewModelEvent.__hx_constructs[((int) (this.index) )];
			}
			
		}
		
	}
	
}
