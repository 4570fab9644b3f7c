/*
 * Callback objects that carry a finished combat mission through to the results screen, each
 * holding the values its next step needs as fields. The 1289 step reports the level-end result and
 * hides widgets. It then either waits out the rest of the game-over delay, starts a push sequence,
 * or, on a forced exit, waits for the physics thread to synchronize before running the 1307 step.
 * The 1307 step records daily quest and trophy progress, fetches completed quests, sends a
 * combat-complete request and, after the game-over delay, runs the 1335 step. That step blurs the
 * screen, through a render-texture blur camera (1344) or directly, and registers a 1362 update
 * callback that unwinds the mode stack to the root and pushes the results mode, whose 1374
 * callback restores widgets and destroys the blur camera.
 */
using System;
using hugs;
using ngui;
using ui;
using model;
using model.component.mission;
using model.component.space;
using model.network;
using model.system;
using UnityEngine;
using haxe.lang;
using haxe.root;
using model.component.dailyquest;

namespace controller.gamemode
{	
	/// <summary>
	/// Update callback registered by the 1344 step on the render-texture path; unwinds the game
	/// mode stack and pushes the results mode with the blur camera held in blurCameraGO2.
	/// </summary>
	public class CombatGameMode_levelComplete_1362__Fun_0 : Function
	{
		/// <summary>
		/// Arity 0, so the callback is invoked through __hx_invoke0_o.
		/// </summary>
		public    CombatGameMode_levelComplete_1362__Fun_0(CompletionStatus status, MissionScore scores, MissionEnd missionResults, MissionComponent mission, Array<object> completedQuests2, GameObject[] blurCameraGO2, CombatGameMode _g1) : base(0, 0){
			this.status = status;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this.completedQuests2 = completedQuests2;
			this.blurCameraGO2 = blurCameraGO2;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o(){
			{
				UIManager uiManager = default(UIManager);
				// Lazy singleton: the first access creates and stores the UIManager, and later
				// reads in this and the other steps reuse it.
				if (( UIManager.s_instance == default(UIManager) )) {
					UIManager createdManager = new UIManager();
					UIManager.s_instance = createdManager;
				}
				
				uiManager = UIManager.s_instance;
				// Balances the blur.push made by the 1335 step before the blur began.
				uiManager.blur.pop();
				SpaceComponentMessage spaceMessage = SpaceComponentMessage.create(_g1.gameMap);
				// Pops modes until a RootGameMode is on top, so the results mode lands directly
				// above the root; the loop ends only when the top of m_modeStack is a
				// RootGameMode.
				while (true) {
					GameMode top2 = default(GameMode);
					GameModeController gameModeController = default(GameModeController);
					if (( GameModeController.s_instance == default(GameModeController) )) {
						GameModeController createdController = new GameModeController();
						GameModeController.s_instance = createdController;
					}
					
					gameModeController = GameModeController.s_instance;
					int stackLength = gameModeController.m_modeStack.length;
					// The top is the last element; with an empty stack it is null, and null is not
					// a RootGameMode.
					top2 = ((GameMode) (( ( stackLength > 0 ) ? (gameModeController.m_modeStack[(stackLength - 1)]) : ((object) (null)) )) );
					bool topIsRoot = ( top2 is RootGameMode );
					if (!( topIsRoot )) {
						GameModeController gameModeController1 = default(GameModeController);
						if (( GameModeController.s_instance == default(GameModeController) )) {
							GameModeController createdController = new GameModeController();
							GameModeController.s_instance = createdController;
						}
						
						gameModeController1 = GameModeController.s_instance;
						gameModeController1.popMode();
					}
					else {
						break;
					}
				}
				MissionScore cond2 = new MissionScore();
				// A Quit status shows a fresh, empty MissionScore instead of the scores earned;
				// any other status shows scores.
				MissionScore resultScores = ( (( this.status == CompletionStatus.Quit )) ? (cond2) : (scores) );
				// blurCameraGO2[0] is the camera built by the 1344 step, or null when that step
				// never ran.
				ResultsGameMode resultsMode2 = new ResultsGameMode(resultScores, mission, missionResults, _g1.m_objectiveScore, blurCameraGO2[0], this.completedQuests2);
				Function callback4 = new CombatGameMode_levelComplete_1374__Fun_0(blurCameraGO2);
				GameModeController gameModeController2 = default(GameModeController);
				if (( GameModeController.s_instance == default(GameModeController) )) {
					GameModeController createdController = new GameModeController();
					GameModeController.s_instance = createdController;
				}
				
				gameModeController2 = GameModeController.s_instance;
				// The 1374 callback receives the push Result and handles cleanup of the blur
				// camera.
				gameModeController2.pushMode(resultsMode2, default(InterstitialType), callback4);
				return null;
			}
		}
		
		
		public CompletionStatus status;
		
		public MissionScore scores;
		
		public MissionEnd missionResults;
		
		public MissionComponent mission;
		
		public Array<object> completedQuests2;
		
		/// <summary>
		/// One-element array shared with the 1344 and 1374 steps, so each of them sees the same
		/// camera reference.
		/// </summary>
		public GameObject[] blurCameraGO2;
		
		/// <summary>
		/// The combat mode whose gameMap and m_objectiveScore feed the results.
		/// </summary>
		public CombatGameMode _g1;
		
	}
	
	
}


namespace controller.gamemode
{	
	/// <summary>
	/// Same unwinding and results push as the _Fun_0 variant, but registered directly by the 1335
	/// step when render textures are unsupported, so blurCameraGO2[0] is still null here.
	/// </summary>
	public class CombatGameMode_levelComplete_1362__Fun : Function
	{
		public    CombatGameMode_levelComplete_1362__Fun(CompletionStatus status, MissionScore scores, MissionEnd missionResults, MissionComponent mission, Array<object> completedQuests2, GameObject[] blurCameraGO2, CombatGameMode _g1) : base(0, 0){
			this.status = status;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this.completedQuests2 = completedQuests2;
			this.blurCameraGO2 = blurCameraGO2;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o(){
			{
				UIManager uiManager = default(UIManager);
				if (( UIManager.s_instance == default(UIManager) )) {
					UIManager createdManager = new UIManager();
					UIManager.s_instance = createdManager;
				}
				
				uiManager = UIManager.s_instance;
				uiManager.blur.pop();
				SpaceComponentMessage spaceMessage = SpaceComponentMessage.create(_g1.gameMap);
				while (true) {
					GameMode top2 = default(GameMode);
					GameModeController gameModeController = default(GameModeController);
					if (( GameModeController.s_instance == default(GameModeController) )) {
						GameModeController createdController = new GameModeController();
						GameModeController.s_instance = createdController;
					}
					
					gameModeController = GameModeController.s_instance;
					int stackLength = gameModeController.m_modeStack.length;
					top2 = ((GameMode) (( ( stackLength > 0 ) ? (gameModeController.m_modeStack[(stackLength - 1)]) : ((object) (null)) )) );
					bool topIsRoot = ( top2 is RootGameMode );
					if (!( topIsRoot )) {
						GameModeController gameModeController1 = default(GameModeController);
						if (( GameModeController.s_instance == default(GameModeController) )) {
							GameModeController createdController = new GameModeController();
							GameModeController.s_instance = createdController;
						}
						
						gameModeController1 = GameModeController.s_instance;
						gameModeController1.popMode();
					}
					else {
						break;
					}
				}
				MissionScore cond2 = new MissionScore();
				MissionScore resultScores = ( (( this.status == CompletionStatus.Quit )) ? (cond2) : (scores) );
				haxe.root.Array<object> completedQuests22 = this.completedQuests2;
				// completedQuests2 reaches ResultsGameMode unchanged, null included; the null
				// check only decides whether the cast runs.
				object next2 = (( (completedQuests22 == null) )) ? (((object) (null))) : (completedQuests22);
				ResultsGameMode resultsMode2 = new ResultsGameMode(resultScores, mission, missionResults, _g1.m_objectiveScore, blurCameraGO2[0], ( (next2 != null) ? (((Array<object>) (next2))) : (default(Array<object>)) ));
				// With blurCameraGO2[0] null on this path, the 1374 callback skips its Destroy
				// call.
				Function callback4 = new CombatGameMode_levelComplete_1374__Fun(blurCameraGO2);
				GameModeController gameModeController2 = default(GameModeController);
				if (( GameModeController.s_instance == default(GameModeController) )) {
					GameModeController createdController = new GameModeController();
					GameModeController.s_instance = createdController;
				}
				
				gameModeController2 = GameModeController.s_instance;
				gameModeController2.pushMode(resultsMode2, default(InterstitialType), callback4);
				return null;
			}
		}
		
		
		public CompletionStatus status;
		
		public MissionScore scores;
		
		public MissionEnd missionResults;
		
		public MissionComponent mission;
		
		public Array<object> completedQuests2;
		
		public GameObject[] blurCameraGO2;
		
		public CombatGameMode _g1;
		
	}
	
	
}


namespace controller.gamemode
{	
	public class CombatGameMode_levelComplete_1374__Fun : Function
	{
		/// <summary>
		/// Arity 1: the callback is invoked with one argument through __hx_invoke1_o.
		/// </summary>
		public    CombatGameMode_levelComplete_1374__Fun(GameObject[] blurCameraGO2) : base(1, 0){
			this.blurCameraGO2 = blurCameraGO2;
		}
		
		
		/// <summary>
		/// Runs once pushMode has pushed and entered the results mode: shows widgets again and
		/// destroys the blur camera.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			{
				// The argument arrives either as a double or as an object; when the object slot is
				// Runtime.undefined, the double is boxed and cast instead.
				Result result = ( (( __fn_dyn1 == Runtime.undefined )) ? (((Result) (((object) (__fn_float1))) )) : (((Result) (__fn_dyn1) )) );
				UIManager uiManager = default(UIManager);
				if (( UIManager.s_instance == default(UIManager) )) {
					UIManager createdManager = new UIManager();
					UIManager.s_instance = createdManager;
				}
				
