/*
 * Callback objects for the end of a combat level, each holding captured state in public fields and
 * run later through its invoke method. The flow first waits, one update at a time, while the HUD
 * is still counting victory points or victory-point effects play. Once the physics thread is
 * synchronized, it adds mission and trophy progress to the daily quest system, sends a
 * combat-complete request and, after a delay, captures a blurred frame. It then pops game modes
 * back to the root mode and pushes a results mode, whose push callback releases the widget-hide
 * semaphore and may destroy the blur camera. One-element arrays act as shared mutable cells, so a
 * later callback sees values set by an earlier one, and several classes repeat the same steps
 * while chaining to each other in parallel sets.
 */
using UnityEngine;
using System;
using controller.gamemode;
using model;
using model.component;
using model.component.dailyquest;
using model.component.space;
using model.component.mission;
using scheduler;
using ngui;
using ui;
using haxe.lang;
using model.system;
using model.network;
using utils;
using hugs;
using view;
using Type = System.Type;

namespace controller.gamemode
{
	/// <summary>
	/// Last step when the blur camera path is skipped or finished: clears the blur, returns the
	/// mode stack to the root mode and pushes the results mode. blurCameraGO is the one-element
	/// cell shared with the step that scheduled this one; its slot stays null when render textures
	/// are unsupported.
	/// </summary>
	public class CombatGameMode_levelComplete_1362__Fun_3 : Function
	{
		public   CombatGameMode_levelComplete_1362__Fun_3(model.system.CompletionStatus status, model.component.mission.MissionScore scores, ngui.MissionEnd missionResults, model.component.mission.MissionComponent mission, haxe.root.Array<object> completedQuests, UnityEngine.GameObject[] blurCameraGO, CombatGameMode _g1) : base(0, 0)
		{
			this.status = status;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this.completedQuests = completedQuests;
			this.blurCameraGO = blurCameraGO;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			{
				UIManager uiManager = default(UIManager);
				// Every singleton here is created on first use by this same null check, so
				// whatever order the callbacks run in, none of them meets a null instance.
				if (UIManager.s_instance == null)
				{
					UIManager.s_instance = new UIManager();
				}
				uiManager = UIManager.s_instance;
				// Pops the blur pushed by the delay step that led here, so each push is matched by
				// one pop.
				uiManager.blur.pop();
				SpaceComponentMessage message = SpaceComponentMessage.create(this._g1.gameMap);
				// The top is the last element of m_modeStack. The loop ends only when a
				// RootGameMode is on top; an empty stack gives a null top, which does not match
				// RootGameMode, so popMode is called again.
				while (true)
				{
					GameMode rootMode = default(GameMode);
					GameModeController instance = default(GameModeController);
					if (GameModeController.s_instance == null)
					{
						GameModeController.s_instance = new GameModeController();
					}
					instance = GameModeController.s_instance;
					int len = instance.m_modeStack.length;
					rootMode = ((len > 0) ? ((GameMode) (instance.m_modeStack[len - 1])) : default(GameMode));
					bool tmp = !(((rootMode as RootGameMode) != default(RootGameMode)));
					if (tmp)
					{
						GameModeController instance1 = default(GameModeController);
						if (GameModeController.s_instance == null)
						{
							GameModeController.s_instance = new GameModeController();
						}
						instance1 = GameModeController.s_instance;
						instance1.popMode();
					}
					else
					{
						break;
					}
				}
				MissionScore scoreInfo = default(MissionScore);
				// A quit shows a default-constructed MissionScore rather than the earned scores.
				if (( this.status) == ( model.system.CompletionStatus.Quit))
				{
					scoreInfo = new MissionScore();
				}
				else
				{
					scoreInfo = this.scores;
				}
				// On the path without render textures, blurCameraGO[0] is still null, so the
				// results mode receives no blur camera.
				ResultsGameMode resultsGame = new ResultsGameMode(scoreInfo, this.mission, this.missionResults, this._g1.m_objectiveScore, this.blurCameraGO[0], this.completedQuests);
				Function funcWhenTextureCaptured = new CombatGameMode_levelComplete_1374__Fun_3(this.blurCameraGO);
				GameModeController instance2 = default(GameModeController);
				if (GameModeController.s_instance == null)
				{
					GameModeController.s_instance = new GameModeController();
				}
				instance2 = GameModeController.s_instance;
				// The callback passed to pushMode later receives a Result, and the second argument
				// is null.
				instance2.pushMode(resultsGame, null, funcWhenTextureCaptured);
				return default(object);
			}
		}
		
		
		public model.system.CompletionStatus status;
		
		public model.component.mission.MissionScore scores;
		
		public ngui.MissionEnd missionResults;
		
		public model.component.mission.MissionComponent mission;
		
		public haxe.root.Array<object> completedQuests;
		
		/// <summary>
		/// Shared cell: whatever blur camera the render callback stored at index 0 is read from
		/// here.
		/// </summary>
		public UnityEngine.GameObject[] blurCameraGO;
		
		/// <summary>
		/// The combat mode whose gameMap and m_objectiveScore these steps read.
		/// </summary>
		public CombatGameMode _g1;
		
	}
	
	
}

