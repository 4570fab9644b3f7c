/*
 * Wraps a POIInfo in a one-argument callback that passes the incoming Result to ErrorGameMode and
 * redisplays that POIInfo's background elements when onResult returns false.
 */
using System;
using haxe.lang;
using model;
using controller.gamemode;
using ngui.poi;

namespace ngui.poi {
	public class POIInfo_returnToPOIInfo_180__Fun : Function {
		public POIInfo_returnToPOIInfo_180__Fun( POIInfo _g ) : base(1,0) {
			this._g = _g;
		}
		
		public POIInfo _g;
		public override Object __hx_invoke1_o( double __fn_float1, Object __fn_dyn1 ) {
			// An undefined dynamic argument makes the code box the numeric argument and cast it to
			// Result.
			Result result = ((__fn_dyn1 == haxe.lang.Runtime.undefined)?((Result) (( (object) (__fn_float1) ) ) ):((Result) (__fn_dyn1) ));
			if (!( ErrorGameMode.onResult( result ) )) {
				this._g.showBackgroundElements();
			}
			
			return null;
		}
	}
}
