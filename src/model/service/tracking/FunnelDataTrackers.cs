/*
 * Records player actions as tracking rows, one sealed FunnelDataTracker subclass per kind of
 * action. Each public constructor hands off to a static __hx_ctor_ method, which first runs the
 * base FunnelDataTracker initializer and then passes one or more ordered value arrays to the
 * inherited addParams. A static getColumnNames on each class returns a name list with the same
 * number of entries as each value array that class passes, in the same order. The EmptyObject
 * constructors and the static __hx_createEmpty and __hx_create methods let the Haxe runtime build
 * instances by reflection, with __hx_create reading constructor arguments from an Array by
 * position.
 */
namespace model.service.tracking {
    /// <summary>
    /// Records opening the guild menu from a point of interest, with the POI's template and
    /// instance IDs taken from the entity.
    /// </summary>
    public sealed class GuildMenuFromPOIFunnelTracker : FunnelDataTracker {
        /// <summary>
        /// Runs only the bare base constructor and skips the __hx_ctor_ body, so an object built
        /// this way has had no addParams call; it is what __hx_createEmpty returns for the runtime
        /// to fill in.
        /// </summary>
        public GuildMenuFromPOIFunnelTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// The base is constructed with EmptyObject.EMPTY, so all real setup, base included,
        /// happens in the static __hx_ctor_ method called here.
        /// </summary>
        public GuildMenuFromPOIFunnelTracker(model.entity.ModelEntity poiEntity) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.GuildMenuFromPOIFunnelTracker.__hx_ctor_model_service_tracking_GuildMenuFromPOIFunnelTracker(this, poiEntity);
            }
        }
        
        
        /// <summary>
        /// Fills in an already allocated instance; __temp_me844 is the object being built. Keeping
        /// the body in a static method lets subclass and reflective construction paths reuse the
        /// same steps.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_GuildMenuFromPOIFunnelTracker(global::model.service.tracking.GuildMenuFromPOIFunnelTracker __temp_me844, model.entity.ModelEntity poiEntity) {
            unchecked {
                // Runs FunnelDataTracker's own setup, which the base(EMPTY) call skipped, before
                // this class adds any values; every class in this file keeps that order.
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me844) ));
                // Reads the POI's template and instance IDs from the entity through
                // LocationDataExtractor rather than from the entity directly.
                global::model.service.tracking.LocationDataExtractor location = new global::model.service.tracking.LocationDataExtractor(poiEntity);
                // Four values in column order: the fixed actions "guild_menu" and "guild_poi",
                // then the POI template ID and POI instance ID, matching the four names from
                // getColumnNames.
                __temp_me844.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("guild_menu") ), ((string) ("guild_poi") ), ((string) (location.poiTemplateID) ), ((string) (location.poiInstanceID) )}));
            }
        }
        
        
        /// <summary>
        /// Returns a new array on each call, so callers may change it without affecting later
        /// calls; its four names line up by position with the values added in the constructor.
        /// </summary>
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") ), ((string) ("action_2") ), ((string) ("action_4") ), ((string) ("poi_instance_id") )});
            }
        }
        
        
        /// <summary>
        /// The new modifier hides FunnelDataTracker's static method of the same name; it returns an
        /// instance built without running __hx_ctor_, so no values have been added.
        /// </summary>
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.GuildMenuFromPOIFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Expects arr[0] to hold the POI entity; the direct cast throws InvalidCastException if
        /// that element is some other type, while a null element passes the cast unchanged.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.GuildMenuFromPOIFunnelTracker(((model.entity.ModelEntity) (arr[0]) ));
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records the guild recommendations shown to the player, one value array per shown guild
    /// rather than a single array for the whole list.
    /// </summary>
    public sealed class GuildRecommendationsFunnelTracker : FunnelDataTracker {
        public GuildRecommendationsFunnelTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// numShowing says how many entries from the front of guilds count as shown; it need not
        /// equal the array's length.
        /// </summary>
        public GuildRecommendationsFunnelTracker(haxe.root.Array<object> guilds, int numShowing) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.GuildRecommendationsFunnelTracker.__hx_ctor_model_service_tracking_GuildRecommendationsFunnelTracker(this, guilds, numShowing);
            }
        }
        
        
        /// <summary>
        /// Loops over the first numShowing guilds and adds a two-value array for each. With
        /// numShowing 3 there are three addParams calls, carrying guilds[0].id, guilds[1].id and
        /// guilds[2].id; with numShowing 0 or below the loop body never runs and no values are
        /// added.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_GuildRecommendationsFunnelTracker(global::model.service.tracking.GuildRecommendationsFunnelTracker __temp_me845, haxe.root.Array<object> guilds, int numShowing) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me845) ));
                {
                    // The counter runs from 0 up to numShowing minus 1; i takes the value before
                    // the increment, so the first pass reads guilds[0].
                    int counter = 0;
                    while (( counter < numShowing )) {
                        int i = counter++;
                        // Each element is cast to model.db.GuildInfo to read its id, so the array
                        // must hold GuildInfo objects; a different element type throws
                        // InvalidCastException here.
                        __temp_me845.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("guild_recommendation") ), ((global::model.db.GuildInfo) (guilds[i]) ).id}));
                    }
                }
            }
        }
        
        
        /// <summary>
        /// Two names, matching the two values of each array the constructor adds; the same pair
        /// applies to every per-guild array.
        /// </summary>
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") ), ((string) ("action_3") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.GuildRecommendationsFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Expects arr[0] to be the guild array and arr[1] the shown count; __hx_cast re-types the
        /// untyped Array as Array&lt;object&gt;, and Runtime.toInt turns the second element into an
        /// int.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.GuildRecommendationsFunnelTracker(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ));
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records a guild search by its text and how many guilds it returned.
    /// </summary>
    public sealed class GuildSearchResultsFunnelTracker : FunnelDataTracker {
        public GuildSearchResultsFunnelTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public GuildSearchResultsFunnelTracker(string searchText, haxe.root.Array<object> guilds) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.GuildSearchResultsFunnelTracker.__hx_ctor_model_service_tracking_GuildSearchResultsFunnelTracker(this, searchText, guilds);
            }
        }
        
        
        /// <summary>
        /// Adds one three-value array; the result count is guilds.length, so an empty result array
        /// records 0.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_GuildSearchResultsFunnelTracker(global::model.service.tracking.GuildSearchResultsFunnelTracker __temp_me846, string searchText, haxe.root.Array<object> guilds) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me846) ));
                // Only the count of guilds is recorded, not their IDs; searchText goes in
                // unchanged as the second value.
                __temp_me846.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("search_results") ), ((string) (searchText) ), ((int) (guilds.length) )}));
            }
        }
        
        
        /// <summary>
        /// Three names for the action label, search text and result count, in the order the
        /// constructor adds them.
        /// </summary>
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") ), ((string) ("action_2") ), ((string) ("action_3") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.GuildSearchResultsFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Expects arr[0] to be the search text and arr[1] the result array; Runtime.toString
        /// converts the first element and __hx_cast re-types the second.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.GuildSearchResultsFunnelTracker(((string) (global::haxe.lang.Runtime.toString(arr[0])) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) ))) ));
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records the player choosing to start creating a guild; it carries no data beyond the fixed
    /// action label.
    /// </summary>
    public sealed class GuildSelectCreateFunnelTracker : FunnelDataTracker {
        public GuildSelectCreateFunnelTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public GuildSelectCreateFunnelTracker() : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.GuildSelectCreateFunnelTracker.__hx_ctor_model_service_tracking_GuildSelectCreateFunnelTracker(this);
            }
        }
        
        
        /// <summary>
        /// Adds a single one-value array holding "initiate_creation", which fills the one column
        /// named by getColumnNames.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_GuildSelectCreateFunnelTracker(global::model.service.tracking.GuildSelectCreateFunnelTracker __temp_me847) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me847) ));
                __temp_me847.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("initiate_creation") )}));
            }
        }
        
        
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.GuildSelectCreateFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Ignores arr entirely, since the public constructor takes no arguments.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.GuildSelectCreateFunnelTracker();
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records the player opening a guild's info, noting whether the guild came from a search or
    /// from recommendations.
    /// </summary>
    public sealed class GuildShowInfoFunnelTracker : FunnelDataTracker {
        public GuildShowInfoFunnelTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public GuildShowInfoFunnelTracker(bool foundInSearch, string id) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.GuildShowInfoFunnelTracker.__hx_ctor_model_service_tracking_GuildShowInfoFunnelTracker(this, foundInSearch, id);
            }
        }
        
        
        /// <summary>
        /// foundInSearch selects the second value: true records "search", false records
        /// "recommended"; no other value can appear there.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_GuildShowInfoFunnelTracker(global::model.service.tracking.GuildShowInfoFunnelTracker __temp_me848, bool foundInSearch, string id) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me848) ));
                // Three values in order: the fixed "guild_info" label, the source label chosen
                // above, and the guild id as given.
                __temp_me848.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("guild_info") ), ((string) ((foundInSearch ? "search" : "recommended")) ), ((string) (id) )}));
            }
        }
        
        
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") ), ((string) ("action_2") ), ((string) ("action_3") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.GuildShowInfoFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Runtime.toBool reads arr[0] as the foundInSearch flag and Runtime.toString reads arr[1]
        /// as the guild id.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.GuildShowInfoFunnelTracker(((bool) (global::haxe.lang.Runtime.toBool(arr[0])) ), ((string) (global::haxe.lang.Runtime.toString(arr[1])) ));
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records opening guild info from chat, with the guild and the selected player's IDs.
    /// </summary>
    public sealed class GuildShowInfoFromChatFunnelTracker : FunnelDataTracker {
        public GuildShowInfoFromChatFunnelTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public GuildShowInfoFromChatFunnelTracker(string guildID, string selectedPlayerID) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.GuildShowInfoFromChatFunnelTracker.__hx_ctor_model_service_tracking_GuildShowInfoFromChatFunnelTracker(this, guildID, selectedPlayerID);
            }
        }
        
        
        /// <summary>
        /// Uses the same "guild_info" first value as GuildShowInfoFunnelTracker, but a fixed "chat"
        /// source label instead of "search" or "recommended", plus a fourth value for the player.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_GuildShowInfoFromChatFunnelTracker(global::model.service.tracking.GuildShowInfoFromChatFunnelTracker __temp_me849, string guildID, string selectedPlayerID) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me849) ));
                // Four values: "guild_info", "chat", the guild ID, then the selected player's ID,
                // which lines up with the "object_user_id" column.
                __temp_me849.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("guild_info") ), ((string) ("chat") ), ((string) (guildID) ), ((string) (selectedPlayerID) )}));
            }
        }
        
        
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") ), ((string) ("action_2") ), ((string) ("action_3") ), ((string) ("object_user_id") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.GuildShowInfoFromChatFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Both arguments are read as strings by position: arr[0] the guild ID, arr[1] the selected
        /// player ID.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.GuildShowInfoFromChatFunnelTracker(((string) (global::haxe.lang.Runtime.toString(arr[0])) ), ((string) (global::haxe.lang.Runtime.toString(arr[1])) ));
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records that a guild invitation notification was shown for the given guild.
    /// </summary>
    public sealed class GuildInvitePopupFunnelTracker : FunnelDataTracker {
        public GuildInvitePopupFunnelTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public GuildInvitePopupFunnelTracker(string guildID) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.GuildInvitePopupFunnelTracker.__hx_ctor_model_service_tracking_GuildInvitePopupFunnelTracker(this, guildID);
            }
        }
        
        
        /// <summary>
        /// Adds a two-value array; its first value "guild_invited_notif" is shared with the join
        /// and reject trackers, which add a third value for the choice made.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_GuildInvitePopupFunnelTracker(global::model.service.tracking.GuildInvitePopupFunnelTracker __temp_me850, string guildID) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me850) ));
                __temp_me850.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("guild_invited_notif") ), ((string) (guildID) )}));
            }
        }
        
        
        /// <summary>
        /// Two names only; the guild ID lines up with "action_3" here, the same column name the
        /// join and reject trackers use for it.
        /// </summary>
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") ), ((string) ("action_3") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.GuildInvitePopupFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Reads arr[0] as the guild ID string.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.GuildInvitePopupFunnelTracker(((string) (global::haxe.lang.Runtime.toString(arr[0])) ));
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records accepting a guild invitation.
    /// </summary>
    public sealed class GuildInviteJoinFunnelTracker : FunnelDataTracker {
        public GuildInviteJoinFunnelTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public GuildInviteJoinFunnelTracker(string guildID) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.GuildInviteJoinFunnelTracker.__hx_ctor_model_service_tracking_GuildInviteJoinFunnelTracker(this, guildID);
            }
        }
        
        
        /// <summary>
        /// Adds "guild_invited_notif", then "join", then the guild ID, parallel to
        /// GuildInviteRejectFunnelTracker which uses "reject" in the second place.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_GuildInviteJoinFunnelTracker(global::model.service.tracking.GuildInviteJoinFunnelTracker __temp_me851, string guildID) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me851) ));
                __temp_me851.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("guild_invited_notif") ), ((string) ("join") ), ((string) (guildID) )}));
            }
        }
        
        
        /// <summary>
        /// Three names; the guild ID sits third, matching "action_3".
        /// </summary>
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") ), ((string) ("action_2") ), ((string) ("action_3") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.GuildInviteJoinFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Reads arr[0] as the guild ID string.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.GuildInviteJoinFunnelTracker(((string) (global::haxe.lang.Runtime.toString(arr[0])) ));
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records declining a guild invitation.
    /// </summary>
    public sealed class GuildInviteRejectFunnelTracker : FunnelDataTracker {
        public GuildInviteRejectFunnelTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public GuildInviteRejectFunnelTracker(string guildID) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.GuildInviteRejectFunnelTracker.__hx_ctor_model_service_tracking_GuildInviteRejectFunnelTracker(this, guildID);
            }
        }
        
        
        /// <summary>
        /// Same three-value layout as the join tracker with "reject" as the second value, so the
        /// two outcomes differ only in that place.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_GuildInviteRejectFunnelTracker(global::model.service.tracking.GuildInviteRejectFunnelTracker __temp_me852, string guildID) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me852) ));
                __temp_me852.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("guild_invited_notif") ), ((string) ("reject") ), ((string) (guildID) )}));
            }
        }
        
        
        /// <summary>
        /// Three names in the same order as the join tracker's list.
        /// </summary>
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") ), ((string) ("action_2") ), ((string) ("action_3") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.GuildInviteRejectFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Reads arr[0] as the guild ID string.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.GuildInviteRejectFunnelTracker(((string) (global::haxe.lang.Runtime.toString(arr[0])) ));
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records the player opening chat; like GuildSelectCreateFunnelTracker it adds only a fixed
    /// action label.
    /// </summary>
    public sealed class OpenChatFunnelTracker : FunnelDataTracker {
        public OpenChatFunnelTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public OpenChatFunnelTracker() : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.OpenChatFunnelTracker.__hx_ctor_model_service_tracking_OpenChatFunnelTracker(this);
            }
        }
        
        
        /// <summary>
        /// Adds the single value "open_chat".
        /// </summary>
        public static void __hx_ctor_model_service_tracking_OpenChatFunnelTracker(global::model.service.tracking.OpenChatFunnelTracker __temp_me853) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me853) ));
                __temp_me853.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("open_chat") )}));
            }
        }
        
        
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.OpenChatFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Ignores arr, since the public constructor takes no arguments.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.OpenChatFunnelTracker();
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records opening the guild menu from the mission unit selection screen for a given POI
    /// template.
    /// </summary>
    public sealed class GuildOpenFromMissionUnitSelectFunnelTracker : FunnelDataTracker {
        public GuildOpenFromMissionUnitSelectFunnelTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public GuildOpenFromMissionUnitSelectFunnelTracker(string poiTemplateID) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.GuildOpenFromMissionUnitSelectFunnelTracker.__hx_ctor_model_service_tracking_GuildOpenFromMissionUnitSelectFunnelTracker(this, poiTemplateID);
            }
        }
        
        
        /// <summary>
        /// Adds "guild_menu", the screen label "mission_unit_select", then the POI template ID; the
        /// first value is the same one GuildMenuFromPOIFunnelTracker uses, with the second value
        /// telling the entry points apart.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_GuildOpenFromMissionUnitSelectFunnelTracker(global::model.service.tracking.GuildOpenFromMissionUnitSelectFunnelTracker __temp_me854, string poiTemplateID) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me854) ));
                __temp_me854.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("guild_menu") ), ((string) ("mission_unit_select") ), ((string) (poiTemplateID) )}));
            }
        }
        
        
        /// <summary>
        /// Three names; the template ID lines up with "action_4", the column
        /// GuildMenuFromPOIFunnelTracker also uses for the template ID.
        /// </summary>
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") ), ((string) ("action_2") ), ((string) ("action_4") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.GuildOpenFromMissionUnitSelectFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Reads arr[0] as the POI template ID string.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.GuildOpenFromMissionUnitSelectFunnelTracker(((string) (global::haxe.lang.Runtime.toString(arr[0])) ));
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records opening the guild menu from the detailed unit selection screen; identical in shape
    /// to GuildOpenFromMissionUnitSelectFunnelTracker apart from the screen label.
    /// </summary>
    public sealed class GuildOpenFromDetailedUnitSelectFunnelTracker : FunnelDataTracker {
        public GuildOpenFromDetailedUnitSelectFunnelTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public GuildOpenFromDetailedUnitSelectFunnelTracker(string poiTemplateID) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.GuildOpenFromDetailedUnitSelectFunnelTracker.__hx_ctor_model_service_tracking_GuildOpenFromDetailedUnitSelectFunnelTracker(this, poiTemplateID);
            }
        }
        
        
        /// <summary>
        /// Adds "guild_menu", "detailed_unit_select", then the POI template ID.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_GuildOpenFromDetailedUnitSelectFunnelTracker(global::model.service.tracking.GuildOpenFromDetailedUnitSelectFunnelTracker __temp_me855, string poiTemplateID) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me855) ));
                __temp_me855.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("guild_menu") ), ((string) ("detailed_unit_select") ), ((string) (poiTemplateID) )}));
            }
        }
        
        
        /// <summary>
        /// Same three names as the mission unit select tracker, in the same order.
        /// </summary>
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") ), ((string) ("action_2") ), ((string) ("action_4") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.GuildOpenFromDetailedUnitSelectFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Reads arr[0] as the POI template ID string.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.GuildOpenFromDetailedUnitSelectFunnelTracker(((string) (global::haxe.lang.Runtime.toString(arr[0])) ));
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records assigning a unit to a harvest slot, by the harvestable's template ID and the slot
    /// index.
    /// </summary>
    public sealed class SelectHarvestSlotFunnelTracker : FunnelDataTracker {
        public SelectHarvestSlotFunnelTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public SelectHarvestSlotFunnelTracker(string harvestableTemplateID, int slotIndex) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.SelectHarvestSlotFunnelTracker.__hx_ctor_model_service_tracking_SelectHarvestSlotFunnelTracker(this, harvestableTemplateID, slotIndex);
            }
        }
        
        
        /// <summary>
        /// Four values: "harvest", "assign_unit", the template ID, then slotIndex as an int; unlike
        /// UnitUpgradeSlotSelectTracker the index is recorded without adding 1, so slot 0 records
        /// 0.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_SelectHarvestSlotFunnelTracker(global::model.service.tracking.SelectHarvestSlotFunnelTracker __temp_me856, string harvestableTemplateID, int slotIndex) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me856) ));
                __temp_me856.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("harvest") ), ((string) ("assign_unit") ), ((string) (harvestableTemplateID) ), ((int) (slotIndex) )}));
            }
        }
        
        
        /// <summary>
        /// Four names; the slot index lines up with "action_4".
        /// </summary>
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") ), ((string) ("action_2") ), ((string) ("action_3") ), ((string) ("action_4") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.SelectHarvestSlotFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Reads arr[0] as the template ID string and arr[1] through Runtime.toInt as the slot
        /// index.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.SelectHarvestSlotFunnelTracker(((string) (global::haxe.lang.Runtime.toString(arr[0])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ));
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records choosing a mission at a POI, together with a day count or the mission difficulty,
    /// the number of exhausted team members and the team's power.
    /// </summary>
    public sealed class SelectMissionFunnelTracker : FunnelDataTracker {
        public SelectMissionFunnelTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// dayCount -1 means there is no day count to record; any other value is recorded in its
        /// place.
        /// </summary>
        public SelectMissionFunnelTracker(model.entity.ModelEntity poi, model.entity.ModelEntity mission, int dayCount, int numTeamExhausted, int teamPower) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.SelectMissionFunnelTracker.__hx_ctor_model_service_tracking_SelectMissionFunnelTracker(this, poi, mission, dayCount, numTeamExhausted, teamPower);
            }
        }
        
        
        /// <summary>
        /// Builds one eight-value array from two extractors plus the three numeric arguments; the
        /// fifth value switches between day count and difficulty.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_SelectMissionFunnelTracker(global::model.service.tracking.SelectMissionFunnelTracker __temp_me857, model.entity.ModelEntity poi, model.entity.ModelEntity mission, int dayCount, int numTeamExhausted, int teamPower) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me857) ));
                // MissionDataExtractor supplies the difficulty string, which is only read when
                // dayCount is -1.
                global::model.service.tracking.MissionDataExtractor missionData = new global::model.service.tracking.MissionDataExtractor(mission);
                string appendToRow = default(string);
                // Chooses the fifth value: dayCount 4 gives the string "4" by concatenating onto
                // an empty string, while dayCount -1 takes missionData.missionDifficulty instead,
                // so that position always holds a string.
                if ((dayCount != -1)) {
                    appendToRow = global::haxe.lang.Runtime.concat(global::System.String.Empty, global::haxe.lang.Runtime.toString(((object) (dayCount))));
                }
                else {
                    appendToRow = missionData.missionDifficulty;
                }
                // LocationDataExtractor supplies the POI type name, template ID and instance ID
                // used at positions three, four and six.
                global::model.service.tracking.LocationDataExtractor location = new global::model.service.tracking.LocationDataExtractor(poi);
                // Order: "poi", "mission_select", POI type name, POI template ID, day count or
                // difficulty, POI instance ID, exhausted count, team power; the two ints go last
                // to line up with "value" and "value_2".
                __temp_me857.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("poi") ), ((string) ("mission_select") ), ((string) (location.typeName) ), ((string) (location.poiTemplateID) ), ((string) (appendToRow) ), ((string) (location.poiInstanceID) ), ((int) (numTeamExhausted) ), ((int) (teamPower) )}));
            }
        }
        
        
        /// <summary>
        /// Eight names, one per value added in the constructor; "action_5" holds the day count or
        /// difficulty string.
        /// </summary>
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") ), ((string) ("action_2") ), ((string) ("action_3") ), ((string) ("action_4") ), ((string) ("action_5") ), ((string) ("poi_instance_id") ), ((string) ("value") ), ((string) ("value_2") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.SelectMissionFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Expects five arguments in constructor order: arr[0] the POI entity, arr[1] the mission
        /// entity, then arr[2] to arr[4] converted with Runtime.toInt as day count, exhausted count
        /// and team power.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.SelectMissionFunnelTracker(((model.entity.ModelEntity) (arr[0]) ), ((model.entity.ModelEntity) (arr[1]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[3])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[4])) ));
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records changing the team from a POI screen, with the POI's location data, the exhausted
    /// count and the team power.
    /// </summary>
    public sealed class POIUpdateTeamFunnelTracker : FunnelDataTracker {
        public POIUpdateTeamFunnelTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public POIUpdateTeamFunnelTracker(model.entity.ModelEntity poi, model.entity.ModelEntity mission, int numTeamExhausted, int teamPower) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.POIUpdateTeamFunnelTracker.__hx_ctor_model_service_tracking_POIUpdateTeamFunnelTracker(this, poi, mission, numTeamExhausted, teamPower);
            }
        }
        
        
        /// <summary>
        /// Builds a seven-value array that has the same shape as SelectMissionFunnelTracker's but
        /// without the day count or difficulty value.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_POIUpdateTeamFunnelTracker(global::model.service.tracking.POIUpdateTeamFunnelTracker __temp_me858, model.entity.ModelEntity poi, model.entity.ModelEntity mission, int numTeamExhausted, int teamPower) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me858) ));
                global::model.service.tracking.MissionDataExtractor missionData = new global::model.service.tracking.MissionDataExtractor(mission);
                global::model.service.tracking.LocationDataExtractor location = new global::model.service.tracking.LocationDataExtractor(poi);
                // Order: "poi", "update_team", POI type name, template ID, instance ID, exhausted
                // count, team power; the instance ID sits fifth here, matching "poi_instance_id"
                // in getColumnNames.
                __temp_me858.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("poi") ), ((string) ("update_team") ), ((string) (location.typeName) ), ((string) (location.poiTemplateID) ), ((string) (location.poiInstanceID) ), ((int) (numTeamExhausted) ), ((int) (teamPower) )}));
            }
        }
        
        
        /// <summary>
        /// Seven names, one per value, with "value" and "value_2" again holding the two ints.
        /// </summary>
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") ), ((string) ("action_2") ), ((string) ("action_3") ), ((string) ("action_4") ), ((string) ("poi_instance_id") ), ((string) ("value") ), ((string) ("value_2") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.POIUpdateTeamFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Expects arr[0] the POI entity, arr[1] the mission entity, and arr[2] and arr[3]
        /// converted to ints for the exhausted count and team power.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.POIUpdateTeamFunnelTracker(((model.entity.ModelEntity) (arr[0]) ), ((model.entity.ModelEntity) (arr[1]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[3])) ));
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records changing the team from the team tab, where no POI or mission is involved.
    /// </summary>
    public sealed class TeamTabUpdateTeamFunnelTracker : FunnelDataTracker {
        public TeamTabUpdateTeamFunnelTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public TeamTabUpdateTeamFunnelTracker(int numTeamExhausted, int teamPower) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.TeamTabUpdateTeamFunnelTracker.__hx_ctor_model_service_tracking_TeamTabUpdateTeamFunnelTracker(this, numTeamExhausted, teamPower);
            }
        }
        
        
        /// <summary>
        /// Adds "team", "update_team", then the two ints; the second value is the same as
        /// POIUpdateTeamFunnelTracker's, while the first value tells the two sources apart.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_TeamTabUpdateTeamFunnelTracker(global::model.service.tracking.TeamTabUpdateTeamFunnelTracker __temp_me859, int numTeamExhausted, int teamPower) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me859) ));
                __temp_me859.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("team") ), ((string) ("update_team") ), ((int) (numTeamExhausted) ), ((int) (teamPower) )}));
            }
        }
        
        
        /// <summary>
        /// Four names; the ints line up with "value" and "value_2", the same columns the POI
        /// version uses for them.
        /// </summary>
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") ), ((string) ("action_2") ), ((string) ("value") ), ((string) ("value_2") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.TeamTabUpdateTeamFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Converts arr[0] and arr[1] with Runtime.toInt into the exhausted count and team power.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.TeamTabUpdateTeamFunnelTracker(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ));
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records reaching a new level; the level is the only data.
    /// </summary>
    public sealed class LevelUpFunnelTracker : FunnelDataTracker {
        public LevelUpFunnelTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public LevelUpFunnelTracker(int level) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.LevelUpFunnelTracker.__hx_ctor_model_service_tracking_LevelUpFunnelTracker(this, level);
            }
        }
        
        
        /// <summary>
        /// Adds "level_up" and the level as an int, which lines up with "action_2".
        /// </summary>
        public static void __hx_ctor_model_service_tracking_LevelUpFunnelTracker(global::model.service.tracking.LevelUpFunnelTracker __temp_me860, int level) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me860) ));
                __temp_me860.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("level_up") ), ((int) (level) )}));
            }
        }
        
        
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") ), ((string) ("action_2") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.LevelUpFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Converts arr[0] with Runtime.toInt into the level.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.LevelUpFunnelTracker(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ));
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records opening the main upgrade screen; it adds only the fixed label "upgrade_main".
    /// </summary>
    public sealed class UnitUpgradeMainTracker : FunnelDataTracker {
        public UnitUpgradeMainTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public UnitUpgradeMainTracker() : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.UnitUpgradeMainTracker.__hx_ctor_model_service_tracking_UnitUpgradeMainTracker(this);
            }
        }
        
        
        /// <summary>
        /// Adds a single one-value array, matching the single "action" column.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_UnitUpgradeMainTracker(global::model.service.tracking.UnitUpgradeMainTracker __temp_me861) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me861) ));
                __temp_me861.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("upgrade_main") )}));
            }
        }
        
        
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.UnitUpgradeMainTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Ignores arr, since the public constructor takes no arguments.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.UnitUpgradeMainTracker();
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Two-case enumeration passed to UnitUpgradeEvolveFunnelTracker to pick which evolve step is
    /// recorded; its cases are the shared static instances Menu and Start.
    /// </summary>
    public class UnitUpgradeEvolveFunnelTrackerType : haxe.lang.Enum {
        /// <summary>
        /// Stores the case index in the base Enum; index 0 means Menu and 1 means Start, matching
        /// the order in __hx_constructs.
        /// </summary>
        public UnitUpgradeEvolveFunnelTrackerType(int index) : base(index) {
        }
        
        
        /// <summary>
        /// Case names indexed by case number; getTag reads from this array, so its order must stay
        /// the same as the indices given to Menu and Start.
        /// </summary>
        public static readonly new string[] __hx_constructs = new string[]{"Menu", "Start"};
        
        /// <summary>
        /// Shared instance for the menu step; UnitUpgradeEvolveFunnelTracker compares against this
        /// exact object, not against its index.
        /// </summary>
        public static readonly global::model.service.tracking.UnitUpgradeEvolveFunnelTrackerType Menu = new global::model.service.tracking.UnitUpgradeEvolveFunnelTrackerType(0);
        
        /// <summary>
        /// Shared instance for the start step, index 1.
        /// </summary>
        public static readonly global::model.service.tracking.UnitUpgradeEvolveFunnelTrackerType Start = new global::model.service.tracking.UnitUpgradeEvolveFunnelTrackerType(1);
        
        
        /// <summary>
        /// Returns the case name by index: Menu gives "Menu", Start gives "Start"; an index outside
        /// 0 to 1 throws IndexOutOfRangeException from the array lookup.
        /// </summary>
        public override string getTag() {
            unchecked {
                return global::model.service.tracking.UnitUpgradeEvolveFunnelTrackerType.__hx_constructs[this.index];
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records a unit evolve step, either viewing the evolve menu or starting the evolve, with the
    /// unit's template and instance IDs.
    /// </summary>
    public sealed class UnitUpgradeEvolveFunnelTracker : FunnelDataTracker {
        public UnitUpgradeEvolveFunnelTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// type selects the action label recorded second; pass
        /// UnitUpgradeEvolveFunnelTrackerType.Menu or .Start.
        /// </summary>
        public UnitUpgradeEvolveFunnelTracker(model.entity.ModelEntity evolvingUnit, global::model.service.tracking.UnitUpgradeEvolveFunnelTrackerType type) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.UnitUpgradeEvolveFunnelTracker.__hx_ctor_model_service_tracking_UnitUpgradeEvolveFunnelTracker(this, evolvingUnit, type);
            }
        }
        
        
        /// <summary>
        /// Maps the type to an action label, then adds one four-value array built from the unit's
        /// data.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_UnitUpgradeEvolveFunnelTracker(global::model.service.tracking.UnitUpgradeEvolveFunnelTracker __temp_me862, model.entity.ModelEntity evolvingUnit, global::model.service.tracking.UnitUpgradeEvolveFunnelTrackerType type) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me862) ));
                string actionString = default(string);
                object selectedType = (type);
                // Uses ReferenceEquals, so only the shared static Menu and Start objects match;
                // another instance with the same index, or null, matches neither branch and leaves
                // actionString null.
                if (object.ReferenceEquals(selectedType, global::model.service.tracking.UnitUpgradeEvolveFunnelTrackerType.Menu)) {
                    // Menu maps to "evolve_menu".
                    actionString = "evolve_menu";
                }
                
                else if (object.ReferenceEquals(selectedType, global::model.service.tracking.UnitUpgradeEvolveFunnelTrackerType.Start)) {
                    // Start maps to "evolve_start".
                    actionString = "evolve_start";
                }
                
                // UnitDataExtractor supplies the unit's template and instance IDs from the entity.
                global::model.service.tracking.UnitDataExtractor unitData = new global::model.service.tracking.UnitDataExtractor(evolvingUnit);
                // Order: "upgrade", the evolve label chosen above, the unit template ID, then the
                // unit instance ID.
                __temp_me862.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("upgrade") ), ((string) (actionString) ), ((string) (unitData.unitTemplateID) ), ((string) (unitData.unitInstanceID) )}));
            }
        }
        
        
        /// <summary>
        /// Four names, one per value added in the constructor.
        /// </summary>
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") ), ((string) ("action_2") ), ((string) ("action_3") ), ((string) ("poi_instance_id") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.UnitUpgradeEvolveFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Expects arr[0] to be the unit entity and arr[1] a UnitUpgradeEvolveFunnelTrackerType;
        /// both use direct casts, which throw InvalidCastException on elements of other types.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.UnitUpgradeEvolveFunnelTracker(((model.entity.ModelEntity) (arr[0]) ), ((global::model.service.tracking.UnitUpgradeEvolveFunnelTrackerType) (arr[1]) ));
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records selecting a unit upgrade slot.
    /// </summary>
    public sealed class UnitUpgradeSlotSelectTracker : FunnelDataTracker {
        public UnitUpgradeSlotSelectTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public UnitUpgradeSlotSelectTracker(int unitSlotIndex) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.UnitUpgradeSlotSelectTracker.__hx_ctor_model_service_tracking_UnitUpgradeSlotSelectTracker(this, unitSlotIndex);
            }
        }
        
        
        /// <summary>
        /// Adds "select_upgrade_slot" and the slot number as a one-based value.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_UnitUpgradeSlotSelectTracker(global::model.service.tracking.UnitUpgradeSlotSelectTracker __temp_me863, int unitSlotIndex) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me863) ));
                // Adds 1 to the zero-based index, so slot index 0 records 1 and index 2 records 3.
                __temp_me863.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("select_upgrade_slot") ), ((int) ((unitSlotIndex + 1)) )}));
            }
        }
        
        
        /// <summary>
        /// Two names; the one-based slot number lines up with "action_2".
        /// </summary>
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") ), ((string) ("action_2") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.UnitUpgradeSlotSelectTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Passes arr[0] through Runtime.toInt as the zero-based index; the constructor adds the 1,
        /// so a reflectively built instance records the same number as a directly built one.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.UnitUpgradeSlotSelectTracker(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ));
            }
        }
        
    }
}