namespace controller.gamemode
{
	/// <summary>
	/// Runs after the game-over delay, and only when the combat mode's applied flag is set. It
	/// pushes a blur, then either asks the UI manager to render the blur with a callback or,
	/// without render-texture support, schedules the results step for the next update.
	/// </summary>
	public class CombatGameMode_levelComplete_1335__Fun_1 : Function
	{
		public   CombatGameMode_levelComplete_1335__Fun_1(model.system.CompletionStatus status, model.component.mission.MissionScore scores, ngui.MissionEnd missionResults, model.component.mission.MissionComponent mission, haxe.root.Array<object> completedQuests, CombatGameMode _g1) : base(0, 0)
		{
			this.status = status;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this.completedQuests = completedQuests;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			{
				// When applied is false nothing happens: no blur is pushed and this chain shows no
				// results mode.
				if (this._g1.applied)
				{
					UIManager uiManager = default(UIManager);
					if (UIManager.s_instance == null)
					{
						UIManager.s_instance = new UIManager();
					}
					uiManager = UIManager.s_instance;
					uiManager.blur.push();
					// One-element arrays act as mutable cells: the render callback fills them, and
					// the results step reads blurCameraGO[0] later.
					UnityEngine.RenderTexture[] texture = new UnityEngine.RenderTexture[]{ default(UnityEngine.RenderTexture) };
					UnityEngine.GameObject[] blurCameraGO = new UnityEngine.GameObject[]{null};
					if (UnityEngine.SystemInfo.supportsRenderTextures)
					{
						// The current main camera is captured before the blur camera, which is
						// also tagged MainCamera, exists, so the render callback can switch off
						// the camera in use now.
						UnityEngine.Camera mainCam = UnityEngine.Camera.main;
						Function funcWhenResolutionChanged = new CombatGameMode_levelComplete_1344__Fun_1(texture, this.status, this.scores, this.missionResults, this.mission, mainCam, this.completedQuests, blurCameraGO, this._g1);
						UIManager uiManager1 = default(UIManager);
						if (UIManager.s_instance == null)
						{
							UIManager.s_instance = new UIManager();
						}
						uiManager1 = UIManager.s_instance;
						uiManager1.renderBlur(funcWhenResolutionChanged);
					}
					else
					{
						// Without render textures, blurCameraGO[0] stays null and the results step
						// runs on the next update.
						haxe.root.MainObject.instance.addUpdateCallback(new CombatGameMode_levelComplete_1362__Fun_3(this.status, this.scores, this.missionResults, this.mission, this.completedQuests, blurCameraGO, this._g1));
					}
				}
				return default(object);
			}
		}
		
		
		public model.system.CompletionStatus status;
		
		public model.component.mission.MissionScore scores;
		
		public ngui.MissionEnd missionResults;
		
		public model.component.mission.MissionComponent mission;
		
		public haxe.root.Array<object> completedQuests;
		
		public CombatGameMode _g1;
		
	}
	
	
}

namespace controller.gamemode
{
	/// <summary>
	/// Runs once the physics thread is synchronized. It reports each mission quest progress entry
	/// and the trophy progress to the daily quest system, then asks for the completed active
	/// quests. On success it notifies the server and waits before the blur and results steps.
	/// </summary>
	public class CombatGameMode_levelComplete_1307__Fun_1 : Function
	{
		public   CombatGameMode_levelComplete_1307__Fun_1(model.system.CompletionStatus status, model.component.mission.MissionScore scores, ngui.MissionEnd missionResults, model.component.mission.MissionComponent mission, CombatGameMode _g1) : base(0, 0)
		{
			this.status = status;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			{
				int questIndex = 0;
				haxe.root.Array<object> questProgressList = this.mission.missionQuestProgress;
				while (( questIndex) < questProgressList.length)
				{
					object questProgressObj = questProgressList[questIndex];
					++questIndex;
					// Each entry is a dynamic object read by field name: its type field gives the
					// quest type, and its amount field is converted to int.
					DailyQuestType questType = ((DailyQuestType) (global::haxe.lang.Runtime.getField(questProgressObj, "type", 1292432058, true)) );
					int questAmt = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(questProgressObj, "amount", 1426264536, true));
					DailyQuestSystem instance = default(DailyQuestSystem);
					if (DailyQuestSystem.m_instance == null)
					{
						DailyQuestSystem.m_instance = new DailyQuestSystem();
					}
					instance = DailyQuestSystem.m_instance;
					model.Result addQuestResult = instance.addQuestProgress(questType, questAmt);
					// A true return from ErrorGameMode.onResult ends the whole chain here,
					// skipping any remaining entries, the trophy update, the server request and
					// the results screen.
					if (ErrorGameMode.onResult(addQuestResult))
					{
						return default(object);
					}
				}
				// Trophy progress is keyed by the world location's templateID and counts the total
				// score; for example, a total of 120 adds 120 to that trophy quest.
				DailyQuestType trophyQuestType = DailyQuestType.Trophies(TrophyLocationType.POI(this._g1.worldLocation.templateID));
				int victoryPointsEarned = this.scores.total();
				DailyQuestSystem instance1 = default(DailyQuestSystem);
				if (DailyQuestSystem.m_instance == null)
				{
					DailyQuestSystem.m_instance = new DailyQuestSystem();
				}
				instance1 = DailyQuestSystem.m_instance;
				model.Result addMaxVictoryPointResult = instance1.addQuestProgress(trophyQuestType, victoryPointsEarned);
				// Unlike the loop above, this onResult return value is ignored, so the chain
				// continues whatever it reports.
				ErrorGameMode.onResult(addMaxVictoryPointResult);
				haxe.root.Array<object> completedQuestList = new haxe.root.Array<object>(new object[]{});
				DailyQuestSystem instance2 = default(DailyQuestSystem);
				if (DailyQuestSystem.m_instance == null)
				{
					DailyQuestSystem.m_instance = new DailyQuestSystem();
				}
				instance2 = DailyQuestSystem.m_instance;
				model.Result getQuestStatusResult = instance2.getCompleteActiveQuests();
				// The Result is read by its enum index. Index 0 is only passed to
				// ErrorGameMode.onResult and the chain stops; index 1 carries the completed quest
				// array as its first parameter.
				switch (getQuestStatusResult.index)
				{
					case 0:
					{
						ErrorGameMode.onResult(getQuestStatusResult);
						break;
					}
					
					
					case 1:
					{
						haxe.root.Array<object> completedQuests = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (getQuestStatusResult.@params[0])) )) );
						completedQuestList = (haxe.root.Array<object>) (completedQuests);
						// The request carries the combat type, the total score, the completion
						// status and a SpaceComponentMessage created from the game map.
						ServerRequest sendCompleteMessage = ServerRequest.CombatComplete(this._g1.combatType, this.scores.total(), this.status, SpaceComponentMessage.create(this._g1.gameMap));
						ServerDispatcher instance3 = default(ServerDispatcher);
						if (ServerDispatcher.m_instance == null)
						{
							ServerDispatcher.m_instance = new ServerDispatcher();
						}
						instance3 = ServerDispatcher.m_instance;
						instance3.dispatch(sendCompleteMessage, default(global::haxe.lang.Null<bool>));
						// GAME_OVER_DELAY_MS is handed to waitForSeconds as the delay before the
						// blur and results step, which receives the completed quests.
						ClientAsyncOps.waitForSeconds(CombatGameMode.GAME_OVER_DELAY_MS, new CombatGameMode_levelComplete_1335__Fun_1(this.status, this.scores, this.missionResults, this.mission, completedQuestList, this._g1));
						break;
					}
					
					
				}
				
				return default(object);
			}
		}
		
		
		public model.system.CompletionStatus status;
		
		public model.component.mission.MissionScore scores;
		
		public ngui.MissionEnd missionResults;
		
		public model.component.mission.MissionComponent mission;
		
		public CombatGameMode _g1;
		
	}
	
	
}

