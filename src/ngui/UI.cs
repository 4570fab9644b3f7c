/*
 * Base class for NGUI screens that load their own prefab and an input-blocker prefab through a
 * resource domain, attach under a parent, and can block input behind themselves. Calls run in
 * order: addToParent runs the onBeforeLoad hook, may place the blocker, then loads dependencies
 * asynchronously and reports a Result to its callback. enter activates the object, brings it
 * forward and runs onEnter; when outside clicks are allowed, it turns the blocker into a button
 * that calls onClickOutside. destroy removes the blocker and the object, disposes the per-screen
 * resource domain, then calls onDestroy. Subclasses supply getPrefabName and override the on*
 * hooks.
 */
using System;
using UnityEngine;
using utils;
using model;
using hugs;
using model.component;
using ui;
using controller.gamemode;

namespace ngui
{
	public class UI : haxe.lang.HxObject, continuation.Async, IResourceDependency
	{
		public UI () : base ()
		{
		}
		
		public UI (haxe.lang.EmptyObject empty) : base ()
		{
		}
		
		/// <summary>
		/// The base part of a screen's construction: a screen starts unloaded, not entered, with
		/// input passing through and no outside clicks.
		/// </summary>
		public static void __hx_ctor_ngui_UI(UI __temp_me)
		{
			__temp_me.maxDepth = 0;
			__temp_me.m_hasEntered = false;
			__temp_me.m_destroyed = false;
		}
		
		/// <summary>
		/// Instantiated screen root; null until loading finishes, and reset to null by destroy.
		/// addToParent refuses to run while it is set.
		/// </summary>
		public GameObject gameObject = null;
		public int maxDepth = 0;
		public bool m_hasEntered = false;
		/// <summary>
		/// When true, blockInput places the input-blocker prefab under the parent, and addToParent
		/// shows the activity indicator while loading.
		/// </summary>
		public bool m_blockInput = false;
		/// <summary>
		/// Lets enter wire the blocker into a button that calls onClickOutside, and makes onBack
		/// act as an outside click.
		/// </summary>
		public bool m_allowOutsideClicks = false;
		public GameObject m_inputBlockerObj = null;
		public Button m_inputBlockerButton = null;
		/// <summary>
		/// Created lazily by getUIDomain and disposed by destroy.
		/// </summary>
		public ResourceDomain m_tempResourceDomain = null;
		public bool m_destroyed = false;
		
		/// <summary>
		/// Every subclass must override this to return the resource key of its prefab, which
		/// getResourceDependencies uses.
		/// </summary>
		virtual public String getPrefabName()
		{
			throw haxe.lang.HaxeException.wrap("must be overriden by subclass");
		}
				
		/// <summary>
		/// Adds the blocker key and the prefab key to the set, raising m_count only for keys not
		/// yet present. On an empty set the count goes from 0 to 2; adding the same screen's keys
		/// again leaves it at 2.
		/// </summary>
		virtual public Result getResourceDependencies(StringSet deps)
		{
			if (!deps.m_map.exists("res:UI/input_blocker"))
			{
				deps.m_count++;
				deps.m_map.set("res:UI/input_blocker", 0);
			}
			
			String prefabName = getPrefabName();
			if (!deps.m_map.exists(prefabName))
			{
				deps.m_count++;
				deps.m_map.set(prefabName, 0);
			}
			
			return Nothing.Success;
		}
		
		/// <summary>
		/// Each instance adds its own child of the root domain, named after its runtime class name,
		/// and reuses it until destroy disposes it.
		/// </summary>
		virtual public ResourceDomain getUIDomain()
		{
			if (m_tempResourceDomain == null)
			{
				m_tempResourceDomain = ResourceDomain.root.addChild(haxe.root.Type.getClassName(haxe.root.Type.getClass<object>(this)));
			}
			return m_tempResourceDomain;
		}
		
		virtual public void onUpdate(double deltaTime)
		{
		}
		
		virtual public void setBlockInput(bool blockInput)
		{
			m_blockInput = blockInput;
		}
		
		virtual public void setAllowOutsideClicks(bool allowOutsideClicks)
		{
			m_allowOutsideClicks = allowOutsideClicks;
		}
		
