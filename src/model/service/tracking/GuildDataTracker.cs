/*
 * Builds analytics rows for guild events against a shared guild table. GuildDataTracker runs only
 * the DataTracker setup and exposes the table name and its five column names. Each sealed subclass
 * calls GuildDataTracker's setup first and then passes one row (GuildLevelTracker passes one per
 * perk) to addParams, with values in the order of its own getColumnNames; that list is always a
 * subset of getTableColumns, kept in the same order. Every class also offers __hx_createEmpty,
 * which skips setup, and __hx_create, which rebuilds an instance from a positional argument array.
 */
namespace model.service.tracking {
    using System;
    using haxe.lang;
    using haxe.root;
    using model.component.guild;
    
    
    /// <summary>
    /// Base for the guild trackers below; its setup adds no row of its own.
    /// </summary>
    public class GuildDataTracker : global::model.service.tracking.DataTracker {
        
        /// <summary>
        /// Bypasses the setup method. Subclasses chain to this constructor on both their paths and
        /// run GuildDataTracker's setup themselves from their static setup methods.
        /// </summary>
        public GuildDataTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public GuildDataTracker() : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.GuildDataTracker.__hx_ctor_model_service_tracking_GuildDataTracker(this);
        }
        
        public static void __hx_ctor_model_service_tracking_GuildDataTracker(global::model.service.tracking.GuildDataTracker __temp_me877) {
            global::model.service.tracking.DataTracker.__hx_ctor_model_service_tracking_DataTracker(__temp_me877);
        }
        
        /// <summary>
        /// No subclass declares its own table name, so this one name serves all the guild events
        /// below.
        /// </summary>
        public static string getTableName() {
            return "guild";
        }
        
        /// <summary>
        /// The full column set of the guild table. action and action_2 name the event, value holds
        /// an integer such as a minimum level or a guild level, object_user_id holds the user
        /// affected and guild_id holds the guild. Each subclass's getColumnNames picks from these
        /// names.
        /// </summary>
        public static global::haxe.root.Array<object> getTableColumns() {
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("action_2")), ((string) ("value")), ((string) ("object_user_id")), ((string) ("guild_id"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.GuildDataTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        /// <summary>
        /// The argument array is ignored, since the base tracker takes no inputs.
        /// </summary>
        public new static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.service.tracking.GuildDataTracker();
        }
    }
    
    
    /// <summary>
    /// Records guild creation, with the guild name in action_2.
    /// </summary>
    public sealed class CreateGuildTracker : global::model.service.tracking.GuildDataTracker {
        
        public CreateGuildTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public CreateGuildTracker(string guildID, string guildName) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.CreateGuildTracker.__hx_ctor_model_service_tracking_CreateGuildTracker(this, guildID, guildName);
        }
        
        public static void __hx_ctor_model_service_tracking_CreateGuildTracker(global::model.service.tracking.CreateGuildTracker __temp_me878, string guildID, string guildName) {
            global::model.service.tracking.GuildDataTracker.__hx_ctor_model_service_tracking_GuildDataTracker(__temp_me878);
            // The constructor takes the id first, but the row puts the name before the id to
            // follow getColumnNames: action_2 gets guildName and guild_id gets guildID.
            __temp_me878.addParams(new global::haxe.root.Array<object>(new object[] {((string) ("create")), ((string) (guildName)), ((string) (guildID))}));
        }
        