namespace controller.gamemode
{
	/// <summary>
	/// Defers the quest step until the physics thread reports it is synchronized, by handing it to
	/// whenSynchronized instead of running it now; the captured state is passed straight through.
	/// </summary>
	public class CombatGameMode_levelComplete_377__Fun_0 : Function
	{
		public   CombatGameMode_levelComplete_377__Fun_0(model.system.CompletionStatus status, model.component.mission.MissionScore scores, ngui.MissionEnd missionResults, model.component.mission.MissionComponent mission, CombatGameMode _g1) : base(0, 0)
		{
			this.status = status;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			{
				Function updateMissionQuestProgress = new CombatGameMode_levelComplete_1307__Fun_1(this.status, this.scores, this.missionResults, this.mission, this._g1);
				PhysicsThread instance = default(PhysicsThread);
				if (PhysicsThread.s_instance == null)
				{
					PhysicsThread.s_instance = new PhysicsThread();
				}
				instance = PhysicsThread.s_instance;
				instance.whenSynchronized(updateMissionQuestProgress);
				return default(object);
			}
		}
		
		
		public model.system.CompletionStatus status;
		
		public model.component.mission.MissionScore scores;
		
		public ngui.MissionEnd missionResults;
		
		public model.component.mission.MissionComponent mission;
		
		public CombatGameMode _g1;
		
	}
	
	
}

namespace controller.gamemode
{
	/// <summary>
	/// Calls whatever function sits in the shared continue cell. Because it is registered as an
	/// update callback, each wait check runs one update after the previous one.
	/// </summary>
	public class CombatGameMode_levelComplete_1303__Fun_0 : Function
	{
		public   CombatGameMode_levelComplete_1303__Fun_0(haxe.lang.Function[] __continue_981) : base(0, 0)
		{
			this.__continue_981 = __continue_981;
		}
		
		
		public override object __hx_invoke0_o()
		{
			{
				(( Function) (this.__continue_981[0]) ).__hx_invoke0_o();
				return default(object);
			}
		}
		
		
		public haxe.lang.Function[] __continue_981;
		
	}
	
	
}

namespace controller.gamemode
{
	/// <summary>
	/// One pass of a per-update wait. While the combat mode is applied and either the HUD's
	/// displayed victory points lag its target or a victory-point effect is still playing, it
	/// schedules another pass for the next update; otherwise it calls the break function once.
	/// </summary>
	public class CombatGameMode_levelComplete_382__Fun_0 : Function
	{
		public   CombatGameMode_levelComplete_382__Fun_0(CombatGameMode _g1, haxe.lang.Function[] __continue_981, haxe.lang.Function __break_982) : base(0, 0)
		{
			this._g1 = _g1;
			this.__continue_981 = __continue_981;
			this.__break_982 = __break_982;
		}
		
		
		public override object __hx_invoke0_o()
		{
			{
				bool applied = this._g1.applied;
				bool stillAnimating = false;
				if (applied)
				{
					bool hudTransitioning = false;
					ngui.HUD hud = this._g1.hud;
					// For example, a target of 50 with 30 displayed keeps the wait going until the
					// HUD shows 50.
					hudTransitioning = !(( hud.m_targetVPs == hud.m_displayedVPs ));
					bool victoryFXPlaying = false;
					// The effect count is checked only once the HUD has caught up, since either
					// condition alone keeps the wait going.
					if (! hudTransitioning)
					{
						victoryFXPlaying = this._g1.worldController.m_numVictoryPointFXPlaying > 0;
					}
					bool animating = ( hudTransitioning || victoryFXPlaying );
					stillAnimating = animating;
				}
				// When applied is false, the wait ends at once and the break function runs.
				bool waitAnotherFrame = ( applied && stillAnimating );
				if ( waitAnotherFrame )
				{
					haxe.root.MainObject.instance.addUpdateCallback(new CombatGameMode_levelComplete_1303__Fun_0(this.__continue_981));
				}
				else
				{
					(( Function) (this.__break_982) ).__hx_invoke0_o();
				}
				return default(object);
			}
		}
		
		
		public CombatGameMode _g1;
		