		/// <summary>
		/// Reports every outcome through __return rather than throwing. enterNow defaults to true
		/// and startingDepth to 0 when not given.
		/// </summary>
		virtual public void addToParent(GameObject parent, haxe.lang.Null<int> startingDepth, IProgressObject progress, haxe.lang.Null<bool> enterNow, haxe.lang.Function __return)
		{
			bool loc_enterNow = enterNow.hasValue ? enterNow.value : true;
			int loc_startingDepth = startingDepth.hasValue ? startingDepth.value : 0;
			
			// A screen can be added only once, until destroy clears gameObject.
			if (gameObject != null)
			{
				__return.__hx_invoke1_o(0d, Result.Error("UI GameObject already added"));
				return;
			}
			
			// An error from onBeforeLoad stops the load before anything is placed under the
			// parent.
			Result beforeLoadResult = onBeforeLoad();
			switch(beforeLoadResult.index)
			{
				case 0:
					String errorMessage = haxe.lang.Runtime.toString(beforeLoadResult.@params[0]);
					__return.__hx_invoke1_o(0d, Result.Error(errorMessage));
				break;
				
				case 1:
					Nothing anything = (Nothing)beforeLoadResult.@params[0];
					// When entering immediately, the blocker goes under the parent before loading
					// starts, so input is already blocked while dependencies load.
					if (loc_enterNow)
					{
						Result blockInputResult = blockInput(parent);
						switch(blockInputResult.index)
						{
							case 0:
								String blockInputError = haxe.lang.Runtime.toString(blockInputResult.@params[0]);
								__return.__hx_invoke1_o(0d, Result.Error(blockInputError));
							break;
							
							case 1:
								Nothing blockInputAnything = (Nothing)blockInputResult.@params[0];
								
								// The indicator shown here stays up for the whole asynchronous
								// load.
								if (m_blockInput)
								{
									ui.ActivityIndicator.show();
								}
								getUIDomain().loadDependencies(this, progress, new UI_addToParent_98__Fun_0(parent, this, loc_startingDepth, loc_enterNow, __return));
								break;
						}
					}
					else
					{
						// Without enterNow, no blocker is placed and no indicator is shown; the
						// caller enters later.
						getUIDomain().loadDependencies(this, progress, new UI_addToParent_98__Fun(parent, this, loc_startingDepth, loc_enterNow, __return));
					}
				break;
			}
		}
		
		/// <summary>
		/// Order matters: the blocker and the object are removed and the fields cleared before
		/// onDestroy runs, so overrides see the screen already torn down.
		/// </summary>
		virtual public void destroy()
		{
			if (m_inputBlockerObj != null)
			{
				NGUITools.Destroy(m_inputBlockerObj);
				m_inputBlockerObj = null;
			}
			NGUITools.Destroy(gameObject);
			gameObject = null;
			m_destroyed = true;
			
			if (m_tempResourceDomain != null)
			{
				m_tempResourceDomain.dispose();
				m_tempResourceDomain = null;
			}
			
			onDestroy();
		}
		
		virtual public Result onBeforeLoad()
		{
			return Nothing.Success;
		}
		
		virtual public void onLoaded(haxe.lang.Function __return)
		{
			__return.__hx_invoke1_o(0d, Nothing.Success);
		}
		
		/// <summary>
		/// Places at most one blocker: returns success with no change when blocking is off or a
		/// blocker already exists. The prefab must already be loaded in the root domain; otherwise
		/// the lookup's error is returned.
		/// </summary>
		virtual public Result blockInput(GameObject parent)
		{
			if (m_blockInput && m_inputBlockerObj == null)
			{
				GameObject inputBlockerPrefab = null;
				Result blockInputResult = ResourceDomain.root.getLoadedResource<object>("res:UI/input_blocker", typeof(GameObject));
				switch(blockInputResult.index)
				{
					case 0:
						String errorMessage = haxe.lang.Runtime.toString(blockInputResult.@params[0]);
						return Result.Error(errorMessage);
					
					case 1:
						GameObject loadedPrefab = (GameObject)blockInputResult.@params[0];
						GameObject inputBlocker = loadedPrefab;
						
						inputBlockerPrefab = inputBlocker;
						break;
				}
				
				m_inputBlockerObj = NGUITools.AddChild(parent, inputBlockerPrefab);
				// Puts the blocker in front of its siblings; enter later brings the screen itself
				// forward over it.
				NGUITools.BringForward(m_inputBlockerObj);
			}
			
			return Nothing.Success;
		}
		
