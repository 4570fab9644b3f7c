/*
 * Runs one check of a wait loop over a UIAnimation's named clip. If the UIAnimation is destroyed
 * or has no Animation component, it clears isPlaying and passes Success(false) to the return
 * callback. If the clip's AnimationState is missing, disabled or at speed zero, it calls the break
 * callback. Otherwise it registers an update callback on MainObject that wraps the continue
 * callbacks.
 */
using haxe.lang;

namespace ngui{
	public class UIAnimation_doAnimCallback_382__Fun : haxe.lang.Function {
		public UIAnimation_doAnimCallback_382__Fun(ngui.UIAnimation _g, haxe.lang.Function __return, haxe.lang.Function[] __continue_620, haxe.lang.Function __break_621) : base(0, 0){
			this._g = _g;
			this.__return = __return;
			this.__continue_620 = __continue_620;
			this.__break_621 = __break_621;
		}
		
		
		public override object __hx_invoke0_o() {
			if (this._g.m_destroyed) {
				this._g.isPlaying = false;
				this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Success(((object) (false) )));
			}
			else {
				if (( this._g.m_animCom == null )) {
					this._g.isPlaying = false;
					this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Success(((object) (false) )));
				}
				else {
					UnityEngine.Animation _g = this._g.m_animCom;
					string _g1 = this._g.m_animName;
					UnityEngine.AnimationState animState = _g[_g1];
					// A state that is absent, disabled or at speed zero is treated as finished and
					// leaves through break instead of reporting a result.
					if ((((animState == null) || ( ! (animState.enabled) )) || ( animState.speed == ((double) (0) ) ))) {
						this.__break_621.__hx_invoke0_o();
					}
					else {
						global::haxe.root.MainObject.instance.addUpdateCallback(( new ngui.UIAnimation_doAnimCallback_156__Fun(this.__continue_620) ));
					}
				}
			}
			
			return null;
		}
		
		
		public ngui.UIAnimation _g;
		
		public haxe.lang.Function __return;
		
		public haxe.lang.Function[] __continue_620;
		
		public haxe.lang.Function __break_621;
		
	}
	
	
}
