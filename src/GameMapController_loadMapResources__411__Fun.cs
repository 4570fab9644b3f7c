/// <summary>
/// Completion wrapper for one resource request. It lowers the request count for id in the resource
/// domain's m_loadingResources, then passes the Result unchanged to __return3, whether it is an
/// error or a success.
/// </summary>
public class GameMapController_loadMapResources__411__Fun : haxe.lang.Function {
	public  GameMapController_loadMapResources__411__Fun(string id, utils.ResourceDomain _g9, haxe.lang.Function __return3) : base(1, 0) {
		unchecked {
			#line 526 "Client/GameMapController.hx"
			this.id = id;
			#line 526 "Client/GameMapController.hx"
			this._g9 = _g9;
			#line 526 "Client/GameMapController.hx"
			this.__return3 = __return3;
		}
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		unchecked {
			#line 526 "Client/GameMapController.hx"
			model.Result __result8 = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ((model.Result) (((object) (( (double) (__fn_float1) )) )) ) : ((model.Result) (__fn_dyn1) ) );
			#line 528 "Client/GameMapController.hx"
			model.Result result = __result8;
			#line 530 "Client/GameMapController.hx"
			// An id with no entry is left alone, and the result is still forwarded.
			if (this._g9.m_loadingResources.exists(this.id)) {
				#line 531 "Client/GameMapController.hx"
				haxe.lang.Null<int> count = this._g9.m_loadingResources.get(this.id);
				#line 532 "Client/GameMapController.hx"
				// Counts above 1 drop by one, so 3 becomes 2; a count of 1 or less removes the
				// entry instead of storing 0.
				if (( count.@value > 1 )) {
					#line 533 "Client/GameMapController.hx"
					int newCount = ( count.@value - 1 );
					#line 534 "Client/GameMapController.hx"
					this._g9.m_loadingResources.set(this.id, newCount);
				}
				 else {
					#line 537 "Client/GameMapController.hx"
					this._g9.m_loadingResources.remove(this.id);
				}
			}
			#line 541 "Client/GameMapController.hx"
			this.__return3.__hx_invoke1_o(0.0, result);
			#line 526 "Client/GameMapController.hx"
			return null;
		}
	}
	
	
	public string id;
	
	public utils.ResourceDomain _g9;
	
	public haxe.lang.Function __return3;
	
}
