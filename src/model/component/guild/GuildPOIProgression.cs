/*
 * Records one guild raid at a point of interest: its ids and template, victory points, start time,
 * extension and cancellation data, and a RaidNotificationData. The type is serialized as a
 * Deflatable at version 2, and _upgrade_version patches the field map of records stored under
 * older versions. validate checks the three identifying strings. The __hx_ methods read, write and
 * call members by name hash and defer unknown hashes to HxObject.
 */
namespace model.component.guild {
	using System;
	using haxe.io;
	using haxe.lang;
	using haxe.root;
	using serialization;
	public class GuildPOIProgression : haxe.lang.HxObject, serialization.Deflatable {
		static GuildPOIProgression() {
			unchecked {
				// Version metadata holding 2, the same number ___deflatable_version returns.
				object versionMeta = new haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new haxe.root.Array<object>(new object[]{2})}, new int[0], new double[0]);
				model.component.guild.GuildPOIProgression.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{versionMeta}, new int[0], new double[0]);
			}
		}
		
		/// <summary>
		/// Leaves every field at its CLR default, so raidNotificationData is null until it is set;
		/// __hx_createEmpty uses this constructor.
		/// </summary>
		public GuildPOIProgression(haxe.lang.EmptyObject empty) {
		}
		public GuildPOIProgression() {
			unchecked {
				__hx_ctor_model_component_guild_GuildPOIProgression(this);
			}
		}
		
		public new static object __hx_create(haxe.root.Array arr) {
			return new model.component.guild.GuildPOIProgression();
		}
		
		public new static object __hx_createEmpty() {
			return new model.component.guild.GuildPOIProgression(haxe.lang.EmptyObject.EMPTY);
		}
		
		public new string raidID;
		
		public new int victoryPoints;
		
		public new string poiID;
		
		public new string raidTemplate;
		
		public new double startTime;
		
		public new model.component.guild.RaidNotificationData raidNotificationData;
		
		public new double extensionMs;
		
		public new int numTimesExtended;
		
		public new double cancelledTime;
		
		public new string cancelledBy;
		
		/// <summary>
		/// For records stored below version 2, puts a fresh RaidNotificationData with underwaySent
		/// set to true into the field map under "raidNotificationData". Older raids therefore count
		/// as having already sent the underway notification. Records at version 2 or later pass
		/// through unchanged.
		/// </summary>
		public static void _upgrade_version(object instance, int version, haxe.ds.StringMap fields) {
			unchecked {
				if (version < 2) {
					model.component.guild.RaidNotificationData sentNotificationData = new model.component.guild.RaidNotificationData();
					sentNotificationData.underwaySent = true;
					global::haxe.lang.Runtime.callField(((object) (fields) ), "set", 5741474, ((haxe.root.Array) (new haxe.root.Array<object>(new object[]{"raidNotificationData", sentNotificationData})) ));
				}
			}
		}
		
		/// <summary>
		/// Matches the 2 in __meta__ and the threshold checked in _upgrade_version.
		/// </summary>
		public new static int ___deflatable_version() {
			return 2;
		}
		
		/// <summary>
		/// Checks raidID, then poiID, then raidTemplate, and returns an error for the first one
		/// that is null; if all are set it returns Nothing.Success. Only null fails, so empty
		/// strings pass. The later messages include raidID, which is known to be non-null by that
		/// point.
		/// </summary>
		public virtual new Result validate() {
			unchecked {
				if (string.Equals(this.raidID, default(string))) {
					return Result.Error("Missing raidID");
				}
				if (string.Equals(this.poiID, default(string))) {
					return Result.Error(global::haxe.lang.Runtime.concat("Missing poiID for raid progress. raidID=", ((string) (this.raidID) )));
				}
				if (string.Equals(this.raidTemplate, default(string))) {
					return Result.Error(global::haxe.lang.Runtime.concat("Missing raidTemplate for raid progress. raidID=", ((string) (this.raidID) )));
				}
				return Nothing.Success;
			}
		}
		
		public static object __meta__;
		
		/// <summary>
		/// Numbers start at 0 and strings at null, so a fresh instance fails validate until raidID,
		/// poiID and raidTemplate are set. raidNotificationData gets its own new instance with
		/// underwaySent false.
		/// </summary>
		public static void __hx_ctor_model_component_guild_GuildPOIProgression(model.component.guild.GuildPOIProgression __temp_me493) {
			unchecked {
				__temp_me493.cancelledBy = default(string);
				__temp_me493.cancelledTime = 0;
				__temp_me493.numTimesExtended = 0;
				__temp_me493.extensionMs = 0;
				__temp_me493.startTime = 0;
				__temp_me493.raidTemplate = default(string);
				__temp_me493.poiID = default(string);
				__temp_me493.victoryPoints = 0;
				__temp_me493.raidID = default(string);
				__temp_me493.raidNotificationData = new model.component.guild.RaidNotificationData();
			}
		}
		
		/// <summary>
		/// Converts dynamic values with the Runtime helpers for int, double and string fields.
		/// raidNotificationData is cast directly instead, so a value of another non-null type
		/// throws InvalidCastException.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (((int) (hash) )) {
					case 2102413000:
					{
						this.cancelledBy = global::haxe.lang.Runtime.toString(((object) (@value) ));
						return ((object) (@value) );
					}
					
					
					case 853515070:
					{
						this.cancelledTime = global::haxe.lang.Runtime.toDouble(((object) (@value) ));
						return ((object) (@value) );
					}
					
					
					case 624624761:
					{
						this.numTimesExtended = global::haxe.lang.Runtime.toInt(((object) (@value) ));
						return ((object) (@value) );
					}
					
					
					case 956036293:
					{
						this.extensionMs = global::haxe.lang.Runtime.toDouble(((object) (@value) ));
						return ((object) (@value) );
					}
					
					
					case 119579679:
					{
						this.raidNotificationData = ((model.component.guild.RaidNotificationData) (@value) );
						return ((object) (@value) );
					}
					
					
					case 99632527:
					{
						this.startTime = global::haxe.lang.Runtime.toDouble(((object) (@value) ));
						return ((object) (@value) );
					}
					
					
					case 1716996004:
					{
						this.raidTemplate = global::haxe.lang.Runtime.toString(((object) (@value) ));
						return ((object) (@value) );
					}
					
					
					case 1183814629:
					{
						this.poiID = global::haxe.lang.Runtime.toString(((object) (@value) ));
						return ((object) (@value) );
					}
					
					
					case 1485478805:
					{
						this.victoryPoints = global::haxe.lang.Runtime.toInt(((object) (@value) ));
						return ((object) (@value) );
					}
					
					
					case 876670885:
					{
						this.raidID = global::haxe.lang.Runtime.toString(((object) (@value) ));
						return ((object) (@value) );
					}
					
					
					default:
					{
						return base.__hx_setField(field, ((int) (hash) ), @value, handleProperties);
					}
					
				}
			}
		}
		
		/// <summary>
		/// Unboxed numeric write path. victoryPoints and numTimesExtended are cast from double to
		/// int, which drops any fraction: 2.9 becomes 2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			unchecked {
				switch (((int) (hash) )) {
					case 853515070:
					{
						this.cancelledTime = @value;
						return @value;
					}
					
					
					case 624624761:
					{
						this.numTimesExtended = ((int) (@value) );
						return @value;
					}
					
					
					case 956036293:
					{
						this.extensionMs = @value;
						return @value;
					}
					
					
					case 99632527:
					{
						this.startTime = @value;
						return @value;
					}
					
					
					case 1485478805:
					{
						this.victoryPoints = ((int) (@value) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, ((int) (hash) ), @value, handleProperties);
					}
					
				}
			}
		}
		
		/// <summary>
		/// Returns a bound Closure for validate and the current value for each field; other hashes
		/// go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (((int) (hash) )) {
					case 82038934:
					{
						return ((Function) (new Closure(this, "validate", 82038934)) );
					}
					
					
					case 2102413000:
					{
						return this.cancelledBy;
					}
					
					
					case 853515070:
					{
						return this.cancelledTime;
					}
					
					
					case 624624761:
					{
						return this.numTimesExtended;
					}
					
					
					case 956036293:
					{
						return this.extensionMs;
					}
					
					
					case 119579679:
					{
						return this.raidNotificationData;
					}
					
					
					case 99632527:
					{
						return this.startTime;
					}
					
					
					case 1716996004:
					{
						return this.raidTemplate;
					}
					
					
					case 1183814629:
					{
						return this.poiID;
					}
					
					
					case 1485478805:
					{
						return this.victoryPoints;
					}
					
					
					case 876670885:
					{
						return this.raidID;
					}
					
					
					default:
					{
						return base.__hx_getField(field, ((int) (hash) ), throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		/// <summary>
		/// The int fields victoryPoints and numTimesExtended are returned widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (((int) (hash) )) {
					case 853515070:
					{
						return this.cancelledTime;
					}
					
					
					case 624624761:
					{
						return this.numTimesExtended;
					}
					
					
					case 956036293:
					{
						return this.extensionMs;
					}
					
					
					case 99632527:
					{
						return this.startTime;
					}
					
					
					case 1485478805:
					{
						return this.victoryPoints;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, ((int) (hash) ), throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		/// <summary>
		/// validate is the only method dispatched here; its Result is returned as an object.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			unchecked {
				switch (((int) (hash) )) {
					case 82038934:
					{
						return this.validate();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, ((int) (hash) ), dynargs);
					}
					
				}
			}
		}
		
		/// <summary>
		/// Lists this class's ten fields, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			unchecked {
				baseArr.push("cancelledBy");
				baseArr.push("cancelledTime");
				baseArr.push("numTimesExtended");
				baseArr.push("extensionMs");
				baseArr.push("raidNotificationData");
				baseArr.push("startTime");
				baseArr.push("raidTemplate");
				baseArr.push("poiID");
				baseArr.push("victoryPoints");
				baseArr.push("raidID");
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
