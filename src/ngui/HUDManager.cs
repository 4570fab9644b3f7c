#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ngui
{
	/// <summary>
	/// Keeps the one HUD of the current game mode (the metagame's MetagameHUD or the combat HUD)
	/// in the UI root: load adds it without entering it, show enters it and makes it the current
	/// one, remove destroys the current one (the HUD of the mode that leaves, also when the next
	/// mode has loaded its own already). One instance, made on first use (s_instance).
	/// </summary>
	public class HUDManager : global::haxe.lang.HxObject
	{
		public HUDManager(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public HUDManager()
		{
			global::ngui.HUDManager.__hx_ctor_ngui_HUDManager(this);
		}
		
		
		public static void __hx_ctor_ngui_HUDManager(global::ngui.HUDManager __temp_me)
		{
			__temp_me.m_hud = null;
		}
		
		
		public static global::ngui.HUDManager s_instance;
		
		/// <summary>
		/// The HUD's widgets start at this depth, below the screens and popups shown above it.
		/// </summary>
		public const int HUD_DEPTH = 0;
		
		
		/// <summary>
		/// Adds hud to the UI root without entering it (a HUD loaded before stays until remove);
		/// __return gets Nothing.Success or the load's error.
		/// </summary>
		public virtual void load(global::ngui.UI hud, global::utils.IProgressObject progress, global::haxe.lang.Function __return)
		{
			if (( hud == null ))
			{
				__return.__hx_invoke1_o(0.0, global::model.Result.Error("No HUD to load"));
				return;
			}
			
			if (( hud.gameObject != null ))
			{
				__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
				return;
			}
			
			global::UnityEngine.GameObject root = global::UnityEngine.GameObject.Find(global::ui.UIManager.ROOT_NAME);
			hud.addToParent(root, new global::haxe.lang.Null<int>(global::ngui.HUDManager.HUD_DEPTH, true), progress, new global::haxe.lang.Null<bool>(false, true), new global::ngui.HUDManager_load_42__Fun(__return));
		}
		
		
		/// <summary>
		/// Enters hud, which must have been loaded.
		/// </summary>
		public virtual global::model.Result show(global::ngui.UI hud)
		{
			if (( ( hud == null ) || ( ((global::UnityEngine.Object) (hud.gameObject) ) == null ) ))
			{
				return global::model.Result.Error("HUD is not loaded");
			}
			
			this.m_hud = hud;
			return hud.enter();
		}
		
		
		/// <summary>
		/// Destroys the current HUD, if any.
		/// </summary>
		public virtual void remove()
		{
			global::ngui.UI hud = this.m_hud;
			this.m_hud = null;
			if (( hud != null ))
			{
				hud.destroy();
			}
			
		}
		
		
		/// <summary>
		/// Brings the current HUD up to date each frame (MainObject.Update), under the game
		/// modes and the popups shown over them.
		/// </summary>
		public virtual void update(double deltaTime)
		{
			if (( ( this.m_hud != null ) && ( ((global::UnityEngine.Object) (this.m_hud.gameObject) ) != null ) ))
			{
				this.m_hud.onUpdate(deltaTime);
			}
			
		}
		
		
		public global::ngui.UI m_hud;
		
	}
}
