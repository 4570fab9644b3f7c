/*
 * Asynchronous steps that load a combat mission and its UI, chained as haxe.lang.Function objects
 * whose fields hold the values each step needs. Most steps take a model.Result and branch on its
 * index: 0 forwards Result.Error with the message to the stored __return, and 1 runs the next
 * step. The mission path runs _203, then the scene load with its _198 completions, then _214, _222
 * and _234, and ends in _247__Fun, which reports Nothing.Success. The UI path runs _334, _337 and
 * _338, and the remaining classes are widget factories, sort comparators, loader adapters and a
 * pass that posts spawn-info events to horde spawner entities.
 */
using System;
using haxe.lang;
using haxe.root;
using model;

namespace controller.gamemode
{
	/// <summary>
	/// Completion for the mission scene load: on success it stores the loaded GameObject in
	/// _g.m_scene, which _222 later passes to Instantiate, and reports Nothing.Success; on error it
	/// forwards the message.
	/// </summary>
	public class CombatGameMode_loadMissionScene_198__Fun_0 : Function
	{
		/// <summary>
		/// The 1 passed to the base matches the single argument that __hx_invoke1_o reads.
		/// </summary>
		public CombatGameMode_loadMissionScene_198__Fun_0(CombatGameMode _g, Function __return) : base(1, 0)
		{
			this._g = _g;
			this.__return = __return;
		}
		
