/// <summary>
/// Completion wrapper for one decoration prefab request made by _294__Fun_0. It undoes that
/// worker's increment of id1 in m_loadingResources, then forwards the Result unchanged to
/// __return4, which is a _417__Fun_2.
/// </summary>
public class GameMapController_loadMapResources__417__Fun_1 : haxe.lang.Function {
	public  GameMapController_loadMapResources__417__Fun_1(string id1, utils.ResourceDomain _g8, haxe.lang.Function __return4) : base(1, 0) {
		unchecked {
			#line 705 "Client/GameMapController.hx"
			this.id1 = id1;
			#line 705 "Client/GameMapController.hx"
			this._g8 = _g8;
			#line 705 "Client/GameMapController.hx"
			this.__return4 = __return4;
		}
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		unchecked {
			#line 706 "Client/GameMapController.hx"
			model.Result __result6 = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ((model.Result) (((object) (( (double) (__fn_float1) )) )) ) : ((model.Result) (__fn_dyn1) ) );
			#line 709 "Client/GameMapController.hx"
			model.Result result = __result6;
			#line 711 "Client/GameMapController.hx"
			// A missing entry is skipped, and the result is still forwarded.
			if (this._g8.m_loadingResources.exists(this.id1)) {
				#line 712 "Client/GameMapController.hx"
				haxe.lang.Null<int> count = this._g8.m_loadingResources.get(this.id1);
				#line 713 "Client/GameMapController.hx"
				// A count of 2 becomes 1, and a count of 1 removes the id, so with the increment
				// in _294__Fun_0 an absent id means no requests are outstanding.
				if (( count.@value > 1 )) {
					#line 715 "Client/GameMapController.hx"
					int newCount = ( count.@value - 1 );
					#line 716 "Client/GameMapController.hx"
					this._g8.m_loadingResources.set(this.id1, newCount);
				}
				 else {
					#line 719 "Client/GameMapController.hx"
					this._g8.m_loadingResources.remove(this.id1);
				}
			}
			#line 723 "Client/GameMapController.hx"
			// The decrement above runs for error results too, keeping the count matched to the
			// increment made before the request.
			this.__return4.__hx_invoke1_o(0.0, result);
			#line 705 "Client/GameMapController.hx"
			return null;
		}
	}
	
	
	public string id1;
	
	public utils.ResourceDomain _g8;
	
	public haxe.lang.Function __return4;
	
}
