/*
 * Two-value Haxe enum with Packs at index 0 and Currency at index 1. getTag returns the name
 * stored at the instance's index in __hx_constructs.
 */
using System;

namespace ngui.guild {
	public class GiftState : global::haxe.lang.Enum {
		public static readonly string[] __hx_constructs = new string[]{"Packs", "Currency"};
		
		public static readonly global::ngui.guild.GiftState Packs = new global::ngui.guild.GiftState(((int) (0) ));
		
		public static readonly global::ngui.guild.GiftState Currency = new global::ngui.guild.GiftState(((int) (1) ));
		
		public GiftState(int index) : base(((int) (index) )) {
		}
		
		public override string getTag() {
			unchecked {
				return "" + ((string) (global::ngui.guild.GiftState.__hx_constructs[this.index]) );
			}
		}
		
	}
}
