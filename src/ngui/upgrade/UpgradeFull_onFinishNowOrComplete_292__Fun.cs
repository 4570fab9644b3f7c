/*
 * Completes a unit's upgrade when invoked with an optional perk id: it disables the finish-now
 * button, asks the shared unit advancement system to complete the level, and returns any error
 * before touching the animation. On success it picks a human or zombie completion animation, using
 * the perk variant when a perk id is given and the slot widget accepts it. It then shows
 * tap-to-skip, plays the completion sound, schedules a callback after 5.5 seconds and starts the
 * animation with another callback. All UI state is read from and written to the UpgradeFull
 * instance passed to the constructor.
 */
using hx = haxe.lang;
namespace ngui.upgrade {
	public class UpgradeFull_onFinishNowOrComplete_292__Fun : global::haxe.lang.Function {
		public    UpgradeFull_onFinishNowOrComplete_292__Fun(global::ngui.upgrade.UpgradeFull _g) : base(1, 0) {
			this._g = _g;
		}
		
		
		public  global::ngui.upgrade.UpgradeFull _g;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// When the object argument is undefined, the numeric argument is turned into a string
			// instead.
			string newPerkID = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (global::haxe.lang.Runtime.toString(( (double)(__fn_float1) ))) : (global::haxe.lang.Runtime.toString(__fn_dyn1)) );
			// The button is disabled before level completion runs, so it stays disabled when an
			// error is returned below.
			this._g.m_finishNowButton.enable(false);
			if (( global::model.system.UnitAdvancementSystem.m_instance == null )) {
				global::model.system.UnitAdvancementSystem.m_instance = new global::model.system.UnitAdvancementSystem();
			}
			
			global::model.system.UnitAdvancementSystem unitAdvanceSys = global::model.system.UnitAdvancementSystem.m_instance;
			{
				// An error here returns at once; no animation, sound or timer starts.
				global::model.Result _g1 = unitAdvanceSys.levelComplete(this._g.m_unit.@instanceID, newPerkID);
				switch (_g1.index) {
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g1.@params[0]);
						return global::model.Result.Error(err);
					}
					
					
					case 1:
					{
						global::model.Nothing good = ((global::model.Nothing) (_g1.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			string upgradeCompleteAnimName = null;
			// Faction 0 selects the human animation; any other value selects the zombie one.
			if (( ((int) (this._g.m_faction) ) == 0 )) {
				upgradeCompleteAnimName = "upgradeComplete_human";
			}
			else {
				upgradeCompleteAnimName = "upgradeComplete_zombie";
			}
			
			if ( ! (( global::System.String.Equals(newPerkID, default(string)) )) ) {
				// By this point the level is already completed, so an error here returns without
				// the animation even though the advancement went through.
				global::model.Result _g2 = this._g.m_slotWidget.setPerkData(newPerkID);
				switch (_g2.index) {
					case 0:
					{
						string err1 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
						return global::model.Result.Error(err1);
					}
					
					
					case 1:
					{
						global::model.Nothing ok = ((global::model.Nothing) (_g2.@params[0]) );
						break;
					}
					
					
				}
				
				if (( ((int) (this._g.m_faction) ) == 0 )) {
					upgradeCompleteAnimName = "upgradeComplete_perk_human";
				}
				else {
					upgradeCompleteAnimName = "upgradeComplete_perk_zombie";
				}
				
			}
			
			this._g.m_tapToSkip.SetActive(true);
			this._g.m_upgradeAnim = global::ngui.UIAnimation.findAndCreateAnim(this._g.gameObject, upgradeCompleteAnimName);
			global::utils.ResourceDomain domain = this._g.getUIDomain();
			if (( global::sound.SoundManager.m_instance == null )) {
				global::sound.SoundManager.m_instance = new global::sound.SoundManager();
			}
			
			global::sound.SoundManager.m_instance.playSound(default(global::UnityEngine.GameObject), "sound_ui_upgrade_complete", default(global::haxe.lang.Null<double>), domain);
			// The timer and the animation-finished callback run independently, and this code does
			// not fix which fires first.
			global::utils.ClientAsyncOps.waitForSeconds(5.5, new global::ngui.upgrade.UpgradeFull_onFinishNowOrComplete_292__Fun_1(this._g));
			this._g.m_upgradeAnim.play(new global::haxe.lang.Null<double>(1, true), new global::ngui.upgrade.UpgradeFull_onFinishNowOrComplete_292__Fun_0(this._g));
			this._g.m_upgradeAnimPlaying = true;
			return global::model.Nothing.Success;
		}
		
		
	}
	
}
