/*
 * Serializable record of a guild raid reward: the raid template it came from and a rank. Its data
 * version is 1. Data saved at version 0 has an old completion field, which _upgrade_version
 * removes. rank is an integer and can also be written and read through the double-typed __hx_
 * field accessors.
 */
using haxe.lang;
using System;

namespace model.component.poiprogression._POIProgressionComponent{
	public class GuildRaidReward : HxObject, IHxObject, global::serialization.Deflatable {
		/// <summary>
		/// Leaves raidTemplate null and rank 0; the empty-create path uses this.
		/// </summary>
		public GuildRaidReward(EmptyObject empty) {
		}
		
		public GuildRaidReward(string raidTemplate, int rank) {
			unchecked {
				model.component.poiprogression._POIProgressionComponent.GuildRaidReward.__hx_ctor_model_component_poiprogression__POIProgressionComponent_GuildRaidReward(this, raidTemplate, rank);
			}
		}
		
		
		public static void __hx_ctor_model_component_poiprogression__POIProgressionComponent_GuildRaidReward(model.component.poiprogression._POIProgressionComponent.GuildRaidReward instance, string raidTemplate, int rank) {
			unchecked {
				instance.raidTemplate = raidTemplate;
				instance.rank = rank;
			}
		}
		
		
		public static object __meta__;
		static GuildRaidReward() {
			unchecked {
				// Metadata holding the number 1 in a one-element list; it is not read within this
				// class.
				object old = new global::haxe.root.Array<object>(new object[]{1});
				object old1 = new global::haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{old}, new int[]{}, new double[]{});
				global::model.component.poiprogression._POIProgressionComponent.GuildRaidReward.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{old1}, new int[]{}, new double[]{});
			}
		}
		
		
		/// <summary>
		/// Version-0 data has a completion key that this class no longer stores, so it is removed
		/// before the fields are applied; nothing is converted from it.
		/// </summary>
		public static void _upgrade_version(object instance, int version, global::haxe.ds.StringMap fields) {
			unchecked {
				if (( version < 1 )) {
					fields.@remove("completion");
				}
				
			}
		}
		
		
		/// <summary>
		/// Current data version; stored data below this is passed through _upgrade_version.
		/// </summary>
		public static int ___deflatable_version() {
			unchecked {
				return 1;
			}
		}
		
		
		public string raidTemplate;
		public int rank;
		public static object __hx_createEmpty() {
			unchecked {
				return new model.component.poiprogression._POIProgressionComponent.GuildRaidReward(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				// Expects the raid template at position 0 and the rank at position 1.
				return new model.component.poiprogression._POIProgressionComponent.GuildRaidReward(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toInt(arr[1]));
			}
		}
		
		
		/// <summary>
		/// Double-typed write path for rank. The cast drops any fraction, so 2.9 is stored as 2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
				case 1269058988:
				{
					this.rank = ((int) (value) );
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
				case 1269058988:
				{
					// Generic write path for rank, converted with Runtime.toInt.
					this.rank = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1716996004:
				{
					this.raidTemplate = global::haxe.lang.Runtime.toString(value);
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
				case 1269058988:
				{
					return this.rank;
				}
				
				
				case 1716996004:
				{
					return this.raidTemplate;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
				}
				
			}
		}
		
		
		/// <summary>
		/// Double-typed read path; only rank is numeric here, and everything else goes to the base
		/// class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
				case 1269058988:
				{
					return this.rank;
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
				baseArr.push("rank");
				baseArr.push("raidTemplate");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
