/*
 * Holds a single flag, underwaySent, for a raid's underway notification. GuildPOIProgression
 * creates one per raid with the flag false and, when upgrading older records, supplies one with
 * the flag already true. The __hx_ methods read and write the flag by name hash.
 */
namespace model.component.guild {
	using System;
	using haxe.io;
	using haxe.lang;
	using haxe.root;
	public class RaidNotificationData : haxe.lang.HxObject {
		/// <summary>
		/// Skips __hx_ctor; underwaySent is still false because that is the CLR default.
		/// </summary>
		public RaidNotificationData(haxe.lang.EmptyObject empty) {
		}
		public RaidNotificationData() {
			unchecked {
				__hx_ctor_model_component_guild_RaidNotificationData(this);
			}
		}
		
		public new static object __hx_create(haxe.root.Array arr) {
			return new model.component.guild.RaidNotificationData();
		}
		
		public new static object __hx_createEmpty() {
			return new model.component.guild.RaidNotificationData(haxe.lang.EmptyObject.EMPTY);
		}
		
		public new bool underwaySent;
		
		public static void __hx_ctor_model_component_guild_RaidNotificationData(model.component.guild.RaidNotificationData __temp_me492) {
			unchecked {
				__temp_me492.underwaySent = false;
			}
		}
		
		/// <summary>
		/// Converts the value with Runtime.toBool; unknown hashes go to HxObject.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (((int) (hash) )) {
					case 983130127:
					{
						this.underwaySent = global::haxe.lang.Runtime.toBool(((object) (@value) ));
						return ((object) (@value) );
					}
					
					
					default:
					{
						return base.__hx_setField(field, ((int) (hash) ), @value, handleProperties);
					}
					
				}
			}
		}
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (((int) (hash) )) {
					case 983130127:
					{
						return this.underwaySent;
					}
					
					
					default:
					{
						return base.__hx_getField(field, ((int) (hash) ), throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		/// <summary>
		/// Adds underwaySent before the base class appends its fields.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			unchecked {
				baseArr.push("underwaySent");
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
