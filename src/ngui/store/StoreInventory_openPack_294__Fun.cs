/*
 * Holds the state of one pack opening and, when called with two functions, links them. It calls
 * the first (showPack) with a 363 continuation. That continuation later hands a 296 step to the
 * second (join). Each captured value is passed on unchanged, so the single-element arrays stay
 * shared cells for all later steps.
 */
using System;
using sound;
using haxe.root;
using utils;
using model;
using model.system;

namespace ngui.store {
	public class StoreInventory_openPack_294__Fun : haxe.lang.Function {
		/// <summary>
		/// base(2, 0) declares a two-argument function, which matches the __hx_invoke2_o override
		/// below.
		/// </summary>
		public StoreInventory_openPack_294__Fun(int packRarity, global::ngui.UIAnimation openPackAnim, PlaySoundState[] loopingSound, haxe.root.Array<object>[] images, utils.ResourceDomain imageDomain, global::ngui.UIAnimation idlePackAnim, Faction faction, model.system.RewardsReturn[] contents, global::ngui.UIAnimation closePackAnim, global::UnityEngine.GameObject cardAnimGroup, StoreInventory _g1, haxe.lang.Function __return) : base(2, 0) {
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
		}
		
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			// Each argument arrives as a number slot and an object slot. The object is used unless
			// it is the runtime's undefined marker; here both are expected to be functions.
			haxe.lang.Function join = ( (haxe.lang.Function)( ( ( __fn_dyn2 == haxe.lang.Runtime.undefined ) ? (__fn_float2) : (__fn_dyn2) ) ) );
			haxe.lang.Function showPack = ( (haxe.lang.Function)( ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (__fn_float1) : (__fn_dyn1) ) ) );
			showPack.__hx_invoke1_o(0d, new global::ngui.store.StoreInventory_openPack_363__Fun(packRarity, openPackAnim, loopingSound, images, imageDomain, idlePackAnim, faction, contents, closePackAnim, cardAnimGroup, _g1, __return, join));
			return null;
		}
		
		
		public int packRarity;
		
		public global::ngui.UIAnimation openPackAnim;
		
		/// <summary>
		/// Single-element cell: 328 writes the loop sound state into it, and 417 reads and frees
		/// it.
		/// </summary>
		public PlaySoundState[] loopingSound;
		
		/// <summary>
		/// Single-element cell filled with the loaded unit art by 348 and read by 296.
		/// </summary>
		public haxe.root.Array<object>[] images;
		
		public utils.ResourceDomain imageDomain;
		
		public global::ngui.UIAnimation idlePackAnim;
		
		public Faction faction;
		
		/// <summary>
		/// Single-element cell filled by the treasure filter in 339 and read by 296.
		/// </summary>
		public model.system.RewardsReturn[] contents;
		
		public global::ngui.UIAnimation closePackAnim;
		
		public global::UnityEngine.GameObject cardAnimGroup;
		
		public global::ngui.store.StoreInventory _g1;
		
		public haxe.lang.Function __return;
		
	}
}
