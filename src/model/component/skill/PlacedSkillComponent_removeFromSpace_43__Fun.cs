/*
 * Callback passed to SpaceComponent.removeEntity by PlacedSkillComponent.removeFromSpace. It takes
 * one argument, reads it as a Result, turns an error payload into text, and returns null without
 * any further effect.
 */
using haxe.lang;
using model;
namespace model.component.skill{
	public class PlacedSkillComponent_removeFromSpace_43__Fun : global::haxe.lang.Function{
		public static global::model.component.skill.PlacedSkillComponent_removeFromSpace_43__Fun __hx_current;
		public PlacedSkillComponent_removeFromSpace_43__Fun() : base(1, 0){
		}
		
		
		/// <summary>
		/// The argument comes in as an object, or as the double slot when the object slot is
		/// undefined. Only index 0, the error case, is examined.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			unchecked {
				global::model.Result result = ((global::model.Result) (((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (((double) (__fn_float1) )) ) : ((object) (((global::model.Result) (__fn_dyn1) )) ))) );
				
				{
					global::model.Result _g =  ((global::model.Result) (result) );
					
					switch (_g.index) {
						case 0:
						{
							object _g1 = ((object) (((global::model.Result) (_g) ).@params[0]) );
							
							string _ = global::haxe.lang.Runtime.toString(((object) (_g1) ));
							
							break;
						}
						
						
					}
					
				}
				
				return default(object);
			}
		}
		
		
	}
}