		public haxe.lang.Function[] __continue_981;
		
		public haxe.lang.Function __break_982;
		
	}
	
	
}

namespace controller.gamemode
{
	/// <summary>
	/// Starts the level-complete chain. It builds the quest step and a wait check that holds the
	/// cell containing itself, then runs the first check immediately.
	/// </summary>
	public class CombatGameMode_levelComplete_1296__Fun : Function
	{
		public   CombatGameMode_levelComplete_1296__Fun(model.system.CompletionStatus status, model.component.mission.MissionScore scores, ngui.MissionEnd missionResults, model.component.mission.MissionComponent mission, CombatGameMode _g1) : base(0, 0)
		{
			this.status = status;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			{
				Function updateQuestsFunc = new CombatGameMode_levelComplete_377__Fun_0(this.status, this.scores, this.missionResults, this.mission, this._g1);
				// The cell is created before the check so that the check can reschedule itself
				// through __continue[0]; the quest step is the break function that runs when
				// waiting ends.
				haxe.lang.Function[] __continue = new haxe.lang.Function[]{ default(haxe.lang.Function) };
				__continue[0] = new CombatGameMode_levelComplete_382__Fun_0(this._g1, __continue, updateQuestsFunc);
				__continue[0].__hx_invoke0_o();
				return default(object);
			}
		}
		
		
		public model.system.CompletionStatus status;
		
		public model.component.mission.MissionScore scores;
		
		public ngui.MissionEnd missionResults;
		
		public model.component.mission.MissionComponent mission;
		
		public CombatGameMode _g1;
		
	}
	
	
}

namespace controller.gamemode
{
	/// <summary>
	/// Push callback for the results mode. It receives a Result, releases one hold on the UI
	/// widget-hide semaphore, and destroys the blur camera when ErrorGameMode.onResult returns true
	/// for that result.
	/// </summary>
	public class CombatGameMode_levelComplete_1374__Fun_2 : Function
	{
		public   CombatGameMode_levelComplete_1374__Fun_2(UnityEngine.GameObject[] blurCameraGO1) : base(1, 0)
		{
			this.blurCameraGO1 = blurCameraGO1;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			{
				// The single argument arrives in the object slot, or in the numeric slot when the
				// object slot is haxe.lang.Runtime.undefined, and is cast to Result either way.
				model.Result result = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((model.Result) (object) ((double) (__fn_float1) ))) : ((model.Result) (__fn_dyn1) ) );
				UIManager uiManager = default(UIManager);
				if (UIManager.s_instance == null)
				{
					UIManager.s_instance = new UIManager();
				}
				uiManager = UIManager.s_instance;
				// The semaphore is popped on every call, whatever the result.
				uiManager.widgetHideSemaphore.pop();
				if (ErrorGameMode.onResult(result))
				{
					// The comparison goes through UnityEngine.Object, whose equality treats a
					// destroyed object as null, so a missing or already destroyed camera is
					// skipped.
					if (( (UnityEngine.Object) (this.blurCameraGO1[0]) ) != ( default(UnityEngine.Object) ))
					{
						UnityEngine.Object.Destroy(((UnityEngine.Object) (this.blurCameraGO1[0]) ));
					}
				}
				
				return default(object);
			}
		}
		
		
		public UnityEngine.GameObject[] blurCameraGO1;
		
	}
	
	
}

