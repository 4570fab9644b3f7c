/*
 * The perk variants form a parameterized enumeration: each factory method wraps its arguments in
 * an object array and tags them with a fixed index. getTag maps that index back to the name at the
 * same position in __hx_constructs; for example, CurrencyMultiplier uses index 2, and the array's
 * third entry is "CurrencyMultiplier". NoOp has no parameters, so it is one shared instance, while
 * every other variant allocates a new instance per call.
 */
namespace model.component.perk {
	public class PerkType : global::haxe.lang.ParamEnum {
		public PerkType(int index, object[] @params) : base(index, @params) {
			unchecked {
			}
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"BorrowedUnitLevelMultiplier", "BorrowUnitDefault", "CurrencyMultiplier", "NoOp", "StaminaRegenTime", "StorePackPriceMultiplier", "UnitLevelPriceMultiplier", "UnitRechargePriceMultiplier", "VPMultiplier", "XPMultiplier", "UnitUpgradeTimeMultiplier", "SkillResearchTimeMultiplier"};
		
		/// <summary>
		/// A single shared instance at index 3, matching NoOp's position in __hx_constructs; its
		/// params array is null rather than empty.
		/// </summary>
		public static readonly global::model.component.perk.PerkType NoOp = new global::model.component.perk.PerkType(3, null);
		
		public static   global::model.component.perk.PerkType BorrowedUnitLevelMultiplier(double mult) {
			unchecked {
				return new global::model.component.perk.PerkType(0, new object[]{mult});
			}
		}
		
		
		/// <summary>
		/// human is stored at params[0] and zombie at params[1].
		/// </summary>
		public static   global::model.component.perk.PerkType BorrowUnitDefault(global::model.component.player.DefaultBorrowableUnit human, global::model.component.player.DefaultBorrowableUnit zombie) {
			unchecked {
				return new global::model.component.perk.PerkType(1, new object[]{human, zombie});
			}
		}
		
		
		/// <summary>
		/// The argument order is kept in params: type first, then mult.
		/// </summary>
		public static   global::model.component.perk.PerkType CurrencyMultiplier(string type, double mult) {
			unchecked {
				return new global::model.component.perk.PerkType(2, new object[]{type, mult});
			}
		}
		
		
		/// <summary>
		/// Unlike the multiplier variants, the single parameter is an int and is boxed as an int.
		/// </summary>
		public static   global::model.component.perk.PerkType StaminaRegenTime(int time) {
			unchecked {
				return new global::model.component.perk.PerkType(4, new object[]{time});
			}
		}
		
		
		public static   global::model.component.perk.PerkType StorePackPriceMultiplier(double mult) {
			unchecked {
				return new global::model.component.perk.PerkType(5, new object[]{mult});
			}
		}
		
		
		public static   global::model.component.perk.PerkType UnitLevelPriceMultiplier(double mult) {
			unchecked {
				return new global::model.component.perk.PerkType(6, new object[]{mult});
			}
		}
		
		
		public static   global::model.component.perk.PerkType UnitRechargePriceMultiplier(double mult) {
			unchecked {
				return new global::model.component.perk.PerkType(7, new object[]{mult});
			}
		}
		
		
		public static   global::model.component.perk.PerkType VPMultiplier(double mult) {
			unchecked {
				return new global::model.component.perk.PerkType(8, new object[]{mult});
			}
		}
		
		
		public static   global::model.component.perk.PerkType XPMultiplier(double mult) {
			unchecked {
				return new global::model.component.perk.PerkType(9, new object[]{mult});
			}
		}
		
		
		public static   global::model.component.perk.PerkType UnitUpgradeTimeMultiplier(double mult) {
			unchecked {
				return new global::model.component.perk.PerkType(10, new object[]{mult});
			}
		}
		
		
		public static   global::model.component.perk.PerkType SkillResearchTimeMultiplier(double mult) {
			unchecked {
				return new global::model.component.perk.PerkType(11, new object[]{mult});
			}
		}
		
		
		/// <summary>
		/// The index indexes straight into __hx_constructs; every factory here uses 0 through 11,
		/// which is the array's full range.
		/// </summary>
		public override   string getTag() {
			unchecked {
				return global::model.component.perk.PerkType.__hx_constructs[this.index];
			}
		}
		
		
	}
	
	
}
