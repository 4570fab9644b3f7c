/*
 * A two-value enumeration, Debug at index 0 and GuildLevel at index 1. getTag returns the name at
 * the matching position in __hx_constructs, so the indexes and that array must stay in step.
 */
using System;

namespace model.component.perk {
	public class PerkAttribution : global::haxe.lang.Enum {
		public PerkAttribution(int index) : base(index) {
			unchecked {
			}
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Debug", "GuildLevel"};
		
		public static readonly global::model.component.perk.PerkAttribution Debug = new global::model.component.perk.PerkAttribution(0);
		
		public static readonly global::model.component.perk.PerkAttribution GuildLevel = new global::model.component.perk.PerkAttribution(1);
		
		public override   string getTag() {
			unchecked {
				return global::model.component.perk.PerkAttribution.__hx_constructs[this.index];
			}
		}
		
		
	}
	
	
}
