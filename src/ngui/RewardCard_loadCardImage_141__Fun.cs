/*
 * Completion callback that keeps ResourceDomain's count of in-flight loads per ID up to date. When
 * invoked with the load's Result, it decrements the count stored under id in m_loadingResources,
 * removing the entry instead of letting it reach zero. It then forwards the same Result unchanged
 * to __return1.
 */
namespace ngui {
	public class RewardCard_loadCardImage_141__Fun : haxe.lang.Function {
		
		public RewardCard_loadCardImage_141__Fun(string id, global::utils.ResourceDomain _g2, global::haxe.lang.Function __return1) : base(1, 0) {
			unchecked {
				this.id = id;
				this._g2 = _g2;
				this.__return1 = __return1;
			}
			
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				global::model.Result result = ((global::model.Result) (( ((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((object) (__fn_float1))) : (((object) (((global::model.Result) (__fn_dyn1)))) )) ));
				global::model.Result _g39 = ((global::model.Result) (result) );
				{
					// For example, a count of 2 becomes 1 and the entry stays, while a count of 1
					// is removed rather than stored as 0. An ID that is already absent is left
					// alone, and the result is still forwarded.
					if (this._g2.m_loadingResources.exists(this.id)) {
						global::haxe.lang.Null<int> count = ((global::haxe.lang.Null<int>) (this._g2.m_loadingResources.@get(this.id)) );
						if (( count.value > 1 )) {
							int out1 = ((int) (( count.value - 1 )) );
							this._g2.m_loadingResources.@set(this.id, ((int) (out1) ));
						}
						else {
							this._g2.m_loadingResources.@remove(this.id);
						}
						
					}
					
					object __temp_stmt277 = ((object) (this.__return1.__hx_invoke1_o(((double) (0) ), ((object) (_g39) ))) );
				}
				
			}
			
			return default(object);
		}
		
		
		public string id;
		
		public global::utils.ResourceDomain _g2;
		
		public global::haxe.lang.Function __return1;
		
	}
}