namespace controller.gamemode
{
	/// <summary>
	/// Same steps as CombatGameMode_levelComplete_1362__Fun_3, scheduled by
	/// CombatGameMode_levelComplete_1344__Fun_0 after it sets up the blur camera, with
	/// CombatGameMode_levelComplete_1374__Fun_2 as the push callback.
	/// </summary>
	public class CombatGameMode_levelComplete_1362__Fun_2 : Function
	{
		public   CombatGameMode_levelComplete_1362__Fun_2(model.system.CompletionStatus status, model.component.mission.MissionScore scores, ngui.MissionEnd missionResults, model.component.mission.MissionComponent mission, haxe.root.Array<object> completedQuests1, UnityEngine.GameObject[] blurCameraGO1, CombatGameMode _g1) : base(0, 0)
		{
			this.status = status;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this.completedQuests1 = completedQuests1;
			this.blurCameraGO1 = blurCameraGO1;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			{
				UIManager uiManager = default(UIManager);
				if (UIManager.s_instance == null)
				{
					UIManager.s_instance = new UIManager();
				}
				uiManager = UIManager.s_instance;
				uiManager.blur.pop();
				SpaceComponentMessage message = SpaceComponentMessage.create(this._g1.gameMap);
				// Same unwinding as in the other results steps: it stops only when a RootGameMode
				// is on top.
				while (true)
				{
					GameMode rootMode = default(GameMode);
					GameModeController instance = default(GameModeController);
					if (GameModeController.s_instance == null)
					{
						GameModeController.s_instance = new GameModeController();
					}
					instance = GameModeController.s_instance;
					int len = instance.m_modeStack.length;
					rootMode = ((len > 0) ? ((GameMode) (instance.m_modeStack[len - 1])) : default(GameMode));
					bool tmp = !(((rootMode as RootGameMode) != default(RootGameMode)));
					if (tmp)
					{
						GameModeController instance1 = default(GameModeController);
						if (GameModeController.s_instance == null)
						{
							GameModeController.s_instance = new GameModeController();
						}
						instance1 = GameModeController.s_instance;
						instance1.popMode();
					}
					else
					{
						break;
					}
				}
				MissionScore scoreInfo = default(MissionScore);
				if (( this.status) == ( model.system.CompletionStatus.Quit))
				{
					scoreInfo = new MissionScore();
				}
				else
				{
					scoreInfo = this.scores;
				}
				// When scheduled from CombatGameMode_levelComplete_1344__Fun_0, blurCameraGO1[0]
				// already holds the new blur camera, so the results mode gets it here.
				ResultsGameMode resultsGame = new ResultsGameMode(scoreInfo, this.mission, this.missionResults, this._g1.m_objectiveScore, this.blurCameraGO1[0], this.completedQuests1);
				Function funcWhenTextureCaptured = new CombatGameMode_levelComplete_1374__Fun_2(this.blurCameraGO1);
				GameModeController instance2 = default(GameModeController);
				if (GameModeController.s_instance == null)
				{
					GameModeController.s_instance = new GameModeController();
				}
				instance2 = GameModeController.s_instance;
				instance2.pushMode(resultsGame, null, funcWhenTextureCaptured);
				return default(object);
			}
		}
		
		
		public model.system.CompletionStatus status;
		
		public model.component.mission.MissionScore scores;
		
		public ngui.MissionEnd missionResults;
		
		public model.component.mission.MissionComponent mission;
		
		public haxe.root.Array<object> completedQuests1;
		
		public UnityEngine.GameObject[] blurCameraGO1;
		
		public CombatGameMode _g1;
		
	}
	
	
}

namespace controller.gamemode
{
	/// <summary>
	/// Runs when the UI manager delivers the rendered blur texture. It builds a persistent camera
	/// object carrying a PzBlurCopy component that uses that texture, switches off the previous
	/// main camera and schedules the results step for the next update.
	/// </summary>
	public class CombatGameMode_levelComplete_1344__Fun_0 : Function
	{
		public   CombatGameMode_levelComplete_1344__Fun_0(UnityEngine.RenderTexture[] texture1, model.system.CompletionStatus status, model.component.mission.MissionScore scores, ngui.MissionEnd missionResults, model.component.mission.MissionComponent mission, UnityEngine.Camera mainCam1, haxe.root.Array<object> completedQuests1, UnityEngine.GameObject[] blurCameraGO1, CombatGameMode _g1) : base(1, 0)
		{
			this.texture1 = texture1;
			this.status = status;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this.mainCam1 = mainCam1;
			this.completedQuests1 = completedQuests1;
			this.blurCameraGO1 = blurCameraGO1;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			{
				UnityEngine.RenderTexture texture = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((UnityEngine.RenderTexture) (object) ((double) (__fn_float1) ))) : ((UnityEngine.RenderTexture) (__fn_dyn1) ) );
				// Writing into the shared cells lets the results step and the push callback find
				// the texture and camera later.
				this.texture1[0] = texture;
				this.blurCameraGO1[0] = new UnityEngine.GameObject("Blur Camera");
				// DontDestroyOnLoad keeps the blur camera alive across scene loads, so it goes
				// away only through an explicit Destroy such as the one in the push callback.
				UnityEngine.Object.DontDestroyOnLoad(((UnityEngine.Object) (this.blurCameraGO1[0]) ));
				UnityEngine.Camera cameraComponent = ((UnityEngine.Camera) (hugs.GameObjectMethods.addTypedComponent<object>(this.blurCameraGO1[0], typeof(UnityEngine.Camera) )) );
				// A culling mask of 0 makes this camera render no scene layers; the captured
				// texture is handed to the PzBlurCopy material just below.
				cameraComponent.cullingMask = 0;
				((UnityEngine.Component) (cameraComponent) ).tag = "MainCamera";
				PzBlurCopy blurCopyComponent = ((PzBlurCopy) (hugs.GameObjectMethods.addTypedComponent<object>(this.blurCameraGO1[0], typeof(PzBlurCopy) )) );
				// Next, the camera that was main when the blur began is disabled, leaving the new
				// camera as the one tagged MainCamera.
				blurCopyComponent.material.mainTexture = ((UnityEngine.Texture) (this.texture1[0]) );
				((UnityEngine.Behaviour) (this.mainCam1) ).enabled = false;
				// The results step is deferred to the next update rather than run inside this
				// callback.
				haxe.root.MainObject.instance.addUpdateCallback(new CombatGameMode_levelComplete_1362__Fun_2(this.status, this.scores, this.missionResults, this.mission, this.completedQuests1, this.blurCameraGO1, this._g1));
				return default(object);
			}
		}
		
		
		public UnityEngine.RenderTexture[] texture1;
		
		public model.system.CompletionStatus status;
		
		public model.component.mission.MissionScore scores;
		
		public ngui.MissionEnd missionResults;
		
		public model.component.mission.MissionComponent mission;
		
		public UnityEngine.Camera mainCam1;
		
		public haxe.root.Array<object> completedQuests1;
		
		public UnityEngine.GameObject[] blurCameraGO1;
		
		public CombatGameMode _g1;
		
	}
	
	
}