		/// <summary>
		/// The runtime passes each argument as a double/object pair; the double slot is used only
		/// when the object slot holds Runtime.undefined.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
{
				// If __fn_dyn1 is Runtime.undefined, the value arrived in the double slot and is
				// boxed and cast; otherwise the object slot is cast to Result.
				Result arg = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::model.Result) (((object) (__fn_float1)) )):((global::model.Result) (__fn_dyn1));
				Result result = arg;
				// Index 0 carries an error message in @params[0] and index 1 carries the success
				// value, here the scene GameObject.
				switch (((Result) (result) ).index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
						__return.__hx_invoke1_o(default(double), Result.Error(msg));
						break;
					}
					
					
					case 1:
					{
						global::UnityEngine.GameObject scene = ((global::UnityEngine.GameObject) (result.@params[0]) );
						// Keeps the loaded object on the game mode, and __return runs only after
						// this, so later steps can read m_scene.
						this._g.m_scene = scene;
						__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
						break;
					}
					
					
				}
				
			}
			return null;
		}
		
		
		/// <summary>
		/// Game mode that receives the loaded scene.
		/// </summary>
		public CombatGameMode _g;
		
		/// <summary>
		/// Continuation that receives the Error or Nothing.Success.
		/// </summary>
		public Function __return;
	}
	
	
	/// <summary>
	/// Wraps a completion so the "scenes/mission" entry in the domain's m_loadingResources count is
	/// released before the result goes on, on both success and failure.
	/// </summary>
	public class CombatGameMode_loadMissionScene_198__Fun : Function
	{
		public CombatGameMode_loadMissionScene_198__Fun(global::utils.ResourceDomain _g1, Function __return1) : base(1, 0)
		{
			this._g1 = _g1;
			this.__return1 = __return1;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
{
				Result arg = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::model.Result) (((object) (__fn_float1)) )):((global::model.Result) (__fn_dyn1));
				Result value = arg;
				// If the key is absent, the count is left alone and the result is still forwarded.
				if (this._g1.m_loadingResources.exists("scenes/mission"))
				{
					global::haxe.lang.Null<int> value1 = this._g1.m_loadingResources.@get("scenes/mission");
					// A count above 1 drops by one, for example 3 becomes 2; a count of 1, or
					// anything lower, removes the key instead of storing 0.
					if (value1.value > 1)
					{
						int value2 = value1.value - 1;
						this._g1.m_loadingResources.set("scenes/mission", value2);
					}
					else
					{
						this._g1.m_loadingResources.remove("scenes/mission");
					}
				}
				// The Result is forwarded unchanged, after the bookkeeping, so the next step
				// already sees the updated count.
				__return1.__hx_invoke1_o(default(double), value);
			}
			return null;
		}
		
		
		/// <summary>
		/// Domain whose loading counts are adjusted.
		/// </summary>
		public global::utils.ResourceDomain _g1;
		
		public Function __return1;
	}
	
	
	/// <summary>
	/// Adapter that fixes a ResourceDomain as the first argument of a three-argument function,
	/// leaving a call that takes only progress and callback; _234 uses it for the gesture manager's
	/// onModePreload.
	/// </summary>
	public class CombatGameMode_onModePreload_247__Fun_1 : Function
	{
		public CombatGameMode_onModePreload_247__Fun_1(Function f, global::utils.ResourceDomain a1) : base(2, 0)
		{
			this.f = f;
			this.a1 = a1;
		}
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
{
				// The callback comes from the second argument pair and the progress from the
				// first, each unpacked with the same undefined test.
				Function callback = __fn_dyn2 == global::haxe.lang.Runtime.undefined?((global::haxe.lang.Function) (((object) (__fn_float2)) )):((global::haxe.lang.Function) (__fn_dyn2));
				global::utils.IProgressObject progress = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::utils.IProgressObject) (((object) (__fn_float1)) )):((global::utils.IProgressObject) (__fn_dyn1));
				// Passes the bound domain first, then progress, then callback, to the wrapped
				// function.
				this.f.__hx_invoke3_o(default(double), this.a1, default(double), progress, default(double), callback);
			}
			return null;
		}
		
		
		public global::haxe.lang.Function f;
		
		public global::utils.ResourceDomain a1;
	}
	
	
	/// <summary>
	/// Same adapter shape as _247__Fun_1, but it binds a GameMapComponent; _234 uses it for the
	/// world controller's loadMapResources.
	/// </summary>
	public class CombatGameMode_onModePreload_247__Fun_0 : Function
	{
		public CombatGameMode_onModePreload_247__Fun_0(Function f1, global::model.component.gamemap.GameMapComponent a11) : base(2, 0)
		{
			this.f1 = f1;
			this.a11 = a11;
		}
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
{
				Function callback = __fn_dyn2 == global::haxe.lang.Runtime.undefined?((global::haxe.lang.Function) (((object) (__fn_float2)) )):((global::haxe.lang.Function) (__fn_dyn2));
				global::utils.IProgressObject progress = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::utils.IProgressObject) (((object) (__fn_float1)) )):((global::utils.IProgressObject) (__fn_dyn1));
				// Calls the wrapped function as (map, progress, callback).
				this.f1.__hx_invoke3_o(default(double), this.a11, default(double), progress, default(double), callback);
			}
			return null;
		}
		
		
		public global::haxe.lang.Function f1;
		
		public global::model.component.gamemap.GameMapComponent a11;
	}
	
	
	/// <summary>
	/// Completion for the four-way forkLoad in _234: on success the Nothing payload is dropped and
	/// a fresh Nothing.Success goes to __return; on error only the message is carried on.
	/// </summary>
	public class CombatGameMode_onModePreload_247__Fun : Function
	{
		public CombatGameMode_onModePreload_247__Fun(Function __return) : base(1, 0)
		{
			this.__return = __return;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
{
				Result arg = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::model.Result) (((object) (__fn_float1)) )):((global::model.Result) (__fn_dyn1));
				Result result = arg;
				switch (((Result) (result) ).index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
						__return.__hx_invoke1_o(default(double), Result.Error(msg));
						break;
					}
					
					
					case 1:
					{
						// Read only to match the success case; its value is not used.
						global::model.Nothing _ = ((global::model.Nothing) (result.@params[0]) );
						__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
						break;
					}
					
					
				}
				
			}
			return null;
		}
		
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Last mission step, run with no arguments once unloadUnusedAssets in _222 finishes; it
	/// creates the world controller and starts the remaining loads together.
	/// </summary>
	public class CombatGameMode_onModePreload_234__Fun : Function
	{
		public CombatGameMode_onModePreload_234__Fun(global::utils.IProgressObject progress, CombatGameMode _g, Function __return) : base(0, 0)
		{
			this.progress = progress;
			this._g = _g;
			this.__return = __return;
		}
		
		public override object __hx_invoke0_o()
		{
{
				global::UnityEngine.GameObject world = new global::UnityEngine.GameObject("World");
				// worldController must be assigned here, because the Closure built a few lines
				// down reads this._g.worldController when it is created and would bind null
				// otherwise.
				this._g.worldController = ((global::haxe.root.GameMapController) (global::hugs.GameObjectMethods.addTypedComponent<object>(world, typeof(global::haxe.root.GameMapController))) );
				// The controller gets its own child domain named "WorldController", created under
				// the game mode's resourceDomain.
				this._g.worldController.setResourceDomain(this._g.resourceDomain.addChild("WorldController"), true);
				// The bounds 0.1 and 1.0 continue where the 0.0 and 0.1 given to the scene load in
				// _203 stop.
				global::utils.PartialProgressObject progress = new global::utils.PartialProgressObject(0.1, 1.0, this.progress);
				Function gestureLoad = null;
				Function gesturePreload = new global::haxe.lang.Closure(this._g.m_gestureManager, "onModePreload", 464534471);
				global::utils.ResourceDomain domain = this._g.resourceDomain;
				// Binds the game mode's resourceDomain as the domain argument of the gesture
				// manager's preload.
				gestureLoad = new global::controller.gamemode.CombatGameMode_onModePreload_247__Fun_1(gesturePreload, domain);
				Function mapLoad = null;
				Function loadMapResources = new global::haxe.lang.Closure(this._g.worldController, "loadMapResources", 993788143);
				global::model.component.gamemap.GameMapComponent gameMap = this._g.gameMap;
				// Binds the current gameMap so loadMapResources gets it ahead of progress and
				// callback.
				mapLoad = new global::controller.gamemode.CombatGameMode_onModePreload_247__Fun_0(loadMapResources, gameMap);
				Function unitsLoad = new global::haxe.lang.Closure(this._g, "loadSelectedUnits", 14949134);
				Function uiLoad = new global::haxe.lang.Closure(this._g, "loadUI", 1483684346);
				// All four loaders share one progress object and one completion, which maps their
				// outcome to __return.
				global::utils.ForkingProgressObject.forkLoad<object>(progress, new Array<object>(new object[]{gestureLoad, mapLoad, unitsLoad, uiLoad}), new global::controller.gamemode.CombatGameMode_onModePreload_247__Fun(this.__return));
			}
			return null;
		}
		
		
		/// <summary>
		/// Outer progress; this step narrows it to its own sub-range.
		/// </summary>
		public global::utils.IProgressObject progress;
		
		public CombatGameMode _g;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Runs after the "Empty" level has loaded; it swaps the temporary audio listener for the
	/// mission scene, sets up the camera post-process, and then frees unused assets.
	/// </summary>
	public class CombatGameMode_onModePreload_222__Fun : Function
	{
		public CombatGameMode_onModePreload_222__Fun(global::utils.IProgressObject progress, global::UnityEngine.GameObject audioListener, CombatGameMode _g, Function __return) : base(0, 0)
		{
			this.progress = progress;
			this.audioListener = audioListener;
			this._g = _g;
			this.__return = __return;
		}
		
		public override object __hx_invoke0_o()
		{
{
				// The listener was kept alive across the level load by DontDestroyOnLoad in _203
				// and is no longer needed once the scene is instantiated.
				global::UnityEngine.Object.Destroy(this.audioListener);
				// Replaces m_scene with a new instance placed at the origin with no rotation, so
				// from here on the field refers to the live copy, not the loaded original.
				this._g.m_scene = ((global::UnityEngine.GameObject) (global::UnityEngine.Object.Instantiate(this._g.m_scene, global::UnityEngine.Vector3.zero, global::UnityEngine.Quaternion.identity)) );
				// Looks up the post-process component on the main camera, which the branch below
				// either enables or destroys.
				global::ZombinationCameraPostProcess cameraPostProcess = ((global::ZombinationCameraPostProcess) (global::hugs.ComponentMethods.getTypedComponent<object>(global::UnityEngine.Camera.main, typeof(global::ZombinationCameraPostProcess))) );
				global::model.system.ClientSystem clientSystem = null;
				// Lazily creates the shared ClientSystem on first use; the same check-then-create
				// pattern is used for every singleton in this file.
				if (global::model.system.ClientSystem.m_instance == null)
				{
					global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
				}
				
				clientSystem = global::model.system.ClientSystem.m_instance;
				bool metal = clientSystem.usingMetal();
				// With Metal the post-process is enabled and given the map's lighting scene;
				// otherwise the component is destroyed.
				if (metal)
				{
					cameraPostProcess.enabled = true;
					cameraPostProcess.SetCurrentScene(this._g.gameMap.lightingScene);
				}
				else
				{
					global::UnityEngine.Object.Destroy(cameraPostProcess);
				}
				
				// The next step, _234, starts only from this call's completion, after unused
				// assets are unloaded.
				global::utils.ClientAsyncOps.unloadUnusedAssets(new global::controller.gamemode.CombatGameMode_onModePreload_234__Fun(this.progress, this._g, this.__return));
			}
			return null;
		}
		
		
		public global::utils.IProgressObject progress;
		
		/// <summary>
		/// Listener created in _203 and destroyed at the start of this step.
		/// </summary>
		public global::UnityEngine.GameObject audioListener;
		
		public CombatGameMode _g;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Completion for the scene fork in _203: on success it starts the map's music fading in and
	/// loads the "Empty" level, continuing in _222.
	/// </summary>
	public class CombatGameMode_onModePreload_214__Fun : Function
	{
		public CombatGameMode_onModePreload_214__Fun(global::utils.IProgressObject progress, global::UnityEngine.GameObject audioListener, CombatGameMode _g, Function __return) : base(1, 0)
		{
			this.progress = progress;
			this.audioListener = audioListener;
			this._g = _g;
			this.__return = __return;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
{
				Result arg = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::model.Result) (((object) (__fn_float1)) )):((global::model.Result) (__fn_dyn1));
				Result result = arg;
				switch (((Result) (result) ).index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
						__return.__hx_invoke1_o(default(double), Result.Error(msg));
						break;
					}
					
					
					case 1:
					{
						// Success payload, read and not used.
						global::model.Nothing _ = ((global::model.Nothing) (result.@params[0]) );
						global::sound.SoundManager soundManager = null;
						if (global::sound.SoundManager.m_instance == null)
						{
							// Creates the shared SoundManager if none exists yet.
							global::sound.SoundManager.m_instance = new global::sound.SoundManager();
						}
						
						soundManager = global::sound.SoundManager.m_instance;
						soundManager.fadeMusicIn(this._g.gameMap.music);
						// The progress, listener, game mode and continuation all travel on to _222
						// unchanged.
						global::utils.ClientAsyncOps.loadLevel("Empty", new global::controller.gamemode.CombatGameMode_onModePreload_222__Fun(this.progress, this.audioListener, this._g, this.__return));
						break;
					}
					
					
				}
				
			}
			return null;
		}
		
		
		public global::utils.IProgressObject progress;
		
		/// <summary>
		/// Listener handed through to _222, which destroys it.
		/// </summary>
		public global::UnityEngine.GameObject audioListener;
		
		public CombatGameMode _g;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// First mission step shown here: given a successful Result, it records the start time,
	/// resolves the world location, and then loads the mission scene.
	/// </summary>
	public class CombatGameMode_onModePreload_203__Fun : Function
	{
		public CombatGameMode_onModePreload_203__Fun(global::utils.IProgressObject progress, CombatGameMode _g, Function __return) : base(1, 0)
		{
			this.progress = progress;
			this._g = _g;
			this.__return = __return;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
{
				Result arg = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::model.Result) (((object) (__fn_float1)) )):((global::model.Result) (__fn_dyn1));
				Result result = arg;
				switch (((Result) (result) ).index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
						__return.__hx_invoke1_o(default(double), Result.Error(msg));
						break;
					}
					
					
					case 1:
					{
						global::model.Nothing _ = ((global::model.Nothing) (result.@params[0]) );
						// The time at which mission loading began, taken from Unity's Time.time.
						this._g.m_missionLoadStartTime = global::UnityEngine.Time.time;
						global::model.system.WorldSystem worldSystem = null;
						if (global::model.system.WorldSystem.m_instance == null)
						{
							global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
						}
						
						worldSystem = global::model.system.WorldSystem.m_instance;
						// Looks up the location by m_worldLocationID; this inner Result uses the
						// same two cases, and an error stops the chain here.
						Result locationResult = worldSystem.getWorldLocation(this._g.m_worldLocationID);
						switch (((Result) (locationResult) ).index)
						{
							case 0:
							{
								string msg1 = global::haxe.lang.Runtime.toString(locationResult.@params[0]);
								__return.__hx_invoke1_o(default(double), Result.Error(msg1));
								break;
							}
							
							
							case 1:
							{
								global::model.entity.ModelEntity worldLocation = ((global::model.entity.ModelEntity) (locationResult.@params[0]) );
								// Stored before the scene load so that later steps can read
								// worldLocation.
								this._g.worldLocation = worldLocation;
								// A temporary listener that DontDestroyOnLoad keeps through the
								// "Empty" level load in _214; _222 destroys it.
								global::UnityEngine.GameObject audioListener = new global::UnityEngine.GameObject("AudioListener");
								global::hugs.GameObjectMethods.addTypedComponent<object>(audioListener, typeof(global::UnityEngine.AudioListener));
								global::UnityEngine.Object.DontDestroyOnLoad(audioListener);
								// The fork holds just one loader, the bound loadMissionScene, and
								// reports into the 0.0 to 0.1 part of the progress.
								global::utils.ForkingProgressObject.forkLoad<object>(new global::utils.PartialProgressObject(0.0, 0.1, this.progress), new Array<object>(new object[]{new global::haxe.lang.Closure(this._g, "loadMissionScene", 1857911974)}), new global::controller.gamemode.CombatGameMode_onModePreload_214__Fun(this.progress, audioListener, this._g, this.__return));
								break;
							}
							
							
						}
						
						// Ends the outer success case once the inner switch is done.
						break;
					}
					
					
				}
				
			}
			return null;
		}
		
		
		public global::utils.IProgressObject progress;
		
		public CombatGameMode _g;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Widget factory: given (widgetObject, pool), it returns a new SpawnerPickWidget. It captures
	/// nothing, so the static __hx_current can hold a single shared instance.
	/// </summary>
	public class CombatGameMode_loadUI_327__Fun : Function
	{
		public CombatGameMode_loadUI_327__Fun() : base(2, 0)
		{
		}
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
{
				// The pool comes from the second argument and the GameObject from the first, so
				// callers pass the GameObject first.
				global::ngui.widget.WidgetPool pool = __fn_dyn2 == global::haxe.lang.Runtime.undefined?((global::ngui.widget.WidgetPool) (((object) (__fn_float2)) )):((global::ngui.widget.WidgetPool) (__fn_dyn2));
				global::UnityEngine.GameObject widgetObject = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::UnityEngine.GameObject) (((object) (__fn_float1)) )):((global::UnityEngine.GameObject) (__fn_dyn1));
				return new global::ngui.widget.spawner.SpawnerPickWidget(widgetObject, pool);
			}
			
		}
		
		
		/// <summary>
		/// Shared instance slot for this stateless factory.
		/// </summary>
		public static CombatGameMode_loadUI_327__Fun __hx_current;
	}
	
	
	/// <summary>
	/// Factory with the same (widgetObject, pool) order that returns a SquadPickWidget.
	/// </summary>
	public class CombatGameMode_loadUI_328__Fun : Function
	{
		public CombatGameMode_loadUI_328__Fun() : base(2, 0)
		{
		}
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
{
				global::ngui.widget.WidgetPool pool = __fn_dyn2 == global::haxe.lang.Runtime.undefined?((global::ngui.widget.WidgetPool) (((object) (__fn_float2)) )):((global::ngui.widget.WidgetPool) (__fn_dyn2));
				global::UnityEngine.GameObject widgetObject = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::UnityEngine.GameObject) (((object) (__fn_float1)) )):((global::UnityEngine.GameObject) (__fn_dyn1));
				return new global::ngui.widget.SquadPickWidget(widgetObject, pool);
			}
			
		}
		
		
		public static CombatGameMode_loadUI_328__Fun __hx_current;
	}
	
	
	/// <summary>
	/// Factory that returns a HealthbarWidget from (widgetObject, pool).
	/// </summary>
	public class CombatGameMode_loadUI_329__Fun : Function
	{
		public CombatGameMode_loadUI_329__Fun() : base(2, 0)
		{
		}
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
{
				global::ngui.widget.WidgetPool pool = __fn_dyn2 == global::haxe.lang.Runtime.undefined?((global::ngui.widget.WidgetPool) (((object) (__fn_float2)) )):((global::ngui.widget.WidgetPool) (__fn_dyn2));
				global::UnityEngine.GameObject widgetObject = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::UnityEngine.GameObject) (((object) (__fn_float1)) )):((global::UnityEngine.GameObject) (__fn_dyn1));
				return new global::ngui.widget.healthbar.HealthbarWidget(widgetObject, pool);
			}
			
		}
		
		
		public static CombatGameMode_loadUI_329__Fun __hx_current;
	}
	
	
	/// <summary>
	/// Factory that returns a plain Widget from (widgetObject, pool).
	/// </summary>
	public class CombatGameMode_loadUI_330__Fun : Function
	{
		public CombatGameMode_loadUI_330__Fun() : base(2, 0)
		{
		}
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
{
				global::ngui.widget.WidgetPool pool = __fn_dyn2 == global::haxe.lang.Runtime.undefined?((global::ngui.widget.WidgetPool) (((object) (__fn_float2)) )):((global::ngui.widget.WidgetPool) (__fn_dyn2));
				global::UnityEngine.GameObject widgetObject = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::UnityEngine.GameObject) (((object) (__fn_float1)) )):((global::UnityEngine.GameObject) (__fn_dyn1));
				return new global::ngui.widget.Widget(widgetObject, pool);
			}
			
		}
		
		
		public static CombatGameMode_loadUI_330__Fun __hx_current;
	}
	
	
	/// <summary>
	/// Factory that returns a TooltipWidget from (widgetObject, pool).
	/// </summary>
	public class CombatGameMode_loadUI_331__Fun : Function
	{
		public CombatGameMode_loadUI_331__Fun() : base(2, 0)
		{
		}
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
{
				global::ngui.widget.WidgetPool pool = __fn_dyn2 == global::haxe.lang.Runtime.undefined?((global::ngui.widget.WidgetPool) (((object) (__fn_float2)) )):((global::ngui.widget.WidgetPool) (__fn_dyn2));
				global::UnityEngine.GameObject widgetObject = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::UnityEngine.GameObject) (((object) (__fn_float1)) )):((global::UnityEngine.GameObject) (__fn_dyn1));
				return new global::ngui.widget.TooltipWidget(widgetObject, pool);
			}
			
		}
		
		
		public static CombatGameMode_loadUI_331__Fun __hx_current;
	}
	
	
	/// <summary>
	/// Factory that returns a SpawnInfoWidget from (widgetObject, pool).
	/// </summary>
	public class CombatGameMode_loadUI_332__Fun : Function
	{
		public CombatGameMode_loadUI_332__Fun() : base(2, 0)
		{
		}
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
{
				global::ngui.widget.WidgetPool pool = __fn_dyn2 == global::haxe.lang.Runtime.undefined?((global::ngui.widget.WidgetPool) (((object) (__fn_float2)) )):((global::ngui.widget.WidgetPool) (__fn_dyn2));
				global::UnityEngine.GameObject widgetObject = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::UnityEngine.GameObject) (((object) (__fn_float1)) )):((global::UnityEngine.GameObject) (__fn_dyn1));
				return new global::ngui.widget.spawninfo.SpawnInfoWidget(widgetObject, pool);
			}
			
		}
		
		
		public static CombatGameMode_loadUI_332__Fun __hx_current;
	}
	
	
	/// <summary>
	/// Factory that returns a DemolitionTimerWidget from (widgetObject, pool).
	/// </summary>
	public class CombatGameMode_loadUI_333__Fun : Function
	{
		public CombatGameMode_loadUI_333__Fun() : base(2, 0)
		{
		}
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
{
				global::ngui.widget.WidgetPool pool = __fn_dyn2 == global::haxe.lang.Runtime.undefined?((global::ngui.widget.WidgetPool) (((object) (__fn_float2)) )):((global::ngui.widget.WidgetPool) (__fn_dyn2));
				global::UnityEngine.GameObject widgetObject = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::UnityEngine.GameObject) (((object) (__fn_float1)) )):((global::UnityEngine.GameObject) (__fn_dyn1));
				return new global::ngui.widget.DemolitionTimerWidget(widgetObject, pool);
			}
			
		}
		
		
		public static CombatGameMode_loadUI_333__Fun __hx_current;
	}
	
	
	/// <summary>
	/// Last UI step: after HUDManager has loaded the HUD, it sets the mission time, decides whether
	/// the intro timer shows, and leaves the HUD GameObject inactive before reporting success.
	/// </summary>
	public class CombatGameMode_loadUI_338__Fun : Function
	{
		public CombatGameMode_loadUI_338__Fun(CombatGameMode _g, Function __return) : base(1, 0)
		{
			this._g = _g;
			this.__return = __return;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
{
				Result arg = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::model.Result) (((object) (__fn_float1)) )):((global::model.Result) (__fn_dyn1));
				Result result = arg;
				switch (((Result) (result) ).index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
						__return.__hx_invoke1_o(default(double), Result.Error(msg));
						break;
					}
					
					
					case 1:
					{
						global::model.Nothing _ = ((global::model.Nothing) (result.@params[0]) );
						this._g.hud.setGameTime(this._g.gameMap.missionTime);
						// The intro time shows only when introTime is positive; for example, 0
						// gives false.
						this._g.hud.showIntroTime(this._g.gameMap.introTime > 0);
						// Deactivates the HUD object, so it is loaded but not visible when this
						// step finishes.
						global::NGUITools.SetActive(this._g.hud.gameObject, false);
						__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
						break;
					}
					
					
				}
				
			}
			return null;
		}
		
		
		public CombatGameMode _g;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Second UI step: after the HUD's dependencies load, it hands the HUD to the shared
	/// HUDManager, with null as the middle argument and _338 as the completion.
	/// </summary>
	public class CombatGameMode_loadUI_337__Fun : Function
	{
		public CombatGameMode_loadUI_337__Fun(CombatGameMode _g, Function __return) : base(1, 0)
		{
			this._g = _g;
			this.__return = __return;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
{
				Result arg = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::model.Result) (((object) (__fn_float1)) )):((global::model.Result) (__fn_dyn1));
				Result result = arg;
				switch (((Result) (result) ).index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
						__return.__hx_invoke1_o(default(double), Result.Error(msg));
						break;
					}
					
					
					case 1:
					{
						global::model.Nothing _ = ((global::model.Nothing) (result.@params[0]) );
						// Built first so that the HUDManager load reports straight into _338.
						Function onLoaded = new global::controller.gamemode.CombatGameMode_loadUI_338__Fun(this._g, this.__return);
						global::ngui.HUDManager hudManager = null;
						if (global::ngui.HUDManager.s_instance == null)
						{
							global::ngui.HUDManager.s_instance = new global::ngui.HUDManager();
						}
						
						hudManager = global::ngui.HUDManager.s_instance;
						hudManager.load(this._g.hud, null, onLoaded);
						break;
					}
					
					
				}
				
			}
			return null;
		}
		
		
		public CombatGameMode _g;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// First UI step shown: on success it builds the HUD from the game mode, the static faction and
	/// combatType, and then loads the HUD domain's dependencies.
	/// </summary>
	public class CombatGameMode_loadUI_334__Fun : Function
	{
		public CombatGameMode_loadUI_334__Fun(global::utils.IProgressObject progress, CombatGameMode _g, Function __return) : base(1, 0)
		{
			this.progress = progress;
			this._g = _g;
			this.__return = __return;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
{
				Result arg = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::model.Result) (((object) (__fn_float1)) )):((global::model.Result) (__fn_dyn1));
				Result result = arg;
				switch (((Result) (result) ).index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
						__return.__hx_invoke1_o(default(double), Result.Error(msg));
						break;
					}
					
					
					case 1:
					{
						global::model.Nothing _ = ((global::model.Nothing) (result.@params[0]) );
						// The HUD must exist before getUIDomain is called on the next line.
						this._g.hud = new global::ngui.HUD(this._g, CombatGameMode.faction, this._g.combatType);
						// Dependencies report into the 0.1 to 1.0 part of the progress, and _337
						// continues the chain.
						this._g.hud.getUIDomain().loadDependencies(this._g.hud, new global::utils.PartialProgressObject(0.1, 1.0, this.progress), new global::controller.gamemode.CombatGameMode_loadUI_337__Fun(this._g, this.__return));
						break;
					}
					
					
				}
				
			}
			return null;
		}
		
		
		public global::utils.IProgressObject progress;
		
		public CombatGameMode _g;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Loader adapter that fixes a resource id and the type UnityEngine.Object as the first two
	/// arguments of a four-argument load, leaving a call that takes progress and callback.
	/// </summary>
	public class CombatGameMode_loadSelectedUnits_383__Fun_0 : Function
	{
		public CombatGameMode_loadSelectedUnits_383__Fun_0(string id, Function f) : base(2, 0)
		{
			this.id = id;
			this.f = f;
		}
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
{
				Function callback = __fn_dyn2 == global::haxe.lang.Runtime.undefined?((global::haxe.lang.Function) (((object) (__fn_float2)) )):((global::haxe.lang.Function) (__fn_dyn2));
				global::utils.IProgressObject progress;
				// Unlike the other adapters, an explicit null progress is accepted and passed on
				// as null; the undefined case takes the value from the double slot.
				if (__fn_dyn1 == global::haxe.lang.Runtime.undefined)
				{
					global::utils.IProgressObject floatProgress = ((global::utils.IProgressObject) (((object) (__fn_float1)) ));
					progress = floatProgress;
				}
				else if (__fn_dyn1 == null)
				{
					global::utils.IProgressObject noProgress = null;
					progress = noProgress;
				}
				else
				{
					progress = ((global::utils.IProgressObject) (__fn_dyn1) );
				}
				
				// Calls the loader as (id, UnityEngine.Object type, progress, callback).
				this.f.__hx_invoke4_o(default(double), this.id, default(double), typeof(global::UnityEngine.Object), default(double), progress, default(double), callback);
			}
			return null;
		}
		
		
		public string id;
		
		public global::haxe.lang.Function f;
	}
	
	
	/// <summary>
	/// Completion for the selected-units load: an error forwards its message, and success is
	/// reported as a fresh Nothing.Success.
	/// </summary>
	public class CombatGameMode_loadSelectedUnits_383__Fun : Function
	{
		public CombatGameMode_loadSelectedUnits_383__Fun(Function __return) : base(1, 0)
		{
			this.__return = __return;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
{
				Result arg = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::model.Result) (((object) (__fn_float1)) )):((global::model.Result) (__fn_dyn1));
				Result result = arg;
				switch (((Result) (result) ).index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
						__return.__hx_invoke1_o(default(double), Result.Error(msg));
						break;
					}
					
					
					case 1:
					{
						global::model.Nothing _ = ((global::model.Nothing) (result.@params[0]) );
						__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
						break;
					}
					
					
				}
				
			}
			return null;
		}
		
		
		public global::haxe.lang.Function __return;
	}
	
	
	/// <summary>
	/// Comparator that orders HordeSpawnerComponents by spawnTime ascending; the 2 and 1 passed to
	/// the base pair with the two-argument __hx_invoke2_f, which returns a double.
	/// </summary>
	public class CombatGameMode_setupSpawnInfoWidgets_472__Fun : Function
	{
		public CombatGameMode_setupSpawnInfoWidgets_472__Fun() : base(2, 1)
		{
		}
		
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
{
				// hs1 is the second argument and hs2 the first, so the comparison is first against
				// second.
				global::model.component.spawn.HordeSpawnerComponent hs1 = __fn_dyn2 == global::haxe.lang.Runtime.undefined?((global::model.component.spawn.HordeSpawnerComponent) (((object) (__fn_float2)) )):((global::model.component.spawn.HordeSpawnerComponent) (__fn_dyn2));
				global::model.component.spawn.HordeSpawnerComponent hs2 = __fn_dyn1 == global::haxe.lang.Runtime.undefined?((global::model.component.spawn.HordeSpawnerComponent) (((object) (__fn_float1)) )):((global::model.component.spawn.HordeSpawnerComponent) (__fn_dyn1));
				double spawnTime = hs2.spawnTime;
				double spawnTime1 = hs1.spawnTime;
				// For example, a first spawner at 5.0 against a second at 8.0 gives -1.0, so the
				// earlier spawner sorts first; equal times give 0.0.
				if (spawnTime < spawnTime1)
				{
					return -1.0;
				}
				
				
				if (spawnTime > spawnTime1)
				{
					return 1.0;
				}
				
				
				return 0.0;
			}
			
		}
		
		
		/// <summary>
		/// Filled on first use, at the sort inside _449, and reused after that.
		/// </summary>
		public static CombatGameMode_setupSpawnInfoWidgets_472__Fun __hx_current;
	}
	
	
	/// <summary>
	/// For faction 0 only, groups the horde spawners by map cell, walks the distinct spawn times in
	/// order, and posts one SpawnInfoEvent per cell to a spawner entity in that cell, listing the
	/// mutation types the cell produces. Other factions do nothing.
	/// </summary>
	public class CombatGameMode_setupSpawnInfoWidgets_449__Fun : Function
	{
		public CombatGameMode_setupSpawnInfoWidgets_449__Fun(CombatGameMode _g) : base(0, 0)
		{
			this._g = _g;
		}
		
		public override object __hx_invoke0_o()
		{
{
				if (((int) (CombatGameMode.faction) ) == 0)
				{
					global::haxe.ds.IntMap<object> spawnersByLocation = new global::haxe.ds.IntMap<object>();
					// Collects each distinct spawnTime across all spawners; these are the waves.
					global::haxe.root.Array<double> spawnTimes = new global::haxe.root.Array<double>(new double[]{});
					// Objects in the "zombie" and "spawner" collision groups are cast to
					// PhysicsComponent below.
					global::haxe.root.Array<object> spawnerObjects = this._g.gameMap.objectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{"zombie", "spawner"}));
					{
						int index = 0;
						while (index < spawnerObjects.@length)
						{
							global::model.component.physics.PhysicsComponent collider = ((global::model.component.physics.PhysicsComponent) (spawnerObjects[index]) );
							index++;
							int locationKey = 0;
							int width = 0;
							// The map width in meters is rounded up to whole cells.
							double widthInt = global::System.Math.Ceiling(this._g.gameMap.widthMeters);
							width = ((int) (widthInt) );
							// Coordinates truncate to ints: with width 20.3, giving 21, a body at
							// (3.7, 2.2) gets key 3 + 2 * 21 = 45, so every spawner inside one 1 m
							// cell shares a list.
							locationKey = ((int) (((int) (collider.body.position._x) + ((int) (collider.body.position._y) * width))) );
							global::haxe.lang.Null<object> existing = spawnersByLocation.@get(locationKey);
							// When the key has no list yet, location comes out null and a new list
							// is stored under the key.
							global::haxe.root.Array<object> location = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (existing.value) ))) );
							if (location == null)
							{
								global::haxe.root.Array<object> newLocation = location = new global::haxe.root.Array<object>(new object[]{});
								spawnersByLocation.@set(locationKey, newLocation);
								location = newLocation;
							}
							
							global::model.component.spawn.HordeSpawnerComponent spawner = null;
							global::System.Type spawnerType = typeof(global::model.component.spawn.HordeSpawnerComponent);
							global::model.entity.ModelEntity colliderEntity = collider.entity;
							global::model.component.spawn.HordeSpawnerComponent result = null;
							global::System.Type componentKey = spawnerType;
							// Checks the entity's component-type cache first and falls back to
							// getComponent_ on a miss.
							if (colliderEntity.m_componentTypeMap.exists(componentKey))
							{
								global::haxe.lang.Null<object> value = colliderEntity.m_componentTypeMap.@get(componentKey);
								result = ((global::model.component.spawn.HordeSpawnerComponent) (((object) (((global::model.component.ModelComponent) (value.value) )) )) );
							}
							else
							{
								result = ((global::model.component.spawn.HordeSpawnerComponent) (colliderEntity.getComponent_<object>(spawnerType)) );
							}
							
							spawner = result;
							bool contains = false;
							double spawner_Time = spawner.spawnTime;
							int spawner_Pos = spawnTimes.@length;
							bool spawner_IsIn = false;
							int spawner_Iterator = 0;
							// Linear search with exact double equality, so spawners at 10, 10 and
							// 30 give spawnTimes [10, 30].
							while (spawner_Iterator < spawner_Pos)
							{
								int spawner_Counter = spawner_Iterator++;
								if (spawnTimes[spawner_Counter] == spawner_Time)
								{
									spawner_IsIn = true;
									break;
								}
								
							}
							
							contains = spawner_IsIn;
							if (!contains)
							{
								spawnTimes.push(spawner.spawnTime);
							}
							
							// Each spawner is added to its cell's list, even when its time was
							// already recorded.
							location.push(spawner);
						}
					}
					
					// Sorted so that the wave walk below meets the times in the same order as the
					// per-cell lists sorted at 902.
					spawnTimes.sort(new global::haxe.lang.Closure(typeof(global::utils.MathUtils), "floatSortCompare", 749314219));
					object locationIt = new global::haxe.ds._IntMap.IntMapValueIterator<object>(spawnersByLocation);
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(locationIt, "hasNext", 407283053, ((global::haxe.root.Array) (null) ))))
					{
						global::haxe.root.Array<object> spawnersForLocation = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.callField(locationIt, "next", 1224901875, ((global::haxe.root.Array) (null))))) )) );
						// Sorts this cell's spawners by spawnTime ascending, using the cached
						// comparator.
						spawnersForLocation.sort(global::controller.gamemode.CombatGameMode_setupSpawnInfoWidgets_472__Fun.__hx_current ?? (global::controller.gamemode.CombatGameMode_setupSpawnInfoWidgets_472__Fun.__hx_current = new global::controller.gamemode.CombatGameMode_setupSpawnInfoWidgets_472__Fun()));
						// Mutation types from every matched spawner in the cell, with no repeats.
						global::utils.StringSet types = new global::utils.StringSet();
						int i = 0;
						// Becomes true only when the cell has a spawner at the globally earliest
						// time and that spawner yields at least one mutation type.
						bool firstInWave = false;
						{
							int nextWave = 0;
							int waveCount = spawnTimes.@length;
							// Merge-style walk: i points at the cell's next unmatched spawner and
							// advances at most once per wave. With waves [10, 20, 30] and a cell
							// holding [10, 30], wave 10 matches, wave 20 does not, and wave 30
							// matches. A second spawner in the same cell with the same time is
							// never matched, because the later waves are strictly greater.
							while (nextWave < waveCount)
							{
								int t = nextWave++;
								bool inWave = i < spawnersForLocation.@length && ((global::model.component.spawn.HordeSpawnerComponent) (spawnersForLocation[i]) ).spawnTime == spawnTimes[t];
								if (inWave)
								{
									object sIt = null;
									global::haxe.IMap<object, int> mutationTypes = null;
									// The map's keys are the mutation type names, and its int
									// values are not read here.
									mutationTypes = ((global::haxe.IMap<object, int>) (global::haxe.IMap__Statics_.__hx_cast<object, int>(( (((global::model.component.spawn.HordeSpawnerComponent) (((object) (spawnersForLocation[i])) )).getMutationTypes()) ))) );
									sIt = mutationTypes.keys();
									while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(sIt, "hasNext", 407283053, ((global::haxe.root.Array) (null)))))
									{
										string type = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(sIt, "next", 1224901875, ((global::haxe.root.Array) (null))));
										// Adds the name by hand and raises m_count only for a new
										// key, so the count matches the distinct names.
										if (!types.m_map.exists(type))
										{
											types.m_count = types.m_count + 1;
											types.m_map.@set(type, 0);
										}
										
										if (t == 0)
										{
											firstInWave = true;
										}
										
									}
									
									i++;
								}
								
							}
						}
						
						// Every list holds at least one spawner, because a list is created only
						// just before a push; index 0 is the cell's earliest spawner.
						global::model.component.spawn.HordeSpawnerComponent spawner1 = ((global::model.component.spawn.HordeSpawnerComponent) (spawnersForLocation[0]) );
						var typeEvent = types.array();
						global::model.entity.ModelEntity entity = spawner1.entity;
						// Carries the collected type names and the firstInWave flag.
						global::model.entity.ModelEntityEvent e = new global::model.events.SpawnInfoEvent(typeEvent, true, firstInWave);
						// The event is stamped with the entity's current updateStamp and becomes
						// the new tail.
						e.stamp = entity.updateStamp;
						e.next = null;
						// Appends to the entity's singly linked event queue: an empty queue sets
						// head and tail to e, and otherwise e is linked after the old tail, which
						// keeps events in posting order.
						if (entity.m_eventsTail == null)
						{
							entity.m_eventsHead = entity.m_eventsTail = e;
						}
						else
						{
							entity.m_eventsTail.next = e;
							entity.m_eventsTail = e;
						}
						
					}
				}
				
			}
			return null;
		}
		
		
		/// <summary>
		/// Game mode whose gameMap is scanned.
		/// </summary>
		public CombatGameMode _g;
	}
}
