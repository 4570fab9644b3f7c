/*
 * Zero-argument continuation that 294 hands to showPack. When called, it passes a new 296 step to
 * the captured join function, along with all other captured values unchanged. These include the
 * single-element arrays that earlier steps fill. The 296 step is handed over, not run, so join
 * controls when the refresh and card setup happen.
 */
using System;
using sound;
using haxe.root;
using utils;
using model;
using model.system;

namespace ngui.store {
	public class StoreInventory_openPack_363__Fun : haxe.lang.Function {
		/// <summary>
		/// __join is the second function given to 294. It is stored because this step runs only
		/// later, when showPack calls back.
		/// </summary>
		public StoreInventory_openPack_363__Fun(int packRarity, global::ngui.UIAnimation openPackAnim, PlaySoundState[] loopingSound, haxe.root.Array<object>[] images, utils.ResourceDomain imageDomain, global::ngui.UIAnimation idlePackAnim, Faction faction, model.system.RewardsReturn[] contents, global::ngui.UIAnimation closePackAnim, global::UnityEngine.GameObject cardAnimGroup, StoreInventory _g1, haxe.lang.Function __return, haxe.lang.Function __join) : base(0, 0) {
			this.packRarity = packRarity;
			this.openPackAnim = openPackAnim;
			this.loopingSound = loopingSound;
			this.images = images;
			this.imageDomain = imageDomain;
			this.idlePackAnim = idlePackAnim;
			this.faction = faction;
			this.contents = contents;
			this.closePackAnim = closePackAnim;
			this.cardAnimGroup = cardAnimGroup;
			this._g1 = _g1;
			this.__return = __return;
			this.__join = __join;
		}
		
		
		public override object __hx_invoke0_o() {
			// join receives the step itself; this continuation does no refresh or layout work of
			// its own.
			this.__join.__hx_invoke1_o(0d, new global::ngui.store.StoreInventory_openPack_296__Fun(packRarity, openPackAnim, loopingSound, images, imageDomain, idlePackAnim, faction, contents, closePackAnim, cardAnimGroup, _g1, __return));
			return null;
		}
		
		
		public int packRarity;
		
		public global::ngui.UIAnimation openPackAnim;
		
		public PlaySoundState[] loopingSound;
		
		public haxe.root.Array<object>[] images;
		
		public utils.ResourceDomain imageDomain;
		
		public global::ngui.UIAnimation idlePackAnim;
		
		public Faction faction;
		
		public model.system.RewardsReturn[] contents;
		
		public global::ngui.UIAnimation closePackAnim;
		
		public global::UnityEngine.GameObject cardAnimGroup;
		
		public global::ngui.store.StoreInventory _g1;
		
		public haxe.lang.Function __return;
		
		public haxe.lang.Function __join;
		
	}
}