namespace controller.gamemode
{
	/// <summary>
	/// Push callback for the results mode pushed by CombatGameMode_levelComplete_1362__Fun_1, with
	/// the same behaviour as CombatGameMode_levelComplete_1374__Fun_2.
	/// </summary>
	public class CombatGameMode_levelComplete_1374__Fun_1 : Function
	{
		public   CombatGameMode_levelComplete_1374__Fun_1(UnityEngine.GameObject[] blurCameraGO1) : base(1, 0)
		{
			this.blurCameraGO1 = blurCameraGO1;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			{
				model.Result result = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((model.Result) (object) ((double) (__fn_float1) ))) : ((model.Result) (__fn_dyn1) ) );
				UIManager uiManager = default(UIManager);
				if (UIManager.s_instance == null)
				{
					UIManager.s_instance = new UIManager();
				}
				uiManager = UIManager.s_instance;
				uiManager.widgetHideSemaphore.pop();
				if (ErrorGameMode.onResult(result))
				{
					if (( (UnityEngine.Object) (this.blurCameraGO1[0]) ) != ( default(UnityEngine.Object) ))
					{
						UnityEngine.Object.Destroy(((UnityEngine.Object) (this.blurCameraGO1[0]) ));
					}
				}
				
				return default(object);
			}
		}
		
		
		public UnityEngine.GameObject[] blurCameraGO1;
		
	}
	
	
}

namespace controller.gamemode
{
	/// <summary>
	/// Results step scheduled by CombatGameMode_levelComplete_1335__Fun_0 when render textures are
	/// unsupported. It pops the blur, unwinds the mode stack to the root mode and pushes the
	/// results mode.
	/// </summary>
	public class CombatGameMode_levelComplete_1362__Fun_1 : Function
	{
		public   CombatGameMode_levelComplete_1362__Fun_1(model.system.CompletionStatus status, model.component.mission.MissionScore scores, ngui.MissionEnd missionResults, model.component.mission.MissionComponent mission, haxe.root.Array<object> completedQuests1, UnityEngine.GameObject[] blurCameraGO1, CombatGameMode _g1) : base(0, 0)
		{
			this.status = status;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this.completedQuests1 = completedQuests1;
			this.blurCameraGO1 = blurCameraGO1;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			{
				UIManager uiManager = default(UIManager);
				if (UIManager.s_instance == null)
				{
					UIManager.s_instance = new UIManager();
				}
				uiManager = UIManager.s_instance;
				uiManager.blur.pop();
				SpaceComponentMessage message = SpaceComponentMessage.create(this._g1.gameMap);
				while (true)
				{
					GameModeController controller = default(GameModeController);
					if (GameModeController.s_instance == null)
					{
						GameModeController.s_instance = new GameModeController();
					}
					controller = GameModeController.s_instance;
					int stackSize = controller.m_modeStack.length;
					GameMode topMode = ((stackSize > 0) ? ((GameMode) (controller.m_modeStack[stackSize - 1])) : default(GameMode));
					// The is test is false for null, so an empty stack keeps popping, as in the
					// other results steps.
					if (topMode is RootGameMode)
					{
						break;
					}
					if (GameModeController.s_instance == null)
					{
						GameModeController.s_instance = new GameModeController();
					}
					GameModeController.s_instance.popMode();
				}
				// For example, a Quit status shows a new MissionScore, while any other status
				// shows the scores earned in combat.
				MissionScore shownScore = ((this.status == model.system.CompletionStatus.Quit) ? new MissionScore() : this.scores);
				// When scheduled from CombatGameMode_levelComplete_1335__Fun_0, the cell at index
				// 0 was never filled, so the results mode receives null as the blur camera.
				ResultsGameMode resultsMode = new ResultsGameMode(shownScore, this.mission, this.missionResults, this._g1.m_objectiveScore, this.blurCameraGO1[0], this.completedQuests1);
				Function onTextureCaptured = new CombatGameMode_levelComplete_1374__Fun_1(this.blurCameraGO1);
				if (GameModeController.s_instance == null)
				{
					GameModeController.s_instance = new GameModeController();
				}
				GameModeController.s_instance.pushMode(resultsMode, null, onTextureCaptured);
				return default(object);
			}
		}
		
		
		public model.system.CompletionStatus status;
		
		public model.component.mission.MissionScore scores;
		
		public ngui.MissionEnd missionResults;
		
		public model.component.mission.MissionComponent mission;
		
		public haxe.root.Array<object> completedQuests1;
		
		public UnityEngine.GameObject[] blurCameraGO1;
		
		public CombatGameMode _g1;
		
	}
	
	
}

