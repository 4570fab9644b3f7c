/*
 * Provides two pieces of unit-advancement logic. The first is a two-argument function object that
 * compares two perk ids by the level of their perk entries, so it can order perks by level. The
 * second is a static helper that turns a unit template's accumulated XP into a level. It looks up
 * the template's threshold curve with getXPCurve, counts how many thresholds the XP reaches, and
 * clamps the result to the range 1 to 50.
 */
using System;
using haxe.lang;
using System.Runtime.CompilerServices;

#pragma warning disable 109

namespace model.component.unitadvancement {
	/// <summary>
	/// Comparator bound to a UnitAdvancementComponent, whose getPerkEntry resolves each id to a
	/// perk entry.
	/// </summary>
	public class UnitAdvancementComponent_autoLevel_342__Fun : Function {
		public UnitAdvancementComponent_autoLevel_342__Fun(UnitAdvancementComponent _g) : base (2, 1) {
			this._g = _g;
		}
		
		
		/// <summary>
		/// Both arguments come through the dual float/dynamic calling slots. Each id is converted
		/// to a string before lookup.
		/// </summary>
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			// When the dynamic slot holds Runtime.undefined, the argument arrived in the numeric
			// slot, so that number is stringified instead.
			string idB = ( (( __fn_dyn2 == Runtime.undefined )) ? (Runtime.toString(((double) (__fn_float2) ))) : (global::haxe.lang.Runtime.toString(__fn_dyn2)));
			string idA = ( (( __fn_dyn1 == Runtime.undefined )) ? (Runtime.toString(((double) (__fn_float1) ))) : (global::haxe.lang.Runtime.toString(__fn_dyn1)));
			UnitPerkEntry aPerk = default(UnitPerkEntry);
			Result o = this._g.getPerkEntry(idA);
			// Result index 0 carries an error message and index 1 carries the entry. On error,
			// aPerk keeps its default value.
			switch (o.index) {
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(o.@params[0]);
					
					aPerk = default(UnitPerkEntry);
					break;
				}
				
				
				case 1:
				{
					UnitPerkEntry perkEntry = ((UnitPerkEntry) (o.@params[0]) );
					
					aPerk = perkEntry;
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			UnitPerkEntry bPerk = default(UnitPerkEntry);
			Result o1 = this._g.getPerkEntry(idB);
			// Same resolution as for idA, applied to the second id.
			switch (o1.index) {
				case 0:
				{
					string error1 = global::haxe.lang.Runtime.toString(o1.@params[0]);
					
					bPerk = default(UnitPerkEntry);
					break;
				}
				
				
				case 1:
				{
					UnitPerkEntry perkEntry1 = ((UnitPerkEntry) (o1.@params[0]) );
					
					bPerk = perkEntry1;
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			// The difference sorts lower levels first. For example, levels 3 and 5 give -2, so a
			// comes before b; equal levels give 0.
			return ((double) ((aPerk.level - bPerk.level)) );
		}
		
		
		public UnitAdvancementComponent _g;
		
	}
}


namespace model.component.unitadvancement {
	/// <summary>
	/// Stateless holder for the static XP-to-level conversion and the per-template XP curves.
	/// </summary>
	public class UnitXPUtils : HxObject {
		/// <summary>
		/// Constructor taking EmptyObject skips Haxe initialization; __hx_createEmpty uses it.
		/// </summary>
		public UnitXPUtils(EmptyObject empty) {
		}
		
		
		public UnitXPUtils() {
			unchecked {
				global::model.component.unitadvancement.UnitXPUtils.__hx_ctor_model_component_unitadvancement_UnitXPUtils(this);
			}
		}
		
		
		public static void __hx_ctor_model_component_unitadvancement_UnitXPUtils(global::model.component.unitadvancement.UnitXPUtils __temp_me696){
		}
		
		
		/// <summary>
		/// Starts at level 1 and adds one for every threshold that xp meets or exceeds. With the
		/// first curve, xp 400 passes 150 and 348 but not 592, so it returns 3.
		/// </summary>
		public static int convertXPToLevel(string unitTemplateID, int xp) {
			unchecked {
				global::haxe.root.Array<int> constants = global::model.component.unitadvancement.UnitXPUtils.getXPCurve(unitTemplateID);
				int level = 1;
				{
					int index = 0;
					
					global::haxe.root.Array<int> curve = constants;
					
					// Scans the whole curve without stopping early. Because every curve is
					// ascending, this equals the count of thresholds at or below xp.
					while (( index < curve.length )) {
						int i = curve[index];
						
						index = ( index + 1 );
						if (( xp >= i )) {
							level = ( level + 1 );
						}
						
					}
					
				}
				
				int result = 0;
				// Each curve has 49 thresholds, so the loop can reach at most 50. The cap also
				// bounds any longer curve.
				if (( level < 50 )) {
					result = level;
				}
				else {
					result = 50;
				}
				
				// The level never drops below 1 here, since it starts at 1 and only increases.
				// This guard keeps the lower bound explicit.
				if (( result < 1 )) {
					return 1;
				}
				else {
					return result;
				}
				
			}
		}
		
		
		/// <summary>
		/// Selects one of three 49-entry ascending threshold curves by exact template id. Any
		/// unlisted id gets an empty curve, so convertXPToLevel returns 1 for every xp.
		/// </summary>
		public static global::haxe.root.Array<int> getXPCurve(string unitTemplateID) {
			unchecked {
				{
					string text = unitTemplateID;
					switch (text) {
						case "item_unit_z_foreman": case "item_unit_z_titan": case "item_unit_z_colossus": case "item_unit_z_brute": case "item_unit_z_puddler": case "item_unit_z_sprayer": case "item_unit_z_spitter": case "item_unit_z_assassin": case "item_unit_z_stuntman": case "item_unit_z_deliveryman": case "item_unit_z_runner": case "item_unit_z_biohazard": case "item_unit_z_mortician": case "item_unit_z_infector": case "item_unit_h_dead_shot": case "item_unit_h_spec_ops": case "item_unit_h_machine_gunner": case "item_unit_h_firefighter": case "item_unit_h_lumberjack": case "item_unit_h_handyman": case "item_unit_h_paramedic": case "item_unit_h_field_medic": case "item_unit_h_researcher": case "item_unit_h_personal_trainer": case "item_unit_h_surgeon": case "item_unit_h_gunfighter": case "item_unit_h_outlaw": case "item_unit_h_mercenary": case "item_unit_h_commando": case "item_unit_h_sniper":
						{
							// A new Array is built on each call, so a caller that modifies the
							// returned curve does not affect later calls.
							global::haxe.root.Array<int> constants = new global::haxe.root.Array<int>(new int[]{150, 348, 592, 880, 1210, 1580, 1988, 2432, 2910, 3421, 3964, 4538, 5142, 5775, 6436, 7124, 7838, 8577, 9340, 10126, 10934, 11763, 12612, 13480, 14366, 15269, 16188, 17122, 18070, 19031, 20004, 20988, 21982, 22986, 24000, 25024, 26058, 27102, 28156, 29220, 30294, 31378, 32472, 33576, 34690, 35814, 36948, 38092, 39246});
							
							return constants;
						}
						
						
						case "item_unit_h_fire_chief": case "item_unit_h_contractor": case "item_unit_h_emt": case "item_unit_h_combat_medic": case "item_unit_h_scientist": case "item_unit_h_sports_doctor": case "item_unit_h_sawbones": case "item_unit_h_gunslinger": case "item_unit_h_desperado": case "item_unit_h_scattershot": case "item_unit_h_professional": case "item_unit_h_sharpshooter": case "item_unit_h_buzzsaw": case "item_unit_h_overwatch": case "item_unit_h_lone_wolf": case "item_unit_z_reanimator": case "item_unit_z_undertaker": case "item_unit_z_patient_zero": case "item_unit_z_sprinter": case "item_unit_z_harbinger": case "item_unit_z_daredevil": case "item_unit_z_shade": case "item_unit_z_defiler": case "item_unit_z_foulmouth": case "item_unit_z_cess_pool": case "item_unit_z_goliath": case "item_unit_z_behemoth": case "item_unit_z_dreadnought": case "item_unit_z_pit_boss": case "item_unit_h_timber_beast":
						{
							global::haxe.root.Array<int> constants1 = new global::haxe.root.Array<int>(new int[]{150, 418, 711, 1056, 1452, 1896, 2386, 2919, 3492, 4106, 4757, 5446, 6171, 6930, 7724, 8549, 9406, 10293, 11208, 12152, 13121, 14116, 15135, 16176, 17240, 18323, 19426, 20547, 21684, 22838, 24005, 25186, 26379, 27584, 28800, 30029, 31270, 32523, 33788, 35064, 36353, 37654, 38967, 40292, 41628, 42977, 44338, 45711, 47096});
							
							return constants1;
						}
						
						
						// Boss templates and their _npc variants use a much steeper curve. The
						// first threshold is 1800, compared with 150 for the other curves.
						case "item_unit_z_boss_aftershock": case "item_unit_z_boss_aftershock_npc": case "item_unit_h_boss_destrucktor": case "item_unit_h_boss_destrucktor_npc":
						{
							global::haxe.root.Array<int> constants2 = new global::haxe.root.Array<int>(new int[]{1800, 4180, 7110, 10560, 14520, 18960, 23860, 29190, 34920, 41060, 47570, 54460, 61710, 69300, 77240, 85490, 94060, 102930, 112080, 121520, 131210, 141160, 151350, 161760, 172400, 183230, 194260, 205470, 216840, 228380, 240050, 251860, 263790, 275840, 288000, 300290, 312700, 325230, 337880, 350640, 363530, 376540, 389670, 402920, 416280, 429770, 443380, 457110, 470960});
							
							return constants2;
						}
						
						
						default:
						{
							global::haxe.root.Array<int> constants3 = new global::haxe.root.Array<int>(new int[]{});
							
							return constants3;
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Builds an instance without running the Haxe constructor body, for reflective creation.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				return new global::model.component.unitadvancement.UnitXPUtils(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.unitadvancement.UnitXPUtils();
			}
		}
		
		
		private static global::System.Collections.Generic.Dictionary<string, int> cz;
		
	}
}