namespace model.service.tracking {
    /// <summary>
    /// Records opening the upgrade menu for a unit, identified only by its template ID.
    /// </summary>
    public sealed class UnitUpgradeMenuTracker : FunnelDataTracker {
        public UnitUpgradeMenuTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public UnitUpgradeMenuTracker(string unitTemplateID) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::model.service.tracking.UnitUpgradeMenuTracker.__hx_ctor_model_service_tracking_UnitUpgradeMenuTracker(this, unitTemplateID);
            }
        }
        
        
        /// <summary>
        /// Adds "upgrade_menu" followed by the unit template ID string.
        /// </summary>
        public static void __hx_ctor_model_service_tracking_UnitUpgradeMenuTracker(global::model.service.tracking.UnitUpgradeMenuTracker __temp_me864, string unitTemplateID) {
            unchecked {
                global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(((global::model.service.tracking.FunnelDataTracker) (__temp_me864) ));
                __temp_me864.addParams(new global::haxe.root.Array<object>(new object[]{((string) ("upgrade_menu") ), ((string) (unitTemplateID) )}));
            }
        }
        
        
        /// <summary>
        /// Two names; the template ID lines up with "action_2".
        /// </summary>
        public static global::haxe.root.Array<object> getColumnNames() {
            unchecked {
                return new global::haxe.root.Array<object>(new object[]{((string) ("action") ), ((string) ("action_2") )});
            }
        }
        
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.service.tracking.UnitUpgradeMenuTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Reads arr[0] as the unit template ID string.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.service.tracking.UnitUpgradeMenuTracker(((string) (global::haxe.lang.Runtime.toString(arr[0])) ));
            }
        }
        
    }
}
