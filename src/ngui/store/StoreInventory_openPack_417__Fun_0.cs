/*
 * Runs when the player clicks the pack. It ends the looping open sound and the idle animation,
 * then plays the explode sound and a purchase sound chosen by pack rarity. Finally it plays the
 * open animation, whose completion goes to 431 together with the units, button, semaphore and
 * close animation.
 */
using System;
using haxe.root;
using sound;
using utils;
using model;
using logging;
using model.component.unit;

namespace ngui.store {
	public class StoreInventory_openPack_417__Fun_0 : haxe.lang.Function {
		public StoreInventory_openPack_417__Fun_0(int packRarity, global::ngui.UIAnimation openPackAnim, haxe.root.Array<object> newUnits, PlaySoundState[] loopingSound, utils.ResourceDomain imageDomain, global::ngui.UIAnimation idlePackAnim, global::ngui.Button continueButton, global::ngui.UIAnimation closePackAnim, utils.Semaphore allClickedSemaphore, StoreInventory _g1, haxe.lang.Function __return) : base(0, 0) {
			this.packRarity = packRarity;
			this.openPackAnim = openPackAnim;
			this.newUnits = newUnits;
			this.loopingSound = loopingSound;
			this.imageDomain = imageDomain;
			this.idlePackAnim = idlePackAnim;
			this.continueButton = continueButton;
			this.closePackAnim = closePackAnim;
			this.allClickedSemaphore = allClickedSemaphore;
			this._g1 = _g1;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o() {
			// loopingSound[0] is null when 328 saw the loop fail, so a state is freed only when
			// one was stored.
			PlaySoundState loop = this.loopingSound[0];
			if (( loop != null )) {
				this.loopingSound[0].free();
			}
			
			// The idle animation started in 325 is stopped before the open animation plays over
			// it.
			this.idlePackAnim.stop();
			utils.ResourceDomain uiDomain = _g1.getUIDomain();
			if (global::sound.SoundManager.m_instance == null) {
				global::sound.SoundManager.m_instance = new global::sound.SoundManager();
			}
			
			global::sound.SoundManager soundManager = global::sound.SoundManager.m_instance;
			// Both the explode sound and the purchase sound start without a completion callback,
			// so they play alongside the open animation.
			soundManager.playSound(null, "sound_ui_pack_open_explode", new haxe.lang.Null<double>(default(double), false), uiDomain);
			string buySound;
			// Rarity 3 selects the rare sound and 4 selects the epic sound. Any other value, such
			// as 1 or 5, falls to the plain pack sound.
			switch (packRarity) {
				case 3:
				{
					buySound = "sound_ui_buy_pack_rare";
					break;
				}
				
				
				case 4:
				{
					buySound = "sound_ui_buy_pack_epic";
					break;
				}
				
				
				default:
				{
					buySound = "sound_ui_buy_pack";
					break;
				}
				
			}
			
			utils.ResourceDomain uiDomain2 = _g1.getUIDomain();
			// The singleton check repeats for this second sound request; it finds the instance
			// already in place from the check above.
			if (global::sound.SoundManager.m_instance == null) {
				global::sound.SoundManager.m_instance = new global::sound.SoundManager();
			}
			
			global::sound.SoundManager soundManager2 = global::sound.SoundManager.m_instance;
			soundManager2.playSound(null, buySound, new haxe.lang.Null<double>(default(double), false), uiDomain2);
			// 431 uses the animation result to decide whether the reveal continues or the error
			// goes to __return.
			this.openPackAnim.play(new haxe.lang.Null<double>(0, false), new global::ngui.store.StoreInventory_openPack_431__Fun_0(newUnits, imageDomain, continueButton, closePackAnim, allClickedSemaphore, _g1, __return));
			return null;
		}
		
		
		public int packRarity;
		
		public global::ngui.UIAnimation openPackAnim;
		
		public haxe.root.Array<object> newUnits;
		
		public PlaySoundState[] loopingSound;
		
		public utils.ResourceDomain imageDomain;
		
		public global::ngui.UIAnimation idlePackAnim;
		
		public global::ngui.Button continueButton;
		
		public global::ngui.UIAnimation closePackAnim;
		
		public utils.Semaphore allClickedSemaphore;
		
		public global::ngui.store.StoreInventory _g1;
		
		public haxe.lang.Function __return;
		
	}
}