        public static global::haxe.root.Array<object> getColumnNames() {
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("action_2")), ((string) ("guild_id"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.CreateGuildTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            // Argument order follows the constructor, not the row, so arr[0] is the guild id and
            // arr[1] is the name.
            return new global::model.service.tracking.CreateGuildTracker(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]));
        }
    }
    
    
    /// <summary>
    /// Records a user joining a guild; the joining user fills object_user_id.
    /// </summary>
    public sealed class JoinGuildTracker : global::model.service.tracking.GuildDataTracker {
        
        public JoinGuildTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public JoinGuildTracker(string guildID, string joiningUser) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.JoinGuildTracker.__hx_ctor_model_service_tracking_JoinGuildTracker(this, guildID, joiningUser);
        }
        
        public static void __hx_ctor_model_service_tracking_JoinGuildTracker(global::model.service.tracking.JoinGuildTracker __temp_me879, string guildID, string joiningUser) {
            global::model.service.tracking.GuildDataTracker.__hx_ctor_model_service_tracking_GuildDataTracker(__temp_me879);
            // For guild g1 and user u7, the row is join, u7, g1, matching action, object_user_id,
            // guild_id.
            __temp_me879.addParams(new global::haxe.root.Array<object>(new object[] {((string) ("join")), ((string) (joiningUser)), ((string) (guildID))}));
        }
        
        public static global::haxe.root.Array<object> getColumnNames() {
            // Join, leave and apply-response share these three names, so their rows differ only in
            // the action text.
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("object_user_id")), ((string) ("guild_id"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.JoinGuildTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            // arr[0] is the guild id and arr[1] is the joining user, matching the constructor
            // rather than the row.
            return new global::model.service.tracking.JoinGuildTracker(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]));
        }
    }
    
    
    /// <summary>
    /// Same shape as JoinGuildTracker but with the action leave, so the two differ only in the
    /// first value.
    /// </summary>
    public sealed class LeaveGuildTracker : global::model.service.tracking.GuildDataTracker {
        
        public LeaveGuildTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public LeaveGuildTracker(string guildID, string leavingUser) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.LeaveGuildTracker.__hx_ctor_model_service_tracking_LeaveGuildTracker(this, guildID, leavingUser);
        }
        
        public static void __hx_ctor_model_service_tracking_LeaveGuildTracker(global::model.service.tracking.LeaveGuildTracker __temp_me880, string guildID, string leavingUser) {
            global::model.service.tracking.GuildDataTracker.__hx_ctor_model_service_tracking_GuildDataTracker(__temp_me880);
            // For guild g1 and user u7, the row is leave, u7, g1.
            __temp_me880.addParams(new global::haxe.root.Array<object>(new object[] {((string) ("leave")), ((string) (leavingUser)), ((string) (guildID))}));
        }
        
        public static global::haxe.root.Array<object> getColumnNames() {
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("object_user_id")), ((string) ("guild_id"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.LeaveGuildTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.service.tracking.LeaveGuildTracker(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]));
        }
    }
    
    
    /// <summary>
    /// Records a change to a guild's recruitment settings: the status goes in action_2 and the
    /// minimum level in value.
    /// </summary>
    public sealed class GuildSettingsRecruitmentTracker : global::model.service.tracking.GuildDataTracker {
        
        public GuildSettingsRecruitmentTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public GuildSettingsRecruitmentTracker(string guildID, global::model.component.guild.GuildRecruitmentStatus recruitment, int minLevel) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.GuildSettingsRecruitmentTracker.__hx_ctor_model_service_tracking_GuildSettingsRecruitmentTracker(this, guildID, recruitment, minLevel);
        }
        
        public static void __hx_ctor_model_service_tracking_GuildSettingsRecruitmentTracker(global::model.service.tracking.GuildSettingsRecruitmentTracker __temp_me881, string guildID, global::model.component.guild.GuildRecruitmentStatus recruitment, int minLevel) {
            global::model.service.tracking.GuildDataTracker.__hx_ctor_model_service_tracking_GuildDataTracker(__temp_me881);
            // Std.string turns the recruitment status into the text stored in action_2.
            string statusStr = global::haxe.root.Std.@string(((object) (recruitment) ));
            // minLevel goes in as an int, not converted to text, and lands in the value column.
            __temp_me881.addParams(new global::haxe.root.Array<object>(new object[] {((string) ("settings_recruitment")), ((string) (statusStr)), ((int) (minLevel) ), ((string) (guildID))}));
        }
        
        public static global::haxe.root.Array<object> getColumnNames() {
            // These are the same four names as GuildLevelTracker uses, so value holds the minimum
            // level here and the new guild level there.
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("action_2")), ((string) ("value")), ((string) ("guild_id"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.GuildSettingsRecruitmentTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            // arr[1] is unboxed as int before the cast to GuildRecruitmentStatus, so a null arr[1]
            // makes the unboxing throw NullReferenceException. arr[2] goes through Runtime.toInt.
            return new global::model.service.tracking.GuildSettingsRecruitmentTracker(global::haxe.lang.Runtime.toString(arr[0]), ((global::model.component.guild.GuildRecruitmentStatus) ((int) (arr[1]) )), global::haxe.lang.Runtime.toInt(arr[2]));
        }
    }
    
    
    /// <summary>
    /// Records an application to join a guild; only the guild id is stored, in guild_id.
    /// </summary>
    public sealed class GuildApplyTracker : global::model.service.tracking.GuildDataTracker {
        
        public GuildApplyTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public GuildApplyTracker(string guildID) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.GuildApplyTracker.__hx_ctor_model_service_tracking_GuildApplyTracker(this, guildID);
        }
        
        public static void __hx_ctor_model_service_tracking_GuildApplyTracker(global::model.service.tracking.GuildApplyTracker __temp_me882, string guildID) {
            global::model.service.tracking.GuildDataTracker.__hx_ctor_model_service_tracking_GuildDataTracker(__temp_me882);
            // The row has two values for the two names action and guild_id; the applying user is
            // not part of it.
            __temp_me882.addParams(new global::haxe.root.Array<object>(new object[] {((string) ("apply")), ((string) (guildID))}));
        }
        
        public static global::haxe.root.Array<object> getColumnNames() {
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("guild_id"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.GuildApplyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.service.tracking.GuildApplyTracker(global::haxe.lang.Runtime.toString(arr[0]));
        }
    }
    
    
    /// <summary>
    /// Records the response to a guild application. The applicant fills object_user_id and the
    /// accept flag chooses the action.
    /// </summary>
    public sealed class GuildApplyResponseTracker : global::model.service.tracking.GuildDataTracker {
        
        public GuildApplyResponseTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public GuildApplyResponseTracker(string guildID, bool accepted, string applyingUser) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.GuildApplyResponseTracker.__hx_ctor_model_service_tracking_GuildApplyResponseTracker(this, guildID, accepted, applyingUser);
        }
        
        public static void __hx_ctor_model_service_tracking_GuildApplyResponseTracker(global::model.service.tracking.GuildApplyResponseTracker __temp_me883, string guildID, bool accepted, string applyingUser) {
            global::model.service.tracking.GuildDataTracker.__hx_ctor_model_service_tracking_GuildDataTracker(__temp_me883);
            // accepted true gives apply_accept and false gives apply_reject; for a rejected user
            // u3 in guild g1 the row is apply_reject, u3, g1.
            string responseStr = ( accepted ) ? (((string) ("apply_accept"))) : (((string) ("apply_reject")));
            __temp_me883.addParams(new global::haxe.root.Array<object>(new object[] {((string) (responseStr)), ((string) (applyingUser)), ((string) (guildID))}));
        }
        
        public static global::haxe.root.Array<object> getColumnNames() {
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("object_user_id")), ((string) ("guild_id"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.GuildApplyResponseTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            // arr[1] goes through Runtime.toBool, so the accept flag sits between the guild id and
            // the applicant, as in the constructor.
            return new global::model.service.tracking.GuildApplyResponseTracker(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toBool(arr[1]), global::haxe.lang.Runtime.toString(arr[2]));
        }
    }
    
    
    /// <summary>
    /// Records a guild level-up as one row per perk id gained, each carrying the new level in
    /// value.
    /// </summary>
    public sealed class GuildLevelTracker : global::model.service.tracking.GuildDataTracker {
        
        public GuildLevelTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public GuildLevelTracker(string guildID, int level, global::haxe.root.Array<object> perkIDs) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.GuildLevelTracker.__hx_ctor_model_service_tracking_GuildLevelTracker(this, guildID, level, perkIDs);
        }
        
        public static void __hx_ctor_model_service_tracking_GuildLevelTracker(global::model.service.tracking.GuildLevelTracker __temp_me884, string guildID, int level, global::haxe.root.Array<object> perkIDs) {
            // The base setup runs before the loop, even when no perk rows follow.
            global::model.service.tracking.GuildDataTracker.__hx_ctor_model_service_tracking_GuildDataTracker(__temp_me884);
            {
                int _g = 0;
                // There is one addParams call per perk. With level 4 and perks p1 and p2 in guild
                // g, the rows are guild_level_up, p1, 4, g and guild_level_up, p2, 4, g. An empty
                // perkIDs list adds no row, and a null one fails on the length check.
                while (( _g < perkIDs.length )) {
                    // Each element is converted to text with Runtime.toString before it is stored
                    // in action_2.
                    string perkID = global::haxe.lang.Runtime.toString(perkIDs[_g]);
                    ++_g;
                    __temp_me884.addParams(new global::haxe.root.Array<object>(new object[] {((string) ("guild_level_up")), ((string) (perkID)), ((int) (level) ), ((string) (guildID))}));
                }
                
            }
            
        }
        
        public static global::haxe.root.Array<object> getColumnNames() {
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("action_2")), ((string) ("value")), ((string) ("guild_id"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.GuildLevelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            // arr[1] goes through Runtime.toInt, and arr[2] is cast to an untyped Array and then
            // to Array<object>.
            return new global::model.service.tracking.GuildLevelTracker(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toInt(arr[1]), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[2]) ))) ));
        }
    }
    
    
    /// <summary>
    /// Records a guild raid unlock, with the raid template id in action_2.
    /// </summary>
    public sealed class GuildRaidUnlockTracker : global::model.service.tracking.GuildDataTracker {
        
        public GuildRaidUnlockTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public GuildRaidUnlockTracker(string guildID, string raidTemplateID) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.GuildRaidUnlockTracker.__hx_ctor_model_service_tracking_GuildRaidUnlockTracker(this, guildID, raidTemplateID);
        }
        
        public static void __hx_ctor_model_service_tracking_GuildRaidUnlockTracker(global::model.service.tracking.GuildRaidUnlockTracker __temp_me885, string guildID, string raidTemplateID) {
            global::model.service.tracking.GuildDataTracker.__hx_ctor_model_service_tracking_GuildDataTracker(__temp_me885);
            // For raid template r2 in guild g1, the row is raid_unlock, r2, g1.
            __temp_me885.addParams(new global::haxe.root.Array<object>(new object[] {((string) ("raid_unlock")), ((string) (raidTemplateID)), ((string) (guildID))}));
        }
        
        public static global::haxe.root.Array<object> getColumnNames() {
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("action_2")), ((string) ("guild_id"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.GuildRaidUnlockTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.service.tracking.GuildRaidUnlockTracker(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]));
        }
    }
}
