#pragma warning disable 109, 114, 219, 429, 168, 162
namespace controller.gamemode
{
	/// <summary>
	/// The metagame: the game mode under the tab modes (world map, team, store, ...). It holds the
	/// MetagameHUD, the tip spotlights and the view models the tabs share. Its preload loads the
	/// HUD, the first tab and the spotlights side by side; entering it shows the HUD and then
	/// opens the first tab. The HUD's tab buttons replace the tab mode on top of it.
	/// </summary>
	public partial class MetaGameMode : global::controller.gamemode.GameMode
	{
		public MetaGameMode(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public MetaGameMode(global::controller.gamemode.MetaTabGameMode initialTab) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::controller.gamemode.MetaGameMode.__hx_ctor_controller_gamemode_MetaGameMode(this, initialTab);
		}
		
		
		public static void __hx_ctor_controller_gamemode_MetaGameMode(global::controller.gamemode.MetaGameMode __temp_me, global::controller.gamemode.MetaTabGameMode initialTab)
		{
			global::controller.gamemode.GameMode.__hx_ctor_controller_gamemode_GameMode(__temp_me, default(global::utils.ResourceDomain));
			__temp_me.m_initialTab = initialTab;
			__temp_me.hud = new global::ngui.MetagameHUD();
			__temp_me.tipSpotlightManager = new global::ngui.tip.TipSpotlightManager();
			global::model.Result pvpViewModelResult = global::ngui.pvp.PVPViewModel.create();
			__temp_me.pvpViewModel = ( ( pvpViewModelResult.index == 1 ) ? ((global::ngui.pvp.PVPViewModel) (pvpViewModelResult.@params[0]) ) : null );
			__temp_me.activityFeedViewModel = new global::ngui.ActivityFeedViewModel();
			__temp_me.inAutoresolve = false;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::controller.gamemode.MetaGameMode(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::controller.gamemode.MetaGameMode(((global::controller.gamemode.MetaTabGameMode) (arr[0]) ));
		}
		
		
		public global::ngui.MetagameHUD hud;
		
		public global::controller.gamemode.MetaTabGameMode m_initialTab;
		
		public global::ngui.tip.TipSpotlightManager tipSpotlightManager;
		
		public global::ngui.pvp.PVPViewModel pvpViewModel;
		
		public global::ngui.ActivityFeedViewModel activityFeedViewModel;
		
		/// <summary>
		/// Set while a mission of the metagame is being autoresolved.
		/// </summary>
		public bool inAutoresolve;
		
		
		public override void onModePreload(global::utils.IProgressObject progress, global::haxe.lang.Function __return)
		{
			base.onModePreload(progress, new global::controller.gamemode.MetaGameMode_onModePreload_46__Fun(progress, this, __return));
		}
		
		
		/// <summary>
		/// Shows the HUD and opens the first tab on the next update.
		/// </summary>
		public override global::model.Result onModeEnter()
		{
			global::model.Result res = base.onModeEnter();
			if (( res.index == 0 ))
			{
				return res;
			}
			
			if (( global::ngui.HUDManager.s_instance == null ))
			{
				global::ngui.HUDManager.s_instance = new global::ngui.HUDManager();
			}
			
			global::model.Result showResult = global::ngui.HUDManager.s_instance.show(this.hud);
			if (( showResult.index == 0 ))
			{
				return showResult;
			}
			
			if (( this.m_initialTab != null ))
			{
				global::controller.gamemode.MetaTabGameMode tab = this.m_initialTab;
				this.m_initialTab = null;
				global::haxe.root.MainObject.instance.addUpdateCallback(new global::controller.gamemode.MetaGameMode_onModeEnter__Fun(this, tab));
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// The activity feed polls the server at its interval while the metagame runs.
		/// </summary>
		public override bool onUpdate(double deltaTime)
		{
			global::controller.gamemode.ErrorGameMode.onResult(this.activityFeedViewModel.onUpdate(deltaTime));
			return base.onUpdate(deltaTime);
		}
		
		
		public override void onModeLeave()
		{
			if (( global::ngui.HUDManager.s_instance != null ))
			{
				global::ngui.HUDManager.s_instance.remove();
			}
			
			if (( this.tipSpotlightManager != null ))
			{
				this.tipSpotlightManager.dispose();
			}
			
			if (( this.pvpViewModel != null ))
			{
				this.pvpViewModel.destroy();
			}
			
			base.onModeLeave();
		}
		
	}
}


namespace controller.gamemode
{
	/// <summary>
	/// Opens the metagame's first tab through the HUD, so its nav button shows the tab.
	/// </summary>
	public class MetaGameMode_onModeEnter__Fun : global::haxe.lang.Function
	{
		public MetaGameMode_onModeEnter__Fun(global::controller.gamemode.MetaGameMode _g, global::controller.gamemode.MetaTabGameMode tab) : base(0, 0)
		{
			this._g = _g;
			this.tab = tab;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._g.hud.gotoTabMode(this.tab, new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			return null;
		}
		
		
		public global::controller.gamemode.MetaGameMode _g;
		
		public global::controller.gamemode.MetaTabGameMode tab;
		
	}
}


namespace controller.gamemode
{
	/// <summary>
	/// One loader of the preload fork: loads the HUD (parent) through preload, the HUD manager's
	/// load, with the fork's progress slice and continuation.
	/// </summary>
	public class MetaGameMode_onModePreload_48__Fun_0 : global::haxe.lang.Function
	{
		public MetaGameMode_onModePreload_48__Fun_0(global::haxe.lang.Function preload, global::ngui.UI parent) : base(2, 0)
		{
			this.preload = preload;
			this.parent = parent;
		}
		
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			object progress = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((object) (__fn_float1) ) : __fn_dyn1;
			object __return = ( __fn_dyn2 == global::haxe.lang.Runtime.undefined ) ? ((object) (__fn_float2) ) : __fn_dyn2;
			return this.preload.__hx_invoke3_o(0.0, this.parent, 0.0, progress, 0.0, __return);
		}
		
		
		public global::haxe.lang.Function preload;
		
		public global::ngui.UI parent;
		
	}
}


namespace controller.gamemode
{
	/// <summary>
	/// The end of the preload fork: an error goes to the caller, success finishes the preload
	/// (MetaGameMode_onModePreload_54__Fun).
	/// </summary>
	public class MetaGameMode_onModePreload_48__Fun : global::haxe.lang.Function
	{
		public MetaGameMode_onModePreload_48__Fun(global::haxe.lang.Function __return) : base(1, 0)
		{
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result result = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::model.Result) ((object) (__fn_float1) )) : ((global::model.Result) (__fn_dyn1) );
			if (( result.index == 0 ))
			{
				this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(result.@params[0])));
			}
			else
			{
				new global::controller.gamemode.MetaGameMode_onModePreload_54__Fun(this.__return).__hx_invoke0_o();
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function __return;
		
	}
}