				uiManager = UIManager.s_instance;
				// Balances widgetHideSemaphore.push in the 1289 step, undoing the widget hide made
				// at game over.
				uiManager.widgetHideSemaphore.pop();
				// The blur camera is destroyed only when ErrorGameMode.onResult returns true and a
				// camera was created; on the no-render-texture path the slot is null and nothing
				// is destroyed.
				if (ErrorGameMode.onResult(result)) {
					if (blurCameraGO2[0] != null) {
						UnityEngine.Object.Destroy(blurCameraGO2[0]);
					}
					
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Shared slot written by the 1344 step.
		/// </summary>
		public GameObject[] blurCameraGO2;
		
	}
	
	
}


namespace controller.gamemode
{	
	/// <summary>
	/// Receives the blurred frame from UIManager.renderBlur and builds the camera holding it while
	/// the mode stack is rebuilt.
	/// </summary>
	public class CombatGameMode_levelComplete_1344__Fun : Function
	{
		public    CombatGameMode_levelComplete_1344__Fun(RenderTexture[] texture2, CompletionStatus status, MissionScore scores, MissionEnd missionResults, MissionComponent mission, Camera mainCam2, Array<object> completedQuests2, GameObject[] blurCameraGO2, CombatGameMode _g1) : base(1, 0){
			this.texture2 = texture2;
			this.status = status;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this.mainCam2 = mainCam2;
			this.completedQuests2 = completedQuests2;
			this.blurCameraGO2 = blurCameraGO2;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			{
				// Same double-or-object argument handling as the other one-argument callbacks.
				RenderTexture r = ( (( __fn_dyn1 == Runtime.undefined )) ? (((RenderTexture) (((object) (__fn_float1))) )) : (((RenderTexture) (__fn_dyn1) )) );
				// Storing into the shared slot keeps the texture reachable through texture2 after
				// this call returns.
				texture2[0] = r;
				// DontDestroyOnLoad keeps the camera alive across scene loads, so it persists
				// until the 1374 callback destroys it.
				blurCameraGO2[0] = new GameObject("Blur Camera");
				UnityEngine.Object.DontDestroyOnLoad(blurCameraGO2[0]);
				Camera blurCamera2 = (Camera) global::hugs.GameObjectMethods.addTypedComponent<object>(blurCameraGO2[0], typeof(Camera));
				// A culling mask of 0 renders no scene layers; the PzBlurCopy component added next
				// has its material texture set to the blurred frame.
				blurCamera2.cullingMask = 0;
				// With this tag and the original camera disabled below, Camera.main resolves to
				// the blur camera.
				blurCamera2.tag = "MainCamera";
				view.PzBlurCopy pzblur = (view.PzBlurCopy) global::hugs.GameObjectMethods.addTypedComponent<object>(blurCameraGO2[0], typeof(view.PzBlurCopy));
				pzblur.material.mainTexture = texture2[0];
				// mainCam2 was read from Camera.main before renderBlur, so it is the original
				// scene camera that is disabled, not the new one.
				mainCam2.enabled = false;
				// Registered only after the blur camera exists, so blurCameraGO2[0] is already set
				// when the update callback reads it.
				Function update = new CombatGameMode_levelComplete_1362__Fun_0(status, scores, missionResults, mission, completedQuests2, blurCameraGO2, _g1);
				MainObject.instance.addUpdateCallback(((Function) (update) ));
				return null;
			}
		}
		
		
		public RenderTexture[] texture2;
		