namespace controller.gamemode
{
	/// <summary>
	/// Delay step of the chain built by CombatGameMode_levelComplete_377__Fun. It uses the same
	/// logic as CombatGameMode_levelComplete_1335__Fun_1, but its render callback is
	/// CombatGameMode_levelComplete_1344__Fun_0 and its fallback is
	/// CombatGameMode_levelComplete_1362__Fun_1.
	/// </summary>
	public class CombatGameMode_levelComplete_1335__Fun_0 : Function
	{
		public   CombatGameMode_levelComplete_1335__Fun_0(model.system.CompletionStatus status, model.component.mission.MissionScore scores, ngui.MissionEnd missionResults, model.component.mission.MissionComponent mission, haxe.root.Array<object> completedQuests1, CombatGameMode _g1) : base(0, 0)
		{
			this.status = status;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this.completedQuests1 = completedQuests1;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			{
				if (this._g1.applied)
				{
					if (UIManager.s_instance == null)
					{
						UIManager.s_instance = new UIManager();
					}
					UIManager.s_instance.blur.push();
					// Arrays of length 1 start with a null element, so both cells start empty.
					UnityEngine.RenderTexture[] capturedTexture = new UnityEngine.RenderTexture[1];
					UnityEngine.GameObject[] blurCamera = new UnityEngine.GameObject[1];
					if (UnityEngine.SystemInfo.supportsRenderTextures)
					{
						UnityEngine.Camera currentCamera = UnityEngine.Camera.main;
						Function onBlurRendered = new CombatGameMode_levelComplete_1344__Fun_0(capturedTexture, this.status, this.scores, this.missionResults, this.mission, currentCamera, this.completedQuests1, blurCamera, this._g1);
						if (UIManager.s_instance == null)
						{
							UIManager.s_instance = new UIManager();
						}
						// onBlurRendered fills capturedTexture[0] and blurCamera[0] when it is
						// called with the texture.
						UIManager.s_instance.renderBlur(onBlurRendered);
					}
					else
					{
						haxe.root.MainObject.instance.addUpdateCallback(new CombatGameMode_levelComplete_1362__Fun_1(this.status, this.scores, this.missionResults, this.mission, this.completedQuests1, blurCamera, this._g1));
					}
				}
				return default(object);
			}
		}
		
		
		public model.system.CompletionStatus status;
		
		public model.component.mission.MissionScore scores;
		
		public ngui.MissionEnd missionResults;
		
		public model.component.mission.MissionComponent mission;
		
		public haxe.root.Array<object> completedQuests1;
		
		public CombatGameMode _g1;
		
	}
	
	
}

namespace controller.gamemode
{
	/// <summary>
	/// Quest step of the chain built by CombatGameMode_levelComplete_377__Fun. It keeps the same
	/// order and early exits as CombatGameMode_levelComplete_1307__Fun_1 and chains to
	/// CombatGameMode_levelComplete_1335__Fun_0.
	/// </summary>
	public class CombatGameMode_levelComplete_1307__Fun_0 : Function
	{
		public   CombatGameMode_levelComplete_1307__Fun_0(model.system.CompletionStatus status, model.component.mission.MissionScore scores, ngui.MissionEnd missionResults, model.component.mission.MissionComponent mission, CombatGameMode _g1) : base(0, 0)
		{
			this.status = status;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			{
				haxe.root.Array<object> progressEntries = this.mission.missionQuestProgress;
				// Entries are handled in list order, and a true onResult for any one of them stops
				// before later entries; an empty list goes straight to the trophy update.
				for (int entryIndex = 0; entryIndex < progressEntries.length; entryIndex++)
				{
					object progressEntry = progressEntries[entryIndex];
					DailyQuestType entryType = ((DailyQuestType) (global::haxe.lang.Runtime.getField(progressEntry, "type", 1292432058, true)) );
					int entryAmount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(progressEntry, "amount", 1426264536, true));
					if (DailyQuestSystem.m_instance == null)
					{
						DailyQuestSystem.m_instance = new DailyQuestSystem();
					}
					if (ErrorGameMode.onResult(DailyQuestSystem.m_instance.addQuestProgress(entryType, entryAmount)))
					{
						return default(object);
					}
				}
				DailyQuestType trophyQuest = DailyQuestType.Trophies(TrophyLocationType.POI(this._g1.worldLocation.templateID));
				int trophyAmount = this.scores.total();
				if (DailyQuestSystem.m_instance == null)
				{
					DailyQuestSystem.m_instance = new DailyQuestSystem();
				}
				// The return value is ignored here, so the trophy update never stops the chain.
				ErrorGameMode.onResult(DailyQuestSystem.m_instance.addQuestProgress(trophyQuest, trophyAmount));
				haxe.root.Array<object> finishedQuests = new haxe.root.Array<object>(new object[]{});
				if (DailyQuestSystem.m_instance == null)
				{
					DailyQuestSystem.m_instance = new DailyQuestSystem();
				}
				model.Result activeQuestsResult = DailyQuestSystem.m_instance.getCompleteActiveQuests();
				// Only indices 0 and 1 are handled; any other index sends nothing and schedules
				// nothing.
				if (activeQuestsResult.index == 0)
				{
					ErrorGameMode.onResult(activeQuestsResult);
				}
				else if (activeQuestsResult.index == 1)
				{
					finishedQuests = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (activeQuestsResult.@params[0])) )) );
					ServerRequest completeRequest = ServerRequest.CombatComplete(this._g1.combatType, this.scores.total(), this.status, SpaceComponentMessage.create(this._g1.gameMap));
					if (ServerDispatcher.m_instance == null)
					{
						ServerDispatcher.m_instance = new ServerDispatcher();
					}
					ServerDispatcher.m_instance.dispatch(completeRequest, default(global::haxe.lang.Null<bool>));
					// finishedQuests reaches the results mode through the delayed step and the
					// results step after it.
					ClientAsyncOps.waitForSeconds(CombatGameMode.GAME_OVER_DELAY_MS, new CombatGameMode_levelComplete_1335__Fun_0(this.status, this.scores, this.missionResults, this.mission, finishedQuests, this._g1));
				}
				return default(object);
			}
		}
		
		
		public model.system.CompletionStatus status;
		
		public model.component.mission.MissionScore scores;
		
		public ngui.MissionEnd missionResults;
		
		public model.component.mission.MissionComponent mission;
		
		public CombatGameMode _g1;
		
	}
	
	
}

