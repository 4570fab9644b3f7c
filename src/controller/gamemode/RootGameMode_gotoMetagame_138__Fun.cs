/*
 * Enters the metagame from the root mode, settling the FTUE step first. After hiding the activity
 * indicator and stopping the combat listener, it initializes the FTUE step. Any failure along the
 * way goes to __return as Result.Error and stops the flow. When no step is current, one is chosen
 * with chooseNextState and started before use; an existing step is reused without being started
 * again. The step then builds the tab mode, which is wrapped in a MetaGameMode and reached through
 * GameModeController.transitionTo with __return as its completion.
 */
using ui;
using controller.gamemode.ftue;
using model.system.@event;
using model.entity;
using model.system;
using utils;
using ngui;
using haxe.root;

namespace controller.gamemode {
	public class RootGameMode_gotoMetagame_138__Fun : haxe.lang.Function {
		
		
		public RootGameMode_gotoMetagame_138__Fun(bool returningFromMission, RootGameMode mode, InterstitialType interstitial, MetagameAction enterAction, haxe.lang.Function __return) : base(0, 0) {
			this.returningFromMission = returningFromMission;
			this.mode = mode;
			this.interstitial = interstitial;
			this.enterAction = enterAction;
			this.__return = __return;
		}
		
		
		public bool returningFromMission;
		
		public RootGameMode mode;
		
		public InterstitialType interstitial;
		
		public MetagameAction enterAction;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke0_o() {
			ActivityIndicator.hide();
			this.mode.m_combatListener.stop();
			model.Result initFTUEStepRet = mode.initializeFTUEStep();
			switch (initFTUEStepRet.index) {
				case 0:
				{
					string initFTUEStepRetErr = haxe.lang.Runtime.toString(initFTUEStepRet.@params[0]);
					__return.__hx_invoke1_o(0, model.Result.Error(initFTUEStepRetErr));
					
					break;
				}
				
				
				case 1:
				{
					model.Nothing nothing = ((model.Nothing) (initFTUEStepRet.@params[0]) );
					// A null step after initialization means a new one has to be chosen and
					// started here.
					if (( this.mode.m_currentFTUEStep == null )) {
						bool shouldChooseTutorialMission = false;
						// Sets whether chooseNextState may pick a tutorial mission: enterAction
						// index 0 or 4 gives true, indexes 1 to 3 give false, and any other index
						// keeps the default false. For example, index 4 passes a Null<bool> that
						// holds true.
						switch (haxe.lang.Runtime.toInt(this.enterAction.index)) {
							case 0:
							{
								shouldChooseTutorialMission = true;
								
								break;
							}
							
							
							case 2:
							{
								shouldChooseTutorialMission = false;
								break;
							}
							
							
							case 3:
							{
								shouldChooseTutorialMission = false;
								break;
							}
							
							
							case 1:
							{
								shouldChooseTutorialMission = false;
								break;
							}
							
							
							case 4:
							{
								shouldChooseTutorialMission = true;
								break;
							}
							
							
						}
						
						// The next step is chosen from the root mode's current m_ftueStepType
						// together with the tutorial flag.
						model.Result getNextFTUEStepTypeRet = mode.chooseNextState(mode.m_ftueStepType, new haxe.lang.Null<bool>(shouldChooseTutorialMission, true));
						switch (getNextFTUEStepTypeRet.index) {
							case 0:
							{
								string getNextFTUEStepTypeRetErr = haxe.lang.Runtime.toString(getNextFTUEStepTypeRet.@params[0]);
								__return.__hx_invoke1_o(0, model.Result.Error(getNextFTUEStepTypeRetErr));
								
								break;
							}
							
							
							case 1:
							{
								controller.gamemode.ftue.MetaFTUEStep newFTUEStep = ((controller.gamemode.ftue.MetaFTUEStep) (getNextFTUEStepTypeRet.@params[0]) );
								// The step is stored before start() runs, so it stays current even
								// when start fails and the error is returned.
								this.mode.m_currentFTUEStep = newFTUEStep;
								model.Result startRet = this.mode.m_currentFTUEStep.start();
								switch (startRet.index) {
									case 0:
									{
										string startRetErr = haxe.lang.Runtime.toString(startRet.@params[0]);
										__return.__hx_invoke1_o(0, model.Result.Error(startRetErr));
										
										break;
									}
									
									
									case 1:
									{
										model.Nothing nothing1 = ((model.Nothing) (startRet.@params[0]) );
										// The step builds the tab mode from the entry action and
										// the returningFromMission flag.
										MetaTabGameMode tabMode = this.mode.m_currentFTUEStep.createTabMode(this.enterAction, this.returningFromMission);
										MetaGameMode metaMode = new MetaGameMode(tabMode);
										System.Type getTransitionFromTypeParam_0 = typeof(RootGameMode);
										GameModeController gameModeController1 = null;
										if (GameModeController.s_instance == null) {
											GameModeController.s_instance = new GameModeController();
										}
										gameModeController1 = GameModeController.s_instance;
										// The transition is requested from RootGameMode with the
										// given interstitial; __return receives its outcome.
										gameModeController1.transitionTo(metaMode, this.interstitial, getTransitionFromTypeParam_0, __return);
										
										break;
									}
									
									
								}
								
								break;
							}
							
							
						}
						
					}
					else {
						// An existing step is not started again; it only builds the tab mode
						// before the same transition.
						MetaTabGameMode tabMode1 = this.mode.m_currentFTUEStep.createTabMode(this.enterAction, this.returningFromMission);
						MetaGameMode metaMode1 = new MetaGameMode(tabMode1);
						System.Type getTransitionFromTypeParam_04 = typeof(RootGameMode);
						GameModeController gameModeController2 = null;
						if (GameModeController.s_instance == null) {
							GameModeController.s_instance = new GameModeController();
						}
						gameModeController2 = GameModeController.s_instance;
						gameModeController2.transitionTo(metaMode1, this.interstitial, getTransitionFromTypeParam_04, __return);
					}
					
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
}
