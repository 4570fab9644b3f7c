/*
 * Moves the game from the root mode back to the initial mode. It finds the active RootGameMode
 * through the GameModeController singleton; if there is none, it reports Result.Error("No
 * RootGameMode") and stops. Otherwise it stops the combat listener, ends and clears any current
 * FTUE step and resets the step flags. It then abandons modes still loading and transitions to a
 * new InitialGameMode, handing __return to the transition as its completion.
 */
using controller.gamemode.ftue;
using haxe.root;

namespace controller.gamemode {
	public class RootGameMode_gotoInitial_110__Fun : haxe.lang.Function {
		
		
		public RootGameMode_gotoInitial_110__Fun(InterstitialType interstitial, haxe.lang.Function __return) : base(0, 0) {
			this.interstitial = interstitial;
			this.__return = __return;
		}
		
		
		public InterstitialType interstitial;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke0_o() {
			System.Type currentModeOfTypeParam = typeof(RootGameMode);
			GameModeController gameModeController = null;
			if (GameModeController.s_instance == null) {
				GameModeController.s_instance = new GameModeController();
			}
			gameModeController = GameModeController.s_instance;
			object getCurrentModeOfTypeRet = gameModeController.getCurrentModeOfType<object>(currentModeOfTypeParam);
			RootGameMode rootMode = ((RootGameMode) (getCurrentModeOfTypeRet) );
			// A missing root mode ends the call with an error; no transition is attempted.
			if (( rootMode == null )) {
				__return.__hx_invoke1_o(0, model.Result.Error("No RootGameMode"));
			}
			else {
				rootMode.m_combatListener.stop();
				// The step is ended before the field is cleared, since it cannot be reached
				// afterwards.
				if (( rootMode.m_currentFTUEStep != null )) {
					rootMode.m_currentFTUEStep.end();
				}
				rootMode.m_currentFTUEStep = null;
				rootMode.m_isFTUEStepTypeSet = false;
				rootMode.m_showGenericPopup = true;
				GameModeController gameModeController1 = null;
				if (GameModeController.s_instance == null) {
					GameModeController.s_instance = new GameModeController();
				}
				gameModeController1 = GameModeController.s_instance;
				gameModeController1.abandonLoadingModes();
				InitialGameMode initialGameMode = new InitialGameMode();
				System.Type getTransitionFromTypeParam_0 = typeof(RootGameMode);
				GameModeController gameModeController2 = null;
				if (GameModeController.s_instance == null) {
					GameModeController.s_instance = new GameModeController();
				}
				gameModeController2 = GameModeController.s_instance;
				// The transition is requested from RootGameMode with the given interstitial, and
				// __return receives its outcome.
				gameModeController2.transitionTo(initialGameMode, interstitial, getTransitionFromTypeParam_0, __return);
			}
			
			return null;
		}
		
		
	}
}