		/// <summary>
		/// Needs gameObject already attached to a parent. Calling it again after a successful enter
		/// does nothing.
		/// </summary>
		virtual public Result enter()
		{
			if (!m_hasEntered)
			{
				// Passes the screen's parent, so the blocker becomes a sibling of the screen.
				Result blockInputResult = blockInput(gameObject.transform.parent.gameObject);
				switch(blockInputResult.index)
				{
					case 0:
						String errorMessage = haxe.lang.Runtime.toString(blockInputResult.@params[0]);
						return Result.Error(errorMessage);
						
					case 1:
						Nothing blockInputAnything = (Nothing)blockInputResult.@params[0];
						break;
				}
				
				NGUITools.SetActive(gameObject, true);
				NGUITools.BringForward(gameObject);
				
				// we want this object in front of the input blocker
				
				Result enterResult = onEnter();
				switch(enterResult.index)
				{
					case 0:
						String errorMessage = haxe.lang.Runtime.toString(enterResult.@params[0]);
						return Result.Error(errorMessage);
						
					case 1:
						Nothing anything = (Nothing)enterResult.@params[0];
						break;
				}
				
				// Set only after onEnter succeeds, so a failing onEnter leaves the screen not
				// entered, and enter can run again.
				m_hasEntered = true;
				
				// The blocker's child named blocker gets a UIButton component if it lacks one, and
				// clicks on it call onClickOutside.
				if (m_inputBlockerObj != null && m_allowOutsideClicks)
				{
					UIWidget widget = (UIWidget)UnityUtils.findComponent<object>(m_inputBlockerObj, "blocker", typeof(UIWidget));
					UnityUtils.ensureComponent<object>(widget.gameObject, typeof(UIButton));
					m_inputBlockerButton = new Button(widget.gameObject, null, new OnClickOutsideFunction(this), null);
				}
			}
			return Nothing.Success;
		}
		
		virtual public Result onEnter()
		{
			return Nothing.Success;
		}
		
		virtual public void onDestroy()
		{
		}
		
		/// <summary>
		/// Does nothing until enter has created the outside-click button.
		/// </summary>
		virtual public void enableOutsideClickButton(bool set)
		{
			if (m_inputBlockerButton != null)
			{
				m_inputBlockerButton.enable(set);
			}
		}
		
		/// <summary>
		/// childObjectPath is relative to the screen root; returns default(T) when no child
		/// matches.
		/// </summary>
		virtual public T getComponentOfType<T>(String childObjectPath, Type componentType)
		{
			Transform areaTransform = gameObject.transform.Find(childObjectPath);
			if (areaTransform != null && areaTransform.gameObject != null)
			{
				return haxe.lang.Runtime.genericCast<T>(GameObjectMethods.getTypedComponent<object>(areaTransform.gameObject, componentType));
			}
			return default(T);
		}
		
		/// <summary>
		/// Back acts as an outside click only on an entered screen that allows outside clicks;
		/// otherwise it succeeds with no effect.
		/// </summary>
		virtual public Result onBack()
		{
			if (m_hasEntered && m_allowOutsideClicks)
			{
				Result outsideClickResult = onClickOutside();
				switch(outsideClickResult.index)
				{
					case 0:
						String errorMessage = haxe.lang.Runtime.toString(outsideClickResult.@params[0]);
						return Result.Error(errorMessage);
						
					case 1:
						Nothing anything = (Nothing)outsideClickResult.@params[0];
						break;
				}
			}
			return Nothing.Success;
		}
		
		virtual public Result onClickOutside()
		{
			return Nothing.Success;
		}
		
