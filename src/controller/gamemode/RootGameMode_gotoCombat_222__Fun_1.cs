/*
 * Completion for the mission-start-failed popup. An error result (index 0) is passed to __return
 * as Result.Error with its message. A success result (index 1) carries the shown Notification; the
 * activity indicator is hidden for combat type indexes 0 and 1, then Nothing.Success is reported.
 */
using ui;
using model.entity;
using model.component.locale;
using ngui;
using haxe.root;

namespace controller.gamemode {
	public class RootGameMode_gotoCombat_222__Fun_1 : haxe.lang.Function {
		
		
		public RootGameMode_gotoCombat_222__Fun_1(model.CombatType combatType, haxe.lang.Function __return) : base(1, 0) {
			this.combatType = combatType;
			this.__return = __return;
		}
		
		
		public model.CombatType combatType;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result _dispatchRet = ((model.Result) (__fn_dyn1) );
			switch (_dispatchRet.index) {
				case 0:
				{
					string gotoUnitsErr = haxe.lang.Runtime.toString(_dispatchRet.@params[0]);
					__return.__hx_invoke1_o(0, model.Result.Error(gotoUnitsErr));
					
					break;
				}
				
				
				case 1:
				{
					Notification notification = ((Notification) (_dispatchRet.@params[0]) );
					// Only combat type indexes 0 and 1 hide the indicator; others fall to the
					// empty default.
					switch (haxe.lang.Runtime.toInt(combatType.index)) {
						case 0:
						{
							ActivityIndicator.hide();
							
							break;
						}
						
						
						case 1:
						{
							ActivityIndicator.hide();
							
							break;
						}
						
						
						default:
						{
							break;
						}
						
						
					}
					
					__return.__hx_invoke1_o(0, model.Nothing.Success);
					
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
}
