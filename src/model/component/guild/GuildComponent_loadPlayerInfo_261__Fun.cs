/*
 * Continues loadPlayerInfo once the player metadata has been fetched. The captured GuildComponent
 * is changed in place: PlayerInfo entries are appended to memberInfo and applicantInfo, and
 * victoryPoints is replaced by the new total. Nothing here clears the two lists first, so they
 * hold only fresh entries if they were emptied before the request. __return is called once on each
 * path through the method, with either Error or Nothing.Success.
 */
namespace model.component.guild {
	/// <summary>
	/// Receives the player metadata that loadPlayerInfo asked for (a map from player ID to its
	/// metadata): members go to memberInfo, join requests to applicantInfo, each as a PlayerInfo,
	/// and the members' victory points add up to the guild's. An error is passed on as it is.
	/// </summary>
	public class GuildComponent_loadPlayerInfo_261__Fun : global::haxe.lang.Function {
		/// <summary>
		/// Keeps the component to fill and the caller's callback.
		/// </summary>
		public GuildComponent_loadPlayerInfo_261__Fun(global::model.component.guild.GuildComponent self, global::haxe.lang.Function __return) : base(1, 0) {
			this.self = self;
			this.__return = __return;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The Haxe runtime passes the argument in __fn_dyn1 unless that is the undefined
			// marker, in which case the float slot carries it.
			global::model.Result result = ((global::model.Result) (( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((object) (__fn_float1) ) : __fn_dyn1) );
			// Case 0 is the error case; its message is rebuilt as a new Error in the caller's
			// result type.
			if (( result.index == 0 )) {
				this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(result.@params[0])));
				return null;
			}
			// The success payload is a map from player ID to metadata.
			global::haxe.ds.StringMap<object> metadatas = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result.@params[0]) ))) );
			int victoryPoints = 0;
			// With a null map nothing is added, but victoryPoints is still set to 0 and success is
			// still returned.
			if (( metadatas != null )) {
				// Walks the member IDs of self.members. An ID missing from the map gets no
				// PlayerInfo and adds no points.
				object keyIterator = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.self.members);
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keyIterator, "hasNext", 407283053, default(global::haxe.root.Array)))) {
					string memberID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keyIterator, "next", 1224901875, default(global::haxe.root.Array)));
					if (metadatas.exists(memberID)) {
						global::model.db.Metadata metadata = ((global::model.db.Metadata) (metadatas.@get(memberID).value) );
						this.self.memberInfo.push(global::model.component.guild.GuildComponent_loadPlayerInfo_261__Fun.toPlayerInfo(memberID, metadata));
						// Only metadata that carries victoryPoints counts. For example, members
						// with 120, 30 and no field give a total of 150.
						if (global::haxe.root.Reflect.hasField(metadata, "victoryPoints")) {
							victoryPoints += global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(metadata, "victoryPoints"));
						}
					}
				}
				// Join requests are matched by ID in the same way, but they add no victory points.
				for (int i = 0; i < this.self.joinRequests.length; i++) {
					string requestID = global::haxe.lang.Runtime.toString(this.self.joinRequests[i]);
					if (metadatas.exists(requestID)) {
						this.self.applicantInfo.push(global::model.component.guild.GuildComponent_loadPlayerInfo_261__Fun.toPlayerInfo(requestID, ((global::model.db.Metadata) (metadatas.@get(requestID).value) )));
					}
				}
			}
			// Replaces the earlier total rather than adding to it.
			this.self.victoryPoints = victoryPoints;
			this.__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
			return null;
		}

		/// <summary>
		/// A player's metadata as a PlayerInfo; the ID comes from the key, never from the metadata.
		/// </summary>
		public static global::model.PlayerInfo toPlayerInfo(string id, global::model.db.Metadata metadata) {
			global::model.PlayerInfo info = new global::model.PlayerInfo();
			// The ID is set first, and none of the copied field names is "id", so nothing below
			// overwrites it.
			info.id = id;
			global::utils.MetadataUtils.copyField(metadata, info, "name");
			global::utils.MetadataUtils.copyInt(metadata, info, true, "level", new global::haxe.lang.Null<int>(1, true));
			global::utils.MetadataUtils.copyField(metadata, info, "guildID");
			global::utils.MetadataUtils.copyInt(metadata, info, true, "guildXPEarned", default(global::haxe.lang.Null<int>));
			global::utils.MetadataUtils.copyField(metadata, info, "lastGuildQuestCompletedUUID");
			global::utils.MetadataUtils.copyFloat(metadata, info, true, "lastUpdateTime", new global::haxe.lang.Null<double>(-1.0, true));
			global::utils.MetadataUtils.copyField(metadata, info, "league");
			global::utils.MetadataUtils.copyInt(metadata, info, true, "arenaPoints", default(global::haxe.lang.Null<int>));
			global::utils.MetadataUtils.copyFloat(metadata, info, true, "shieldExpirationTime", default(global::haxe.lang.Null<double>));
			return info;
		}

		public global::model.component.guild.GuildComponent self;
		public global::haxe.lang.Function __return;
	}
}