		public CompletionStatus status;
		
		public MissionScore scores;
		
		public MissionEnd missionResults;
		
		public MissionComponent mission;
		
		public Camera mainCam2;
		
		public Array<object> completedQuests2;
		
		public GameObject[] blurCameraGO2;
		
		public CombatGameMode _g1;
		
	}
	
	
}


namespace controller.gamemode
{	
	/// <summary>
	/// Runs after the game-over delay set by the 1307 step; does nothing unless _g1.applied is
	/// true.
	/// </summary>
	public class CombatGameMode_levelComplete_1335__Fun : Function
	{
		public    CombatGameMode_levelComplete_1335__Fun(CompletionStatus status, MissionScore scores, MissionEnd missionResults, MissionComponent mission, Array<object> completedQuests2, CombatGameMode _g1) : base(0, 0){
			this.status = status;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this.completedQuests2 = completedQuests2;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o(){
			{
				if (_g1.applied) {
					UIManager uiManager = default(UIManager);
					if (( UIManager.s_instance == default(UIManager) )) {
						UIManager createdManager = new UIManager();
						UIManager.s_instance = createdManager;
					}
					
					uiManager = UIManager.s_instance;
					// Balanced by blur.pop in whichever 1362 callback runs.
					uiManager.blur.push();
					// One-element arrays act as shared mutable slots: the 1344 callback fills them
					// later, and the 1362 and 1374 callbacks read them.
					RenderTexture[] texture2 = new RenderTexture[1];
					GameObject[] blurCameraGO2 = new GameObject[1];
					// Without render texture support the blur camera is skipped and the update
					// callback is registered at once with an empty camera slot.
					if (UnityEngine.SystemInfo.supportsRenderTextures) {
						// Read now, before any camera tagged MainCamera is created by the 1344
						// step.
						Camera mainCam2 = Camera.main;
						Function callback4 = new CombatGameMode_levelComplete_1344__Fun(texture2, status, scores, missionResults, mission, mainCam2, completedQuests2, blurCameraGO2, _g1);
						UIManager uiManager1 = default(UIManager);
						if (( UIManager.s_instance == default(UIManager) )) {
							UIManager createdManager = new UIManager();
							UIManager.s_instance = createdManager;
						}
						
						uiManager1 = UIManager.s_instance;
						uiManager1.renderBlur(callback4);
					}
					else {
						Function update = new CombatGameMode_levelComplete_1362__Fun(status, scores, missionResults, mission, completedQuests2, blurCameraGO2, _g1);
						MainObject.instance.addUpdateCallback(((Function) (update) ));
					}
					
				}
				
				return null;
			}
		}
		
		
		public CompletionStatus status;
		
		public MissionScore scores;
		
		public MissionEnd missionResults;
		
		public MissionComponent mission;
		
		public Array<object> completedQuests2;
		
		public CombatGameMode _g1;
		
	}
	
	
}


namespace controller.gamemode
{	
	/// <summary>
	/// Records quest progress and notifies the server, then schedules the blur step.
	/// </summary>
	public class CombatGameMode_levelComplete_1307__Fun : Function
	{
		public    CombatGameMode_levelComplete_1307__Fun(CompletionStatus status, MissionScore scores, MissionEnd missionResults, MissionComponent mission, CombatGameMode _g1) : base(0, 0){
			this.status = status;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o(){
			{
				// Each entry of missionQuestProgress is read dynamically for its type and amount
				// fields; a missing type becomes default(DailyQuestType).
				int questIndex = 0;
				haxe.root.Array<object> questProgress = this.mission.missionQuestProgress;
				while (( questIndex < questProgress.length )) {
					object v2 = questProgress[questIndex];
					 ++questIndex;
					DailyQuestType questType = ( (( ( Runtime.getField(((object) (v2) ), "type", 1292432058, true) ) == default(object) )) ? (((DailyQuestType) (default(DailyQuestType))) ) : (((DailyQuestType) ( Runtime.getField(((object) (v2) ), "type", 1292432058, true) ) )) );
					int questAmount = ((int) (Runtime.getField_f(((object) (v2) ), "amount", 1426264536, true)) );
					DailyQuestSystem dailyQuestSystem = default(DailyQuestSystem);
					if (( DailyQuestSystem.m_instance == default(DailyQuestSystem) )) {
						DailyQuestSystem createdSystem = new DailyQuestSystem();
						DailyQuestSystem.m_instance = createdSystem;
					}
					
					dailyQuestSystem = DailyQuestSystem.m_instance;
					Result addError2 = dailyQuestSystem.addQuestProgress(questType, questAmount);
					// Processing stops at the first entry whose result makes
					// ErrorGameMode.onResult return true; trophy progress, the completed-quest
					// fetch and the server request are then skipped.
					if (ErrorGameMode.onResult(addError2)) {
						return null;
					}
					
				}
				
				// Trophy progress is keyed by the template ID of the combat's world location and
				// counts the mission's total score; for example, a total of 120 adds 120 toward
				// that location's trophy quest.
				DailyQuestType trophyQuestType = DailyQuestType.Trophies(TrophyLocationType.POI(this._g1.worldLocation.templateID));
				int trophyQuestAmount = this.scores.total();
				DailyQuestSystem trophyQuestSystem = default(DailyQuestSystem);
				if (( DailyQuestSystem.m_instance == default(DailyQuestSystem) )) {
					DailyQuestSystem createdSystem = new DailyQuestSystem();
					DailyQuestSystem.m_instance = createdSystem;
				}
				
				trophyQuestSystem = DailyQuestSystem.m_instance;
				Result trophyError = trophyQuestSystem.addQuestProgress(trophyQuestType, trophyQuestAmount);
				// Unlike the per-quest progress above, the return value is ignored, so the steps
				// below run whatever onResult returns.
				ErrorGameMode.onResult(trophyError);
				Array<object> completedQuests2 = new Array<object>(new object[]{});
				DailyQuestSystem dailyQuestSystem1 = default(DailyQuestSystem);
				if (( DailyQuestSystem.m_instance == default(DailyQuestSystem) )) {
					DailyQuestSystem createdSystem = new DailyQuestSystem();
					DailyQuestSystem.m_instance = createdSystem;
				}
				
				dailyQuestSystem1 = DailyQuestSystem.m_instance;
				Result completeResult = dailyQuestSystem1.getCompleteActiveQuests();
				// Index 0 is reported through onResult and ends the sequence; index 1 carries the
				// completed quest list as its first parameter. Any other index does nothing.
				switch (completeResult.index) {
					case 0:
					{
						ErrorGameMode.onResult(completeResult);
						break;
					}
					
					case 1:
					{
						haxe.root.Array<object> completedList = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (completeResult.@params[0]) ))) );
						completedQuests2 = completedList;
						// The request carries the combat type, the total score, the completion
						// status and a SpaceComponentMessage built from the game map.
						ServerRequest combatComplete = ServerRequest.CombatComplete(_g1.combatType, scores.total(), status, SpaceComponentMessage.create(_g1.gameMap));
						ServerDispatcher serverDispatcher = default(ServerDispatcher);
						if (( ServerDispatcher.m_instance == default(ServerDispatcher) )) {
							ServerDispatcher createdDispatcher = new ServerDispatcher();
							ServerDispatcher.m_instance = createdDispatcher;
						}
						
						serverDispatcher = ServerDispatcher.m_instance;
						serverDispatcher.dispatch(combatComplete, default(global::haxe.lang.Null<bool>));
						// The same constant sets the minimum time before the game-over sequence in
						// the 1289 step.
						double blurDelay = CombatGameMode.GAME_OVER_DELAY_MS;
						Function blurCallback = new CombatGameMode_levelComplete_1335__Fun(status, scores, missionResults, mission, completedQuests2, _g1);
						utils.ClientAsyncOps.waitForSeconds(blurDelay, blurCallback);
						break;
					}
					
				}
				
