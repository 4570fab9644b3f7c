/*
 * Completion handler for PopupManager.show: when the attach step succeeds it appends the UI to the
 * manager's popup queue and hands the caller Success with that UI; on an Error it forwards only
 * the message and queues nothing.
 */
namespace ngui {
	public class PopupManager_show_70__Fun<T> : haxe.lang.Function {
		public PopupManager_show_70__Fun(T ui, global::ngui.PopupManager _g, global::haxe.lang.Function __return) : base(1, 0) {
			this.ui = ui;
			this._g = _g;
			this.__return = __return;
		}
		
		public T ui;
		public global::ngui.PopupManager _g;
		public global::haxe.lang.Function __return;
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			 global::model.Result __temp_result1135 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined)  ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ) );
			{
				global::model.Result _g = __temp_result1135;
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
						// Queuing happens here, after a successful attach, which is why a popup
						// passed to show is not in the queue right after show returns.
						this._g.m_popupQueue.push(((object) (this.ui) ));
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(((object) (this.ui) )));
					}
					
					break;
				}
				
			}
			
			return default(object);
		}
		
	}
}