namespace controller.gamemode
{
	/// <summary>
	/// Defers CombatGameMode_levelComplete_1307__Fun_0 until PhysicsThread reports it is
	/// synchronized.
	/// </summary>
	public class CombatGameMode_levelComplete_377__Fun : Function
	{
		public   CombatGameMode_levelComplete_377__Fun(model.system.CompletionStatus status, model.component.mission.MissionScore scores, ngui.MissionEnd missionResults, model.component.mission.MissionComponent mission, CombatGameMode _g1) : base(0, 0)
		{
			this.status = status;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			{
				Function questProgressUpdate = new CombatGameMode_levelComplete_1307__Fun_0(this.status, this.scores, this.missionResults, this.mission, this._g1);
				if (PhysicsThread.s_instance == null)
				{
					PhysicsThread.s_instance = new PhysicsThread();
				}
				PhysicsThread.s_instance.whenSynchronized(questProgressUpdate);
				return default(object);
			}
		}
		
		
		public model.system.CompletionStatus status;
		
		public model.component.mission.MissionScore scores;
		
		public ngui.MissionEnd missionResults;
		
		public model.component.mission.MissionComponent mission;
		
		public CombatGameMode _g1;
		
	}
	
	
}

namespace controller.gamemode
{
	/// <summary>
	/// Next-update trampoline for CombatGameMode_levelComplete_382__Fun: it calls the function
	/// stored in the shared continue cell so the wait check runs again.
	/// </summary>
	public class CombatGameMode_levelComplete_1303__Fun : Function
	{
		public   CombatGameMode_levelComplete_1303__Fun(haxe.lang.Function[] __continue_984) : base(0, 0)
		{
			this.__continue_984 = __continue_984;
		}
		
		
		public override object __hx_invoke0_o()
		{
			{
				this.__continue_984[0].__hx_invoke0_o();
				return default(object);
			}
		}
		
		
		public haxe.lang.Function[] __continue_984;
		
	}
	
	
}

namespace controller.gamemode
{
	/// <summary>
	/// Wait check with the same conditions as CombatGameMode_levelComplete_382__Fun_0. It keeps
	/// rescheduling itself through the continue cell while the HUD is still counting victory points
	/// or effects are playing, then calls the break function once.
	/// </summary>
	public class CombatGameMode_levelComplete_382__Fun : Function
	{
		public   CombatGameMode_levelComplete_382__Fun(CombatGameMode _g1, haxe.lang.Function[] __continue_984, haxe.lang.Function __break_985) : base(0, 0)
		{
			this._g1 = _g1;
			this.__continue_984 = __continue_984;
			this.__break_985 = __break_985;
		}
		
		
		public override object __hx_invoke0_o()
		{
			{
				bool mustWait = false;
				if (this._g1.applied)
				{
					ngui.HUD gameHud = this._g1.hud;
					bool countingVictoryPoints = gameHud.m_targetVPs != gameHud.m_displayedVPs;
					// The || short-circuits, so the effect count is read only when the HUD's
					// displayed and target values match.
					mustWait = countingVictoryPoints || this._g1.worldController.m_numVictoryPointFXPlaying > 0;
				}
				if (mustWait)
				{
					// The trampoline reads __continue_984[0] when it runs, not when it is created,
					// so the cell must hold the check by then.
					haxe.root.MainObject.instance.addUpdateCallback(new CombatGameMode_levelComplete_1303__Fun(this.__continue_984));
				}
				else
				{
					this.__break_985.__hx_invoke0_o();
				}
				return default(object);
			}
		}
		
		
		public CombatGameMode _g1;
		
		public haxe.lang.Function[] __continue_984;
		
		public haxe.lang.Function __break_985;
		
	}
	
	
}

namespace controller.gamemode
{
	/// <summary>
	/// Push callback with the same steps as CombatGameMode_levelComplete_1374__Fun_2, with the
	/// result test and the null test merged into one condition.
	/// </summary>
	public class CombatGameMode_levelComplete_1374__Fun_0 : Function
	{
		public   CombatGameMode_levelComplete_1374__Fun_0(UnityEngine.GameObject[] blurCameraGO2) : base(1, 0)
		{
			this.blurCameraGO2 = blurCameraGO2;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			{
				model.Result pushResult = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((model.Result) (object) ((double) (__fn_float1) ))) : ((model.Result) (__fn_dyn1) ) );
				if (UIManager.s_instance == null)
				{
					UIManager.s_instance = new UIManager();
				}
				UIManager.s_instance.widgetHideSemaphore.pop();
				// Because && short-circuits, the camera slot is checked only when onResult returns
				// true; a false return leaves the blur camera in place.
				if (ErrorGameMode.onResult(pushResult) && ( (UnityEngine.Object) (this.blurCameraGO2[0]) ) != ( default(UnityEngine.Object) ))
				{
					UnityEngine.Object.Destroy(((UnityEngine.Object) (this.blurCameraGO2[0]) ));
				}
				return default(object);
			}
		}
		
		
		public UnityEngine.GameObject[] blurCameraGO2;
		
	}
	
	
}