		/// <summary>
		/// Acts only while a MetaTabGameMode is current. Hiding pushes the world-HUD and
		/// widget-hide counters and showing pops them, so each hide call must be matched by a show
		/// call. Both singletons are created on first use.
		/// </summary>
		virtual public void showTab(bool show)
		{
			Type metaTabGameType = typeof(MetaTabGameMode<object>);
			if (GameModeController.s_instance == null)
			{
				GameModeController.s_instance = new GameModeController();
			}
			GameModeController gameModeController = GameModeController.s_instance;
			object mode = gameModeController.getCurrentModeOfType<object>(metaTabGameType);
			MetaTabGameMode metatabMode = (MetaTabGameMode)mode;
			if (metatabMode != null)
			{
				if (show)
				{
					metatabMode.showTab();
					if (ui.UIManager.s_instance == null)
					{
						ui.UIManager.s_instance = new ui.UIManager();
					}
					ui.UIManager uiManager = ui.UIManager.s_instance;
					uiManager.widgetHideSemaphore.pop();
					ui.UIManager.popHideWorldHUD();
					MetagameHUD.showChat();
					MetagameHUD.showNavBar();
				}
				else
				{
					metatabMode.hideTab();
					ui.UIManager.pushHideWorldHUD();
					if (ui.UIManager.s_instance == null)
					{
						ui.UIManager.s_instance = new ui.UIManager();
					}
					ui.UIManager uiManager = ui.UIManager.s_instance;
					uiManager.widgetHideSemaphore.push();
					MetagameHUD.hideChat();
					MetagameHUD.hideNavBar();
				}
			}
		}
		
		/// <summary>
		/// Builds the position record passed to the logger: method name, class name and file name,
		/// plus the given line.
		/// </summary>
		private static object addToParentPosInfos(int lineNumber)
		{
			return new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"addToParent", "ngui.UI", "UI.hx"}, new int[]{1981972957}, new double[]{lineNumber});
		}
		
		/// <summary>
		/// Completion handler for a dependency load; it holds the screen, the enter flag and the
		/// caller's callback.
		/// </summary>
		private class LoadDependenciesCallback : haxe.lang.Function
		{
			private UI m_owner;
			private bool m_enterNow;
			private int m_lineNumber;
			private haxe.lang.Function m_return;
			
			public LoadDependenciesCallback(UI owner, bool enterNow, int lineNumber, haxe.lang.Function __return) : base(1, 0)
			{
				m_owner = owner;
				m_enterNow = enterNow;
				m_lineNumber = lineNumber;
				m_return = __return;
			}
			
			public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
			{
				Result result = (Result)__fn_dyn1;
				// On failure the error is logged, the partly built screen is destroyed, and the
				// indicator is hidden when it was shown, that is, when enterNow and blocking were
				// both set.
				switch(result.index)
				{
					case 0:
						String errorMessage = haxe.lang.Runtime.toString(result.@params[0]);
						
						logging.Logging.getLogger(null).log(logging.Level.ERROR, "Error in " + haxe.root.Std.@string(m_owner) + " onLoaded: " + errorMessage, null, addToParentPosInfos(m_lineNumber));
						
						m_owner.destroy();
						result = Result.Error(errorMessage);
						
						if (m_enterNow && m_owner.m_blockInput)
						{
							ui.ActivityIndicator.hide();
						}
						
						m_return.__hx_invoke1_o(0d, result);
					break;
					
					case 1:
						// On success the screen enters when requested; the load result, not
						// enter's result, is passed to the caller.
						if (m_enterNow)
						{
							m_owner.enter();
						}
						
						if (m_enterNow && m_owner.m_blockInput)
						{
							ui.ActivityIndicator.hide();
						}
						
						m_return.__hx_invoke1_o(0d, result);
					break;
				}
				return null;
			}
		}
		
		/// <summary>
		/// Zero-argument function given to the blocker button; it forwards each click to the
		/// owner's onClickOutside.
		/// </summary>
		private class OnClickOutsideFunction : haxe.lang.Function
		{
			private UI m_owner;
			
			public OnClickOutsideFunction(UI owner) : base(0, 0)
			{
				m_owner = owner;
			}
			
			public override object __hx_invoke0_o()
			{
				return m_owner.onClickOutside();
			}
		}
	}
}
