/*
 * Callbacks for MetaGameMode preloading. The one-argument callback receives a Result. An error is
 * passed to the stored return function as a new Error with the same message. Success starts a
 * forked load of three loaders that share one progress object: HUD loading into the mode's hud,
 * the initial tab's preload, and the tip spotlight manager's load. The zero-argument callback only
 * reports Nothing.Success to its stored return function.
 */
using System;
using haxe.root;
namespace controller.gamemode
{
	public class MetaGameMode_onModePreload_54__Fun : global::haxe.lang.Function
	{
		public MetaGameMode_onModePreload_54__Fun(global::haxe.lang.Function __return) : 
				base(0, 0)
		{
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
			return null;
		}
		
		
		public global::haxe.lang.Function __return;
		
	}
}


namespace controller.gamemode
{
	public class MetaGameMode_onModePreload_46__Fun : global::haxe.lang.Function
	{
		public MetaGameMode_onModePreload_46__Fun(global::utils.IProgressObject progress, MetaGameMode _g, global::haxe.lang.Function __return) : 
				base(1, 0)
		{
			this.progress = progress;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The Result is read from the dynamic slot, or from the float slot when the dynamic
			// slot holds the undefined marker.
			global::model.Result e = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) ((object) (__fn_float1) ) ) : ((global::model.Result) (__fn_dyn1) ) );
			global::model.Result result = e;
			switch (result.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(result.@params[0]);
					this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(message));
					break;
				}
				
				
				case 1:
				{
					global::model.Nothing nothing = ((global::model.Nothing) (result.@params[0]) );
					{
						global::haxe.lang.Function fn = null;
						global::haxe.lang.Function preload = null;
						// Creates the shared HUDManager here if none exists yet, so the closure
						// below always has an instance to bind to.
						if (global::ngui.HUDManager.s_instance == null)
						{
							global::ngui.HUDManager.s_instance = new global::ngui.HUDManager();
						}
						global::ngui.HUDManager instance = global::ngui.HUDManager.s_instance;
						global::haxe.lang.Function preload1 = new global::haxe.lang.Closure(instance, "load", 1203214886);
						preload = preload1;
						global::ngui.UI parent = this._g.hud;
						global::controller.gamemode.MetaGameMode_onModePreload_48__Fun_0 fn1 = new global::controller.gamemode.MetaGameMode_onModePreload_48__Fun_0(preload, parent);
						fn = fn1;
						// Looks up preload by name at runtime on m_initialTab rather than through
						// a typed member.
						global::haxe.lang.Function preload2 = ((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(((object) (this._g.m_initialTab) ), "preload", 893601737, true)) );
						global::haxe.root.Array<object> loaders = new global::haxe.root.Array<object>(new object[]{((global::haxe.lang.Function) (fn) ), preload2, new global::haxe.lang.Closure(this._g.tipSpotlightManager, "load", 1203214886)});
						global::controller.gamemode.MetaGameMode_onModePreload_48__Fun __return = new global::controller.gamemode.MetaGameMode_onModePreload_48__Fun(this.__return);
						// Runs the three loaders against the shared progress object, with a
						// wrapper around the stored return function as the completion callback.
						global::utils.ForkingProgressObject.forkLoad<object>(this.progress, loaders, __return);
						break;
					}
					
				}
				
				
			}
			
			return null;
		}
		
		
		public global::utils.IProgressObject progress;
		
		public MetaGameMode _g;
		
		public global::haxe.lang.Function __return;
		
	}
}