				return null;
			}
		}
		
		
		public CompletionStatus status;
		
		public MissionScore scores;
		
		public MissionEnd missionResults;
		
		public MissionComponent mission;
		
		public CombatGameMode _g1;
		
	}
	
	
}


namespace controller.gamemode
{	
	/// <summary>
	/// Handles the result of ending the level and chooses how the game-over sequence continues.
	/// </summary>
	public class CombatGameMode_levelComplete_1289__Fun : Function
	{
		/// <summary>
		/// startTime is compared against haxe.Timer.stamp(), so it must come from the same clock.
		/// </summary>
		public    CombatGameMode_levelComplete_1289__Fun(CompletionStatus status, double startTime, MissionScore scores, MissionEnd missionResults, MissionComponent mission, CombatGameMode _g1, bool __temp_forcingExit77) : base(1, 0){
			this.status = status;
			this.startTime = startTime;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this._g1 = _g1;
			this.__temp_forcingExit77 = __temp_forcingExit77;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			{
				Result result = ( (( __fn_dyn1 == Runtime.undefined )) ? (((Result) (((object) (__fn_float1))) )) : (((Result) (__fn_dyn1) )) );
				// The result is reported, but its return value is ignored and the sequence
				// continues regardless.
				ErrorGameMode.onResult(result);
				UIManager uiManager = default(UIManager);
				if (( UIManager.s_instance == default(UIManager) )) {
					UIManager createdManager = new UIManager();
					UIManager.s_instance = createdManager;
				}
				
				uiManager = UIManager.s_instance;
				// Balanced by widgetHideSemaphore.pop in the 1374 callback after the results mode
				// is pushed.
				uiManager.widgetHideSemaphore.push();
				double now = haxe.Timer.stamp();
				if (!( __temp_forcingExit77 )) {
					// If less than GAME_OVER_DELAY_MS has passed since startTime, the rest is
					// waited out first; for example, with a delay of 3 and 1 elapsed, the 1296
					// callback runs after 2.
					if (( !( __temp_forcingExit77 ) && ( ( now - startTime ) < CombatGameMode.GAME_OVER_DELAY_MS ) )) {
						double remainingDelay = (CombatGameMode.GAME_OVER_DELAY_MS - ( now - startTime ));
						Function delayedCallback = new CombatGameMode_levelComplete_1296__Fun(status, scores, missionResults, mission, _g1);
						utils.ClientAsyncOps.waitForSeconds(remainingDelay, delayedCallback);
					}
					else {
						Function questProgressStep = new CombatGameMode_levelComplete_377__Fun(status, scores, missionResults, mission, _g1);
						// The push function gets a reference to itself through a one-element
						// array, created before the function exists and filled right after, so it
						// can reach itself through pushFunctionRef; it is then started at once.
						Function[] pushFunctionRef = new Function[]{default(Function)};
						Function pushFunction = new CombatGameMode_levelComplete_382__Fun(_g1, pushFunctionRef, questProgressStep);
						pushFunctionRef[0] = pushFunction;
						pushFunctionRef[0].__hx_invoke0_o();
					}
					
				}
				else {
					// On a forced exit the delay is skipped, and quest progress is recorded once
					// the physics thread calls back from whenSynchronized.
					Function callback6 = new CombatGameMode_levelComplete_1307__Fun(status, scores, missionResults, mission, _g1);
					scheduler.PhysicsThread physicsThread = default(scheduler.PhysicsThread);
					if (( scheduler.PhysicsThread.s_instance == default(scheduler.PhysicsThread) )) {
						scheduler.PhysicsThread createdThread = new scheduler.PhysicsThread();
						scheduler.PhysicsThread.s_instance = createdThread;
					}
					
					physicsThread = scheduler.PhysicsThread.s_instance;
					physicsThread.whenSynchronized(callback6);
				}
				
				return null;
			}
		}
		
		
		public CompletionStatus status;
		
		public double startTime;
		
		public MissionScore scores;
		
		public MissionEnd missionResults;
		
		public MissionComponent mission;
		
		public CombatGameMode _g1;
		
		/// <summary>
		/// True when the level ends by a forced exit; selects the physics-synchronized path over
		/// the delayed or pushed paths.
		/// </summary>
		public bool __temp_forcingExit77;
		
	}
	
	
}
