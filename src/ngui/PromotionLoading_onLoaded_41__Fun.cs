/*
 * Continuation of PromotionLoading.onLoaded: after a successful base load it sets the first
 * loading line, disables the post card and runs setupForPromotion, then reports that call's result
 * to the caller. A base-load Error is forwarded at once and none of the screen setup runs.
 */
namespace ngui {
	public class PromotionLoading_onLoaded_41__Fun : haxe.lang.Function {
		public PromotionLoading_onLoaded_41__Fun(global::ngui.PromotionLoading _g, global::haxe.lang.Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		
		public global::ngui.PromotionLoading _g;
		public global::haxe.lang.Function __return;
		/// <summary>
		/// A result that arrives through the numeric slot, with the object slot left undefined, is
		/// boxed from the double before use.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			 global::model.Result __temp_result1138 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined)  ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ) );
			{
				global::model.Result _g = __temp_result1138;
				switch (_g.index) {
					case 0:
					 {
						 string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(err));
					}
					
					
					break;
					
					case 1:
					 {
						 global::model.Nothing _g1 = ((global::model.Nothing) (_g.@params[0]) );
						 global::model.Nothing _g2 = _g1;
						this._g.m_loadingField.text = global::utils.LocaleUtils.translate(this._g.m_loadingText[0], null);
						// Runs before setupForPromotion, so the post card is off even when the
						// promotion setup then returns an Error.
						this._g.disablePostCard();
						global::model.Result _g3 = this._g.setupForPromotion();
						switch (_g3.index) {
							case 0:
							 {
								 string err1 = global::haxe.lang.Runtime.toString(_g3.@params[0]);
								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(err1));
							}
							
							
							break;
							
							case 1:
							 {
								 global::model.Nothing _g4 = ((global::model.Nothing) (_g3.@params[0]) );
								 global::model.Nothing _g5 = _g4;
								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
							}
							
							break;
						}
						
					}
					
					break;
				}
				
			}
			
			return default(object);
		}
		
	}
}
