/*
 * Records the raid a guild member last joined, together with a list of rewards, as a serializable
 * record. Its data version is 1. _upgrade_version moves data saved at version 0 from the old
 * raidID key to lastParticipatedRaidID before the fields are applied. The __hx_ methods read and
 * write both fields by name hash.
 */
using haxe.lang;
using System;

namespace model.component.poiprogression._POIProgressionComponent{
	public class GuildRaidInfo : HxObject, IHxObject, global::serialization.Deflatable {
		/// <summary>
		/// Leaves both fields unset; the empty-create path uses this.
		/// </summary>
		public GuildRaidInfo(EmptyObject empty) {
		}
		
		public GuildRaidInfo(string lastParticipatedRaidID) {
			unchecked {
				model.component.poiprogression._POIProgressionComponent.GuildRaidInfo.__hx_ctor_model_component_poiprogression__POIProgressionComponent_GuildRaidInfo(this, lastParticipatedRaidID);
			}
		}
		
		
		public static void __hx_ctor_model_component_poiprogression__POIProgressionComponent_GuildRaidInfo(model.component.poiprogression._POIProgressionComponent.GuildRaidInfo instance, string lastParticipatedRaidID) {
			unchecked {
				instance.lastParticipatedRaidID = lastParticipatedRaidID;
				// Each new record starts with its own empty rewards list.
				instance.rewards = new global::haxe.root.Array<object>(new object[]{});
			}
		}
		
		
		public static object __meta__;
		static GuildRaidInfo() {
			unchecked {
				// Metadata holding the number 1 in a one-element list; it is not read within this
				// class.
				object old = new global::haxe.root.Array<object>(new object[]{1});
				object old1 = new global::haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{old}, new int[]{}, new double[]{});
				global::model.component.poiprogression._POIProgressionComponent.GuildRaidInfo.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{old1}, new int[]{}, new double[]{});
			}
		}
		
		
		/// <summary>
		/// For data saved before version 1, copies the value under raidID to lastParticipatedRaidID
		/// and drops the old key. A version-1 record passes through unchanged.
		/// </summary>
		public static void _upgrade_version(object instance, int version, global::haxe.ds.StringMap fields) {
			unchecked {
				if (( version < 1 )) {
					string raidID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(((object) (fields) ), "get", 5144726, new global::haxe.root.Array<object>(new object[]{"raidID"})));
					fields.@remove("raidID");
					global::haxe.lang.Runtime.callField(((object) (fields) ), "set", 5741474, new global::haxe.root.Array<object>(new object[]{"lastParticipatedRaidID", raidID}));
				}
				
			}
		}
		
		
		/// <summary>
		/// Current data version; _upgrade_version compares stored versions against this number.
		/// </summary>
		public static int ___deflatable_version() {
			unchecked {
				return 1;
			}
		}
		
		
		public string lastParticipatedRaidID;
		public global::haxe.root.Array<object> rewards;
		public static object __hx_createEmpty() {
			unchecked {
				return new model.component.poiprogression._POIProgressionComponent.GuildRaidInfo(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				// Takes the raid ID from the first argument only; rewards still start empty.
				return new model.component.poiprogression._POIProgressionComponent.GuildRaidInfo(global::haxe.lang.Runtime.toString(arr[0]));
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
				case 733865508:
				{
					this.rewards = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
					return value;
				}
				
				
				case 1413787137:
				{
					this.lastParticipatedRaidID = global::haxe.lang.Runtime.toString(value);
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
				case 733865508:
				{
					return this.rewards;
				}
				
				
				case 1413787137:
				{
					return this.lastParticipatedRaidID;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				// Names this class's fields for serialization, then adds the base class's names.
				baseArr.push("rewards");
				baseArr.push("lastParticipatedRaidID");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
