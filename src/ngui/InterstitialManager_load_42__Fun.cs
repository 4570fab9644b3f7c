/*
 * Turns a Result callback into one that reports the loaded interstitial. An Error is forwarded to
 * __return with the same message, and success passes Success(interstitial) in place of the Nothing
 * payload.
 */
namespace ngui
{
    using System;

	using haxe.lang;

	public class InterstitialManager_load_42__Fun<T>: Function
	{
		public InterstitialManager_load_42__Fun(T interstitial, Function __return): base(1, 0)
		{
			this.interstitial = interstitial;
			this.__return = __return;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument can arrive in either slot; when the object slot holds
			// Runtime.undefined, the float slot is cast to a Result.
			model.Result result = ( ( __fn_dyn1 == Runtime.undefined ) ? ( ( model.Result ) ( global::System.Object ) ( __fn_float1 ) ) : ( ( model.Result ) ( __fn_dyn1 ) ) );
			model.Result _g4 = result;
			switch (_g4.index)
			{
				case 0:
				{
					string message = Runtime.toString(_g4.@params[0]);
					__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(message));
				}
				
				break;
				
				case 1:
				{
					model.Nothing nothingResult = ((model.Nothing) (_g4.@params[0]) );
					model.Nothing _g = nothingResult;
					__return.__hx_invoke1_o(((double) (0) ), model.Result.Success(this.interstitial));
				}
				
				break;
			}
			
			return null;
		}
		
		
		public T interstitial;
		
		public Function __return;
	}
}
