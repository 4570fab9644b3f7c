/*
 * Closes the tutorial chain with a step that adds no behaviour of its own. start and end only call
 * the base step and turn a base error into a new Result.Error carrying the same message. No
 * listener is bound and no HUD state is changed. Reflection lookups name only start and end here,
 * and every other field falls through to MetaFTUEStep.
 */
using System;
using haxe.lang;

namespace controller.gamemode.ftue{
	public class FinalFTUEStep : controller.gamemode.ftue.MetaFTUEStep{
		public FinalFTUEStep(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public FinalFTUEStep()
		{
			unchecked 
			{
				controller.gamemode.ftue.FinalFTUEStep.__hx_ctor_controller_gamemode_ftue_FinalFTUEStep(this);
			}
		}
		
		
		public static void __hx_ctor_controller_gamemode_ftue_FinalFTUEStep(controller.gamemode.ftue.FinalFTUEStep __temp_me115){
		}
		
		
		public static object __hx_createEmpty(){
			unchecked 
			{
				return new controller.gamemode.ftue.FinalFTUEStep(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(haxe.root.Array arr){
			unchecked 
			{
				return new controller.gamemode.ftue.FinalFTUEStep();
			}
		}
		
		
		/// <summary>
		/// Only start and end are answered with closures; the class declares no update or event
		/// handler to expose.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked 
			{
				switch (hash)
				{
					case 5047259:
					{
						return new haxe.lang.Closure(this, "end", ((int) (5047259) ));
					}
					
					
					case 67859554:
					{
						return new haxe.lang.Closure(this, "start", ((int) (67859554) ));
					}
					
					
					default:
					{
						return base.__hx_getField(field, ((int) (hash) ), throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Success from base.start ends in Nothing.Success with no check or wait, so this step
		/// advances only if the base class makes it do so.
		/// </summary>
		public override model.Result start(){
			unchecked 
			{
				model.Result _g = base.start();
				switch (((int) (_g.index) ))
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return model.Result.Error(msg);
					}
					
					
					case 1:
					{
						model.Nothing _g1 = ((model.Nothing) (_g.@params[0]) );
						model.Nothing _g2 = ((model.Nothing) (_g.@params[0]) );
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Nothing is unbound here because start bound nothing; only the base step's cleanup runs.
		/// </summary>
		public override model.Result end(){
			unchecked 
			{
				model.Result _g = base.end();
				switch (((int) (_g.index) ))
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return model.Result.Error(msg);
					}
					
					
					case 1:
					{
						model.Nothing _g1 = ((model.Nothing) (_g.@params[0]) );
						model.Nothing _g2 = ((model.Nothing) (_g.@params[0]) );
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				return model.Nothing.Success;
			}
		}
		
		/// <summary>
		/// Set to true in the static constructor and shared by all instances.
		/// </summary>
		public static bool isInterruptible;
		
		static FinalFTUEStep()
		{
			isInterruptible = true;
		}
	}
}
