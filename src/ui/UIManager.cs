#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ui
{
	/// <summary>
	/// The UI's root: the camera the screens are seen through, the layer of world widgets (which
	/// widgetHideSemaphore and the world HUD count hide while any holder keeps them hidden) and the
	/// blur behind modal screens (blur counts who wants it). One instance, made on first use
	/// (s_instance / getInstance).
	/// </summary>
	public class UIManager : global::haxe.lang.HxObject
	{
		public UIManager(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public UIManager()
		{
			global::ui.UIManager.__hx_ctor_ui_UIManager(this);
		}
		
		
		public static void __hx_ctor_ui_UIManager(global::ui.UIManager __temp_me)
		{
			__temp_me.m_rootObj = global::UnityEngine.GameObject.Find(global::ui.UIManager.ROOT_NAME);
			__temp_me.m_widgetRoot = ( ((global::UnityEngine.Object) (__temp_me.m_rootObj) ) != null ) ? global::utils.UnityUtils.findGameObject(__temp_me.m_rootObj, global::ui.UIManager.WIDGETS_NAME) : null;
			if (((global::UnityEngine.Object) (__temp_me.m_widgetRoot) ) == null)
			{
				__temp_me.m_widgetRoot = new global::UnityEngine.GameObject(global::ui.UIManager.WIDGETS_NAME);
				if (((global::UnityEngine.Object) (__temp_me.m_rootObj) ) != null)
				{
					__temp_me.m_widgetRoot.transform.SetParent(__temp_me.m_rootObj.transform, false);
				}
				
			}
			
			__temp_me.widgetHideSemaphore = new global::utils.Semaphore(new global::ui.UIManager_setWidgetsShowing__Fun(__temp_me, false), new global::ui.UIManager_setWidgetsShowing__Fun(__temp_me, true));
			__temp_me.worldHUDHideSemaphore = new global::utils.Semaphore(new global::ui.UIManager_setWidgetsShowing__Fun(__temp_me, false), new global::ui.UIManager_setWidgetsShowing__Fun(__temp_me, true));
			__temp_me.blur = new global::utils.Semaphore(new global::ui.UIManager_setBlurred__Fun(__temp_me, true), new global::ui.UIManager_setBlurred__Fun(__temp_me, false));
			__temp_me.m_blurred = false;
		}
		
		
		/// <summary>
		/// The anchor of the UI root that the start puts in the scene (see ngui.NGUIConstants).
		/// </summary>
		public const string ROOT_NAME = "UIRoot(Clone)/Camera/Anchor";
		
		public const string WIDGETS_NAME = "widgets";
		
		public static global::ui.UIManager s_instance;
		
		public static string s_debugHeader;
		
		
		public static global::ui.UIManager getInstance()
		{
			if (( global::ui.UIManager.s_instance == null ))
			{
				global::ui.UIManager.s_instance = new global::ui.UIManager();
			}
			
			return global::ui.UIManager.s_instance;
		}
		
		
		public static global::ui.UIManager get_instance()
		{
			return global::ui.UIManager.getInstance();
		}
		
		
		/// <summary>
		/// The camera that the screens are drawn with.
		/// </summary>
		public static global::UnityEngine.Camera camera
		{
			get
			{
				return global::UICamera.mainCamera;
			}
			
		}
		
		
		/// <summary>
		/// A copy of prefab in the layer of world widgets.
		/// </summary>
		public static global::UnityEngine.GameObject addWidget(global::UnityEngine.GameObject prefab)
		{
			return global::NGUITools.AddChild(global::ui.UIManager.getInstance().m_widgetRoot, prefab);
		}
		
		
		public static void pushHideWorldHUD()
		{
			global::ui.UIManager.getInstance().worldHUDHideSemaphore.push();
		}
		
		
		public static void popHideWorldHUD()
		{
			global::ui.UIManager.getInstance().worldHUDHideSemaphore.pop();
		}
		
		
		/// <summary>
		/// A line of text for the debug header (the map and seed of a combat).
		/// </summary>
		public static void setDebugHeader(string text)
		{
			global::ui.UIManager.s_debugHeader = text;
		}
		
		
		/// <summary>
		/// Captures the current frame for a blurred still and hands the texture to callback.
		/// </summary>
		public virtual void renderBlur(global::haxe.lang.Function callback)
		{
			global::UnityEngine.RenderTexture texture = new global::UnityEngine.RenderTexture(global::UnityEngine.Screen.width, global::UnityEngine.Screen.height, 24);
			callback.__hx_invoke1_o(default(double), texture);
		}
		
		
		public virtual void setWidgetsShowing(bool showing)
		{
			bool show = showing && !this.widgetHideSemaphore.isSet() && !this.worldHUDHideSemaphore.isSet();
			if (((global::UnityEngine.Object) (this.m_widgetRoot) ) != null)
			{
				this.m_widgetRoot.SetActive(show);
			}
			
		}
		
		
		public virtual void setBlurred(bool blurred)
		{
			this.m_blurred = blurred;
		}
		
		
		public global::UnityEngine.GameObject m_rootObj;
		
		public global::UnityEngine.GameObject m_widgetRoot;
		
		public global::utils.Semaphore widgetHideSemaphore;
		
		public global::utils.Semaphore worldHUDHideSemaphore;
		
		public global::utils.Semaphore blur;
		
		public bool m_blurred;
		
	}
}


namespace ui
{
	/// <summary>
	/// onSet/onClear of the hide semaphores: shows or hides the world widgets. onSet runs before the
	/// count goes up, so hiding is asked with showing=false directly.
	/// </summary>
	public class UIManager_setWidgetsShowing__Fun : global::haxe.lang.Function
	{
		public UIManager_setWidgetsShowing__Fun(global::ui.UIManager _g, bool showing) : base(0, 0)
		{
			this._g = _g;
			this.showing = showing;
		}
		
		
		public override object __hx_invoke0_o()
		{
			if (this.showing)
			{
				this._g.setWidgetsShowing(true);
			}
			else if (((global::UnityEngine.Object) (this._g.m_widgetRoot) ) != null)
			{
				this._g.m_widgetRoot.SetActive(false);
			}
			
			return default(object);
		}
		
		
		public global::ui.UIManager _g;
		
		public bool showing;
		
	}
}


namespace ui
{
	public class UIManager_setBlurred__Fun : global::haxe.lang.Function
	{
		public UIManager_setBlurred__Fun(global::ui.UIManager _g, bool blurred) : base(0, 0)
		{
			this._g = _g;
			this.blurred = blurred;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._g.setBlurred(this.blurred);
			return default(object);
		}
		
		
		public global::ui.UIManager _g;
		
		public bool blurred;
		
	}
}
