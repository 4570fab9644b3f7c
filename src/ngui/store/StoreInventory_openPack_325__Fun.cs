/*
 * Runs after the pack intro. It starts the idle pack animation, then requests the looping open
 * sound, and defers the continuation until the sound request reports back through 328.
 */
using sound;
using utils;
using haxe.root;

namespace ngui.store {
	public class StoreInventory_openPack_325__Fun : haxe.lang.Function {
		public StoreInventory_openPack_325__Fun(PlaySoundState[] loopingSound, global::ngui.UIAnimation idlePackAnim, haxe.lang.Function cont, StoreInventory _g1) : base(0, 0) {
			this.loopingSound = loopingSound;
			this.idlePackAnim = idlePackAnim;
			this.cont = cont;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o() {
			// No completion callback is given; 417 stops this animation when the pack is clicked.
			this.idlePackAnim.play(new haxe.lang.Null<double>(0, false), null);
			utils.ResourceDomain uiDomain = _g1.getUIDomain();
			haxe.lang.Function onLoopStarted = new global::ngui.store.StoreInventory_openPack_328__Fun(loopingSound, cont);
			// SoundManager is created on first use and reused after that.
			if (global::sound.SoundManager.m_instance == null) {
				global::sound.SoundManager.m_instance = new global::sound.SoundManager();
			}
			
			global::sound.SoundManager soundManager = global::sound.SoundManager.m_instance;
			// Once the sound request reports back, 328 stores the returned play state in
			// loopingSound[0] so that 417 can free it later.
			soundManager.playSoundAndGetState(null, "sound_ui_pack_open_loop", global::sound.LoopType.RefCountLoop, null, uiDomain, new haxe.lang.Null<bool>(default(bool), false), onLoopStarted);
			return null;
		}
		
		
		public PlaySoundState[] loopingSound;
		
		public global::ngui.UIAnimation idlePackAnim;
		
		public haxe.lang.Function cont;
		
		public StoreInventory _g1;
		
	}
}
