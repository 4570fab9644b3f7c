/*
 * Predicate over a tab index that reports whether the tab may be used, given the store and
 * research unlock flags captured when it was built.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162

namespace ngui {
	public class MetagameHUD_updateTabLocks_356__Fun : haxe.lang.Function {
		public   MetagameHUD_updateTabLocks_356__Fun(bool isStoreUnlocked, bool isResearchUnlocked) : base(1, 0) {
			this.isStoreUnlocked = isStoreUnlocked;
			this.isResearchUnlocked = isResearchUnlocked;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// A dynamic argument is converted with Runtime.toInt; when it is the undefined marker,
			// the double slot is truncated to int instead.
			int tabIndex = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((int) (__fn_float1) ) : (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
			{
				#line 358 "src/ngui/MetagameHUD.hx"
				// Example: tabIndex 2 returns isStoreUnlocked, 5 returns isResearchUnlocked, and 0
				// or any other index returns true, so only those two tabs can ever report locked.
				int __temp_switch92 = (int) (tabIndex);
				
				#line 358 "src/ngui/MetagameHUD.hx"
				if (__temp_switch92.Equals((2))) {
					#line 359 "src/ngui/MetagameHUD.hx"
					return this.isStoreUnlocked;
				}
				
				#line 361 "src/ngui/MetagameHUD.hx"
				if (__temp_switch92.Equals((5))) {
					#line 362 "src/ngui/MetagameHUD.hx"
					return this.isResearchUnlocked;
				}
				else  {
					#line 364 "src/ngui/MetagameHUD.hx"
					return true;
				}
				
			}
			#line 356 "src/ngui/MetagameHUD.hx"
			return default(object);
		}
		
		
		public bool isStoreUnlocked;
		
		public bool isResearchUnlocked;
		
	}
}


#pragma warning restore 109, 114, 219, 429, 168, 162
