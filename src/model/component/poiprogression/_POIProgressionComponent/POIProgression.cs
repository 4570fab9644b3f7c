/*
 * Tracks one player's progress on a point of interest: whether its reward has been collected and
 * how many victory points were earned. Its data version is 1. _upgrade_version turns the old
 * numeric rewardTierCollected value into the boolean rewardCollected. The numeric accessors let
 * victoryPoints be read and written as a double.
 */
using haxe.lang;
using System;

namespace model.component.poiprogression._POIProgressionComponent{
	public class POIProgression : HxObject, IHxObject, global::serialization.Deflatable {
		/// <summary>
		/// Skips the defaults, so fields keep CLR defaults (false and 0) until assigned.
		/// </summary>
		public POIProgression(EmptyObject empty) {
		}
		
		public POIProgression() {
			unchecked {
				model.component.poiprogression._POIProgressionComponent.POIProgression.__hx_ctor_model_component_poiprogression__POIProgressionComponent_POIProgression(this);
			}
		}
		
		
		public static void __hx_ctor_model_component_poiprogression__POIProgressionComponent_POIProgression(model.component.poiprogression._POIProgressionComponent.POIProgression instance) {
			unchecked {
				// A new progress record starts uncollected with zero victory points.
				instance.rewardCollected = false;
				instance.victoryPoints = 0;
			}
		}
		
		
		public static object __meta__;
		static POIProgression() {
			unchecked {
				// Metadata holding the number 1 in a one-element list; it is not read within this
				// class.
				object old = new global::haxe.root.Array<object>(new object[]{1});
				object old1 = new global::haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{old}, new int[]{}, new double[]{});
				global::model.component.poiprogression._POIProgressionComponent.POIProgression.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{old1}, new int[]{}, new double[]{});
			}
		}
		
		
		/// <summary>
		/// Upgrades version-0 data, where rewards were tracked as a tier number, to the boolean
		/// field. It sets the new key before removing the old one, and later steps only see
		/// rewardCollected.
		/// </summary>
		public static void _upgrade_version(object instance, int version, global::haxe.ds.StringMap fields) {
			unchecked {
				if (( version < 1 )) {
					// Any tier above 0 counts as collected: a stored tier of 2 gives true and a
					// tier of 0 gives false.
					object rewardCollected = ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.callField(((object) (fields) ), "get", 5144726, new global::haxe.root.Array<object>(new object[]{"rewardTierCollected"})), ((object) (0) )) > 0 );
					global::haxe.lang.Runtime.callField(((object) (fields) ), "set", 5741474, new global::haxe.root.Array<object>(new object[]{"rewardCollected", rewardCollected}));
					fields.@remove("rewardTierCollected");
				}
				
			}
		}
		
		
		/// <summary>
		/// Current data version; older stored data goes through _upgrade_version.
		/// </summary>
		public static int ___deflatable_version() {
			unchecked {
				return 1;
			}
		}
		
		
		public bool rewardCollected;
		public int victoryPoints;
		public static object __hx_createEmpty() {
			unchecked {
				return new model.component.poiprogression._POIProgressionComponent.POIProgression(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				// Ignores the arguments; the record starts from the constructor defaults.
				return new model.component.poiprogression._POIProgressionComponent.POIProgression();
			}
		}
		
		
		/// <summary>
		/// Double-typed write path for victoryPoints. The cast drops any fraction, so 7.5 is stored
		/// as 7.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
				case 1485478805:
				{
					this.victoryPoints = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
				case 561814298:
				{
					// rewardCollected goes through Runtime.toBool, matching the boolean that
					// _upgrade_version stores for old data.
					this.rewardCollected = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1485478805:
				{
					this.victoryPoints = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
				case 561814298:
				{
					return this.rewardCollected;
				}
				
				
				case 1485478805:
				{
					return this.victoryPoints;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
				}
				
			}
		}
		
		
		/// <summary>
		/// Double-typed read path; only victoryPoints is numeric here.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
				case 1485478805:
				{
					return this.victoryPoints;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				// Names this class's fields for serialization, then adds the base class's names.
				baseArr.push("rewardCollected");
				baseArr.push("victoryPoints");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
