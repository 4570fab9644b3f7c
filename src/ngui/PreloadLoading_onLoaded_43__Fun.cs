/*
 * Continuation of PreloadLoading.onLoaded: after a successful base load it shows the first loading
 * line, binds the tip label, and picks one tip id from the cached preload locale to translate into
 * it. Errors from the base load or from fetching the locale go to the caller's callback, and
 * Success is reported only after the tip text is set.
 */
namespace ngui {
	public class PreloadLoading_onLoaded_43__Fun : haxe.lang.Function {
		public PreloadLoading_onLoaded_43__Fun(global::ngui.PreloadLoading _g, global::haxe.lang.Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		
		public global::ngui.PreloadLoading _g;
		public global::haxe.lang.Function __return;
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			 // A result that arrives through the numeric slot, with the object slot left
			 // undefined, is boxed from the double before use.
			 global::model.Result __temp_result1137 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined)  ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ) );
			{
				global::model.Result _g = __temp_result1137;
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
						this._g.m_tipField = ((UILabel) (this._g.getComponentOfType<object>("tipField", typeof(UILabel))) );
						global::haxe.root.Array<int> loadingTips = default(global::haxe.root.Array<int>);
						global::model.component.locale.PreloadLocaleComponent loc = default(global::model.component.locale.PreloadLocaleComponent);
						// Fetches the preload locale once and caches it in Locale.m_preload. A
						// failed lookup is reported to the callback.
						if (( Locale.m_preload == default(global::model.component.locale.PreloadLocaleComponent) )) {
							global::model.Result _g3 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
							switch (_g3.index) {
								case 0:
								 {
									 string err1 = global::haxe.lang.Runtime.toString(_g3.@params[0]);
									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(err1));
									// Returns at once, so the tip label is not set and Success is
									// not reported after a failed locale fetch.
									return default(object);
								}
								
								
								break;
								
								case 1:
								 {
									 global::model.component.locale.PreloadLocaleComponent val = ((global::model.component.locale.PreloadLocaleComponent) (_g3.@params[0]) );
									Locale.m_preload = val;
								}
								
								break;
							}
							
						}
						
						loc = Locale.m_preload;
						loadingTips = loc.loading_tips;
						int tip = ((int) (0) );
						// Std.random(n) yields 0 to n-1, so with 3 tips the id comes from index 0,
						// 1 or 2; with no tips, id 0 is translated.
						if (( loadingTips.length > 0 )) {
							tip = loadingTips[global::haxe.root.Std.random(loadingTips.length)];
						}
						else {
							tip = 0;
						}
						
						this._g.m_tipField.text = global::utils.LocaleUtils.translate(tip, null);
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					}
					
					break;
				}
				
			}
			
			return default(object);
		}
		
	}
}
