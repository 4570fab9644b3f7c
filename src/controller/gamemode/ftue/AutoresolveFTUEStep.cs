/*
 * An FTUE step built around the POI template "poi_vancouver". That id is passed to the
 * WaitForPOIPlayedFTUEStep initializer and is also stored in m_poi. On each update it runs the
 * base update first. It then starts the autoresolve tutorial when the top game mode is a modal
 * popup whose UI is a TeamManagement screen for that POI. The parameterless constructor runs the
 * static __hx_ctor helper. The EmptyObject constructor skips the helper, so __hx_createEmpty
 * produces an instance whose initializer has not run.
 */
using System;
using haxe.lang;
using controller.gamemode.ftue;
namespace controller.gamemode.ftue{
	public class AutoresolveFTUEStep : global::controller.gamemode.ftue.WaitForPOIPlayedFTUEStep {
		/// <summary>
		/// Skips __hx_ctor initialization; __hx_createEmpty uses it.
		/// </summary>
		public      AutoresolveFTUEStep(global::haxe.lang.EmptyObject empty): base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
		}
		
		
		public      AutoresolveFTUEStep() : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )){
			global::controller.gamemode.ftue.AutoresolveFTUEStep.__hx_ctor_controller_gamemode_ftue_AutoresolveFTUEStep(this);
		}
		
		
		public new static void __hx_ctor_controller_gamemode_ftue_AutoresolveFTUEStep(global::controller.gamemode.ftue.AutoresolveFTUEStep __temp_me109){
			// Passes the POI template id to the base initializer.
			global::controller.gamemode.ftue.WaitForPOIPlayedFTUEStep.__hx_ctor_controller_gamemode_ftue_WaitForPOIPlayedFTUEStep(((global::controller.gamemode.ftue.WaitForPOIPlayedFTUEStep) (__temp_me109) ), "poi_vancouver");
		}
		
		
		public new static object __hx_createEmpty(){
			return new global::controller.gamemode.ftue.AutoresolveFTUEStep(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr){
			return new global::controller.gamemode.ftue.AutoresolveFTUEStep();
		}
		
		
		/// <summary>
		/// Sets the static values once, before the type is first used: the step is not
		/// interruptible and m_poi is "poi_vancouver".
		/// </summary>
		static AutoresolveFTUEStep() {
			global::controller.gamemode.ftue.AutoresolveFTUEStep.isInterruptible = false;
			global::controller.gamemode.ftue.AutoresolveFTUEStep.m_poi = "poi_vancouver";
		}
		
		
		public static bool isInterruptible;
		
		public static  string m_poi;
		
		public override global::model.Result update(){
			base.update();
			global::controller.gamemode.GameMode currentMode = default(global::controller.gamemode.GameMode);
			global::controller.gamemode.GameModeController controller = default(global::controller.gamemode.GameModeController);
			if (global::controller.gamemode.GameModeController.s_instance == null){
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			// GameModeController is created lazily if no shared instance exists.
			controller = global::controller.gamemode.GameModeController.s_instance;
			
			// The top of the mode stack is its last element; an empty stack gives null, which
			// fails the type test below.
			int len = controller.m_modeStack.length;
			if ( len > 0 ) {
				currentMode = ((global::controller.gamemode.GameMode) (controller.m_modeStack[( len - 1 )]) );
			}
			
			 else {
				currentMode = null;
			}
			
			
			if (((object) (currentMode ) is global::controller.gamemode.ModalPopupGameMode)) {
				global::controller.gamemode.ModalPopupGameMode modal = null;
				modal = ((global::controller.gamemode.ModalPopupGameMode) (currentMode) );
				
				// Only a TeamManagement UI inside the modal popup is considered; any other popup
				// leaves the step unchanged.
				if (((object) (modal.ui ) is global::ngui.team.TeamManagement)) {
					global::ngui.team.TeamManagement tmgmt = null;
					tmgmt = ((global::ngui.team.TeamManagement) (modal.ui) );
					
					global::model.entity.ModelEntity poi = tmgmt.getPOI();
					// The POI must exist and its templateID must equal "poi_vancouver"; the static
					// string.Equals returns false for a null templateID rather than throwing.
					if (( poi != null ) && string.Equals("poi_vancouver", ((global::model.entity.ModelEntity) (poi) ).templateID) ) {
						// Runs on every update while the condition holds, not only the first time.
						global::model.Result obj = tmgmt.startAutoresolveTutorial();
						global::model.Result _g = obj;
						switch (_g.index){
							case 0:
							{
								string _g1 = global::haxe.lang.Runtime.toString(_g.@params[0]);
								
								string e = _g1;
								
								// A tutorial start error is returned to the caller of update.
								return global::model.Result.Error(e);
							}
							
							
							case 1:
							{
								global::model.Nothing _g1 = ((global::model.Nothing) (_g.@params[0]) );
								
								global::model.Nothing _hx_nothing = _g1;
								
								break;
							}
							
							
						}
						
					}
					
				}
				
			}
			
			
			// Success is returned when the condition does not hold as well.
			return global::model.Nothing.Success;
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			int _hx_tmp = hash;
			// This hash is the one paired with "update" in the Closure below; any other field
			// lookup goes to the base.
			if (_hx_tmp == 117802505) {
				return new global::haxe.lang.Closure(((object) (this) ), "update", 117802505);
			}
			
			
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
	}
}
